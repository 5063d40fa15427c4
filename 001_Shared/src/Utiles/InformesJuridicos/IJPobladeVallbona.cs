/*
 * Parses the plain text of a land-registry simple note for this registry's layout and fills the
 * NotaSimple with ownership, property and charges data, using regular expressions throughout.
 * Procesar strips page-footer strings from TextoCompleto and then runs four extraction steps. Each
 * step writes its results back into the same NotaSimple instance. Underscore header lines split
 * the text: the property description runs up to the ownership header, ownership runs up to the
 * charges header, and charges run up to a later underscore line followed by Documentos. Most field
 * helpers catch their own exceptions and return an empty or error string, so one missing field
 * does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// separadorC and DefinicionTitulos, used in the charges part, are not declared in this class
    /// and are reached through UtilesProcesarNotas.
    /// </summary>
    public class IJPobladeVallbona : UtilesProcesarNotas
    {
        /// <summary>
        /// The footers must be removed before any extraction, because every later regex reads
        /// TextoCompleto and a footer inside a section would end up in the captured values. The
        /// four steps read TextoCompleto independently, so they could run in any order.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminar los caracteres no deseados del texto de la nota
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            //Extraer titularidades
            ExtraerTitularidades(pNota);

            //Extraer Datos de la finca
            ExtraerDatosFinca(pNota);

            //Extraer las cargas aqui
            ExtraerDatosCarga(pNota);

            //Obtener los asientos pendientes de diario.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            // Returns the same instance it received, after mutating it in place.
            return pNota;
        }

        #region Metodos privados para obtener titularidades
        /// <summary>
        /// Each call replaces pNota.Titularidad with a new object. Every field is read from the
        /// ownership block only, never from the full text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The helpers called here catch their own exceptions, so anything reaching the rethrow
            // comes from pNota itself or from the object setup.
            try
            {
                //Bloque completo de titularidades
                string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                // If the block is empty, every helper gets an empty string and returns an empty
                // value, so the result is an empty Titularidad rather than null.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad); 
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Coeficiente, Direccion and Superficie are read from DescripcionFinca, so that property
        /// must be set first. NFinca is read from the full text, and Seccion is always left empty.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

                //Si no se encuentra en la descripción se busca en el texto completo
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The retry only runs on an empty result. ObtenerIdufir returns a non-empty error
                // text on exception, so that text would be kept and the full text would not be
                // searched.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // This is the same fallback as for Idufir, and it has the same behaviour with the
                // non-empty error text.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// BloqueCompletoCargas is stored first so the raw block is kept even when ExtraerCargas
        /// throws. The list created on the next line is replaced straight away by the returned
        /// list.
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The phrase check is made on the upper-cased text, so any capitalisation matches. Without
        /// the phrase the result is an empty string. A null text throws inside the try and yields
        /// the error message instead.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string resultado = "";

                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                    resultado = "No hay asientos pendientes";

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// The match includes the TITULARIDADES header and stops just before the CARGAS header.
        /// Keeping the header lets ExtraerTitulares use it as an anchor. Singleline lets the block
        /// span lines. Without the CARGAS header there is no match and the result is empty.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                Regex patron = new Regex("___________________________ TITULARIDADES ____________________________.*?(?=______________________________ CARGAS ________________________________)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = "";


                resultado = patron.Match(pTexto).ToString();

                // Removes runs of hyphens that appear as separator lines, but only runs of exactly
                // this length or longer, matched as a literal substring.
                resultado = resultado.Replace("------------------------------------------------------------------------------", "");
                return resultado;

            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        

        /// <summary>
        /// Captures the text that follows the TITULARIDADES header line, or follows either of two
        /// fixed upper-case words on their own line. The capture stops before a newline followed by
        /// LA TOTALIDAD, CUARENTA or a fixed list of other literal words.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                Regex patron = new Regex(@"(?<=___________________________ TITULARIDADES ____________________________\n|ANSELMO\n|TEODORICO\n).*?(?=\nLA TOTALIDAD|\nFELICIANO|\nBARTOLO QUIMERA|\nCUARENTA)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = "";

                ////Obtener todas las coincidencias con el patrón anterior
                foreach (Match z in patron.Matches(pTitularidad))
                {
                    // Duplicate check by substring: a match is skipped when its text followed by a
                    // semicolon already occurs anywhere in the result. This also drops a value
                    // equal to the tail of an earlier one, such as 5 after 15.
                    if (!resultado.Contains(z.Value.ToString() + ";"))
                        resultado = resultado + z.ToString() + ";";
                }

                string aux = resultado.Trim();
                // Drops the trailing semicolon. For matches A and B the text A;B; becomes A;B.
                // With no match, aux is empty, Remove(-1) throws, and the catch returns an empty
                // string.
                string titulares = aux.Remove(aux.Length - 1);
                //Eliminar algunos caracteres innecesarios
                titulares = titulares.Replace(",", " ");

                return titulares;

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {

            try
            {
                // Takes the rest of the line after the word día, provided Protocolo appears
                // earlier. Only IgnoreCase is passed to Regex.Matches below, so Singleline does
                // not apply there. The dot in the lookbehind cannot cross a newline, so Protocolo
                // and día must be on the same line.
                Regex patron = new Regex(@"(?<=Protocolo.*día).*?(?=\n)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = "";

                ////Obtener todas las coincidencias con el patrón anterior
                foreach (Match z in Regex.Matches(pTexto, patron.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!resultado.Contains(z.Value.ToString() + ";"))
                        resultado = resultado + z.ToString() + ";";
                }

                // Same trailing-semicolon removal as in ExtraerTitulares. No match makes Remove
                // throw, and the method returns an empty string.
                string aux = resultado.Trim();
                string fecha = aux.Remove(aux.Length - 1);

                return fecha;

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
                // Lazy capture from Folio: up to the first Fecha after it, which may be on a later
                // line because Singleline is set.
                Regex patron = new Regex("(?<=Folio:).*?(?=Fecha)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = patron.Match(pTexto).ToString();

                return resultado.Trim();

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
                Regex patron = new Regex("(?<=Libro:).*?(?=Folio)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // Newlines become spaces before matching, so a value split across lines keeps a
                // separator. Trim then removes the outer spaces.
                string resultado = patron.Match(pTexto.Replace('\n',' ')).ToString();

                return resultado.Trim();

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
                Regex patron = new Regex("(?<=Tomo:).*?(?=Libro)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // Newlines are removed without a space, so Tomo: 12 followed by a newline and
                // Libro becomes Tomo: 12Libro, and the capture is 12.
                string resultado = patron.Match(pTexto.Replace("\n", "")).ToString();
                return resultado.Trim();

            }
            catch (Exception)
            {
                return string.Empty;
            }


        }


        /// <summary>
        /// Obtener el notario que realizó la escritura.
        /// La expresión pide que lo encotrado termine acabado o en "notario" o en "notario/a"
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Each alternative needs Escritura before a whole word notario or notario/a. The
                // capture runs from there to the next comma.
                Regex patron = new Regex(@"(?<=\bEscritura.*notario\b|\bEscritura.*notario/a\b).*?(?=,)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = "";
                string retorno = "";

                //El patrón es exactamente igual que en la función ExtraerTitularidad.
                //por lo que he tenido que añadir esta sustitución para obtener el notario sin caracteres extraños.
                pTexto = pTexto.Replace("\n", " ");

                //Obtener todas las coincidencias con el patrón anterior
                foreach (Match z in Regex.Matches(pTexto, patron.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!resultado.Contains(z.Value.ToString() + ";"))
                        resultado = resultado + z.ToString() + ";";
                }

                // The guard skips Remove when nothing matched, so an empty result stays empty
                // instead of throwing.
                string aux = resultado.Trim();
                if (aux != "")
                    retorno = aux.Remove(aux.Length - 1);
                

                //Sustituir los carácteres extraños que han aparecido en algunas notas simples.
                retorno = retorno.Replace("/a", " ");
                return retorno;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

            
        private string ExtraerTitulo(string pTexto)
        {
            try
            { 
            // Captures from por título de to the first period. Each distinct match is appended
            // with a semicolon separator.
            Regex patron = new Regex(@"(?<=por título de).*?(?=\.)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

            string resultado = "";


            //El patrón es exactamente igual que en la función ExtraerTitularidad.
            //por lo que he tenido que añadir esta sustitución para obtener el título sin caracteres extraños.
            pTexto = pTexto.Replace("\n", " ");

            //Obtener todas las coincidencias con el patrón anterior
            foreach (Match z in Regex.Matches(pTexto, patron.ToString(), RegexOptions.IgnoreCase))
            {
                if (!resultado.Contains(z.Value.ToString() + ";"))
                    resultado = resultado + z.ToString() + ";";
            }

            string aux = resultado.Trim();

            // No match leaves aux empty, Remove throws, and an empty string is returned. The
            // removal of con carácter ganancial on the next line is case-sensitive.
            string titulo = aux.Remove(aux.Length - 1);
            titulo = titulo.Replace("con carácter ganancial", "");

            return titulo;
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }


   
        #endregion

        #region Metodos privados para extraer datos de la finca

        /// <summary>
        /// Returns the text strictly between the DESCRIPCION DE LA FINCA header and the
        /// TITULARIDADES header, newlines included. The later property helpers depend on this span.
        /// </summary>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                Regex patron = new Regex("(?<=_____________________ DESCRIPCION DE LA FINCA ________________________).*?(?=___________________________ TITULARIDADES ____________________________)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = patron.Match(pDatosFinca).ToString();
                return resultado;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Without Multiline, $ matches only at the end of the text. The capture after
                // CUOTA: therefore runs to the first por ciento, or to the end of the description.
                Regex patron = new Regex("(?<=CUOTA:).*?(?=$|por ciento)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = "";

                //Eliminar algunos caracteres que he visto que se añaden por algún motivo en esta nota.
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                ////Obtener todas las coincidencias con el patrón anterior
                foreach (Match z in Regex.Matches(pDatosFinca, patron.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!resultado.Contains(z.Value.ToString() + ";"))
                    {
                        resultado = resultado + z.ToString() + ";";
                        // Colons and newlines are stripped from the whole accumulated string on
                        // each new match, not only from the latest value.
                        resultado = resultado.Replace(":", "").Replace("\n", " ");
                    }
                }

                string aux = resultado.Trim();
                // For CUOTA: 2,5 por ciento the accumulated text is " 2,5 ;". Trim gives "2,5 ;",
                // and removing the last character returns "2,5 " with a trailing space. With no
                // match, Remove throws and the method returns an empty string.
                string cuota = aux.Remove(aux.Length - 1);
                return cuota;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // There is no lookbehind, so the word Situada is part of the returned address. The
                // lazy capture stops at the first y una, . Con una or . Tiene una.
                Regex patron = new Regex("Situada.*?(?=y una|\\. Con una|\\. Tiene una)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                string resultado = patron.Match(pDatosFinca).ToString();

                return resultado.Trim();
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Captures what sits inside square brackets right before ] DE POBLA. For [1234] DE
                // POBLA the result is 1234.
                Regex patron = new Regex("(?<=\\[).*?(?=\\] DE POBLA)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = patron.Match(pDatosFinca).ToString();

                return resultado.Trim();
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string resultado = "";
                string superficie = "";

                //Eliminar algunos caracteres para realizar la extracción sin problemas 
                pDatosFinca = pDatosFinca.Replace("\n", " ");



                //Ocurre que para esta finca o bien nos encontramos con una "superficie útil" o "superficie del terreno"
                //Por eso establecerá uno de los patrones o el otro. El orden de búsqueda seria:
                //1. Buscar si está "superficie construida"
                //2. Sino esta buscar el segundo patrón que es '"(?<=superficie útil de|superficie del terreno de)'
                Match construida = Regex.Match(pDatosFinca, "superf[ií]cie construida", RegexOptions.IgnoreCase);
                // posicion is used only as a found or not-found flag; the index value itself is
                // never used.
                int posicion = construida.Success ? construida.Index : -1;
                if (posicion != -1)
                {
                    // Without Multiline, $ means the end of the text. Each area runs to the first
                    // of: the end of the text, y una superficie, or CALIFICACION.
                    Regex patron = new Regex("(?<=superf[ií]cie construida de).*?(?=$|y una superficie|CALIFICACION)",
                         RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    
                    string aux;
                    foreach (Match z in patron.Matches(pDatosFinca))
                    {
                        // Unlike the other multi-match helpers there is no duplicate check here,
                        // so repeated areas are all kept, separated by semicolons.
                        resultado = resultado + z.ToString() + ";";
                    }

                    aux = resultado.Trim();
                    superficie = aux.Remove(aux.Length - 1);
                    // For construida de 80 metros cuadrados, y una superficie the capture is " 80
                    // metros cuadrados, ". After trimming, removing the semicolon and replacing
                    // commas with spaces, the result is "80 metros cuadrados  ". An empty result
                    // makes Remove throw and returns an empty string.
                    superficie = superficie.Replace(",", " ");
                }
                else
                {
                    // This branch is used when no built area is mentioned. In the last lookahead
                    // alternative the first dot is unescaped, so any single character may come
                    // before the space and Linderos.
                    Regex patron = new Regex("(?<=superficie útil de|superficie del terreno de).*?(?=\\. Con una|, VIVIENDA|.\\ Linderos)",
                         RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    string aux;
                    foreach (Match z in patron.Matches(pDatosFinca))
                    {
                        resultado = resultado + z.ToString() + ";";
                    }

                    aux = resultado.Trim();
                    superficie = aux.Remove(aux.Length - 1);
                }

                // Both replacements run on the result of either branch. The comma after cuadrados
                // is only still present when the second branch ran, because the first branch
                // already turned commas into spaces.
                superficie = superficie.Replace("construida de", " ");
                superficie = superficie.Replace("cuadrados,", "cuadrados");
                return superficie;
                
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";

            try
            {
                // Constructs of the form (x|(?!x)) make each piece optional. After one of the
                // accepted IDUFIR or Identificador Único labels, optional brackets, hyphens,
                // spaces and a colon are skipped. The captured value is digits only and must be
                // followed by whitespace, a closing bracket, a period, a hyphen or a backslash-n
                // sequence.
                Match coincidencia = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match never returns null, so the length test alone decides. A failed match
                // has an empty value and leaves resultado empty.
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";

            try
            {
                // The inline (?i) makes only the label part case-insensitive. The captured
                // reference is 14 to 50 characters of digits, upper-case letters, slash or hyphen.
                // It must be followed by punctuation, a newline, a capitalised word, up to five
                // numbers, middle dots, y, or the end of the text.
                Match coincidencia = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)",
                    RegexOptions.Singleline);

                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Metodos privados para extraer los datos de la carga

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Unlike the ownership block, this match keeps the CARGAS header in the result. It
                // stops at the first underscore run from which Documentos appears later in the
                // text.
                Regex patron = new Regex("(______________________________ CARGAS ________________________________).*?(?=___.*Documentos)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = patron.Match(pTexto).ToString();
                return resultado;
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> retorno = new List<Cargas>();
                Cargas carga;

                // The start tokens also appear in the lookahead, so each charge runs until the
                // next charge starts or the block ends. There is no
                // IgnoreCase here, so the tokens must appear exactly in capitals.
                Regex patron = new Regex("(- CARGA URBANISTICA|Esta finca|- HIPOTECA.|AFECCION TP|- SERVIDUMBRE.|\\nGASTOS DE|\\n- CERTIFICACION).*?(?=$|- CARGA URBANISTICA|Esta finca|- HIPOTECA.|AFECCION TP|- SERVIDUMBRE.|\\nGASTOS DE|\\n- CERTIFICACION)",
                 RegexOptions.Compiled | RegexOptions.Singleline);

                MatchCollection matches = patron.Matches(pCargas);

                
                string s;
                foreach (Match m in matches)
                {
                    // Newlines become spaces before the per-field helpers run, so each helper sees
                    // the charge as a single line.
                    s = m.Value.Replace('\n', ' ').Trim();
                    //Eliminar el separador de cargas, para que no salte el aviso de diario.
                    s = s.Replace(separadorC, "");
                    if (s.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = s;
                        carga.Capital = ObtenerCapital(s);
                        carga.Entidad = ObtenerBancoCarga(s);
                        // The charge counts as a mortgage when HIPOTECA appears anywhere in it, in
                        // any case, even if the match started on a different token.
                        carga.Hipoteca = (s.ToUpper().Contains("HIPOTECA")) ? true : false;
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(s);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(s);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(s);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(s);
                        carga.Notario = ObtenerNotarioCarga(s);
                        carga.Titulo = ObtenerTituloCarga(s);
                        // Costas is filled only when COSTAS appears. ObtenerCostas itself looks
                        // for the case-sensitive label Costas / Gastos:, so a charge with only an
                        // upper-case mention gets an empty value.
                        if (s.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(s);
                        else
                            carga.Costas = "";

                        retorno.Add(carga);
                    }
                }

                return retorno;

            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string resultado = "";

                ////Se obtiene el importe que aparece entre paréntesis tras "Capital Principal:"
                Regex patron = new Regex("(?<=Capital Principal:.*\\().*?(?=\\))",
                    RegexOptions.Compiled | RegexOptions.Singleline);

                resultado = patron.Match(pCarga.Replace('\n',' ')).ToString();
    

                return resultado.Trim();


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
                string resultado = "";

                ////Se obtiene el importe que aparece entre paréntesis tras "Costas / Gastos:"
                Regex patron = new Regex("(?<=Costas / Gastos:.*\\().*?(?=\\))",
                    RegexOptions.Compiled | RegexOptions.Singleline);

                resultado = patron.Match(pCarga.Replace('\n', ' ')).ToString();

               
                return resultado.Trim();


            }
            catch (Exception)
            {
                return string.Empty;

            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string resultado = "";

                // Everything between A favor de and Participación: counts as the entity. Colons
                // are then removed, so A favor de: X, Participación: yields X with its trailing
                // comma kept.
                Regex patron = new Regex("(?<=A favor de).*?(?=Participación:)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                resultado = patron.Match(pText.Replace('\n', ' ')).ToString();
                resultado = resultado.Replace(":", "");

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {

                // Captures the date text between escritura con fecha and the comma before
                // autorizada. It returns an empty string when the phrase is phrased differently.
                Regex patron = new Regex("(?<=escritura con fecha).*?(?=, autorizada)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = patron.Match(pText.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string resultado = "";

                // Needs Fecha: after Inscripción: or Insc/Anot:, and captures up to the first
                // period or the end. For Fecha: dd/mm/aaaa. the result is dd/mm/aaaa.
                Regex patron = new Regex("(?<=Inscripción:.*Fecha:|Insc/Anot:.*Fecha:).*?(?=$|\\.)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                resultado = patron.Match(pText.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Starts after fecha de vencimiento del or el plazo de, whichever gives the first
                // match, and ends at the first listed terminator.
                Regex patron = new Regex("(?<=fecha de vencimiento del|el plazo de).*?(?=Inscripción:|Formalizada|, contados a partir|, al Impuesto)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = patron.Match(pText.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string resultado = "";

                // The capture starts after por or after one of three fixed city names with a
                // comma, provided escritura appears earlier. It ends before , nº.
                Regex patron = new Regex("(?<=escritura.*por|escritura.*LLIRIA,|escritura.*VALENCIA,|escritura.*MADRID,).*?(?=, nº)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                resultado = patron.Match(pText.Replace('\n', ' ')).ToString();
                //Eliminamos algunos caracteres extraños, sobre todo el LIRIA que se vuelve a incorporar
                //porque se había eliminado el LLORIA del principio
                resultado = resultado.Replace("LIRIA", "");
                // Both replacements are case-sensitive and act on every occurrence anywhere in the
                // extracted name.
                resultado = resultado.Replace("por", "");

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                Regex patron = new Regex("(?<=Inscripción:|Insc/Anot:).*?(?=Tomo)",
                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string resultado = patron.Match(pText.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first entry of DefinicionTitulos, in its enumeration order, that
                // appears in the charge text ignoring case. The entry is returned upper-cased.
                // FirstOrDefault yields null when no entry matches, and a non-string entry makes
                // Cast throw, which returns the error text.
                string resultado = (from titulo in DefinicionTitulos.Cast<string>()
                                    where pText.ToUpper().Contains(titulo.ToUpper())
                                    select titulo.ToUpper()).FirstOrDefault();
                return resultado;

            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

        #endregion

    }
}
