/*
 * Extracts the fields of a registry note's plain text into a NotaSimple by cutting the text into
 * sections with regular expressions and reading each value between fixed label phrases. Procesar
 * strips page-footer markers, then fills ownership (Titularidad), property data (DatosFinca),
 * charges (Cargas) and the pending-entries note, in that order, all from the cleaned
 * pNota.TextoCompleto. Section bounds come from heading words: the ownership block runs from
 * TITULARIDADES to CARGAS, the property description from its heading to TITULARIDADES, and the
 * charges block from CARGAS to "Documentos relativos". Every string helper catches its own
 * exceptions and returns an empty string or a fixed error text, while the three NotaSimple steps
 * and ExtraerCargas rethrow. Procesar is declared with new, so it runs only when called through
 * this class's type, not through a base-class reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase que extrae todos los datos de una nota simple con perfil 4.
    /// Ayuntamiento de Oropesa del Mar    
    /// </summary>
    public class IJOropesaDelMar1: UtilesProcesarNotas
    {
        /// <summary>
        /// Metodo principal al que se llama desde fuera para obtener los datos del texto de la nota.
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        public new NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminamos saltos de página.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            // Every extractor below reads the cleaned TextoCompleto, so the footer removal above
            // must come first; otherwise a footer falling inside a section would be captured into
            // a field value. Footers for pages after 6 are not removed.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Unlike the three steps above, this one takes the text and returns a string instead
            // of filling pNota itself.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota; 
        }
       
        /// <summary>
        /// Método que extrae todos los datos pertenecientes a los titulares del bien.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // When TITULARIDADES or a later CARGAS is missing, the block is empty, and the
                // owner, date, notary and title read from it all come back empty.
                string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                // A new Titularidad replaces any earlier one, so running Procesar twice on the
                // same note does not merge results.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloque;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloque);
                pNota.Titularidad.Fecha = ExtraerFecha(bloque);
                // Folio, book and volume are read from the whole note, not the ownership block, so
                // the first labelled occurrence anywhere in the text wins.
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);

                pNota.Titularidad.Notario = ExtraerNotario(bloque);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloque);

            }
            catch (Exception ex)
            {
                throw ex;
            }
 }
        /// <summary>
        /// Método que extrae todos los datos para el identificar el inmueble.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // A new DatosFinca replaces any earlier one on each call.
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // The coefficient is searched only in the description extracted just before, so
                // these two steps must stay in this order.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Section is never parsed here; it is always set to an empty string.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.TextoCompleto);
                // IDUFIR and cadastral reference are tried in the description first and fall back
                // to the whole text only when that gives an empty string. The error text returned
                // on an exception is non-empty, so it skips the fallback.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Método que extrae todos los datos de las cargas.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The charges block is kept whole on the note, and the individual charges are then
                // parsed out of that same block.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Shared.Utiles.Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Método que extrae todos los datos de los asientos pendientes del diario.
        /// </summary>
        /// <param name="pNota"></param>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientosPendientes = "";
                // Only this one phrase is recognised, compared in upper case. Any other wording
                // leaves the result empty, and an exception yields the fixed error text instead.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    asientosPendientes = "No hay asientos pendientes";
                }
                return asientosPendientes.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        /// <summary>
        /// Método que obtiene el bloque de titularidades.
        /// </summary>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string bloqueTitularidades = "";
                // TITULARIDADES is a capture group, not a lookbehind, so the heading is part of
                // the block. The lazy match stops at the first following CARGAS in any letter case
                // because of IgnoreCase, and Singleline lets it span lines.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(TITULARIDADES).*?(?=CARGAS)",
                        System.Text.RegularExpressions.RegexOptions.Compiled |
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                        System.Text.RegularExpressions.RegexOptions.Singleline);
                // Match.ToString gives an empty string when nothing matched, so the caller never
                // receives null from here.
                bloqueTitularidades = regex.Match(pTexto).ToString();
                return bloqueTitularidades;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer los titulares.
        /// </summary>
        /// <param name="pTitularidad"></param>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // An owner is the text after ALTA or a standalone 3, up to one of the identifiers
                // listed in the lookahead, which is not included. An owner followed by any other
                // identifier is not captured.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=ALTA|\b3\b).*?(?=B33300518|B12703948|73383124Z|18952742Y|B12827796|B12695995)",
                                    System.Text.RegularExpressions.RegexOptions.Compiled |
                                   System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                   System.Text.RegularExpressions.RegexOptions.Singleline);

                string bloqueTitular = "";
                string bloqueFinal = "";

                // Newlines become spaces because the loop re-runs the pattern text through the
                // static Regex.Matches with only IgnoreCase. Singleline then no longer applies,
                // and '.' would stop at a line break.
                pTitularidad = pTitularidad.Replace("\n", " ");
                // Matches are joined with ';', and a value already present followed by ';' is
                // skipped; e.g. matches A, B, A give "A;B;".
                foreach (System.Text.RegularExpressions.Match match in
                    System.Text.RegularExpressions.Regex.Matches(pTitularidad,
                    regex.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    //Comprobamos que no haya recojido repetidos
                    if (!bloqueTitular.Contains(match.Value.ToString() + ";"))
                        bloqueTitular = bloqueTitular + match.ToString() + ";";
                }

                // Me elimina el último punto y coma
                string cadena = bloqueTitular.Trim();
                if (cadena != "")
                {
                    // Drops the trailing ';' left by the loop, so "A;B;" becomes "A;B"; with no
                    // matches the result stays empty.
                    bloqueFinal = cadena.Remove(cadena.Length - 1);
                }

                // A fixed run of dashes, if captured inside an owner, is removed from the result.
                bloqueFinal = bloqueFinal.Replace("---------------------------------------- ------------ ------ ----- ----- ----", "");

                return bloqueFinal;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método para extraer la fecha de venta.
        /// </summary>
        /// <param name="pTexto"></param>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // The sale date is the text between "escritura otorgada el" and the next "por".
                // Several dates are joined with ';' without repeats, in the same way as the
                // owners.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=escritura otorgada el).*?(?=por)",
                                   System.Text.RegularExpressions.RegexOptions.Compiled |
                                  System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                  System.Text.RegularExpressions.RegexOptions.Singleline);

                string bloqueFechaVenta = "";
                string bloqueFinal = "";

                // Flattened for the same reason as in ExtraerTitulares: the static Matches call
                // below drops Singleline.
                pTexto = pTexto.Replace("\n", " ");
                foreach (System.Text.RegularExpressions.Match match in
                    System.Text.RegularExpressions.Regex.Matches(pTexto,
                    regex.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    //Comprobamos que no haya recojido repetidos
                    if (!bloqueFechaVenta.Contains(match + ";"))
                        bloqueFechaVenta = bloqueFechaVenta + match + ";";
                }

                // Me elimina el último punto y coma
                string cadena = bloqueFechaVenta.Trim();
                if (cadena != "")
                {
                    bloqueFinal = cadena.Remove(cadena.Length - 1);

                }
                return bloqueFinal;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer el folio.
        /// </summary>
        /// <param name="pTexto"></param>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string folio = "";
                pTexto = pTexto.Replace("\n", " ");
                // Folio runs up to the next "de fecha", while ExtraerLibro and ExtraerTomo stop at
                // the following label instead. Together they expect the order Tomo:, Libro:,
                // Folio:, de fecha, and only the first occurrence of each is used.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Folio:).*?(?=de fecha)",
                                  System.Text.RegularExpressions.RegexOptions.Compiled |
                                 System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                 System.Text.RegularExpressions.RegexOptions.Singleline);
                folio = regex.Match(pTexto).ToString();
                return folio.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer el libro.
        /// </summary>
        /// <param name="pTexto"></param>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string libro = "";
                pTexto = pTexto.Replace("\n", " ");
                // Returns the trimmed text between "Libro:" and "Folio:", or an empty string if
                // either label is missing.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Libro:).*?(?=Folio:)",
                                 System.Text.RegularExpressions.RegexOptions.Compiled |
                                System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                System.Text.RegularExpressions.RegexOptions.Singleline);
                libro = regex.Match(pTexto.Replace('\n', ' ')).ToString();
                return libro.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer el tomo.
        /// </summary>
        /// <param name="pTexto"></param>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string tomo = "";
                pTexto = pTexto.Replace("\n", " ");
                // Returns the trimmed text between "Tomo:" and "Libro:", or an empty string if
                // either label is missing.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Tomo:).*?(?=Libro:)",
                               System.Text.RegularExpressions.RegexOptions.Compiled |
                              System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                              System.Text.RegularExpressions.RegexOptions.Singleline);
                tomo = regex.Match(pTexto.Replace("\n", "")).ToString();
                return tomo.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método para extraer el notario
        /// </summary>
        /// <param name="pTexto"></param>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // A match can start only right after a "por" that has "escritura" somewhere before
                // it, and it ends at the next dot. .NET allows the variable-length .* inside the
                // lookbehind, so each such "por" in the block can yield a notary value.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=escritura.*por).*?(?=\.)",
                                  System.Text.RegularExpressions.RegexOptions.Compiled |
                                 System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                 System.Text.RegularExpressions.RegexOptions.Singleline);
                string bloqueNotario = "";
                string notario = "";
                string bloqueNotarioFinal = "";
                pTexto = pTexto.Replace("\n", " ");
                // Values are trimmed before the repeat check. When nothing matches, the Remove
                // after the loop receives -1 and throws, and the catch turns that into an empty
                // string.
                foreach (System.Text.RegularExpressions.Match match in
                    System.Text.RegularExpressions.Regex.Matches(pTexto, regex.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    notario = match.ToString().Trim();
                    //Comprobamos que no haya recojido repetidos
                    if (!bloqueNotario.Contains(notario + ";"))
                        bloqueNotario = bloqueNotario + notario + ";";
                }

                // Me elimina el último punto y coma
                string cadena = bloqueNotario.Remove(bloqueNotario.Length - 1);
                bloqueNotarioFinal= cadena;

                return bloqueNotarioFinal;

            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer titulo
        /// </summary>
        /// <param name="pTexto"></param>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
               
                // Takes the text from "por título de" to the next dot, e.g. "... por título de
                // compraventa." gives "compraventa"; several titles are joined with ';'.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=por título de).*?(?=\.)",
                                   System.Text.RegularExpressions.RegexOptions.Compiled |
                                  System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                  System.Text.RegularExpressions.RegexOptions.Singleline);
                string bloqueTitulo = "";
                string titulo = "";
                string bloqueTituloFinal = "";
                pTexto = pTexto.Replace("\n", " ");
                // As in ExtraerNotario, an empty result makes the Remove after the loop throw,
                // which the catch returns as an empty string.
                foreach (System.Text.RegularExpressions.Match match in
                    System.Text.RegularExpressions.Regex.Matches(pTexto, regex.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    titulo = match.ToString().Trim();
                    //Comprobamos que no haya recojido repetidos
                    if (!bloqueTitulo.Contains(titulo + ";"))
                        bloqueTitulo = bloqueTitulo + titulo + ";";
                }

                // Me elimina el último punto y coma
                string cadena = bloqueTitulo.Remove(bloqueTitulo.Length - 1);
                bloqueTituloFinal = cadena;

                return bloqueTituloFinal;

            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método para extraer la descripción.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Both headings are excluded because they sit in lookarounds, and the class [OÓ]
                // accepts the heading with or without an accent. The slice returned here feeds the
                // coefficient, IDUFIR and cadastral searches.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=DESCRIPCI[OÓ]N DE LA FINCA).*?(?=TITULARIDADES)",
                                                    System.Text.RegularExpressions.RegexOptions.Compiled |
                                                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                                    System.Text.RegularExpressions.RegexOptions.Singleline);
                string descripcionFinca = regex.Match(pDatosFinca).ToString();
                return descripcionFinca;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer el coeficiente.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                string bloqueCoeficiente = "";
                string cuota = "";
                // Each share is the text between "Cuota:" and "por ciento"; shares are joined with
                // ';' and repeats are skipped.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Cuota:).*?(?=por ciento)",
                                   System.Text.RegularExpressions.RegexOptions.Compiled |
                                  System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                  System.Text.RegularExpressions.RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(pDatosFinca,
                    regex.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    //Comprobamos que no haya recojido repetidos
                    if (!bloqueCoeficiente.Contains(match.Value.ToString() + ";"))
                    {
                        bloqueCoeficiente = bloqueCoeficiente + match.ToString() + ";";
                        // After each append, colons and any newline are removed from the whole
                        // accumulated string, not just the new share.
                        bloqueCoeficiente = bloqueCoeficiente.Replace(":", "").Replace("\n", " ");
                    }
                }

                // Me elimina el último punto y coma
                string cadena = bloqueCoeficiente.Trim();
                if (cadena != "")
                {
                    cuota = cadena.Remove(cadena.Length - 1);
                }

                // Two fixed later share values are removed together with the "; " in front of them
                // by replacing each with a space. For example, "1,2 ; 0,55 " becomes "1,2   ", and
                // the result is not trimmed again.
                cuota = cuota.Replace("; 0,55", " ");
                cuota = cuota.Replace("; 0,74", " ");

                return cuota;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método para extraer la dirección de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                System.Text.RegularExpressions.Regex regex;
                string fincaFinal = "";

                // The end of the address depends on which label occurs anywhere in the text,
                // checked in the order NºOrden:, Ref.Catastral:, Superficies:. These Contains
                // checks are case-sensitive even though the patterns use IgnoreCase.
                if (pDatosFinca.Contains("NºOrden:"))
                {
                    // "Localización:" is a capture group, not a lookbehind, so the returned
                    // address starts with that label.
                    regex = new System.Text.RegularExpressions.Regex(@"(Localización:).*?(?=NºOrden:)",
                        System.Text.RegularExpressions.RegexOptions.Compiled |
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                        System.Text.RegularExpressions.RegexOptions.Singleline);
                }
                else if (pDatosFinca.Contains("Ref.Catastral:"))
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(Localización:).*?(?=Ref.Catastral:)",
                        System.Text.RegularExpressions.RegexOptions.Compiled |
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                        System.Text.RegularExpressions.RegexOptions.Singleline);
                }
                else
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(Localización:).*?(?=Superficies:)",
                        System.Text.RegularExpressions.RegexOptions.Compiled |
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                        System.Text.RegularExpressions.RegexOptions.Singleline);
                }

                // Newlines are flattened only after the label checks above, which therefore see
                // the original text.
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                fincaFinal = regex.Match(pDatosFinca).ToString();

                return fincaFinal.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer el número de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The number starts after the first "Nº:" that has FINCA before it and runs to the
                // next "DESCRIPCION DE LA FINCA". This end marker is written without an accent, so
                // only that spelling ends the match.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex
                    (@"(?<=FINCA.*Nº:).*?(?=DESCRIPCION DE LA FINCA)",
                    System.Text.RegularExpressions.RegexOptions.Compiled |
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string textoFinca = regex.Match(pDatosFinca).ToString();
                return textoFinca.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer la superficie de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string bloqueSuperficie = "";
                string superficie = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                System.Text.RegularExpressions.Regex regex;
                // When a "Util:" label appears anywhere, only the built area up to ", Util:" is
                // taken; otherwise the built or land area up to "Linderos:" is taken.
                if (pDatosFinca.Contains("Util:"))
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=Superficies.*Construida:).*?(?=, Util:)",
                    System.Text.RegularExpressions.RegexOptions.Compiled |
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Singleline);
                }
                else
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=Superficies.*Construida:|Superficies.*Terreno:).*?(?=Linderos:)",
                    System.Text.RegularExpressions.RegexOptions.Compiled |
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Singleline);
                }

                // This uses the instance's own Matches, so the options set on the pattern apply,
                // unlike the static calls in the other collectors. Values are joined with ';'
                // without repeats.
                foreach (System.Text.RegularExpressions.Match match in regex.Matches(pDatosFinca))
                {
                    //Comprobamos que no haya recojido repetidos
                    if (!bloqueSuperficie.Contains(match.Value.ToString() + ";"))
                    {
                        bloqueSuperficie = bloqueSuperficie + match.ToString() + ";";
                    }
                }

                // Me elimina el último punto y coma
                string cadena = bloqueSuperficie.Trim();
                if (cadena != "")
                {
                    superficie = cadena.Remove(cadena.Length - 1);
                    superficie = superficie.Replace("\n", " ");
                }

                return superficie;

            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Mètodo para obtener el iDufir.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                System.Text.RegularExpressions.Match m;

                // Returns the first digit run after an IDUFIR label or one of the spelled-out
                // "Identificador Único ..." labels. The (x|(?!x)) groups make each separator
                // optional, allowing dashes, spaces, a colon, a newline and an opening parenthesis
                // between label and number. The digits must be followed by whitespace, a newline,
                // ')', '.' or '-'.
                m = System.Text.RegularExpressions.Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.|\\-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match rather than null, so the length test
                // is what decides; a failed match leaves the empty default.
                if (m != null && m.Value.Length > 0)
                    idufir = m.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception ex) { return "Error al obtener el Idufir"; }

        }
        /// <summary>
        /// Método para obtener la referencia catastral.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";
            try
            {
                System.Text.RegularExpressions.Match m;

                // The inline (?i) makes only the label inside the lookbehind case-insensitive; the
                // reference itself must be 14 to 50 upper-case letters, digits, '/' or '-'.
                // Accepted labels are "Ref." or "Referencia" with "cat.", "cad." or "catastral",
                // then optional "la" and "número" or "nº", then ':', '.-' or '.'. The reference
                // must end at punctuation, a newline, a capitalised word, up to five numbers,
                // middle dots, " y" or the end of the text.
                m = System.Text.RegularExpressions.Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-))(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", System.Text.RegularExpressions.RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    refCatastral = m.Value;
                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception ex) { return "Error al obtener la Referencia Catastral"; }
        }
        /// <summary>
        /// Extraemos todo el texto correspondiente al bloque de Cargas.
        /// </summary>
        /// <returns></returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string bloqueCarga = "";
                // CARGAS is a capture group, so the heading stays in the block. Because of
                // IgnoreCase, the first occurrence of the word in any letter case starts the
                // block, which ends before the first "Documentos relativos".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(CARGAS).*?(?=Documentos relativos)",
                                    System.Text.RegularExpressions.RegexOptions.Compiled |
                                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                    System.Text.RegularExpressions.RegexOptions.Singleline);
                bloqueCarga = regex.Match(pTexto).ToString();
                return bloqueCarga;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }   
        }
        /// <summary>
        /// Método que extrae todo las diferentes cargas.
        /// </summary>
        /// <returns></returns>
        private List<Shared.Utiles.Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Shared.Utiles.Cargas> ListaCargas = new List<Shared.Utiles.Cargas>();
                //Comenzamos a extraer todas las cargas que hay.
                System.Text.RegularExpressions.Regex regexCargas = new System.Text.RegularExpressions.Regex
                    (@"(\nHIPOTECA|\nGRAVADA CON|\nMODIFICACION DE HIPOTECA|\nAFECTA CON CARACTER|\nDe PROCEDENCIA|\nCONDICION SUSPENSIVA:).*?(?=\nMODIFICACION DE HIPOTECA|\nCONDICION SUSPENSIVA:|\nHIPOTECA|\n___________________________________________________\n_____________________________________________\n|\n_____________________________________________\n)",
                                    System.Text.RegularExpressions.RegexOptions.Compiled |
                                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                    System.Text.RegularExpressions.RegexOptions.Singleline);

                // The pattern above starts a charge at a line beginning with one of six keywords.
                // It ends the charge before the next line starting with HIPOTECA, MODIFICACION DE
                // HIPOTECA or CONDICION SUSPENSIVA:, or before a line of underscores. The leading
                // newline is part of each match, and a charge followed by none of these markers is
                // not matched at all.
                System.Text.RegularExpressions.MatchCollection cargasMatch = regexCargas.Matches(pCargas);
                string textoBloqueCarga;
                foreach (System.Text.RegularExpressions.Match match in cargasMatch)
                {
                    // Each charge is flattened to one line here, so every Obtener helper below
                    // works on single-line text; underscore runs left inside the match are also
                    // removed.
                    textoBloqueCarga = match.Value.Replace("\n", " ").Trim();
                    textoBloqueCarga = textoBloqueCarga.Replace("___________________________________________________", "");
                    // Segments that end up empty are skipped, so no blank charge is added.
                    if (textoBloqueCarga.Length > 0)
                    {
                        Shared.Utiles.Cargas carga = new Shared.Utiles.Cargas();
                        carga.Descripcion = textoBloqueCarga;
                        carga.Capital = ObtenerCapital(textoBloqueCarga);
                        carga.Entidad = ObtenerBancoCarga(textoBloqueCarga);
                        // Hipoteca is a case-insensitive substring test on the whole charge, so
                        // any mention of HIPOTECA marks it true.
                        carga.Hipoteca = (textoBloqueCarga.ToUpper().Contains("HIPOTECA"));
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(textoBloqueCarga);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(textoBloqueCarga);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(textoBloqueCarga);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(textoBloqueCarga);
                        carga.Notario = ObtenerNotarioCarga(textoBloqueCarga);
                        carga.Titulo = ObtenerTituloCarga(textoBloqueCarga);
                        // Costs are parsed only when COSTAS appears, in any letter case; otherwise
                        // the field is an empty string rather than null.
                        if (textoBloqueCarga.ToUpper().Contains("COSTAS")) carga.Costas = ObtenerCostas(textoBloqueCarga); else carga.Costas = "";                      
                        ListaCargas.Add(carga);
                    }
                }
                return ListaCargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Método par extraer el Capital.
        /// </summary>
        /// <param name="pCarga"></param>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                // Without IgnoreCase, the phrases must match in the case shown. The amount lies
                // between "para responder de" or "EN CUANTIA DE" and "de PRINCIPAL" or ", ASI
                // COMO", e.g. "para responder de 100.000 euros de PRINCIPAL" gives "100.000
                // euros".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=para responder de|EN CUANTIA DE).*?(?=de PRINCIPAL|, ASI COMO)",
                                      System.Text.RegularExpressions.RegexOptions.Compiled |
                                      System.Text.RegularExpressions.RegexOptions.Singleline);
                string cantidad = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return cantidad.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer el Costas.
        /// </summary>
        /// <param name="pCarga"></param>
        private string ObtenerCostas(string pCarga)
        {            
            try
            {
                string val = "";
                System.Text.RegularExpressions.Regex regex;

                // The pattern is chosen by whether the charge contains any of the listed literal
                // amounts. For those charges, costs are read after "COSTAS Y GASTOS por un importe
                // de" up to "Euros;"; every other charge uses the wording shown in the comment
                // below.
                if (pCarga.Contains("1.552.482,24") || pCarga.Contains("712.190,09") || pCarga.Contains("144.840") || pCarga.Contains("592.018,8") || pCarga.Contains("291.312") || pCarga.Contains("41.128,05") || pCarga.Contains("18.649,2") || pCarga.Contains("24.759,6") || pCarga.Contains("24.428,4") || pCarga.Contains("16.400") || pCarga.Contains("203.410"))
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=COSTAS Y GASTOS por un importe de).*?(?=Euros;)",
                                              System.Text.RegularExpressions.RegexOptions.Compiled |
                                              System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                              System.Text.RegularExpressions.RegexOptions.Singleline);
                }               
                else
                {
                    //por un importe de 29.000,00 euros para COSTAS Y GASTOS
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=INTERESES DE DEMORA.*Euros;).*?(?=para COSTAS Y GASTOS)",
                              System.Text.RegularExpressions.RegexOptions.Compiled |
                              System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                              System.Text.RegularExpressions.RegexOptions.Singleline);

                }

                // Only the first match is returned; if the chosen wording is absent, the result is
                // empty.
                val = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return val.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método para extraer la entidad.
        /// </summary>
        /// <param name="pText"></param>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // The entity is the text between "a favor de" and "para responder", so a charge
                // lacking either phrase yields an empty string.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=a favor de).*?(?=para responder)",
                        System.Text.RegularExpressions.RegexOptions.Compiled |
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                        System.Text.RegularExpressions.RegexOptions.Singleline);
                string bancoCarga = regex.Match(pText.Replace('\n', ' ')).ToString();
                return bancoCarga.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Método para extraer la fecha de la escritura.
        /// </summary>
        /// <param name="pText"></param>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string strComparacion = "";

                //Caso especiales, el resto se cogen del mismo sitio        
                System.Text.RegularExpressions.Regex regex;
                // A charge whose text contains "PROCEDENCIA por AGRUPACION" (a case-sensitive
                // check) takes its date from the "Fecha De Documento" field. All others use the
                // deed wording, e.g. "escritura con fecha X, autorizada en Y" gives "X". The '.'
                // before " Constituida" in that pattern matches any character.
                if (pText.Contains("PROCEDENCIA por AGRUPACION"))
                {
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=Fecha De Documento).*?(?=Inscripción)",
                                               System.Text.RegularExpressions.RegexOptions.Compiled |
                                               System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                               System.Text.RegularExpressions.RegexOptions.Singleline);
                }
                else
                {
                    //escritura con fecha 9 de octubre de 2019, autorizada en Granada, el día siete de octubre
                    regex = new System.Text.RegularExpressions.Regex(@"(?<=escritura autorizada.*el día|escritura con fecha).*?(?=. Constituida|, autorizada en)",
                    System.Text.RegularExpressions.RegexOptions.Compiled |
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Singleline);

                }

                // pText arrives already flattened by ExtraerCargas, so no newline replacement is
                // needed here.
                string fechascarga = regex.Match(pText).ToString();
                return fechascarga.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Método para extraer la fecha de la inscripción.
        /// </summary>
        /// <param name="pText"></param>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                //de fecha tres de febrero de mil novecientos noventa y nueve
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=en la inscripción.*de fecha|al margen de la inscripción.*de fecha|inscripción.*con fecha).*?(?=\.)",
                   System.Text.RegularExpressions.RegexOptions.Compiled |
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                   System.Text.RegularExpressions.RegexOptions.Singleline);

                string fecha = "";

                // Three inscription wordings are accepted, each ending at the next dot, e.g. "en
                // la inscripción 2ª de fecha X." gives "X".
                fecha = regex.Match(pText).ToString();

                return fecha.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Método para extraer la fecha de vencimiento.
        /// </summary>
        /// <param name="pText"></param>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The due date is the text between "fecha de vencimiento del" and "Formalizada";
                // it is empty when either phrase is missing.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=fecha de vencimiento del).*?(?=Formalizada)",
                    System.Text.RegularExpressions.RegexOptions.Compiled |
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Singleline);

                string fechaVencimiento = regex.Match(pText.Replace('\n', ' ')).ToString();

                return fechaVencimiento.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Método para extraer el notario.
        /// </summary>
        /// <param name="pText"></param>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // The earliest start wins, so in "autorizada por el Notario X el día" the match
                // begins after "por" and yields " el Notario X ". The replacement below blanks "el
                // Notario", leaving "X" after the trim.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Notario|autorizada.*por).*?(?=el día|, nº de protocolo)",
                System.Text.RegularExpressions.RegexOptions.Compiled |
                System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                System.Text.RegularExpressions.RegexOptions.Singleline);


                string notario = regex.Match(pText.Replace('\n', ' ')).ToString();

                //hay casos raros en los que el texto incluye "el Notario"
                notario = notario.Replace("el Notario", " ");

                return notario.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el notario.";
            }
        }
        /// <summary>
        /// Método para extraer el número de inscripción.
        /// </summary>
        /// <param name="pText"></param>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // The number runs from one of four inscription phrases to "de fecha" or ", del
                // tomo", e.g. "Constituida en la inscripción 3ª de fecha X" gives "3ª".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=Constituida en la inscripción|\.Inscripción|000.000. Inscripción|al margen de la inscripción).*?(?=de fecha|, del tomo)",
                   System.Text.RegularExpressions.RegexOptions.Compiled |
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                   System.Text.RegularExpressions.RegexOptions.Singleline);

                string numInscripcion = regex.Match(pText).ToString();

                return numInscripcion.Trim();

            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// Método para extraer el título.
        /// </summary>
        /// <param name="pText"></param>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, upper-cased, the first entry of the inherited DefinicionTitulos
                // collection that appears in the charge text, ignoring case. When none appears,
                // FirstOrDefault yields null rather than an empty string.
                string tituloCarga = (from string titulo in DefinicionTitulos
                                      where pText.ToUpper().Contains(titulo.ToUpper())
                                      select titulo.ToUpper()).FirstOrDefault();
                return tituloCarga;
            }
            catch (Exception ex)
            {
                return "Error al obtener el título.";
            }
        }
    }
}
