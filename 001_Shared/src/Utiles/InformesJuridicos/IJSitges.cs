/*
 * Turns the plain text of a land-registry simple note (pNota.TextoCompleto) into structured
 * fields. It finds fixed Spanish and Catalan phrases with IndexOf, a few regular expressions and
 * Substring. Procesar runs four stages in a set order: pending diary entries, property data,
 * ownership, then charges, and the charges stage is given the ownership notary list as a fallback.
 * Each extractor walks a chain of phrasings, and the first condition that holds picks the branch.
 * Most wrap their work in try/catch, so a missing delimiter becomes an error string stored as the
 * field value; arreglarFecha instead rethrows to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
	public class IJSitges : UtilesProcesarNotas
	{
        #region Base

        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);

            this.ExtraerDatosFinca(pNota);

            this.ExtraerTitularidades(pNota);

            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;

        }
        #endregion

        #region Titularidades
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string obtenerBloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = obtenerBloqueTitularidades;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(obtenerBloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(obtenerBloqueTitularidades);
            pNota.Titularidad.Notario = this.ObtenerNotario(obtenerBloqueTitularidades);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(obtenerBloqueTitularidades);
            pNota.Titularidad.Folio = this.ObtenerFolio(obtenerBloqueTitularidades);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(obtenerBloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(obtenerBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }
        #endregion

        #region Datos Finca
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoCompleto = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.TextoCompleto);
            
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);

            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        
        private string ObtenerNumeroFinca(string pText)
        {
            string finca = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    inicio = pText.IndexOf("Finca Nº ");
                    inicio += "Finca Nº ".Length;

                    fin = pText.IndexOf(" ", inicio);

                    finca = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Nº:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Nº:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Nº:".Length;

                    fin = pText.IndexOf("\n", inicio);

                    finca = pText.Substring(inicio, fin - inicio).Trim();
                    //Error para el caso en que se ponga menos caracteres del inicio y se coja informacion err
                    if (finca.Length > 6 && !finca.EndsWith("BIS"))
                    {
                        if (finca.IndexOf("IDUFIR") != -1)
                            finca = finca.Substring(0, finca.IndexOf("IDUFIR"));
                        else if (finca.IndexOf("de la sección") != -1)
                            finca = finca.Substring(0, finca.IndexOf("de la sección"));
                        else if (finca.IndexOf(".") != -1)
                            finca = finca.Substring(0, finca.IndexOf("."));
                        else if (finca.IndexOf("\n") != -1)
                            finca = finca.Substring(0, finca.IndexOf("\n"));
                    }

                    if( finca.Length > LongitudMaximaNumFinca)
                    {
                        fin = finca.IndexOf(" ");
                        if (fin != -1)
                            finca = finca.Substring(0, fin);
                    }
                }

                return finca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";

            try
            {
                int inicio; //Inicio en el Text
                int fin; // Fin en el Text
                int finTemp;

                if (Regex.IsMatch(pText, "(?<=En ).*?(?=(Número|RUSTICA|URBANA))"))
                {
                    direccion = Regex.Match(pText, "(?<=En ).*?(?=(Número|RUSTICA|URBANA))").Value;
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                    || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    inicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "señalada con ".Length;

                    fin = pText.IndexOf(".-", inicio);

                    if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                        fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf("superficie ", inicio) != -1 && fin != -1 && fin > pText.IndexOf("superficie ", inicio))
                    {
                        fin = pText.IndexOf("superficie ", inicio);
                        fin = pText.Substring(0, fin).LastIndexOf(",");
                    }
                    else if (pText.IndexOf("superfície ", inicio) != -1 && fin != -1 && fin > pText.IndexOf("superfície ", inicio))
                    {
                        fin = pText.IndexOf("superfície ", inicio);
                        fin = pText.Substring(0, fin).LastIndexOf(",");
                    }

                    if (pText.IndexOf("que mide", inicio) != -1 && fin != -1 && fin > pText.IndexOf("que mide", inicio))
                    {
                        fin = pText.IndexOf("que mide", inicio);
                        fin = pText.Substring(0, fin).LastIndexOf(",");
                    }

                    if (fin != -1)
                        direccion = pText.Substring(inicio, fin - inicio);
                }
                else if ((pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("sito en", StringComparison.CurrentCultureIgnoreCase) != -1)
                    && (pText.IndexOf("sita en la planta", StringComparison.CurrentCultureIgnoreCase) == -1
                    || pText.IndexOf("sita en la planta", StringComparison.CurrentCultureIgnoreCase) != pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase)))
                {
                    inicio = pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase);

                    if (inicio != -1)
                        inicio += "sita en".Length;
                    else
                    {
                        inicio = pText.IndexOf("sito en", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "sito en".Length;
                    }

                    fin = pText.IndexOf(".", inicio);
                    
                    if (fin == -1 || (pText.IndexOf(", que consta de", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && fin > pText.IndexOf(", que consta de", inicio, StringComparison.CurrentCultureIgnoreCase)))
                        fin = pText.IndexOf(", que consta de", inicio, StringComparison.CurrentCultureIgnoreCase);

                    if (fin == -1 || (pText.IndexOf(", que tiene", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && fin > pText.IndexOf(", que tiene", inicio, StringComparison.CurrentCultureIgnoreCase)))
                        fin = pText.IndexOf(", que tiene", inicio, StringComparison.CurrentCultureIgnoreCase);

                    direccion = pText.Substring(inicio, fin - inicio).Trim();

                    if (direccion.IndexOf(", a ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        direccion = direccion.Substring(0, direccion.IndexOf(", a ", StringComparison.CurrentCultureIgnoreCase));

                    if (direccion.IndexOf("Esc", StringComparison.CurrentCultureIgnoreCase) != -1)
                        direccion = direccion.Substring(0, direccion.IndexOf("Esc", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);

                    fin = pText.IndexOf(",", inicio);

                    int f = pText.IndexOf(".", inicio);

                    // COnsulta de los datos de la calle 
                    if (pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);

                    if (pText.IndexOf(" números", inicio) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", inicio) + " números".Length) != -1)
                        {
                            fin = pText.IndexOf("y", pText.IndexOf(" números", inicio) + " números".Length);

                            if (pText.IndexOf(",", fin) != -1)
                                fin = pText.IndexOf(",", fin);
                        }
                    }
                    else if (pText.IndexOf(" número", inicio) != -1)
                        fin = pText.IndexOf(",", pText.IndexOf(" número", inicio) + " número".Length);

                    if (f < fin && f != -1)
                        direccion = pText.Substring(inicio, f - inicio);
                    else if (fin != -1)
                        direccion = pText.Substring(inicio, fin - inicio);

                    if (direccion.IndexOf("SUPERFICIE") != -1)
                        direccion = direccion.Substring(0, direccion.IndexOf("SUPERFICIE"));

                    direccion = direccion.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "identificada como".Length;

                    fin = pText.IndexOf(".-", inicio);

                    if (fin != -1)
                        direccion = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    inicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vivienda situada ".Length;

                    fin = pText.IndexOf(".-", inicio);

                    if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                        fin = pText.IndexOf(".", inicio);

                    if (fin != -1 && pText.IndexOf("Tiene una superficie ", inicio) != -1 && fin > pText.IndexOf("Tiene una superficie ", inicio))
                        fin = pText.IndexOf("Tiene una superficie ", inicio);

                    direccion = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("situada en la planta") == -1)
                {
                    inicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Situada en ".Length;

                    fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf("AV.", inicio) != -1 && pText.IndexOf("AV.", inicio) + "AV".Length == fin)
                        fin = -1;

                    if (fin == -1 || (fin != -1 && pText.IndexOf(" una superficie", inicio) != -1 && fin > pText.IndexOf(" una superficie", inicio)))
                        fin = pText.IndexOf(" una superficie", inicio);

                    // COnsulta de los datos de la calle 
                    if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);

                    direccion = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    direccion = direccion.Replace(" y", "");
                    direccion = direccion.Replace(" con", "");

                    if (direccion.EndsWith(","))
                        direccion = direccion.Remove(direccion.LastIndexOf(","));
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);

                    if ((pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < pText.IndexOf("\n", inicio)) || pText.IndexOf("\n", inicio) == -1)
                        inicio = pText.IndexOf(".", inicio) + 1;

                    fin = pText.IndexOf("Número de Propiedad Horizontal:", inicio, StringComparison.CurrentCultureIgnoreCase);

                    direccion = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    fin = -1;
                    finTemp = -1;

                    // LA DIRECCION
                    int calle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (calle != -1
                        && (calle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) ||
                            (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1)))
                    {
                        fin = pText.IndexOf(",", calle);
                        finTemp = pText.IndexOf(".", calle);

                        if (pText.IndexOf(", números", calle) != -1 && fin == pText.IndexOf(", números", calle))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", calle) + ", números".Length) != -1)
                            {
                                fin = pText.IndexOf("y", pText.IndexOf(", números", calle) + ", números".Length);

                                if (pText.IndexOf(",", fin) != -1)
                                    fin = pText.IndexOf(",", fin);
                            }
                        }

                        if (pText.IndexOf(", número", calle) != -1 && fin == pText.IndexOf(", número", calle))
                            fin = pText.IndexOf(",", pText.IndexOf(", número", calle) + ", número".Length);
                    }
                    else
                    {
                        calle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (calle != -1 && (calle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            fin = pText.IndexOf(",", calle);
                            finTemp = pText.IndexOf(".", calle);
                        }
                        else
                        {
                            calle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (calle != -1)
                            {
                                fin = pText.IndexOf(",", calle);
                                finTemp = pText.IndexOf(".", calle);
                            }
                            else
                            {
                                calle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (calle > inicio && calle != -1)
                                {
                                    fin = pText.IndexOf(",", calle);
                                    finTemp = pText.IndexOf(".", calle);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    calle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (calle != -1)
                                    {
                                        fin = pText.IndexOf(",", calle);
                                        finTemp = pText.IndexOf(".", calle);

                                        if (pText.IndexOf(", número", calle) != -1 && fin == pText.IndexOf(", número", calle))
                                            fin = pText.IndexOf(",", pText.IndexOf(", número", calle) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    calle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (calle != -1)
                                    {
                                        if (pText.IndexOf("Planta", calle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            fin = pText.IndexOf("Planta", calle, StringComparison.CurrentCultureIgnoreCase);

                                            if (pText.IndexOf("Puerta", calle, StringComparison.CurrentCultureIgnoreCase) != -1 && fin != -1 && pText.IndexOf("Puerta", calle, StringComparison.CurrentCultureIgnoreCase) > fin)
                                            {
                                                fin = pText.IndexOf("Puerta", calle, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", fin) != -1)
                                                    fin = pText.IndexOf("\n", fin);
                                            }
                                        }
                                        else
                                            fin = pText.IndexOf("\n", calle, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    calle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (calle != -1)
                                        fin = pText.IndexOf(".", calle, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }
                    if (calle == -1)
                        fin = pText.IndexOf(";", inicio);
                    else if (calle < inicio)
                        inicio = calle;

                    if (finTemp < fin && finTemp != -1)
                        direccion = pText.Substring(inicio, finTemp - inicio).Replace("\r\n", " ");
                    else if (fin != -1)
                        direccion = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        direccion = DatoNoHallado;
                }
                else if(pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(".", inicio);
                    finTemp = pText.IndexOf(",", inicio);
                    if(fin == -1)
                    {
                        if (pText.IndexOf("número ", inicio) != -1)
                        {
                            fin = pText.IndexOf("número ", inicio);
                            if(pText.IndexOf(" ", fin + "número ".Length) != -1)
                                fin = pText.IndexOf(" ", fin + "número ".Length);
                        }
                    }

                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == finTemp)
                        finTemp = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                    if (finTemp < fin && finTemp != -1)
                        direccion = pText.Substring(inicio, finTemp - inicio).Replace("\r\n", " ");
                    else
                    {
                        if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                            fin = pText.IndexOf("\n", inicio);

                        direccion = pText.Substring(inicio, fin - inicio);

                        if (pText.IndexOf("domicilio profesional") != -1 &&
                            pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                            pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            direccion = "";
                    }
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);

                    fin = pText.IndexOf(",", inicio);

                    if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                        fin = pText.IndexOf("\n", inicio);

                    direccion = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    inicio = pText.IndexOf("acceso por el ");
                    inicio += "acesso por el ".Length;

                    fin = pText.IndexOf(",", inicio);

                    direccion = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);

                    fin = pText.IndexOf(".", inicio);

                    finTemp = pText.IndexOf(",", inicio);

                    if (fin != -1 && fin < finTemp)
                        direccion = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(inicio, finTemp - inicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);

                    fin = pText.IndexOf(".", inicio);

                    finTemp = pText.IndexOf(",", inicio);

                    if (fin != -1 && fin < finTemp)
                        direccion = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(inicio, finTemp - inicio).Replace("\r\n", " ");
                }

                if (direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fin = direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1)
                        direccion = direccion.Substring(0, fin);
                }

                direccion = direccion.Replace("\r\n", " ");
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", " ");

                return direccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";

            try
            {
                pText = pText.Replace("\n", " ");

                int inicio; int fin;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        inicio += "superficie construida de".Length;

                        fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "cuadrados".Length;

                        superficie = pText.Substring(inicio, fin - inicio);
                    }
                    else
                        superficie = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "superfície ".Length;

                    fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);

                    if (fin == -1)
                    {
                        fin = pText.IndexOf("quadrats", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "quadrats".Length;
                    }
                    else
                        fin += "cuadrados".Length;

                    superficie = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    inicio = pText.IndexOf("Construída:");
                    inicio += "Construída:".Length;


                    fin = pText.IndexOf("cuadrados", inicio);

                    superficie = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "SUPERFICIE CONSTRUIDA:".Length;

                    fin = pText.IndexOf("m²");

                    if (fin == -1 && pText.IndexOf("cuadrados", inicio) != -1)
                        fin = pText.IndexOf("cuadrados", inicio);

                    if (fin > inicio)
                        superficie = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    inicio = pText.IndexOf("construida");
                    inicio += "construida".Length;


                    fin = pText.IndexOf("cuadrados", inicio);

                    if (fin != -1)
                        fin += "cuadrados".Length;

                    if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin)
                        inicio = pText.IndexOf("de ", inicio) + "de".Length;

                    superficie = pText.Substring(inicio, fin - inicio).Trim();
                    
                    if (superficie.IndexOf(",") == 0)
                        superficie = superficie.Substring(1);
                }
                else if (pText.IndexOf("SUPERFICIE del terreno:") != -1)
                {
                    inicio = pText.IndexOf("SUPERFICIE del terreno:");
                    inicio += "SUPERFICIE del terreno:".Length;


                    fin = pText.IndexOf(".", inicio);

                    superficie = pText.Substring(inicio, fin - inicio).Trim();
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                        if (inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            inicio += "superficie ".Length;

                            fin = 0;

                            if (pText.ToUpper().IndexOf("CUADRADOS", inicio) != -1)
                            {
                                fin = pText.ToUpper().IndexOf("CUADRADOS", inicio);
                                if (pText.IndexOf(".", inicio) < fin)
                                    fin = pText.IndexOf(".", inicio);

                                if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin)
                                    inicio = pText.IndexOf("de ", inicio) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", inicio) != -1)
                                fin = pText.IndexOf("m²", inicio);

                            else if (pText.IndexOf("m2", inicio) != -1)
                                fin = pText.IndexOf("m2", inicio);

                            else if (pText.IndexOf(",", inicio) != -1)
                                fin = pText.IndexOf(",", inicio);

                            if (fin != 0)
                                superficie = pText.Substring(inicio, fin - inicio);

                            if (superficie.Contains(";"))
                                superficie = superficie.Substring(0, superficie.IndexOf(";"));
                        }
                        else
                            superficie = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        inicio = pText.IndexOf("EXTENSION:");
                        inicio += "EXTENSION:".Length;

                        fin = pText.IndexOf("cuadrados", inicio);

                        superficie = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += " mide ".Length;


                        fin = pText.IndexOf("cuadrados", inicio);

                        if (fin != -1)
                            fin += "cuadrados".Length;

                        superficie = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }

                superficie = superficie.Replace("\n", " ");

                if (superficie.StartsWith("aproximada "))
                    superficie = superficie.Replace("aproximada ", string.Empty);

                if (superficie.StartsWith("de "))
                    superficie = superficie.Replace("de ", string.Empty);

                superficie = superficie.Replace("útil:", "");
                superficie = superficie.Replace(":", "");

                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcion = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    int inicio = pText.IndexOf("\nDESCRIPCION\n");
                    if(inicio == -1)
                        inicio = pText.IndexOf("\nDESCRIPCIÓN\n");

                    inicio += "\nDESCRIPCION\n".Length;

                    int fin = pText.IndexOf("\nTITULARIDAD\n", inicio);

                    descripcion = pText.Substring(inicio, fin - inicio).Trim();
                }

                descripcion = descripcion.Replace("\n", " ");
                descripcion = descripcion.Replace("\r", " ");

                descripcion = descripcion.TrimEnd().TrimStart();

                return descripcion;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Coeficiente:".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();

                    if (coeficiente.Contains("OBSERVACIONES"))
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "General:".Length;

                    fin = -1;

                    if (pText.IndexOf(".", inicio) != -1)
                        fin = pText.IndexOf(".", inicio);
                    else if (pText.IndexOf("\n", inicio) != -1)
                        fin = pText.IndexOf("\n", inicio);
                    else if (pText.IndexOf("ciento", inicio) != -1)
                        fin = pText.IndexOf("ciento", inicio) + "ciento".Length;

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 ||
                    (pText.IndexOf("-- D A T O S D E L A F I N C A") != -1 && pText.IndexOf("Cuota de participación:") != -1))
                {
                    inicio = pText.IndexOf("Cuota de participación:");
                    inicio += "Cuota de participación:".Length;

                    fin = pText.IndexOf("Orden", inicio);

                    if (pText.IndexOf("Cuota de participación:") != -1 && fin > inicio)
                        coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Total cuota de participación".Length;

                    if (pText.IndexOf(":", inicio) != -1)
                        inicio = pText.IndexOf(":", inicio) + 1;

                    fin = pText.IndexOf(".", inicio);

                    if (fin > inicio)
                        coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    inicio = pText.IndexOf("Cuota de Participación:");
                    inicio += "Cuota de Participación:".Length;

                    fin = pText.IndexOf(".", inicio);

                    if (fin > inicio)
                        coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "cuota de ".Length;

                    if (pText.IndexOf("participación", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", inicio, StringComparison.CurrentCultureIgnoreCase) == inicio)
                        inicio = pText.IndexOf("participación", inicio, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();

                    if (coeficiente.IndexOf("del ") != -1)
                    {
                        inicio = coeficiente.LastIndexOf("del ");
                        inicio += "del ".Length;
                        coeficiente = coeficiente.Substring(inicio);
                    }
                    else if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                    {
                        inicio = coeficiente.LastIndexOf("de ");
                        inicio += "de ".Length;
                        coeficiente = coeficiente.Substring(inicio);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Cuota:".Length;

                    int finP = pText.IndexOf(".", inicio);
                    int finE = pText.IndexOf("\n", inicio);

                    if (finP != -1 && (finP < finE || finE == -1 || finE - inicio < 15))
                        coeficiente = pText.Substring(inicio, finP - inicio).Trim();
                    else
                    {
                        if (finE != -1)
                            coeficiente = pText.Substring(inicio, finE - inicio).Trim();
                        else if (pText.IndexOf(",", inicio) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", inicio) < pText.IndexOf("por ciento"))
                                coeficiente = pText.Substring(inicio, pText.IndexOf("por ciento", inicio) - inicio).Trim();
                            else
                                coeficiente = pText.Substring(inicio, pText.IndexOf(",", inicio) - inicio).Trim();
                        }
                    }
                    if (coeficiente.IndexOf("por ciento") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);

                    if (coeficiente.EndsWith(" por"))
                        coeficiente = coeficiente + " ciento.";

                    if (coeficiente.IndexOf(" Nro") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));

                    if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    inicio = pText.IndexOf("cuota del ");
                    inicio += "cuota del ".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    inicio = pText.IndexOf("COEFICIENTES:");
                    inicio += "COEFICIENTES:".Length;

                    coeficiente = pText.Substring(inicio).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    inicio = pText.IndexOf("COEFICIENTE GENERAL:");
                    inicio += "COEFICIENTE GENERAL:".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL:");
                    inicio += "CUOTA GENERAL:".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL de");
                    inicio += "CUOTA GENERAL de".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    inicio = pText.IndexOf("COEFICIENTE GENERAL");
                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }

                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    inicio = pText.IndexOf("CUOTAS: General: ");
                    inicio += "CUOTAS: General: ".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    inicio = pText.IndexOf("QUOTES: General: ");
                    inicio += "QUOTES: General: ".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    inicio = pText.IndexOf("Cuota ");
                    inicio += "Cuota ".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "CUOTAS:".Length;

                    fin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1)
                        fin += "POR CIENTO.".Length;
                    else if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                        fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    inicio += "CUOTA GENERAL DEL EDIFICIO: ".Length;

                    fin = pText.IndexOf(".", inicio);

                    if (fin - inicio < 4)
                        fin = pText.IndexOf(".", fin + 1);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    inicio = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    inicio += "UNA PARTICIPACIÓN INDIVISA DE".Length;

                    fin = pText.IndexOf(",", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    inicio = pText.IndexOf("beneficios y cargas:");
                    inicio += "beneficios y cargas:".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                    coeficiente = coeficiente.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    inicio = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    inicio += "CUOTA EN EL TOTAL EDIFICIO:".Length;

                    fin = pText.IndexOf(".", inicio);

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "CUOTA.-".Length;

                    fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf(" de ", inicio, fin - inicio) != -1 && inicio < pText.IndexOf(" de ", inicio, fin - inicio))
                        inicio = pText.IndexOf(" de ", inicio, fin - inicio) + " de ".Length;

                    coeficiente = pText.Substring(inicio, fin - inicio);
                }

                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase)))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && (coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%")))
                    coeficiente = DatoMultiple;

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

        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                int inicio; int fin;
                if (pText.IndexOf("SECC.") != -1)
                {
                    inicio = pText.IndexOf("SECC.");
                    inicio += "SECC.".Length;

                    fin = pText.IndexOf(" ", inicio);

                    seccion = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    string textTemp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);

                    inicio = textTemp.LastIndexOf(" ");
                    seccion = textTemp.Substring(inicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    inicio = pText.IndexOf("Sección ");
                    inicio += "Sección ".Length;

                    fin = pText.IndexOf(" ", inicio);

                    if (fin > inicio + 4)
                        fin = pText.IndexOf(".", inicio);

                    if (fin > inicio + 4)
                        fin = pText.IndexOf("\n", inicio);

                    if (fin <= inicio + 4)
                        seccion = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "de la sección ".Length;

                    fin = pText.IndexOf("de", inicio);

                    seccion = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }

                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufirEncrontrado = "";
            try
            {
                //Aqui obtenemos el posible Idufir a traves de una expresion regular
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,})(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);

                if (match != null && match.Value.Length > 0)
                    idufirEncrontrado = match.Value;
                
                return idufirEncrontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaEncrontrada = "";
            try
            {
                //Aqui obtenemos la posible Referencia Catastral a traves de una expresion regular
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)" + //Optiene la primera palabra de Referencia o pero con Mayuscula o Minusculas
                                                        "(\\s+|)" + //Hay mas de un espacio
                                                        "(\\n|)" + //Si lo hay entonces le importa si hay un salto de linea o no
                                                        "(\\s+|)" +
                                                        "ca[td](astral|\\.)" +//Optinene Catastral o la abreviación Cat.
                                                        "(\\s+|\\·|)" +
                                                        "(\\n|)" +
                                                        "(\\s+|\\·|)" +
                                                        "(la|)" +// Si se encuertah un La queremos ignorarlo
                                                        "(\\s+|)" +
                                                        "(\\n|)" +
                                                        "(n[uú]m(ero|(?!ero))|nº|)" + // Optiene Num o la abrebiación Nº si esxiste
                                                        "(\\s+|\\·|)" +
                                                        "(\\n|)" +
                                                        "(\\s+|\\·|)" +
                                                        "(\\:|)" +
                                                        "(\\s+|\\·|)" +
                                                        "(\\n|)" +
                                                        "(\\s+|\\·|(?!\\s+|\\·))))" +
                                                        "[0-9A-Z/-]{14,50}" +
                                                        "(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                
                if (match != null && match.Value.Length > 0)
                    referenciaEncrontrada = match.Value;
                
                return referenciaEncrontrada.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Titularidad

        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloqueTitularidades = "";
            try
            {
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    int inicio = pText.IndexOf("TITULARIDAD\n");
                    inicio += "TITULARIDAD\n".Length;

                    int fin = pText.ToUpperInvariant().IndexOf("CARGAS\n", inicio);

                    bloqueTitularidades = pText.Substring(inicio, fin - inicio);
                }

                return bloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                int inicio; int fin;
                if (Regex.IsMatch(pText, @"(D.|DÑA.|DON|DOÑA|LA ENTIDAD) (\w+(\s*)){3,7}(, | )en cuanto a"))
                {
                    Regex reg = new Regex(@"(D.|DÑA.|DON|DOÑA|LA ENTIDAD) (\w+(\s*)){3,7}(, | )en cuanto a");

                    MatchCollection matchList = reg.Matches(pText);
                    foreach (Match m in matchList)
                    {
                        inicio = -1;
                        if (pText.IndexOf("LA ENTIDAD", m.Index) != -1)
                        {
                            inicio = pText.IndexOf("LA ENTIDAD", m.Index);
                            inicio += "LA ENTIDAD".Length;
                        }
                        else if (pText.IndexOf("D.", m.Index) != -1)
                        {
                            inicio = pText.IndexOf("D.", m.Index);
                            inicio += "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", m.Index) != -1)
                        {
                            inicio = pText.IndexOf("DÑA.", m.Index);
                            inicio += "DÑA.".Length;
                        }

                        else if (pText.IndexOf("DON", m.Index) != -1 && pText.IndexOf("DON", m.Index) != (pText.IndexOf("Notario DON", m.Index) + "Notario ".Length))
                        {
                            inicio = pText.IndexOf("DON", m.Index);
                            inicio += "DON".Length;
                        }
                        else if (pText.IndexOf("DOÑA", m.Index) != -1 && pText.IndexOf("DOÑA", m.Index) != pText.IndexOf("Notario DOÑA", m.Index))
                        {
                            inicio = pText.IndexOf("DOÑA", m.Index);
                            inicio += "DOÑA".Length;
                        }

                        fin = -1;
                        if (pText.IndexOf(", en cuanto", inicio) != -1)
                            fin = pText.IndexOf(", en cuanto", inicio);
                        else if (pText.IndexOf("en cuanto", inicio) != -1)
                            fin = pText.IndexOf("en cuanto", inicio);

                        string temp = pText.Substring(inicio, fin - inicio);
                        if (!titulares.Contains(temp))
                            titulares = temp + "; " + titulares;
                    }
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    inicio = pText.IndexOf("LA ENTIDAD \"");
                    inicio += "LA ENTIDAD \"".Length;

                    fin = pText.IndexOf("\"", inicio);

                    titulares = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "LA ENTIDAD".Length;

                    fin = pText.IndexOf(",", inicio);

                    titulares = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf(",") != -1)
                {

                    inicio = 0; fin = 0;

                    bool encontrado = true;
                    while (encontrado)
                    {
                        fin = pText.IndexOf(",", inicio);

                        if (fin < pText.IndexOf("DNI/NIF", inicio))
                            fin = pText.IndexOf("DNI/NIF", inicio);

                        if (fin != 0 && fin != -1)
                        {
                            string temp = pText.Substring(inicio, fin - inicio).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            temp = temp.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            temp = temp.Replace("Doña", "").Replace("Don", "");
                            temp = temp.Replace("DOÑA", "").Replace("DON", "");

                            if (temp.EndsWith(","))
                                temp = temp.Substring(0, temp.Length - 1);

                            if (!titulares.Contains(temp))
                                titulares = titulares + temp + "; ";

                            int separadorIn = pText.IndexOf(separadorC, fin);
                            if (separadorIn == -1)
                            {
                                string cabezera = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(cabezera) != -1)
                                {
                                    int indexDNI = pText.IndexOf(cabezera, inicio) + cabezera.Length;
                                    if (pText.IndexOf(cabezera, indexDNI) != -1)
                                    {
                                        inicio = pText.IndexOf("y ", indexDNI);

                                        if ((inicio > pText.IndexOf(", ", indexDNI)) || inicio == -1)
                                            inicio = pText.IndexOf(", ", indexDNI) + ", ".Length;
                                        else
                                            inicio += "y ".Length;
                                    }
                                    else
                                        encontrado = false;
                                }
                                else
                                    encontrado = false;
                            }
                            else
                                inicio = separadorIn + separadorC.Length;
                        }
                        else
                            encontrado = false;
                    }
                }

                titulares = titulares.TrimEnd().TrimStart();

                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));

                if (titulares.EndsWith(","))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(","));

                if (titulares.IndexOf("en cuanto a") != -1)
                    titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));

                return titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string fecha = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("fecha") != -1)
                {

                    int ult = 0;
                    while (pText.IndexOf("fecha", ult) != -1)
                    {
                        ult = pText.IndexOf("fecha", ult);
                        ult += "fecha".Length;

                        fin = 0;
                        int a = pText.IndexOf(",", ult);
                        int b = pText.IndexOf(".", ult);
                        if (a != -1 && a < b)
                        {
                            if (pText.IndexOf(",", ult) != -1)
                                fin = pText.IndexOf(",", ult);
                        }
                        else
                        {
                            if (pText.IndexOf(".", ult) != -1)
                                fin = pText.IndexOf(".", ult);

                            if (fin > ult)
                            {
                                string temp = pText.Substring(ult, fin - ult);
                                temp = temp.Replace("\n", " ");
                                if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= fin + 1 && pText.IndexOf(".", fin + 1) != -1)
                                        fin = pText.IndexOf(".", fin + 1);
                                    else if (pText.Length >= fin + 1 && pText.IndexOf(" ", fin + 1) != -1)
                                        fin = pText.IndexOf(" ", fin + 1);

                                    if (fin >= pText.IndexOf(".", ult) && pText.IndexOf(",", pText.IndexOf(".", ult)) != -1)
                                        fin = pText.IndexOf(",", pText.IndexOf(".", ult));
                                }
                            }
                        }
                        

                        if (fin != 0 && !fecha.Contains(pText.Substring(ult, fin - ult).Trim()) && pText.Substring(ult, fin - ult).IndexOf("a favor de") == -1)
                            fecha = fecha + pText.Substring(ult, fin - ult).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    inicio = pText.IndexOf("Fecha ");
                    inicio += "Fecha ".Length;

                    fin = pText.IndexOf(",", inicio);

                    fecha = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    inicio = pText.IndexOf("en fecha");
                    inicio += "en fecha".Length;

                    fin = pText.IndexOf(".", inicio);

                    fecha = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {

                    pText = pText.Replace("el\ndía", "el día");

                    int ult = 0;
                    while (pText.IndexOf("el día", ult) != -1)
                    {
                        ult = pText.IndexOf("el día", ult);
                        ult += "el día".Length;

                        fin = pText.IndexOf(",", ult);
                        int f = pText.IndexOf(".", ult);

                        if (f != -1 && f < fin)
                        {
                            if (!fecha.Contains(pText.Substring(ult, f - ult)))
                            {
                                string temp = pText.Substring(ult, f - ult);
                                temp = temp.Replace("\n", " ");
                                if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= f + 1 && pText.IndexOf(".", f + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", f + 1) != -1 && pText.IndexOf(",", f + 1) != -1 && pText.IndexOf(".", f + 1) < pText.IndexOf(",", f + 1))
                                            f = pText.IndexOf(".", f + 1);
                                        else if (pText.IndexOf(".", f + 1) != -1 && pText.IndexOf(",", f + 1) != -1 && pText.IndexOf(".", f + 1) > pText.IndexOf(",", f + 1))
                                            f = pText.IndexOf(",", f + 1);
                                    }
                                    else if (pText.Length >= f + 1 && pText.IndexOf(",", f + 1) != -1)
                                    {
                                        f = pText.IndexOf(",", f + 1);
                                    }
                                }
                                fecha = fecha + pText.Trim().Substring(ult, f - ult).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (fin != -1)
                        {
                            if (pText.IndexOf("\n-", ult) != -1 && pText.IndexOf("\n-", ult) < fin)
                                fin = pText.IndexOf("\n-", ult);

                            if (!fecha.Contains(pText.Substring(ult, fin - ult)))
                                fecha = fecha + pText.Trim().Substring(ult, fin - ult).Replace("\n", "\r\n") + " , ";
                        }

                    }
                }

                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                fecha = fecha.Replace("de inicio de la hipoteca es el ", "");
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

        private string ObtenerNotario(string pText)
        {
            string notario = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int inicio, fin;
                if (Regex.IsMatch(pText, @"ante su Notario (DON |DOÑA )(\w+(\s*|\-|\,|\.|\. )){1,5}", RegexOptions.IgnoreCase))
                {
                    MatchCollection mc = Regex.Matches(pText, @"ante su Notario (DON |DOÑA )(\w+(\s*|\-|\,|\.|\. )){1,5}", RegexOptions.IgnoreCase);

                    foreach (Match m in mc)
                    {
                        string temp = m.Value.Replace("ante su Notario", "").Replace("Don", "").Replace("Doña", "").Replace("DON", "").Replace("DOÑA", "");

                        if (!notario.Contains(temp))
                            notario = notario + temp + " , ";
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    //Busca todos los notarios
                    inicio = 0;
                    while (pText.IndexOf("autorizada en ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("autorizada en ", inicio);
                        if (pText.IndexOf("por", inicio) != -1)
                        {
                            inicio = pText.IndexOf("por", inicio);
                            inicio += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("ante su notario", inicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", inicio) != -1)
                            inicio = pText.IndexOf(",", inicio) + 1;
                            
                        if (pText.IndexOf("Don ", inicio) != -1)
                            inicio = pText.IndexOf("Don ", inicio) + "Don ".Length;

                        fin = pText.IndexOf(",", inicio);

                        // SI EXISTE UN PUNTO FINAL Y SU PERIODO DESPUES DEL TITULAR ES INFERIOR AL SIGUIENTE SEPARADOR
                        if ((fin == -1 && pText.IndexOf(".", inicio) != -1) || (fin != -1 && pText.IndexOf(".", inicio, fin - inicio) != -1))
                            fin = pText.IndexOf(".", inicio);
                        else if (fin == -1 && pText.IndexOf("-", inicio) != -1)
                            fin = pText.IndexOf("-", inicio);

                        if (pText.IndexOf("nº", inicio) != -1 && pText.IndexOf("nº", inicio) < fin)
                            fin = pText.IndexOf("nº", inicio);

                        if (fin == -1)
                            fin = pText.IndexOf(".", inicio);

                        notario = pText.Substring(inicio, fin - inicio).Trim();

                        inicio++;
                    }
                }
                else if(pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "ante su notario ".Length;

                    fin = pText.IndexOf(". -", inicio);

                    if (fin < pText.IndexOf(". ", inicio))
                        fin = pText.IndexOf(". ", inicio);

                    if (pText.IndexOf(" Tomo:", inicio) != -1 && pText.IndexOf(" Tomo:", inicio) < fin)
                        fin = pText.IndexOf(" Tomo:", inicio);

                    if (pText.IndexOf(", ", inicio) != -1 && pText.IndexOf(", ", inicio) < fin &&
                        (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        fin = pText.IndexOf(", ", inicio);

                    notario = pText.Substring(inicio, fin - inicio);

                    notario = notario.Replace("DON ", "");
                    notario = notario.Replace("DOÑA ", "");
                    notario = notario.Replace("Don ", "");
                    notario = notario.Replace("Doña ", "");

                    if (notario.EndsWith("."))
                        notario = notario.Remove(notario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    pText = pText.Replace("\r", "");

                    inicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "ante el notario".Length;

                    if (pText.IndexOf(" DON ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf(" DON ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf(" DOÑA ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += " DOÑA ".Length;
                    }

                    fin = pText.IndexOf(",", inicio);

                    if (fin == -1)
                        fin = pText.IndexOf("el dia", inicio);

                    notario = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = 0;
                    while (pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "DON ".Length;

                        fin = pText.IndexOf(",", inicio);

                        if (fin == -1)
                            fin = pText.IndexOf("el", inicio);

                        if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                            fin = pText.IndexOf(".", inicio);
                        else if (fin != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) < fin)
                            fin = pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase);

                        if(fin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < fin)
                            fin = pText.IndexOf("con número");

                        if (fin > inicio && !notario.Contains(pText.Substring(inicio, fin - inicio)))
                            notario = notario + pText.Substring(inicio, fin - inicio) + " , ";
                    }

                    notario = notario.Substring(0, notario.Length - 3);

                    if (notario.IndexOf(" - ") != -1)
                    {
                        fin = notario.IndexOf(" - ");
                        notario = notario.Substring(0, fin);
                    } 

                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = 0;
                    while (pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "DOÑA".Length;

                        fin = pText.IndexOf(",", inicio);

                        if (pText.IndexOf(" en ", inicio) != -1 && pText.IndexOf(" en ", inicio) < fin)
                            fin = pText.IndexOf(" en ", inicio);

                        if (pText.IndexOf("con número") != -1 && (fin == -1 || (fin != -1 && pText.IndexOf("con número") < fin)))
                            fin = pText.IndexOf("con número");

                        if (!notario.Contains(pText.Substring(inicio, fin - inicio)))
                            notario = notario + pText.Substring(inicio, fin - inicio) + " , ";
                    }

                    notario = notario.Substring(0, notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    inicio = 0;
                    while (pText.IndexOf("autorizada por ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("autorizada por ", inicio);
                        inicio += "autorizada por ".Length;

                        fin = pText.IndexOf(",", inicio);

                        notario = pText.Substring(inicio, fin - inicio);

                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fin += 1;
                            int finTemp = pText.IndexOf(",", fin);

                            notario = pText.Substring(fin, finTemp - fin);
                        }
                    }

                    if(notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        fin = notario.IndexOf(" en ", inicio);

                        notario = notario.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = 0;
                    while (pText.IndexOf("Notario ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("Notario ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Notario ".Length;


                        if (pText.Substring(inicio, 2) != "de")
                        {
                            fin = pText.IndexOf(",", inicio);

                            if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && fin > pText.IndexOf(".", inicio)))
                                fin = pText.IndexOf(".", inicio);

                            if (notario.IndexOf(pText.Substring(inicio, fin - inicio)) == -1)
                                notario = notario + pText.Substring(inicio, fin - inicio) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", inicio) != -1)
                            {
                                inicio = pText.IndexOf(",", inicio);
                                inicio += ",".Length;

                                fin = pText.IndexOf(",", inicio);

                                if (fin != -1)
                                    notario = notario + pText.Substring(inicio, fin - inicio) + " , ";
                            }
                        }
                    }
                }

                notario = notario.Replace("\r", "");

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

        private string ObtenerTitulo(string pText)
        {
            string titulo = "";

            try
            {
                if (Regex.IsMatch(pText.Replace("\n", " "), @"Adquirida por (\w+(\s*|\-|\,|\.|\.,|\., |\. )){1,10}(, en| mediante) escritura", RegexOptions.IgnoreCase))
                {
                    MatchCollection mc = Regex.Matches(pText.Replace("\n", " "), @"Adquirida por (\w+(\s*|\-|\,|\.|\.,|\., |\. )){1,10}(, en| mediante) escritura", RegexOptions.IgnoreCase);

                    foreach (Match m in mc)
                    {
                        string temp = m.Value.Replace("Adquirida por", "").Replace("adquirida por", "").Replace(", en escritura", "").Replace(" mediante escritura", "");

                        if (!titulo.Contains(temp))
                            titulo = titulo + temp + " , ";
                    }
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    int ult = 0;
                    int fin;
                    while (pText.IndexOf("título de", ult) != -1)
                    {
                        ult = pText.IndexOf("título de", ult);
                        ult += "título de".Length;

                        fin = pText.IndexOf(".", ult);

                        if (fin - ult > 50)
                        {
                            fin = pText.IndexOf(",", ult);
                        }


                        if (!titulo.Contains(pText.Substring(ult, fin - ult).Trim()))
                            titulo = titulo + pText.Substring(ult, fin - ult).Trim() + " , ";
                    }
                }
                else
                {
                    // No hay ningun "título de" por lo cual buscamos la clase de escritura que aparece las primeras veces... ej. COMPRA-VENTA, PRESTAMO HIPOTECARIO...
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int ult = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], ult, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            ult = pText.IndexOf(DefinicionTitulos[i], ult, StringComparison.CurrentCultureIgnoreCase);
                            ult += DefinicionTitulos[i].Length;

                            if (!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                titulo = titulo + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }

                }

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

        private string ObtenerFolio(string pText)
        {
            string folio = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Folio: ") != -1)
                {
                    inicio = pText.IndexOf("Folio: ");
                    inicio += "Folio: ".Length;

                    fin = pText.IndexOf(" ", inicio);

                    if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                        fin = pText.IndexOf("\n", inicio);

                    folio = pText.Substring(inicio, fin - inicio).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    inicio = pText.IndexOf("FOLIO: ");
                    inicio += "FOLIO: ".Length;

                    fin = pText.IndexOf(" ", inicio);

                    folio = pText.Substring(inicio, fin - inicio).Replace(".", "").Replace(",", "").Replace("/", "0");
                }
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {

                        inicio = pText.LastIndexOf("folio ");
                        inicio += "folio ".Length;

                        fin = pText.IndexOf(" ", inicio);
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(".", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(",", inicio);
                        }

                        if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                            fin = pText.IndexOf(".", inicio);

                        if (fin == -1)
                            folio = pText.Substring(inicio);
                        else if (fin <= inicio + 5)
                            folio = pText.Substring(inicio, fin - inicio);
                    }
                }
                folio = folio.Replace(",", "");

                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string tomo = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    inicio = pText.IndexOf("Tomo: ");
                    inicio += "Tomo: ".Length;

                    fin = pText.IndexOf(" ", inicio);

                    tomo = pText.Substring(inicio, fin - inicio).Replace(".", "");
                    tomo = tomo.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    inicio = pText.IndexOf("TOMO: ");
                    inicio += "TOMO: ".Length;

                    fin = pText.IndexOf(" ", inicio);

                    tomo = pText.Substring(inicio, fin - inicio).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        inicio = pText.LastIndexOf("tomo ");
                        inicio += "tomo ".Length;

                        fin = pText.IndexOf(" ", inicio);
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }

                        if (fin <= inicio + 5)
                            tomo = pText.Substring(inicio, fin - inicio);

                        tomo = tomo.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        inicio = pText.LastIndexOf("Tomo");
                        inicio += "Tomo".Length;

                        fin = pText.IndexOf(" ", inicio);
                        if (inicio == fin)
                        {
                            fin = pText.IndexOf(" ", inicio + 1);
                        }
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }

                        if (fin <= inicio + 5)
                            tomo = pText.Substring(inicio, fin - inicio);

                        tomo = tomo.Replace(",", string.Empty);
                    }
                    else
                    {
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            inicio = pText.IndexOf("Tomo : ");
                            inicio += "Tomo : ".Length;

                            fin = 0;
                            if (pText.IndexOf("\n", inicio) != -1)
                                fin = pText.IndexOf("\n", inicio);

                            if (fin != 0)
                                tomo = pText.Substring(inicio, fin - inicio).Replace(".", "");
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

        private string ObtenerLibro(string pText)
        {
            string libro = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Libro: ") != -1)
                {
                    inicio = pText.IndexOf("Libro: ");
                    inicio += "Libro: ".Length;

                    fin = 0;

                    long outValue = 0;

                    if (pText.IndexOf(" ", inicio) != -1)
                        fin = pText.IndexOf(" ", inicio);

                    if (!long.TryParse(pText.Substring(inicio, fin - inicio).Replace(".", ""), out outValue))
                    {
                        fin = 0;
                        if (pText.IndexOf("\n", inicio) != -1)
                            fin = pText.IndexOf("\n", inicio);
                    }

                    if (fin != 0)
                        libro = pText.Substring(inicio, fin - inicio).Replace(".", "");

                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    inicio = pText.IndexOf("LIBRO: ");
                    inicio += "LIBRO: ".Length;

                    fin = pText.IndexOf(" ", inicio);

                    libro = pText.Substring(inicio, fin - inicio).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        inicio = pText.LastIndexOf("libro ");
                        inicio += "libro ".Length;

                        fin = pText.IndexOf(" ", inicio);

                        if (fin > inicio + 5 || fin == -1)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5 || fin == -1)
                                fin = pText.IndexOf(".", inicio);
                        }

                        if (fin <= inicio + 5)
                            libro = pText.Substring(inicio, fin - inicio);

                        libro = libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        inicio = pText.LastIndexOf("Libro ");
                        inicio += "Libro ".Length;

                        fin = pText.IndexOf(" ", inicio);

                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }
                        else
                        {
                            fin = pText.IndexOf(".", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }

                        if (fin <= inicio + 5)
                            libro = pText.Substring(inicio, fin - inicio);

                    }
                }


                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Cargas

        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string bloqueCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();

            if (bloqueCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado
                });
            }
            else if (bloqueCargas != FincaLibreCargas && bloqueCargas.ToUpperInvariant() != NoHayCargasRegistradas.ToUpperInvariant())
            {
                List<string> cargas = this.SepararBloqueCargas(bloqueCargas);

                foreach (string carga in cargas)
                {
                    pNota.Cargas.Add(new Cargas()
                    {
                        Hipoteca = this.CargaEsHipoteca(carga),
                        Titulo = this.ObtenerTituloCarga(carga),
                        Notario = this.ObtenerNotarioCarga(carga, pNotarioTitular),
                        Entidad = this.ObtenerBancoCarga(carga),
                        FechaEscritura = this.ObtenerFechaEscrituraCarga(carga),
                        FechaInscripcion = this.ObtenerFechaInscripcionCarga(carga),
                        FechaVencimiento = this.ObtenerFechaVencimientoCarga(carga),
                        Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
                        Capital = this.ObtenerCapitalCarga(carga),
                        Costas = this.ObtenerCostasCarga(carga),
                        NumeroInscripcion = this.ObtenerNumInscripcion(carga)
                    });
                }
            }
        }

        /// <summary>
        /// The block runs from "CARGAS\n" to "SIN MAS CARGAS\n", or if that is missing, to
        /// "DOCUMENTOS PENDIENTES\n". If neither end marker exists, Substring throws and
        /// DatoNoHallado is returned. Without "CARGAS\n" the result is also DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string bloqueCargas = DatoNoHallado;
            try
            {
                if (pText.IndexOf("CARGAS\n") != -1)
                {
                    int inicio = pText.IndexOf("CARGAS\n");
                    inicio += "CARGAS\n".Length;

                    int fin = pText.IndexOf("SIN MAS CARGAS\n", inicio);
                    if (fin == -1)
                        fin = pText.IndexOf("DOCUMENTOS PENDIENTES\n", inicio);

                    bloqueCargas = pText.Substring(inicio, fin - inicio);
                }

                return bloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return DatoNoHallado;
            }

        }
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> cargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            try
            {
                //Separamos las cargas
                string[] separador = new string[] { "-\n" };

                List<string> bloquesCargasTemp = new List<string>();
                List<string> notas = new List<string>();
                List<int> lista = new List<int>();

                //Limpiamos el pText de residuos
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                pText = pText.Replace("\nNO hay cargas registradas\n", "");

                //EN CASO DE PROCEDENCIA COMPLETA POR SEGREGACION
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");

                //EN CASO DE PROCEDENCIA COMPLETA POR AGREGACION
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");

                //EN CASO DE PROCEDENCIA COMPLETA POR DIVI HORIZONTAL
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");

                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");

                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                pText = pText.Replace("- Constituida en la inscripción 1ª:\n", "\n");

                pText = pText.Replace("-", "");

                //Eliminamos la carga en el dado caso que exista por Matriz
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    int indexIni = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    string separadorTemp = pText.Substring(indexIni, pText.IndexOf("\n", indexIni) - indexIni);

                    pText = pText.Replace("- Por razón de la matriz " + separadorTemp, "");
                }

                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");
                if (pText.IndexOf("POR PROCEDENCIA DE LA FINCA Nº: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    string[] bloquesCargasTempTemp = Regex.Split(pText, "POR PROCEDENCIA DE LA FINCA Nº:", RegexOptions.IgnoreCase);

                    foreach (string item in bloquesCargasTempTemp)
                    {
                        string temp = "";
                        if (Regex.IsMatch(item, @"Fecha: \d+/\d+/\d+:"))
                        {
                            Match rm = Regex.Match(item, @"Fecha: \d+/\d+/\d+:");
                            int inicio = rm.Index + rm.Value.Length;

                            temp = item.Substring(inicio);

                        }
                        else if (Regex.IsMatch(item, @"Fecha De Documento \d+/\d+/\d+:"))
                        {
                            Match rm = Regex.Match(item, @"Fecha De Documento \d+/\d+/\d+:");
                            int inicio = rm.Index + rm.Value.Length;

                            temp = item.Substring(inicio);

                        }
                        if (temp.Length > 0)
                        {
                            if (Regex.IsMatch(temp, @"Rectificaci(ó|o)n (\w+(\s*)){1,}: "))
                                temp = Regex.Replace(temp, @"Rectificaci(ó|o)n (\w+(\s*)){1,}: ", "").Trim();

                            bloquesCargasTemp.Add(temp);
                        }
                    }
                }

                if (bloquesCargasTemp.Count > 0)
                {
                    string text = bloquesCargasTemp.Last();
                    bloquesCargasTemp.RemoveAt(bloquesCargasTemp.Count - 1);

                    pText = pText.Substring(pText.IndexOf(text));
                }

                listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();

                if (listaBloquesCargasTmp.Count > 0)
                {
                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga.Trim() != "-").ToList();

                    string cargaTemp = string.Empty;
                    bool tituloEnPrimeraLinea = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).ToList().Count() > 0;

                    if (tituloEnPrimeraLinea)
                    {
                        foreach (string carga in listaBloquesCargasTmp)
                        {
                            string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                            if (tituloTmp.EndsWith("."))
                                tituloTmp = tituloTmp.Substring(0, carga.Length - 1);

                            List<string> titulos = DefinicionTitulos.Cast<string>().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                            if (titulos.Count() == 0)
                            {
                                cargaTemp = cargaTemp + " " + carga;
                            }
                            else
                            {
                                if (cargaTemp != string.Empty)
                                    cargas.Add(cargaTemp);

                                cargaTemp = carga;
                            }
                        }
                        cargas.Add(cargaTemp);
                    }
                    else
                    {
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            string[] separadorB = new string[] { "- Carga de procedencia por" };
                            listaBloquesCargasTmp = pText.Split(separadorB, StringSplitOptions.RemoveEmptyEntries).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                            
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                string cargaSeparar = carga;
                                lista = new List<int>();
                                bool notaencontrada = false;

                                int index = 0;
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    index = 0; bool encontrado = true;
                                    while (encontrado)
                                    {
                                        if (cargaSeparar.IndexOf("\n" + DefinicionTitulos[i] + " ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            index = cargaSeparar.IndexOf("\n" + DefinicionTitulos[i], index, StringComparison.CurrentCultureIgnoreCase);
                                        else if (cargaSeparar.IndexOf("\n " + DefinicionTitulos[i] + " ", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            index = cargaSeparar.IndexOf("\n " + DefinicionTitulos[i], index, StringComparison.CurrentCultureIgnoreCase);
                                        else index = 0;
                                        if (index != -1 && index != 0)
                                        {
                                            lista.Add(index);
                                            notaencontrada = true;
                                            index = index + 2;
                                        }
                                        else
                                            encontrado = false;
                                    }
                                }

                                if (!notaencontrada)
                                    cargas.Add(carga);
                                else
                                {
                                    lista.Add(0);
                                    lista = lista.Cast<int>().OrderBy(i => i).ToList();
                                    for (int i = 0; i <= lista.Count - 1; i++)
                                    {
                                        index = lista[i];
                                        int fin = 0;
                                        if (i < lista.Count - 1)
                                            fin = lista[i + 1];
                                        else
                                            fin = cargaSeparar.Length;

                                        cargas.Add(cargaSeparar.Substring(index, fin - index));
                                    }
                                }
                            }
                        }
                        else
                        {
                            string[] separador2 = new string[] { ".\n" };
                            listaBloquesCargasTmp = pText.Split(separador2, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                bool tituloEncontrado = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                
                                string cargaSinProcedencia = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                
                                if (tituloEncontrado)
                                {
                                    string cargaSeparar = cargaSinProcedencia.Replace(":", " ").Replace("Una ", "").Trim();

                                    lista = new List<int>();
                                    foreach (string titulo in DefinicionTitulos.Cast<string>().ToList())
                                    {
                                        int index2 = 0; bool encontrado = true;
                                        while (encontrado)
                                        {
                                            if (cargaSeparar.IndexOf("\n" + titulo.ToUpper(), index2) != -1 && (cargaSeparar.IndexOf("DE LA\n", index2) == -1 || (cargaSeparar.IndexOf("DE LA\n", index2) != -1 && cargaSeparar.IndexOf("DE LA\n", index2) + "DE LA".Length != cargaSeparar.IndexOf("\n" + titulo.ToUpper(), index2))))
                                            {
                                                index2 = cargaSeparar.IndexOf("\n" + titulo.ToUpper(), index2);
                                                lista.Add(index2);
                                                index2 += 1;
                                            }
                                            else
                                                encontrado = false;
                                        }
                                    }
                                    if (lista.Count < 1)
                                    {
                                        if (cargaSinProcedencia.Split(' ').Length > 1)
                                        {
                                            int index2;
                                            if (cargaSinProcedencia.Split(' ')[0] == cargaSinProcedencia.Split(' ')[1] + ":")
                                            {
                                                cargaSinProcedencia = cargaSinProcedencia.Substring(cargaSinProcedencia.Split(' ')[0].Length);
                                            }
                                            else if (cargaSinProcedencia.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 &&  cargaSinProcedencia.IndexOf("TERMINOS:") != -1 && cargaSinProcedencia.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaSinProcedencia.IndexOf("TERMINOS:"))
                                            {
                                                index2 = cargas.Count - 1;
                                                string termino = cargaSinProcedencia.Substring(cargaSinProcedencia.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargaSinProcedencia = cargaSinProcedencia.Remove(cargaSinProcedencia.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargas.Add(cargaSinProcedencia);

                                                cargaSinProcedencia = termino;
                                            }
                                            else if (cargaSinProcedencia.StartsWith("-CONSTITUIDA") || cargaSinProcedencia.StartsWith("Constituida"))
                                            {
                                                index2 = cargas.Count - 1;
                                                cargas[index2] = cargas[index2] + " " + cargaSinProcedencia;

                                                cargaSinProcedencia = string.Empty;
                                            }
                                        }
                                        cargas.Add(cargaSinProcedencia);


                                    }
                                    else
                                    {
                                        if (!lista.Contains(0))
                                            lista.Add(0);
                                        lista = lista.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        for (int i = 0; i <= lista.Count - 1; i++)
                                        {
                                            int index2 = lista[i];
                                            int fin = 0;
                                            if (i < lista.Count - 1)
                                                fin = lista[i + 1];
                                            else
                                                fin = cargaSinProcedencia.Length;

                                            if( cargaSinProcedencia.Substring(index2, fin - index2).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 
                                                && cargaSinProcedencia.Substring(index2, fin - index2).IndexOf("ASIENTO:") == -1
                                                && cargaSinProcedencia.Substring(index2, fin - index2).IndexOf("TOMO:") == -1 )
                                            {
                                                if (cargaSinProcedencia.Substring(index2, fin - index2).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + " " + cargaSinProcedencia.Substring(index2, fin - index2);
                                                else
                                                    cargas.Add(cargaSinProcedencia.Substring(index2, fin - index2));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (cargas.Count == 0)
                                        cargas.Add(cargaSinProcedencia);
                                    else
                                    {
                                        if (cargaSinProcedencia.StartsWith("- "))
                                            cargas.Add(cargaSinProcedencia);
                                        else if(cargaSinProcedencia.StartsWith("Al margen de la inscripción"))
                                            cargas.Add(cargaSinProcedencia);
                                        else if(cargaSinProcedencia.IndexOf("Esta finca queda afecta") != -1)
                                            cargas.Add(cargaSinProcedencia.Substring(cargaSinProcedencia.IndexOf("Esta finca queda afecta")));
                                        else if(cargaSinProcedencia.IndexOf("Afecta a ") != -1)
                                            cargas.Add(cargaSinProcedencia.Substring(cargaSinProcedencia.IndexOf("Afecta a ")));
                                        else if(cargaSinProcedencia.IndexOf("Limitación ") != -1)
                                            cargas.Add(cargaSinProcedencia.Substring(cargaSinProcedencia.IndexOf("Limitación ")));
                                        else if(cargaSinProcedencia.IndexOf("SUJETA") != -1)
                                            cargas.Add(cargaSinProcedencia.Substring(cargaSinProcedencia.IndexOf("SUJETA")));
                                        else
                                            cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + "\n" + cargaSinProcedencia;
                                    }
                                }

                            }
                        }
                    }
                }

                cargas.InsertRange(0, bloquesCargasTemp);


                //TRATAMIENTO EN CASO DE QUE HAYA MAS DE UNA CARGA EN LA MISMA CARGA
                List<string> cargasFinales = new List<string>();
                for (int i = 0; i < cargas.Count(); i++)
                {
                    string cargaTemp = cargas[i].Trim();

                    if (cargaTemp.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {

                        int valTemp = "Por razón de su procedencia, la siguiente carga:".Length;
                        cargaTemp = cargaTemp.Substring(valTemp);

                        if (cargaTemp.StartsWith("\n"))
                            cargaTemp = cargaTemp.Substring(2).Trim();

                        if (cargaTemp.StartsWith(")"))
                            cargaTemp = cargaTemp.Substring(1).Trim();
                    }
                    else if (cargaTemp.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        cargaTemp = cargas[i].Substring(0, cargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (cargaTemp.EndsWith(")"))
                        cargaTemp = cargas[i].Substring(0, cargas[i].LastIndexOf("."));
                    else if (cargaTemp.StartsWith("Según nota al margen") ||
                        cargaTemp.StartsWith("hipoteca fue ") ||
                        cargaTemp.StartsWith("En relación con el préstamo") ||
                        cargaTemp.StartsWith("En relación al préstamo"))
                    {
                        int cargaTempIndex = cargasFinales.Count - 1;
                        cargasFinales[cargaTempIndex] = cargasFinales[cargaTempIndex] + cargaTemp;
                        cargaTemp = string.Empty;
                    }
                    else if (cargaTemp.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        cargaTemp = string.Empty;
                    else if (cargaTemp.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        cargaTemp = cargaTemp.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (cargaTemp == "- cedula.")
                        cargaTemp = string.Empty;
                    else if (cargaTemp.Contains("- LIMITACION URBANISTICA."))
                        cargaTemp = cargaTemp.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (cargaTemp.Contains("- SERVIDUMBRE."))
                        cargaTemp = cargaTemp.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (cargaTemp.Contains("- AFECCIÓN."))
                        cargaTemp = cargaTemp.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (cargaTemp.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        if (cargaTemp.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTemp = cargaTemp.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTemp = cargaTemp.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (cargaTemp.Contains("- MODIFICACION HIPOTECA."))
                    {
                        if (cargaTemp.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTemp = cargaTemp.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTemp = cargaTemp.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (cargaTemp.Contains("- HIPOTECA."))
                    {
                        if (cargaTemp.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTemp = cargaTemp.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTemp = cargaTemp.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (cargaTemp.Contains("SERVIDUMBRE:"))
                    {
                        if (cargaTemp.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTemp = cargaTemp.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            cargaTemp = cargaTemp.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (cargaTemp.Contains("AFECCION:"))
                    {
                        if (cargaTemp.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTemp = cargaTemp.Replace("AFECCION:", string.Empty).Trim();
                        else if (cargaTemp.Contains(": Afección"))
                            cargaTemp = cargaTemp.Replace("AFECCION:", string.Empty).Trim();
                        else
                            cargaTemp = cargaTemp.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (cargaTemp.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                        cargaTemp.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        int cargaTempIndex = cargasFinales.Count - 1;
                        cargasFinales[cargaTempIndex] = cargasFinales[cargaTempIndex] + cargaTemp;
                        cargaTemp = string.Empty;
                    }
                    else if (cargaTemp.StartsWith("Afección"))
                    {
                        if (cargaTemp.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTemp = cargaTemp.Remove(0, "Afección".Length).Trim();
                    }
                    else if (cargaTemp.StartsWith("Hipoteca"))
                    {
                        if (cargaTemp.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTemp = cargaTemp.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (cargaTemp.StartsWith("Servidumbre"))
                    {
                        if (cargaTemp.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTemp = cargaTemp.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (cargaTemp.Split(' ').Count() <= 1)
                        cargaTemp = string.Empty;

                    if (!(cargaTemp.Length == 0 || cargaTemp.Split(' ').Length == 0 || cargaTemp.Split(' ')[0].Length >= 2 || cargaTemp.ToLower().IndexOf("se halla") != -1 || cargaTemp.StartsWith("- ") || cargaTemp.StartsWith("A favor de")))
                    {
                        if (cargasFinales.LastOrDefault() != null)
                            cargasFinales[cargasFinales.Count - 1] = cargasFinales[cargasFinales.Count - 1] + " " + cargaTemp;

                        cargaTemp = string.Empty;
                    }
                    else if (!(cargaTemp.Length == 0 || cargaTemp.Split(' ').Length == 0 || cargaTemp.Split(' ')[0].Length >= 3 || !cargaTemp.Split(' ')[0].Contains(",") || cargaTemp.ToLower().IndexOf("se halla") != -1 || cargaTemp.StartsWith("- ")))
                    {
                        if (cargasFinales.LastOrDefault() != null)
                            cargasFinales[cargasFinales.Count - 1] = cargasFinales[cargasFinales.Count - 1] + " " + cargaTemp;

                        cargaTemp = string.Empty;
                    }
                    else if (cargaTemp.Length > 0 && 
                        (cargaTemp.ToUpperInvariant().StartsWith("- FORMALIZADA") ||
                        cargaTemp.ToUpperInvariant().StartsWith("- CONSTITUIDA") ||
                        cargaTemp.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (cargasFinales.LastOrDefault() != null)
                            cargasFinales[cargasFinales.Count - 1] = cargasFinales[cargasFinales.Count - 1] + " " + cargaTemp;

                        cargaTemp = string.Empty;
                    }

                    if (cargasFinales.Count > 0 && cargasFinales[cargasFinales.Count - 1].EndsWith(" esta"))
                    {
                        cargasFinales[cargasFinales.Count - 1] = cargasFinales[cargasFinales.Count - 1] + " " + cargaTemp;
                        cargaTemp = string.Empty;
                    }
                    else if (cargasFinales.Count > 0 && cargasFinales[cargasFinales.Count - 1].EndsWith("sujeta a la"))
                    {
                        cargasFinales[cargasFinales.Count - 1] = cargasFinales[cargasFinales.Count - 1] + " " + cargaTemp;
                        cargaTemp = string.Empty;
                    }
                    else if (cargasFinales.Count > 0 && cargasFinales[cargasFinales.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        cargasFinales[cargasFinales.Count - 1] = cargasFinales[cargasFinales.Count - 1] + " " + cargaTemp;
                        cargaTemp = string.Empty;
                    }


                    cargaTemp = cargaTemp.Replace("---------------------------------------------------------------------------------", "");
                    cargaTemp = cargaTemp.Replace("\n----------------------------------------------------------------------.", "");
                    cargaTemp = cargaTemp.Replace("-----------", "");

                    if (cargaTemp.Length > 0)
                        cargasFinales.Add(cargaTemp);
                }



                return cargasFinales;
            }
            catch (Exception)
            {
                return new List<string>();
            }

        }
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esHipoteca = true;


            return esHipoteca;
        }
        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";

            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int inicio = pText.IndexOf("-");
                    inicio += "-".Length;

                    int fin = pText.IndexOf(".", inicio);

                    if (fin == -1 || fin - inicio > 50)
                        fin = pText.IndexOf(",", inicio);

                    if (fin == -1 || fin - inicio > 50)
                        fin = pText.IndexOf("\n", inicio);

                    if (fin != -1)
                    {
                        titulo = pText.Substring(inicio, fin - inicio);

                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        inicio = 0;
                        fin = pText.IndexOf(",", inicio);

                        if (fin != -1)
                            titulo = pText.Substring(inicio, fin - inicio);
                        else
                            titulo = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (titulo == string.Empty)
                                titulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int indexTemp = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int indexAnterior = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
                                if (indexTemp < indexAnterior)
                                    titulo = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        titulo = "AFECCION";
                }

                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int inicio;
                int fin;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Notario don ".Length;

                    fin = pText.IndexOf(",", inicio);

                    if (fin == -1)
                        fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf(" de ", inicio) != -1 && pText.IndexOf(" de ", inicio) < fin)
                        fin = pText.IndexOf(" de ", inicio);

                    notario = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "don ".Length;


                    fin = pText.IndexOf(",", inicio);

                    if (fin == -1 || fin - inicio > LongitudMaximaNotario)
                        fin = pText.IndexOf(".", inicio);

                    if (fin == -1 && pText.Length > LongitudMaximaNotario)
                        fin = LongitudMaximaNotario;

                    notario = pText.Substring(inicio, fin - inicio);

                    if (notario.Length > LongitudMaximaNotario)
                    {
                        inicio = notario.LastIndexOf(" el ");
                        notario = notario.Substring(0, inicio);
                    }

                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        notario = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "doña ".Length;

                    fin = pText.IndexOf(",", inicio);

                    if (fin == -1)
                        fin = pText.IndexOf(".", inicio);

                    notario = pText.Substring(inicio, fin - inicio);

                    if (notario.IndexOf(" de las", StringComparison.CurrentCultureIgnoreCase) != -1)
                        notario = notario.Replace(" de las", "").Replace(" DE LAS", "");

                    if (notario.IndexOf(" del", StringComparison.CurrentCultureIgnoreCase) != -1)
                        notario = notario.Replace(" del", "").Replace(" DEL", "");

                    if ((fin - inicio) > LongitudMaximaNotario)
                    {
                        string[] notarios = notario.Split(' ');
                        notario = string.Format("{0} {1} {2}", notarios[0], notarios[1], notarios[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Autorizante :".Length;

                    if (pText.IndexOf(":", inicio) != -1)
                        inicio = pText.IndexOf(":", inicio) + 1;

                    fin = pText.IndexOf("Notario de :", inicio);

                    if (fin != -1)
                        notario = pText.Substring(inicio, fin - inicio).Trim();

                    if (notario.Length > 0)
                    {
                        if (notario.EndsWith("."))
                            notario = notario.Substring(0, notario.LastIndexOf("."));

                        notario = notario.Replace("D.", "");
                    }

                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "notario de".Length;

                    fin = pText.IndexOf(".", inicio);

                    int finTemp = pText.IndexOf(",", inicio);

                    if (finTemp == -1 || (fin < finTemp && fin != -1))
                        notario = pText.Substring(inicio, fin - inicio).Trim();
                    else
                    {
                        notario = pText.Substring(inicio, finTemp - inicio).Trim();

                        if (!(notario.Length > 20))
                        {
                            finTemp += 1;
                            fin = pText.IndexOf(",", finTemp);

                            if (fin == -1)
                                fin = pText.IndexOf(".", finTemp);

                            notario = pText.Substring(finTemp, fin - finTemp).Trim();
                        }
                    }

                    notario = notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (notario.Length > LongitudMaximaNotario)
                    {
                        if (notario.IndexOf("y") != -1)
                            notario = notario.Substring(0, notario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    inicio = pText.IndexOf("autorizada por ");
                    inicio += "autorizada por ".Length;

                    fin = pText.IndexOf(",", inicio);

                    notario = pText.Substring(inicio, fin - inicio);

                    if (notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fin += 1;
                        int finTemp = pText.IndexOf(",", fin);

                        if (finTemp != -1)
                            notario = pText.Substring(fin, finTemp - fin);
                        else
                            notario = notario.Substring(notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);

                    }
                    else if (notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = notario.IndexOf("el Notario ");
                        inicio += "el Notario ".Length;

                        fin = 0;
                        if (notario.IndexOf(" de ") != -1)
                            fin = notario.IndexOf(" de ");

                        notario = notario.Substring(inicio, fin - inicio);

                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("el/la notario", inicio, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;

                        fin = pText.IndexOf(",", inicio);

                        notario = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    inicio = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", inicio) != -1)
                    {
                        inicio = pText.IndexOf("por", inicio);
                        inicio += "por".Length;

                        fin = pText.IndexOf(",", inicio);
                        if (fin == -1 && pText.IndexOf("el día ", inicio) != -1)
                            fin = pText.IndexOf("el día ", inicio);

                        if (pText.IndexOf("Notario", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) > inicio)
                        {
                            inicio = pText.IndexOf("Notario", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio += "Notario".Length;
                        }

                        notario = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf(",", inicio) != -1)
                    {
                        inicio = pText.IndexOf(",", inicio) + 1;

                        if (pText.IndexOf(",", inicio) != -1)
                        {
                            fin = pText.IndexOf(",", inicio);

                            notario = pText.Substring(inicio, fin - inicio).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf(",", inicio) + 1;
                    fin = pText.IndexOf(",", inicio);

                    notario = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Población y notario:".Length;

                    fin = pText.IndexOf("Fecha", inicio);

                    if (fin != -1 && pText.IndexOf(",", inicio) != -1 && pText.IndexOf(",", inicio) < fin)
                        inicio = pText.IndexOf(",", inicio) + 1;

                    notario = pText.Substring(inicio, fin - inicio).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "notario ".Length;

                        int fin1;
                        int fin2;
                        fin1 = pText.IndexOf(",", inicio);
                        fin2 = pText.IndexOf(".", inicio);

                        if (fin1 != -1 && fin1 < fin2)
                            notario = pText.Substring(inicio, fin1 - inicio);
                        else
                            notario = pText.Substring(inicio, fin2 - inicio);

                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "notario,".Length;


                        string[] notarios = pText.Substring(inicio).Trim().Split(' ');

                        notario = string.Format("{0} {1} {2}", notarios[0], notarios[1], notarios[2]);

                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "notari".Length;

                        string[] notarios = pText.Substring(inicio).Trim().Split(' ');

                        foreach (string item in notarios)
                        {
                            if (item == item.ToUpper())
                                notario = notario + " " + item;
                            else
                                break;
                        }
                    }
                    else
                    {
                        // AQUI SE REALIZA OTRA COMPROVACION, comprobamos que si port casulaidad se ha lseido el notario del Titularidad y se encuentra en el texto de las cargas
                        List<string> titulosTemp = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string titulo in titulosTemp)
                        {
                            if (pText.Replace("\n", " ").IndexOf(titulo) != -1)
                                notario = titulo;

                        }

                    }
                }

                //PEQUECPEÑO REMAKE
                if (notario.Contains("el día"))
                    notario = notario.Substring(0, notario.IndexOf("el día"));


                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }

        }

        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";

            try
            {
                int inicio;
                int fin;

                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    inicio += "préstamo de ".Length;

                    fin = pText.IndexOf("EUROS", inicio, StringComparison.CurrentCultureIgnoreCase);

                    if (fin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", fin) != -1 && pText.IndexOf("CENTIMOS", fin) - inicio < LongitudMaximaImporte)
                        {
                            fin = pText.IndexOf("CENTIMOS", fin);
                            fin += "CENTIMOS".Length;
                        }
                        else
                            fin += "EUROS".Length;
                    }
                    else
                    {
                        fin = pText.ToUpper().IndexOf("PESETAS", inicio);
                        fin += "PESETAS".Length;
                    }

                    capital = pText.Substring(inicio, fin - inicio);
                    if (capital.Contains("la cantidad de"))
                        capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("cantidad de");
                    fin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (inicio == -1 || inicio > fin)
                    {
                        inicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1 || inicio > fin)
                        {
                            //Aqui hay un salto de linea el cual se tiene que eliminar
                            pText = pText.Replace("responder\nde", "responder de");

                            inicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (inicio == -1)
                            {
                                inicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);

                                if (inicio != -1)
                                    inicio += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "reclamación de".Length;

                                    if (inicio != -1 && pText.IndexOf("un total de", inicio) != -1)
                                        inicio = pText.IndexOf("un total de", inicio) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "en garantía de".Length;

                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > inicio)
                                        inicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;

                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "importe global de".Length;

                                    if (pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        inicio = pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;

                                }
                                else if (pText.Replace("\n", " ").IndexOf("RESPONDIENDO de:", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.Replace("\n", " ").IndexOf("RESPONDERA de:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.Replace("\n", " ").IndexOf("RESPONDIENDO de:", StringComparison.CurrentCultureIgnoreCase);
                                    if (inicio != -1)
                                        inicio += "RESPONDIENDO de:".Length;
                                    else
                                    {
                                        inicio = pText.Replace("\n", " ").IndexOf("RESPONDERA de:", StringComparison.CurrentCultureIgnoreCase);
                                        inicio += "RESPONDERA de:".Length;
                                    }

                                    if (pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        fin = pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                                        fin += "euros".Length;
                                    }
                                }
                                else if (pText.Replace("\n", " ").IndexOf("pasa a ser de:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.Replace("\n", " ").IndexOf("pasa a ser de:", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "pasa a ser de:".Length;

                                    if (pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        fin = pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                                        fin += "euros".Length;
                                    }
                                }
                            }
                            else
                                inicio += "responder de".Length;
                        }
                        else
                            inicio += "quantitat de".Length;

                        if (inicio != -1)
                            capital = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (inicio != -1 && inicio < fin)
                    {
                        inicio += "cantidad de".Length;
                        capital = pText.Substring(inicio, fin - inicio);

                        if (capital.IndexOf("responder de") != -1)
                        {
                            inicio = capital.IndexOf("responder de") + "responder de".Length;
                            capital = capital.Substring(inicio);
                        }
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("pasa a responder de ") != -1)
                {
                    inicio = pText.Replace("\n", " ").IndexOf("pasa a responder de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "pasa a responder de ".Length;

                    fin = 0;
                    if (pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "euros".Length;
                    }
                    else if (pText.IndexOf("€", inicio) != -1)
                        fin = pText.IndexOf("€", inicio) + 1;

                    capital = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("pasa a ser de:") != -1)
                {
                    inicio = pText.IndexOf("pasa a ser de:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "pasa a ser de:".Length;

                    fin = 0;
                    if (pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "euros".Length;
                    }
                    else if (pText.IndexOf("€", inicio) != -1)
                        fin = pText.IndexOf("€", inicio) + 1;

                    capital = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    inicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "un principal de ".Length;

                    fin = 0;
                    if (pText.IndexOf("euros", inicio) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio);
                        fin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", inicio) != -1)
                        fin = pText.IndexOf(",", inicio);

                    capital = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    inicio = pText.IndexOf("hipotecada por");
                    inicio += "hipotecada por".Length;

                    fin = pText.IndexOf("de capital");

                    capital = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    inicio = pText.IndexOf("crédito de");
                    fin = pText.IndexOf("de capital");

                    if (inicio != -1)
                        inicio += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            inicio = pText.IndexOf("garantía de");
                            inicio += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", inicio, fin - inicio) != -1)
                                inicio = pText.IndexOf("la cantidad de ", inicio, fin - inicio) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            inicio = pText.IndexOf("garantia de");
                            inicio += "garantia de".Length;
                        }
                        else if (Regex.IsMatch(pText, @"RESPONDER(\n|\n | )de"))
                        {
                            Match rMatch = Regex.Match(pText, @"RESPONDER(\n|\n | )de");
                            inicio = rMatch.Index + rMatch.Value.Length;
                        }
                    }

                    if (inicio != -1)
                        capital = pText.Substring(inicio, fin - inicio).Trim();
                }

                if (capital.Length > LongitudMaximaImporte)
                {
                    string[] vect = capital.Split(' ');
                    string tmp = string.Empty;

                    for (int i = vect.Length - 1; i >= 0; i--)
                    {
                        if (vect[i] == vect[i].ToUpper())
                            tmp = string.Format("{0} {1}", vect[i], tmp);
                        else
                            break;
                    }
                    capital = tmp.Trim();
                }

                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";

            try
            {
                string pTextMod = pText.Replace("\n", " ");
                int inicio; int fin;

                //EXPRESION REGULAR
                if (Regex.IsMatch(pTextMod, @"(cantidad|restitución) de (\w+(\s*|\.|\,|\')){1,6}(€|euros|\. euros) (para|de) costas"))
                {
                    Match rm = Regex.Match(pTextMod, @"(cantidad|restitución) de (\w+(\s*|\.|\,|\')){1,6}(€|euros|\. euros) (para|de) costas");

                    inicio = rm.Value.IndexOf("de ") + "de ".Length;

                    fin = rm.Value.IndexOf("euros");
                    if (fin != -1)
                        fin += "euros".Length;
                    else
                        fin = rm.Value.IndexOf("€") + "€".Length;

                    costas = rm.Value.Substring(inicio, fin - inicio);

                }
                else if (pTextMod.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {


                    fin = pTextMod.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (pTextMod.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        fin = pTextMod.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    inicio = pTextMod.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "intereses de demora".Length;

                        costas = pTextMod.Substring(inicio, fin - inicio);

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
                                costas = costas.Substring(costas.IndexOf(",") + 1);

                        }

                        costas = costas.Replace(",", "").Trim();
                        costas = costas.Replace(" por ciento", "%");

                        if (costas.StartsWith("y"))
                            costas = costas.Substring(1);
                    }
                    else if (pTextMod.IndexOf("intereses ordinarios") != -1)
                    {
                        inicio = pTextMod.IndexOf("intereses ordinarios");
                        inicio = "intereses ordinarios".Length + inicio;

                        // TIENE QUE HABER UN PUNTO Y COMA
                        if (pTextMod.IndexOf(";", inicio) != -1 && pTextMod.IndexOf(";", inicio) + 1 < fin)
                            inicio = pTextMod.IndexOf(";", inicio) + 1;

                        costas = pTextMod.Substring(inicio, fin - inicio);
                    }
                    else
                    {
                        // Buscamos el Inicio y fin
                        if (pTextMod.Substring(0, fin).LastIndexOf(", y") != -1)
                        {
                            inicio = pTextMod.Substring(0, fin).LastIndexOf(", y");
                            inicio += ", y".Length;
                        }
                        else if (pTextMod.Substring(0, fin).LastIndexOf("la cantidad de") != -1)
                        {
                            inicio = pTextMod.Substring(0, fin).LastIndexOf("la cantidad de");
                            inicio += "la cantidad de".Length;
                        }
                        else if (pTextMod.Substring(0, fin).LastIndexOf("anual ") != -1 && pTextMod.Substring(0, fin).LastIndexOf(";") > pTextMod.Substring(0, fin).LastIndexOf("anual "))
                        {
                            inicio = pTextMod.Substring(0, fin).LastIndexOf(";");
                            inicio += ";".Length;
                        }
                        else if (pTextMod.Substring(0, fin).LastIndexOf("anual ") != -1)
                        {
                            inicio = pTextMod.Substring(0, fin).LastIndexOf("anual ");
                            inicio += "anual ".Length;
                        }
                        else if (pTextMod.Substring(0, fin).LastIndexOf(" y de ") != -1)
                        {
                            inicio = pTextMod.Substring(0, fin).LastIndexOf(" y de ");
                            inicio += " y de ".Length;
                        }
                        else if (pTextMod.Substring(0, fin).LastIndexOf(" y ") != -1)
                        {
                            inicio = pTextMod.Substring(0, fin).LastIndexOf(" y ");
                            inicio += " y ".Length;
                        }
                        else if (pTextMod.Substring(0, fin).LastIndexOf("; ") != -1)
                        {
                            inicio = pTextMod.Substring(0, fin).LastIndexOf("; ");
                            inicio += "; ".Length;
                        }

                        costas = pTextMod.Substring(inicio, fin - inicio).Trim();

                        if (costas.EndsWith(","))
                            costas = costas.Remove(costas.LastIndexOf(","));

                        if (costas.IndexOf(" que") != -1)
                            costas = costas.Remove(costas.LastIndexOf(" que"));
                    }
                }
                else if (pTextMod.IndexOf("para costas") != -1)
                {
                    fin = pTextMod.IndexOf("para costas");

                    inicio = pTextMod.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio == -1)
                    {
                        inicio = pTextMod.Substring(0, fin).LastIndexOf("de ");
                        if (inicio != -1 && inicio < fin)
                            inicio += "de ".Length;
                    }
                    else
                    {
                        inicio += "intereses de demora".Length;

                        if (inicio < pTextMod.IndexOf("la cantidad de", inicio))
                        {
                            inicio = pTextMod.IndexOf("la cantidad de", inicio);
                            inicio += "la cantidad de".Length;
                        }
                        else if (inicio < pTextMod.IndexOf("y de", inicio))
                        {
                            inicio = pTextMod.IndexOf("y de", inicio);
                            inicio += "y de".Length;
                        }
                        else if (inicio < pTextMod.IndexOf("y ", inicio))
                        {
                            inicio = pTextMod.IndexOf("y ", inicio);
                            inicio += "y ".Length;
                        }

                    }

                    if (inicio < fin)
                    {
                        costas = pTextMod.Substring(inicio, fin - inicio).Replace(",", "").Trim();

                        if (costas.StartsWith("y"))
                            costas = costas.Substring(1);
                    }

                }
                else if (pTextMod.IndexOf("de costas y gastos") != -1)
                {
                    fin = pTextMod.IndexOf("de costas y gastos");

                    inicio = pTextMod.Substring(0, fin).LastIndexOf("de ");

                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;

                        if (pTextMod.IndexOf(";", inicio, fin - inicio) != -1)
                            inicio = pTextMod.IndexOf(";", inicio, fin - inicio) + 1;

                        costas = pTextMod.Substring(inicio, fin - inicio);

                        if (costas.Contains("EUROS"))
                            costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (pTextMod.IndexOf("per a costes") != -1)
                {
                    fin = pTextMod.IndexOf("per a costes");

                    inicio = pTextMod.Substring(0, fin).LastIndexOf("de ");

                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;
                        costas = pTextMod.Substring(inicio, fin - inicio);
                    }

                }
                else if (pTextMod.IndexOf("per costes") != -1)
                {
                    fin = pTextMod.IndexOf("per costes");

                    inicio = pTextMod.Substring(0, fin).LastIndexOf("quantitat de ");

                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "quantitat de ".Length;
                        costas = pTextMod.Substring(inicio, fin - inicio);
                    }

                }
                else if (pTextMod.IndexOf("costas y gastos judiciales") != -1)
                {

                    inicio = pTextMod.IndexOf("costas y gastos judiciales");
                    inicio += "costas y gastos judiciales".Length;

                    fin = pTextMod.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                    fin += "euros".Length;

                    costas = pTextMod.Substring(inicio, fin - inicio);
                    costas = costas.Replace("de ", "");
                }
                else if (pTextMod.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " "); //Remplazamos los saltos de linea para evitar problemas en un futuro.
                    inicio = pText.IndexOf("Costas:");
                    inicio += "Costas:".Length;

                    fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf("Plazo", inicio) != -1 && fin != -1 && fin > pText.IndexOf("Plazo", inicio))
                        fin = pText.IndexOf("Plazo", inicio);

                    if (inicio < fin)
                        costas = pText.Substring(inicio, fin - inicio).Trim();

                    if (costas.IndexOf("Son ") == 0)
                        costas = costas.Remove(0, "Son ".Length);
                }
                else if (pTextMod.IndexOf("por intereses y costas") != -1)
                {
                    pTextMod = pTextMod.Substring(0, pTextMod.IndexOf("por intereses y costas"));

                    inicio = pTextMod.LastIndexOf("y") + 1;

                    costas = pTextMod.Substring(inicio);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    inicio = pText.IndexOf("\ncostas :");
                    inicio = "\ncostas :".Length + inicio;

                    fin = pText.IndexOf(".", inicio);

                    costas = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    inicio = pText.IndexOf("de costas por");
                    inicio = "de costas por".Length + inicio;

                    fin = 0;
                    if (pText.IndexOf("€", inicio) != -1)
                        fin = pText.IndexOf("€", inicio) + 1;
                    else if (pText.IndexOf("euros", inicio) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio);
                        fin += "euros".Length;
                    }

                    costas = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    pTextMod = pTextMod.Replace("por\ncostas judiciales", "por costas judiciales");

                    inicio = pTextMod.IndexOf("por costas judiciales");

                    fin = pTextMod.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);

                    if (pTextMod.IndexOf(";", inicio) != -1 && inicio + "por costas judiciales".Length == pTextMod.IndexOf(";", inicio))
                    {
                        fin = pTextMod.IndexOf("por costas judiciales", inicio);
                        inicio = pTextMod.Substring(0, fin).LastIndexOf(";");
                    }

                    costas = pTextMod.Substring(inicio, fin - inicio);
                    costas = costas.Replace("de ", "");
                    costas = costas.Replace(";", "");
                }
                else if (pTextMod.IndexOf(" de costas") != -1)
                {
                    fin = pTextMod.IndexOf(" de costas");

                    pTextMod = pTextMod.Substring(0, fin);

                    inicio = pTextMod.LastIndexOf("de ");

                    if (inicio != -1)
                        inicio += "de ".Length;

                    costas = pTextMod.Substring(inicio, fin - inicio);
                }

                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }

        }

        /// <summary>
        /// Takes the lender from the first "BANCO", "GARRILIX" or "CAJA" up to the next comma. With no
        /// comma, Substring throws and the error text is returned.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int inicio; int fin;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {


                    inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);

                    if (inicio == -1)
                        inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);

                    if (inicio == -1)
                        inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    fin = pText.IndexOf(",", inicio);

                    banco = pText.Substring(inicio, fin - inicio);

                    if (banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            banco = pText.Substring(inicio, fin - inicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            banco = "BANCO BRIVETRO SA";
                    }

                }
                else if (pText.Contains("BANKINTER"))
                    banco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    fin = pText.IndexOf(",", inicio);

                    banco = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    banco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    inicio = pText.IndexOf("AGENCIA");
                    fin = pText.IndexOf(",", inicio);

                    if (fin == -1 && pText.IndexOf(" de", inicio) != -1)
                        fin = pText.IndexOf(" de", inicio);

                    banco = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    inicio = pText.IndexOf("a favor de la entidad");
                    inicio += "a favor de la entidad".Length;

                    fin = pText.IndexOf(",", inicio);

                    banco = pText.Substring(inicio, fin - inicio);
                }

                //POR SEGURIDAD...
                string[] cadenaReducida = banco.Split(' ');
                if (cadenaReducida.Length > 6)
                {
                    banco = string.Empty;
                    for (int i = 0; i < cadenaReducida.Length; i++)
                    {
                        if (cadenaReducida[i] == cadenaReducida[i].ToUpper())
                            banco = banco + " " + cadenaReducida[i];
                        else
                            break;
                    }
                }
                banco = banco.Replace("\n", " ");

                if (banco.EndsWith(";"))
                    banco = banco.Remove(banco.LastIndexOf(";"));

                return banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fecha = "";

            try
            {
                int inicio = pText.LastIndexOf("escritura");
                if (inicio == pText.LastIndexOf("escritura hasta"))
                    inicio = pText.IndexOf("escritura");

                if (inicio == -1 && pText.IndexOf("escriptura") != -1)
                    inicio = pText.IndexOf("escriptura");
                else if (inicio == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    inicio = pText.IndexOf("- FORMALIZADA");
                else if (inicio == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    inicio = pText.IndexOf("-FORMALIZADA");

                if (inicio != -1)
                {

                    bool encontrada = true;
                    int fin = -1;
                    if (pText.IndexOf("día", inicio) != -1)
                        fin = pText.IndexOf("día", inicio);
                    else if (pText.IndexOf("dia", inicio) != -1)
                        fin = pText.IndexOf("dia", inicio);


                    if (fin == -1 || fin - inicio > 100)
                        encontrada = false;
                    else
                        inicio = fin;


                    if (encontrada)
                    {

                        inicio += "día ".Length;

                        fin = pText.IndexOf(".", inicio);
                        string temp = pText.Substring(inicio, fin - inicio);
                        if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }

                        if (fin == -1 || ((fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)))
                            fin = pText.IndexOf(",", inicio);
                        else if (fin == -1 || ((fin > pText.IndexOf(" que", inicio) && pText.IndexOf(" que", inicio) != -1)))
                            fin = pText.IndexOf(" que", inicio);

                        if (fin != -1 && pText.IndexOf(" ante", inicio) != -1 && pText.IndexOf(" ante", inicio) < fin)
                            fin = pText.IndexOf(" ante", inicio);

                        fecha = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        inicio = pText.IndexOf("- FORMALIZADA");


                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", inicio) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                inicio = pText.IndexOf("Con Fecha ");
                                inicio += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("de fecha ", inicio);
                            inicio += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("con la fecha ", inicio);
                            inicio += "con la fecha ".Length;
                        }

                        fin = pText.IndexOf(".", inicio);
                        if (fin > pText.IndexOf(",", inicio))
                            fin = pText.IndexOf(",", inicio);

                        string temp = pText.Substring(inicio, fin - inicio);
                        if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }

                        fecha = pText.Substring(inicio, fin - inicio).Trim();
                        if (!Regex.IsMatch(fecha, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") &&
                            !Regex.IsMatch(fecha, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
                            !Regex.IsMatch(fecha, @"[0-9]+/[0-9]+/[\d]"))
                            fecha = DatoNoHallado;

                        if (fecha.IndexOf("de ") != -1 && fecha.IndexOf("de ") < 2)
                            fecha = fecha.Substring(2);

                        if (fecha.IndexOf("- CONSTITUIDA") != -1)
                            fecha = fecha.Substring(0, fecha.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        inicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        inicio += "el día".Length;
                        fin = pText.IndexOf("\n", inicio);

                        fecha = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        inicio = pText.IndexOf("escritura autorizada el");
                        inicio += "escritura autorizada el".Length;

                        fin = pText.IndexOf(",", inicio);

                        if (fin - inicio > 100)
                            fin = -1;

                        if (fin == -1)
                            fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);

                        if (fin == -1)
                            fin = pText.IndexOf("por la notaria", inicio, StringComparison.CurrentCultureIgnoreCase);

                        if (fin == -1)
                            fin = pText.IndexOf(".", inicio);


                        fecha = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        inicio = pText.IndexOf("escritura autorizada por");

                        if (pText.IndexOf("fecha", inicio) != -1 && pText.IndexOf("fecha", inicio) - inicio < 100)
                        {
                            inicio = pText.IndexOf("fecha", inicio);

                            if (inicio != -1)
                            {
                                inicio += "fecha".Length;

                                fin = pText.IndexOf("que ha motivado", inicio);

                                if (fin != -1)
                                    fecha = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", inicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", inicio) != -1 && pText.IndexOf("ante el Notario", inicio) < pText.IndexOf(".", inicio))
                                    {
                                        fin = pText.IndexOf("ante el Notario", inicio);
                                        fecha = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", inicio) != -1 && pText.IndexOf(",", inicio) < pText.IndexOf(".", inicio))
                                    {
                                        fin = pText.IndexOf(",", inicio);
                                        fecha = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        fin = pText.IndexOf(".", inicio);

                                    fecha = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", inicio) != -1 && pText.IndexOf(", el", inicio) - inicio < 100)
                        {
                            inicio = pText.IndexOf(", el", inicio);
                            inicio += ", el".Length;

                            fin = pText.IndexOf(",", inicio);

                            fecha = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        inicio = pText.IndexOf("escritura otorgada el");
                        if (inicio == -1)
                            inicio = pText.IndexOf("escritura otorgada en");
                        inicio += "escritura otorgada el".Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", inicio) != -1 && pText.IndexOf("el", inicio) > inicio && pText.IndexOf("el", inicio) < pText.IndexOf(", ante", inicio))
                                inicio = pText.IndexOf("el", inicio) + "el".Length;
                            else if (pText.IndexOf("de fecha ", inicio) != -1 && pText.IndexOf("de fecha ", inicio) > inicio || pText.IndexOf("de\nfecha ", inicio) != -1 && pText.IndexOf("de\nfecha ", inicio) > inicio)
                            {
                                if (pText.IndexOf("de fecha ", inicio) != -1)
                                    inicio = pText.IndexOf("de fecha ", inicio) + "de fecha ".Length;
                                else
                                    inicio = pText.IndexOf("de\nfecha ", inicio) + "de\nfecha ".Length;
                            }
                        }

                        fin = pText.IndexOf(",", inicio);
                        if (fin == -1 || (pText.IndexOf("autorizada por", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("autorizada por", inicio, StringComparison.CurrentCultureIgnoreCase) < fin))
                            fin = pText.IndexOf("autorizada por", inicio, StringComparison.CurrentCultureIgnoreCase);
                        else if (fin == -1 || (pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase) < fin))
                            fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf(".", inicio);

                        if (fin == -1 || (pText.IndexOf("de fecha ", inicio) != -1 && fin < pText.IndexOf("de fecha ", inicio)))
                        {
                            inicio = pText.IndexOf("de fecha ", inicio) + "de fecha ".Length;
                            fin = pText.IndexOf(",", inicio);
                        }

                        if (fin == -1 || (pText.IndexOf("ante ", inicio, fin - inicio) != -1 && fin > pText.IndexOf("ante ", inicio, fin - inicio)))
                            fin = pText.IndexOf("ante ", inicio, fin - inicio);

                        fecha = pText.Substring(inicio, fin - inicio);

                        fecha = fecha.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        inicio = pText.IndexOf(" escritura de");
                        inicio += " escritura de".Length;

                        fin = pText.IndexOf(",", inicio);

                        if (fin == -1 || (pText.IndexOf("INSCRITA", inicio) != -1 && fin > pText.IndexOf("INSCRITA", inicio)))
                            fin = pText.IndexOf("INSCRITA", inicio);

                        fecha = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {

                        inicio = pText.IndexOf(" en escritura");
                        inicio += " en escritura".Length;

                        if (pText.IndexOf(" de fecha", inicio) != -1)
                        {
                            inicio = pText.IndexOf(" de fecha", inicio) + " de fecha".Length;
                        }

                        fin = pText.IndexOf(",", inicio);

                        if (fin != -1 && inicio != -1 && fin > inicio)
                            fecha = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("el ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("el ", inicio);
                        inicio += "el ".Length;

                        fin = pText.IndexOf(",", inicio);

                        fecha = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", inicio) != -1)
                    {
                        inicio = pText.IndexOf("fecha", inicio);
                        inicio += "fecha".Length;

                        fin = pText.IndexOf(",", inicio);

                        fecha = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        inicio = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        fin = pText.IndexOf("\n", inicio);

                        fecha = pText.Substring(inicio, fin - inicio);
                        if (fecha.EndsWith("."))
                            fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                        fecha = fecha.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        inicio = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        fin = pText.IndexOf("Participación:", inicio);

                        fecha = pText.Substring(inicio, fin - inicio);
                    }
                }

                if (fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));


                return fecha.Replace("\n", " ").Replace("fecha", "").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fechaInscripcion = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);

                    inicio = pText.IndexOf("Fecha:", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (inicio != -1)
                    {
                        inicio += "Fecha:".Length;

                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            fechaInscripcion = pText.Substring(inicio, fin - inicio);
                        else if (pText.IndexOf("Población", inicio) != -1)
                            fechaInscripcion = pText.Substring(inicio, pText.IndexOf("Población", inicio) - inicio);
                        else
                            fechaInscripcion = pText.Substring(inicio);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    inicio = pText.IndexOf("\nInscripción");

                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha", inicio) != -1)
                            inicio = pText.IndexOf("de fecha", inicio) + "de fecha".Length;
                        else
                            inicio = pText.IndexOf("de", inicio) + "de".Length;
                    }

                    fin = pText.IndexOf("\n", inicio);
                    if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                        fin = pText.IndexOf(".", inicio);

                    fechaInscripcion = arreglarFecha(pText, inicio, fin);

                    if (fechaInscripcion.EndsWith("."))
                        fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.LastIndexOf("."));
                }
                else
                {
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        inicio = pText.IndexOf("- CONSTITUIDA");

                        if (pText.IndexOf("con la fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("con la fecha ", inicio);
                            inicio += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("con fecha ", inicio);
                            inicio += "con fecha ".Length;
                        }

                        fin = pText.IndexOf(".", inicio);

                        string temp = pText.Substring(inicio, fin - inicio);
                        if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }

                        fechaInscripcion = pText.Substring(inicio, fin - inicio).Trim();

                        if (fechaInscripcion.IndexOf("de ") != -1 && fechaInscripcion.IndexOf("de ") < 3)
                            fechaInscripcion = fechaInscripcion.Substring(3);
                    }
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        inicio = pText.IndexOf("Constituída");

                        if (pText.IndexOf("de fecha ", inicio) != -1 || pText.IndexOf("de\nfecha ", inicio) != -1)
                        {
                            if (pText.IndexOf("de fecha ", inicio) != -1)
                                inicio = pText.IndexOf("de fecha ", inicio);
                            else
                                inicio = pText.IndexOf("de\nfecha ", inicio);

                            inicio += "de fecha ".Length;
                        }

                        fin = pText.IndexOf(".", inicio);

                        if (fin == -1 && pText.IndexOf("\n", inicio) != -1)
                            fin = pText.IndexOf("\n", inicio);

                        if (pText.EndsWith("Constituída"))
                            fechaInscripcion = DatoNoHallado;
                        else
                            fechaInscripcion = arreglarFecha(pText, inicio, fin);
                    }
                    else
                    {
                        inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1)
                            inicio = pText.IndexOf("inscripció");

                        if (inicio != -1)
                        {

                            if (pText.IndexOf("fecha", inicio) != -1)
                            {
                                inicio = pText.IndexOf("fecha", inicio);
                                inicio += "fecha ".Length;

                                fin = pText.IndexOf(".", inicio);

                                if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1))
                                    fin = pText.IndexOf(",", inicio);

                                if (fin != -1)
                                {
                                    string temp = pText.Substring(inicio, fin - inicio);
                                    temp = temp.Replace("\n", " ");
                                    if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (!(pText.Length < fin + 1))
                                        {
                                            if (pText.IndexOf("\n", fin) != -1)
                                                fin = pText.IndexOf("\n", fin);
                                            else if (pText.IndexOf(" Folio", fin) != -1)
                                                fin = pText.IndexOf(" Folio", fin);
                                            else
                                                fin = -1;
                                        }

                                        if (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                            fin = pText.IndexOf(",", inicio);
                                    }
                                }

                                if (fin == -1)
                                    fechaInscripcion = pText.Substring(inicio);
                                else
                                    fechaInscripcion = pText.Substring(inicio, fin - inicio);

                                if (fechaInscripcion.IndexOf("al folio") != -1)
                                    fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.IndexOf("al folio"));
                                fechaInscripcion = fechaInscripcion.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", inicio) != -1)
                            {
                                inicio = pText.IndexOf("data", inicio);
                                inicio += "data ".Length;

                                fin = pText.IndexOf(".", inicio);

                                if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1))
                                    fin = pText.IndexOf(",", inicio);

                                if (fin == -1)
                                    fin = pText.IndexOf("\n", inicio);

                                if (fin == -1)
                                    fechaInscripcion = pText.Substring(inicio);
                                else
                                    fechaInscripcion = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("de fecha ", 0, inicio) != -1)
                            {
                                inicio = pText.IndexOf("de fecha ", 0, inicio);
                                inicio += "de fecha ".Length;

                                fin = pText.IndexOf(",", inicio);

                                if (pText.IndexOf("motivada por", inicio) != -1 && pText.IndexOf("motivada por", inicio) < fin)
                                    fin = pText.IndexOf("motivada por", inicio);

                                if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                                    fin = pText.IndexOf(".", inicio);

                                if (fin == -1 || (fin != -1 && pText.IndexOf("autorizada por", inicio) != -1 && pText.IndexOf("autorizada por", inicio) < fin))
                                    fin = pText.IndexOf("autorizada por", inicio);

                                fechaInscripcion = arreglarFecha(pText, inicio, fin).Trim();
                            }
                            else if (pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                (pText.IndexOf("día de hoy", inicio) == -1 || pText.IndexOf("día de hoy", inicio) != pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                inicio = pText.IndexOf("día", inicio);
                                inicio += "dia ".Length;

                                fin = pText.IndexOf(".", inicio);

                                if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1))
                                    fin = pText.IndexOf(",", inicio);

                                if (fin == -1)
                                    fin = pText.IndexOf("\n", inicio);

                                if (fin == -1)
                                    fechaInscripcion = pText.Substring(inicio);
                                else
                                    fechaInscripcion = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("practicada el ", inicio) != -1)
                            {
                                inicio = pText.IndexOf("practicada el ", inicio);
                                inicio += "practicada el ".Length;

                                fin = pText.IndexOf(",", inicio);

                                if (fin == -1 && pText.IndexOf(" en", inicio) != -1)
                                    fin = pText.IndexOf(" en", inicio);

                                fechaInscripcion = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                pText = pText.Replace("\n", " ");

                                inicio = pText.IndexOf("suscrita en ");
                                inicio += "suscrita en ".Length;

                                if (pText.IndexOf(" el ", inicio) != -1)
                                    inicio = pText.IndexOf(" el ", inicio) + " el ".Length;

                                fin = pText.IndexOf(".", inicio);

                                fechaInscripcion = arreglarFecha(pText, inicio, fin);
                            }
                            else
                            {
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int ult = pText.LastIndexOf("fecha");
                                    if (ult < inicio)
                                    {
                                        ult += "fecha".Length;

                                        fin = pText.IndexOf(",", ult);
                                        if (fin == -1)
                                            fin = pText.IndexOf(".", ult);

                                        string temp = pText.Substring(ult, fin - ult);
                                        if (temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (!(pText.Length < fin + 1))
                                                fin = pText.IndexOf("\n", fin);
                                        }
                                        fechaInscripcion = pText.Substring(ult, fin - ult);
                                        if (fechaInscripcion.EndsWith("."))
                                            fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.LastIndexOf("."));
                                    }
                                }
                            }



                        }
                    }
                }

                fechaInscripcion = fechaInscripcion.Replace(".", "");
                return fechaInscripcion.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Reads the maturity date for the first phrasing that matches. "vencimiento alnevexdo",
        /// "vencimiento del préstamo" and any text with "MENSUALES" describe terms, not dates, so
        /// they are cleared.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fecha = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento: El día".Length;

                    fin = pText.IndexOf(".", inicio);

                    fecha = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    inicio = pText.IndexOf("- VENCIMIENTO:");
                    inicio += "- VENCIMIENTO:".Length;
                    fin = pText.IndexOf(".", inicio);

                    fecha = arreglarFecha(pText, inicio, fin).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento:".Length;

                    fin = pText.IndexOf("FORMALIZADA", inicio);

                    fecha = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento final el día".Length;

                    fin = pText.IndexOf(".", inicio);
                    fecha = pText.Substring(inicio, fin - inicio).Trim();
                } else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");

                    inicio = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "fecha de vencimiento del".Length;

                    fin = pText.IndexOf(",", inicio);

                    if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                    {
                        fin = pText.IndexOf(".", inicio);

                        if(fin != -1)
                        {
                            string temp = pText.Substring(inicio, fin - inicio);
                            if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (!(pText.Length < fin + 1))
                                    fin = pText.IndexOf(".", fin + 1);
                            }
                        }
                    }


                    fecha = pText.Substring(inicio, fin - inicio).Trim();
                    fecha = fecha.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento el".Length;

                    fin = pText.IndexOf(".", inicio);
                    fecha = arreglarFecha(pText, inicio, fin).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    inicio = pText.IndexOf("PLAZO:");
                    inicio += "PLAZO:".Length;

                    if (pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && inicio == pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase))
                        inicio = pText.IndexOf(" Hasta el", inicio, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;

                    fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) < fin)
                        inicio = pText.IndexOf(" el ", inicio, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;

                    fecha = arreglarFecha(pText, inicio, fin);
                    fecha = fecha.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "plazo de amortización".Length;

                    fin = pText.IndexOf(",", inicio);

                    if (pText.IndexOf("hasta el día", inicio, fin - inicio) != -1)
                        inicio = pText.IndexOf("hasta el día", inicio, fin - inicio) + "hasta el día".Length;

                    fecha = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencerá día".Length;

                    fin = pText.IndexOf(".", inicio);

                    fecha = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);

                    inicio = pText.IndexOf("termina el", inicio);
                    if (inicio != -1)
                    {

                        inicio += "termina el".Length;

                        fin = pText.IndexOf(",", inicio);

                        fecha = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        inicio = pText.IndexOf("hasta el día");
                        inicio += "hasta el día".Length;

                        fin = pText.IndexOf(".", inicio);
                        int finTemp = pText.IndexOf(",", inicio);

                        if (fin != -1 && (fin < finTemp || finTemp == -1))
                            fecha = pText.Substring(inicio, fin - inicio).Trim();
                        else
                            fecha = pText.Substring(inicio, finTemp - inicio).Trim();

                        fecha = arreglarFecha(pText, inicio, fin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        inicio = pText.IndexOf("finaliza el día");
                        inicio += "finaliza el día".Length;

                        fin = pText.IndexOf(".", inicio);

                        fecha = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        inicio = pText.IndexOf("exceder en ningún caso del día");
                        inicio += "exceder en ningún caso del día".Length;

                        fin = pText.IndexOf(",", inicio);

                        fecha = pText.Substring(inicio, fin - inicio).Trim();
                    }

                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf("en el termini de", inicio);

                    if (inicio != -1)
                    {

                        inicio += "en el termini de".Length;

                        fin = pText.IndexOf(",", inicio);

                        fecha = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else
                {
                    if (Regex.IsMatch(pText, @"vencimiento del pr(e|é)stamo es (el )(\w+(.)){1,6}"))
                    {
                        Match rm = Regex.Match(pText, @"vencimiento del pr(e|é)stamo es (el )(\w+(.)){1,6}");
                        inicio = rm.Value.IndexOf(" el ");
                        if (inicio != -1)
                            inicio += " el ".Length;
                        else
                        {
                            inicio = rm.Value.IndexOf(" es ");
                            inicio += " es ".Length;
                        }

                        fecha = rm.Value.Substring(inicio);
                        fecha = fecha.Replace(".", "");
                    }
                    else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);

                        int inicioDia = pText.IndexOf("día", inicio);
                        int finComa = pText.IndexOf(",", inicio);
                        int finPunto = pText.IndexOf(".", inicio);

                        if (inicioDia != -1 && inicioDia - inicio < 100)
                        {
                            inicio = inicioDia + "día".Length;

                            if (finComa != -1 && finComa < finPunto)
                                fecha = pText.Substring(inicio, finComa - inicio).Trim();
                            else if (finPunto != -1)
                                fecha = pText.Substring(inicio, finPunto - inicio).Trim();
                        }
                        else
                        {
                            if (pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                inicio = pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase);
                                inicio += "el ".Length;

                                fin = pText.IndexOf(",", inicio);

                                if (fin != -1)
                                    fecha = pText.Substring(inicio, fin - inicio);
                            }
                        }
                    }
                    else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                    {
                        Match rm = Regex.Match(pText, @"hasta( |\n)el( |\n)día");

                        inicio = pText.IndexOf(rm.Value);
                        inicio += rm.Value.Length;

                        fin = pText.IndexOf(";", inicio);
                        if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                            fin = pText.IndexOf(".", inicio);

                        fecha = pText.Substring(inicio, fin - inicio);
                    }


                }

                if (fecha == "vencimiento alnevexdo" || fecha == "vencimiento del préstamo")
                    fecha = string.Empty;

                if (fecha.Contains("MENSUALES"))
                    fecha = string.Empty;


                return fecha.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numInscripciuon = "";

                if (Regex.IsMatch(pText, @"inscripci(ó|o)n (\d+|\w)"))
                {
                    Match rm = Regex.Match(pText, @"inscripci(ó|o)n (\d+|\w)");

                    numInscripciuon = rm.Value.Replace("inscripción", "").Replace("inscripcion", "");
                }
                else if (Regex.IsMatch(pText, @"inscripci(ó|o)n/anotaci(ó|o)n (\d+|\w)"))
                {
                    Match rm = Regex.Match(pText, @"inscripci(ó|o)n/anotaci(ó|o)n (\d+|\w)");

                    numInscripciuon = rm.Value.Replace("/", "").Replace("inscripción", "").Replace("anotación", "").Replace("inscripcion", "").Replace("anotacion", "");
                }

                return numInscripciuon;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string fecha = pText.Substring(p1, p2 - p1);
                fecha = fecha.Replace("\n", " ");

                int outValue = -1;
                if (int.TryParse(fecha.Split(' ').Last(), out outValue))
                {

                    if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (!(pText.Length < p2 + 1))
                            p2 = pText.IndexOf(".", p2 + 1);

                        fecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }

                return fecha;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Asientos Pendientes

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientosPendientes = "";        // variable donde se almacena y se retornarán los datos obs.

            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    asientosPendientes = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    int inicio; int fin;
                    if (pText.IndexOf("DOCUMENTOS PENDIENTES") != -1)
                    {
                        inicio = pText.IndexOf("DOCUMENTOS PENDIENTES");
                        inicio += "DOCUMENTOS PENDIENTES".Length;

                        fin = pText.IndexOf("FIN DE LA NOTA SIMPLE", inicio);

                        asientosPendientes = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        inicio = pText.IndexOf("No existe documento presentado en el Libro Diario");

                        fin = pText.IndexOf(".", inicio);

                        asientosPendientes = pText.Substring(inicio, fin - inicio);
                    }
                    else
                    {
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            asientosPendientes = SinAsientosPendientes;
                    }
                }

                if (asientosPendientes.Length == 0)
                    asientosPendientes = DatoNoHallado;

                return asientosPendientes.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion

    }
}
