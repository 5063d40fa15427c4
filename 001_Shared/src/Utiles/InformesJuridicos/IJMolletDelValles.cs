using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parametriza el informe para Mollet del Vallés.
    /// </summary>
    public class IJMolletDelValles : UtilesProcesarNotas
    {
        #region Funciones públicas
        
        /// <summary>
        /// Procesa la información de la nota y la implementa en el objeto Nota.
        /// </summary>
        /// <param name="pNota">
        /// Objeto nota simple.
        /// </param>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Eliminar todos los enlace a la página: http://www.registradores.org Pág. 1
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org Pág. \d", "");
            // Obtener los datos de la titularidad.
            ExtraerTitularidades(pNota);
            // Obtener los datos de la finca.
            ExtraerDatosFinca(pNota);
            // Obtener los datos de la carga.
            ExtraerDatosCarga(pNota);
            // Obtener los asientos pendientes de inscripción.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        /// <summary>
        /// Obtiene los datos de la titularidad.
        /// </summary>
        /// <param name="pNota">
        /// Objeto nota simple.
        /// </param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Rethrowing with "throw ex" resets the stack trace to this method.
            try
            {
                // Obtiene el bloque de la Titularidad.
                string lTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                // Inicializa las variables con los valores de la titularidad.
                pNota.Titularidad = new Titularidad();
                // Owners, date, notary and title are read only from the owners block. Folio, book
                // and volume are read from the whole text, where they appear in the heading.
                pNota.Titularidad.Bloque = lTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(lTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(lTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(lTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(lTitularidad);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Obtiene los datos relativos a la finca.
        /// </summary>
        /// <param name="pNota">
        /// Objeto nota simple.
        /// </param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // Inicializa las variables con la información correspondiente a la finca.
                pNota.DatosFinca = new DatosFinca();
                // The description is the raw text between "DESCRIPCIÓN" and "TITULARES", line
                // breaks included. The coefficient, address, surface, IDUFIR and reference below
                // are all read from it, so an empty description leaves them empty unless a
                // fallback applies.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // Extrae el coeficiente de la finca.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                // Extrae la direccion de la finca.
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                // Extrae el número de la finca.
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Extrae los datos de la sección.
                pNota.DatosFinca.Seccion = ExtraerSeccion(pNota.TextoCompleto);
                // Obtiene la superficie de la finca.
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                // Obtiene el IDufir.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // En caso de no obtenerse de la descripción de la finca se extrae del texto completo.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Obtiene la refrencia catastral.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // En caso de no obtenerse de la descripción de la finca se extrae del texto completo.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Obtiene los datos relativos a las cargas.
        /// </summary>
        /// <param name="pNota">
        /// Objeto nota simple.
        /// </param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // Extrae el Bloque de cargas del texto de la nota simple.
                string lBloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = lBloqueCargas;
                // This string must match the sentinel returned by ExtraerBloqueCargas exactly.
                // Otherwise the sentinel text would be parsed as a charge.
                if (lBloqueCargas != "Sin cargas registradas.")
                    pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
                else
                    pNota.Cargas = new List<Cargas>();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Extrae los asientos pendientes de inscripción.
        /// </summary>
        /// <param name="pNota">
        /// Cadena de texto que contiene la nota simple.
        /// </param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string lReturn = "";

                // The no-pending-entries phrase is checked first, in any case, anywhere in the
                // text. It yields a fixed text instead of a regex match.
                if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES"))
                    lReturn = "Sin asientos pendientes";
                else
                {
                    // The capture stops at the office name "MOLLET DEL VALLÈS", so this pattern
                    // only works for this registry's footer. Without that name the result is
                    // empty.
                    Regex lRegex =
                        new Regex(
                            "(?<=ASIENTO/S PRESENTACI[OÓ]N PENDIENTE/S).*?(?=MOLLET DEL VALLÈS)",
                            RegexOptions.Compiled
                                | RegexOptions.IgnoreCase);
                    // Line breaks become spaces because this pattern lacks Singleline, so "."
                    // would not cross lines.
                    lReturn = lRegex.Match(pNota.Replace('\n', ' ')).ToString();
                    // This strips the dash runs and spaces that surround the section in the
                    // extract.
                    lReturn = lReturn.ToString().Trim(new char[] { '-', ' ' });
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion

        #region Funciones privadas
        #region Titularidad

        /// <summary>
        /// Obtiene el bloque de la titularidad.
        /// </summary>
        /// <param name="pTexto">
        /// Texto de la nota simple.
        /// </param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // The block ends at the first line starting with "SIN CARGAS" or "CARGAS". This is
                // case-sensitive and needs a preceding line break.
                Regex lRegex =
                    new Regex(@"(?<=TITULARES).*?(?=\nSIN CARGAS|\nCARGAS)",
                              RegexOptions.Compiled | RegexOptions.Singleline);
                string lBloqueTitularidad = lRegex.Match(pTexto).Value;
                return lBloqueTitularidad;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene los titulares de una finca.
        /// </summary>
        /// <param name="pTitularidad"></param>
        /// <returns></returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string lReturn = "";

                // Extraer los titulares.
                Regex lRegex = new Regex(
                    @"(?<=Nombre[.]*:).*?(?=\n|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);

                MatchCollection lMatches = lRegex.Matches(pTitularidad);

                foreach (Match lTitular in lMatches)
                {
                    // A name is skipped if its text is already a substring of the accumulated
                    // list. As a result, a name contained in a longer earlier one is dropped.
                    if (lTitular.Value.Length > 0
                        && !lReturn.Contains(lTitular.Value))
                        lReturn =
                            string.Format("{0}{1}; ", lReturn, lTitular.Value);
                }

                // This removes the trailing "; " separator. The same idea applies in
                // ExtraerNotario and ExtraerTitulo.
                if (lReturn.Length > 0)
                    lReturn = lReturn.Substring(0, lReturn.Length - 2);

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene la fecha de la titularidad.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                Regex lRegex = new Regex(@"(?<=FECHA INSCRIPCI[OÓ]N [.]*:).*?(?=\n|$)",
                                         RegexOptions.Compiled
                                             | RegexOptions.IgnoreCase
                                             | RegexOptions.Singleline);
                string lReturn = lRegex.Match(pTexto).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el Folio de la titularidad.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                Regex lRegex = new Regex(@"(?<=Folio [.]*:).*?(?=\n|$)",
                                         RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                             RegexOptions.Singleline);
                string lReturn = lRegex.Match(pTexto).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el Libro de la finca.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                Regex lRegex = new Regex(@"(?<=Libro [.]*:).*?(?=\n|$)",
                                         RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                             RegexOptions.Singleline);
                string lReturn = lRegex.Match(pTexto).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el Tomo de la titularidad.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                Regex lRegex = new Regex(
                    @"(?<=Tomo [.]*:).*?(?=\n|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);
                string lReturn = lRegex.Match(pTexto).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene los datos del notario relativo a una titularidad.
        /// </summary>
        /// <param name="pTitularidad"></param>
        /// <returns></returns>
        private string ExtraerNotario(string pTitularidad)
        {
            try
            {
                string lReturn = "";

                // Extraer los notarios.
                Regex lRegex = new Regex(
                    @"(?<=Notario [.]*:).*?(?=\n|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);

                MatchCollection lMatches = lRegex.Matches(pTitularidad);

                foreach (Match lTitular in lMatches)
                {
                    if (lTitular.Value.Length > 0
                        && !lReturn.Contains(lTitular.Value))
                        lReturn =
                            string.Format(
                                "{0}{1}; ",
                                lReturn,
                                lTitular.Value.Replace('\n', ' '));
                }

                if (lReturn.Length > 0)
                    lReturn = lReturn.Substring(0, lReturn.Length - 2);

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el título de una titularidad.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Inicializar la variable que contendrá los títulos.
                string lReturn = "";

                // Crear la expresión regular.
                Regex lRegex = new Regex(
                    @"(?<=\n[ ]{0,1}T[íi]tulo [.]*:).*?(?=\n|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Obtener los títulos.
                MatchCollection lMatches = lRegex.Matches(pTexto);

                // Agregar cada título encontrado al resultado.
                foreach (Match lTitulo in lMatches)
                {
                    if (lTitulo.Value.Length > 0
                        && !lReturn.Contains(lTitulo.Value))
                        lReturn =
                            string.Format("{0}{1}; ", lReturn, lTitulo.Value);
                }

                // Eliminar el último separador.
                if (lReturn.Length > 0)
                    lReturn = lReturn.Substring(0, lReturn.Length - 2);

                // Devolver el resultado.
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region Datos de la Finca

        /// <summary>
        /// Extrae una descripción de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // This is the first "DESCRIPCIÓN" up to the first following "TITULARES", matched
                // without regard to case.
                Regex lRegex =
                    new Regex(
                        @"(?<=DESCRIPCI[OÓ]N).*?(?=TITULARES)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);

                string lDescripcion = lRegex.Match(pDatosFinca).Value;
                return lDescripcion;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el coeficiente de una finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // The first pattern keeps the wording from "de" to "por ciento", for example "
                // 2,50 por ciento" in "coeficiente de 2,50 por ciento".
                Regex lRegex =
                    new Regex(
                        @"(?<=coeficiente( de)).*?por ciento",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);

                string lReturn =
                    lRegex.Match(pDatosFinca.Replace('\n', ' ')).Value;

                if (lReturn.Length == 0)
                {
                    // This fallback is greedy up to the last "POR CIENTO". Lower-case and
                    // capitalised words are then stripped so mainly numbers remain, and whitespace
                    // is collapsed. For example, "COEFICIENTES: General 3,5 por ciento" gives
                    // "3,5".
                    lRegex = new Regex(@"(?<=COEFICIENTES).*POR CIENTO",
                                       RegexOptions.Compiled
                                           | RegexOptions.IgnoreCase
                                           | RegexOptions.Singleline);

                    lReturn =
                        Regex.Replace(
                            lRegex.Match(pDatosFinca.Replace('\n', ' ')).Value,
                            @"[A-Z]{0,1}[a-záéíóú:]+",
                            "");

                    lReturn = Regex.Replace(lReturn, @"\s+", " ");
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la dirección de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string lReturn = "";
                Regex lRegex;

                // When "LINDANTE" is present, the address is read after "LINDANTE:" up to the
                // first period. The ":" is required.
                if (pDatosFinca.ToUpper().Contains("LINDANTE"))
                {
                    lRegex = new Regex(
                        @"(?<=LINDANTE:).*?(?=\.|$)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase |
                            RegexOptions.Singleline);

                    lReturn =
                        lRegex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }
                else
                {
                    // Otherwise the address is read from the first locating phrase up to a period,
                    // a ";" or one of the listed phrases that follow an address.
                    lRegex = new Regex(
                        @"(?<=situada en|sita en|sito en|con frente a las calles).*?(?=\.|;|del término municipal|con acceso desde|situada en el mismo|calificada)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase |
                            RegexOptions.Singleline);
                    lReturn =
                        lRegex.Match(pDatosFinca.Replace('\n', ' ')).Value;
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el número de la finca.
        /// </summary>
        /// <param name="pTextNota"></param>
        /// <returns></returns>
        private string ExtraerNumeroFinca(string pTextNota)
        {
            try
            {
                Regex lRegex = new Regex(
                    @"(?<=Finca [.]*:).*?(?=\n|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);
                string lReturn = lRegex.Match(pTextNota).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la sección de la finca.
        /// </summary>
        /// <param name="pTextNota"></param>
        /// <returns></returns>
        private string ExtraerSeccion(string pTextNota)
        {
            try
            {
                Regex lRegex = new Regex(
                    @"(?<=Secci[oó]n [.]*:).*?(?=\n|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);
                string lReturn = lRegex.Match(pTextNota).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la superficie de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                // Extraer de la descripción las oraciones que contienen superficies.
                string lReturn = "";

                // This is a lookahead, so each match keeps the word "superficie" and runs to the
                // first period or "lindero". A decimal point inside a figure ends the match early.
                Regex lRegex = new Regex(@"(?=superficie).*?(?=\.|lindero)",
                                         RegexOptions.Compiled
                                             | RegexOptions.IgnoreCase
                                             | RegexOptions.Singleline);

                MatchCollection lMatches = lRegex.Matches(pDatosFinca);

                foreach (Match lSuperficie in lMatches)
                {
                    if (lSuperficie.Value.Length > 0)
                        lReturn =
                            string.Format(
                                "{0}{1}, ", lReturn, lSuperficie.Value
                                                              .Replace('\n', ' ')
                                                              .Trim());
                }

                string lTexto = lReturn.Trim();
                lReturn = "";

                // Obtener cada una de las superficies.
                lRegex = new Regex(
                    @"(?<=^|,).*?(?=,|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);

                lMatches = lRegex.Matches(lTexto);

                foreach (Match lSuperficie in lMatches)
                {
                    string lSuperficieUpper = lSuperficie.Value.ToUpper();

                    if (lSuperficieUpper.Contains("METRO")
                        || lSuperficieUpper.Contains("M2"))
                        lReturn =
                            string.Format("{0}{1}, ", lReturn, lSuperficie.Value);
                }

                if (lReturn.Length > 0)
                    lReturn = lReturn.Substring(0, lReturn.Length - 2);

                return lReturn;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el IDufir de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string lReturn = "";
            try
            { // Según última reforma, el IDUFIR puede aparecer entre paréntesis.
              // Historicos:
              // - IDUFIR. 08017000336797 - BARCELONA.
              // - IDUFIR. 08017000210265 ROC: 4205.

              // - IDUFIR. 05917000227453 \nInscripción
              // - IDUFIR. 05917000261620 CAMPRODÓN
              // - IDUFIR. 05917000016735 (ROC: 18260)

              // Uniformizado por el. Cuando se desee con el caracter "-" en medio. NO REMOVER
              // - IDENTIFICADOR ÚNICO. 08003000242748

              // Uniformizado cuando aparece después con el "-" en medio.
              // - Identificador Único de Finca Registral: 05917000201358 (Floti)

              // Uniformizado bajo el ". " y caracter.. Cuando se desee con el caracter "-" en medio.  NO REMOVER
              // - Identificador Único de Finca Registral: 05917000058117 (Floti)

              // Se elimina despues. Cuando se desee con el caracter "." en medio. NO REMOVER
              // - Identificador Único de Finca Registral: 08017000164907 (Floti).

              // - Identificador Único. de Finca Registral 08017000336797. ROC: (Floti)
              // Identificador Único de Finca Registral: 08003000344557
              // Identificador Único (Flotí): 08017000129104

              // Uniformizados a partir del "º"
              // - Nº IDUFIR 08017000334381" 08017000334381 ROC: 501097 HUC

              // - IDUFIR - 08000004568390

              Match lMatchResult =
                Regex.Match(pDatosFinca, @"(?<=Nº\s+IDUFIR(\s+|)(\.){0,}(\s+|)\:(\s+|))[0-9]{1,}(?=\n)", RegexOptions.Singleline | RegexOptions.IgnoreCase);

              if (lMatchResult != null &&
                  lMatchResult.Value.Length > 0)
                lReturn = lMatchResult.Value;
              else
              {
                // This is the fallback for the "IDUFIR", "Identificador Único de Finca Registral"
                // and "Identificador Único (Floti)" prefixes, each with an optional "-", ":", line
                // break or "(". Only the leading run of digits is returned, and it must be
                // followed by whitespace, a line break, ")" or ".".
                lMatchResult =
                  Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);

                if (lMatchResult != null &&
                    lMatchResult.Value.Length > 0)
                  lReturn = lMatchResult.Value;
              }

              // Passing an empty char array to TrimEnd/TrimStart trims whitespace, so this is the
              // same as Trim().
              return lReturn.TrimEnd(new char[0]).TrimStart(new char[0]);
          }
          catch (Exception)
          {
            return "Error al obtener el Idufir";
          }
        }

        /// <summary>
        /// Obtiene la Referencia Catastral de la finca.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lReturn = "";
            try
            {
                // - Ref. Catastral 0772608DF3707D0002XT. ROC: 500846 HUC
                // - Referencia catastral 08001A001012310. ROC: 501229 HUC
                // - Referencia catastral 08001A008004330000DR


                // - Refer. catastral 08142-000023000001644L109001.

                // - Referencia catastral núm. 07044600DD10670005UT

                // - Referencia catastral números: 242264001CF28-A-W3431P0001-HF

                // - Refereencia catastral números: 1931829VK9713B0009EK, 173929VK9713B0040PI

                // - Referencias catastrales: 08003A002000800000FL, 08003A002000220011AX y 08003A002000230000FO.

                // - Referència cadastral: 2507380DG2020F0005SY

                // - Ref· Cadastral : 2507343DG2020F0005BY

                // Los que tienen 'prefijo' Ref. Catastral y -
                // Los que tienen 'prefijo' Refer. Catastral y .
                // Los que tienen 'prefijo' Ref. catastral y - y ' '
                // Los que tienen 'prefijo' Referencia Catastral y -
                // Los que tienen 'prefijo' Referencia catastral número y ·
                // Los que tienen 'prefijo' Refereencia catastral números y :
                // Los que tienen 'prefijo' Referencias cadastrales números y :
                // Los que tienen 'prefijo' Referencias catastral números y :
                // Los que tienen 'prefijo' Ref. Cadastral: 2507380DG2020F0005SY
                // Los que tienen 'prefijo' Ref· Cadastral : 2507343DG2020F0005BY
                // Los que tienen 'prefijo' Referencia calldastral : 2037344DG2023F0001HJ
                // Los que tienen 'prefijo' Referencia calldastral :14065A008001530001BZ
                // Los que tienen 'prefijo' Referencia cafftdastral: 08120A002000070000AK : 08120A002000080000AD
                // Los que tienen 'prefijo' Ref.catadastral - 08502A005000110000FP

                // Los que solo tienen no contienen ninguna palabra referente a "referencia catastral" / Y terminan en . (punto al final)
                // - 772608DF3707D0002XT.

                Match lMatchResult;

                // Label variants of "Ref." or "Referencia/Referència", "catastral/cadastral",
                // "núm./nº", ":" and "·" are accepted before a 14 to 50 character code of digits,
                // capital letters, "/" and "-". The match is case-sensitive outside the label, so
                // a code in lower case is not taken. Only the first code is returned, even when
                // the label lists several.
                lMatchResult =
                  Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (lMatchResult != null &&
                    lMatchResult.Value.Length > 0)
                  lReturn = lMatchResult.Value;
                else
                {
                  // Second try for the "Referencia catastral es el" phrasing. It uses the same
                  // code shape and the same terminators as the first pattern, minus "·".
                  lMatchResult =
                  Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(es(\n|)(\s+|)el|)(\s+|)(\n|)))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|\s+y|$)", RegexOptions.Singleline);

                  if (lMatchResult != null &&
                      lMatchResult.Value.Length > 0)
                    lReturn = lMatchResult.Value;
                }

                return lReturn.TrimEnd(new char[0]).TrimStart(new char[0]);
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion
        #region Cargas

        /// <summary>
        /// Obtiene el bloque de las cargas de una finca.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Any "SIN CARGAS" anywhere in the text, in any case, wins over a charges section.
                // This is checked before the regex because a note without charges has no "SIN
                // ASIENTOS PENDIENTES" boundary to end the block.
                if (pTexto.ToUpper().Contains("SIN CARGAS"))
                    return "Sin cargas registradas.";

                // The block runs from the first "CARGAS" to "SIN ASIENTOS PENDIENTES", to the
                // pending entries heading, or to the end of the text.
                Regex lRegex =
                    new Regex(
                        "(?<=CARGAS).*?(?=SIN ASIENTOS PENDIENTES|ASIENTO/S PRESENTACI[OÓ]N PENDIENTE/S|$)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);
                string lReturn = lRegex.Match(pTexto).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene las cargas del texto de la cargas.
        /// </summary>
        /// <param name="pCargas"></param>
        /// <returns></returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                // Inicializar la variable que retornará el método.
                List<Cargas> lReturn = new List<Cargas>();
                Cargas lCarga;

                // Definir la expresión regular para extraer el título de la inscripción.
                Regex lRegexTitulo =
                    new Regex(
                        "\n[ ]{0,1}[a-záéíóú]{3,50}\n",
                        RegexOptions.Compiled
                            | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);

                // Inicializa la lista de títulos de la carga.
                MatchCollection lMatchesTitulosCarga =
                    lRegexTitulo.Matches(pCargas);

                // La variable lastIndex, guarda la posición luego de encontrar el último
                // título.
                int lastIndex = 0;

                // Por cada uno de los títulos encontrados en el texto del bloque de las
                // cargas, obtener la información de la inscripción.
                foreach (Match lTitulo in lMatchesTitulosCarga)
                {
                    // Inicializar la variable que contendrá la nueva carga.
                    lCarga = new Cargas();
                    // Each charge runs from the end of the previous title match up to the next
                    // title line. The first slice is whatever precedes the first title, and it can
                    // be empty when the title is at index 0.
                    lCarga.Descripcion =
                        pCargas.Substring(lastIndex, lTitulo.Index - lastIndex);
                    lReturn.Add(lCarga);
                    // The next slice starts at the title's own position, so the title word (with
                    // its line breaks) opens that charge's Descripcion. The Hipoteca check below
                    // relies on this.
                    lastIndex = lTitulo.Index;
                }

                // This adds the tail after the last title as its own charge. When no title line
                // matches, the whole block becomes a single charge.
                if (lastIndex < pCargas.Length)
                {
                    lCarga = new Cargas();
                    lCarga.Descripcion = pCargas.Substring(
                        lastIndex, pCargas.Length - lastIndex);
                    lReturn.Add(lCarga);
                }

                // Extraer la información de cada una de las cargas.
                foreach (Cargas lCargas in lReturn)
                {
                    // Obtener el Capital que asegura la carga.
                    lCargas.Capital = ObtenerCapital(lCargas.Descripcion);
                    // Obtener las costas.
                    lCargas.Costas = ObtenerCostas(lCargas.Descripcion);

                    // Indicar si la carga actual es una hipoteca.
                    lCargas.Hipoteca =
                        lCargas.Descripcion.ToUpper().Replace("\n", "")
                               .StartsWith("HIPOTECA");

                    // Obtener la entidad titular de la carga.
                    lCargas.Entidad = ObtenerBancoCarga(lCargas.Descripcion);
                    // Obtener el nombre del notario que autoriza la escritura.
                    lCargas.Notario = ObtenerNotarioCarga(lCargas.Descripcion);

                    // Obtener el número de la inscripción.
                    lCargas.NumeroInscripcion =
                        ObtenerNumeroInscripcion(lCargas.Descripcion);

                    // Obtener el título de la carga.
                    lCargas.Titulo = ObtenerTituloCarga(lCargas.Descripcion);

                    // Obtener la fecha de la escritura.
                    lCargas.FechaEscritura =
                        ObtenerFechaEscrituraCarga(lCargas.Descripcion);

                    // Obtener la fecha de la inscripción.
                    lCargas.FechaInscripcion =
                        ObtenerFechaInscripcionCarga(lCargas.Descripcion);

                    // Obtener la fecha de vencimiento.
                    lCargas.FechaVencimiento =
                        ObtenerFechaVencimientoCarga(lCargas.Descripcion);

                    // Line breaks are flattened only after every field has been extracted, because
                    // the title split above depends on them.
                    lCargas.Descripcion =
                        lCargas.Descripcion.Replace("\n", " ");
                }

                return lReturn;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region especificos hipoteca

        /// <summary>
        /// Obtener la información corespondiente al Capital que garantiza una hipoteca.
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string lReturn = "";

                // Capital is tried through three phrasings in order: "en garantía de ... de
                // capital", then "la cantidad de ... euros [y/con ... céntimos]", then "es decir,
                // ... euro". The first non-empty result wins.
                Regex lRegex =
                    new Regex("(?<=en garant[íi]a de).*?(?=de capital)",
                              RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                  RegexOptions.Singleline);

                lReturn = lRegex.Match(pCarga.Replace('\n', ' ')).Value;

                if (lReturn.Length == 0)
                {
                    lRegex =
                        new Regex(
                            @"(?<=la cantidad de).*?euros( con .*? c[eé]ntimos| y .*? c[eé]ntimos)?",
                            RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                RegexOptions.Singleline);
                    lReturn =
                        lRegex.Match(pCarga.Replace('\n', ' ')).Value;
                }

                if (lReturn.Length == 0)
                {
                    lRegex =
                        new Regex("(?<=es decir,).*?euro()?",
                                  RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                      RegexOptions.Singleline);
                    lReturn =
                        lRegex.Match(pCarga.Replace('\n', ' ')).Value;
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtener la información corespondiente a las Costas de una hipoteca.
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string lReturn = "";
                Regex lRegex =
                    new Regex(
                        @"(?<=y de).*?(?=fijad[ao]s para costas)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase |
                            RegexOptions.Singleline);

                lReturn = lRegex.Match(pCarga.Replace('\n', ' ')).ToString();

                if (lReturn.Length == 0 || lReturn.Length > 200)
                {
                    lRegex =
                        new Regex(@"(?<=\d\.).{5,200}?euros(?= que se fijan para costas y gastos)",
                                  RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                  RegexOptions.Singleline);
                    lReturn =
                        lRegex.Match(pCarga.Replace('\n', ' ')).ToString();
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene la entidad bancaria de la hipoteca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // The entity must appear quoted right after "a favor de" and be followed by ",".
                // Without quotes the result is empty.
                Regex lRegex = new Regex(@"(?<=a favor de "").*?(?="",)",
                                         RegexOptions.Compiled
                                             | RegexOptions.IgnoreCase
                                             | RegexOptions.Singleline);
                string lReturn = lRegex.Match(pText.Replace('\n', ' ')).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtiene la fecha de la escritura de un carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // This looks for the deed date in three phrasings in order, each ending at the
                // next comma. The last is a date written in words containing "mil".
                Regex lRegex = new Regex(
                    @"(?<=a partir del d[ií]a).*?(?=,)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);
                string lReturn =
                    lRegex.Match(pText.Replace('\n', ' ')).Value;

                if (lReturn.Length == 0)
                {
                    lRegex = new Regex(
                        "(?<=autorizada el d[ií]a).*?(?=,|por el notario)",
                        RegexOptions.Compiled
                            | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);
                    lReturn = lRegex.Match(pText.Replace('\n', ' ')).Value;
                }
                
                if (lReturn.Length == 0)
                {
                    lRegex = new Regex(
                        @"a [a-z]{3,31} de [a-zA-Z]{4,10} de *.?mil.*?(?=,)",
                        RegexOptions.Compiled
                            | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);
                    lReturn =
                        lRegex.Match(pText.Replace('\n', ' ')).Value;
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene la fecha de inscripción de una carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // This takes the date after "inscripción Nª ... de fecha" up to a period. The
                // plural "inscripciones" form ends at ", respectivamente", so several dates may
                // come back together.
                Regex lRegex = new Regex(
                    @"(?<=inscripción \d{1,3}ª .*? de fecha).*?(?=\.|$)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);
                string lReturn =
                    lRegex.Match(pText.Replace('\n', ' ')).Value;

                if (lReturn.Length == 0)
                {
                    lRegex = new Regex(
                        @"(?<=inscripciones.*?de fecha[s ]).*?(?=, respectivamente)",
                        RegexOptions.Compiled
                            | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);
                    lReturn = lRegex.Match(pText.Replace('\n', ' ')).Value;
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento de una carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                Regex lRegex = new Regex(
                    @"(?<=fecha de vencimiento del).*?(?=,)",
                    RegexOptions.Compiled
                        | RegexOptions.IgnoreCase
                        | RegexOptions.Singleline);
                string lReturn =
                    lRegex.Match(pText.Replace('\n', ' ')).Value;

                if (lReturn.Length == 0)
                {
                    // The loan term phrase is cleaned of "duración del préstamo" and "será de" so
                    // only the period remains.
                    lRegex = new Regex(
                        @"(?<=plazo de).*?(?=contados|al pago|que finaliza)",
                        RegexOptions.Compiled
                            | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);
                    lReturn = lRegex.Match(pText.Replace('\n', ' ')).Value;

                    if (lReturn.Length > 0)
                    {
                        lReturn =
                            Regex.Replace(
                                lReturn, @"duraci[oó]n del pr[eé]stamo", "");
                        lReturn =
                            Regex.Replace(lReturn, @"ser[aá] de", "");
                    }
                }

                if (lReturn.Length == 0)
                {
                    lRegex = new Regex(
                        "(?<=que finalizar[aá] el d[ií]a).*?(?=\\.|,)",
                        RegexOptions.Compiled
                            | RegexOptions.IgnoreCase
                            | RegexOptions.Singleline);
                    lReturn =
                        lRegex.Match(pText.Replace('\n', ' ')).Value;
                }

                // Spaces and commas are trimmed, because the term patterns can end just before a
                // comma or leave leading comma text.
                return lReturn.Trim(new char[] { ' ', ',' });
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene el notario.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // The notary's name must start with "don" or "doña" somewhere after "por el
                // notario de", and it ends at the next comma.
                Regex lRegex =
                    new Regex("(?<=por el notario de .*?)do(n|ña).*?(?=,)",
                              RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                  RegexOptions.Singleline);
                string lReturn =
                    lRegex.Match(pText.Replace('\n', ' ')).Value;
                return lReturn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Obtiene el número de inscripción.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // La inscripción puede venir expresada con los siguientes formatos. Por lo
                // tanto, se ha de realizar las validaciones encesarias para que acepte
                // cualquiera de estos formatos.
                // - 1ª
                // - 1.P
                // - 1P
                // - 1.P.T.
                // - 1ªP
                // - 13-P.-T1 y T2
                string lReturn = "";
                Regex lRegex =
                    new Regex(@"(?<=inscripci[óo]n )\d+",
                              RegexOptions.Compiled | RegexOptions.IgnoreCase |
                                  RegexOptions.Singleline);
                MatchCollection lMatches =
                    lRegex.Matches(pText.Replace('\n', ' '));

                foreach (Match lMatch in lMatches)
                    lReturn = lMatch.Value;

                // The plural form is tried only when no singular "inscripción" digit was found.
                // Both digits must carry "ª" and be joined by " y ".
                if (lReturn.Length == 0)
                {
                    lRegex =
                        new Regex(@"(?<=inscripciones )\d+ª y \d+ª",
                                  RegexOptions.Compiled |
                                      RegexOptions.IgnoreCase |
                                      RegexOptions.Singleline);
                    lReturn =
                        lRegex.Match(pText.Replace('\n', ' ')).Value;
                }

                return lReturn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Obtiene el Título de la carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // This returns the first entry of DefinicionTitulos found in the text, in upper
                // case. Order in that list decides ties, and null is returned when none match.
                string lReturn =
                    DefinicionTitulos.Cast<string>()
                                     .Where(
                                         titulo =>
                                         pText.ToUpper().Contains(titulo.ToUpper()))
                                     .Select(
                                         titulo => titulo.ToUpper())
                                     .FirstOrDefault();
                return lReturn;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
