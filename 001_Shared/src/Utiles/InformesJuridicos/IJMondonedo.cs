using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{

    public class IJMondonedo : UtilesProcesarNotas
    {
        #region Métodos

        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminar Pagina pagina
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerTitularidades(pNota);
            
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            

            return pNota;
        }




        #region Titularidad
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string Bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();

            pNota.Titularidad.Bloque = Bloque.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(Bloque);
            pNota.Titularidad.Fecha = ObtenerFecha(Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(Bloque);

            pNota.Titularidad.Folio = ObtenerFolio(Bloque);

            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
            {
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            }

            pNota.Titularidad.Tomo = ObtenerTomo(Bloque);

            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
            {
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            }


            pNota.Titularidad.Libro = ObtenerLibro(Bloque);

            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
            {
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
            }
        }
        #endregion



        #region Datos de la Finca
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string datosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);


            pNota.DatosFinca.DescripcionFinca = datosFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.Direccion.Length == 0)
            {
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            }


            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.Coeficiente.Length == 0)
            {
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            }



            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);


            #region Idufir
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.Idufir.Length == 0)
            {
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            }
            #endregion




            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
            {
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }

        }
        #endregion



        #region Cargas
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();


                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> bloquesCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas carga;
                foreach (var cargaString in bloquesCargas)
                {
                    carga = new Cargas();

                    carga.Descripcion = cargaString.Replace("\n", " ").Replace("\r", "");

                    #region Análisis General de Cargas

                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);

                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    #endregion


                    #region Fechas
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    #endregion


                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);

                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion


        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }


        #region """""Métodos auxiliares""""
        #region Datos de la Finca
        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcion = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARIDAD(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    descripcion = Regex.Match(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARIDAD(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                return descripcion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }
        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";
            try
            {

                if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccion = Regex.Match(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccion = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                }
                else if (Regex.IsMatch(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(de\s+la\s+|(?!de\s+la\s+))(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|plaza)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccion = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(de\s+la\s+|(?!de\s+la\s+))(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|plaza)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en(\s+la\s+|(?!\s+la\s+))).*?(?=\,\s+(de|que)\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccion = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en(\s+la\s+|(?!\s+la\s+))).*?(?=\,\s+(de|que)\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=municipio\s+de\s+).*?(?=\,\s+(donde|hoy|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccion = Regex.Match(pText, @"(?<=municipio\s+de\s+).*?(?=\,\s+(donde|hoy|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", "");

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
                if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    {
                        superficie = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else
                    {
                        superficie = DatoMultiple;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)(del\s+terreno\s+|(?!del\s+terreno\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)(del\s+terreno\s+|(?!del\s+terreno\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    {
                        superficie = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)(del\s+terreno\s+|(?!del\s+terreno\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else
                    {
                        superficie = DatoMultiple;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    {
                        superficie = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else
                    {
                        superficie = DatoMultiple;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    {
                        superficie = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else
                    {
                        superficie = DatoMultiple;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    {
                        superficie = Regex.Match(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else
                    {
                        superficie = DatoMultiple;
                    }
                }

                superficie = superficie.Replace("\n", " ");
                superficie = superficie.Replace("\r", "");

                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        private string ObtenerNumeroFinca(string pText)
        {
            string numeroFinca = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|IDUFIR)", RegexOptions.Compiled | RegexOptions.Singleline))
                    numeroFinca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|IDUFIR)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                numeroFinca = numeroFinca.Replace("\n", " ");
                numeroFinca = numeroFinca.Replace("\r", "");

                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                MatchCollection coincidencias;
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,}(\s+|)(\:|\.(\-|(?!\-)))).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,}(\s+|)(\:|\.(\-|(?!\-)))).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (coincidencias.Count == 1)
                    {
                        coeficiente = coincidencias[0].Value;
                    }
                    else
                    {
                        coeficiente = DatoMultiple;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=(Cuota|Coeficiente)(\s+|)\:).*?(?<=(por(\s+|)ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Matches(pText, @"(?<=(Cuota|Coeficiente)(\s+|)\:).*?(?<=(por(\s+|)ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (coincidencias.Count == 1)
                    {
                        coeficiente = coincidencias[0].Value;
                    }
                    else
                    {
                        coeficiente = DatoMultiple;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (coincidencias.Count == 1)
                    {
                        coeficiente = coincidencias[0].Value;
                    }
                    else
                    {
                        coeficiente = DatoMultiple;
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (coincidencias.Count == 1)
                    {
                        coeficiente = coincidencias[0].Value;
                    }
                    else
                    {
                        coeficiente = DatoMultiple;
                    }
                }

                coeficiente = coeficiente.Replace("\n", " ");
                coeficiente = coeficiente.Replace("\r", "");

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
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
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
            string idufir = "";
            try
            {

                Match coincidencia = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (coincidencia != null && coincidencia.Value.Length > 0)
                    idufir = coincidencia.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaCatastral = "";
            try
            {
                Match coincidencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (coincidencia != null && coincidencia.Value.Length > 0)
                    referenciaCatastral = coincidencia.Value;
                else
                {
                    coincidencia = Regex.Match(pDatosFinca, @"(?<=((?i)Datos(\s+|)(\n|)(\s+|)ca[td]astrales(\s+|)(\n|)\:(\s+|)))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|\s+y|$)", RegexOptions.Singleline);
                    if (coincidencia != null && coincidencia.Value.Length > 0)
                        referenciaCatastral = coincidencia.Value;
                }

                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Titularidad

        #region Otros Métodos Auxiliares
        #region Titularidad
        private string ObtenerBloqueTitularidades(string pText)
        {
            string titularidad = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)TITULARIDAD(\s+|)\n).*?(?=\n(\s+|)CARGAS(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    titularidad = Regex.Match(pText, @"(?<=\n(\s+|)TITULARIDAD(\s+|)\n).*?(?=\n(\s+|)CARGAS(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();


                titularidad = Regex.Replace(titularidad, "^(\\s+|)TITULARES.*?ALTA(\\s+|)\\n", "", RegexOptions.Compiled | RegexOptions.Singleline).ToString();


                return titularidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ObtenerTitulares(string pText)
        {
            string nombreTitulares = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection nombres = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match nombre in nombres)
                    {
                        string titular = nombre.Value.Replace("\n", " ").Trim();

                        if (titular.EndsWith(","))
                            titular = titular.Substring(0, titular.LastIndexOf(","));

                        if (!nombreTitulares.Contains(titular.Trim()))
                            nombreTitulares += titular.Trim() + "; ";
                    }
                }

                nombreTitulares = nombreTitulares.TrimStart().TrimEnd();

                if (nombreTitulares.EndsWith(";"))
                    nombreTitulares = nombreTitulares.Substring(0, nombreTitulares.LastIndexOf(";"));

                return nombreTitulares.TrimEnd();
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
                if (Regex.IsMatch(pText, @"(?<=((de|en\s+la|con)\s+fecha\s+)|el\s+d[ií]a\s+|inscrit[oa](\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|;|\.(?!\d+)|por|ante|en\s+|al\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection fechas = Regex.Matches(pText, @"(?<=((de|en\s+la|con)\s+fecha\s+)|el\s+d[ií]a\s+|inscrit[oa](\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|;|\.(?!\d+)|por|ante|en\s+|al\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match fecha1 in fechas)
                    {
                        if (!fecha.Contains(fecha1.Value.Trim()))
                            fecha += fecha1.Value.Trim() + " , ";

                    }
                }

                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                return fecha.TrimStart().TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerNotario(string pText)
        {
            string nombreNotario = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(el|la|su|el\/la)(\s+notari[oa]\s+|\s+notari[oa]\/[oa]\s+|(?=\s+Juzgado\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|inscripci[oó]n(\s+|)\:|\s+con|\.(\s+|)(\n|)(\s+|)\-(\s+|)Inscrip|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection nombres = Regex.Matches(pText, @"(?<=(ante|por)\s+(el|la|su|el\/la)(\s+notari[oa]\s+|\s+notari[oa]\/[oa]\s+|(?=\s+Juzgado\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|inscripci[oó]n(\s+|)\:|\s+con|\.(\s+|)(\n|)(\s+|)\-(\s+|)Inscrip|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match nombre in nombres)
                    {
                        if (!nombreNotario.Contains(nombre.Value.Trim()))
                            nombreNotario += nombre.Value.Trim() + "; ";
                    }

                }

                nombreNotario = nombreNotario.TrimStart().TrimEnd();

                if (nombreNotario.EndsWith(";"))
                    nombreNotario = nombreNotario.Substring(0, nombreNotario.LastIndexOf(";"));

                return nombreNotario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";

            }
        }
        private string ObtenerTitulo(string pText)
        {
            string tipoTitulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=T[ÍI]TULO(\s+|)\:(\s+|)Adquirida\s+por).*?(?=en\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {

                    MatchCollection titulos = Regex.Matches(pText, @"(?<=T[ÍI]TULO(\s+|)\:(\s+|)Adquirida\s+por).*?(?=en\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match titulo in titulos)
                    {
                        string tipo = titulo.Value.Replace("\n", " ").Trim();
                        if (!tipoTitulo.Contains(tipo.Trim() + " , "))
                            tipoTitulo += tipo.Trim() + " , ";
                    }


                }

                if (tipoTitulo.IndexOf(" , ") != -1)
                    tipoTitulo = tipoTitulo.Substring(0, tipoTitulo.Length - " , ".Length);

                tipoTitulo = tipoTitulo.Replace("\n", " ");
                tipoTitulo = tipoTitulo.Replace("\r", "");

                return tipoTitulo.TrimStart().TrimEnd();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        private string ObtenerFolio(string pText)
        {
            string nombreFolio = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nombreFolio = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                return nombreFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";

            }
        }
        private string ObtenerTomo(string pText)
        {
            string nombreTomo = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nombreTomo = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                return nombreTomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";

            }
        }
        private string ObtenerLibro(string pText)
        {
            string nombreLibro = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nombreLibro = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                return nombreLibro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion
        #endregion

        #endregion

        #region Cargas
        #region Métodos Principales de Cargas


        private string ObtenerBloqueCargas(string pText)
        {
            string cargas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)CARGAS(\s+|)\n).*?(?=\n(\s+|)(Documentos\s+relativos|ADVERTENCIAS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cargas = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS(\s+|)\n).*?(?=\n(\s+|)(Documentos\s+relativos|ADVERTENCIAS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return cargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> cargas = new List<string>();

                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    pText = Regex.Replace(pText, @"(^|)(\n|)(\s+|)Por\s+procedencia\s+finca\s+([0-9.]){1,}\:", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    pText = Regex.Replace(pText, "\\n(\\s+|)Adem[aá]s(\\s+|)\\:", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                    pText = Regex.Replace(pText, "POR\\s+SU\\s+PROCEDENCIA(\\s+|)\\:(\\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}\\:(\\s+|)\\n", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    MatchCollection posibleCargas = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+|\n\s+\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Gravada|Se\s+encuentra\s+gravada\s+con\s+|Expedida|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|((?!T[íi]tulo(\s+|)(\n|)(\s+|))(SUBROGADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N))|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|Esta\s+finca\s+queda\s+afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|LEY\s+DE\s+SUELO).*?(?=((\n|\n\s+|\n\-\s+|\n\s+\-\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Se\s+encuentra\s+gravada\s+con\s+|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|((?!T[íi]tulo(\s+|)(\n|)(\s+|))(SUBROGADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N))|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|Esta\s+finca\s+queda\s+afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n)|LEY\s+DE\s+SUELO|(\,|)(\s+|)Fecha\s+de\s+Documento\s+[0-9]{1,2}\/[0-9]{1,2}\/[0-9.]{1,5}\n|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match coincidencia in posibleCargas)
                    {

                        string carga = coincidencia.Value.TrimStart().TrimEnd();
                        carga = Regex.Replace(carga, @"(?<=.*)(POR\s+SU\s+PROCEDENCIA.*?$)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                        if (carga.Length > 0)
                            cargas.Add(carga.Trim());
                    }
                }
                return cargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool hipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
            {
                hipoteca = true;
            }
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
            {
                hipoteca = true;
            }
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
            {
                hipoteca = true;
            }
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
            {
                hipoteca = true;
            }
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
            {
                hipoteca = true;
            }
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
            {
                hipoteca = true;
            }

            return hipoteca;

        }
        #endregion

        #region Métodos Auxiliares de Cargas

        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=^(Una\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = Regex.Match(pText, @"(?<=^(Una\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                if (titulo.Length == 0)
                {
                    titulo = DefinicionTitulos.Cast<string>().Where(titulo1 => pText.ToUpper().Contains(titulo1.ToUpper())).Select(tituloEncontrado => tituloEncontrado.ToUpper()).FirstOrDefault();
                }

                if (titulo == null)
                    titulo = String.Empty;

                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string nombreNotario = "";
            try
            {

                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(el\/la|su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{3,90}(\,|(?!\,))\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{3,90}))(Don/ña|Don|Doña|D\.|D\/Dña\.|(?!Don/ña|Don|Doña|D\.|D\/Dña\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|\s+el\s+d[ií]a|\s+al\s+establecer|con\s+n[uú]mero)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nombreNotario = Regex.Match(pText, @"(?<=(ante|por)\s+(el\/la|su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{3,90}(\,|(?!\,))\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{3,90}))(Don/ña|Don|Doña|D\.|D\/Dña\.|(?!Don/ña|Don|Doña|D\.|D\/Dña\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|\s+el\s+d[ií]a|\s+al\s+establecer|con\s+n[uú]mero)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Notario\s+(Don/ña|Don|Doña|D\.|D\/Dña\.|(?!Don/ña|Don|Doña|D\.|D\/Dña\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|\s+el\s+d[ií]a|\s+al\s+establecer|con\s+n[uú]mero)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nombreNotario = Regex.Match(pText, @"(?<=Notario\s+(Don/ña|Don|Doña|D\.|D\/Dña\.|(?!Don/ña|Don|Doña|D\.|D\/Dña\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|\s+el\s+d[ií]a|\s+al\s+establecer|con\s+n[uú]mero)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return nombreNotario.TrimEnd().TrimStart();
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
                if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|responsabilidad|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))(un\s+principal\s+de|(?!un\s+principal\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    capital = Regex.Match(pText, @"(?<=(pr[eé]stamo|responder|responsabilidad|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))(un\s+principal\s+de|(?!un\s+principal\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=importe\s+(global\s+|(?!global\s+))de\s+|respondiendo\s+(a\s+|(?!a\s+))esta\s+finca).*?(?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    capital = Regex.Match(pText, @"(?<=importe\s+(global\s+|(?!global\s+))de\s+|respondiendo\s+(a\s+|(?!a\s+))esta\s+finca).*?(?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;



                if (Regex.IsMatch(capital, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€|\#)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    capital = Regex.Match(capital, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€|\#)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return capital.Trim();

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
                if (Regex.IsMatch(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    costas = Regex.Match(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=por\s+(costas|gastos).*?de).*?(?<=(céntimos|euros(?<!\s+céntimo)|€))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    costas = Regex.Match(pText, @"(?<=por\s+(costas|gastos).*?de).*?(?<=(céntimos|euros(?<!\s+céntimo)|€))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=((costas\s+y\s+gastos|costas|gastos))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,40}\s+(de|por)).*?(?=\,(?!\d+)|;|\.(?!\d+)|\s+al|\s+y\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    costas = Regex.Match(pText, @"(?<=((costas\s+y\s+gastos|costas|gastos))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,40}\s+(de|por)).*?(?=\,(?!\d+)|;|\.(?!\d+)|\s+al|\s+y\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=y\s+(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    costas = Regex.Match(pText, @"(?<=y\s+(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;




                if (Regex.IsMatch(costas, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€|\#)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    costas = Regex.Match(costas, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€|\#)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                costas = costas.Trim();
                if (costas.EndsWith(","))
                    costas = costas.Remove(costas.LastIndexOf(","));

                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";

            }
        }
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))

                    banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                banco = banco.Replace('"', ' ');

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
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=el\s+d[ií]a\s+)[0-9]{1,2}\/[0-9]{1,2}\/[0-9.]{1,5}(?=(\.|\,|\;)(\s+|)Constitu[ií]da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=el\s+d[ií]a\s+)[0-9]{1,2}\/[0-9]{1,2}\/[0-9.]{1,5}(?=(\.|\,|\;)(\s+|)Constitu[ií]da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";

            }
        }
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\s+de\s+la\s+finca|(?!\s+de\s+la\s+finca))(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\s+de\s+la\s+finca|(?!\s+de\s+la\s+finca))(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=nota\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=nota\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(n[uú]mero\s+[0-9]|letra\s+[A-Z])\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]|declara))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=(n[uú]mero\s+[0-9]|letra\s+[A-Z])\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]|declara))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";

            }
        }
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+(mismo|pr[eé]stamo)\s+|)((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|)(del\s+|el|la\s+del)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fecha = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+(mismo|pr[eé]stamo)\s+|)((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|)(del\s+|el|la\s+del)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";

            }
        }
        private string ObtenerNumInscripcion(string pText)
        {
            string numInscripcion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    numInscripcion = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;


                return numInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";

            }
        }

        #endregion
        #endregion

        #region Asientos pendientes Diario

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientosPendientes = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    asientosPendientes = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=Documentos\s+(relativos\s+a\s+la\s+finca\s+presentados\s+y\s+|(?!relativos\s+a\s+la\s+finca\s+presentados\s+y\s+))pendientes\s+de\s+despacho(\s+|).*?nota(\s+|)\:).*?(?=ADVERTENCIAS|NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    asientosPendientes = Regex.Match(pText, @"(?<=Documentos\s+(relativos\s+a\s+la\s+finca\s+presentados\s+y\s+|(?!relativos\s+a\s+la\s+finca\s+presentados\s+y\s+))pendientes\s+de\s+despacho(\s+|).*?nota(\s+|)\:).*?(?=ADVERTENCIAS|NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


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
        #endregion

        #endregion



    }

}
