/*
 * Pulls structured fields out of the plain text of a registry report using regular expressions and
 * fills a NotaSimple with them. Procesar strips page footers, then takes the pending-entries
 * block, the property data, the ownership data and finally the charges, each from its own headed
 * section of the text. The sections are found by literal heading lines: DATOS DE LA FINCA,
 * TITULARES, CARGAS DE LA FINCA, a line "MADRID, ..." before "Antes de la apertura", and
 * ADVERTENCIAS. Each extractor returns an empty string when nothing matches and a fixed error text
 * when an exception is caught. Several fields are tried first on a flattened section and then on
 * the whole text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJMadrid20 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates the note it is given and returns that same instance. The order of steps matters:
        /// the charges step reads Titularidad.Notario, so the ownership step must run before it.
        /// Otherwise that property is null and the call throws a NullReferenceException.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Deletes the registry page footer and its page number before any parsing. Otherwise a
            // footer that falls inside a section would end up inside descriptions, addresses or
            // charge texts.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);

            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        #region Private Methods

        #region Titularidad
        /// <summary>
        /// Builds a new Titularidad from the text between the TITULARES and CARGAS DE LA FINCA
        /// headings. If either heading is missing, the block is empty and each field comes back
        /// empty.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string _bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();

            // Newlines become spaces and carriage returns are dropped, so the field patterns that
            // follow can run across line breaks as one sentence.
            pNota.Titularidad.Bloque = _bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            // Gets the raw block, not the flattened Bloque, because the holder-name pattern treats
            // "\n" as a boundary before a name.
            pNota.Titularidad.Titulares = ObtenerTitulares(_bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.Titularidad.Bloque);
            // Folio, tomo and libro fall back to a search of the whole text when the block gives
            // nothing. An error text from the extractor is neither empty nor DatoNoHallado, so an
            // exception does not trigger the fallback.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        #endregion Titularidad

        #region DatosFinca
        /// <summary>
        /// Every field is read from the DATOS DE LA FINCA section after it has been flattened to
        /// one line. Most fields retry on the full text when the section yields an empty string.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            string _bloqueDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = _bloqueDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            // Surface area has no retry on the whole text. When nothing is found in the section,
            // the field stays empty.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The retry runs only on an empty result. An error text or a value found in the
            // section is kept as it is.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The number is read from the unflattened block. Its pattern needs whitespace after
            // the number, and either a space or a newline satisfies that.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(_bloqueDescripcionFinca);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // A DatoMultiple result is not empty, so several quota mentions in the section stop
            // the search of the full text.
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // Section is only ever searched in the whole text, because "Sección" usually appears
            // outside the property description.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        #endregion DatosFinca

        #region Cargas
        /// <summary>
        /// Turns each charge fragment into a Cargas entry. The list is created first, so a note
        /// with no charges block or a free-of-charges statement ends with an empty list and not
        /// null.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
				pNota.Cargas = new List<Cargas>();
				pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
				// An empty block gives an empty list, so the loop does not run.
				List<string> cargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
				Cargas _carga;
				
				foreach (string _cargaCodigo in cargas)
				{
					_carga = new Cargas();
					// Every field below is read from this one-line form of the fragment, not from
					// the raw text with line breaks.
					_carga.Descripcion = _cargaCodigo.Replace("\n", " ").Replace("\r", "");
					_carga.Capital = ObtenerCapitalCarga(_carga.Descripcion);
					_carga.Costas = ObtenerCostasCarga(_carga.Descripcion);
					_carga.Entidad = ObtenerBancoCarga(_carga.Descripcion);
					_carga.Hipoteca = CargaEsHipoteca(_carga.Descripcion);
					// The title is read before the leading heading is stripped further down, so a
					// charge that opens with an uppercase heading such as "HIPOTECA:" still gets
					// that heading as its title.
					_carga.Titulo = ObtenerTituloCarga(_carga.Descripcion);
					_carga.Notario = ObtenerNotarioCarga(_carga.Descripcion, pNotarioTitular);
					_carga.FechaEscritura = ObtenerFechaEscrituraCarga(_carga.Descripcion);
					_carga.FechaInscripcion = ObtenerFechaInscripcionCarga(_carga.Descripcion);
					_carga.FechaVencimiento = ObtenerFechaVencimientoCarga(_carga.Descripcion);
					_carga.NumeroInscripcion = ObtenerNumInscripcion(_carga.Descripcion);
					// Drops a leading run of uppercase words ending in a colon from the stored
					// description. This runs only after every field has been extracted from the
					// full fragment.
					if (Regex.IsMatch(_carga.Descripcion, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\:", RegexOptions.Compiled | RegexOptions.Singleline))
						_carga.Descripcion = Regex.Replace(_carga.Descripcion, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\:", "", RegexOptions.Compiled | RegexOptions.Singleline).ToString().Trim();
					pNota.Cargas.Add(_carga);
				}
			}
			catch (Exception _excepcion)
            {
                throw _excepcion;
            }
        }
		#endregion Cargas
		#region AsientosPendientes
		/// <summary>
		/// The result is either a fixed sentence, the text between the diary heading and
		/// ADVERTENCIAS, or DatoNoHallado. It is never empty, except for a found block made only of
		/// whitespace, which the final trim reduces to empty.
		/// </summary>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}
		#endregion AsientosPendientes

		#region ObtenerDatosFinca
		/// <summary>
		/// The pattern has no IgnoreCase, so both headings must appear in capitals on lines of
		/// their own. The lazy ".*?" stops at the first TITULARES line after the opening heading.
		/// </summary>
		private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))DATOS\s+DE\s+LA\s+FINCA((|\s+)\n)).*?(?=(\n(|\s+))(TITULARES)((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(\n(|\s+))DATOS\s+DE\s+LA\s+FINCA((|\s+)\n)).*?(?=(\n(|\s+))(TITULARES)((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                // Each extractor returns its own fixed message when an exception is caught. The
                // caller stores that message in the field as if it were the extracted value.
                return "Error al obtener la Descripción";
            }

        }

        /// <summary>
        /// Tries three patterns in order and keeps the first that matches. The first two read the
        /// text after "situado/a en (el|la)". The third reads from "piso/planta/sito" through a
        /// street word such as calle or plaza up to the next period or semicolon.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";

            try
            {
                // Takes what follows "situada en el" up to ", que mide", ", de cabida", ", tiene",
                // a semicolon, or a period not followed by digits. The digit rule keeps a street
                // number like "12.3" inside the address.
                if (Regex.IsMatch(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.(?!\d+))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.(?!\d+))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // When the first address contains "acceso peatonal" followed by 5 to 150
                    // uppercase letters, spaces, hyphens, quotes or commas, that uppercase run
                    // replaces the address. Note that the replacement match runs against the whole
                    // input, not only the address.
                    if (Regex.IsMatch(resultado, @"(?<=acceso\s+peatonal.*?)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\,]{5,150}", RegexOptions.Compiled | RegexOptions.Singleline))
                        resultado = Regex.Match(pText, @"(?<=acceso\s+peatonal.*?)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'\,]{5,150}", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.|\,\s+forma|\,\s+con)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This fallback accepts a shorter stop set: any period, a semicolon, ", forma"
                    // or ", con".
                    resultado = Regex.Match(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.|\,\s+forma|\,\s+con)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    
                }

                // The input may be raw text, as in the full-text retry, so line breaks are
                // flattened here as well.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Checks four patterns in priority order: "superficie construida/edificada de", any
        /// "superficie ... construida de", "superficie (aproximada) de", and "superficie útil de".
        /// Each match ends at a unit word such as cuadrados, decímetros, quadrats, m2 or m².
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(con\s+inclusión\s+de\s+elementos\s+comunes\s+|)(inclu[ií]das\s+(las\s+|)zonas\s+comunes\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Exactly one occurrence gives the value. Two or more give DatoMultiple rather
                    // than picking one, and a lower-priority pattern is not tried in that case.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(con\s+inclusión\s+de\s+elementos\s+comunes\s+|)(inclu[ií]das\s+(las\s+|)zonas\s+comunes\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(con\s+inclusión\s+de\s+elementos\s+comunes\s+|)(inclu[ií]das\s+(las\s+|)zonas\s+comunes\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie.*?\s+constru[ií]da\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie.*?\s+constru[ií]da\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie.*?\s+constru[ií]da\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Reads up to five digits or dots right after "Finca Nº:", and they must be followed by
        /// whitespace. For example, "Finca Nº: 12345 " gives "12345", while "Finca Nº: 123456 "
        /// gives an empty string, because the sixth digit blocks the whitespace check.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Two strategies. The first takes the text after "CUOTA:" or "COEFICIENTE:" up to a point
        /// ending in "por ciento" or "%". The second, scanning right to left, takes the text after
        /// "Cuota." or "Cuota-" and a later "de", up to the same ending.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(?<=(por\s+ciento|%))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(?<=(por\s+ciento|%))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // One match is the value and several give DatoMultiple. For instance, "Cuota:
                    // 2,5 %" alone yields "2,5 %", with the leading space trimmed at the end.
                    if (coincidencias.Count == 1)
                        resultado = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(?<=(por\s+ciento|%))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota(\.\-|\.|\-|\:).*?de).*?(?<=(por\s+ciento|%))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // With RightToLeft, the matches are collected from the end of the text
                    // backwards. This only affects which match counts as first, and only one match
                    // is accepted anyway.
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=Cuota(\.\-|\.|\-|\:).*?de).*?(?<=(por\s+ciento|%))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (coincidencias.Count == 1)
                        resultado = coincidencias[0].Value;
                    else
                        resultado = DatoMultiple;
                }

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.Trim();
            }
            catch (Exception error)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Prefers "Sección 3" and falls back to the ordinal form "3ª Sección". In both cases only
        /// the digits are returned.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Accepts several label forms: "IDUFIR" with optional dashes, "Identificador Único de
        /// Finca(s) Registral(es)", and "Identificador Único (de la finca) (Floti)". Each may be
        /// followed by an optional colon, newline and opening parenthesis.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";

            try
            {
                    // The digits must end at whitespace, a newline, ")", "." or "-". For example,
                    // "IDUFIR: 123 " yields "123". A digit run stuck to a letter does not match.
                    Match _matchIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (_matchIdufir!=null && _matchIdufir.Value.Length > 0)
                        resultado = _matchIdufir.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The inline (?i) makes only the label case-insensitive. The code itself must be 14 to 50
        /// characters of digits, uppercase letters, "/" or "-". For example, "Referencia catastral:
        /// ABCDEFGHIJ1234." gives the 14-character code.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";

            try
            {
                // The code must be followed by punctuation, a newline, a capitalised word,
                // trailing numbers, middle dots, " y" or the end of the text. This keeps a
                // following word from being taken as part of the code.
                Match _matchRefCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (_matchRefCatastral != null && _matchRefCatastral.Value.Length > 0)
                    resultado = _matchRefCatastral.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion ObtenerDatosFinca

        #region ObtenerTitularidades

        /// <summary>
        /// Returns the text between a TITULARES heading line and a CARGAS DE LA FINCA heading line.
        /// Both must be in capitals, since there is no IgnoreCase, and the result is empty when
        /// either is missing.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))TITULARES((|\s+)\n)).*?(?=(\n(|\s+))CARGAS\s+DE\s+LA\s+FINCA((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(\n(|\s+))TITULARES((|\s+)\n)).*?(?=(\n(|\s+))CARGAS\s+DE\s+LA\s+FINCA((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects holder names: 5 to 100 uppercase letters, spaces, dots, commas or hyphens. A
        /// name must start at the start of the text, a line or after " y ", optionally after "Los
        /// cónyuges/esposos" and "Don/Doña". It must end before ", con DNI/NIE/NIF" or before " y
        /// ".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))(D[oO][nN](\s+|\n)|D[oO][ñÑ][aA](\s+|\n)|(?!D[oO][nN]|D[oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,100}(?=(\,(\s+|\n)con(\s+|\n)[CND](\.|)[NI](\.|)[IEF](\.|)|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))(D[oO][nN](\s+|\n)|D[oO][ñÑ][aA](\s+|\n)|(?!D[oO][nN]|D[oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,100}(?=(\,(\s+|\n)con(\s+|\n)[CND](\.|)[NI](\.|)[IEF](\.|)|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match _coincidencia in coincidencias)
                    {
                        // A name that ends with a comma before " y " loses that comma.
                        string _texto = _coincidencia.Value.Replace("\n", " ").Trim();
                        if (_texto.EndsWith(","))
                            _texto = _texto.Substring(0, _texto.LastIndexOf(","));
                        // Duplicates are skipped by a substring test on the joined result. A name
                        // that is part of an earlier, longer name is therefore dropped too.
                        if (!resultado.Contains(_texto)) resultado = resultado + _texto + "; ";
                    }
                }
                // Names are joined with "; ". For example, two holders "AAA BBB" and "CCC DDD"
                // become "AAA BBB; CCC DDD", after the trailing separator is removed.
                resultado = (resultado.TrimEnd().TrimStart());
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado.TrimEnd();
            }
            catch (Exception error)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every text that follows "inscripción ... de/con fecha" up to a comma, a
        /// semicolon, a period not followed by digits, or "hasta". The distinct dates are joined
        /// with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n.*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=inscripci[óo]n.*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match _coincidencia in coincidencias)
                    {
                        // The duplicate test is a substring test on the joined string, so a date
                        // that already appears inside a longer entry is not added again.
                        if (!resultado.Contains(_coincidencia.Value.Trim())) resultado = resultado + _coincidencia.Value.Trim() + " , ";
                    }
                }

                // Removes the last three characters, the trailing " , ". For example, "A , B , "
                // becomes "A , B".
                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                return (resultado.TrimEnd().TrimStart());
            }
            catch (Exception error)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Takes each name after "ante el/la notario/a", skipping an optional "de CITY" part and a
        /// "Don/Doña/D." title. Each name runs up to the next comma, period, semicolon,
        /// "posteriormente" or the next "ante el notario" phrase.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.|\;|posteriormente|(ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.|\;|posteriormente|(ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match _coincidencia in coincidencias)
                    {
                        // The distinct names are joined with "; ". TrimEnd and the ";" check then
                        // remove the final separator.
                        if (!resultado.Contains(_coincidencia.Value.Trim())) resultado = resultado + _coincidencia.Value.Trim() + "; ";
                    }
                    resultado = resultado.TrimEnd();
                }
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return (resultado.TrimEnd().TrimStart());
            }
            catch (Exception error)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Joins each distinct "por título de ..." text, cut at "en virtud" or at the first period,
        /// with " , " between entries.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=en\s+virtud|\.)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=en\s+virtud|\.)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match _coincidencia in coincidencias)
                    {
                        string _texto = _coincidencia.Value.Replace("\n", " ").Trim();
                        // The duplicate test looks for the entry followed by " , ", so an entry is
                        // skipped only when it is already there as a whole earlier element.
                        if (!resultado.Contains(_texto + " , ")) resultado = resultado + _texto + " , ";
                    }
                }

                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return (resultado.TrimEnd().TrimStart());
            }
            catch (Exception error)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Folio, tomo and libro share one rule: up to nine digits and dots after the label, ended
        /// by a comma, a semicolon, or a period not followed by digits. For example, "TOMO 1.234,
        /// LIBRO" yields "1.234".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";

            try
            {
                // The greedy run may first take a final period. It then backs off one character so
                // the lookahead can accept that period as the terminator. For example, "FOLIO 56."
                // gives "56".
                if (Regex.IsMatch(pText, @"(?<=FOLIO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=FOLIO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return (resultado.TrimEnd().TrimStart());
            }
            catch (Exception error)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// The same rule as ObtenerFolio, applied to the label TOMO and matched without regard to
        /// case.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=TOMO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=TOMO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return (resultado.TrimEnd().TrimStart());
            }
            catch (Exception error)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// The same rule as ObtenerFolio, applied to the label LIBRO and matched without regard to
        /// case.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=LIBRO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=LIBRO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return (resultado.TrimEnd().TrimStart());
            }
            catch (Exception error)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion ObtenerTitularidades

        #region ObtenerCargas
        /// <summary>
        /// Returns the text from a CARGAS DE LA FINCA heading line up to a line "MADRID,
        /// &lt;capitals&gt;" that is directly followed by an "Antes de la apertura" line. If that
        /// closing pair is missing, the result is empty and no charges are produced.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))CARGAS\s+DE\s+LA\s+FINCA((|\s+)\n)).*?(?=(\n(|\s+))MADRID\,\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\n(|\s+))Antes\s+de\s+la\s+apertura)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(\n(|\s+))CARGAS\s+DE\s+LA\s+FINCA((|\s+)\n)).*?(?=(\n(|\s+))MADRID\,\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\n(|\s+))Antes\s+de\s+la\s+apertura)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. The list stays empty when the text
        /// holds either inherited no-charges phrase or "LIBRE DE CARGAS", compared in upper case.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> result = new List<string>();

                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Strips two boilerplate lead-ins, the tax-liens caveat and "Por razón de la
                    // matriz N:". Otherwise they would become charge fragments of their own or
                    // glue onto the next one.
                    pText = Regex.Replace(pText, @"Sin\s+p[re][er]juicio\s+de\s+las\s+afecciones\s+fiscales\s+vigentes\:\n", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    pText = Regex.Replace(pText, @"Por\s+raz[oó]n\s+de\s+la\s+matriz\s+[0-9]{1,}\:", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    // Each match starts at a charge keyword, such as Hipoteca, Afección,
                    // Servidumbre, Derecho, Sujeta or Condición resolutoria, or at the very start
                    // of the text. It runs lazily until a newline that is followed by another such
                    // keyword, or until the end of the text.
                    MatchCollection coincidencias = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|[Aa]fecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|CAMBIO\s+DE\s+DENOMINACI[OÓ]N\s+DE\s+ACREEDOR\s+HIPOTECARIO|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la|Gravada\s+con\s+[A-Z]).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|[Aa]fecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|CAMBIO\s+DE\s+DENOMINACI[OÓ]N\s+DE\s+ACREEDOR\s+HIPOTECARIO|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la|Gravada\s+con\s+[A-Z])|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match coincidencia in coincidencias)
                    {
                        string codigo = coincidencia.Value.TrimStart().TrimEnd();
                        // Empty or whitespace-only matches are discarded, so an empty block yields
                        // no fragments.
                        if (codigo.Length > 0)
                            result.Add(codigo.Trim());
                    }
                }

                return result;
            }
            catch (Exception error)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Case-insensitive check for "hipoteca" followed by a space, period, comma, newline or
        /// colon, or for "hipoteca constituída". A description that ends with the bare word and
        /// nothing after it is not counted as a mortgage.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool result = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                result = true;

            return result;
        }

        /// <summary>
        /// Takes the leading run of capitals that comes before a lowercase word, or else the one
        /// before a colon. If that gives fewer than two characters, it uses the first inherited
        /// DefinicionTitulos entry found anywhere in the text, upper-cased.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\:)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\:)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // A single capital letter, such as the "L" of "La hipoteca", counts as no title
                // here, so the list lookup is used instead.
                if (resultado.Length < 2)
                {
                    // When no title in the list appears in the text, FirstOrDefault returns null,
                    // and the check below turns that into an empty string.
                    resultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

                    if (resultado == null)
                        resultado = string.Empty;
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Uses the same notary pattern, separator and duplicate rules as ObtenerNotario, applied
        /// to one charge text.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.|\;|posteriormente|(ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.|\;|posteriormente|(ante\s+(el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match _coincidencia in coincidencias)
                    {
                        if (!resultado.Contains(_coincidencia.Value.Trim()))
                            resultado = resultado + _coincidencia.Value.Trim() + "; ";
                    }

                    resultado = resultado.TrimEnd();
                }

                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Reads the amount after "Principal:" up to a semicolon, or a comma or period not followed
        /// by a digit. For example, "Principal: 100.000,00 euros;" yields "100.000,00 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Principal\:).*?(?=\,(?!\d+)|\.(?!\d+)|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Principal\:).*?(?=\,(?!\d+)|\.(?!\d+)|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.Trim();
            }
            catch (Exception error)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Uses the same amount rule as ObtenerCapitalCarga, applied to the text after "Costas y
        /// Gastos:".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Costas\s+y\s+Gastos\:).*?(?=\,(?!\d+)|\.(?!\d+)|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Costas\s+y\s+Gastos\:).*?(?=\,(?!\d+)|\.(?!\d+)|\;)", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                resultado = resultado.Trim();
                if (resultado.EndsWith(","))
                    resultado = resultado.Remove(resultado.LastIndexOf(","));

                return resultado.Trim();
            }
            catch (Exception error)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Reads the creditor after "a favor del", "a favor de" or "a favor de la (entidad)", with
        /// an optional opening quote. It stops at a comma, a semicolon, or a period not followed by
        /// "A." or "U.". For example, "a favor de ENTIDAD UNO S.A., con" gives "ENTIDAD UNO S.A".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";

            try
            {
                // The two patterns are tried in order, and the first one that matches decides the
                // result.
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", @RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Remaining double quotes are turned into spaces, which the final trim removes.
                resultado = resultado.Replace('"', ' ');

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception error)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Tries three patterns in order. The first is the date after "escritura
        /// otorgada/autorizada en CITY, el día". The second is the date after "formalizada ...
        /// de/con fecha". The third is the date after "documento de/con fecha". Each date is cut at
        /// punctuation, "ante", " y " or " por ".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\,\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+))).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\,\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+))).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=formalizada\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+|otorgad[oa]|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=formalizada\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+|otorgad[oa]|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=documento\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+|otorgad[oa]|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=documento\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+|otorgad[oa]|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.Trim();
            }
            catch (Exception error)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Reads the date after "inscripción &lt;number or letters&gt; de/con fecha", up to
        /// punctuation, "hasta" or " al".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+al)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9A-Zºª ]{1,}\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+al)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.Trim();
            }
            catch (Exception error)
            {
                return "Error al obtener la Fecha de Inscripción";
            }

        }

        /// <summary>
        /// Reads the end date after "finaliza/finalizará el (día)". If that is absent, it reads the
        /// end date after "plazo hasta el (día)", where "para" also ends the match.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|para)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return resultado.Trim();
            }
            catch (Exception error)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Four patterns are tried in order, each scanning right to left, so the last occurrence in
        /// the charge text wins. A number, or a single word character not followed by a lowercase
        /// letter, is accepted after "inscripción", "inscripción/anotación" or "anotación". The
        /// last fallback is "inscripción: Nª".
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string result = "";

                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    result = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;

                // Unlike the other extractors, the result is returned without trimming, and it is
                // empty when no pattern matches.
                return result;
            }
            catch (Exception error)
            {
                return "Error al obtener el número de inscripción";
            }
        }
		#endregion ObtenerCargas

		#region ObtenerAsientosPendientes
		/// <summary>
		/// A literal no-pending-documents sentence, matched with exact case, short-circuits to that
		/// fixed sentence.
		/// </summary>
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string resultado = "";

			try
			{
				// Otherwise takes the text between a line starting "Antes de la apertura del
				// Diario." and the next ADVERTENCIAS line.
				if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					resultado = "NO hay documentos pendientes de despacho.";
				}
				else if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))Antes\s+de\s+la\s+apertura\s+del\s+Diario\.).*?(?=(\n(|\s+))ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline))
					resultado = Regex.Match(pText, @"(?<=(\n(|\s+))Antes\s+de\s+la\s+apertura\s+del\s+Diario\.).*?(?=(\n(|\s+))ADVERTENCIAS)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
				// Neither source found gives the inherited DatoNoHallado marker rather than an
				// empty string.
				if (resultado.Length == 0) resultado = DatoNoHallado;

				return resultado.TrimEnd().TrimStart();
			}
			catch (Exception error)
			{
				return "Error al obtener los asientos pendientes.";
			}
		}
		#endregion ObtenerAsientosPendientes

		#endregion Private Methods
	}
}
