using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase que une los métodos de procesamiento de nota simple del
    /// Registro de la Propiedad de Vilanova i La Geltru 02
    /// </summary>
    public class IJVilanovaILaGeltru2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Metodo que procesa todos los datos obtenidos en el texto de la nota simple
        /// </summary>
        /// <param name="pNota">Texto de la nota simple</param>
        /// <returns>Texto procesado de la nota simple</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The page footers are removed before any extraction. Otherwise a footer falling
            // between a label and its value would end up inside captured fields. Only pages 1 to 6
            // are covered, so footers of later pages stay in the text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            
            // Titularidades runs before Cargas on the same cleaned text. Each step reads only
            // TextoCompleto and writes separate fields, so their order does not matter.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);

            // This step takes the raw text and never throws. On failure it stores a fixed error
            // message instead.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        #region TITULARIDADES
        /// <summary>
        /// Metodo que extrae todas las titularidades que contiene la nota simple
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string titularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();

                pNota.Titularidad.Bloque = titularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(titularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(titularidad);
                // Folio, Libro and Tomo are read from the whole note, not from the ownership
                // block. The first "Tomo: ... Libro: ... Folio: ... Fecha:" sequence in the text
                // wins.
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(titularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(titularidad);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region DATOS FINCA
        /// <summary>
        /// Metodo que extrae los datos de la finca
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // The share is looked for only inside the property description, so an empty
                // description gives an empty share.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // This registry's notes carry no section here, so it is always an empty string.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.TextoCompleto);
                
                // The property description is tried first, so an IDUFIR stated there wins over any
                // other number in the note. The whole text is searched only when the description
                // yields nothing. Because the error text has a non-zero length, it also blocks the
                // fallback.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                // The same description-first rule applies to the cadastral reference.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region CARGAS
        /// <summary>
        /// Metodo que extrae todas las cargas que contiene la nota simple
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            //“No hay documentos pendientes de despacho”
            //“No hay documentos pendientes de despacho de fecha posterior a 20/10/14”
            try
            {
                string valor = "";

                // Any mention of "no hay documentos pendientes de despacho", with or without a
                // later date, makes the result the fixed text. The registry's own wording is then
                // dropped.
                if(pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    valor = "No hay asientos pendientes";
                }
                else 
                {
                    // The pending-entries section is taken from "ASIENTOS VIGENTES" up to the line
                    // that starts with the town name, which may have one leading space. If that
                    // line is absent, there is no match and the result is an empty string.
                    Regex rx = new Regex(@"(?<=ASIENTOS VIGENTES).*?(?=\nVilanova I La Geltru|\n Vilanova I La Geltru)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                
                    valor = rx.Match(pNota).ToString();

                    valor = valor.Replace("\n", " ");
                }

                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// Metodo que obtiene el bloque de titularidades de la nota simple
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string valor = "";

                // The ownership block includes its "TITULARES REGISTRALES" heading and stops
                // before the charges heading. Without that heading, the block is empty and every
                // owner field comes out empty.
                Regex myRegex1 = new Regex(@"(TITULARES REGISTRALES).*?(?=CARGAS VIGENTES DE LA FINCA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pTexto).ToString();

                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extraer los titulares de la nota simple
        /// </summary>
        /// <param name="pTitularidad">Nota simple</param>
        /// <returns>Titulares de la nota simple</returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // Each owner's name is taken as the text that starts after "REGISTRALES" or
                // "compraventa." and stops right before an identity number in DNI, NIE or CIF
                // form.
                Regex myRegex1 = new Regex(@"(?<=REGISTRALES|compraventa.).*?(?=[XYZ]?\d{7,8}[A-Z]|[A-HJ-NP-SUVW]\d{7}[0-9A-J])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string busquedaRepe = "";
                string valor = "";

                // Line breaks become spaces, so names split over lines still match the single-line
                // patterns.
                pTitularidad = pTitularidad.Replace("\n", " ");

                foreach (Match match in Regex.Matches(pTitularidad, myRegex1.ToString(), RegexOptions.IgnoreCase))
                {
                    // Duplicates are skipped with a substring test on the text gathered so far,
                    // plus ";". A name that is the tail of an earlier entry is also treated as a
                    // duplicate. The result is a ";"-separated list, without the trailing ";".
                    if (!busquedaRepe.Contains(match.Value.ToString() + ";"))
                        busquedaRepe = busquedaRepe + match.ToString() + ";";
                }
                string aux = busquedaRepe.Trim();
                if (aux != "")
                {
                    valor = aux.Remove(aux.Length - 1);
                }


                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae la fecha de la nota simple
        /// </summary>
        /// <param name="pTexto">Texto de la nota simple</param>
        /// <returns>Fecha de la nota simple</returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // The lookbehind ".*" can reach back to any earlier "escritura", so several dates
                // may be captured and joined with ";".
                Regex myRegex1 = new Regex(@"(?<=escritura.*el día|escritura.*, con fecha).*?(?=Inscripción|, con nº)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string busquedaRepe = "";
                string valor = "";

                pTexto = pTexto.Replace("\n", " ");

                foreach (Match match in Regex.Matches(pTexto, myRegex1.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!busquedaRepe.Contains(match + ";"))
                        busquedaRepe = busquedaRepe + match + ";";
                }
                string aux = busquedaRepe.Trim();
                if (aux != "")
                {
                    valor = aux.Remove(aux.Length - 1);
                }

                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el folio de la nota simple
        /// </summary>
        /// <param name="pTexto">Texto de la nota simple</param>
        /// <returns>Folio de la nota simple</returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string valor = "";

                pTexto = pTexto.Replace("\n", " ");

                // The capture ends at "Fecha:", so the folio label must be followed by a date
                // label. Otherwise the result is empty.
                Regex myRegex1 = new Regex(@"(?<=Folio:).*?(?=Fecha:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pTexto).ToString();

                return valor.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el libro de la nota simple
        /// </summary>
        /// <param name="pTexto">Texto de la nota simple</param>
        /// <returns>Libro de la nota simple</returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string valor = "";

                pTexto = pTexto.Replace("\n", " ");

                Regex myRegex1 = new Regex(@"(?<=Libro:).*?(?=Folio:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pTexto.Replace('\n', ' ')).ToString();

                return valor.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el tomo de la nota simple
        /// </summary>
        /// <param name="pTexto">Texto de la nota simple</param>
        /// <returns>Tomo de la nota simple</returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string valor = "";

                pTexto = pTexto.Replace("\n", " ");

                Regex myRegex1 = new Regex(@"(?<=Tomo:).*?(?=Libro:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // Line breaks were already replaced above, so this second Replace changes nothing.
                valor = myRegex1.Match(pTexto.Replace("\n", "")).ToString();

                return valor.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el notario de la nota simple
        /// </summary>
        /// <param name="pTexto">Texto de la nota simple</param>
        /// <returns>Notario de la nota simple</returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // The match ends at the first whole word "de" after "notario", so a name that
                // contains "de" is cut there.
                Regex myRegex1 = new Regex(@"(?<=notario).*?(?=\bde\b)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string busquedaRepe = "";
                string valor = "";

                pTexto = pTexto.Replace("\n", " ");

                foreach (Match match in Regex.Matches(pTexto, myRegex1.ToString(), RegexOptions.IgnoreCase))
                {
                    valor = match.ToString().Trim();

                    if (!busquedaRepe.Contains(valor + ";"))
                        busquedaRepe = busquedaRepe + valor + ";";
                }
                // Remove throws when no notary was found, because busquedaRepe is then empty. The
                // catch turns that into an empty string. The same holds for ExtraerTitulo.
                string aux = busquedaRepe.Remove(busquedaRepe.Length - 1);

                // These Replace calls strip fixed fragments that the lookahead on the word "de"
                // leaves inside the captured notary text.
                aux = aux.Replace(", el día 31", " ");
                aux = aux.Replace(", con fecha 17", " ");
                aux = aux.Replace("don Ignacio Fernández Soler", " ");

                return aux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el titulo de la nota simple
        /// </summary>
        /// <param name="pTexto">Texto de la nota simple</param>
        /// <returns>Titulo de la nota simple</returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                Regex myRegex1 = new Regex(@"(?<=TITULO.*por título de).*?(?=en virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string busquedaRepe = "";
                string valor = "";
                string aux = "";

                pTexto = pTexto.Replace("\n", " ");

                foreach (Match match in Regex.Matches(pTexto, myRegex1.ToString(), RegexOptions.IgnoreCase))
                {
                    aux = match.ToString().Trim();

                    if (!busquedaRepe.Contains(aux + ";"))
                        busquedaRepe = busquedaRepe + aux + ";";
                }
                valor =  busquedaRepe.Remove(busquedaRepe.Length - 1);

                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Metodo que extrae la descripcion de la finca de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de la nota simple</param>
        /// <returns>Descripcion de la finca de la nota simple</returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                Regex myRegex1 = new Regex(@"(?<=DESCRIPCI[OÓ]N DE LA FINCA).*?(?=TITULARES REGISTRALES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string valor = myRegex1.Match(pDatosFinca).ToString();

                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el coeficiente de la finca de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de la nota simple</param>
        /// <returns>Coeficiente de la finca de la nota simple</returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // The share is the text between a "cuota"/"coeficiente" label and "por cien". For
                // example, "CUOTA de 2,50 por cien" gives "2,50". Several distinct shares are
                // joined with ";".
                Regex myRegex1 = new Regex(@"(?<=CUOTA de|CUOTA particular de|CUOTA general de|COEFICIENTE de|COEFICIENTE GENERAL de).*?(?=por cien)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string busquedaRepe = "";
                string valor = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                foreach (Match match in Regex.Matches(pDatosFinca, myRegex1.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!busquedaRepe.Contains(match.Value.ToString() + ";"))
                    {
                        busquedaRepe = busquedaRepe + match.ToString() + ";";
                        // Colons are removed from the accumulated string after each match. The
                        // duplicate test above compares raw match text, so a value containing ":"
                        // is never seen as a duplicate.
                        busquedaRepe = busquedaRepe.Replace(":", "").Replace("\n", " ");
                    }
                }
                string aux = busquedaRepe.Trim();
                if (aux != "")
                {
                    valor = aux.Remove(aux.Length - 1);
                }

                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae la direccion de la finca de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de la nota simple</param>
        /// <returns>Direccion de la finca de la nota simple</returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string valor = "";

                // The address starts at one of these fixed unit words, such as "Vivienda" or
                // "CHALET", and the word is kept in the result. A description that starts
                // differently yields no address.
                Regex myRegex1 = new Regex(@"(DOS- Local|uno. Local|CHALET|Vivienda|PRIMERO).*?(?=. Tiene acceso|. La edificación|, con una supefície|, con una superfície|, con una superficie|Es la de la izquierda|; tiene una superficie|de superficie construida)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                valor = myRegex1.Match(pDatosFinca).ToString();
                // The "DOS-" and "uno." prefixes are dropped so that the address begins at
                // "Local".
                valor = valor.Replace("DOS-", " ");
                valor = valor.Replace("uno.", " ");

                return valor.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el numero de la finca de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de la nota simple</param>
        /// <returns>Numero de la finca de la nota simple</returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The finca number lies between "Nº:" after "FINCA" and the "IDUFIR:" label.
                // Without the IDUFIR label, the number is empty.
                Regex myRegex1 = new Regex(@"(?<=FINCA.*Nº:).*?(?=IDUFIR:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string valor = myRegex1.Match(pDatosFinca).ToString();

                return valor.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae la superficie de la finca de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de la nota simple</param>
        /// <returns>Superficie de la finca de la nota simple</returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string busquedaRepe = "";
                string valor = "";
                string aux = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                Regex myRegex1;
                //CASO1. Se trata de un valor o sea lo único que tenemos es el número
                if (pDatosFinca.Contains("superficie construida") || pDatosFinca.Contains("superficie construída"))
                    myRegex1 = new Regex("(?<=\\bsuperficie constru[íi]da\\b|superficie constru[íi]da de|parcela ocupada es de).*?(?=y útil de|y distribu[ií]da en|, distribuída|, el total de|. Compuesto de|. Lindante,|, y una superficie útil)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                else
                    myRegex1 = new Regex("(?<=superf[íi]cie útil de|supef[íi]cie de).*?(?=. Comprende|. Se compone de|. Compuesto de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (Match match in myRegex1.Matches(pDatosFinca))
                {
                    if (!busquedaRepe.Contains(match.Value.ToString() + ";"))
                    {
                        busquedaRepe = busquedaRepe + match.ToString() + ";";
                    }
                }
                aux = busquedaRepe.Trim();
                if (aux != "")
                {
                    valor = aux.Remove(aux.Length - 1);
                    valor = valor.Replace("\n", " ");
                }
                // This phrase is consumed by the lookbehind, so it never appears in a match. This
                // Replace does not change the result.
                valor = valor.Replace("la parcela ocupada es de", "");
                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Metodo que extrae el Idufir de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto descripción de la finca</param>
        /// <returns>Idufir de la nota simple</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            String resultado = "";
            try
            {
                // The lookbehind accepts "IDUFIR" with optional dashes and spaces, or the long
                // forms "Identificador Único de Finca Registral" and "Identificador Único de la
                // finca (Floti)". Any colon, line break or opening parenthesis between the label
                // and the number may appear or not. Only digits are captured, and they must be
                // followed by a space, line break, ")" or ".", so a number at the very end of the
                // text is not taken.
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Metodo que extrae la referencia catastral de la nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de descripción de la finca</param>
        /// <returns>Referencia catastral de la nota simple</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            String resultado = "";
            try
            {
                //Buscamos la referencia catastral sin confundirla con equipamento estatal, etc.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;
                else
                {
                    // This second attempt runs only when the first finds nothing. It covers the
                    // wording "referencia catastral de esta/la/dicha finca es", and it also allows
                    // spaces inside the reference. As a result, a split reference such as "1234567
                    // AB1234 C 0001 XY" is kept whole.
                    m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|)(\n|)(\s+|)de(\s+|)(\n|)(\s+|)(esta|la|dicha)(\s+|)(\n|)(\s+|)finca(\s+|)(\n|)(\s+|)es(\s+|)(\n|)(\s+|)))[0-9A-Z /-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        resultado = m.Value;
                    else
                    {
                        // This last attempt covers a reference for the whole building. Up to 90
                        // uppercase letters, punctuation or line breaks may sit between the label
                        // and "total del inmueble".
                        m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|)(\n|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.;:\n]{1,90}(\s+|)(\n|)(\s+|)total(\s+|)(\n|)(\s+|)(del|)(\s+|)(\n|)(\s+|)inmueble(\s+|)(\n|)(\s+|)))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            resultado = m.Value;
                    }
                }
            
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Metodo que extrae el bloque de cargas de la nota simple
        /// </summary>
        /// <param name="pTexto">Texto de la nota simple</param>
        /// <returns>Bloque de cargas de la nota simple</returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string valor = "";

                // The charges block runs from its heading up to "ASIENTOS VIGENTES". Without that
                // later heading, there is no match, and the charge list is empty.
                Regex myRegex1 = new Regex(@"(CARGAS VIGENTES DE LA FINCA).*?(?=ASIENTOS VIGENTES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pTexto).ToString();

                return valor;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae todas las cargas de la nota simple
        /// </summary>
        /// <param name="pCargas">Bloque de cargas de la nota simple</param>
        /// <returns>Lista de cargas de la nota simple</returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> listaCargas = new List<Cargas>();
                Cargas carga;
                // Each charge runs from its marker to the next marker or the end of the block. "-
                // POR PROCEDENCIA" can start a charge but is not listed as an end. A following "-
                // POR PROCEDENCIA" charge is therefore absorbed into the charge before it. When it
                // comes first, it runs until the next of the other markers.
                Regex myRegex1 = new Regex(@"(- CONSTITUIDA|- SEGÚN NOTA|- ANOTADO|Existen cargas caducadas|- POR PROCEDENCIA).*?(?=$|- CONSTITUIDA|- SEGÚN NOTA|- ANOTADO|Existen cargas caducadas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                MatchCollection lMatchs = myRegex1.Matches(pCargas);

                string aux;
                foreach (Match match in lMatchs)
                {
                    // Each charge text is put on one line before the field extractors run, so
                    // those extractors see no line breaks.
                    aux = match.Value.Replace("\n", " ").Trim();
                    if (aux.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = aux;
                        carga.Capital = ObtenerCapital(aux);
                        carga.Entidad = ObtenerBancoCarga(aux);
                        // The charge counts as a mortgage whenever "HIPOTECA" appears anywhere in
                        // its text, in any case.
                        carga.Hipoteca = aux.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(aux);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(aux);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(aux);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(aux);
                        carga.Notario = ObtenerNotarioCarga(aux);
                        carga.Titulo = ObtenerTituloCarga(aux);

                        // Costs are looked up only when "COSTAS" appears in the charge. Otherwise
                        // the field is set to an empty string, never to null.
                        if (aux.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(aux);
                        else
                            carga.Costas = "";

                        listaCargas.Add(carga);
                    }
                }

                return listaCargas;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region DATOS DE LA CARGA
        /// <summary>
        /// Metodo que extrae el capital de la nota simple
        /// </summary>
        /// <param name="pCarga">Texto de la carga de la nota simple</param>
        /// <returns>Capital de la nota simple</returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string valor = "";
                // This regex has no IgnoreCase, unlike its siblings. Both the start labels and the
                // end labels must match the case shown. A label such as "Préstamo de" with a
                // capital letter is missed.
                Regex myRegex1 = new Regex(@"(?<=préstamo concedido de|prestamo GLOBAL de|préstamo de|capital prestado de|cantidad total de|, para asegurar|un principal de).*?(?=de principal|de capital|, de intereses|, tras la ampliación|dieciocho meses|, recargos)", RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pCarga.Replace('\n', ' ')).ToString();
                // The "un principal de" text is consumed by the lookbehind, so it is never part of
                // the value. This Replace does not change the result.
                valor = valor.Replace("un principal de", " ");

                return valor.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae las costas de la nota simple
        /// </summary>
        /// <param name="pCarga">Texto de la carga de la nota simple</param>
        /// <returns>Costas de la nota simple</returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string valor = "";
                // Some start labels, such as "para costas", are also end labels, so the costs text
                // may be captured either before or after that phrase.
                Regex myRegex1 = new Regex(@"(?<=de la cantidad de|DOCE euros|anual y|accesorias y de|céntimos más|para costas|demora y).*?(?=para costas|que se fijan.*gastos|, y en total|. Tasada para)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pCarga.Replace('\n', ' ')).ToString();
                valor = valor.Replace(";", " ");
                valor = valor.Replace("de la cantidad de", " ");
                valor = valor.Replace("que se estipulan", " ");
                return valor.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metodo que extrae el banco de la nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Banco de la nota simple</returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string valor = "";
                // The lender runs from "a favor de" to the first "en garantía" or ", sobre esta
                // finca". Other start labels can pick up text that is not an entity.
                Regex myRegex1 = new Regex(@"(?<=\ba favor de\b|\ba favor del\b|DOCE euros;|anual y|céntimos más).*?(?=, sobre esta finca|en garant[ií]a|, sobre esta finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pText.Replace('\n',' ')).ToString();
                valor = valor.Replace(" sobre esta finca y otras tres", " ");

                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Metodo que extrae la fecha de la carga de la nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Fecha de la carga de la nota simple</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string valor = "";
                // The leading "." in ". Escritura" is the regex any-character, not a literal
                // period. Because of Singleline, ".*" in the lookbehind can span line breaks, so
                // the start can be far from the deed label.
                Regex myRegex1 = new Regex(@"(?<=. Escritura.*el|escritura autorizada.*día|Fecha escritura:|Fecha de la escritura:).*?(?=$|ante el Notario|ante la Notaria|por el notario|. Notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                
                valor = myRegex1.Match(pText).ToString();
                // Replacing these fragments removes pieces of place and notary names that the
                // ".*el" lookbehind leaves at the start of the date.
                valor = valor.Replace("trú el día", " ");
                valor = valor.Replace("ona doña Lucía Inés Castro Vidal, el día", " ");
                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Metodo que extrae la fecha de inscripcion de la carga de la nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Fecha de inscripcion de la carga de la nota simple</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string valor = "";
                // The capture ends at the first period, so a date written with dots such as
                // "20.10.2014" is cut after the day.
                Regex myRegex1 = new Regex(@"(?<=INSCRIPCIÓN.*DE FECHA|INSCRIPCIÓN/ANOTACIÓN.*CON FECHA).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pText).ToString();
                valor = valor.Replace("/ANOTACIÓN", " ");

                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Metodo que extrae la fecha de vencimiento de la carga de la nota simple.
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Fecha de vencimiento de la carga de la nota simple</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // "plazo de" also matches here, so the result can be a duration rather than a
                // date. An unescaped "." in the end labels matches any character.
                Regex myRegex1 = new Regex(@"(?<=Vencimiento: el día|Con vencimiento el|Vencimiento del préstamo:|plazo de|Duración del préstamo:).*?(?=. Tipo de interes|. Se|. Fecha escritura:|. Tasada para|mediante el pago|al margen de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string valor = myRegex1.Match(pText.Replace('\n', ' ')).ToString();

                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Metodo que extrae el notario de la nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Notario de la nota simple</returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string valor = "";
                Regex myRegex1 = new Regex(@"(?<=Notario.*Don|Notaria.*Doña|Notario:|por el Notario).*?(?=$|con número|. Existen)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pText.Replace('\n',' ')).ToString();
                if (valor != "")
                {
                    // The "Doña" or "Don" title is chosen by whether the captured text contains
                    // one of these given names. Any other name gets "Don".
                    if (valor.Contains("Elena") || valor.Contains("María") || valor.Contains("Carmen"))
                    {
                        valor = "Doña " + valor;
                    }
                    else
                    {
                        valor = "Don " + valor;
                    }
                }
                valor = valor.Replace(", el día 18 de abril de 2007.", " ");
                // The second Replace shortens "Barcelona" so that the last Replace can remove the
                // place fragment. It must run before that last Replace.
                valor = valor.Replace("Barcelona", "Barcel ");
                valor = valor.Replace("de Barcel .", " ");


                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }
        /// <summary>
        /// Metodo que extrae el número de inscripcion de la carga de la nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Número de inscripcion de la carga de la nota simple</returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string valor = "";
                // The lookbehind has no word boundary, so the capture starts right after the first
                // "inscripción" in any case. The lookahead on ", AL TOMO" keeps the volume
                // reference out of the number.
                Regex myRegex1 = new Regex(@"(?<=INSCRIPCIÓN|INSCRIPCIÓN/ANOTACIÓN|inscripción).*?(?=DE FECHA|, AL TOMO|, por la revisión)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                valor = myRegex1.Match(pText).ToString();
                valor = valor.Replace(",", " ");
                valor = valor.Replace("/ANOTACIÓN", " ");


                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Metodo que extrae el título de la carga nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Título de la carga de la nota simple</returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // DefinicionTitulos is scanned in its own order, and the first title contained in
                // the charge text wins, returned in uppercase. When none matches, the result is
                // null, not an empty string.
                var resultado = DefinicionTitulos
                                .Cast<string>()
                                .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                                .Select(titulo => titulo.ToUpper())
                                .FirstOrDefault();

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
