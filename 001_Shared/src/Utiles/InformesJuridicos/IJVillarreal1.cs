using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJVillarreal1 : UtilesProcesarNotas
    {

        /// <summary>
        /// Lógica que procesa la nota Informativa de Villarreal1
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);

        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string pText = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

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
            else
            {
                if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                }
                else
                {
                    List<string> listaCargas = SepararBloqueCargas(bloqueCargas);
                    foreach (string cargaTmp in listaCargas)
                    {
                        pNota.Cargas.Add(new Cargas()
                        {
                            Hipoteca = CargaEsHipoteca(cargaTmp),
                            Titulo = ObtenerTituloCarga(cargaTmp),
                            Notario = ObtenerNotarioCarga(cargaTmp, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(cargaTmp),
                            FechaEscritura = ObtenerFechaEscrituraCarga(cargaTmp),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(cargaTmp),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(cargaTmp),
                            Descripcion = cargaTmp.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(cargaTmp),
                            Costas = ObtenerCostasCarga(cargaTmp),
                            NumeroInscripcion = ObtenerNumInscripcion(cargaTmp)
                        });
                    }
                }
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Obtiene el NumeroFinca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerNumeroFinca(string pText)
        {
            string numFincaTmp = "";
            try

            {
                int num, num2;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    num = pText.IndexOf("Finca Nº ");
                    num += "Finca Nº ".Length;
                    num2 = pText.IndexOf(" ", num);
                    numFincaTmp = pText.Substring(num, num2 - num).Trim();
                }
                else
                {
                    if (pText.IndexOf("Nº:") != -1)
                    {
                        num = pText.IndexOf("Nº:");
                        num += "Nº:".Length;
                        num2 = pText.IndexOf("\n", num);
                        numFincaTmp = pText.Substring(num, num2 - num).Trim();
                        if (numFincaTmp.Length > 6 && !numFincaTmp.EndsWith("BIS"))
                        {
                            if (numFincaTmp.IndexOf("IDUFIR") != -1)
                                numFincaTmp = numFincaTmp.Substring(0, numFincaTmp.IndexOf("IDUFIR"));
                            else if (numFincaTmp.IndexOf("de la sección") != -1)
                                numFincaTmp = numFincaTmp.Substring(0, numFincaTmp.IndexOf("de la sección"));
                            else if (numFincaTmp.IndexOf(".") != -1)
                                numFincaTmp = numFincaTmp.Substring(0, numFincaTmp.IndexOf("."));
                            else if (numFincaTmp.IndexOf("\n") != -1)
                                numFincaTmp = numFincaTmp.Substring(0, numFincaTmp.IndexOf("\n"));
                        }
                        if (numFincaTmp.Length > LongitudMaximaNumFinca)
                        {
                            num2 = numFincaTmp.IndexOf(" ");
                            if (num2 != -1)
                                numFincaTmp = numFincaTmp.Substring(0, num2);
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Finca:") != -1)
                        {
                            num = pText.IndexOf("Finca: ");
                            num += "Finca: ".Length;
                            num2 = pText.IndexOf(" ", num);
                            long num3;
                            if (!long.TryParse(pText.Substring(num, num2 - num), out num3))
                            {
                                num2 = 0;
                                if (pText.IndexOf("\n", num) != -1)
                                {
                                    num2 = pText.IndexOf("\n", num);
                                }
                            }
                            if (num2 != 0)
                                numFincaTmp = pText.Substring(num, num2 - num);
                        }
                        else
                        {
                            if (pText.IndexOf("Finca :") != -1)
                            {
                                num = pText.IndexOf("Finca :");
                                num += "Finca :".Length;
                                num2 = pText.IndexOf("\n", num);
                                if (num2 != -1 && pText.IndexOf(" de", num, num2 - num) != -1)
                                    num2 = pText.IndexOf(" de", num, num2 - num);
                                numFincaTmp = pText.Substring(num, num2 - num);
                            }
                        }
                    }
                }
                return numFincaTmp.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }

        }

        /// <summary>
        /// Obtiene la DireccionFinca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerDireccionFinca(string pText)
        {
            string direccionFincaTmp = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                {
                    num = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    num += "Localización:".Length;
                    num2 = pText.IndexOf("Ref.Catastral:", num);
                    if (pText.IndexOf("NºOrden:") != -1 && num2 > pText.IndexOf("NºOrden:", num))
                        num2 = pText.IndexOf("NºOrden:", num);
                    direccionFincaTmp = pText.Substring(num, num2 - num);
                }
                else
                {
                    if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        num = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        num2 = -1;
                        int num3 = -1;
                        int num4 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        int num5;
                        if (num4 != -1 && (num4 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            num2 = pText.IndexOf(",", num4);
                            num3 = pText.IndexOf(".", num4);
                            // SI HAY UN NUMERO DE CALLE
                            if (pText.IndexOf(", números", num4) != -1 && num2 == pText.IndexOf(", números", num4))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", num4) + ", números".Length) != -1)
                                {
                                    num2 = pText.IndexOf("y", pText.IndexOf(", números", num4) + ", números".Length);
                                    if (pText.IndexOf(",", num2) != -1)
                                        num2 = pText.IndexOf(",", num2);
                                }
                            }
                            if (pText.IndexOf(", número", num4) != -1 && num2 == pText.IndexOf(", número", num4))
                                num2 = pText.IndexOf(",", pText.IndexOf(", número", num4) + ", número".Length);
                        }
                        else
                        {
                            num4 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (num4 != -1 && (num4 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                num2 = pText.IndexOf(",", num4);
                                num3 = pText.IndexOf(".", num4);
                            }
                            else
                            {
                                num4 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (num4 != -1)
                                {
                                    num2 = pText.IndexOf(",", num4);
                                    num3 = pText.IndexOf(".", num4);
                                }
                                else
                                {
                                    num4 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (num4 > num && num4 != -1)
                                    {
                                        num2 = pText.IndexOf(",", num4);
                                        num3 = pText.IndexOf(".", num4);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num4 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                            if (num4 != -1)
                                            {
                                                num2 = pText.IndexOf(",", num4);
                                                num3 = pText.IndexOf(".", num4);
                                                // SI HAY UN NUMERO DE CALLE
                                                if (pText.IndexOf(", número", num4) != -1 && num2 == pText.IndexOf(", número", num4))
                                                    num2 = pText.IndexOf(",", pText.IndexOf(", número", num4) + ", número".Length);
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                num4 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                                if (num4 != -1)
                                                {
                                                    
                                                    if (pText.IndexOf("Planta", num4, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        num2 = pText.IndexOf("Planta", num4, StringComparison.CurrentCultureIgnoreCase);
                                                        if(pText.IndexOf("Puerta", num4, StringComparison.CurrentCultureIgnoreCase) != -1 && num2 != -1 && pText.IndexOf("Puerta", num4, StringComparison.CurrentCultureIgnoreCase) > num2)
                                                        {
                                                            num2 = pText.IndexOf("Puerta", num4, StringComparison.CurrentCultureIgnoreCase);
                                                            if (pText.IndexOf("\n", num2) != -1)
                                                                num2 = pText.IndexOf("\n", num2);
                                                        }
                                                    }
                                                    else
                                                        num2 = pText.IndexOf("\n", num4, StringComparison.CurrentCultureIgnoreCase);
                                                }
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    num4 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                                    if (num4 != -1)
                                                        num2 = pText.IndexOf(".", num4, StringComparison.CurrentCultureIgnoreCase);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (num4 == -1)
                            num2 = pText.IndexOf(".", num);
                        else if (num4 < num)
                            num = num4;
                        
                        if (num3 < num2 && num3 != -1)
                            direccionFincaTmp = pText.Substring(num, num3 - num).Replace("\r\n", " ");
                        else
                        {
                            if (num2 != -1)
                                direccionFincaTmp = pText.Substring(num, num2 - num).Replace("\r\n", " ");
                            else
                                direccionFincaTmp = DatoNoHallado;
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                            num2 = pText.IndexOf(".", num);
                            int num3 = pText.IndexOf(",", num);
                            if (num2 == -1 && pText.IndexOf("número ", num) != -1)
                            {
                                num2 = pText.IndexOf("número ", num);
                                if (pText.IndexOf(" ", num2 + "número ".Length) != -1)
                                    num2 = pText.IndexOf(" ", num2 + "número ".Length);
                            }
                            if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == num3)
                                num3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                            if (num3 < num2 && num3 != -1)
                                direccionFincaTmp = pText.Substring(num, num3 - num).Replace("\r\n", " ");
                            else
                            {
                                if (pText.Substring(num, num2 - num).Contains("\n"))
                                    num2 = pText.IndexOf("\n", num);
                                direccionFincaTmp = pText.Substring(num, num2 - num);
                                if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                    direccionFincaTmp = "";
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("Vía Pública:") != -1)
                            {
                                num = pText.IndexOf("Vía Pública:");
                                num += "Vía Pública:".Length;
                                num2 = pText.IndexOf("\n", num);
                                direccionFincaTmp = pText.Substring(num, num2 - num).Trim();
                            }
                            else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                                num2 = pText.IndexOf(",", num);
                                if (pText.Substring(num, num2 - num).Contains("\n"))
                                    num2 = pText.IndexOf("\n", num);
                                direccionFincaTmp = pText.Substring(num, num2 - num).Trim();
                            }
                            else if (pText.IndexOf("acceso por el ") != -1)
                            {
                                num = pText.IndexOf("acceso por el ");
                                num += "acesso por el ".Length;
                                num2 = pText.IndexOf(",", num);
                                direccionFincaTmp = pText.Substring(num, num2 - num).Replace("\r\n", " ");
                            }
                            else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                                num2 = pText.IndexOf(".", num);
                                int num3 = pText.IndexOf(",", num);
                                if (num2 != -1 && num2 < num3)
                                    direccionFincaTmp = pText.Substring(num, num2 - num).Replace("\r\n", " ");
                                else
                                    direccionFincaTmp = pText.Substring(num, num3 - num).Replace("\r\n", " ");
                            }
                            else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                                num2 = pText.IndexOf(".", num);
                                int num3 = pText.IndexOf(",", num);
                                if (num2 != -1 && num2 < num3)
                                    direccionFincaTmp = pText.Substring(num, num2 - num).Replace("\r\n", " ");
                                else
                                    direccionFincaTmp = pText.Substring(num, num3 - num).Replace("\r\n", " ");
                            }
                        }
                    }
                }
                direccionFincaTmp = direccionFincaTmp.Replace("\r\n", " "); ;
                direccionFincaTmp = direccionFincaTmp.Replace("\n", " ");
                direccionFincaTmp = direccionFincaTmp.Replace("\r", " ");
                return direccionFincaTmp.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Obtiene la SuperficieConstruida
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerSuperficieConstruida(string pText)
        {
            string superfTmp = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int num, num2;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    num = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (num == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        num += "superficie construida de".Length;
                        num2 = pText.IndexOf("cuadrados", num, StringComparison.CurrentCultureIgnoreCase);
                        num2 += "cuadrados".Length;
                        superfTmp = pText.Substring(num, num2 - num);
                    }
                    else
                        superfTmp = DatoMultiple;
                }
                else
                {
                    if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        num = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                        num += "superfície ".Length;
                        num2 = pText.IndexOf("cuadrados", num, StringComparison.CurrentCultureIgnoreCase);
                        if (num2 == -1)
                        {
                            num2 = pText.IndexOf("quadrats", num, StringComparison.CurrentCultureIgnoreCase);
                            num2 += "quadrats".Length;
                        }
                        else
                            num2 += "cuadrados".Length;
                        superfTmp = pText.Substring(num, num2 - num);
                    }
                    else
                    {
                        if (pText.IndexOf("Superficies: Construida:") != -1)
                        {
                            num = pText.IndexOf("Superficies: Construida:");
                            num += "Superficies: Construida:".Length;
                            num2 = pText.IndexOf("cuadrados", num);
                            superfTmp = pText.Substring(num, num2 - num).Trim();
                        }
                        else
                        {
                            if (pText.IndexOf("Construída:") != -1)
                            {
                                num = pText.IndexOf("Construída:");
                                num += "Construída:".Length;
                                num2 = pText.IndexOf("cuadrados", num);
                                superfTmp = pText.Substring(num, num2 - num).Trim();
                            }
                            else
                            {
                                if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                                {
                                    num = pText.IndexOf("EXTENSION:");
                                    num += "EXTENSION:".Length;
                                    num2 = pText.IndexOf(" de superficie útil");
                                    if(num2 > num)
                                        superfTmp = pText.Substring(num, num2 - num);
                                }
                                else
                                {
                                    if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        num = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                                        num += "SUPERFICIE CONSTRUIDA:".Length;
                                        num2 = pText.IndexOf("m²");
                                        if (num2 == -1 && pText.IndexOf("cuadrados", num) != -1)
                                            num2 = pText.IndexOf("cuadrados", num);
                                        if(num2 > num)
                                            superfTmp = pText.Substring(num, num2 - num);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("construida") != -1)
                                        {
                                            num = pText.IndexOf("construida");
                                            num += "construida".Length;
                                            num2 = pText.IndexOf("cuadrados", num);
                                            if (num2 != -1)
                                                num2 += "cuadrados".Length;
                                            if (pText.IndexOf("de ", num) != -1 && pText.IndexOf("de ", num) < num2)
                                                num = pText.IndexOf("de ", num) + "de".Length;
                                            superfTmp = pText.Substring(num, num2 - num).Trim();
                                            if (superfTmp.IndexOf(",") == 0)
                                                superfTmp = superfTmp.Substring(1);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                num = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                                                num += "edificada:".Length;
                                                num2 = pText.IndexOf("TITULARIDAD");
                                                if(num2 > num)
                                                    superfTmp = pText.Substring(num, num2 - num);
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    num = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                                                    if (num == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        num += "superficie ".Length;
                                                        num2 = 0;
                                                        if (pText.ToUpper().IndexOf("CUADRADOS", num) != -1)
                                                        {
                                                            num2 = pText.ToUpper().IndexOf("CUADRADOS", num);

                                                            if (pText.IndexOf(".", num) < num2)
                                                                num2 = pText.IndexOf(".", num);

                                                            if (pText.IndexOf("de ", num) != -1 && pText.IndexOf("de ", num) < num2)
                                                                num = pText.IndexOf("de ", num) + "de ".Length;
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("m²", num) != -1)
                                                                num2 = pText.IndexOf("m²", num);
                                                            else
                                                            {
                                                                if (pText.IndexOf("m2", num) != -1)
                                                                    num2 = pText.IndexOf("m2", num);
                                                                else
                                                                {
                                                                    if (pText.IndexOf(",", num) != -1)
                                                                        num2 = pText.IndexOf(",", num);
                                                                }
                                                            }
                                                        }
                                                        if (num2 != 0)
                                                            superfTmp = pText.Substring(num, num2 - num);
                                                        if (superfTmp.Contains(";"))
                                                            superfTmp = superfTmp.Substring(0, superfTmp.IndexOf(";"));
                                                    }
                                                    else
                                                        superfTmp = DatoMultiple;
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("EXTENSION:") != -1)
                                                    {
                                                        num = pText.IndexOf("EXTENSION:");
                                                        num += "EXTENSION:".Length;
                                                        num2 = pText.IndexOf("cuadrados", num);
                                                        superfTmp = pText.Substring(num, num2 - num).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            num = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                                                            num += " mide ".Length;
                                                            num2 = pText.IndexOf("cuadrados", num);
                                                            if (num2 != -1)
                                                                num2 += "cuadrados".Length;
                                                            superfTmp = pText.Substring(num, num2 - num).Trim();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                superfTmp = superfTmp.Replace("\n", " ");
                if (superfTmp.StartsWith("aproximada "))
                    superfTmp = superfTmp.Replace("aproximada ", string.Empty);
                if (superfTmp.StartsWith("de "))
                    superfTmp = superfTmp.Replace("de ", string.Empty);
                superfTmp = superfTmp.Replace("útil:", "");
                superfTmp = superfTmp.Replace(":", "");
                return superfTmp.TrimEnd().TrimStart();

            }
            catch (Exception  ex)
            {
                return "Error al obtener la superficie de la finca";
            }
        }


        /// <summary>
        /// Obtiene la Descripcion de Finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerDescripcionFinca(string pText)
        {
            string desFinca = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    int num = pText.IndexOf("\nDESCRIPCION\n");
                    if (num == -1)
                        num = pText.IndexOf("\nDESCRIPCIÓN\n");
                    
                    num += "\nDESCRIPCION\n".Length;
                    int num2 = pText.IndexOf("\nTITULARIDAD\n", num);
                    desFinca = pText.Substring(num, num2 - num).Trim();
                }
                desFinca = desFinca.Replace("\n", " ");
                desFinca = desFinca.Replace("\r", " ");
                desFinca = desFinca.TrimEnd().TrimStart();

                return desFinca;
            }
            catch (Exception ex)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Obtiene el Coeficiente
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerCoeficienteFinca(string pText)
        {
            string coefFinca = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    num = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    num += "Coeficiente:".Length;
                    num2 = pText.IndexOf(".", num);
                    coefFinca = pText.Substring(num, num2 - num).Trim();
                    if (coefFinca.Contains("OBSERVACIONES"))
                        coefFinca = coefFinca.Substring(0, coefFinca.IndexOf("OBSERVACIONES"));
                }
                else
                {
                    if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        num = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                        num += "General:".Length;
                        num2 = pText.IndexOf(".", num);
                        coefFinca = pText.Substring(num, num2 - num).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                            num += "Total cuota de participación".Length;
                            if(pText.IndexOf(":", num) != -1)
                                num = pText.IndexOf(":", num) + 1;
                            num2 = pText.IndexOf(".", num);
                            if (num2 > num)
                                coefFinca = pText.Substring(num, num2 - num);
                        }
                        else
                        {
                            if (pText.IndexOf("Cuota de Participación:") != -1)
                            {
                                num = pText.IndexOf("Cuota de Participación:");
                                num += "Cuota de Participación:".Length;
                                num2 = pText.IndexOf(".", num);
                                if (num2 > num)
                                    coefFinca = pText.Substring(num, num2 - num);
                            }
                            else
                            {
                                if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    num = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                                    num += "cuota de ".Length;
                                    if (pText.IndexOf("participación", num, StringComparison.CurrentCultureIgnoreCase)  != -1 && pText.IndexOf("participación", num, StringComparison.CurrentCultureIgnoreCase) == num)
                                        num = pText.IndexOf("participación", num, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                                    num2 = pText.IndexOf(".", num);
                                    coefFinca = pText.Substring(num, num2 - num).Trim();
                                    if(coefFinca.IndexOf("del ") != -1)
                                    {
                                        num = coefFinca.LastIndexOf("del ");
                                        num += "del ".Length;
                                        coefFinca = coefFinca.Substring(num);
                                    }
                                    else
                                    {
                                        if (coefFinca.LastIndexOf("de ") != -1 && coefFinca.LastIndexOf("de otro ") == -1)
                                        {
                                            num = coefFinca.LastIndexOf("de ");
                                            num += "de ".Length;
                                            coefFinca = coefFinca.Substring(num);
                                        }
                                    }
                                }
                                else
                                {
                                    if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        num = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                                        num += "Cuota:".Length;
                                        int num3 = pText.IndexOf(".", num);
                                        int num4 = pText.IndexOf("\n", num);
                                        if (num3 != -1 && (num3 < num4 || num4 == -1 || num4 - num < 15))
                                        {
                                            coefFinca = pText.Substring(num, num3 - num).Trim();
                                        }
                                        else
                                        {
                                            if (num4 != -1)
                                            {
                                                coefFinca = pText.Substring(num, num4 - num).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf(",", num) != -1)
                                                {
                                                    if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", num) < pText.IndexOf("por ciento"))
                                                        coefFinca = pText.Substring(num, pText.IndexOf("por ciento", num) - num).Trim();
                                                    else
                                                        coefFinca = pText.Substring(num, pText.IndexOf(",", num) - num).Trim();
                                                }
                                            }
                                        }
                                        if (coefFinca.IndexOf("por ciento") != -1)
                                            coefFinca = coefFinca.Substring(0, coefFinca.IndexOf("por ciento") + "por ciento".Length);
                                        if (coefFinca.EndsWith(" por")) coefFinca += " ciento.";
                                        if (coefFinca.IndexOf(" Nro") != -1)
                                            coefFinca = coefFinca.Substring(0, coefFinca.IndexOf(" Nro"));
                                        if (coefFinca.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            coefFinca = coefFinca.Remove(coefFinca.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));

                                    }
                                    else
                                    {
                                        if (pText.IndexOf("cuota del ") != -1)
                                        {
                                            num = pText.IndexOf("cuota del ");
                                            num += "cuota del ".Length;
                                            num2 = pText.IndexOf(".", num);
                                            coefFinca = pText.Substring(num, num2 - num).Trim();
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("COEFICIENTES:") != -1)
                                            {
                                                num = pText.IndexOf("COEFICIENTES:");
                                                num += "COEFICIENTES:".Length;
                                                coefFinca = pText.Substring(num).Replace("\n", " ").Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                                                {
                                                    num = pText.IndexOf("COEFICIENTE GENERAL:");
                                                    num += "COEFICIENTE GENERAL:".Length;
                                                    num2 = pText.IndexOf(".", num);
                                                    coefFinca = pText.Substring(num, num2 - num).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("CUOTA GENERAL:") != -1)
                                                    {
                                                        num = pText.IndexOf("CUOTA GENERAL:");
                                                        num += "CUOTA GENERAL:".Length;
                                                        num2 = pText.IndexOf(".", num);
                                                        coefFinca = pText.Substring(num, num2 - num).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("CUOTA GENERAL de") != -1)
                                                        {
                                                            num = pText.IndexOf("CUOTA GENERAL de");
                                                            num += "CUOTA GENERAL de".Length;
                                                            num2 = pText.IndexOf(".", num);
                                                            coefFinca = pText.Substring(num, num2 - num).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                                                            {
                                                                num = pText.IndexOf("COEFICIENTE GENERAL");
                                                                num2 = pText.IndexOf(".", num);
                                                                coefFinca = pText.Substring(num, num2 - num);
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("CUOTAS: General: ") != -1)
                                                                {
                                                                    num = pText.IndexOf("CUOTAS: General: ");
                                                                    num += "CUOTAS: General: ".Length;
                                                                    num2 = pText.IndexOf(".", num);
                                                                    coefFinca = pText.Substring(num, num2 - num);
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("QUOTES: General: ") != -1)
                                                                    {
                                                                        num = pText.IndexOf("QUOTES: General: ");
                                                                        num += "QUOTES: General: ".Length;
                                                                        num2 = pText.IndexOf(".", num);
                                                                        coefFinca = pText.Substring(num, num2 - num);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (pText.IndexOf("Cuota ") != -1)
                                                                        {
                                                                            num = pText.IndexOf("Cuota ");
                                                                            num += "Cuota ".Length;
                                                                            num2 = pText.IndexOf(".", num);
                                                                            coefFinca = pText.Substring(num, num2 - num);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                            {
                                                                                num = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                                                                                num += "CUOTAS:".Length;
                                                                                num2 = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                                                                                if (num2 != -1)
                                                                                    num2 += "POR CIENTO.".Length;
                                                                                else if (num2 == -1 && pText.IndexOf(".", num) != -1)
                                                                                    num2 = pText.IndexOf(".", num);
                                                                                coefFinca = pText.Substring(num, num2 - num).Trim();
                                                                            }
                                                                            else
                                                                            {
                                                                                if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                                                                                {
                                                                                    num = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                                                                                    num += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                                                                                    num2 = pText.IndexOf(".", num);
                                                                                    if (num2 - num < 4)
                                                                                        num2 = pText.IndexOf(".", num2 + 1);
                                                                                    coefFinca = pText.Substring(num, num2 - num);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                                                                                    {
                                                                                        num = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                                                                                        num += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                                                                                        num2 = pText.IndexOf(".", num);
                                                                                        coefFinca = pText.Substring(num, num2 - num);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (coefFinca.IndexOf("por ciento",StringComparison.CurrentCultureIgnoreCase) != -1 && coefFinca.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coefFinca.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coefFinca = DatoMultiple;
                else
                {
                    if (coefFinca.IndexOf("%") != -1 && coefFinca.IndexOf("%") != coefFinca.LastIndexOf("%"))
                        coefFinca = DatoMultiple;
                }
                coefFinca = coefFinca.Replace("\r\n", " ");
                coefFinca = coefFinca.Replace("\r", " ");
                coefFinca = coefFinca.Replace("\n", " ");
                return coefFinca.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Obtiene la SECCION
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerSeccion(string pText)
        {
            string seccionTmp = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("SECC.") != -1)
                {
                    num = pText.IndexOf("SECC.");
                    num += "SECC.".Length;
                    num2 = pText.IndexOf(" ", num);
                    seccionTmp = pText.Substring(num, num2 - num);
                }
                else
                {
                    if (pText.IndexOf("ª Sección ") != -1)
                    {
                        string pText2 = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                        num = pText2.LastIndexOf(" ");
                        seccionTmp = pText2.Substring(num);
                    }
                    else
                    {
                        if (pText.IndexOf("Sección ") != -1)
                        {
                            num = pText.IndexOf("Sección ");
                            num += "Sección ".Length;
                            num2 = pText.IndexOf(" ", num);
                            if (num2 > num + 4)
                                num2 = pText.IndexOf(".", num);
                            if (num2 > num + 4)
                                num2 = pText.IndexOf("\n", num);
                            if (num2 <= num + 4)
                                seccionTmp = pText.Substring(num, num2 - num).Replace("\n", "\r\n");
                        }
                        else
                        {
                            if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                                num += "de la sección ".Length;
                                num2 = pText.IndexOf("de", num);
                                seccionTmp = pText.Substring(num, num2 - num).Replace("\n", "\r\n");
                            }
                        }
                    }
                }
                return seccionTmp.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Obtiene el IDUFIR
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
		private string ObtenerIdufir(string pDatosFinca)
        {
            string idufirTmp = "";
            try
            {
                Match match = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (match != null && match.Value.Length > 0)
                {
                    idufirTmp = match.Value;
                }
                return idufirTmp.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtiene la Referencia Catastral
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";
            try
            {
                Match match = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.|ª)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=(\\s+|)\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                {
                    refCatastral = match.Value;
                }
                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Obtiene el bloque de Titularidades
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string seccionTmp = "";
            try
            {
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    int num = pText.IndexOf("TITULARIDAD\n");
                    int num2 = pText.ToUpperInvariant().IndexOf("CARGAS DE LA FINCA\n", num);
                    if (num2 == -1 && pText.IndexOf("CARGAS VIGENTES\n", num) != -1)
                    {
                        num2 = pText.IndexOf("CARGAS VIGENTES\n", num);
                        num += "TITULARIDAD\n".Length;
                    }
                    seccionTmp = pText.Substring(num, num2 - num);

                }
                return seccionTmp.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene los titulares
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerTitulares(string pText)
        {
            string result = "";
            try
            {
                if (pText.IndexOf("con N.I.F.") != -1)
                {
                    string[] separator = new string[] {
                        "-\n"
                    };
                    string[] array = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    List<string> list = new List<string>();
                    string[] array2 = array;
                    for (int i = 0; i < array2.Length; i++)
                    {
                        string item = array2[i];
                        if (item.Contains("con N.I.F.") && !list.Contains(item.Substring(0, item.IndexOf(","))))
                            list.Add(item.Substring(0, item.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (string current in list)
                    {
                        result = result + current + "; ";
                    }
                    result = result.Trim();
                }
                else
                {
                    if (pText.IndexOf("titular del pleno dominio") != -1)
                    {
                        int num = pText.IndexOf("titular del pleno dominio");
                        result = pText.Substring(0, num);
                    }
                    else
                    {
                        if (pText.IndexOf("LA ENTIDAD \"") != -1)
                        {
                            int num = pText.IndexOf("LA ENTIDAD \"");
                            num += "LA ENTIDAD \"".Length;
                            int num2 = pText.IndexOf("\"", num);
                            result = pText.Substring(num, num2 - num);
                        }
                        else
                        {
                            if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int num = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                                num += "LA ENTIDAD".Length;
                                int num2 = pText.IndexOf(",", num);
                                result = pText.Substring(num, num2 - num);
                            }
                            else
                            {
                                if (pText.IndexOf("a favor de ") != -1)
                                {
                                    int num = pText.IndexOf("a favor de ");
                                    num += "a favor de ".Length;
                                    int num2 = pText.IndexOf(",", num);
                                    result = pText.Substring(num, num2 - num);
                                    result = result.Replace("DON ", "");
                                }
                                else
                                {
                                    if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1)
                                    {
                                        int num = pText.IndexOf("TITULARIDAD\n");
                                        num += "TITULARIDAD\n".Length;
                                        int num2 = pText.IndexOf(":", num);
                                        result = pText.Substring(num, num2 - num);
                                    }
                                    else
                                    {
                                        if (Regex.IsMatch(pText, "(^D.|^DÑA.) (\\w+(\\s*)){3,7}, en cuanto a"))
                                        {
                                            Regex regex2 = new Regex("(D.|DÑA.) (\\w+(\\s*)){3,7}, en cuanto a");
                                            MatchCollection matchCollection2 = regex2.Matches(pText);
                                            foreach (Match match2 in matchCollection2)
                                            {
                                                int num = -1;
                                                if (pText.IndexOf("D.", match2.Index) != -1)
                                                {
                                                    num = pText.IndexOf("D.", match2.Index);
                                                    num += "D.".Length;
                                                }
                                                else if (pText.IndexOf("DÑA.", match2.Index) != -1)
                                                {
                                                    num = pText.IndexOf("DÑA.", match2.Index);
                                                    num += "DÑA.".Length;
                                                }
                                                int num2 = pText.IndexOf(",", num);
                                                string text = pText.Substring(num, num2 - num);
                                                if (!result.Contains(text))
                                                {
                                                    result = text + "; " + result;
                                                }
                                            }
                                        }
                                        else if (pText.IndexOf(", con D.N.I. número") != -1)
                                        {
                                            string[] separator2 = new string[] {
                                                "\n"
                                            };
                                            string[] array3 = pText.Split(separator2, StringSplitOptions.RemoveEmptyEntries);
                                            string[] array4 = array3;
                                            for (int j = 0; j < array4.Length; j++)
                                            {
                                                string text2 = array4[j];
                                                if (text2.Contains(", con D.N.I. número"))
                                                {
                                                    result = result + text2.Substring(0, text2.IndexOf(", con D.N.I. número")) + "; ";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf(",") != -1)
                                            {
                                                int num3 = 0;
                                                int num4 = 0;
                                                bool flag = true;
                                                while (flag)
                                                {
                                                    num4 = pText.IndexOf(",", num3);
                                                    if (num4 < pText.IndexOf("DNI/NIF", num3))
                                                        num4 = pText.IndexOf("DNI/NIF", num3);
                                                    if (num4 != 0 && num4 != -1)
                                                    {
                                                        string text3 = pText.Substring(num3, num4 - num3).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                                                        text3 = text3.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                                                        text3 = text3.Replace("Doña", "").Replace("Don", "");
                                                        text3 = text3.Replace("DOÑA", "").Replace("DON", "");
                                                        if (text3.EndsWith(","))
                                                            text3 = text3.Substring(0, text3.Length - 1);
                                                        if (!result.Contains(text3))
                                                        {
                                                            result = result + text3 + "; ";
                                                        }
                                                        int num5 = pText.IndexOf(separadorC, num4);
                                                        if (num5 == -1)
                                                        {
                                                            string text;
                                                            if (pText.IndexOf("DNI/NIF") != -1)
                                                                text = "DNI/NIF";
                                                            else
                                                                text = "DNI/CIF";
                                                            if (pText.IndexOf(text) != -1)
                                                            {
                                                                int num6 = pText.IndexOf(text, num3) + text.Length;
                                                                if (pText.IndexOf(text, num6) != -1)
                                                                {
                                                                    num3 = pText.IndexOf("y ", num6);
                                                                    if (num3 > pText.IndexOf(", ", num6) || num3 == -1)
                                                                        num3 = pText.IndexOf(", ", num6) + ", ".Length;
                                                                    else
                                                                        num3 += "y ".Length;
                                                                }
                                                                else
                                                                    flag = false;
                                                            }
                                                            else
                                                                flag = false;
                                                        }
                                                        else
                                                            num3 = num5 + separadorC.Length;
                                                    }
                                                    else
                                                        flag = false;
                                                }
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("Nombre.................. :") != -1)
                                                {
                                                    int num3 = pText.IndexOf("Nombre.................. :");
                                                    int num4 = 0;
                                                    num3 += "Nombre.................. :".Length;
                                                    if (pText.IndexOf("\n", num3) != -1)
                                                        num4 = pText.IndexOf("\n", num3);
                                                    if (num4 != 0)
                                                        result = pText.Substring(num3, num4 - num3);
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("Nombre ...........:") != -1)
                                                    {
                                                        int num3 = pText.IndexOf("Nombre ...........:");
                                                        int num4 = 0;
                                                        num3 += "Nombre ...........:".Length;
                                                        if (pText.IndexOf("C.I.F.", num3) != -1)
                                                            num4 = pText.IndexOf("C.I.F.", num3);
                                                        else if (pText.IndexOf("N.I.F.", num3) != -1)
                                                            num4 = pText.IndexOf("N.I.F.", num3);
                                                        else if (pText.IndexOf("D.N.I.", num3) != -1)
                                                            num4 = pText.IndexOf("D.N.I.", num3);
                                                        else if (pText.IndexOf("\n", num3) != -1)
                                                            num4 = pText.IndexOf("\n", num3);
                                                        
                                                        if (num4 != 0)
                                                            result = pText.Substring(num3, num4 - num3);
                                                        result = result.Replace("Doña ", "").Replace("Don ", "");
                                                    }
                                                    else
                                                    {
                                                        if (Regex.IsMatch(pText, "Nombre............(.| ):"))
                                                        {
                                                            Match match3 = Regex.Match(pText, "Nombre............(.| ):");
                                                            int num3 = 0;
                                                            while (pText.IndexOf(match3.Value, num3) != -1)
                                                            {
                                                                num3 = pText.IndexOf(match3.Value, num3);
                                                                num3 += match3.Value.Length;
                                                                int num4 = pText.IndexOf("\n", num3);
                                                                if (!result.Contains(pText.Substring(num3, num4 - num3)))
                                                                {
                                                                    result = result + pText.Substring(num3, num4 - num3) + "; ";
                                                                }
                                                            }
                                                            result = result.Replace("Doña ", "");
                                                            result = result.Replace("Don ", "");
                                                            result = result.Replace("doña", "");
                                                            result = result.Replace("don", "");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                result = result.TrimEnd().TrimStart();
                if (result.EndsWith(";"))
                    result = result.Substring(0, result.LastIndexOf(";"));
                if (result.EndsWith(","))
                    result = result.Substring(0, result.LastIndexOf(","));
                if (result.IndexOf("en cuanto a") != -1)
                    result = result.Substring(0, result.IndexOf("en cuanto a"));
                return result;
            }
            catch (Exception ex)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Obtiene la fecha
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerFecha(string pText)
        {
            string result = "";
            try
            {
                int num;
                int num2;
                if (pText.IndexOf("fecha") != -1)
                {
                    num = 0;
                    while (pText.IndexOf("fecha", num) != -1)
                    {
                        num = pText.IndexOf("fecha", num);
                        num += "fecha".Length;
                        num2 = 0;
                        int num3 = pText.IndexOf(",", num);
                        int num4 = pText.IndexOf(".", num);
                        if (num3 != -1 && num3 < num4)
                        {
                            if (pText.IndexOf(",", num) != -1)
                                num2 = pText.IndexOf(",", num);
                        }
                        else
                        {
                            if (pText.IndexOf(".", num) != -1)
                                num2 = pText.IndexOf(".", num);
                            if (num2 > num)
                            {
                                string s = pText.Substring(num, num2 - num);
                                s = s.Replace("\n", " ");
                                if(s.LastIndexOf(" ") != -1)
                                {
                                    if ((s.Substring(s.LastIndexOf(" "))).Trim().Length < 2)
                                    {
                                        if (pText.Length >= num2 + 1 && pText.IndexOf(".", num2 + 1) != -1)
                                            num2 = pText.IndexOf(".", num2 + 1);
                                        else if (pText.Length >= num2 + 1 && pText.IndexOf(" ", num2 + 1) != -1)
                                            num2 = pText.IndexOf(" ", num2 + 1);
                                        if (num2 >= pText.IndexOf(".", num) && pText.IndexOf(",", pText.IndexOf(".", num)) != -1)
                                            num2 = pText.IndexOf(",", pText.IndexOf(".", num));
                                    }
                                }
                            }
                        }
                        if (num2 != 0 && ! result.Contains(pText.Substring(num, num2 - num).Trim())  && pText.Substring(num, num2 - num).IndexOf("a favor de") == -1)
                            result = result + pText.Substring(num, num2 - num).Replace("\n", "\r\n") + " , ";
                    }
                }
                else
                {
                    if (pText.IndexOf("Fecha ") != -1)
                    {
                        num = pText.IndexOf("Fecha ");
                        num += "Fecha ".Length;
                        num2 = pText.IndexOf(",", num);
                        result = pText.Substring(num, num2 - num);
                    }
                    else
                    {
                        if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = 0;
                            while (pText.IndexOf("Fecha: ", num, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("Fecha: ", num, StringComparison.CurrentCultureIgnoreCase);
                                num += "Fecha: ".Length;
                                num2 = pText.IndexOf(".\n", num);
                                if (num2 == -1 && pText.IndexOf("\n", num) != -1)
                                    num2 = pText.IndexOf("\n", num);
                                else
                                {
                                    if (num2 == -1 && pText.LastIndexOf(".") != -1)
                                        num2 = pText.LastIndexOf(".");
                                }
                                if (!result.Contains(pText.Substring(num, num2 - num)))
                                    result = result + pText.Substring(num, num2 - num) + " , ";
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("en fecha") != -1)
                            {
                                num = pText.IndexOf("en fecha");
                                num += "en fecha".Length;
                                num2 = pText.IndexOf(".", num);
                                result = pText.Substring(num, num2 - num);
                            }
                            else
                            {
                                if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                                {
                                    pText = pText.Replace("el\ndía", "el día");
                                    num = 0;
                                    while (pText.IndexOf("el día", num) != -1)
                                    {
                                        num = pText.IndexOf("el día", num);
                                        num += "el día".Length;
                                        num2 = pText.IndexOf(",", num);
                                        int num3 = pText.IndexOf(".", num);
                                        if(num3 != -1 && num3 < num2)
                                        {
                                            if (! result.Contains(pText.Substring(num, num3 - num)))
                                            {
                                                string s = pText.Substring(num, num3 - num);
                                                s = s.Replace("\n", " ");
                                                if (s.LastIndexOf(" ") != -1)
                                                {
                                                    if ((s.Substring(s.LastIndexOf(" "))).Trim().Length < 2)
                                                    {
                                                        if (pText.Length >= num3 + 1 && pText.IndexOf(".", num3 + 1) != -1)
                                                        {
                                                            if (pText.IndexOf(".", num3 + 1) != -1 && pText.IndexOf(",", num3 + 1) != -1 && pText.IndexOf(".", num3 + 1) < pText.IndexOf(",", num3 + 1))
                                                                num3 = pText.IndexOf(".", num3 + 1);
                                                            else if(pText.IndexOf(".", num3 + 1) != -1 && pText.IndexOf(",", num3 + 1) != -1 && pText.IndexOf(".", num3 + 1) > pText.IndexOf(",", num3 + 1))
                                                                num3 = pText.IndexOf(",", num3 + 1);
                                                        }
                                                        else if (pText.Length >= num3 + 1 && pText.IndexOf(",", num3 + 1) != -1)
                                                        {
                                                            num3 = pText.IndexOf(",", num3 + 1);
                                                        }
                                                    }

                                                }
                                                result = result + pText.Trim().Substring(num, num3 - num).Replace("\n", "\r\n") + " , ";
                                            }
                                        } else
                                        if (num2 != -1) 
                                        {
                                            if (pText.IndexOf("\n-", num) != -1 && pText.IndexOf("\n-", num) < num2)
                                                num2 = pText.IndexOf("\n-", num);
                                            if (!result.Contains(pText.Substring(num, num2 - num)))
                                                result = result + pText.Trim().Substring(num, num2 - num).Replace("\n", "\r\n") + " , ";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (result.IndexOf(" , ") != -1)
                    result = result.Substring(0, result.Length - " , ".Length);
                result = result.Replace("de inicio de la hipoteca es el ", "");
                result = result.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");

                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene el notario
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerNotario(string pText)
        {
            string notarioTmp = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int num, num2;

                if (pText.IndexOf("autorizada en ") != -1)
                {
                    num = 0;
                    while (pText.IndexOf("autorizada en ", num) != -1)
                    {
                        num = pText.IndexOf("autorizada en ", num);
                        if (pText.IndexOf("por", num) != -1)
                        {
                            num = pText.IndexOf("por", num);
                            num += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", num, StringComparison.CurrentCultureIgnoreCase) != -1)
                            num = pText.IndexOf("ante su notario", num, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", num) != -1)
                            num = pText.IndexOf(",", num) + 1;
                        if (pText.IndexOf("Don ", num) != -1)
                            num = pText.IndexOf("Don ", num) + "Don ".Length;

                        num2 = pText.IndexOf(",", num);
                        if (num2 == -1 && pText.IndexOf(".", num) != -1 || (num2 != -1 && pText.IndexOf(".", num, num2 - num) != -1))
                            num2 = pText.IndexOf(".", num);
                        else if (num2 == -1 && pText.IndexOf("-", num) != -1)
                            num2 = pText.IndexOf("-", num);

                        if (pText.IndexOf("nº", num) != -1 && pText.IndexOf("nº", num) < num2)
                            num2 = pText.IndexOf("nº", num);

                        if (num2 == -1)
                            num2 = pText.IndexOf(".", num);
                        notarioTmp = pText.Substring(num, num2 - num).Trim();
                        num++;
                    }
                }
                else
                {
                    if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        num = 0;
                        while (pText.IndexOf("DON ", num, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = pText.IndexOf("DON ", num, StringComparison.CurrentCultureIgnoreCase);
                            num += "DON ".Length;
                            num2 = pText.IndexOf(",", num);
                            if (num2 == -1)
                                num2 = pText.IndexOf("el", num);
                            if (num2 == -1 || (pText.IndexOf(".", num) != -1 && pText.IndexOf(".", num) < num2))
                                num2 = pText.IndexOf(".", num);
                            else if (num2 != -1 && pText.IndexOf(" en ", num, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", num, StringComparison.CurrentCultureIgnoreCase) < num2)
                                num2 = pText.IndexOf(" en ", num, StringComparison.CurrentCultureIgnoreCase);

                            if (num2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < num2)
                                num2 = pText.IndexOf("con número");
                            if (num2 > num && !notarioTmp.Contains(pText.Substring(num, num2 - num)))
                                notarioTmp = notarioTmp + pText.Substring(num, num2 - num) + " , ";
                        }
                        notarioTmp = notarioTmp.Substring(0, notarioTmp.Length - 3);

                        if (notarioTmp.IndexOf(" - ") != -1)
                        {
                            num2 = notarioTmp.IndexOf(" - ");
                            notarioTmp = notarioTmp.Substring(0, num2);
                        }
                    }
                    else
                    {

                        if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = 0;
                            while (pText.IndexOf("DOÑA", num, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("DOÑA", num, StringComparison.CurrentCultureIgnoreCase);
                                num += "DOÑA".Length;
                                num2 = pText.IndexOf(",", num);
                                if (pText.IndexOf(" en ", num) != -1 && pText.IndexOf(" en ", num) < num2)
                                    num2 = pText.IndexOf(" en ", num);
                                if (pText.IndexOf("con número") != -1 && (num2 == -1 || (num2 != -1 && pText.IndexOf("con número") < num2)))
                                    num2 = pText.IndexOf("con número");
                                if (!notarioTmp.Contains(pText.Substring(num, num2 - num)))
                                    notarioTmp = notarioTmp + pText.Substring(num, num2 - num) + " , ";
                            }
                            notarioTmp = notarioTmp.Substring(0, notarioTmp.Length - 3);
                        }
                        else
                        {
                            if (pText.IndexOf("autorizada por ") != -1)
                            {
                                num = 0;
                                while (pText.IndexOf("autorizada por ", num) != -1)
                                {
                                    num = pText.IndexOf("autorizada por ", num);
                                    num += "autorizada por ".Length;
                                    num2 = pText.IndexOf(",", num);
                                    notarioTmp = pText.Substring(num, num2 - num);
                                    if (notarioTmp.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        num2++;
                                        int num3 = pText.IndexOf(",", num2);
                                        notarioTmp = pText.Substring(num2, num3 - num2);
                                    }
                                }
                                if (notarioTmp.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    num = notarioTmp.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                                    num2 = notarioTmp.IndexOf(" en ", num);
                                    notarioTmp = notarioTmp.Substring(num, num2 - num);
                                }
                            }
                            else
                            {
                                if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    num = 0;
                                    while (pText.IndexOf("Notario ", num, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        num = pText.IndexOf("Notario ", num, StringComparison.CurrentCultureIgnoreCase);
                                        num += "Notario ".Length;
                                        if (pText.Substring(num, 2) != "de")
                                        {
                                            num2 = pText.IndexOf(",", num);
                                            if (num2 == -1 || (num2 != -1 && pText.IndexOf(".", num) != -1 && num2 > pText.IndexOf(".", num)))
                                                num2 = pText.IndexOf(".", num);
                                            if (notarioTmp.IndexOf(pText.Substring(num, num2 - num)) == -1)
                                                notarioTmp = notarioTmp + pText.Substring(num, num2 - num) + " , ";
                                        }
                                        else
                                        {

                                            if (pText.IndexOf(",", num) != -1)
                                            {
                                                num = pText.IndexOf(",", num);
                                                num += ",".Length;
                                                num2 = pText.IndexOf(",", num);
                                                if (num2 != -1)
                                                    notarioTmp = notarioTmp + pText.Substring(num, num2 - num) + " , ";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                notarioTmp = notarioTmp.Replace("\r", "");
                if (notarioTmp.EndsWith(" , "))
                    notarioTmp = notarioTmp.Substring(0, notarioTmp.LastIndexOf(" , "));
                if (notarioTmp.EndsWith(","))
                    notarioTmp = notarioTmp.Substring(0, notarioTmp.LastIndexOf(","));
                return notarioTmp.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el titulo
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerTitulo(string pText)
        {
            string result = "";
            try
            {
                int num;
                if (pText.IndexOf("título de") != -1)
                {
                    num = 0;
                    while (pText.IndexOf("título de", num) != -1)
                    {
                        num = pText.IndexOf("título de", num);
                        num += "título de".Length;
                        int num2 = pText.IndexOf(".", num);
                        if (num2 - num > 50)
                        {
                            num2 = pText.IndexOf(",", num);
                        }
                        if (!result.Contains(pText.Substring(num, num2 - num).Trim()))
                            result = result + pText.Substring(num, num2 - num).Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        num = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], num, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = pText.IndexOf(DefinicionTitulos[i], num, StringComparison.CurrentCultureIgnoreCase);
                            num += DefinicionTitulos[i].Length;
                            if (!result.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                result = result + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                if (result.IndexOf(" , ") != -1)
                    result = result.Substring(0, result.Length - " , ".Length);
                result = result.Replace("\r\n", " ");
                return result.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }

        }

        /// <summary>
        /// Obtiene el folio
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerFolio(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Folio: ") != -1)
                {
                    num = pText.IndexOf("Folio: ");
                    num += "Folio: ".Length;
                    num2 = pText.IndexOf(" ", num);
                    if(pText.Substring(num, num2 - num).Contains("\n")) 
                        num2 = pText.IndexOf("\n", num);
                    result = pText.Substring(num, num2 - num).Replace(".", "");
                }
                else
                {
                    if (pText.IndexOf("FOLIO: ") != -1)
                    {
                        num = pText.IndexOf("FOLIO: ");
                        num += "FOLIO: ".Length;
                        num2 = pText.IndexOf(" ", num);
                        result = pText.Substring(num, num2 - num).Replace(".", "").Replace(",", "").Replace("/", "0");
                    }
                    else
                    {
                        pText = pText.Replace("\n", " ");
                        if (pText.LastIndexOf("folio ") != -1)
                        {
                            num = pText.LastIndexOf("folio ");
                            num += "folio ".Length;
                            num2 = pText.IndexOf(" ", num);
                            if (num2 > num + 5)
                            {
                                num2 = pText.IndexOf(".", num);
                                if (num2 > num + 5)
                                    num2 = pText.IndexOf(",", num);
                            }
                            if (num2 == -1 && pText.IndexOf(".", num) != -1)
                                num2 = pText.IndexOf(".", num);
                            if (num2 == -1)
                                result = pText.Substring(num);
                            else if (num2 <= num + 5)
                                result = pText.Substring(num, num2 - num);
                        }
                    }
                }

                result = result.Replace(",", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el tomo
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerTomo(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    num = pText.IndexOf("Tomo: ");
                    num += "Tomo: ".Length;
                    num2 = pText.IndexOf(" ", num);
                    result = pText.Substring(num, num2 - num).Replace(".", "");
                    result = result.Replace(",", "");
                }
                else
                {
                    if (pText.IndexOf("TOMO: ") != -1)
                    {

                        num = pText.IndexOf("TOMO: ");
                        num += "TOMO: ".Length;
                        num2 = pText.IndexOf(" ", num);
                        result = pText.Substring(num, num2 - num).Replace(".", "").Replace(",", "");

                    }
                    else
                    {
                        if (pText.LastIndexOf("tomo ") != -1)
                        {
                            num = pText.LastIndexOf("tomo ");
                            num += "tomo ".Length;
                            num2 = pText.IndexOf(" ", num);
                            if (num2 > num + 5)
                            {
                                num2 = pText.IndexOf(",", num);
                                if (num2 > num + 5)
                                    num2 = pText.IndexOf(".", num);
                            }
                            if (num2 <= num + 5)
                                result = pText.Substring(num, num2 - num);
                            result = result.Replace(",", "");
                        }
                        else
                        {
                            if (pText.LastIndexOf("Tomo") != -1)
                            {
                                num = pText.LastIndexOf("Tomo");
                                num += "Tomo".Length;
                                num2 = pText.IndexOf(" ", num);
                                if (num == num2)
                                {
                                    num2 = pText.IndexOf(" ", num + 1);
                                }
                                if (num2 > num + 5)
                                {
                                    num2 = pText.IndexOf(",", num);
                                    if (num2 > num + 5)
                                        num2 = pText.IndexOf(".", num);
                                }
                                if (num2 <= num + 5)
                                    result = pText.Substring(num, num2 - num);
                                result = result.Replace(",", string.Empty);
                            }
                            else
                            {
                                if (pText.IndexOf("Tomo : ") != -1)
                                {
                                    num = pText.IndexOf("Tomo : ");
                                    num += "Tomo : ".Length;
                                    num2 = 0;
                                    if (pText.IndexOf("\n", num) != -1)
                                        num2 = pText.IndexOf("\n", num);
                                    if (num2 != 0)
                                        result = pText.Substring(num, num2 - num).Replace(".", "");
                                }
                            }
                        }
                    }
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el libro
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerLibro(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Libro: ") != -1)
                {
                    num = pText.IndexOf("Libro: ");
                    num += "Libro: ".Length;
                    num2 = 0;
                    long num3 = 0L;
                    if (pText.IndexOf(" ", num) != -1)
                        num2 = pText.IndexOf(" ", num);
                    if (!long.TryParse(pText.Substring(num, num2 - num).Replace(".", ""), out num3))
                    {
                        num2 = 0;
                        if (pText.IndexOf("\n", num) != -1)
                            num2 = pText.IndexOf("\n", num);
                    }
                    if (num2 != 0)
                        result = pText.Substring(num, num2 - num).Replace(".", "");
                }
                else
                {
                    if (pText.IndexOf("LIBRO: ") != -1)
                    {
                        num = pText.IndexOf("LIBRO: ");
                        num += "LIBRO: ".Length;
                        num2 = pText.IndexOf(" ", num);
                        result = pText.Substring(num, num2 - num).Replace(".", "").Replace(",", "");
                    }
                    else
                    {
                        if (pText.LastIndexOf("libro ") != -1)
                        {
                            num = pText.LastIndexOf("libro ");
                            num += "libro ".Length;
                            num2 = pText.IndexOf(" ", num);
                            if (num2 > num + 5 || num2 == -1)
                            {
                                num2 = pText.IndexOf(",", num);
                                if (num2 > num + 5 || num2 == -1)
                                    num2 = pText.IndexOf(".", num);
                            }
                            if (num2 <= num + 5)
                                result = pText.Substring(num, num2 - num);
                            result = result.Replace(",", "");
                        }
                        else
                        {
                            if (pText.LastIndexOf("Libro ") != -1)
                            {
                                num = pText.LastIndexOf("Libro ");
                                num += "Libro ".Length;
                                num2 = pText.IndexOf(" ", num);
                                if (num2 > num + 5)
                                {
                                    num2 = pText.IndexOf(",", num);
                                    if (num2 > num + 5)
                                        num2 = pText.IndexOf(".", num);
                                }
                                else
                                {
                                    num2 = pText.IndexOf(".", num);
                                    if (num2 > num + 5)
                                        num2 = pText.IndexOf(".", num);
                                }
                                if (num2 <= num + 5)
                                    result = pText.Substring(num, num2 - num);
                            }
                        }
                    }
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Obtiene el bloque Cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerBloqueCargas(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if ((pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1))
                {
                    num = pText.IndexOf("\nCARGAS VIGENTES");
                    if (num != -1)
                        num += "\nCARGAS VIGENTES".Length;
                    else
                    {
                        num = pText.IndexOf("\n CARGAS VIGENTES");
                        num += "\n CARGAS VIGENTES".Length;
                    }
                    num2 = pText.IndexOf("\nSIN MAS CARGAS", num);
                    if (num2 == -1 && pText.IndexOf("\nASIENTOS", num) != -1)
                        num2 = pText.IndexOf("\nASIENTOS", num);
                    else if (num2 == -1 && pText.IndexOf("\nOBSERVACIONES:", num) != -1)
                        num2 = pText.IndexOf("\nOBSERVACIONES:", num);
                    else if (num2 == -1 && pText.IndexOf("OBSERVACIONES:", num) != -1)
                        num2 = pText.IndexOf("OBSERVACIONES:", num);
                    else if (num2 == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", num) != -1)
                        num2 = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", num);
                    result = pText.Substring(num, num2 - num);
                }
                else
                {
                    if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1)
                    {
                        num = pText.IndexOf("Cargas sobre la finca:\n");
                        num += "Cargas sobre la finca:\n".Length;
                        num2 = pText.IndexOf("Documentos relativos a la finca,", num);
                        result = pText.Substring(num, num2 - num);

                    }
                    else
                    {
                        if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                        {
                            num = pText.IndexOf("Cargas sobre la finca:\n");
                            num += "Cargas sobre la finca:\n".Length;
                            num2 = pText.IndexOf("La finca de que se trata no tiene más cargas.", num);
                            result = pText.Substring(num, num2 - num);

                        }
                        else
                        {
                            if (pText.IndexOf("Libre de cargas\n") != -1)
                            {
                                result = FincaLibreCargas;
                            }
                            else
                            {
                                if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                                {
                                    num = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                                    num += "Cargas vigentes sobre la finca:\n".Length;
                                    num2 = pText.IndexOf(FinCargas, num);
                                    result = pText.Substring(num, num2 - num);

                                }else
                                {
                                    if (pText.IndexOf("Cargas\n") != -1)
                                    {
                                        num = pText.IndexOf("Cargas\n");
                                        num += "Cargas\n".Length;
                                        num2 = pText.IndexOf("SIN ASIENTOS", num);
                                        if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", num) != -1 && num2 > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", num))
                                            num2 = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", num);
                                        result = pText.Substring(num, num2 - num);
                                    }
                                }
                            }
                        }
                    }
                }
                return result.TrimEnd().TrimStart();

            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Separa el bloque de Cargas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private List<string> SepararBloqueCargas(string pText)
        {
            List<string> result;
            try
            {
                List<string> listaBloquesCargasTmp = new List<string>();
                List<string> listaSeparadaTmp = new List<string>();
                List<int> listaIndicesBloquesCargasTmp = new List<int>();
                int num3 = 0;
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] separator = new string[] {
                        "----------------------------------------------------------------------\n"
                    };
                    listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else
                {
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        string text = string.Empty;
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            int num = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            int num2 = pText.IndexOf("Fecha de Documento", num);
                            num2 = pText.IndexOf("\n", num2);
                            pText = pText.Replace(pText.Substring(num, num2 - num), string.Empty);
                        }
                        if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                            text = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                        else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                        {
                            text = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                            text = text.Replace("=", "");
                        }
                        string text2 = string.Empty;
                        if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                            text2 = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                        else
                        {
                            text2 = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                            text2 = text2.Replace("=", "");
                        }
                        num3 = 0;
                        if (!text.Contains("NO hay cargas registradas"))
                        {
                            List<int> list = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool flag = true;
                                while (flag)
                                {
                                    if (text.IndexOf(DefinicionTitulos[i].ToUpper(), num3) != -1)
                                    {
                                        num3 = text.IndexOf(DefinicionTitulos[i].ToUpper(), num3);
                                        list.Add(num3);
                                        num3 += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        flag = false;
                                }
                            }
                            string item = string.Empty;
                            for (int i = 0; i < list.Count; i++)
                            {
                                item = string.Empty;
                                if (i + 1 >= list.Count)
                                {
                                    item = text.Substring(list[i]).Replace("\n", "");
                                    listaBloquesCargasTmp.Add(item);
                                }
                                else
                                {
                                    item = text.Substring(list[i], list[i + 1] - list[i]);
                                    item = item.Substring(0, item.LastIndexOf('.') + 1).Replace("\n", " ");
                                    listaBloquesCargasTmp.Add(item);
                                }
                            }
                            if (list.Count == 0)
                                listaBloquesCargasTmp.Add(text.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                        }
                        if (!text2.Contains("NO hay cargas registradas"))
                        {
                            if (text2.Contains("CARGAS PROPIAS DE LA FINCA"))
                            {
                                List<int> list = new List<int>();
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    bool flag = true;
                                    while (flag)
                                    {
                                        if (text2.IndexOf(DefinicionTitulos[i].ToUpper(), num3) != -1)
                                        {
                                            num3 = text2.IndexOf(DefinicionTitulos[i].ToUpper(), num3);
                                            list.Add(num3);
                                            num3 += DefinicionTitulos[i].Length;
                                        }
                                        else
                                            flag = false;
                                    }
                                }
                                string item = string.Empty;
                                for (int i = 0; i < list.Count; i++)
                                {
                                    item = string.Empty;
                                    if (i + 1 >= list.Count)
                                    {
                                        item = text2.Substring(list[i]).Replace("\n", "");
                                        listaBloquesCargasTmp.Add(item);
                                    }
                                    else
                                    {
                                        item = text2.Substring(list[i], list[i + 1] - list[i]);
                                        item = item.Substring(0, item.LastIndexOf('.') + 1).Replace("\n", " ");
                                        listaBloquesCargasTmp.Add(item);
                                    }
                                }

                            }
                            else
                            {
                                if (text2.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                                {
                                    listaBloquesCargasTmp.Clear();
                                    text2 = text2.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                                    text = text.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                                    text2 = text2.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                                    Regex regex = new Regex("[^\\n]\\w+:");
                                    string[] separator;
                                    string[] array = (separator = new string[]
                                    {
                                    text,
                                    text2
                                    });
                                    for (int i = 0; i < separator.Length; i++)
                                    {
                                        string text3 = separator[i];
                                        if (text3.Length > 0)
                                        {
                                            MatchCollection mC = regex.Matches(text3);
                                            string text4 = "";
                                            if (mC != null && mC.Count > 0)
                                            {
                                                if (mC.Count > 1)
                                                    text4 = text3.Substring(0, mC[1].Index);
                                                else
                                                    text4 = text3.Substring(0, mC[0].Index);
                                                if (text4.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                                {
                                                    listaBloquesCargasTmp.Add(text4.Substring(0, text4.ToUpperInvariant().IndexOf("GRAVADA")));
                                                    text4 = text4.Remove(0, text4.ToUpperInvariant().IndexOf("GRAVADA"));

                                                }
                                                listaBloquesCargasTmp.Add(text4);
                                                text4 = "";
                                                for (int m = 1; m < mC.Count; m++)
                                                {
                                                    string text5 = "";
                                                    if (m + 1 < mC.Count)
                                                        text5 = text3.Substring(mC[m].Index, mC[m + 1].Index - mC[m].Index);
                                                    else
                                                        text5 = text3.Substring(mC[m].Index);
                                                    if (text4.Length > 0)
                                                        text5 = text5 + " " + text4;
                                                    if (text5.IndexOf("\nPor la inscripción") != -1)
                                                    {
                                                        listaBloquesCargasTmp.Add(text5.Substring(0, text5.IndexOf("\nPor la inscripción")));
                                                        num3 = text5.IndexOf("\nPor la inscripción");
                                                        text5 = text5.Substring(num3, text5.IndexOf(".", num3) - num3);
                                                    }
                                                    if (DefinicionTitulos.Where<string>((string strTitulo) => strTitulo.ToUpperInvariant() == mC[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count<string>() > 0)
                                                    {
                                                        if (text5.Contains("\nSE MODIFICA"))
                                                            text5 = text5.Remove(text5.IndexOf("\nSE MODIFICA"));
                                                        listaBloquesCargasTmp.Add(text5);
                                                        text4 = "";
                                                    }
                                                    else
                                                    {
                                                        if (text5.IndexOf("manera:") != -1)
                                                        {
                                                            num3 = pText.LastIndexOf("\n", pText.IndexOf("manera:", mC[m].Index - 1));
                                                            string value = pText.Substring(num3, pText.IndexOf(mC[m + 1].Value, num3) - num3);
                                                            listaBloquesCargasTmp.Add(value);
                                                            text4 = "";
                                                        }
                                                        else
                                                        {
                                                            if (text5.IndexOf("PLAZO:") != -1 && listaBloquesCargasTmp.Count > 0)
                                                                listaBloquesCargasTmp[listaBloquesCargasTmp.Count - 1] = listaBloquesCargasTmp[listaBloquesCargasTmp.Count - 1] + " " + text5;
                                                            else
                                                                text4 = text4 + " " + text5;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (text2.Contains("CARGAS PROPIAS"))
                                    {
                                        text2 = text2.Replace("CARGAS PROPIAS \n", "");
                                        string[] separator2 = new string[] {
                                        "------------------------------------------------------------------------------------"
                                        };
                                        listaBloquesCargasTmp = text2.Split(separator2, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (pText.Contains("1).-"))
                        {
                            Regex regex2 = new Regex("\\d\\).-");
                            string[] array2 = regex2.Split(pText);
                            if (array2 != null)
                            {
                                string[] array;
                                array = array2.ToArray();
                                for (int i = 0; i < array.Length; i++)
                                {
                                    string text3 = array[i];
                                    listaBloquesCargasTmp.Add(text3);
                                }
                                listaBloquesCargasTmp.RemoveAt(0);
                            }
                        }
                        else
                        {
                            if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                            {
                                int i = 1;
                                bool flag = true;
                                while (flag)
                                {
                                    string text6 = i + ")";
                                    string value2 = (i + 1) + ")";
                                    string text5 = string.Empty;
                                    if (pText.Contains(text6))
                                    {
                                        num3 = pText.IndexOf(text6) + text6.Length;
                                        int num4 = 0;
                                        if (pText.Contains(value2))
                                        {
                                            num4 = pText.IndexOf(value2);
                                            text5 = pText.Substring(num3, num4 - num3);
                                        }
                                        else
                                        {
                                            if (pText.Contains(FinCargas))
                                            {
                                                num4 = pText.IndexOf(FinCargas);
                                                text5 = pText.Substring(num3, num4 - num3);
                                            }
                                            else
                                                text5 = pText.Substring(num3);
                                        }
                                        text5 = text5.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                                        listaBloquesCargasTmp.Add(text5);
                                    }
                                    else
                                        flag = false;
                                    i++;
                                }
                            }
                            else
                            {
                                if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                                {
                                    string[] separator = new string[] {
                                    ".\n"
                                    };
                                    string[] source = new string[] {
                                    " año",
                                    " euro",
                                    "\neuro",
                                    "\naño"
                                    };
                                    foreach (string text7 in source.ToList<string>())
                                    {
                                        num3 = 0;
                                        while (pText.IndexOf(text7, num3) != -1)
                                        {
                                            int num5 = pText.IndexOf(text7, num3);
                                            string text8 = pText.Substring(num3, num5 - num3);
                                            int num6 = text8.LastIndexOf(' ');
                                            if (num6 != -1)
                                                text8 = text8.Substring(num6);
                                            if (text8.IndexOf("\n") != -1)
                                                text8 = text8.Split(new char[] {
                                                '\n'
                                                })[1];
                                            if (text8.Contains(","))
                                            {
                                                double num7 = 0.0;
                                                if (double.TryParse(text8, out num7))
                                                {
                                                    string text9 = text8;
                                                    text8 = text8.Replace(",", ".");
                                                    pText = pText.Replace(text9 + text7, text8 + text7);
                                                }
                                            }
                                            num3 = num5 + 1;
                                        }
                                    }
                                    listaSeparadaTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                    foreach (string text in listaSeparadaTmp)
                                    {
                                        string text10 = text;
                                        if (text10.IndexOf("- Arrastra cargas") != -1)
                                        {
                                            num3 = text10.IndexOf("- Arrastra cargas");
                                            text10 = text10.Remove(text10.IndexOf("- Arrastra cargas"), text10.IndexOf("\n", num3));
                                        }
                                        if (text10.IndexOf("-- Además") != -1)
                                        {
                                            num3 = text10.IndexOf("-- Además");
                                            text10 = text10.Remove(text10.IndexOf("-- Además"), text10.IndexOf("\n", num3));
                                        }
                                        foreach (string titulo in DefinicionTitulos.ToList<string>())
                                        {
                                            if (text10.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                                            {
                                                if (text10.IndexOf("º\n") != -1 || text10.IndexOf("ª\n") != -1)
                                                {
                                                    num3 = text10.IndexOf("º\n");
                                                    if (num3 == -1)
                                                        num3 = text10.IndexOf("ª\n") + 1;
                                                    listaBloquesCargasTmp.Add(text10.Substring(0, num3));
                                                    text10 = text10.Remove(0, num3);

                                                }
                                                else
                                                {
                                                    if (text10.LastIndexOf("\nEl derecho objeto") > 0)
                                                    {
                                                        num3 = text10.LastIndexOf("\nEl derecho objeto");
                                                        listaBloquesCargasTmp.Add(text10.Substring(num3));
                                                        text10 = text10.Remove(num3);
                                                    }
                                                }
                                                listaBloquesCargasTmp.Add(text10);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (pText.Contains(".\"\n"))
                                    {
                                        string text11 = pText;
                                        while (text11.IndexOf(".\"\n") != -1)
                                        {
                                            string str = text11.Substring(0, text11.IndexOf(".\"\n"));
                                            text11 = text11.Remove(0, text11.IndexOf(".\"\n") + ".\"\n".Length);
                                            listaBloquesCargasTmp.Add(str);
                                        }
                                        listaBloquesCargasTmp.Add(text11);
                                    }
                                    else
                                    {
                                        if (Regex.IsMatch(pText, "INSCRIPCIÓN: \\d+ª / TOMO: \\d+ / LIBRO: \\d+ / FOLIO: \\d+ / FECHA: \\w+."))
                                        {
                                            string text12 = pText.Replace("\n", " ");
                                            string[] separator;
                                            string[] array = separator = new string[] {
                                            ".\n"
                                            };
                                            string[] array4 = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                                            string text13 = "";
                                            string[] array5 = array4;
                                            for (int i = 0; i < array5.Length; i++)
                                            {
                                                string str = array5[i];
                                                if (DefinicionTitulos.Where<string>((string s) => str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count<string>() > 0)
                                                {
                                                    listaBloquesCargasTmp.Add(text13);
                                                    text13 = str;
                                                }
                                                else
                                                {
                                                    array = (separator = new string[] {
                                                    "\n"
                                                    });
                                                    string[] array6 = str.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                                                    string[] array7 = array6;
                                                    for (int j = 0; j < array7.Length; j++)
                                                    {
                                                        string strSub = array7[j];
                                                        if (DefinicionTitulos.Where<string>((string s) => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count<string>() > 0)
                                                        {
                                                            listaBloquesCargasTmp.Add(text13);
                                                            text13 = strSub;
                                                        }
                                                        else
                                                            text13 = text13 + " " + strSub;
                                                    }
                                                }
                                            }
                                            listaBloquesCargasTmp.Add(text13);
                                        }
                                        else
                                        {
                                            string[] separator;
                                            string[] array = separator = new string[] {
                                            "-\n"
                                            };
                                            pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                                            pText = pText.Replace("\nNO hay cargas registradas\n", "");
                                            pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "").Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                                            pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                                            pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                                            pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                                            pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                                            pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                                            pText = pText.Replace("POR PROCEDENCIA:", "");
                                            while (pText.IndexOf("- Por razón de la matriz ") != -1)
                                            {
                                                num3 = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                                                string text14 = pText.Substring(num3, pText.IndexOf("\n", num3) - num3);
                                                pText = pText.Replace("- Por razón de la matriz " + text14, "");
                                            }
                                            pText = pText.Replace("\n SIN MAS CARGAS", "");
                                            pText = pText.Replace("\nSIN MAS CARGAS", "");
                                            while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                                            {
                                                int num = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                                                int num2 = pText.IndexOf("Fecha de Documento", num);
                                                if (num2 != -1)
                                                    num2 = pText.IndexOf("\n", num2);
                                                else
                                                    num2 = pText.IndexOf("\n", num);
                                                if (num2 == pText.IndexOf("\ny", num))
                                                    num2 = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                                                pText = pText.Replace(pText.Substring(num, num2 - num), string.Empty);
                                            }
                                            listaSeparadaTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                            if (listaSeparadaTmp.Count > 1)
                                            {
                                                foreach (string titulo in listaSeparadaTmp)
                                                {
                                                    string text15 = titulo;
                                                    listaIndicesBloquesCargasTmp = new List<int>();
                                                    bool flag2 = false;
                                                    num3 = 0;
                                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                                    {
                                                        num3 = 0;
                                                        bool flag = true;
                                                        while (flag)
                                                        {
                                                            if (text15.IndexOf("\n" + DefinicionTitulos[i] + " ", num3, StringComparison.CurrentCultureIgnoreCase) == -1)
                                                            {
                                                                if (text15.IndexOf(DefinicionTitulos[i] + ",", num3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                    num3 = text15.IndexOf(DefinicionTitulos[i] + ",", num3, StringComparison.CurrentCultureIgnoreCase);
                                                                else
                                                                    num3 = text15.IndexOf("\n " + DefinicionTitulos[i], num3, StringComparison.CurrentCultureIgnoreCase);
                                                            }
                                                            else if (text15.IndexOf(DefinicionTitulos[i] + "\n", num3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                num3 = text15.IndexOf(DefinicionTitulos[i] + "\n", num3, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                                            else
                                                                num3 = text15.IndexOf("\n" + DefinicionTitulos[i], num3, StringComparison.CurrentCultureIgnoreCase);
                                                            if (num3 != -1)
                                                            {
                                                                listaIndicesBloquesCargasTmp.Add(num3);
                                                                flag2 = true;
                                                                num3++;
                                                            }
                                                            else
                                                                flag = false;
                                                        }
                                                    }
                                                    if (!flag2)
                                                        listaBloquesCargasTmp.Add(text15);
                                                    else
                                                    {
                                                        listaIndicesBloquesCargasTmp = listaIndicesBloquesCargasTmp.Cast<int>().OrderBy((int i) => i).ToList<int>();
                                                        if (listaIndicesBloquesCargasTmp.Count == 1)
                                                            listaBloquesCargasTmp.Add(text15);
                                                        else
                                                        {
                                                            if (listaIndicesBloquesCargasTmp.Count == 2 && listaIndicesBloquesCargasTmp[1] - listaIndicesBloquesCargasTmp[0] < 50)
                                                                listaBloquesCargasTmp.Add(text15);
                                                            else
                                                            {
                                                                for (int i = 0; i <= listaIndicesBloquesCargasTmp.Count - 1; i++)
                                                                {
                                                                    num3 = listaIndicesBloquesCargasTmp[i];
                                                                    int num4 = 0;
                                                                    if (i < listaIndicesBloquesCargasTmp.Count - 1)
                                                                    {
                                                                        num4 = listaIndicesBloquesCargasTmp[i + 1];
                                                                    }
                                                                    else
                                                                    {
                                                                        num4 = text15.Length;
                                                                    }
                                                                    listaBloquesCargasTmp.Add(text15.Substring(num3, num4 - num3));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                listaSeparadaTmp = pText.Split(new char[] {
                                                '\n'
                                                }).ToList<string>();
                                                listaSeparadaTmp = (from carga in listaSeparadaTmp.ToList<string>()
                                                                         where carga.Trim() != "-"
                                                                         select carga).ToList<string>();
                                                bool flag2 = DefinicionTitulos.Cast<string>().ToList<string>().Where<string>((string titulo) => titulo.ToUpper() == listaSeparadaTmp[0].Replace(".", "").ToUpper()).Select<string, string>((string titulo) => titulo.ToUpper()).ToList<string>().Count > 0;
                                                if (flag2)
                                                {
                                                    string text8 = string.Empty;
                                                    foreach (string text7 in listaSeparadaTmp)
                                                    {
                                                        string text16 = text7.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                                        if (text16.EndsWith("."))
                                                            text16 = text16.Substring(0, text16.Length - 1);
                                                        List<string> list2 = (from titulo in DefinicionTitulos.Cast<string>().ToList<string>()
                                                                              where titulo.ToUpper() == text16.ToUpper()
                                                                              select titulo.ToUpper()).ToList<string>();
                                                        if (list2.Count == 0)
                                                        {
                                                            text8 = text8 + " " + text7;
                                                        }
                                                        else
                                                        {
                                                            if (text8 != string.Empty)
                                                                listaBloquesCargasTmp.Add(text8);
                                                            text8 = text7;
                                                        }
                                                    }
                                                    listaBloquesCargasTmp.Add(text8);
                                                }
                                                else
                                                {
                                                    if (listaSeparadaTmp[0].StartsWith("- Carga de procedencia por"))
                                                    {
                                                        string[] separator2 = new string[] {
                                                        "- Carga de procedencia por"
                                                        };
                                                        listaSeparadaTmp = pText.Split(separator2, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                                        listaSeparadaTmp = (from carga in listaSeparadaTmp.Cast<string>()
                                                                                 where carga != "-\n"
                                                                                 select carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList<string>();
                                                        foreach (string text7 in listaSeparadaTmp)
                                                        {
                                                            listaIndicesBloquesCargasTmp = new List<int>();
                                                            bool flag3 = false;
                                                            num3 = 0;
                                                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                                            {
                                                                num3 = 0;
                                                                bool flag = true;
                                                                while (flag)
                                                                {
                                                                    if (text7.IndexOf("\n" + DefinicionTitulos[i] + " ", num3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                        num3 = text7.IndexOf("\n" + DefinicionTitulos[i], num3, StringComparison.CurrentCultureIgnoreCase);
                                                                    else if (text7.IndexOf("\n " + DefinicionTitulos[i] + " ", num3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                        num3 = text7.IndexOf("\n " + DefinicionTitulos[i], num3, StringComparison.CurrentCultureIgnoreCase);
                                                                    else
                                                                        num3 = 0;
                                                                    if (num3 != -1 && num3 != 0)
                                                                    {
                                                                        listaIndicesBloquesCargasTmp.Add(num3);
                                                                        flag3 = true;
                                                                        num3 += 2;
                                                                    }
                                                                    else
                                                                        flag = false;
                                                                }
                                                            }
                                                            if (!flag3)
                                                                listaBloquesCargasTmp.Add(text7);
                                                            else
                                                            {
                                                                listaIndicesBloquesCargasTmp.Add(0);
                                                                listaIndicesBloquesCargasTmp = listaIndicesBloquesCargasTmp.Cast<int>().OrderBy((int i) => i).ToList<int>();
                                                                for (int i = 0; i <= listaIndicesBloquesCargasTmp.Count - 1; i++)
                                                                {
                                                                    num3 = listaIndicesBloquesCargasTmp[i];
                                                                    int num4 = 0;
                                                                    if (i < listaIndicesBloquesCargasTmp.Count - 1)
                                                                        num4 = listaIndicesBloquesCargasTmp[i + 1];
                                                                    else
                                                                        num4 = text7.Length;
                                                                    listaBloquesCargasTmp.Add(text7.Substring(num3, num4 - num3));
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        string[] separator2 = new string[] {
                                                        ".\n",
                                                        ",\n"
                                                        };
                                                        listaSeparadaTmp = pText.Split(separator2, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                                        foreach (string carga in listaSeparadaTmp)
                                                        {
                                                            flag2 = (from titulo in DefinicionTitulos.Cast<string>().ToList<string>()
                                                                     where carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())
                                                                     select titulo.ToUpper()).ToList<string>().Count > 0;
                                                            // Obtener el bloque de titulo original completo
                                                            string text17 = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                                            if (flag2)
                                                            {
                                                                string text18 = text17.Replace(":", " ").Replace("Una ", "").Trim();
                                                                listaIndicesBloquesCargasTmp = new List<int>();
                                                                foreach (string titulo in DefinicionTitulos.ToList<string>())
                                                                {
                                                                    num3 = 0;
                                                                    bool flag5 = true;
                                                                    while (flag5)
                                                                    {
                                                                        if (text18.IndexOf("\n" + titulo.ToUpper(), num3) != -1 && (text18.IndexOf("DE LA\n", num3) == -1 || (text18.IndexOf("DE LA\n", num3) != -1 && text18.IndexOf("DE LA\n", num3) + "DE LA".Length != text18.IndexOf("\n" + titulo.ToUpper(), num3))))
                                                                        {
                                                                            num3 = text18.IndexOf("\n" + titulo.ToUpper(), num3);
                                                                            listaIndicesBloquesCargasTmp.Add(num3);
                                                                            num3++;
                                                                        }
                                                                        else
                                                                            flag5 = false;
                                                                    }
                                                                }
                                                                if (listaIndicesBloquesCargasTmp.Count < 1)
                                                                {
                                                                    if (text17.Split(' ').Length > 1)
                                                                    {
                                                                        if (text17.Split(' ')[0] == text17.Split(' ')[1] + ":")
                                                                        {
                                                                            text17 = text17.Substring(text17.Split(' ')[0].Length);

                                                                        }
                                                                        else
                                                                        {
                                                                            if (text17.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && text17.IndexOf("TERMINOS:") != -1 && text17.IndexOf("MODIFICACION DE LA HIPOTECA") < text17.IndexOf("TERMINOS:"))
                                                                            {
                                                                                num3 = listaBloquesCargasTmp.Count - 1;
                                                                                string text19 = text17.Substring(text17.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                                                text17 = text17.Remove(text17.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                                                listaBloquesCargasTmp.Add(text17);
                                                                                text17 = text19;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (text17.StartsWith("-CONSTITUIDA") || text17.StartsWith("Constituida"))
                                                                                {
                                                                                    num3 = listaBloquesCargasTmp.Count - 1;
                                                                                    listaBloquesCargasTmp[num3] = listaBloquesCargasTmp[num3] + " " + text17;
                                                                                    text17 = string.Empty;

                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    listaBloquesCargasTmp.Add(text17);

                                                                }
                                                                else
                                                                {
                                                                    if (!listaIndicesBloquesCargasTmp.Contains(0))
                                                                        listaIndicesBloquesCargasTmp.Add(0);
                                                                    listaIndicesBloquesCargasTmp = listaIndicesBloquesCargasTmp.Cast<int>().GroupBy((int i) => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList<int>();
                                                                    for (int i = 0; i <= listaIndicesBloquesCargasTmp.Count - 1; i++)
                                                                    {
                                                                        num3 = listaIndicesBloquesCargasTmp[i];
                                                                        int num4 = 0;
                                                                        if (i < listaIndicesBloquesCargasTmp.Count - 1)
                                                                            num4 = listaIndicesBloquesCargasTmp[i + 1];
                                                                        else
                                                                            num4 = text17.Length;
                                                                        if(text17.Substring(num3, num4 - num3).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && text17.Substring(num3, num4 - num3).IndexOf("ASIENTO:") == -1 && text17.Substring(num3, num4 - num3).IndexOf("TOMO:") == -1)
                                                                        { 
                                                                            if (text17.Substring(num3, num4 - num3).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                                                listaBloquesCargasTmp[listaBloquesCargasTmp.Count - 1] = listaBloquesCargasTmp[listaBloquesCargasTmp.Count - 1] + " " + text17.Substring(num3, num4 - num3);
                                                                            else
                                                                                listaBloquesCargasTmp.Add(text17.Substring(num3, num4 - num3));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (listaBloquesCargasTmp.Count == 0)
                                                                    listaBloquesCargasTmp.Add(text17);
                                                                else
                                                                {
                                                                    if (text17.StartsWith("- "))
                                                                        listaBloquesCargasTmp.Add(text17);
                                                                    else
                                                                    {
                                                                        if (text17.StartsWith("Al margen de la inscripción"))
                                                                        {

                                                                            listaBloquesCargasTmp.Add(text17);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (text17.IndexOf("Esta finca queda afecta") != -1)
                                                                                listaBloquesCargasTmp.Add(text17.Substring(text17.IndexOf("Esta finca queda afecta")));
                                                                            else
                                                                                listaBloquesCargasTmp[listaBloquesCargasTmp.Count - 1] = listaBloquesCargasTmp[listaBloquesCargasTmp.Count - 1] + "\n" + text17;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                List<string> list3 = new List<string>();
                for (int i = 0; i < listaBloquesCargasTmp.Count<string>(); i++)
                {
                    string text3 = listaBloquesCargasTmp[i].Trim();
                    string[] array3;
                    if (text3.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        num3 = "Por razón de su procedencia, la siguiente carga:".Length;
                        text3 = text3.Substring(num3);
                        if (text3.StartsWith("\n"))
                            text3 = text3.Substring(2).Trim();
                        if (text3.StartsWith(")"))
                            text3 = text3.Substring(1).Trim();

                    }
                    else
                    {
                        if (text3.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        {
                            text3 = listaBloquesCargasTmp[i].Substring(0, listaBloquesCargasTmp[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);

                        }
                        else
                        {
                            if (text3.EndsWith(")"))
                            {
                                text3 = listaBloquesCargasTmp[i].Substring(0, listaBloquesCargasTmp[i].LastIndexOf("."));
                            }
                            else
                            {
                                if (text3.StartsWith("Según nota al margen"))
                                {
                                    num3 = list3.Count - 1;
                                    list3[num3] = list3[num3] + text3;
                                    text3 = string.Empty;
                                }
                                else
                                {
                                    if (text3.StartsWith("hipoteca fue "))
                                    {
                                        num3 = list3.Count - 1;
                                        list3[num3] = list3[num3] + text3;
                                        text3 = string.Empty;

                                    }
                                    else
                                    {
                                        if (text3.StartsWith("En relación con el préstamo"))
                                        {
                                            num3 = list3.Count - 1;
                                            list3[num3] = list3[num3] + text3;
                                            text3 = string.Empty;

                                        }
                                        else
                                        {
                                            if (text3.StartsWith("En relación al préstamo"))
                                            {
                                                num3 = list3.Count - 1;
                                                list3[num3] = list3[num3] + text3;
                                                text3 = string.Empty;
                                            }
                                            else
                                            {
                                                if (text3.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                                                {
                                                    text3 = string.Empty;

                                                }
                                                else
                                                {
                                                    if (text3.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                                                    {
                                                        text3 = text3.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);

                                                    }
                                                    else
                                                    {
                                                        if (text3 == "- cedula.")
                                                            text3 = string.Empty;
                                                        else
                                                        {
                                                            if (text3.Contains("- LIMITACION URBANISTICA."))
                                                            {
                                                                text3 = text3.Replace("- LIMITACION URBANISTICA.", string.Empty);

                                                            }
                                                            else
                                                            {
                                                                if (text3.Contains("- SERVIDUMBRE."))
                                                                    text3 = text3.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                                                                else if (text3.Contains("- AFECCIÓN."))
                                                                    text3 = text3.Replace("- AFECCIÓN.", string.Empty).Trim();
                                                                else if (text3.Contains("- DISTRIBUCION HIPOTECA."))
                                                                {
                                                                    array3 = new string[] {
                                                                "DISTRIBUCION HIPOTECA"
                                                                };
                                                                    if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                                                        text3 = text3.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                                                                    else
                                                                        text3 = text3.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                                                                }
                                                                else if (text3.Contains("- MODIFICACION HIPOTECA."))
                                                                {
                                                                    array3 = new string[] {
                                                                "MODIFICACION HIPOTECA"
                                                                };
                                                                    if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                                                        text3 = text3.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                                                                    else
                                                                        text3 = text3.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                                                                }
                                                                else if (text3.Contains("- HIPOTECA."))
                                                                {
                                                                    array3 = new string[] {
                                                                "HIPOTECA"
                                                                };
                                                                    if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                                                        text3 = text3.Replace("- HIPOTECA.", string.Empty).Trim();
                                                                    else
                                                                        text3 = text3.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                                                                }
                                                                else if (text3.Contains("SERVIDUMBRE:"))
                                                                {
                                                                    array3 = new string[] {
                                                                "SERVIDUMBRE"
                                                                };
                                                                    if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                                                        text3 = text3.Replace("SERVIDUMBRE:", string.Empty).Trim();
                                                                    else
                                                                        text3 = text3.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                                                                }
                                                                else
                                                                {
                                                                    if (text3.Contains("AFECCION:"))
                                                                    {
                                                                        array3 = new string[] {
                                                                    "AFECCION:"
                                                                    };
                                                                        if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                                                            text3 = text3.Replace("AFECCION:", string.Empty).Trim();
                                                                        else if(text3.Contains(": Afección"))
                                                                            text3 = text3.Replace("AFECCION:", string.Empty).Trim();
                                                                        else
                                                                            text3 = text3.Replace("AFECCION:", "AFECCION").Trim();

                                                                    }
                                                                    else
                                                                    {
                                                                        if (text3.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                                                                        {
                                                                            num3 = list3.Count - 1;
                                                                            list3[num3] = list3[num3] + text3;
                                                                            text3 = string.Empty;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (text3.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                                                                            {
                                                                                num3 = list3.Count - 1;
                                                                                list3[num3] = list3[num3] + text3;
                                                                                text3 = string.Empty;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (text3.StartsWith("Afección"))
                                                                                {
                                                                                    array3 = new string[] {
                                                                                "Afección"
                                                                            };
                                                                                    if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                                                                        text3 = text3.Remove(0, "Afección".Length).Trim();
                                                                                }
                                                                                else if (text3.StartsWith("Hipoteca"))
                                                                                {
                                                                                    array3 = new string[] {
                                                                                "Hipoteca"
                                                                            };
                                                                                    if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                                                                        text3 = text3.Remove(0, "Hipoteca".Length).Trim();
                                                                                }
                                                                                else if (text3.StartsWith("Servidumbre"))
                                                                                {
                                                                                    array3 = new string[] {
                                                                                "Servidumbre"
                                                                            };
                                                                                    if (text3.Split(array3, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                                                                        text3 = text3.Remove(0, "Servidumbre".Length).Trim();
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (text3.Split(new char[] {
                                                                                    ' '
                                                                                }).Count<string>() <= 1)
                                                                                        text3 = string.Empty;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if ((text3.Length > 0 && text3.Split(new char[] {
                                ' '
                            }).Length > 0 && text3.Split(new char[] {
                                ' '
                            })[0].Length < 2 && text3.ToLower().IndexOf("se halla") == -1 && !text3.StartsWith("- ")) && !text3.StartsWith("A favor de"))
                    {
                        if (list3.LastOrDefault<string>() != null)
                            list3[list3.Count - 1] = list3[list3.Count - 1] + " " + text3;
                        text3 = string.Empty;
                    }
                    else
                    {
                        if ((text3.Length > 0 && text3.Split(new char[] {
                                ' '
                            }).Length > 0 && text3.Split(new char[] {
                                ' '
                            })[0].Length < 3) && text3.Split(new char[] {
                                ' '
                            })[0].Contains(",") && text3.ToLower().IndexOf("se halla") == -1 && !text3.StartsWith("- "))
                        {
                            if (list3.LastOrDefault<string>() != null)
                                list3[list3.Count - 1] = list3[list3.Count - 1] + " " + text3;
                            text3 = string.Empty;
                        }
                        else
                        {
                            if (text3.Length > 0 && (text3.ToUpperInvariant().StartsWith("- FORMALIZADA") || text3.ToUpperInvariant().StartsWith("- CONSTITUIDA") || text3.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                            {
                                if (list3.LastOrDefault<string>() != null)
                                    list3[list3.Count - 1] = list3[list3.Count - 1] + " " + text3;
                                text3 = string.Empty;
                            }
                        }
                    }

                    if (list3.Count > 0 && list3[list3.Count - 1].EndsWith(" esta"))
                    {
                        list3[list3.Count - 1] = list3[list3.Count - 1] + " " + text3;
                        text3 = string.Empty;
                    }
                    else if (list3.Count > 0 && list3[list3.Count - 1].EndsWith("sujeta a la"))
                    {
                        list3[list3.Count - 1] = list3[list3.Count - 1] + " " + text3;
                        text3 = string.Empty;
                    }
                    else if (list3.Count > 0 && list3[list3.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        list3[list3.Count - 1] = list3[list3.Count - 1] + " " + text3;
                        text3 = string.Empty;
                    }

                    text3 = text3.Replace("---------------------------------------------------------------------------------", "");
                    text3 = text3.Replace("\n----------------------------------------------------------------------.", "");
                    text3 = text3.Replace("-----------", "");
                    if (text3.Length > 0)
                        list3.Add(text3);
                }
                result = list3;
            }
            catch (Exception ex)
            {
                result = new List<string>();
            }
            return result;
        }

        /// <summary>
        /// Obtiene si es una hipoteca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private bool CargaEsHipoteca(string pText)
        {
            bool result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else
            {
                if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                    result = true;
                else
                {
                    if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                        result = true;
                    else
                    {
                        if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                            result = true;
                        else
                        {
                            if (pText.ToLower().IndexOf("hipoteca:") != -1)
                                result = true;
                            else
                            {
                                if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                                    result = true;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Obtiene el titulo de un a carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerTituloCarga(string pText)
        {
            string result = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int num = pText.IndexOf("-");
                    num += "-".Length;
                    int num2 = pText.IndexOf(".", num);
                    if (num2 == -1 || num2 - num > 50)
                        num2 = pText.IndexOf(",", num);
                    if (num2 == -1 || num2 - num > 50)
                        num2 = pText.IndexOf("\n", num);
                    if (num2 != -1)
                    {
                        result = pText.Substring(num, num2 - num);
                        if (result.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            result = "HIPOTECA";
                    }
                    else
                    {
                        num = 0;
                        num2 = pText.IndexOf(",", num);
                        if (num2 != -1)
                            result = pText.Substring(num, num2 - num);
                        else
                            result = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            result = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (result == string.Empty)
                                result = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int num3 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int num4 = pText.IndexOf(result, StringComparison.CurrentCultureIgnoreCase);
                                if (num3 < num4)
                                    result = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        result = "AFECCION";
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Título";
            }

        }

        /// <summary>
        /// Obtiene el notario de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <param name="pNotarioTitularidad"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText,string pNotarioTitularidad)
        {
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int num, num2;
                if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    num = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    num += "Población y notario:".Length;
                    num2 = pText.IndexOf("Fecha", num);
                    if (num2 != -1 && pText.IndexOf(",", num) != -1 && pText.IndexOf(",", num) < num2)
                        num = pText.IndexOf(",", num) + 1;
                    result = pText.Substring(num, num2 - num).Trim();
                }
                else
                {
                    if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        num = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                        num += "Notario don ".Length;
                        num2 = pText.IndexOf(",", num);
                        if(num2 == -1)
                            num2 = pText.IndexOf(".", num);
                        if(pText.IndexOf(" de ", num) < num2)
                            num2 = pText.IndexOf(" de ", num);
                        result = pText.Substring(num, num2 - num);
                    }
                    else
                    {
                        if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                            num += "don ".Length;
                            num2 = pText.IndexOf(",", num);
                            if (num2 == -1 || (num2 - num) > LongitudMaximaNotario)
                                num2 = pText.IndexOf(".", num);
                            if (num2 == -1 && pText.Length > LongitudMaximaNotario)
                                num2 = LongitudMaximaNotario;
                            result = pText.Substring(num, num2 - num);
                            if (result.Length > LongitudMaximaNotario)
                            {
                                num = result.LastIndexOf(" el ");
                                result = result.Substring(0, num);
                            }
                            if(pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                                result = string.Empty;
                        }
                        else
                        {
                            if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                                num += "doña ".Length;
                                num2 = pText.IndexOf(",", num);
                                if (num2 == -1)
                                    num2 = pText.IndexOf(".", num);
                                result = pText.Substring(num, num2 - num);
                                if (result.Contains(" de las"))
                                    result = result.Replace(" de las", "");
                                if ((num2 - num) > LongitudMaximaNotario)
                                {
                                    string[] s = result.Split(' ');
                                    result = string.Format("{0} {1} {2}", s[0], s[1], s[2]);
                                }
                            }
                            else
                            {
                                if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    num = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                                    num += "Autorizante :".Length;
                                    if (pText.IndexOf(":", num) != -1)
                                        num = pText.IndexOf(":", num) + 1;
                                    num2 = pText.IndexOf("Notario de :", num);
                                    if (num2 != -1)
                                        result = pText.Substring(num, num2 - num).Trim();

                                    if (result.Length > 0)
                                    {
                                        if (result.EndsWith("."))
                                            result = result.Substring(0, result.LastIndexOf("."));
                                        result = result.Replace("D.", "");
                                    }
                                }
                                else
                                {
                                    if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        num = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                                        num += "notario de".Length;
                                        num2 = pText.IndexOf(".", num);
                                        int num3 = pText.IndexOf(",", num);
                                        if (num3 == -1 || (num2 < num3 && num2 != -1))
                                            result = pText.Substring(num, num2 - num).Trim();
                                        else
                                        {
                                            result = pText.Substring(num, num3 - num).Trim();
                                            if (result.Length <= 20)
                                            {
                                                num3++;
                                                num2 = pText.IndexOf(",", num3);
                                                if (num2 == -1)
                                                    num2 = pText.IndexOf(".", num3);
                                            result = pText.Substring(num3, num2 - num3).Trim();
                                            }
                                        }
                                        result = result.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                                        if (result.Length > LongitudMaximaNotario)
                                        {
                                            if (result.IndexOf("y") != -1)
                                                result = result.Substring(0, result.IndexOf("y"));
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("autorizada por ") != -1)
                                        {
                                            num = pText.IndexOf("autorizada por ");
                                            num += "autorizada por ".Length;
                                            num2 = pText.IndexOf(",", num);
                                            result = pText.Substring(num, num2 - num);
                                            if (result.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                num2++;
                                                int num3 = pText.IndexOf(",", num2);
                                                if (num3 != -1)
                                                    result = pText.Substring(num2, num3 - num2);
                                                else
                                                    result = result.Substring(result.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                                            }
                                            else
                                            {
                                                if (result.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    num = result.IndexOf("el Notario ");
                                                    num += "el Notario ".Length;
                                                    num2 = 0;
                                                    if (result.IndexOf(" de ") != -1)
                                                        num2 = result.IndexOf(" de ");
                                                    result = result.Substring(num, num2 - num);
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        num = pText.IndexOf("el/la notario", num, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                                                        num2 = pText.IndexOf(",", num);
                                                        result = pText.Substring(num, num2 - num).Trim();
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("autorizada en ") != -1)
                                            {
                                                num = pText.IndexOf("autorizada en ");
                                                if (pText.IndexOf("por", num) != -1)
                                                {
                                                    num = pText.IndexOf("por", num);
                                                    num += "por".Length;
                                                    num2 = pText.IndexOf(",", num);
                                                    if (num2 == -1 && pText.IndexOf("el día ", num) != -1)
                                                        num2 = pText.IndexOf("el día ", num);
                                                    if (pText.IndexOf("Notario", num, num2 - num, StringComparison.CurrentCultureIgnoreCase) > num)
                                                    {
                                                        num = pText.IndexOf("Notario", num, num2 - num, StringComparison.CurrentCultureIgnoreCase);
                                                        num += "Notario".Length;
                                                    }
                                                    result = pText.Substring(num, num2 - num).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf(",", num) != -1)
                                                    {
                                                        num = pText.IndexOf(",", num) + 1;
                                                        if (pText.IndexOf(",", num) != -1)
                                                        {
                                                            num2 = pText.IndexOf(",", num);
                                                            result = pText.Substring(num, num2 - num).Trim();
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    num = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                                                    num = pText.IndexOf(",", num) + 1;
                                                    num2 = pText.IndexOf(",", num);
                                                    result = pText.Substring(num, num2 - num).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        num = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                                                        num += "notario ".Length;
                                                        int num3 = pText.IndexOf(",", num);
                                                        int num4 = pText.IndexOf(".", num);
                                                        if (num3 != -1 && num3 < num4)
                                                            result = pText.Substring(num, num3 - num);
                                                        else
                                                            result = pText.Substring(num, num4 - num);
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            num = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                                                            num += "notario,".Length;
                                                            string[] t = pText.Substring(num).Trim().Split(new char[] {
                                                ' '
                                            });
                                                            result = string.Format("{0} {1} {2}", t[0], t[1], t[2]);
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            {
                                                                num = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                                                                num += "notari".Length;
                                                                string[] t = pText.Substring(num).Trim().Split(new char[] {
                                                ' '
                                            });
                                                                foreach (string text in t)
                                                                {
                                                                    if (text == text.ToUpper())
                                                                        result = result + " " + text;
                                                                    else
                                                                        break;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                string[] separator = new string[] {
                                                " , "
                                                };
                                                                List<string> list = pNotarioTitularidad.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                                                foreach (string text in list)
                                                                {
                                                                    if (pText.Replace("\n", " ").IndexOf(text) != -1)
                                                                        result = text;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (result.Contains("el día"))
                    result = result.Substring(0, result.IndexOf("el día"));
                return result.TrimEnd().TrimStart();

            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el capital de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerCapitalCarga(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    num = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    num += "Principal: ".Length;
                    num2 = pText.IndexOf("\n", num);
                    result = pText.Substring(num, num2 - num);
                    if (result.Contains(";"))
                        result = result.Substring(0, result.IndexOf(";"));
                }
                else
                {
                    if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        num = pText.Replace("\n", " ").IndexOf("préstamo de ");
                        num += "préstamo de ".Length;
                        num2 = pText.IndexOf("EUROS", num, StringComparison.CurrentCultureIgnoreCase);
                        if (num2 != -1)
                        {
                            if (pText.IndexOf("CENTIMOS", num2) != -1 && pText.IndexOf("CENTIMOS", num2) - num < LongitudMaximaImporte)
                            {
                                num2 = pText.IndexOf("CENTIMOS", num2);
                                num2 += "CENTIMOS".Length;
                            }
                            else
                                num2 += "EUROS".Length;
                        }
                        else
                        {
                            num2 = pText.ToUpper().IndexOf("PESETAS", num);
                            num2 += "PESETAS".Length;
                        }
                        result = pText.Substring(num, num2 - num);
                        if (result.Contains("la cantidad de"))
                            result = result.Replace("la cantidad de", "").Trim();
                    }
                    // SI EXISTE LA PALABRA PRINCIPAL Y "CANTIDAD DE"
                    else
                    {
                        if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = pText.IndexOf("cantidad de");
                            num2 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                            if (num == -1 || num > num2)
                            {
                                num = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                                if (num == -1 || num > num2)
                                {
                                    pText = pText.Replace("responder\nde", "responder de");
                                    num = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                                    if (num == -1)
                                    {
                                        num = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                        if (num != -1)
                                            num += "préstec de".Length;
                                        else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                            num += "préstec concedit de".Length;
                                        }
                                        else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                            num += "reclamación de".Length;
                                            if (num != -1 && pText.IndexOf("un total de", num) != -1)
                                                num = pText.IndexOf("un total de", num) + "un total de".Length;
                                        }
                                        else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                            num += "en garantía de".Length;
                                            if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > num)
                                                num = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                        }
                                        else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                            num += "en garantia de".Length;
                                        }
                                        else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                            num += "préstamo concedido de".Length;
                                        }
                                        else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                            num += "un préstamo por".Length;
                                        }
                                        else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                            num += ", de".Length;

                                        }
                                        else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            num = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                            num += "importe global de".Length;
                                            if (pText.IndexOf("esta finca ", num, num2 - num, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                num = pText.IndexOf("esta finca ", num, num2 - num, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                        }
                                    }
                                    else
                                        num += "responder de".Length;
                                }
                                else
                                    num += "quantitat de".Length;
                                if (num != -1)
                                    result = pText.Substring(num, num2 - num).Trim();
                            }
                            else
                            {
                                if (num != -1 && num < num2)
                                {
                                    num += "cantidad de".Length;
                                    result = pText.Substring(num, num2 - num);
                                }
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("un principal de") != -1)
                            {
                                num = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                                num += "un principal de ".Length;
                                num2 = 0;
                                if (pText.IndexOf("euros", num) != -1)
                                {
                                    num2 = pText.IndexOf("euros", num);
                                    num2 += "euros".Length;
                                }
                                else if (pText.IndexOf(",", num) != -1)
                                    num2 = pText.IndexOf(",", num);
                                result = pText.Substring(num, num2 - num);

                            }
                            else
                            {
                                if (pText.IndexOf("hipotecada por") != -1)
                                {
                                    num = pText.IndexOf("hipotecada por");
                                    num += "hipotecada por".Length;
                                    num2 = pText.IndexOf("de capital");
                                    result = pText.Substring(num, num2 - num).Trim();
                                }
                                else
                                {
                                    if (pText.IndexOf("de capital") != -1)
                                    {
                                        num = pText.IndexOf("crédito de");
                                        num2 = pText.IndexOf("de capital");
                                        if (num != -1)
                                            num += "crédito de".Length;
                                        else
                                        {
                                            if (pText.IndexOf("garantía de") != -1)
                                            {
                                                num = pText.IndexOf("garantía de");
                                                num += "garantía de".Length;
                                                if (pText.IndexOf("la cantidad de ", num, num2 - num) != -1)
                                                    num = pText.IndexOf("la cantidad de ", num, num2 - num) + "la cantidad de ".Length;
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("garantia de") != -1)
                                                {
                                                    num = pText.IndexOf("garantia de");
                                                    num += "garantia de".Length;
                                                }
                                            }
                                        }
                                        if (num != -1)
                                            result = pText.Substring(num, num2 - num).Trim();

                                    }
                                    else
                                    {
                                        if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                                        {
                                            pText = pText.Replace("\n", " ");
                                            num2 = pText.IndexOf("en concepto de límite del crédito");
                                            num = pText.IndexOf("hasta un máximo de");
                                            if (num != -1 && num < num2)
                                            {
                                                num += "hasta un máximo de".Length;
                                                result = pText.Substring(num, num2 - num).Trim();
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("Capital:") != -1)
                                            {
                                                pText = pText.Replace("\n", " ");
                                                num = pText.IndexOf("Capital:");
                                                num += "Capital:".Length;
                                                num2 = pText.IndexOf(".", num);
                                                if (pText.IndexOf("Intereses:", num) != -1 && num2 != -1 && num2 > pText.IndexOf("Intereses:", num))
                                                    num2 = pText.IndexOf("Intereses:", num);
                                                if (num < num2)
                                                    result = pText.Substring(num, num2 - num).Trim();
                                                if (result.IndexOf("Es de ") == 0)
                                                    result = result.Remove(0, "Es de ".Length);
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("precio aplazado de") != -1)
                                                {
                                                    num = pText.IndexOf("precio aplazado de");
                                                    num += "precio aplazado de".Length;
                                                    num2 = pText.IndexOf("euros", num);
                                                    if (num2 != -1)
                                                        num2 += "euros".Length;
                                                    if (num < num2)
                                                        result = pText.Substring(num, num2 - num).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("principal :") != -1)
                                                    {
                                                        num = pText.IndexOf("principal :");
                                                        num += "principal :".Length;
                                                        num2 = pText.IndexOf(".", num);
                                                        if (num < num2)
                                                            result = pText.Substring(num, num2 - num).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("Cantidad afecta:") != -1)
                                                        {
                                                            num = pText.IndexOf("Cantidad afecta:");
                                                            num += "Cantidad afecta:".Length;
                                                            num2 = pText.IndexOf("euros", num);
                                                            num2 = pText.IndexOf("euros", num) + "euros".Length;
                                                            if (num < num2)
                                                                result = pText.Substring(num, num2 - num).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("deuda por la suma de") != -1)
                                                            {
                                                                num = pText.IndexOf("deuda por la suma de");
                                                                num += "deuda por la suma de".Length;
                                                                num2 = pText.IndexOf("por principal", num);
                                                                num2 = pText.IndexOf("por principal", num);
                                                                if (num < num2)
                                                                    result = pText.Substring(num, num2 - num).Trim();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (result.Length > LongitudMaximaImporte)
                {
                    string[] t = result.Split(new char[] {
                        ' '
                    });
                    string str = string.Empty;
                    for (int i = t.Length - 1; i >= 0; i--)
                    {
                        if (t[i] == t[i].ToUpper())
                            str = string.Format("{0} {1}", t[i], str);
                        else
                            break;
                    }
                    result = str.Trim();
                }
                return result.Replace("\n", " ");
            }
            catch (Exception ex)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
		/// Obtiene las costas de una carga
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerCostasCarga(string pText)
        {
            string text = "";
            try
            {
                string text2 = pText.Replace("\n", " ");
                int num, num2;
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    num = pText.IndexOf("Costas / Gastos: ");
                    num += "Costas / Gastos: ".Length;
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && num == pText.IndexOf("Prestac. Accesorias:"))
                        num = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    num2 = pText.IndexOf("\n", num);
                    text = pText.Substring(num, num2 - num);
                }
                else
                {
                    if (pText.IndexOf("Intereses y Costas:") != -1)
                    {
                        num = pText.IndexOf("Intereses y Costas:");
                        num += "Intereses y Costas:".Length;
                        num2 = pText.IndexOf("\n", num);
                        text = pText.Substring(num, num2 - num).Trim();
                    }
                    else
                    {
                        if (text2.IndexOf("costas y gastos: ") != -1)
                        {
                            num = text2.IndexOf("costas y gastos: ");
                            num += "costas y gastos: ".Length;
                            num2 = text2.ToUpper().IndexOf("EUROS", num);
                            if (num2 != -1)
                                num2 += "EUROS".Length;
                            else
                            {
                                num2 = text2.ToUpper().IndexOf("PESETAS", num);
                                num2 += "PESETAS".Length;
                            }
                            text = text2.Substring(num, num2 - num);
                        }
                        else
                        {
                            if (text2.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num2 = text2.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                                if (text2.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    num2 = text2.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                                num = text2.Substring(0, num2).LastIndexOf("intereses de demora");
                                if (num != -1 && num < num2)
                                {
                                    num += "intereses de demora".Length;
                                    text = text2.Substring(num, num2 - num);
                                    if (text.Contains("la cantidad de"))
                                        text = text.Substring(text.IndexOf("la cantidad de") + "la cantidad de".Length);
                                    else if (text.Contains("y de"))
                                        text = text.Substring(text.IndexOf("y de") + "y de".Length);
                                    else if (text.Contains("y,"))
                                        text = text.Substring(text.IndexOf("y,") + "y,".Length).Trim();
                                    else if (text.Contains("que ascienden a"))
                                    {
                                        text = text.Substring(text.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                                        if (text.IndexOf(",") != -1)
                                            text = text.Substring(text.IndexOf(",") + 1);
                                    }
                                    text = text.Replace(",", "").Trim();
                                    text = text.Replace(" por ciento", "%");
                                    if (text.StartsWith("y"))
                                        text = text.Substring(1);
                                }
                                else
                                {
                                    if (text2.IndexOf("intereses ordinarios") != -1)
                                    {
                                        num = text2.IndexOf("intereses ordinarios");
                                        num = "intereses ordinarios".Length + num;
                                        if (text2.IndexOf(";", num) != -1 && text2.IndexOf(";", num) + 1 < num2)
                                            num = text2.IndexOf(";", num) + 1;
                                        text = text2.Substring(num, num2 - num);
                                    }
                                    else
                                    {
                                        if (text2.Substring(0, num2).LastIndexOf(", y") != -1)
                                        {
                                            num = text2.Substring(0, num2).LastIndexOf(", y");
                                            num += ", y".Length;
                                        }
                                        else
                                        {
                                            if (text2.Substring(0, num2).LastIndexOf("la cantidad de") != -1)
                                            {
                                                num = text2.Substring(0, num2).LastIndexOf("la cantidad de");
                                                num += "la cantidad de".Length;
                                            }
                                            else
                                            {
                                                if (text2.Substring(0, num2).LastIndexOf("anual ") != -1 && text2.Substring(0, num2).LastIndexOf(";") > text2.Substring(0, num2).LastIndexOf("anual "))
                                                {
                                                    num = text2.Substring(0, num2).LastIndexOf(";");
                                                    num += ";".Length;
                                                }
                                                else
                                                {
                                                    if (text2.Substring(0, num2).LastIndexOf("anual ") != -1)
                                                    {
                                                        num = text2.Substring(0, num2).LastIndexOf("anual ");
                                                        num += "anual ".Length;
                                                    }
                                                    else
                                                    {
                                                        if (text2.Substring(0, num2).LastIndexOf(" y de ") != -1)
                                                        {
                                                            num = text2.Substring(0, num2).LastIndexOf(" y de ");
                                                            num += " y de ".Length;
                                                        }
                                                        else
                                                        {
                                                            if (text2.Substring(0, num2).LastIndexOf(" y ") != -1)
                                                            {
                                                                num = text2.Substring(0, num2).LastIndexOf(" y ");
                                                                num += " y ".Length;
                                                            }
                                                            else
                                                            {
                                                                if (text2.Substring(0, num2).LastIndexOf("; ") != -1)
                                                                {
                                                                    num = text2.Substring(0, num2).LastIndexOf("; ");
                                                                    num += "; ".Length;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                        text = text2.Substring(num, num2 - num).Trim();
                                        if (text.EndsWith(","))
                                            text = text.Remove(text.LastIndexOf(","));
                                        if (text.IndexOf(" que") != -1)
                                            text = text.Remove(text.LastIndexOf(" que"));
                                    }
                                }
                            }
                            else
                            {
                                if (text2.IndexOf("para costas") != -1)
                                {
                                    num2 = text2.IndexOf("para costas");
                                    num = text2.Substring(0, num2).LastIndexOf("intereses de demora");
                                    if (num == -1)
                                    {
                                        num = text2.Substring(0, num2).LastIndexOf("de ");
                                        if (num != -1 && num < num2)
                                            num += "de ".Length;
                                    }
                                    else
                                    {
                                        num += "intereses de demora".Length;
                                        if (num < text2.IndexOf("la cantidad de", num))
                                        {
                                            num = text2.IndexOf("la cantidad de", num);
                                            num += "la cantidad de".Length;
                                        }
                                        else
                                        {
                                            if (num < text2.IndexOf("y de", num))
                                            {
                                                num = text2.IndexOf("y de", num);
                                                num += "y de".Length;
                                            }
                                        }
                                    }
                                    if (num < num2)
                                    {
                                        text = text2.Substring(num, num2 - num).Replace(",", "").Trim();
                                        if (text.StartsWith("y"))
                                            text = text.Substring(1);
                                    }
                                }
                                else
                                {
                                    if (text2.IndexOf("de costas y gastos") != -1)
                                    {
                                        num2 = text2.IndexOf("de costas y gastos");
                                        num = text2.Substring(0, num2).LastIndexOf("de ");
                                        if (num != -1 && num < num2)
                                        {
                                            num += "de ".Length;
                                            if (text2.IndexOf(";", num, num2 - num) != -1)
                                                num = text2.IndexOf(";", num, num2 - num) + 1;
                                            text = text2.Substring(num, num2 - num);
                                            if (text.Contains("EUROS"))
                                                text = text.Substring(0, text.IndexOf("EUROS") + "EUROS".Length);
                                        }
                                    }
                                    else
                                    {
                                        if (text2.IndexOf("per a costes") != -1)
                                        {
                                            num2 = text2.IndexOf("per a costes");
                                            num = text2.Substring(0, num2).LastIndexOf("de ");
                                            if (num != -1 && num < num2)
                                            {
                                                num += "de ".Length;
                                                text = text2.Substring(num, num2 - num);
                                            }
                                        }
                                        else
                                        {
                                            if (text2.IndexOf("per costes") != -1)
                                            {
                                                num2 = text2.IndexOf("per costes");
                                                num = text2.Substring(0, num2).LastIndexOf("quantitat de ");
                                                if (num != -1 && num < num2)
                                                {
                                                    num += "quantitat de ".Length;
                                                    text = text2.Substring(num, num2 - num);
                                                }
                                            }
                                            else
                                            {
                                                if (text2.IndexOf("costas y gastos judiciales") != -1)
                                                {
                                                    num = text2.IndexOf("costas y gastos judiciales");
                                                    num += "costas y gastos judiciales".Length;
                                                    num2 = text2.IndexOf("euros", num, StringComparison.CurrentCultureIgnoreCase);
                                                    num2 += "euros".Length;
                                                    text = text2.Substring(num, num2 - num);
                                                    text = text.Replace("de ", "");
                                                }
                                                else
                                                {
                                                    if (text2.IndexOf("Costas:") != -1)
                                                    {
                                                        pText = pText.Replace("\n", " ");
                                                        num = pText.IndexOf("Costas:");
                                                        num += "Costas:".Length;
                                                        num2 = pText.IndexOf(".", num);
                                                        if (pText.IndexOf("Plazo", num) != -1 && num2 != -1 && num2 > pText.IndexOf("Plazo", num))
                                                            num2 = pText.IndexOf("Plazo", num);
                                                        if (num < num2)
                                                            text = pText.Substring(num, num2 - num).Trim();
                                                        if (text.IndexOf("Son ") == 0)
                                                            text = text.Remove(0, "Son ".Length);
                                                    }
                                                    else
                                                    {
                                                        if (text2.IndexOf("por intereses y costas") != -1)
                                                        {
                                                            text2 = text2.Substring(0, text2.IndexOf("por intereses y costas"));
                                                            num = text2.LastIndexOf("y") + 1;
                                                            text = text2.Substring(num);
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("\ncostas :") != -1)
                                                            {
                                                                num = pText.IndexOf("\ncostas :");
                                                                num = "\ncostas :".Length + num;
                                                                num2 = pText.IndexOf(".", num);
                                                                text = pText.Substring(num, num2 - num);
                                                            }
                                                            else
                                                            {
                                                                if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                                                                {
                                                                    pText = pText.Replace("\n", " ").Trim();
                                                                    num = pText.IndexOf("de costas por");
                                                                    num = "de costas por".Length + num;
                                                                    num2 = 0;
                                                                    if (pText.IndexOf("€", num) != -1)
                                                                        num2 = pText.IndexOf("€", num) + 1;
                                                                    else if (pText.IndexOf("euros", num) != -1)
                                                                    {
                                                                        num2 = pText.IndexOf("euros", num);
                                                                        num2 += "euros".Length;
                                                                    }
                                                                    text = pText.Substring(num, num2 - num);

                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                                                                    {
                                                                        text2 = text2.Replace("por\ncostas judiciales", "por costas judiciales");
                                                                        num = text2.IndexOf("por costas judiciales");
                                                                        num2 = text2.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                                                                        if (text2.IndexOf(";", num) != -1 && num + "por costas judiciales".Length == text2.IndexOf(";", num))
                                                                        {
                                                                            num2 = text2.IndexOf("por costas judiciales", num);
                                                                            num = text2.Substring(0, num2).LastIndexOf(";");

                                                                        }
                                                                        text = text2.Substring(num, num2 - num);
                                                                        text = text.Replace("de ", "");
                                                                        text = text.Replace(";", "");

                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return text.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Obtiene el banco de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int num, num2;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    num = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (num == -1)
                        num = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (num == -1)
                        num = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    num2 = pText.IndexOf(",", num);
                    result = pText.Substring(num, num2 - num);
                    if (result.Length > LongitudMaximaDescripcionBanco)
                    {
                        num2 = pText.IndexOf("\n", num);
                        if (num2 != -1)
                            result = pText.Substring(num, num2 - num);
                        else
                        {
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                                result = "BANCO BRIVETRO SA";
                        }
                    }
                }
                else
                {
                    if (pText.Contains("BANKINTER"))
                        result = "BANKINTER SA";
                    else
                    {
                        if (pText.Contains("DEUTSCHE"))
                            result = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                        else
                        {
                            if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                            {
                                num = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                                num2 = pText.IndexOf(",", num);
                                result = pText.Substring(num, num2 - num);
                            }
                            else
                            {
                                if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                                    result = "INSTITUT CATALÀ DE FINANCES";
                                else
                                {
                                    if (pText.Contains("AGENCIA"))
                                    {
                                        num = pText.IndexOf("AGENCIA");
                                        num2 = pText.IndexOf(",", num);
                                        result = pText.Substring(num, num2 - num);

                                    }
                                    else
                                    {
                                        if (pText.Contains("a favor de la entidad"))
                                        {
                                            num = pText.IndexOf("a favor de la entidad");
                                            num += "a favor de la entidad".Length;
                                            num2 = pText.IndexOf(",", num);
                                            result = pText.Substring(num, num2 - num);
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                string[] t = result.Split(new char[] {
                    ' '
                });
                if (t.Length > 6)
                {
                    result = string.Empty;
                    for (int i = 0; i < t.Length; i++)
                    {
                        if (t[i] == t[i].ToUpper())
                            result = result + " " + t[i];
                        else
                            break;
                    }
                }
                result = result.Replace("\n", " ");
                if (result.EndsWith(";"))
                    result = result.Remove(result.LastIndexOf(";"));
                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtiene la fecha de escritura de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerFechaEscrituraCarga(string pText)
        {
            string result = "";
            try
            {
                int num = pText.LastIndexOf("escritura");
                if (num == pText.LastIndexOf("escritura hasta"))
                    num = pText.IndexOf("escritura");
                if (num == -1 && pText.IndexOf("escriptura") != -1)
                    num = pText.IndexOf("escriptura");
                else if (num == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    num = pText.IndexOf("- FORMALIZADA");
                else if (num == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    num = pText.IndexOf("-FORMALIZADA");
                if (num != -1)
                {
                    bool flag = true;
                    int num2 = -1;
                    if (pText.IndexOf("día", num) != -1)
                        num2 = pText.IndexOf("día", num);
                    else if (pText.IndexOf("dia", num) != -1)
                        num2 = pText.IndexOf("dia", num);
                    if (num2 == -1 || num2 - num > 100)
                        flag = false;
                    else
                        num = num2;
                    if (flag)
                    {
                        num += "día ".Length;
                        int num3 = pText.IndexOf(".", num);
                        string pText2 = pText.Substring(num, num3 - num);
                        if (pText2.LastIndexOf(" ") != -1)
                        {
                            if ((pText2.Substring(pText2.LastIndexOf(" "))).Trim().Length < 2)
                            {
                                if (pText.Length >= num3 + 1)
                                    num3 = pText.IndexOf(".", num3 + 1);
                            }
                        }
                        if (num3 == -1 || (num3 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
                            num3 = pText.IndexOf(",", num);
                        else if (num3 == -1 || (num3 > pText.IndexOf(" que", num) && pText.IndexOf(" que", num) != -1))
                            num3 = pText.IndexOf(" que", num);
                        if (num3 != -1 && pText.IndexOf(" ante", num) != -1 && pText.IndexOf(" ante", num) < num3)
                            num3 = pText.IndexOf(" ante", num);
                        result = pText.Substring(num, num3 - num);
                    }
                    else
                    {
                        if (pText.IndexOf("- FORMALIZADA") != -1)
                        {
                            num = pText.IndexOf("- FORMALIZADA");
                            if (pText.IndexOf(" resulta del indicado asiento y fecha.", num) != -1)
                            {
                                if (pText.IndexOf("Con Fecha ") != -1)
                                {
                                    num = pText.IndexOf("Con Fecha ");
                                    num += "Con Fecha ".Length;
                                }
                            }
                            else
                            {
                                if (pText.IndexOf("de fecha ", num) != -1)
                                {
                                    num = pText.IndexOf("de fecha ", num);
                                    num += "de fecha ".Length;
                                }
                                else
                                {
                                    if (pText.IndexOf("con la fecha ", num) != -1)
                                    {
                                        num = pText.IndexOf("con la fecha ", num);
                                        num += "con la fecha ".Length;
                                    }
                                }
                            }
                            int num3 = pText.IndexOf(".", num);
                            if (num3 > pText.IndexOf(",", num))
                                num3 = pText.IndexOf(",", num);
                            string pText2 = pText.Substring(num, num3 - num);
                            if (pText2.LastIndexOf(" ") != -1)
                            {
                                if ((pText2.Substring(pText2.LastIndexOf(" "))).Trim().Length < 2)
                                {
                                    if (pText.Length >= num3 + 1)
                                        num3 = pText.IndexOf(".", num3 + 1);
                                }
                            }
                            result = pText.Substring(num, num3 - num).Trim();
                            if (!Regex.IsMatch(result, "[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\\d]") && !Regex.IsMatch(result, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(result, "[0-9]+/[0-9]+/[\\d]"))
                                result = DatoNoHallado;
                            if (result.IndexOf("de ") != -1 && result.IndexOf("de ") < 2)
                                result = result.Substring(2);
                            if (result.IndexOf("- CONSTITUIDA") != -1)
                                result = result.Substring(0, result.IndexOf("- CONSTITUIDA"));
                        }
                        else
                        {
                            if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                            {
                                num = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                                num += "el día".Length;
                                int num3 = pText.IndexOf("\n", num);
                                result = pText.Substring(num, num3 - num);
                            }
                            else
                            {
                                if (pText.IndexOf("escritura autorizada el") != -1)
                                {
                                    num = pText.IndexOf("escritura autorizada el");
                                    num += "escritura autorizada el".Length;
                                    int num3 = pText.IndexOf(",", num);
                                    if (num3 - num > 100)
                                        num3 = -1;
                                    if (num3 == -1)
                                        num3 = pText.IndexOf("por el notario", num, StringComparison.CurrentCultureIgnoreCase);
                                    if (num3 == -1)
                                        num3 = pText.IndexOf("por la notaria", num, StringComparison.CurrentCultureIgnoreCase);
                                    if (num3 == -1)
                                        num3 = pText.IndexOf(".", num);
                                    result = pText.Substring(num, num3 - num);
                                }
                                else
                                {
                                    if (pText.IndexOf("escritura autorizada por") != -1)
                                    {
                                        num = pText.IndexOf("escritura autorizada por");
                                        if (pText.IndexOf("fecha", num) != -1 && pText.IndexOf("fecha", num) - num < 100)
                                        {
                                            num = pText.IndexOf("fecha", num);
                                            if (num != -1)
                                            {
                                                num += "fecha".Length;
                                                int num3 = pText.IndexOf("que ha motivado", num);
                                                if (num3 != -1)
                                                    result = pText.Substring(num, num3 - num).Replace("\n", " ").Trim();
                                                else
                                                {
                                                    if (pText.IndexOf(".", num) != -1)
                                                    {
                                                        if (pText.IndexOf("ante el Notario", num) != -1 && pText.IndexOf("ante el Notario", num) < pText.IndexOf(".", num))
                                                        {
                                                            num3 = pText.IndexOf("ante el Notario", num);
                                                            result = pText.Substring(num, num3 - num).Replace("\n", " ").Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf(",", num) != -1 && pText.IndexOf(",", num) < pText.IndexOf(".", num))
                                                            {
                                                                num3 = pText.IndexOf(",", num);
                                                                result = pText.Substring(num, num3 - num).Replace("\n", " ").Trim();
                                                            }
                                                            else
                                                                num3 = pText.IndexOf(".", num);
                                                        }
                                                        result = pText.Substring(num, num3 - num).Replace("\n", " ").Trim();
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf(", el", num) != -1 && pText.IndexOf(", el", num) - num < 100)
                                            {
                                                num = pText.IndexOf(", el", num);
                                                num += ", el".Length;
                                                int num3 = pText.IndexOf(",", num);
                                                result = pText.Substring(num, num3 - num).Replace("\n", " ").Trim();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                                        {
                                            num = pText.IndexOf("escritura otorgada el");
                                            if (num == -1)
                                                num = pText.IndexOf("escritura otorgada en");
                                            num += "escritura otorgada el".Length;
                                            if (pText.IndexOf("escritura otorgada en") != -1)
                                            {
                                                if (pText.IndexOf("el", num) != -1 && pText.IndexOf("el", num) > num && pText.IndexOf("el", num) < pText.IndexOf(", ante", num))
                                                    num = pText.IndexOf("el", num) + "el".Length;
                                            }
                                            int num3 = pText.IndexOf(",", num);
                                            if (num3 == -1)
                                                num3 = pText.IndexOf("por el notario", num, StringComparison.CurrentCultureIgnoreCase);
                                            if (num3 == -1)
                                                num3 = pText.IndexOf(".", num);
                                            if (num3 == -1 || (pText.IndexOf("de fecha ", num) != -1 && num3 < pText.IndexOf("de fecha ", num)))
                                            {
                                                num = pText.IndexOf("de fecha ", num) + "de fecha ".Length;
                                                num3 = pText.IndexOf(",", num);
                                            }
                                            if (num3 == -1 || (pText.IndexOf("ante ", num, num3 - num) != -1 && num3 > pText.IndexOf("ante ", num, num3 - num)))
                                                num3 = pText.IndexOf("ante ", num, num3 - num);
                                            result = pText.Substring(num, num3 - num);
                                            result = result.Replace(".", "");
                                        }
                                        else
                                        {
                                            if (pText.IndexOf(" escritura de") != -1)
                                            {
                                                num = pText.IndexOf(" escritura de");
                                                num += " escritura de".Length;
                                                int num3 = pText.IndexOf(",", num);
                                                result = pText.Substring(num, num3 - num);
                                            }
                                            else
                                            {
                                                if (pText.IndexOf(" en escritura") != -1)
                                                {
                                                    num = pText.IndexOf(" en escritura");
                                                    num += " en escritura".Length;
                                                    if (pText.IndexOf(" de fecha", num) != -1)
                                                        num = pText.IndexOf(" de fecha", num) + " de fecha".Length;
                                                    int num3 = pText.IndexOf(",", num);
                                                    result = pText.Substring(num, num3 - num);
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("el ", num) != -1)
                                                    {
                                                        num = pText.IndexOf("el ", num);
                                                        num += "el ".Length;
                                                        int num3 = pText.IndexOf(",", num);
                                                        result = pText.Substring(num, num3 - num).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("fecha", num) != -1)
                                                        {
                                                            num = pText.IndexOf("fecha", num);
                                                            num += "fecha".Length;
                                                            int num3 = pText.IndexOf(",", num);
                                                            result = pText.Substring(num, num3 - num).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("\nFecha escritura :") != -1)
                                                            {
                                                                num = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                                                                int num3 = pText.IndexOf("\n", num);
                                                                result = pText.Substring(num, num3 - num);
                                                                if (result.EndsWith("."))
                                                                    result = result.Substring(0, result.LastIndexOf("."));
                                                                result = result.Replace(":", "").Trim();

                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("Fecha escritura:") != -1)
                                                                {
                                                                    num = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                                                                    int num3 = pText.IndexOf("Participación:", num);
                                                                    result = pText.Substring(num, num3 - num);

                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (result.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return result.Replace("\n", " ").Trim();

            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Obtiene la fecha de inscripcion de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerFechaInscripcionCarga(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    num = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    num = pText.IndexOf("Fecha:", num, StringComparison.CurrentCultureIgnoreCase);
                    if (num != -1)
                    {
                        num += "Fecha:".Length;
                        num2 = pText.IndexOf("\n", num);
                        if (num2 != -1)
                            result = pText.Substring(num, num2 - num);
                        else
                        {
                            if (pText.IndexOf("Población", num) != -1)
                                result = pText.Substring(num, pText.IndexOf("Población", num) - num);
                            else
                                result = pText.Substring(num);
                        }
                    }
                }
                else
                {
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        num = pText.IndexOf("\nInscripción");
                        if (pText.IndexOf("\nInscripción") != -1)
                        {
                            if (pText.IndexOf("de fecha") != -1)
                                num = pText.IndexOf("de fecha", num) + "de fecha".Length;
                            else
                                num = pText.IndexOf("de", num) + "de".Length;

                        }
                        num2 = pText.IndexOf("\n", num);
                        if (num2 == -1 || (num2 != -1 && pText.IndexOf(".", num) < num2))
                            num2 = pText.IndexOf(".", num);
                        result = arreglarFecha(pText, num, num2);
                        if (result.EndsWith("."))
                            result = result.Substring(0, result.LastIndexOf("."));
                    }
                    else
                    {
                        if (pText.IndexOf("- CONSTITUIDA") != -1)
                        {
                            num = pText.IndexOf("- CONSTITUIDA");
                            if (pText.IndexOf("con la fecha ", num) != -1)
                            {
                                num = pText.IndexOf("con la fecha ", num);
                                num += "con la fecha ".Length;
                            }
                            else
                            {
                                if (pText.IndexOf("con fecha ", num) != -1)
                                {
                                    num = pText.IndexOf("con fecha ", num);
                                    num += "con fecha ".Length;
                                }
                            }
                            num2 = pText.IndexOf(".", num);
                            string pText2 = pText.Substring(num, num2 - num);
                            if (pText2.LastIndexOf(" ") != -1)
                            {
                                if ((pText2.Substring(pText2.LastIndexOf(" "))).Trim().Length < 2)
                                {
                                    if (pText.Length >= num2 + 1)
                                        num2 = pText.IndexOf(".", num2 + 1);
                                }
                            }
                            result = pText.Substring(num, num2 - num).Trim();
                            if (result.IndexOf("de ") != -1 && result.IndexOf("de ") < 3)
                                result = result.Substring(3);
                        }
                        else
                        {
                            if (pText.IndexOf("Constituída") != -1)
                            {
                                num = pText.IndexOf("Constituída");
                                if (pText.IndexOf("de fecha ", num) != -1 || pText.IndexOf("de\nfecha ", num) != -1)
                                {
                                    if (pText.IndexOf("de fecha ", num) != -1)
                                        num = pText.IndexOf("de fecha ", num);
                                    else
                                        num = pText.IndexOf("de\nfecha ", num);
                                    num += "de fecha ".Length;
                                }
                                num2 = pText.IndexOf(".", num);
                                if (num2 == -1 && pText.IndexOf("\n", num) != -1)
                                    num2 = pText.IndexOf("\n", num);
                                if (pText.EndsWith("Constituída"))
                                    result = DatoNoHallado;
                                else
                                    result = arreglarFecha(pText, num, num2);
                            }
                            else
                            {
                                num = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                                if(num == -1)
                                    num = pText.IndexOf("inscripció");
                                if (num != -1)
                                {
                                    if (pText.IndexOf("fecha", num) != -1)
                                    {
                                        num = pText.IndexOf("fecha", num);
                                        num += "fecha ".Length;
                                        num2 = pText.IndexOf(".", num);
                                        if (num2 == -1 || (num2 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
                                            num2 = pText.IndexOf(",", num);
                                        if (num2 != -1)
                                        {
                                            string s = pText.Substring(num, num2 - num);
                                            s = s.Replace("\n", " ");
                                            if (s.LastIndexOf(" ") != -1)
                                            {
                                                if ((s.Substring(s.LastIndexOf(" "))).Trim().Length < 2)
                                                {
                                                    if (pText.Length >= num2 + 1)
                                                    {
                                                        if (pText.IndexOf("\n", num2) != -1)
                                                            num2 = pText.IndexOf("\n", num2);
                                                        else if (pText.IndexOf(" Folio", num2) != -1)
                                                            num2 = pText.IndexOf(" Folio", num2);
                                                        else
                                                            num2 = -1;
                                                    }

                                                    if (num2 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1)
                                                        num2 = pText.IndexOf(",", num);
                                                }

                                            }
                                        }
                                      
                                        if (num2 == -1)
                                            result = pText.Substring(num);
                                        else
                                            result = pText.Substring(num, num2 - num);
                                        if (result.IndexOf("al folio") != -1)
                                            result = result.Substring(0, result.IndexOf("al folio"));
                                        result = result.Replace(".", "");
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("data", num) != -1)
                                        {
                                            num = pText.IndexOf("data", num);
                                            num += "data ".Length;
                                            num2 = pText.IndexOf(".", num);
                                            if (num2 == -1 || (num2 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
                                                num2 = pText.IndexOf(",", num);
                                            if (num2 == -1)
                                                num2 = pText.IndexOf("\n", num);
                                            if (num2 == -1)
                                                result = pText.Substring(num);
                                            else
                                                result = pText.Substring(num, num2 - num);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("de fecha ", 0, num) != -1)
                                            {
                                                num = pText.IndexOf("de fecha ", 0, num);
                                                num += "de fecha ".Length;
                                                num2 = pText.IndexOf(",", num);
                                                if (pText.IndexOf("motivada por", num) != -1 && pText.IndexOf("motivada por", num) < num2)
                                                    num2 = pText.IndexOf("motivada por", num);
                                                if (num2 == -1 && pText.IndexOf(".", num) != -1)
                                                    num2 = pText.IndexOf(".", num);
                                                result = arreglarFecha(pText, num, num2).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("día", num, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", num) == -1 || pText.IndexOf("día de hoy", num) != pText.IndexOf("día", num, StringComparison.CurrentCultureIgnoreCase)))
                                                {
                                                    num = pText.IndexOf("día", num);
                                                    num += "dia ".Length;
                                                    num2 = pText.IndexOf(".", num);
                                                    if (num2 == -1 || (num2 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
                                                        num2 = pText.IndexOf(",", num);
                                                    if (num2 == -1)
                                                        num2 = pText.IndexOf("\n", num);
                                                    if (num2 == -1)
                                                        result = pText.Substring(num);
                                                    else
                                                        result = pText.Substring(num, num2 - num);
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("practicada el ", num) != -1)
                                                    {
                                                        num = pText.IndexOf("practicada el ", num);
                                                        num += "practicada el ".Length;
                                                        num2 = pText.IndexOf(",", num);
                                                        if (num2 == -1 && pText.IndexOf(" en", num) != -1)
                                                            num2 = pText.IndexOf(" en", num);
                                                        result = pText.Substring(num, num2 - num);
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("suscrita en ") != -1)
                                                        {
                                                            pText = pText.Replace("\n", " ");
                                                            num = pText.IndexOf("suscrita en ");
                                                            num += "suscrita en ".Length;
                                                            if (pText.IndexOf(" el ", num) != -1)
                                                                num = pText.IndexOf(" el ", num) + " el ".Length;
                                                            num2 = pText.IndexOf(".", num);
                                                            result = arreglarFecha(pText, num, num2);
                                                        }
                                                        else
                                                        {
                                                            if (pText.LastIndexOf("fecha") != -1)
                                                            {
                                                                int num3 = pText.LastIndexOf("fecha");
                                                                if (num3 < num)
                                                                {
                                                                    num3 += "fecha".Length;
                                                                    num2 = pText.IndexOf(",", num3);
                                                                    if (num2 == -1)
                                                                        num2 = pText.IndexOf(".", num3);
                                                                    string pText2 = pText.Substring(num3, num2 - num3);
                                                                    if (pText2.Substring(pText2.LastIndexOf(" ")).Trim().Length < 2)
                                                                    {
                                                                        if (pText.Length >= num2 + 1)
                                                                            num2 = pText.IndexOf("\n", num2);
                                                                    }
                                                                    result = pText.Substring(num3, num2 - num3);
                                                                    if (result.EndsWith("."))
                                                                        result = result.Substring(0, result.LastIndexOf("."));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                result = result.Replace(".", "");
                return result.Replace("\n", " ");
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerFechaVencimientoCarga(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    num = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    num += "Vencimiento: El día".Length;
                    num2 = pText.IndexOf(".", num);
                    result = pText.Substring(num, num2 - num).Trim();
                }
                else
                {
                    if (pText.IndexOf("- VENCIMIENTO:") != -1)
                    {
                        num = pText.IndexOf("- VENCIMIENTO:");
                        num += "- VENCIMIENTO:".Length;
                        num2 = pText.IndexOf(".", num);
                        result = arreglarFecha(pText, num, num2).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            num = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                            num += "Vencimiento:".Length;
                            num2 = pText.IndexOf("\n", num);
                            if (pText.IndexOf("-", num) != -1 && (num2 == -1 || (num2 != -1 && num2 > pText.IndexOf("-", num))))
                                num2 = pText.IndexOf("-", num);
                            if (pText.IndexOf("PLAZO:", num) != -1 && num2 > pText.IndexOf("PLAZO:", num))
                                num2 = pText.IndexOf("PLAZO:", num);
                            result = pText.Substring(num, num2 - num).Trim();
                        }
                        else
                        {
                            if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                num = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                                num += "vencimiento final el día".Length;
                                num2 = pText.IndexOf(".", num);
                                result = pText.Substring(num, num2 - num).Trim();
                            }
                            else
                            {
                                if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                                    num = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                                    num += "fecha de vencimiento del".Length;
                                    num2 = pText.IndexOf(",", num);
                                    if (num2 == -1 || (pText.IndexOf(".", num) != -1 && pText.IndexOf(".", num) < num2))
                                    {
                                        num2 = pText.IndexOf(".", num);
                                        if (num2 != -1)
                                        {
                                            string s = pText.Substring(num, num2 - num);
                                            if (s.LastIndexOf(" ") != -1)
                                            {
                                                if ((s.Substring(s.LastIndexOf(" "))).Trim().Length < 2)
                                                {
                                                    if (pText.Length >= num2 + 1)
                                                        num2 = pText.IndexOf(".", num2 + 1);
                                                }
                                            }
                                        }
                                    }
                                    result = pText.Substring(num, num2 - num).Trim();
                                    result = result.Replace("\n", " ");
                                }
                                else
                                {
                                    if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        num = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                                        num += "vencimiento el".Length;
                                        num2 = pText.IndexOf(".", num);
                                        result = arreglarFecha(pText,num,num2).Trim();
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("PLAZO:") != -1)
                                        {
                                            num = pText.IndexOf("PLAZO:");
                                            num += "PLAZO:".Length;
                                            if (pText.IndexOf(" Hasta el", num, StringComparison.CurrentCultureIgnoreCase) != -1 && num == pText.IndexOf(" Hasta el", num, StringComparison.CurrentCultureIgnoreCase))
                                                num = pText.IndexOf(" Hasta el", num, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                                            num2 = pText.IndexOf(".", num);
                                            if (pText.IndexOf(" el ", num, StringComparison.CurrentCultureIgnoreCase) < num2)
                                                num = pText.IndexOf(" el ", num, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                                            result = arreglarFecha(pText, num, num2);
                                            result = result.Trim().Replace("día ", "");
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                num = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                                                num += "plazo de amortización".Length;
                                                num2 = pText.IndexOf(",", num);
                                                if (pText.IndexOf("hasta el día", num, num2 - num) != -1)
                                                    num = pText.IndexOf("hasta el día", num, num2 - num) + "hasta el día".Length;
                                                result = pText.Substring(num, num2 - num).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    num = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                                                    num += "vencerá día".Length;
                                                    num2 = pText.IndexOf(".", num);
                                                    result = pText.Substring(num, num2 - num).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        num = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                                                        num = pText.IndexOf("termina el", num);
                                                        if (num != -1)
                                                        {
                                                            num += "termina el".Length;
                                                            num2 = pText.IndexOf(",", num);
                                                            result = pText.Substring(num, num2 - num).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("hasta el día") != -1)
                                                            {
                                                                num = pText.IndexOf("hasta el día");
                                                                num += "hasta el día".Length;
                                                                num2 = pText.IndexOf(".", num);
                                                                int num3 = pText.IndexOf(",", num);
                                                                if (num2 != -1 && (num2 < num3 || num3 == -1))
                                                                    result = pText.Substring(num, num2 - num).Trim();
                                                                else
                                                                    result = pText.Substring(num, num3 - num).Trim();

                                                                result = arreglarFecha(pText, num, num2);
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("finaliza el día") != -1)
                                                                {
                                                                    num = pText.IndexOf("finaliza el día");
                                                                    num += "finaliza el día".Length;
                                                                    num2 = pText.IndexOf(".", num);
                                                                    result = pText.Substring(num, num2 - num).Trim();
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("exceder en ningún caso del día") != -1)
                                                                    {
                                                                        num = pText.IndexOf("exceder en ningún caso del día");
                                                                        num += "exceder en ningún caso del día".Length;
                                                                        num2 = pText.IndexOf(",", num);
                                                                        result = pText.Substring(num, num2 - num).Trim();
                                                                    }
                                                                }
                                                            }
                                                        }

                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            num = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                                                            num = pText.IndexOf("en el termini de", num);
                                                            if (num != -1)
                                                            {
                                                                num += "en el termini de".Length;
                                                                num2 = pText.IndexOf(",", num);
                                                                result = pText.Substring(num, num2 - num).Trim();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            {
                                                                num = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                                                                int num3 = pText.IndexOf("día", num);
                                                                int num4 = pText.IndexOf(",", num);
                                                                int num5 = pText.IndexOf(".", num);
                                                                if (num3 != -1 && num3 - num < 100)
                                                                {
                                                                    num = num3 + "día".Length;
                                                                    if (num4 != -1 && num4 < num5)
                                                                        result = pText.Substring(num, num4 - num).Trim();
                                                                    else if (num5 != -1)
                                                                        result = pText.Substring(num, num5 - num).Trim();
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("el ", num, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                    {
                                                                        num = pText.IndexOf("el ", num, StringComparison.CurrentCultureIgnoreCase);
                                                                        num += "el ".Length;
                                                                        num2 = pText.IndexOf(",", num);
                                                                        if (num2 != -1)
                                                                            result = pText.Substring(num, num2 - num);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                                                                {
                                                                    Match match = Regex.Match(pText, "hasta( |\n)el( |\n)día");
                                                                    num = pText.IndexOf(match.Value);
                                                                    num += match.Value.Length;
                                                                    num2 = pText.IndexOf(";", num);
                                                                    if (num2 == -1 || (num2 != -1 && pText.IndexOf(".", num) != -1 && pText.IndexOf(".", num) < num2))
                                                                        num2 = pText.IndexOf(".", num);
                                                                    result = pText.Substring(num, num2 - num);
                                                                }
                                                            }
                                                        }

                                                    }

                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (result == "vencimiento alnevexdo" || result == "vencimiento del préstamo")
                    result = string.Empty;

                if (result.Contains("MENSUALES"))
                    result = string.Empty;

                return result.Replace("\n", " ");
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Obtiene el numero de inscripcion de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string str = "";
                Match match;
                if (Regex.IsMatch(pText, "Inscripción: \\d+ª"))
                {
                    match = Regex.Match(pText, "Inscripción: \\d+ª");
                    str = match.Value.Replace("Inscripción: ", "");
                }
                else
                {
                    if (Regex.IsMatch(pText, "INSCRIPCIÓN: \\d+ª"))
                    {
                        match = Regex.Match(pText, "INSCRIPCIÓN: \\d+ª");
                        str = match.Value.Replace("INSCRIPCIÓN: ", "");
                    }
                    else
                    {
                        if (Regex.IsMatch(pText, "Inscripción \\d+ª"))
                        {
                            match = Regex.Match(pText, "Inscripción \\d+ª");
                            str = match.Value.Replace("Inscripción ", "");
                        }
                    }
                }
                return str.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }

        }

        /// <summary>
        /// Arregla el formato de la fecha de una carga
        /// </summary>
        /// <param name="pText"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
		protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string text = pText.Substring(p1, p2 - p1);
                text = text.Replace("\n", " ");

                int num = -1;
                if (int.TryParse(text.Split(new char[] { ' ' }).Last(), out num))
                {
                    if (text.LastIndexOf(" ") != -1)
                    {
                        if ((text.Substring(text.LastIndexOf(" "))).Trim().Length < 2)
                        {
                            if (pText.Length >= p2 + 1)
                                p2 = pText.IndexOf(".", p2 + 1);
                            text = pText.Substring(p1, p2 - p1).Trim();
                        }
                    }
                }
                return text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene el bloque de los asientos pendientes del diario
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string result = "";
            try
            {
                int num, num2;
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    num = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    num += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    num2 = pText.IndexOf(separadorA, num);
                    result = pText.Substring(num, num2 - num);
                }
                else
                {
                    if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                    {
                        num = pText.IndexOf("Asientos pendientes de despacho:");
                        num += "Asientos pendientes de despacho:".Length;
                        num2 = pText.IndexOf("-\n", num);
                        result = pText.Substring(num, num2 - num).Replace("\n", " ");
                    }
                    else
                    {
                        if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                        {
                            num = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                            num += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                            num2 = pText.IndexOf(".", num) + 1;
                            result = pText.Substring(num, num2 - num).Replace("\n", " ");

                        }
                        else
                        {
                            if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                            {
                                num = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                                num += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                                num2 = pText.IndexOf("\n", num);
                                result = pText.Substring(num, num2 - num);

                            }
                            else
                            {
                                if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                                {
                                    num = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                                    num += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                                    num2 = pText.IndexOf("__________", num);
                                    result = pText.Substring(num, num2 - num).Replace("\n", " ");

                                }
                                else
                                {
                                    if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                                    {
                                        result = "NO hay documentos pendientes de despacho.";

                                    }
                                    else
                                    {
                                        if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                                        {
                                            num = pText.IndexOf("No existe documento presentado en el Libro Diario");
                                            num2 = pText.IndexOf(".", num);
                                            result = pText.Substring(num, num2 - num);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                                            {
                                                num = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                                                num += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                                                if (pText.IndexOf("SIN PENDES", num) != -1)
                                                    result = SinAsientosPendientes;
                                                else
                                                {
                                                    if (pText.IndexOf("ADVERTENCIA:", num) != -1)
                                                        result = pText.Substring(num, pText.IndexOf("ADVERTENCIA:", num) - num);
                                                    else
                                                    {
                                                        if (pText.IndexOf("\n_____________________________________________\n", num) != -1)
                                                            result = pText.Substring(num, pText.IndexOf("\n_____________________________________________\n", num) - num);
                                                        else
                                                        {
                                                            if (pText.IndexOf("AVISO:", num) != -1)
                                                                result = pText.Substring(num, pText.IndexOf("AVISO:", num) - num);
                                                        }
                                                    }
                                                }
                                                if (result.Trim().Length == 0)
                                                    result = SinAsientosPendientes;
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    num = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                                                    num += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                                                    if (pText.IndexOf("NO EXISTEN\n", num, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        num2 = pText.IndexOf("\n", num);
                                                        result = pText.Substring(num, num2 - num);
                                                    }
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                                                        result = SinAsientosPendientes;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (result.Length == 0)
                    result = DatoNoHallado;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
