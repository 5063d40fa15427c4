using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJYecla : UtilesProcesarNotas
    {
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Page footers are removed before any extraction so they cannot split a field that
            // crosses a page break. Only pages 1 to 6 are covered, so a footer from page 7 onward
            // stays in the text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            // Titularidades is read first, but it has no dependency on the later blocks. Each
            // extractor reads its own slice of TextoCompleto.
            ExtraerTitularidades(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerDatosCarga(pNota);

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            
            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                //Extraemos en un bloque todo lo relativo a titularidades
                String vBloqueTitular = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                //Inicializamos el objeto que almacenará los datos
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = vBloqueTitular;

                //Extraemos los titulares
                pNota.Titularidad.Titulares = ExtraerTitulares(vBloqueTitular);

                //Extraemos la fecha del título
                pNota.Titularidad.Fecha = ExtraerFecha(vBloqueTitular);

                //Extraemos el folio del título
                pNota.Titularidad.Folio = ExtraerFolio(vBloqueTitular);

                //Extraemos el Libro del título
                pNota.Titularidad.Libro = ExtraerLibro(vBloqueTitular);

                //Extraemos el Tomo del título
                pNota.Titularidad.Tomo = ExtraerTomo(vBloqueTitular);

                //Extraemos el notario del título
                pNota.Titularidad.Notario = ExtraerNotario(vBloqueTitular);

                //Extraemos el tipo de título
                pNota.Titularidad.Titulo = ExtraerTitulo(vBloqueTitular);

            }
            catch (Exception Error)
            {
                // Rethrowing with "throw Error" resets the stack trace to this method.
                throw Error;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                //Creamos el objeto que contendrá los datos de la finca
                pNota.DatosFinca = new DatosFinca();

                //Extraemos la descripción de la finca
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);

                //Extraemos el coheficiente al que pertenece la finca
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

                //Extraemos la dirección de la finca
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

                //Extraemos el número de la finca
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);

                //Extraemos la sección
                pNota.DatosFinca.Seccion = ExtraerSeccion(pNota.TextoCompleto);

                //Extraemos los datos de la Superficie
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

                //Obtenemos el Idufir
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The IDUFIR is looked for in the description first and, if it is not there, in
                // the whole note. ObtenerIdufir never returns null, so Length is safe to read
                // here. An error message counts as non-empty and stops the fallback.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                //Obtenemos la Referencia Catastral
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
                
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                //Extraemos todo el bloque de cargas
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);

                //Creamos el objeto que almacenará las cargas
                pNota.Cargas = new List<Cargas>();

                //Extraemos las cargas de la nota simple
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }   

        private String ExtraerAsientosPendientesDiario(String pNota)
        {
            try
            {
                string vAsientosPendientes = "";

                // The checks run in sequence, and any one of them sets the same text. If none
                // applies, for example when "ASIENTOS VIGENTES" is present with entries, the
                // result is the empty string, not the entries.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO")) { vAsientosPendientes = "No hay asientos pendientes"; }
                if (pNota.ToUpper().Contains("SIN ASIENTOS VIGENTES.")) { vAsientosPendientes = "No hay asientos pendientes"; }
                if (!pNota.ToUpper().Contains("ASIENTOS VIGENTES")) { vAsientosPendientes = "No hay asientos pendientes"; }
                

                return vAsientosPendientes.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        
        /// <summary>
        /// Regla de extracción del bloque de Titularidades
        /// </summary>
        /// <param name="pTexto">Texto que se debe analizar</param>
        /// <returns>Bloque de Titularidades</returns>
        private String ObtenerBloqueTitularidades(String pTexto)
        {
            try
            {
                String vBloqueTitualidades;
                //Regla de todo el bloque de Titularidades (ya que en Yecla no existe un Artículo 355)
                Regex rx = new Regex(@"(____________________TITULARIDADES____________________\n).*?(?=_______________________CARGAS_______________________\n)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // With no match, ToString gives an empty string, not null.
                vBloqueTitualidades = rx.Match(pTexto).ToString();
                //Retornamos el bloque de titularidades            
                return vBloqueTitualidades;
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Regla de extracción del Titular
        /// </summary>
        /// <param name="pTitularidad">Texto que se debe analizar</param>
        /// <returns>Nombre del Titular</returns>
        private String ExtraerTitulares(String pTitularidad)
        {
            try
            {
                // Double quotes become '#' before matching, so names that were quoted come back
                // with '#'.
                pTitularidad = pTitularidad.Replace('"', '#');
                // Names are taken from each table row after the dashed table ruler: the text
                // before the optional N.I.F. and the four numeric columns (tomo, libro, folio,
                // alta) that close the row.
                Regex rx = new Regex(@"(?<=(?:------------------------------- ------------ ----- ----- ----- ----|\b\d+)\s+)(?=\S)(?:(?!-----)\D)+?(?=\s+(?:\S*\d\S*\s+)?\d+\s+\d+\s+\d+\s+\d+(?!\S|\s+\d+(?!\S)))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                
                String vListaTitulares = "";
                String vReturnTitulares = "";
                //Limpiamos los saltos de Línea que nos pueden entorpecer el resultado.
                pTitularidad = pTitularidad.Replace("\n", " ");

                //Recorremos todos los titulares que obtengamos
                foreach (Match vMatch in Regex.Matches(pTitularidad, rx.ToString(), RegexOptions.IgnoreCase))
                {
                    //Si el titular no lo hemos añadido aún a la lista...
                    if (!vListaTitulares.Contains(vMatch.Value.ToString() + ";"))
                        vListaTitulares += vMatch.ToString() + ";"; //Lo añadimos
                }

                //Almacenamos el valor en una nueva variable para poder eliminar el caracter final
                String vTemp =  vListaTitulares.Trim();
                if (vTemp != "")
                {
                    // The trailing ';' is removed only when something matched, so an empty input
                    // gives an empty result without error.
                    vReturnTitulares = vTemp.Remove(vTemp.Length - 1);  //Eliminamos el último punto y coma
                }

                return vReturnTitulares;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        

        /// <summary>
        /// Retorna la fecha de realización del título
        /// </summary>
        /// <param name="pTexto">Título obtenido de la Nota Simple</param>
        /// <returns>Fecha del Título</returns>
        private string ExtraerFecha(String pTexto)
        {
            try
            {
                // The greedy ".*" in the lookbehind lets any text come between "notario/a" and ",
                // el día". Each date found runs up to the next ';'.
                Regex rx = new Regex(@"(?<=notario/a.*, el día).*?(?=;)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Declaración de variables locales
                String vListaMuestra = "";
                String vReturn = "";

                //Limpiamos los saltos de Línea que nos pueden entorpecer el resultado.
                pTexto = pTexto.Replace("\n", " ");

                //Recorremos todos los resultados que obtengamos del Regex
                foreach (Match vMatch in Regex.Matches(pTexto, rx.ToString(), RegexOptions.IgnoreCase))
                {
                    //Comprobamos si lo que hemos obtenido se repite o no:
                    if (!vListaMuestra.Contains(vMatch.Value.ToString() + ";"))
                        vListaMuestra += vMatch.ToString() + ";";
                }

                //Si todo ha ido bien eliminamos el último caracter y lo devolvemos
                String vTemp = vListaMuestra.Trim();
                if (vTemp != "")
                {
                    vReturn = vTemp.Remove(vTemp.Length - 1);  //Eliminamos el último punto y coma
                }
                return vReturn;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el número de Folio de la Nota Simple
        /// </summary>
        /// <param name="pTexto">Texto da analizar</param>
        /// <returns>Número de Folio</returns>
        private String ExtraerFolio(String pTexto)
        {
            try
            {
                String vFolio = "";
                //Limpiamos los saltos de línea texto.
                pTexto = pTexto.Replace("\n", " ");

                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=------------------------------- ------------ ----- ----- ----- ----.*?\s\d+\s+\d+\s+)\d+(?=\s+\d+(?!\S|\s+\d+(?!\S)))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                vFolio = rx.Match(pTexto).ToString();

                //Devolvemos el Folio eliminando antes los W y los área en blanco.
                return vFolio.Trim();

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el valor del campo Libro
        /// </summary>
        /// <param name="pTexto">Texto da analizar</param>
        /// <returns>Valor del nodo Libro</returns>
        private String ExtraerLibro(String pTexto)
        {
            try
            {
                String vLibro = "";

                //Limpiamos los saltos de línea texto.
                pTexto = pTexto.Replace("\n", " ");

                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=------------------------------- ------------ ----- ----- ----- ----.*?\s\d+\s+)\d+(?=\s+\d+\s+\d+(?!\S|\s+\d+(?!\S)))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                vLibro = rx.Match(pTexto.Replace('\n', ' ')).ToString();
                //Devolvemos el Libro eliminando antes los área en blanco.
                return vLibro.Trim();

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el valor del campo Tomo
        /// </summary>
        /// <param name="pTexto">Texto da analizar</param>
        /// <returns>Valor del nodo Tomo</returns>
        private String ExtraerTomo(String pTexto)
        {
            try
            {
                String vTomo = "";

                //Limpiamos los saltos de línea texto.
                pTexto = pTexto.Replace("\n", " ");

                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=------------------------------- ------------ ----- ----- ----- ----.*?\s)\d+(?=\s+\d+\s+\d+\s+\d+(?!\S|\s+\d+(?!\S)))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                vTomo = rx.Match(pTexto.Replace("\n", "")).ToString();
                //Devolvemos el Tomo eliminando antes los área en blanco.
                return vTomo.Trim();

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Valida y extrae el valor del notario
        /// </summary>
        /// <param name="pTexto">Texto a analizar</param>
        /// <returns>Nombre del notario</returns>
        private String ExtraerNotario(String pTexto)
        {
            try
            {
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=notario/a).*?(?=,)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Declaración de variables locales
                String vListaNotarios = "";
                String vReturnNotario = "";

                //Limpiamos los saltos de línea texto.
                pTexto = pTexto.Replace("\n", " ");

                //Recorremos los resultados que se obtienen de aplicar el Regex
                foreach (Match vMatch in Regex.Matches(pTexto, rx.ToString(), RegexOptions.IgnoreCase))
                {
                    vReturnNotario = vMatch.ToString().Trim();
                    //Comprobamos si lo que hemos obtenido se repite o no:
                    if (!vListaNotarios.Contains(vReturnNotario + ";"))
                        vListaNotarios += vReturnNotario + ";";
                }

                //Cogemos para almacenar el valor para no pertmitir que aparezca el caracter final
                String vTemp = vListaNotarios.Remove(vListaNotarios.Length - 1);
                
                //Devolvemos el Notario
                return vTemp;


            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el título adquirido de la carga
        /// </summary>
        /// <param name="pTexto">Texto a Analizar</param>
        /// <returns>Título que tiene el titular</returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                String vListaTitulo = "";
                String vReturnTitulo = "";
                //Limpiamos los saltos de línea texto.
                pTexto = pTexto.Replace("\n", " ");

                Regex rx = new Regex(@"(?<=TITULO: Adquirida por).*?(?=en virtud)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                String vItem = "";
                //Recorremos los resultados obtenidos
                foreach (Match vMatch in Regex.Matches(pTexto, rx.ToString(), RegexOptions.IgnoreCase))
                {
                    vItem = vMatch.ToString().Trim();
                    //Comprobamos si lo que hemos obtenido se repite o no:
                    if (!vListaTitulo.Contains(vItem + ";"))
                        vListaTitulo += vItem + ";";
                }
                //Eliminamos el último caracter y asignamos el valor
                vReturnTitulo = vListaTitulo.Remove(vListaTitulo.Length - 1);
                

                //Devolvemos el título
                return vReturnTitulo;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        
        /// <summary>
        /// Extrae el Bloque completo de la descripción de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Texto a analizar </param>
        /// <returns>Descripción de la finca completa</returns>
        private String ExtraerDescripcionFinca(String pDatosFinca)
        {
            try
            {
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=_______________DESCRIPCION DE LA FINCA_______________\n).*?(?=____________________TITULARIDADES____________________\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Obtenemos el resultado
                String vDescripcion = rx.Match(pDatosFinca).ToString();

                //Retornamos la descripción de la finca
                return vDescripcion;

            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Extrae el valor del Coheficiente al que pertenece la finca
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca</param>
        /// <returns>Coheficiente de las participaciones de la finca</returns>
        private String ExtraerCoeficienteFinca(String pDatosFinca)
        {
            try
            {
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=Cuota de participación:).*?(?=por ciento)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Declaración de variables locales
                String vListaCoeficientes = "";
                String vReturnListaCoeficientes = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                //Recorremos los resultados que se obtienen de aplicar el Regex
                foreach (Match vMatch in Regex.Matches(pDatosFinca, rx.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    //Comprobamos si lo que hemos obtenido se repite o no:
                    if (!vListaCoeficientes.Contains(vMatch.Value.ToString() + ";"))
                    {
                        vListaCoeficientes += vMatch.ToString() + ";";
                    }
                }

                //Al último caracter ";" creamos una variable para almacenar el string restante y quitarlo de la cadena
                String vTemp = vListaCoeficientes.Trim();
                if (vTemp != "")
                {
                    vReturnListaCoeficientes = vTemp.Remove(vTemp.Length - 1);
                }

                //Prevenimos errores de pto y comas
                vReturnListaCoeficientes = vReturnListaCoeficientes.Replace(",", "");

                //Retornamos el valor encontrado.
                return vReturnListaCoeficientes;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la localización de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto a analizar</param>
        /// <returns>Dirección de la finca</returns>
        private string ExtraerDireccionFinca(String pDatosFinca)
        {
            try
            {
                String vLocalizacionFinca = "";
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=Localización de la finca :).*?(?=Superficie:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Prevenimos error de saltos de línea
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                vLocalizacionFinca = rx.Match(pDatosFinca).ToString();

                //Devolvemos la localización eliminando antes los área en blanco.
                return vLocalizacionFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el número de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto a analizar</param>
        /// <returns>Número de la finca</returns>
        private String ExtraerNumeroFinca(String pDatosFinca)
        {
            try
            {
                String vNFinca = "";

                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=SEC PRIMERA).*?(?=3001)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Eliminamos el posible problema con el salto de línea detectado en otras notas
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                vNFinca = rx.Match(pDatosFinca).ToString();

                //Devolvemos el número eliminando antes los área en blanco.
                return vNFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la sección de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto a analizar</param>
        /// <returns>Sección de la finca</returns>
        private String ExtraerSeccion(String pDatosFinca)
        {
            try
            {
                String vSeccion = "";

                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=SEC).*?(?=5/)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Eliminamos el posible problema con el salto de línea detectado en otras notas
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                vSeccion = rx.Match(pDatosFinca).ToString();

                //Devolvemos la sección eliminando antes los área en blanco.
                return vSeccion.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la superficie de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto a analizar</param>
        /// <returns>Superficie da finca</returns>
        private String ExtraerSuperficieFinca(String pDatosFinca)
        {
            try
            {
                //Declaración de variables locales
                String vListaSuperficies = "";
                String vSuperficie = "";


                //Limpiamos los saltos de Línea que nos pueden entorpecer el resultado.
                pDatosFinca = pDatosFinca.Replace("\n", " ");


                // Every area after "Superficie: ... construida:" is collected, up to the next
                // Linderos, Referencia, or Cuota clause, or up to a fixed horizontal-property
                // marker.
                Regex rx = new Regex(@"(?<=Superficie:.*construida:).*?(?=, Linderos:|, Referencia|, Cuota|Orden de Pdad. Horizontal: 4)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Recorremos los resultados que se obtienen de aplicar el Regex
                foreach (Match vMatch in rx.Matches(pDatosFinca))
                {
                    //Comprobamos si lo que hemos obtenido se repite o no:
                    if (!vListaSuperficies.Contains(vMatch.Value.ToString() + ";"))
                    {   
                        vListaSuperficies += vMatch.ToString() + ";";
                    }
                }

                //Eliminamos el último caracter de la cadena que sobra.
                String vTemp = vListaSuperficies.Trim();
                if (vTemp != "")
                {
                    vSuperficie = vTemp.Remove(vTemp.Length - 1);  //Eliminamos el último punto y coma
                    //Eliminamos saltos de línea extra
                    vSuperficie = vSuperficie.Replace("\n", " ");
                }

                //Retornamos el valor encontrado
                return vSuperficie;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el IDUFIR de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto a analizar</param>
        /// <returns>Valor IDUFIR en una cadena de texto</returns>
        private string ObtenerIdufir(String pDatosFinca)
        {
            // Matching is done on the raw text, so line breaks are still present for the fallback
            // pattern.
            var idufir = "";
            try
            {
                // Two patterns are tried in order. The first looks for an IDUFIR or "Identificador
                // Único de Finca" label, with optional dashes, brackets, colon and spaces, and
                // takes the digits that follow. Only when it finds nothing is the second tried.
                var patt0 = @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\))))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)";
                // The fallback takes a line made only of digits that follows a "FINCA DE ... SEC
                // ..." header line. It needs real line breaks, so it fails on text whose "\n" have
                // already been replaced by spaces.
                var patt1 = @"(?<=FINCA\s+DE\s+(.*?)SEC(.*?)[0-9/A-Z ]{1,}(\s+|)(\n))[0-9]{1,}(?=\n)";
                var match = Regex.Match(pDatosFinca, patt0, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    idufir = match.Value;
                else
                {
                    match = Regex.Match(pDatosFinca, patt1, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        idufir = match.Value;
                }
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On an exception the method returns this message text, not an empty string, so
                // callers see it as a value.
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtiene la referencia catastral si existe en la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto a analizar</param>
        /// <returns>Valor de la Referencia Catastral en una cadena de texto</returns>
        private string ObtenerReferenciaCatastral(String pDatosFinca)
        {
            var refCatastral = "";
            try
            {
                // The reference is 14 to 50 characters from [0-9A-Z/-], after labels such as "Ref.
                // catastral", "Referencia Catastral número" or "Ref.ª cat.". Only the label part
                // is case-insensitive through (?i). The value itself must be upper case, because
                // this call passes no IgnoreCase.
                var patt = @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)";
                var match = Regex.Match(pDatosFinca, patt, RegexOptions.Singleline);

                if (match != null && match.Value.Length > 0)
                    refCatastral = match.Value;

                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Método que calcula el bloque de cargas de la finca
        /// </summary>
        /// <param name="pTexto">Texto a analizar</param>
        /// <returns>Bloque de cargas</returns>
        private String ExtraerBloqueCargas(String pTexto)
        {
            try
            {
                String vBlockCargas = "";
                // The no-charges phrases are compared case-sensitively. When one is found, the
                // block is "Libre de cargas", and ExtraerCargas finds no split markers in it, so
                // it yields an empty list.
                if(pTexto.Contains("Finca sin cargas.") || pTexto.Contains("no aparece gravada con carga alguna."))
                {
                     vBlockCargas = "Libre de cargas";
                }
                else
                {
                    //Variable que contendrá la regla
                    Regex rx = new Regex(@"(\n_______________________CARGAS_______________________\n).*?(?=\n______________________________________________\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                
                    vBlockCargas = rx.Match(pTexto).ToString();
                }

                return vBlockCargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
                
        private List<Cargas> ExtraerCargas(String pCargas)
        {
            try
            {
                List<Cargas> LCargas = new List<Cargas>();
                Cargas vCarga;
                

                //Definimos el regex para hacer la división de las cargas existentes en el bloque
                Regex rx = new Regex(@"(\nUna HIPOTECA a favor|-seguro decenal|Por la siguiente se modifica|Esta finca queda afecta).*?(?=$|\nUna HIPOTECA a favor|Por la siguiente se modifica|Esta finca queda afecta)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                MatchCollection vMatchesCargas = rx.Matches(pCargas);

                String vDescripcionCarga;
                foreach (Match vMatch in vMatchesCargas)
                {
                    // Newlines are flattened here, so the per-charge extractors see single-line
                    // text.
                    vDescripcionCarga = vMatch.Value.Replace("\n", " ").Trim();
                    if (vDescripcionCarga.Length > 0)
                    {
                        vCarga = new Cargas();
                        //Descripción de la carga
                        vCarga.Descripcion = vDescripcionCarga;

                        //Capital prestado
                        vCarga.Capital = ObtenerCapital(vDescripcionCarga);

                        //Entidad bancaria que la sirve
                        vCarga.Entidad = ObtenerBancoCarga(vDescripcionCarga);

                        //Indica si se trata de una hipoteca
                        vCarga.Hipoteca = vDescripcionCarga.ToUpper().Contains("HIPOTECA");

                        //Fecha de la inscripción de la carga
                        vCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(vDescripcionCarga);

                        //Fecha de la escritura de aceptación de la carga
                        vCarga.FechaEscritura = ObtenerFechaEscrituraCarga(vDescripcionCarga);

                        //Fecha de vencimiento de la carga
                        vCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(vDescripcionCarga);

                        //Número de inscripción de la carga
                        vCarga.NumeroInscripcion = ObtenerNumeroInscripcion(vDescripcionCarga);

                        //Notario que ha realziado la carga
                        vCarga.Notario = ObtenerNotarioCarga(vDescripcionCarga);

                        //Título al que pertenece la carga
                        vCarga.Titulo = ObtenerTituloCarga(vDescripcionCarga);

                        //Luego obtengo los Costas si proceden
                        if (vDescripcionCarga.ToUpper().Contains("COSTAS")) vCarga.Costas = ObtenerCostas(vDescripcionCarga); else vCarga.Costas = "";

                        //Añadimos la carga a la lista de datos completos.
                        LCargas.Add(vCarga);
                    }
                    
                }
                return LCargas;
            }
            catch (Exception Error )
            {
                throw Error;
            }
        }

        /// <summary>
        /// Retorna el capital de la hipoteca
        /// </summary>
        /// <param name="pCarga"> Texto que contiene las cargas </param>
        /// <returns> Capital de la hipoteca </returns>
        private string ObtenerCapital(String pCarga)
        {
            try
            {
                //Variable que contendrá el capital de la hipoteca
                String vCapital = "";

                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=responder de|liberada por la cantidad de).*?(?=de principal|, satisfecha)",
                        RegexOptions.Compiled | RegexOptions.Singleline);

                vCapital = rx.Match(pCarga.Replace('\n', ' ')).ToString();
                return vCapital.Trim();

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Retorna los gastos de costas de la hipoteca
        /// </summary>
        /// <param name="pCarga"> Texto que contiene las cargas </param>
        /// <returns> Costas de la hipoteca </returns>
        private string ObtenerCostas(String pCarga)
        {
            try
            {
                //Variable que contendrá las Costas de la hipoteca
                String vCostas = "";

                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=intereses de demora,).*?(?=de costas y gastos)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                vCostas = rx.Match(pCarga.Replace('\n', ' ')).ToString();
                return vCostas.Trim();

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Retorna el banco que ha servido la carga
        /// </summary>
        /// <param name="pText">Bloque de la carga que se esta analizando</param>
        /// <returns>Nombre del banco</returns>
        private string ObtenerBancoCarga(String pText)
        {
            try
            {
                String vBanco = "";
               
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=HIPOTECA a favor de).*?(?=, para responder)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                vBanco = rx.Match(pText.Replace('\n', ' ')).ToString();
                return vBanco.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
           
        }

        /// <summary>
        /// Retorna la fecha de autorización de la escritura
        /// </summary>
        /// <param name="pText">Bloque de la carga que se esta analizando</param>
        /// <returns>Fecha de la escritua</returns>
        private string ObtenerFechaEscrituraCarga(String pText)
        {
            try
            {
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=escritura .*de fecha).*?(?=. Constituida)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                String vFechaEscritura = rx.Match(pText).ToString();
                return vFechaEscritura.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }           
        }

        /// <summary>
        /// Obtiene la fecha de inscripcion de la carga
        /// </summary>
        /// <param name="pText">Bloque de la carga que se esta analizando</param>
        /// <returns>Fecha de la inscripcion</returns>
        private string ObtenerFechaInscripcionCarga(String pText)
        {
            try
            {
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=en la inscripción.*de fecha).*?(?=\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                String vFechaInscrip = rx.Match(pText).ToString();
                return vFechaInscrip.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene la fecha de amortización de la carga
        /// </summary>
        /// <param name="pText">Bloque de la carga que se esta analizando</param>
        /// <returns>Fecha de vencimiento</returns>
        private string ObtenerFechaVencimientoCarga(String pText)
        {
            try
            {
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=plazo de amortización de|el plazo de).*?(?=, TASADA PARA|, al pago de)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                String vFechaVencimiento = rx.Match(pText.Replace('\n', ' ')).ToString();
                return vFechaVencimiento.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene el notario que autoriza la carga
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Nombre del notario</returns>
        private string ObtenerNotarioCarga(String pText)
        {
            try
            {
                String vNotario = "";
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=escritura.*ante).*?(?=, de fecha)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                vNotario = rx.Match(pText.Replace('\n', ' ')).ToString();
                return vNotario.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Obtiene el número de inscripción de la carga
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Numero de inscripción de la carga</returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                //Variable que contendrá la regla
                Regex rx = new Regex(@"(?<=en la inscripción).*?(?=de fecha)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                String vNInscrip = rx.Match(pText).ToString();
                return vNInscrip.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }           
        }

        /// <summary>
        /// Extrae el título al cuál pertenece la carga
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Título al que pertenece la carga</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string vTitulo;
            try
            {
                // This returns the first entry of DefinicionTitulos, in its stored order, that
                // appears in the charge, converted to upper case. If none appears, it returns
                // null.
                vTitulo = (from titulo in DefinicionTitulos.Cast<string>() where pText.ToUpper().Contains(titulo.ToUpper()) select titulo.ToUpper()).FirstOrDefault();
                return vTitulo;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }

        }
    }
}
