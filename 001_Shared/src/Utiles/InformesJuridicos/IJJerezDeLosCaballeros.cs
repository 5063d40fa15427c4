/*
 * Extracts the fields of a land-registry note from its full plain text: pending diary entries,
 * property data, ownership data and a list of encumbrances (cargas). Procesar is the only public
 * method and runs four stages in a fixed order, each writing into the same NotaSimple; the charges
 * stage reads Titularidad.Notario, so ownership must be extracted before charges. Almost every
 * extractor is a chain of text markers or regular expressions tried in priority order, where the
 * first marker present usually decides the result and later ones are skipped. Most Obtener methods
 * catch any exception and return a descriptive Spanish error string as the field value, so a
 * malformed note yields error text in single fields instead of an aborted run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
	/// <summary>
	/// Metodos para procesar las notas simples de Jerez De Los Caballeros
	/// </summary>
	public class IJJerezDeLosCaballeros : UtilesProcesarNotas
	{
		/// <summary>
		/// Procesa la nota añadiendo cada uno de los datos
		/// </summary>
		/// <param name="pNota">Nota original a extraer</param>
		/// <returns>Devuelve la nota con cada uno de los campos rellenos</returns>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			// The pending-diary stage reads only TextoCompleto and depends on no other stage; a
			// missing section becomes DatoNoHallado rather than an empty string.
			pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);

			// Property data is extracted independently of ownership and charges; it creates a
			// fresh DatosFinca, so any values already on the note are replaced.
			ExtraerDatosFinca(pNota);

			// This call must stay before ExtraerCargas: it creates pNota.Titularidad, and the next
			// call dereferences Titularidad.Notario, which would throw a NullReferenceException if
			// Titularidad were still unset.
			ExtraerTitularidades(pNota);

			// The ownership notary string is handed down so that each charge whose own text has no
			// notary phrase can fall back to one of those names (see ObtenerNotarioCarga).
			ExtraerCargas(pNota, pNota.Titularidad.Notario);

			// The same instance that was passed in is returned after being filled in place.
			return pNota;
		}

		/// <summary>
		/// Obtiene todos los datos de las Titularidades de la nota
		/// </summary>
		/// <param name="pNota">Nota simple a modificar</param>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			// The block is the text between the TITULARIDADES underscore header and the next
			// CARGAS or DOCUMENTOS PENDIENTES header; when the header is missing it is empty and
			// the owner, date, notary and title extractors all work on empty text.
			string bloqueTitu = ObtenerBloqueTitularidades(pNota.TextoCompleto);
			// A new Titularidad replaces any previous one, so running Procesar twice does not mix
			// results.
			pNota.Titularidad = new Titularidad();
			pNota.Titularidad.Bloque = bloqueTitu;
			// Owner names come from the rows below a dashed column rule; without that rule the
			// field stays empty.
			pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitu);
			pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitu);
			// In its generic branch ObtenerNotario joins several names with " , ", which is the
			// separator ObtenerNotarioCarga later splits on.
			pNota.Titularidad.Notario = ObtenerNotario(bloqueTitu);
			pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitu);

			// Folio, tomo and libro are columns of the first row after the dashed rule. When the
			// ownership block lacks the rule, the whole note is searched as a fallback. Both the
			// DatoNoHallado sentinel and an empty result trigger that fallback, but an error
			// string such as "Error" is neither, so it is kept without retrying.
			pNota.Titularidad.Folio = ObtenerFolio(bloqueTitu);
			if (pNota.Titularidad.Folio == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
				pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

			// Same fallback rule as the folio: retry on the whole text only for DatoNoHallado or
			// an empty value.
			pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitu);
			if (pNota.Titularidad.Tomo == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
				pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

			// Same fallback rule again, applied to the libro column.
			pNota.Titularidad.Libro = ObtenerLibro(bloqueTitu);
			if (pNota.Titularidad.Libro == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
				pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
		}

		/// <summary>
		/// Obtiene todos los datos de la finca de la nota
		/// </summary>
		/// <param name="pNota">Nota simple a modificar</param>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			// A new DatosFinca is created on every run, so no field carries over from a previous
			// extraction.
			pNota.DatosFinca = new DatosFinca();

			// The description block is extracted first because address, coefficient, IDUFIR and
			// cadastral reference search it before the whole text, which keeps matches inside the
			// property section when the block exists.
			pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

			// The surface is searched in the full text only, never in the description block alone.
			pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

			// An empty address from the description (block missing or no address marker in it)
			// sends the search to the full text; an error string from the first attempt has
			// non-zero length, so it is kept as the value.
			pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Direccion.Length == 0)
				pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);

			// The property number is read from the full text directly; its label usually sits
			// outside the description block.
			pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

			// Coefficient follows the same two-step rule: description block first, full text only
			// when the first attempt returns an empty string.
			pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Coeficiente.Length == 0)
				pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

			// The section is read from the full text only.
			pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

			// IDUFIR is searched in the description block and, if empty, in the full note, so an
			// identifier elsewhere in the note is still found.
			pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Idufir.Length == 0)
				pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

			// Same two-step rule for the cadastral reference.
			pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
				pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
		}

		/// <summary>
		/// Obtiene todos los datos de las Cargas de la nota
		/// </summary>
		/// <param name="pNota">Nota simple a modificar</param>
		/// <param name="pNotarioTitular">Notario del apartado de titulares</param>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
            // The two subsection headings are deleted before classification so that they are not
            // taken as charge text by the splitter and do not prevent the block from equalling a
            // no-charges statement.
            string bloqueCargas = (this.ObtenerBloqueCargas(pNota.TextoCompleto)).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
                                   
            // The raw block is stored on the note whatever happens next, so callers can show the
            // original text even when splitting yields nothing.
            pNota.BloqueCompletoCargas = bloqueCargas;

            // Cargas is assigned on every path through this method, so it is never null after
            // ExtraerCargas runs.
            pNota.Cargas = new List<Cargas>();
            // ObtenerBloqueCargas returns an empty string when the section is not found or on
            // failure, so an empty block is treated like DatoNoHallado.
            if (bloqueCargas == UtilesProcesarNotas.DatoNoHallado || bloqueCargas.Length == 0)
			{
				// A single placeholder charge with every text field set to DatoNoHallado signals
				// that the section was not found; Hipoteca stays false and capital, costs, due
				// date and inscription number keep their defaults.
				pNota.Cargas.Add(new Cargas { Entidad = UtilesProcesarNotas.DatoNoHallado, FechaEscritura = UtilesProcesarNotas.DatoNoHallado, FechaInscripcion = UtilesProcesarNotas.DatoNoHallado, Notario = UtilesProcesarNotas.DatoNoHallado, Titulo = UtilesProcesarNotas.DatoNoHallado, Descripcion = UtilesProcesarNotas.DatoNoHallado });
			}
            else if (bloqueCargas == UtilesProcesarNotas.FincaLibreCargas || bloqueCargas.ToUpperInvariant() == UtilesProcesarNotas.NoHayCargasRegistradas.ToUpperInvariant())
            {
                // NO HACE NADA
            }
			else
			{
				// Reached only when the block is neither missing nor one of the no-charges
				// statements, which leave Cargas empty. Splitting yields one string per charge; if
				// it throws internally it returns an empty list, so Cargas is then empty too.
				List<string> separadasCargas = SepararBloqueCargas(bloqueCargas);
				// Each charge string is handed to every field extractor separately; none of them
				// sees the other charges.
				foreach (string carga in separadasCargas)
				{
					// Only Descripcion is flattened to one line; the other extractors receive the
					// raw charge text, and several rely on newlines as delimiters or markers.
					pNota.Cargas.Add(new Cargas
					{
						Hipoteca = this.CargaEsHipoteca(carga),
						Titulo = this.ObtenerTituloCarga(carga),
						Notario = this.ObtenerNotarioCarga(carga, pNotarioTitular),
						Entidad = this.ObtenerBancoCarga(carga),
						FechaEscritura = this.ObtenerFechaEscrituraCarga(carga),
						FechaInscripcion = this.ObtenerFechaInscripcionCarga(carga),
						FechaVencimiento = this.ObtenerFechaVencimientoCarga(carga),
						Descripcion = carga.Replace("\n", " ").Replace("\r", " ").TrimStart().TrimEnd(),
						Capital = this.ObtenerCapitalCarga(carga),
						Costas = this.ObtenerCostasCarga(carga),
						NumeroInscripcion = this.ObtenerNumInscripcion(carga)
					});
				}
			}           
		}

		/// <summary>
		/// Obtiene todos los datos de Asientos pendientes del Diario de la nota
		/// </summary>
		/// <param name="pNota">Nota simple a modificar</param>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			// Returns the section text, a fixed sentence when the note states there are no pending
			// documents, DatoNoHallado when neither is present, or an error string on exception.
			return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}

		#region Datos Finca

		/// <summary>
		/// Tries six label formats in order; the first one that appears anywhere in the text is
		/// used even if a later format would be closer to the number. Returns an empty string when
		/// none is present, or an error string when a delimiter is missing and Substring throws.
		/// </summary>
		private string ObtenerNumeroFinca(string pText)
		{
			string numFinca = "";
			try
			{
				// Format 'Finca Nº 1234 ...': the number runs to the next space, so "Finca Nº 5678
				// de X" gives "5678".
				if (pText.IndexOf("Finca Nº ") != -1)
				{
					int indexInicio = pText.IndexOf("Finca Nº ");
					indexInicio += "Finca Nº ".Length;
					int indexFin = pText.IndexOf(" ", indexInicio);
					numFinca = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
				}
				else if(pText.IndexOf("Nº:") != -1)
				{
					// Format 'Nº:': the value runs to the end of the line and is then shortened by
					// the rules below.
					int indexInicio = pText.IndexOf("Nº:");
					indexInicio += "Nº:".Length;
					int indexFin = pText.IndexOf("\n", indexInicio);

					numFinca = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					// Values longer than six characters are assumed to carry trailing text unless
					// they end in BIS; they are cut at the first of IDUFIR, 'de la sección' or a
					// period. E.g. "1234 IDUFIR ..." becomes "1234 " and is trimmed on return.
					if (numFinca.Length > 6 && !numFinca.EndsWith("BIS"))
					{
						if (numFinca.IndexOf("IDUFIR") != -1)
							numFinca = numFinca.Substring(0, numFinca.IndexOf("IDUFIR"));
						else if (numFinca.IndexOf("de la sección") != -1)
							numFinca = numFinca.Substring(0, numFinca.IndexOf("de la sección"));
						else if (numFinca.IndexOf(".") != -1)
							numFinca = numFinca.Substring(0, numFinca.IndexOf("."));
						else if (numFinca.IndexOf("\n") != -1)
							numFinca = numFinca.Substring(0, numFinca.IndexOf("\n"));
					}
					// If the value is still longer than LongitudMaximaNumFinca, only its first
					// space-separated word is kept.
					if (numFinca.Length > LongitudMaximaNumFinca)
					{
						indexFin = numFinca.IndexOf(" ");
						if (indexFin != -1)
							numFinca = numFinca.Substring(0, indexFin);
					}
				}
				else if (pText.IndexOf("Número de Finca Registral:") != -1)
				{
					// Format 'Número de Finca Registral:': the value runs up to the next ' de',
					// e.g. " 987 de Ciudad" gives "987" after trimming.
					int indexInicio = pText.IndexOf("Número de Finca Registral:");
					indexInicio += "Número de Finca Registral:".Length;
					int indexFin = pText.IndexOf(" de", indexInicio);
					numFinca = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.IndexOf("Finca:") != -1)
				{
					// Format 'Finca: ': the token up to the next space is used when it parses as a
					// long integer; otherwise the value is extended to the end of the line.
					int indexInicio = pText.IndexOf("Finca: ");
					indexInicio += "Finca: ".Length;
					int indexFin = pText.IndexOf(" ", indexInicio);
					long tmpLong;
					if (!long.TryParse(pText.Substring(indexInicio, indexFin - indexInicio), out tmpLong))
					{
						// Zero marks that no line end was found after a non-numeric token, and
						// then no value is stored.
						indexFin = 0;
						if (pText.IndexOf("\n", indexInicio) != -1)
						{
							indexFin = pText.IndexOf("\n", indexInicio);
						}
					}
					if (indexFin != 0)
						numFinca = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.IndexOf("Finca :") != -1)
				{
					// Format 'Finca :': reads to the end of the line, shortened to the first ' de'
					// inside that line.
					int indexInicio = pText.IndexOf("Finca :");
					indexInicio += "Finca :".Length;
					int indexFin = pText.IndexOf("\n", indexInicio);
					// The count argument limits the ' de' search to the current line, so a ' de'
					// on a later line is ignored.
					if(indexFin != -1 && pText.IndexOf(" de", indexInicio, indexFin - indexInicio) != -1)
						indexFin = pText.IndexOf(" de", indexInicio, indexFin - indexInicio);
					numFinca = pText.Substring(indexInicio, indexFin - indexInicio);
				}
                else if(pText.IndexOf("Datos Registrales Finca número") != -1)
                {
                    // Format 'Datos Registrales Finca número': the value runs up to the next
                    // 'Tomo'.
                    int indexInicio = pText.IndexOf("Datos Registrales Finca número");
                    indexInicio += "Datos Registrales Finca número".Length;
                    int indexFin = pText.IndexOf("Tomo", indexInicio);
                    if (indexFin != 0)
                        numFinca = pText.Substring(indexInicio, indexFin - indexInicio);
                }

				// Leading and trailing whitespace from the label spacing is removed for every
				// format.
				return numFinca.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// The error text is returned as the value and stored in NFinca like any other
				// result.
				return "Error al obtener el Numero de Finca";
			}
		}

		/// <summary>
		/// Tries four address forms in order and keeps the first that matches; newlines become
		/// spaces and a trailing comma is cut. Returns an empty string when no form matches, which
		/// ExtraerDatosFinca uses to retry on the whole note.
		/// </summary>
		private string ObtenerDireccionFinca(string pText)
		{
            string direccion = "";
            try
			{
                // Si tenemos el marcador clave para la extracción de la descripción
                if (Regex.IsMatch(pText, "(?<=Localizaci(o|ó)n:).*?(?=(?!Planta)(?!Puerta)(?!Paraje)(?!Situaci[o|ó]n)[A-Z][a-z])", RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // After 'Localización:' the lazy match stops just before the first word that
                    // starts with a capital followed by a lowercase letter and is not Planta,
                    // Puerta, Paraje or Situación, so those labels stay inside while the next
                    // field label ends the address. E.g. "Localización: CALLE MAYOR 3, Planta 2
                    // Superficie ..." gives " CALLE MAYOR 3, Planta 2 ". An address written in
                    // mixed case ends at its first capitalized word.
                    direccion = Regex.Match(pText, "(?<=Localizaci(o|ó)n:).*?(?=(?!Planta)(?!Puerta)(?!Paraje)(?!Situaci[o|ó]n)[A-Z][a-z])", RegexOptions.Singleline | RegexOptions.Compiled).Value;

                    // Paraje and Situación pass through the lookahead, so the words themselves are
                    // stripped here, together with any colons.
                    direccion = Regex.Replace(direccion, "Paraje|Situaci[o|ó]n", "", RegexOptions.Singleline | RegexOptions.Compiled);

                    direccion = direccion.Replace(":", "");
                    direccion = direccion.Trim();
                } 
				else if(Regex.IsMatch(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ))
				{
					// Second form: the match includes the starting word, from piso, planta, sito
					// or sita through a street-type word up to the next period. E.g. "planta
					// primera de la calle Real 5." gives "planta primera de la calle Real 5".
					direccion = Regex.Match(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ).Value;
				}
				else if (Regex.IsMatch(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ))
				{
					// Third form: the text after 'sito en el' or 'sita en la' (any combination of
					// sito/sita and el/la) up to the next semicolon or period.
					direccion = Regex.Match(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ).Value;
				}
				else if (Regex.IsMatch(pText, "(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\\;|\\.)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ))
				{
					// Fourth form: from 'número' after 'asigna el' up to a semicolon or period, so
					// the value begins with the word número itself.
					direccion = Regex.Match(pText, "(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\\;|\\.)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ).Value;
				}
                // Line breaks become spaces for every form; \r\n is replaced first so it yields
                // one space rather than two.
                direccion = direccion.Replace("\r\n", " ");
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", " ");
                direccion = direccion.TrimEnd();

                // A trailing comma cuts the value at the first comma in the string, so "CALLE A,
                // 3," becomes "CALLE A".
                if (direccion.EndsWith(","))
					direccion = direccion.Substring(0, direccion.IndexOf(","));
				// Trimming both ends also removes spaces left by the label and by the newline
				// replacement.
				return direccion.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Dirección de la Finca";
			}
		}

		/// <summary>
		/// Picks the surface from labelled phrases in priority order; a phrase that occurs more
		/// than once yields DatoMultiple instead of one of the values. Returns an empty string when
		/// no label is present.
		/// </summary>
		private string ObtenerSuperficieConstruida(string pText)
		{
			string superficie = "";

			try
			{
                // strTextAux is the note with newlines turned into spaces; most branches test the
                // original text but read the value from this copy, so the returned figure has no
                // line breaks.
                string strTextAux = (pText).Replace("\n", " ");
				// The 'Superficies: Construida:' case is a separate if, not part of the chain
				// below, so a later matching branch, such as 'Superficies: Terreno:', overwrites
				// the constructed value.
				if (Regex.IsMatch(pText, @"(?<=superf(i|í)cies: constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // The lazy match runs to the first unit word: cuadrados, decímetros, m2, m² or
                    // the Catalan quadrats and decímetres. A plain 'metros' is not a unit here, so
                    // "85 metros cuadrados" ends at cuadrados. More than one occurrence gives
                    // DatoMultiple.
                    if (Regex.Matches(strTextAux, @"(?<=superf(i|í)cies: constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(strTextAux, @"(?<=superf(i|í)cies: constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        superficie = UtilesProcesarNotas.DatoMultiple;
                }
                // The terrain label starts the main chain; when it matches, none of the
                // constructed-surface labels below are tried.
                if (Regex.IsMatch(pText, @"(?<=superf(i|í)cies: terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// Same unit and duplicate rules as above, applied to the terrain label.
					if (Regex.Matches(strTextAux, @"(?<=superf(i|í)cies: terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
						superficie = Regex.Match(strTextAux, @"(?<=superf(i|í)cies: terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					else
						superficie = UtilesProcesarNotas.DatoMultiple;
				}
				else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// Singular label 'Superficie construida:'. E.g. "Superficie construida: 85,50
					// metros cuadrados, útil ..." gives " 85,50 metros cuadrados" before trimming.
					if (Regex.Matches(strTextAux, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
						superficie = Regex.Match(strTextAux, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					else
						superficie = UtilesProcesarNotas.DatoMultiple;
				}
				else if (Regex.IsMatch(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// Without any unit word the value runs to the end of the line, or to a comma
					// right before it; it is read from the original text so the newline still
					// marks the end.
					superficie = Regex.Match(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					superficie = superficie.Replace("\n", " ");
				}
                else if (Regex.IsMatch(strTextAux, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // 'total superficie construida de' is tested on the flattened copy, so the
                    // phrase and its unit may be split across lines in the note.
                    if (Regex.Matches(strTextAux, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(strTextAux, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        superficie = UtilesProcesarNotas.DatoMultiple;
                }
				else if (Regex.IsMatch(strTextAux, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Useful surface is only used when no constructed or terrain label was found
                    // earlier in the chain.
                    if (Regex.Matches(strTextAux, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(strTextAux, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        superficie = UtilesProcesarNotas.DatoMultiple;
                }
				else if (Regex.IsMatch(strTextAux, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // 'Mide ... construidos': here a plain 'metros' counts as a unit, but the unit
                    // must be followed directly by ' construidos'.
                    if (Regex.Matches(strTextAux, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(strTextAux, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        superficie = UtilesProcesarNotas.DatoMultiple;
                }
				else if (Regex.IsMatch(strTextAux, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Terrain surface in the 'Superficie del terreno:' wording.
                    if (Regex.Matches(strTextAux, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(strTextAux, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        superficie = UtilesProcesarNotas.DatoMultiple;
                }
				else if (Regex.IsMatch(strTextAux, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // 'superficie de' is the most generic label and is checked late so the
                    // specific labels above take precedence.
                    if (Regex.Matches(strTextAux, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(strTextAux, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else
                        superficie = UtilesProcesarNotas.DatoMultiple;
                }
				else if (Regex.IsMatch(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// Phrasing '... los que ... metros se hallan edificados', searched in the
					// original text; the value runs through 'metros ' and excludes 'se hallan
					// edificados'.
					if (Regex.Matches(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
						superficie = Regex.Match(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					else
						superficie = UtilesProcesarNotas.DatoMultiple;
				}
				else if (pText.IndexOf("Superficies: Terreno:") != -1)
				{
					// Case-sensitive fallback for 'Superficies: Terreno:' when no unit word
					// follows it closely enough for the regex: reads to 'cuadrados' or, if absent,
					// to the end of the line.
					int indexInicio = pText.IndexOf("Superficies: Terreno:");
					indexInicio += "Superficies: Terreno:".Length;
					int indexFin = pText.IndexOf("cuadrados", indexInicio);
					if (indexFin == -1)
						indexFin = pText.IndexOf("\n", indexInicio);
					// The positive check skips the read when neither terminator exists; a trailing
					// comma is then removed.
					if (indexFin > 0)
						superficie = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					if (superficie.EndsWith(","))
						superficie = superficie.Substring(0, superficie.LastIndexOf(","));
				}

				// Trimming removes the space left after each label.
				return superficie.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la superficie de la finca";
			}
		}

		/// <summary>
		/// Returns the text between the DESCRIPCIÓN DE LA FINCA header and the TITULARIDADES header
		/// flattened to one line, or an empty string when the header pair is absent.
		/// </summary>
		private string ObtenerDescripcionFinca(string pText)
		{
			string descripcion = "";
			try
			{
				//Primero tratamos de obtener el bloque de la Descripcion
				if (Regex.IsMatch(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{10,30}\n).*?(?=_{10,50} TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// The header must be followed by 10 to 30 underscores and a newline, and the
					// block ends before 10 to 50 underscores and ' TITULARIDADES'; underscores
					// inside the block are removed.
					descripcion = Regex.Match(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{10,30}\n).*?(?=_{10,50} TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					descripcion = descripcion.Replace("_", "");
				}


				// Newlines and carriage returns become spaces so later regexes on the block see
				// one continuous line.
				descripcion = descripcion.Replace("\n", " ");
				descripcion = descripcion.Replace("\r", " ");
				descripcion = descripcion.TrimEnd().TrimStart();

				// An empty result makes ExtraerDatosFinca search the whole note for the fields
				// that normally come from this block.
				return descripcion;
			}
			catch (Exception)
			{
				return "Error al obtener la Descripción";
			}
		}

		/// <summary>
		/// Tries three coefficient phrases in order; the value includes the closing 'ciento' or
		/// '%', and line breaks become spaces.
		/// </summary>
		private string ObtenerCoeficienteFinca(string pText)
		{
			string coeficiente = "";
			try
			{
				// The trailing lookbehind (?<=ciento|%) lets the lazy match stop right after the
				// first 'ciento' or '%', so that word stays in the value. E.g. "CUOTA: 2,50 por
				// ciento." gives " 2,50 por ciento".
				if (Regex.IsMatch(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
					coeficiente = Regex.Match(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				else if (Regex.IsMatch(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
					coeficiente = Regex.Match(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				else if (Regex.IsMatch(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
					coeficiente = Regex.Match(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

				// \r\n is replaced before the single characters so a Windows line break becomes
				// one space.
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

		/// <summary>
		/// Tries four section formats; returns an empty string when none is present and the error
		/// text when a terminator is missing.
		/// </summary>
		private string ObtenerSeccion(string pText)
		{
			string seccion = "";
			try
			{
				// 'SECC.' reads up to the next space, so "SECC.2ª FINCA" gives "2ª".
				if (pText.IndexOf("SECC.") != -1)
				{
					int indexInicio = pText.IndexOf("SECC.");
					indexInicio += "SECC.".Length;
					int indexFin = pText.IndexOf(" ", indexInicio);
					seccion = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.IndexOf("ª Sección ") != -1)
				{
					// 'ª Sección ': takes the text from the last space before the ordinal through
					// the 'ª', so "de la 1ª Sección " gives " 1ª", trimmed on return.
					string tmpBloque1 = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
					int indexInicio = tmpBloque1.LastIndexOf(" ");
					seccion = tmpBloque1.Substring(indexInicio);
				}
				else if (pText.IndexOf("Sección ") != -1)
				{
					// 'Sección ' accepts at most four characters: it tries a space, then a period,
					// then a newline as terminator, and stores nothing if the last candidate is
					// still too far. E.g. "Sección 3 de ..." gives "3".
					int indexInicio = pText.IndexOf("Sección ");
					indexInicio += "Sección ".Length;
					int indexFin = pText.IndexOf(" ", indexInicio); ;
					if (indexFin > indexInicio + 4)
						indexFin = pText.IndexOf(".", indexInicio);
					if (indexFin > indexInicio + 4)
						indexFin = pText.IndexOf("\n", indexInicio);
					if (indexFin <= indexInicio + 4)
						seccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n");
				}
				else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Case-insensitive 'de la sección ' followed by the value up to the next 'de';
					// newlines inside are widened to \r\n.
					int indexInicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "de la sección ".Length;
					int indexFin = pText.IndexOf("de", indexInicio);
					seccion = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n");
				}

				// Trimming removes the leading space kept by the ordinal form.
				return seccion.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Sección";
			}
		}

		/// <summary>
		/// Returns the IDUFIR digits when a recognised label precedes them, an empty string
		/// otherwise.
		/// </summary>
		private string ObtenerIdufir(string pDatosFinca)
		{
			string idufir = "";
			try
			{
                // Each (x|(?!x)) group means x is optional. The lookbehind accepts 'IDUFIR' with
                // optional dashes, 'Identificador Único de Finca(s) Registral(es)', or
                // 'Identificador Único (de la finca)' optionally followed by '(Floti)', then an
                // optional colon, whitespace, newline and '('. Only the digit run is captured and
                // it must be followed by whitespace, a newline, ')', '.' or '-'. E.g. "IDUFIR:
                // 12345 " gives "12345".
                Match mIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Regex.Match never returns null; a failed match has an empty Value, so the length
				// test is what decides.
				if (mIdufir != null && mIdufir.Value.Length > 0)
					idufir = mIdufir.Value;

				return idufir.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Idufir";
			}
		}

		/// <summary>
		/// Returns the cadastral reference found after a recognised label, or an empty string.
		/// </summary>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string referenciaCatastral = "";
			try
			{
				// The (?i) flag applies only inside the label group, so 'Ref.'/'Referencia',
				// 'cat.'/'catastral', an optional 'la', 'número'/'nº', colons, middle dots and
				// newlines are matched in any case. The code itself is 14 to 50 uppercase letters,
				// digits, slashes or dashes and must be followed by punctuation, a newline, a
				// capitalised word, up to five numbers, middle dots, ' y' or the end. E.g.
				// "Referencia catastral: ABCDEFGHIJKLMN01." gives the 16-character code.
				Match mIdufir = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
				if (mIdufir != null && mIdufir.Value.Length > 0)
					referenciaCatastral = mIdufir.Value;

				return referenciaCatastral.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Referencia Catastral";
			}
		}

		#endregion

		#region Datos Titularidades

		/// <summary>
		/// Returns the ownership section without underscores, or an empty string when the header is
		/// missing or matching throws.
		/// </summary>
		private string ObtenerBloqueTitularidades(string pText)
		{
			string bloque = "";

			try
			{
				// The header needs 20 to 50 underscores and a newline; the lazy match ends before
				// whichever comes first of 1 to 50 underscores plus CARGAS or plus DOCUMENTOS
				// PENDIENTES. Underscores inside are stripped, which also removes the trailing
				// rule.
				if (Regex.IsMatch(pText, @"(?<=TITULARIDADES (_{20,50})\n).*?(?=_{1,50} CARGAS|_{1,50} DOCUMENTOS PENDIENTES)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					bloque = Regex.Match(pText, @"(?<=TITULARIDADES (_{20,50})\n).*?(?=_{1,50} CARGAS|_{1,50} DOCUMENTOS PENDIENTES)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					bloque = bloque.Replace("_", "");
				}
				
				// An empty block leads ExtraerTitularidades to search the whole note only for
				// folio, tomo and libro.
				return bloque.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Builds a "; "-separated list of owner names from the fixed-column rows under a dashed
		/// rule; returns an empty string when the rule is absent.
		/// </summary>
		private string ObtenerTitulares(string pText)
		{
			string titulares = "";
			try
			{
				// The exact widths of the dash segments identify the owner table; any other rule
				// is ignored and no owners are extracted.
				if(pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----") != -1)
				{
					int indexInicio = pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----");
					indexInicio += "-------------------------------- ------------ ------ ----- ----- ----".Length;
					// Only the text after the rule is kept, so header words above it are never
					// read as owners.
					pText = pText.Substring(indexInicio);
					string[] sep = new string[] { "\n" };
					// Blank lines are dropped by RemoveEmptyEntries, so an empty line between rows
					// does not reset the continuation flag.
					string[] listaLineasTitulares = pText.Split(sep, StringSplitOptions.RemoveEmptyEntries);

					List<string> listaNotaConModificaciones = new List<string>();
					// Records whether the previous line was a full owner row, so that a following
					// line ending in an ID can be accepted as a continuation.
					bool lineaAnteriorEraDatoTitularidad = false;
					foreach (string lineaTitularidad in listaLineasTitulares)
					{
						// Splitting on single spaces keeps empty tokens for repeated spaces; they
						// count toward the token positions used below.
						string[] arrDatosLineaTitu = lineaTitularidad.Split(new char[] { ' ' });

						// Comprobamos los numeros de la línea de Titulares
						int numerosEncontrados = 0;
						// A full row ends in four integer columns; the last four tokens are parsed
						// and the loop stops at the first failure. With fewer than four tokens the
						// start index is negative, the indexer throws, the inner catch breaks, and
						// such short lines are never rows.
						for (int i = arrDatosLineaTitu.Length - 4; i < arrDatosLineaTitu.Length; i++)
						{
							try
							{
								// Convert.ToInt32 throws on empty or non-numeric tokens, which is
								// how a non-row is detected; the parsed value itself is discarded.
								Convert.ToInt32(arrDatosLineaTitu[i]);
								numerosEncontrados++;
							}
							catch (Exception)
							{
								break;
							}
						}
						// En caso de que sea una línea de Titulares válida
						if (numerosEncontrados == 4)
						{
							// Name words are all tokens except the last five. E.g. tokens
							// 'APELLIDO', 'NOMBRE,', 'DOC', '10', '20', '30', '40' give 7 - 5 = 2
							// name tokens, "APELLIDO NOMBRE," and, after the comma is cut,
							// "APELLIDO NOMBRE".
							int numPalabrasTitular = arrDatosLineaTitu.Count() - 5; // -DNI -Porcentaje -3 Números (0,xx %) (Activo,Sociedad) 
							string strFilaTitu = "";
							for (int i = 0; i < numPalabrasTitular; i++)
								strFilaTitu += arrDatosLineaTitu[i] + " ";
							strFilaTitu = strFilaTitu.Trim();

							// A trailing comma left before the ID column is removed.
							if (strFilaTitu.EndsWith(","))
								strFilaTitu = strFilaTitu.Substring(0, strFilaTitu.LastIndexOf(","));

							// Duplicates are skipped, so an owner listed on several rows appears
							// once, in order of first appearance.
							if (!listaNotaConModificaciones.Contains(strFilaTitu.Trim()))
								listaNotaConModificaciones.Add(strFilaTitu.Trim());

							lineaAnteriorEraDatoTitularidad = true;
							continue;
						}
						// Aunque no sea una linea de titulares nos ponemos en algo, por si el titular ocupa 2 lineas
						else if (lineaAnteriorEraDatoTitularidad && arrDatosLineaTitu.Length > 1 && (Regex.IsMatch(arrDatosLineaTitu.Last(), @"((\d+\.){2,3}\d+\-[A-Z]|\d{8}[A-Za-z]|[a-zA-Z]\d{8}|\bNC\b|desconocido)")))
						{
							// A line right after a full row whose last token looks like an ID
							// (dotted digits plus a letter, eight digits plus a letter, a letter
							// plus eight digits, NC or 'desconocido') is taken as another owner;
							// every token but that last one forms the name. The flag is not reset
							// here, so several such lines in a row are all accepted.
							string strFilaTitu = "";
							// Only the ID token is dropped because continuation lines carry no
							// numeric columns.
							int numPalabrasTitular = arrDatosLineaTitu.Count() - 1; // -DNI 
							for (int i = 0; i < numPalabrasTitular; i++)
								strFilaTitu += arrDatosLineaTitu[i] + " ";
							strFilaTitu = strFilaTitu.Trim();

							if (strFilaTitu.EndsWith(","))
								strFilaTitu = strFilaTitu.Substring(0, strFilaTitu.LastIndexOf(","));

							if (!listaNotaConModificaciones.Contains(strFilaTitu.Trim()))
								listaNotaConModificaciones.Add(strFilaTitu.Trim());
						}
						else
							lineaAnteriorEraDatoTitularidad = false;
					}

					// Names are joined with "; "; the trailing separator is removed below, so two
					// owners give "A; B".
					foreach (string titular in listaNotaConModificaciones)
					{
						string strFilaTitu = titular;
						titulares += strFilaTitu + "; ";
					}
					titulares = titulares.Trim();
				}

				// Removing the final ';' after trimming turns the "A; B; " built above into "A;
				// B".
				titulares = titulares.TrimEnd().TrimStart();
				if (titulares.EndsWith(";"))
					titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
				return titulares;
            }
			catch (Exception)
			{
				return "Error al obtener los titulares";
			}
		}

		/// <summary>
		/// Returns one or more dates joined with " , ", taken from the first phrase family present
		/// in the text; repeated values are added once.
		/// </summary>
		private string ObtenerFecha(string pText)
		{
			string fecha = "";
			try
			{
				
				// Lookbehind 'inscripción ... de fecha' where the greedy, Singleline '.*' lets 'de
				// fecha' lie far after 'inscripción'. Each date runs to the next comma or period.
				if (Regex.IsMatch(pText, "(?<=inscripci(o|ó)n .* de( |\n)fecha).*?(?=\\,|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					MatchCollection mc = Regex.Matches(pText, "(?<=inscripci(o|ó)n .* de( |\n)fecha).*?(?=\\,|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
					foreach (Match m in mc)
					{
						// Contains on the accumulated string skips a date already present,
						// including one that is a substring of an earlier value.
						if (!fecha.Contains(m.Value))
							fecha += m.Value + " , ";
					}
				}
				else if (Regex.IsMatch(pText, "(?<=autorizada( |\n)por( |\n)(el|la)( |\n).*?\\,( |\n)el( |\n)).*?(?=\\,( |\n)que( |\n)motivó)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// 'autorizada por el/la <name>, el <date>, que motivó': the date between the
					// comma after the name and ', que motivó'.
					MatchCollection mc = Regex.Matches(pText, "(?<=autorizada( |\n)por( |\n)(el|la)( |\n).*?\\,( |\n)el( |\n)).*?(?=\\,( |\n)que( |\n)motivó)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
					foreach (Match m in mc)
					{
						if (!fecha.Contains(m.Value))
							fecha += m.Value + " , ";
					}
				}  
				else if (Regex.IsMatch(pText, "(?<=inscrita con fecha).*?(?=\\.|\\,|\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// 'inscrita con fecha' up to the next period, comma or semicolon.
					MatchCollection mc = Regex.Matches(pText, "(?<=inscrita con fecha).*?(?=\\.|\\,|\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
					foreach (Match m in mc)
					{
						if (!fecha.Contains(m.Value))
							fecha += m.Value + " , ";
					}
				}
				else if(pText.IndexOf("fecha") != -1)
				{
					// Generic case-sensitive scan of every 'fecha'. A date ends at the next comma
					// if that comes before the next period, otherwise at the period. Since this
					// matches any lowercase 'fecha', the branches below apply only when the text
					// has none.
					int indexInicio = 0;
					while (pText.IndexOf("fecha", indexInicio) != -1)
					{
						indexInicio = pText.IndexOf("fecha", indexInicio);
						indexInicio += "fecha".Length;
						int indexFin = 0;
						int indexComa = pText.IndexOf(",", indexInicio);
						int indexPunto = pText.IndexOf(".", indexInicio);
						// A missing period makes the comparison false, so with no period the else
						// branch runs and no value is stored unless a period is found there.
						if (indexComa != -1 && indexComa < indexPunto)
						{
							if (pText.IndexOf(",", indexInicio) != -1)
								indexFin = pText.IndexOf(",", indexInicio);
						}
						else
						{
							if (pText.IndexOf(".", indexInicio) != -1)
								indexFin = pText.IndexOf(".", indexInicio);

							// When the text before the period ends in a one-character word (for
							// example an initial), the period is not taken as the end: the end
							// moves to the next period, or to the next space if there is none, and
							// then to the first comma after the original period when one exists.
							if (indexFin > indexInicio)
							{
								string tmpStr = pText.Substring(indexInicio, indexFin - indexInicio);
								tmpStr = tmpStr.Replace("\n", " ");
								if (tmpStr.LastIndexOf(" ") != -1 && tmpStr.Substring(tmpStr.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
								{
									if (pText.Length >= indexFin + 1 &&
										pText.IndexOf(".", indexFin + 1) != -1)
										indexFin = pText.IndexOf(".", indexFin + 1);
									else if (pText.Length >= indexFin + 1 &&
										pText.IndexOf(" ", indexFin + 1) != -1)
										indexFin = pText.IndexOf(" ", indexFin + 1);

									if (indexFin >= pText.IndexOf(".", indexInicio) &&
										pText.IndexOf(",", pText.IndexOf(".", indexInicio)) != -1)
										indexFin = pText.IndexOf(",", pText.IndexOf(".", indexInicio));
								}
							}
						}
						// A candidate is appended only when it is new and does not contain 'a
						// favor de'; an end index of zero means no terminator was found and
						// nothing is added for that occurrence.
						if (indexFin != 0 && !fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio).Trim()) &&
							pText.Substring(indexInicio, indexFin - indexInicio).IndexOf("a favor de") == -1) // Para que no coja los reseñados en la misma nota
							fecha += pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n") + " , ";
					}
				}
				else if (pText.IndexOf("Fecha ") != -1)
				{
					// Reached only when the text has no lowercase 'fecha'; takes the single value
					// after 'Fecha ' up to the next comma.
					int indexInicio = pText.IndexOf("Fecha ");
					indexInicio += "Fecha ".Length;
					int indexFin = pText.IndexOf(",", indexInicio);
					fecha = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Because the earlier branches consume 'fecha' and 'Fecha ', this
					// case-insensitive loop in practice handles other casings such as 'FECHA: '.
					int indexInicio = 0;
					while (pText.IndexOf("Fecha: ", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indexInicio = pText.IndexOf("Fecha: ", indexInicio, StringComparison.CurrentCultureIgnoreCase);
						indexInicio += "Fecha: ".Length;
						// Each value ends at the first '.\n', else at the next newline, else at
						// the last period in the text.
						int indexFin = pText.IndexOf(".\n", indexInicio);
						if (indexFin == -1 && pText.IndexOf("\n", indexInicio) != -1)
							indexFin = pText.IndexOf("\n", indexInicio);
						else if (indexFin == -1 && pText.LastIndexOf(".") != -1)
							indexFin = pText.LastIndexOf(".");

						if (!fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio)))
							fecha += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";
					}
				}
				else if (pText.IndexOf("en fecha") != -1)
				{
					int indexInicio = pText.IndexOf("en fecha");
					indexInicio += "en fecha".Length;
					int indexFin = pText.IndexOf(".", indexInicio);
					fecha = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1) // Formalizada por telegrama
				{
					// Cambiamos "el\ndía" por "el día"
					pText = pText.Replace("el\ndía", "el día");

					// Empezamos
					int indexInicio = 0;
					// Every 'el día' occurrence, with 'el' and 'día' first joined when split by a
					// newline. A date normally ends at the next comma; a period before that comma
					// ends it instead, and when the last word is a single character the end moves
					// to whichever of the next period or comma comes first.
					while (pText.IndexOf("el día", indexInicio) != -1)
					{
						indexInicio = pText.IndexOf("el día", indexInicio);
						indexInicio += "el día".Length;
						int indexFin = pText.IndexOf(",", indexInicio);
						int indexFinIncorrecto = pText.IndexOf(".", indexInicio);
						// When no comma follows, the index is -1 and this branch is skipped; the
						// else branch then also finds no comma, so that occurrence adds nothing.
						if (indexFinIncorrecto != -1 && indexFinIncorrecto < indexFin)
						{
							if (!fecha.Contains(pText.Substring(indexInicio, indexFinIncorrecto - indexInicio)))
							{
								string tmpStr = pText.Substring(indexInicio, indexFinIncorrecto - indexInicio);
								tmpStr = tmpStr.Replace("\n", " ");
								if (tmpStr.LastIndexOf(" ") != -1 && tmpStr.Substring(tmpStr.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
								{
									if (pText.Length >= indexFinIncorrecto + 1 && pText.IndexOf(".", indexFinIncorrecto + 1) != -1)
									{
										if (pText.IndexOf(".", indexFinIncorrecto + 1) != -1 && pText.IndexOf(",", indexFinIncorrecto + 1) != -1 && pText.IndexOf(".", indexFinIncorrecto + 1) < pText.IndexOf(",", indexFinIncorrecto + 1))
											indexFinIncorrecto = pText.IndexOf(".", indexFinIncorrecto + 1);
										else if (pText.IndexOf(".", indexFinIncorrecto + 1) != -1 && pText.IndexOf(",", indexFinIncorrecto + 1) != -1 && pText.IndexOf(".", indexFinIncorrecto + 1) > pText.IndexOf(",", indexFinIncorrecto + 1))
											indexFinIncorrecto = pText.IndexOf(",", indexFinIncorrecto + 1);
									}
									else if (pText.Length >= indexFinIncorrecto + 1 && pText.IndexOf(",", indexFinIncorrecto + 1) != -1)
									{
										indexFinIncorrecto = pText.IndexOf(",", indexFinIncorrecto + 1);
									}
								}
								// Indexes computed on pText are applied to pText.Trim(); they line
								// up because the block passed in is already trimmed at both ends.
								fecha += pText.Trim().Substring(indexInicio, indexFinIncorrecto - indexInicio).Replace("\n", "\r\n") + " , ";
							}
						}
						else if (indexFin != -1)
						{
							// Comprobacion de que no sea la siguiente inscripcion
							if (pText.IndexOf("\n-", indexInicio) != -1 && pText.IndexOf("\n-", indexInicio) < indexFin)
								indexFin = pText.IndexOf("\n-", indexInicio);

							// Newlines inside the value are widened to \r\n here and turned into
							// spaces at the end of the method.
							if (!fecha.Contains(pText.Substring(indexInicio, indexFin - indexInicio)))
								fecha += pText.Trim().Substring(indexInicio, indexFin - indexInicio).Replace("\n", "\r\n") + " , ";
						}
					}
				}

				// Every appending branch leaves a trailing " , ", which is removed by length here.
				if (fecha.IndexOf(" , ") != -1)
					fecha = fecha.Substring(0, fecha.Length - " , ".Length);
				fecha = fecha.Replace("\n", " ");
				fecha = fecha.Replace("\r", " ");

				return fecha.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la fecha";
			}
		}

		/// <summary>
		/// Returns one or more notary names, taken from the first phrase family present; the
		/// generic branch joins several names with " , ".
		/// </summary>
		private string ObtenerNotario(string pText)
		{
			string notario = "";
			try
			{
                // Newlines become spaces first, so the '( |\n)' alternatives in the patterns below
                // only ever see spaces.
                pText = pText.Replace("\n", " ");
                // 'autorizada en <place> por Don/Doña/D.' followed by the name up to a period,
                // comma or ' con'. Names from all matches are concatenated without a separator,
                // skipping ones already contained. E.g. "autorizada en LUGAR por Don NOMBRE
                // APELLIDO, el día" gives " NOMBRE APELLIDO".
                if (Regex.IsMatch(pText, "(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=autorizada( |\n)en.*?por( |\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase );
                    foreach (Match m in mc)
                    {
                        if (!notario.Contains(m.Value))
                            notario += m.Value;
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=notario (de.*?|)(Don |Doña |D\\. |Don/Doña)).*?(?=\\.|\\,| con|$)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ))
                {
                    // 'notario [de <place>] Don/Doña/D./Don/Doña' followed by the name; the end of
                    // the text is also accepted as a terminator here.
                    MatchCollection mc = Regex.Matches(pText, "(?<=notario (de.*?|)(Don |Doña |D\\. |Don/Doña)).*?(?=\\.|\\,| con|$)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase );
                    foreach (Match m in mc)
                    {
                        if (!notario.Contains(m.Value))
                            notario += m.Value;
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=notario( |\n)de.*?( |\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase ))
				{
                    // Variant with 'notario de <place>' and the honorific without a trailing
                    // space; same terminators as the first pattern.
                    MatchCollection mc = Regex.Matches(pText, "(?<=notario( |\n)de.*?( |\n)(Don|Doña|D\\.)).*?(?=\\.|\\,| con)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase );
					foreach (Match m in mc)
                        {
						if (!notario.Contains(m.Value))
							notario += m.Value;
                        }
											
				}
				else if (pText.IndexOf("autorizada en ") != -1)
				{
					// Each 'autorizada en ' occurrence overwrites notario, so only the name from
					// the last one survives; the for increment moves the search start past the
					// current position.
					int indexInicio = 0;
					for (; pText.IndexOf("autorizada en ", indexInicio) != -1;indexInicio++)
					{
						indexInicio = pText.IndexOf("autorizada en ", indexInicio);
						// The name starts after the next 'por', else after 'ante su notario', else
						// after the next comma, and then after a following 'Don ' if there is one.
						if (pText.IndexOf("por", indexInicio) != -1)
						{
							indexInicio = pText.IndexOf("por", indexInicio);
							indexInicio += "por".Length;
						}
						else if (pText.IndexOf("ante su notario", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							indexInicio = pText.IndexOf("ante su notario", indexInicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
						else if (pText.IndexOf(",", indexInicio) != -1)
							indexInicio = pText.IndexOf(",", indexInicio) + 1;

						if (pText.IndexOf("Don ", indexInicio) != -1)
							indexInicio = pText.IndexOf("Don ", indexInicio) + "Don ".Length;

						// The name ends at the next comma, or at a period that comes before that
						// comma; with no comma it ends at a period or else a dash.
						int indexFin = pText.IndexOf(",", indexInicio);
						if ((indexFin == -1 && pText.IndexOf(".", indexInicio) != -1) ||
							(indexFin != -1 && pText.IndexOf(".", indexInicio, indexFin - indexInicio) != -1))
							indexFin = pText.IndexOf(".", indexInicio);
						else if (indexFin == -1 && pText.IndexOf("-", indexInicio) != -1)
							indexFin = pText.IndexOf("-", indexInicio);

						// An 'nº' before the chosen end shortens the name, so a protocol number
						// after it is not included.
						if (pText.IndexOf("nº", indexInicio) != -1 && pText.IndexOf("nº", indexInicio) < indexFin)
							indexFin = pText.IndexOf("nº", indexInicio);

						if (indexFin == -1)
							indexFin = pText.IndexOf(".", indexInicio);

						notario = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					}
				}
				else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// 'ante su notario ': the name ends at the first '. ', which is also where any
					// '. -' begins, or earlier at ' Tomo:' or, when the text contains Don or Doña
					// anywhere, at the first ', '.
					int indexInicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "ante su notario ".Length;
					int indexFin = pText.IndexOf(". -", indexInicio);
					if (indexFin < pText.IndexOf(". ", indexInicio))
						indexFin = pText.IndexOf(". ", indexInicio);

					if (pText.IndexOf(" Tomo:", indexInicio) != -1 && pText.IndexOf(" Tomo:", indexInicio) < indexFin)
						indexFin = pText.IndexOf(" Tomo:", indexInicio);

					if (pText.IndexOf(", ", indexInicio) != -1 && pText.IndexOf(", ", indexInicio) < indexFin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
						indexFin = pText.IndexOf(", ", indexInicio);

					// Honorifics in upper and title case are removed from the extracted name.
					notario = pText.Substring(indexInicio, indexFin - indexInicio);
					notario = notario.Replace("DON ", "");
					notario = notario.Replace("DOÑA ", "");
					notario = notario.Replace("Don ", "");
					notario = notario.Replace("Doña ", "");

					if (notario.EndsWith("."))
						notario = notario.Remove(notario.LastIndexOf("."));

				}
				else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// 'ante el notario ': the name starts after ' DON ' or ' DOÑA ' (any case)
					// when present and ends at the next comma or, without one, at 'el dia'.
					pText = pText.Replace("\r", "");
					int indexInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "ante el notario".Length;
					if (pText.IndexOf(" DON ", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indexInicio = pText.IndexOf(" DON ", indexInicio, StringComparison.CurrentCultureIgnoreCase);
						indexInicio += " DON ".Length;
					}
					else if (pText.IndexOf(" DOÑA ", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indexInicio = pText.IndexOf(" DOÑA ", indexInicio, StringComparison.CurrentCultureIgnoreCase);
						indexInicio += " DOÑA ".Length;
					}

					int indexFin = pText.IndexOf(",", indexInicio);
					if (indexFin == -1)
						indexFin = pText.IndexOf("el dia", indexInicio);

					notario = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.IndexOf("autorizada por ") != -1)
				{
					// Each 'autorizada por ' occurrence overwrites notario, so the last wins. If
					// the span up to the comma contains 'NOTARIO DE' (any case), the name is the
					// next comma-delimited segment: "autorizada por el notario de LUGAR, NOMBRE
					// APELLIDO, el día" gives " NOMBRE APELLIDO".
					int indexInicio = 0;
					while (pText.IndexOf("autorizada por ", indexInicio) != -1)
					{
						indexInicio = pText.IndexOf("autorizada por ", indexInicio);
						indexInicio += "autorizada por ".Length;
						int indexFin = pText.IndexOf(",", indexInicio);
						notario = pText.Substring(indexInicio, indexFin - indexInicio);
						if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							indexFin++;
							int indexFin2 = pText.IndexOf(",", indexFin);
							notario = pText.Substring(indexFin, indexFin2 - indexFin);
						}
					}

					// With the 'el/la notario/a' wording, only the text between that phrase and
					// the following ' en ' is kept.
					if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indexInicio = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
						int indexFin = notario.IndexOf(" en ", indexInicio);
						notario = notario.Substring(indexInicio, indexFin - indexInicio);
					}
				}
				else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Generic 'Notario ' (any case) loop that accumulates names joined by " , ";
					// ObtenerNotarioCarga splits on that separator.
					int indexInicio = 0;
                    while (pText.IndexOf("Notario ", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indexInicio = pText.IndexOf("Notario ", indexInicio, StringComparison.CurrentCultureIgnoreCase);
                        indexInicio += "Notario ".Length;
                        // If the word after 'Notario ' starts with 'de', it introduces a place, so
                        // the name is the next comma-delimited segment; otherwise the name runs to
                        // the next comma or an earlier period. E.g. "Notario de LUGAR, NOMBRE
                        // APELLIDO, ..." gives " NOMBRE APELLIDO".
                        if (pText.Substring(indexInicio, 2) != "de")
					{
							int indexFin = pText.IndexOf(",", indexInicio);
							if (indexFin == -1 || (indexFin != -1 && pText.IndexOf(".", indexInicio) != -1 && indexFin > pText.IndexOf(".", indexInicio)))
								indexFin = pText.IndexOf(".", indexInicio);
							if (notario.IndexOf(pText.Substring(indexInicio, indexFin - indexInicio)) == -1)
								notario += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";
                        }
                        else
                        {
                            // Without a comma after the place nothing is added for this
                            // occurrence.
                            if (pText.IndexOf(",", indexInicio) != -1)
						{
							indexInicio = pText.IndexOf(",", indexInicio);
                                indexInicio += ",".Length;
                                int indexFin = pText.IndexOf(",", indexInicio);
							if (indexFin != -1)
                                    notario += pText.Substring(indexInicio, indexFin - indexInicio) + " , ";
						}
					}
				}
				}

				// The trailing " , " of the generic branch survives trimming; only whitespace is
				// removed here.
				return notario.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Returns the acquisition title(s) joined with " , ", either from 'título de' phrases or
		/// from the known title list.
		/// </summary>
		private string ObtenerTitulo(string pText)
		{
			string titulo = "";
			try
			{
				// Each 'título de' (case-sensitive) yields the words after it up to the next
				// period; distinct values are joined with " , ". E.g. "por título de compraventa."
				// gives "compraventa".
				if (pText.IndexOf("título de") != -1)
				{
					int indexInicio = 0;
					while (pText.IndexOf("título de", indexInicio) != -1)
					{
						indexInicio = pText.IndexOf("título de", indexInicio);
						indexInicio += "título de".Length;
						int indexFin = pText.IndexOf(".", indexInicio);
						// The comma replaces the period as terminator when the period is absent or
						// more than 50 characters away.
						if (indexFin - indexInicio > 50 || indexFin == -1)
						{
							indexFin = pText.IndexOf(",", indexInicio);
						}
						if (!titulo.Contains(pText.Substring(indexInicio, indexFin - indexInicio).Trim()))
							titulo += pText.Substring(indexInicio, indexFin - indexInicio).Trim() + " , ";
					}
				}
				else
				{
					// Without that phrase, each entry of DefinicionTitulos found anywhere
					// (case-insensitive) is listed once, uppercased, in DefinicionTitulos order
					// rather than text order.
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						int indexInicio = 0;
						while (pText.IndexOf(DefinicionTitulos[i],indexInicio,StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							indexInicio = pText.IndexOf(DefinicionTitulos[i],indexInicio, StringComparison.CurrentCultureIgnoreCase);
							indexInicio += DefinicionTitulos[i].Length;

							// A title whose text is already contained in the list, even inside a
							// longer listed title, is not added again.
							if(!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
								titulo += DefinicionTitulos[i].ToUpper() + " , ";
							
						}
					}
				}
				// Every append leaves a trailing " , ", which is removed by length.
				if (titulo.IndexOf(" , ") != -1)
					titulo = titulo.Substring(0, titulo.Length - " , ".Length);
				titulo = titulo.Replace("\r\n", " ");
				titulo = titulo.Replace("\n", " ");
				return titulo.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Returns the folio column from the first row after the dashed owner rule, or an empty
		/// string when the rule is absent.
		/// </summary>
		private string ObtenerFolio(string pText)
		{
			string folio = "";
			try
			{
				// The first line after the rule is split on single spaces; folio is the
				// second-last token, libro the third-last and tomo the fourth-last. E.g. a row
				// ending in "... 10 20 30 40" gives tomo 10, libro 20 and folio 30.
				if (pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----") != -1)
				{
					int indexInicio = pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----");
					indexInicio += "-------------------------------- ------------ ------ ----- ----- ----".Length;
					// The newline search starts one character past the rule, skipping the line
					// break that ends the rule line, so the span covers the first data row.
					int indexFin = pText.IndexOf("\n", indexInicio + 1);
					string[] arrTmp = pText.Substring(indexInicio, indexFin - indexInicio).Split(' ');
					// Rows with fewer than four tokens give no folio.
					if(arrTmp.Length >= 4)
						folio = arrTmp[arrTmp.Count()-2];
				}
				return folio.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// The bare "Error" is kept by ExtraerTitularidades, which retries on the whole
				// text only for DatoNoHallado or an empty value.
				return "Error";
			}
		}

		private string ObtenerTomo(string pText)
		{
			string tomo = "";
			try
			{
				if (pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----") != -1)
				{
					int indexInicio = pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----");
					indexInicio += "-------------------------------- ------------ ------ ----- ----- ----".Length;
					int indexFin = pText.IndexOf("\n", indexInicio + 1);
					string[] arrTmp = pText.Substring(indexInicio, indexFin - indexInicio).Split(' ');
					// Same row as the folio; tomo is the fourth-last token.
					if (arrTmp.Length >= 4)
						tomo = arrTmp[arrTmp.Count() - 4];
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
				if (pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----") != -1)
				{
					int indexInicio = pText.IndexOf("-------------------------------- ------------ ------ ----- ----- ----");
					indexInicio += "-------------------------------- ------------ ------ ----- ----- ----".Length;
					int indexFin = pText.IndexOf("\n", indexInicio + 1);
					string[] arrTmp = pText.Substring(indexInicio, indexFin - indexInicio).Split(' ');
					// Same row again; libro is the third-last token.
					if (arrTmp.Length >= 4)
						libro = arrTmp[arrTmp.Count() - 3];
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

		/// <summary>
		/// Returns the charges section trimmed, or an empty string when the header is absent.
		/// </summary>
		private string ObtenerBloqueCargas(string pText)
		{
			string cargas = "";

			try
			{
				// The header needs 'CARGAS', 20 to 40 underscores and a newline; the lazy match
				// ends at the next run of at least 10 underscores, which is the next section's
				// rule. Underscores are not stripped here.
				if (Regex.IsMatch(pText, @"(?<=CARGAS _{20,40}\n).*?(?=_{10,50})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					cargas = Regex.Match(pText, @"(?<=CARGAS _{20,40}\n).*?(?=_{10,50})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}
				
				return cargas.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// Failure returns an empty string, which ExtraerCargas treats as not found.
				return string.Empty;
			}
		}

		/// <summary>
		/// Splits the charges block into one string per charge in three steps: delete known filler,
		/// choose a splitting strategy from the first line, then run a cleaning pass that merges
		/// continuations into the previous charge and drops noise.
		/// </summary>
		private List<string> SepararBloqueCargas(string pText)
		{
            // Output of the splitting strategies; it is replaced at the end by the list built in
            // the cleaning pass.
            List<string> listaBloquesCargas = new List<string>();
            // Working list of lines or sentence pieces that the chosen strategy walks through.
            List<string> listaBloquesCargasTmp = new List<string>();
            // Character offsets inside the current piece where a title begins; they become cut
            // points.
            List<int> posSaltos = new List<int>();

            // Any exception during splitting or cleaning makes the method return an empty list, so
            // the note ends up with no charges rather than partial ones.
            try
            {
				// Caso 1, especial porque termina las cargas con un - , de la que se dependen del resto de casos
				string[] sepParaPrimerIfCase1 = new string[] { "-\n" };

				#region Eliminación de datos basura

				// A dash at a line end after CENTIMOS is removed together with the newline so the
				// amount is not cut there; after PESETAS the dash is kept and only the newline
				// goes.
				pText = pText.Replace("CENTIMOS-\n", "CENTIMOS")
							.Replace("PESETAS-\n", "PESETAS-");

				// Known headings and filler phrases are deleted so they neither become charges nor
				// hide a title at the start of a line.
				pText = pText.Replace("\nNO hay cargas registradas\n", "");
				pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
				pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
				pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
				pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
				pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
				pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
				// Nuevas de Alcobendas
				pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
				pText = pText.Replace("POR PROCEDENCIA:", "");
                // Rules of 60 to 80 dashes become a single newline, i.e. a plain line break
                // between charges.
                pText = Regex.Replace(pText, @"\-{60,80}", "\n", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

				// Each 'Por razón de la matriz <x>' heading is removed through the end of its
				// line; the loop repeats until no such heading is left.
				while (pText.IndexOf("- Por razón de la matriz ") != -1)
				{
					int indexInicio = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
					string matriz = pText.Substring(indexInicio, pText.IndexOf("\n", indexInicio) - indexInicio);

					// Replace removes every copy of that exact heading at once, so repeated
					// identical headings take one pass.
					pText = pText.Replace("- Por razón de la matriz " + matriz, "");				
				}

				pText = pText.Replace("\n SIN MAS CARGAS", "");
				pText = pText.Replace("\nSIN MAS CARGAS", "");

				// 'POR PROCEDENCIA DE LA FINCA' headings are cut up to the end of the line holding
				// the following 'Fecha de Documento', or to the end of their own line when that
				// label is absent.
				while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
				{
					int indexInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
					int indexFin = pText.IndexOf("Fecha de Documento", indexInicio);
					if (indexFin != -1)
						indexFin = pText.IndexOf("\n", indexFin);
					else
						indexFin = pText.IndexOf("\n", indexInicio);
					// When the end lands on a line that starts with 'y', the cut is extended by
					// one more line.
					if (indexFin == pText.IndexOf("\ny", indexInicio))
						indexFin = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
					// Replace removes every identical copy of the heading span, and the loop
					// continues until none is left.
					pText = pText.Replace(pText.Substring(indexInicio, indexFin - indexInicio), string.Empty);
				}
				#endregion

				listaBloquesCargasTmp = 
					pText.Split(sepParaPrimerIfCase1, StringSplitOptions.RemoveEmptyEntries).ToList();

				// The block is split into lines on '\n'; this list decides which splitting
				// strategy applies.
				listaBloquesCargasTmp = 
					pText.Split('\n').ToList();
				// Lines consisting of a lone dash are separators, not content, and are dropped.
				listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

				#region Step 1: Algoritmo separación cargas-titulos
				// Accumulates the lines of the charge being built in the title-led strategy.
				string cargaAnterior = string.Empty;
				
				// Primero comprobamos si el inicio la separación entre las localizamos mediante el título, el cual separa el asiento
				bool caso0 = DefinicionTitulos.Cast<string>()
								.ToList()
								.Select(titulo => titulo.ToUpper())
								.ToList()
								.Count(
									titulo =>
										titulo == listaBloquesCargasTmp[0].Replace(".", "")
											.ToUpper()) > 0;
				// Strategy used when the first line equals a known title (ignoring periods and
				// case): every title line starts a new charge and the following lines are appended
				// with spaces. E.g. lines 'T1', 'texto a', 'T2.', 'texto b', with T1 and T2 in
				// DefinicionTitulos, give "T1 texto a" and "T2. texto b".
				if (caso0)
				{
					foreach (string line in listaBloquesCargasTmp)
					{
						string tituloTmp = line;
						// Tax-status suffixes are stripped before the comparison so a line such as
						// '<title>: Transmisiones exenta' still counts as a title.
						tituloTmp = tituloTmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
						// Uses the length of tituloTmp, which may have been shortened above.
						if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

						List<string> titulos =
									(from titulo in DefinicionTitulos.Cast<string>().ToList()
									 where titulo.ToUpper() == tituloTmp.ToUpper()
									 select titulo.ToUpper()).ToList();

						// A line that is not a title continues the current charge.
						if (titulos.Count() == 0)
						{
							cargaAnterior = cargaAnterior + " " + line;
						}
						else
						{
							// The accumulator starts empty, so the first title line does not push
							// an empty charge.
							if (cargaAnterior != string.Empty)
								listaBloquesCargas.Add(cargaAnterior);
							cargaAnterior = line;
						}
					}

					// Flushes the last accumulated charge after the loop.
					listaBloquesCargas.Add(cargaAnterior);
				}
				else
				{
					#endregion

					#region Step 2: Algoritmo separación de cargas por keywords de separación

					// Caso Especial Alcobendas
					if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
					{
						// When the block starts with '- Carga de procedencia por', the raw text is
						// split on that phrase instead of on lines.
						sepParaPrimerIfCase1 = new string[] { "- Carga de procedencia por" };
						listaBloquesCargasTmp =
							pText.Split(sepParaPrimerIfCase1, StringSplitOptions.RemoveEmptyEntries).ToList();
						// Each piece drops everything up to its first period (the rest of the
						// heading sentence); a piece without a period is kept whole because
						// IndexOf returns -1 and the substring starts at 0.
						listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>()
							.Where(carga => carga != "-\n")
							.Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim())
							.ToList();
						// Inside each piece, a newline, optionally followed by one space, that
						// precedes a known title followed by a space is a cut point.
						foreach (string line in listaBloquesCargasTmp)
						{
							string tmpLine = line;
							posSaltos = new List<int>();
							bool listaCharSepTitulosTieneValor = false;
							int posTmpSalto = 0;
							// Every title is scanned separately, so cut points from different
							// titles are collected and sorted afterwards.
							for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
							{
								posTmpSalto = 0;
								bool buclador = true;
								// Si puede esconder varios titulos
								while (buclador)
								{
									if (tmpLine.IndexOf("\n" + DefinicionTitulos[j] + " ", posTmpSalto, StringComparison.CurrentCultureIgnoreCase) != -1)
										posTmpSalto = tmpLine.IndexOf("\n" + DefinicionTitulos[j], posTmpSalto, StringComparison.CurrentCultureIgnoreCase);
									else if (tmpLine.IndexOf("\n " + DefinicionTitulos[j] + " ", posTmpSalto, StringComparison.CurrentCultureIgnoreCase) != -1)
										posTmpSalto = tmpLine.IndexOf("\n " + DefinicionTitulos[j], posTmpSalto, StringComparison.CurrentCultureIgnoreCase);
									else
										posTmpSalto = 0;

									// Zero doubles as 'not found' here, so a title at the very
									// start of the piece is not recorded; offset 0 is added later
									// anyway.
									if (posTmpSalto != -1 && posTmpSalto != 0)
									{
										posSaltos.Add(posTmpSalto);
										listaCharSepTitulosTieneValor = true;
										// Advancing by two moves past the newline so the same
										// occurrence is not found again.
										posTmpSalto += 2;
									}
									else
										buclador = false;
								}
							}
							// A piece without any cut point is stored as a single charge.
							if (!listaCharSepTitulosTieneValor)
								// Si lo que nos llega no tiene nada separable, no lo podemos separar.
								listaBloquesCargas.Add(tmpLine);
							else
							{
								// Offset 0 is added so the text before the first title becomes its
								// own fragment; offsets are sorted and each fragment runs to the
								// next offset or the end. E.g. cuts at 0, 40 and 95 in a
								// 120-character piece give fragments [0,40), [40,95) and [95,120).
								posSaltos.Add(0);
								posSaltos = posSaltos.Cast<int>().OrderBy(i => i).ToList();
								for (int l = 0; l <= posSaltos.Count - 1; l++)
								{
									int posIni = posSaltos[l];
									int posFin = 0;
									if (l < posSaltos.Count - 1)
										posFin = posSaltos[l + 1];
									else
										posFin = tmpLine.Length;

									listaBloquesCargas.Add(tmpLine.Substring(posIni, posFin - posIni));
								}
							}
						}
					}
					// Caso Especial Guadalajara (Derecho)
					else
					{
						// Default strategy: split the raw text where a line ends in '.' or ','.
						// Each piece is then either a new charge, several charges run together, or
						// a continuation of the previous charge.
						sepParaPrimerIfCase1 = new string[] { ".\n", ",\n", };
						listaBloquesCargasTmp =
							pText.Split(sepParaPrimerIfCase1, StringSplitOptions.RemoveEmptyEntries).ToList();
						foreach (string carga in listaBloquesCargasTmp)
						{
							// Si Estamos en el nuevo Título
							List<string> titulos =
								(from titulo in DefinicionTitulos.Cast<string>().ToList()
								 where
									 carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())
								 select titulo.ToUpper()).ToList();
							// caso1 holds when the piece, with colons as spaces, contains an
							// uppercased title; Contains is case-sensitive, so only titles written
							// in capitals in the note count.
							bool caso1 = titulos.Count > 0;
							// Solo para la IF3, le quitamos el '.' por el final
							string tmpCarga = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
							// Creamos un fake "Titulo" para poder separar las que llegan con separación en el mismo bloque
							if (caso1)
							{

								// Cut points are searched in a copy with colons turned into spaces
								// and 'Una ' removed.
								string tmpCargaDescargado = tmpCarga.Replace(":", " ").Replace("Una ", "").Trim();

								posSaltos = new List<int>();

								foreach (string titulo in DefinicionTitulos.Cast<string>().ToList())
								{
									int posTmpSalto = 0;
									bool buclador = true;
									// Si puede esconder varios titulos
									while (buclador)
									{
										// A cut point is a newline followed by an uppercase title,
										// except when that newline directly follows 'DE LA', so a
										// title that continues a phrase such as '... DE
										// LA\n<TITLE>' stays inside the same charge.
										if (
											(tmpCargaDescargado.IndexOf("\n" + titulo.ToUpper(), posTmpSalto) != -1) &&
											// Comprobamos que no sea ES UN "DE\nLA"
											((tmpCargaDescargado.IndexOf("DE LA\n", posTmpSalto) == -1) ||
											 (
												 tmpCargaDescargado.IndexOf("DE LA\n", posTmpSalto) != -1 &&
												 tmpCargaDescargado.IndexOf("DE LA\n", posTmpSalto) + ("DE LA".Length) !=
												 tmpCargaDescargado.IndexOf("\n" + titulo.ToUpper(), posTmpSalto)
											 )))
										{
											posTmpSalto =
												tmpCargaDescargado.IndexOf("\n" + titulo.ToUpper(),
													posTmpSalto);
											posSaltos.Add(posTmpSalto);
											// Advances one character past the newline so the
											// search finds the next occurrence.
											posTmpSalto++;
										}
										else
											buclador = false;
									}
								}

								// En caso de que me llegue uno, se ha dado la situacion contraria y me han arreglado las comas del principio 
								// del string (sepParaPrimerIfCase3)
								if (posSaltos.Count < 1)
								{
									// Caso MODIFICACION DE LA HIPOTECA.
									if (tmpCarga.Split(' ').Length > 1 && tmpCarga.Split(' ')[0] ==
										tmpCarga.Split(' ')[1] + ":")
									{
										// A title is present but no cut point was found. If the
										// first word equals the second plus a colon, the first
										// word is dropped: "X: X resto." becomes " X resto.".
										tmpCarga = tmpCarga.Substring(tmpCarga.Split(' ')[0].Length);
									}
									else if (tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 &&
										tmpCarga.IndexOf("TERMINOS:") != -1 &&
										tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA") < tmpCarga.IndexOf("TERMINOS:"))
									{
										// A 'MODIFICACION DE LA HIPOTECA' that starts after the
										// fourth character and before 'TERMINOS:' splits the
										// piece: the text before it is stored as its own charge
										// and the rest continues as tmpCarga.
										int indexListaBloquesCargas = listaBloquesCargas.Count - 1;
										string parteCargaDescuadrada =
											tmpCarga.Substring(tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
										tmpCarga = tmpCarga.Remove(tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
										listaBloquesCargas.Add(tmpCarga);
										tmpCarga = parteCargaDescuadrada;
									}
									// Caso HIPOTECA 1º CEDENTE ... \n -CONSTITUIDA (Jerez de la Frontera ND1.xml)
									else if (tmpCarga.Split(' ').Length > 1 && (tmpCarga.StartsWith("-CONSTITUIDA") || tmpCarga.StartsWith("Constituida"))) 
									{
										// A piece starting with '-CONSTITUIDA' or 'Constituida'
										// belongs to the previous charge and is appended to it
										// with a space; this needs an earlier charge in the list.
										// The empty string then added below is discarded by the
										// cleaning pass.
										int indexListaBloquesCargas = listaBloquesCargas.Count - 1;										
										listaBloquesCargas[indexListaBloquesCargas] = listaBloquesCargas[indexListaBloquesCargas] + " " + tmpCarga;
										tmpCarga = string.Empty;
									}
									                                    
									// Tenemos que volver a computar posiciones ya que el caso anterior reajusta la posición de 
									// la fecha más larga, fijando un carga en asiento y previniendo que empiezen por CONSTITUIDA
									else if(Regex.IsMatch(tmpCarga, "- \\w+[A-Z]", RegexOptions.Singleline | RegexOptions.Compiled))
                                    {
										// A '- WORD' pattern past the first two characters whose
										// word contains a title marks a new charge on the same
										// line: the text before it is appended to the previous
										// charge and tmpCarga keeps the rest.
										Match mCargaMismaLinea = Regex.Match(tmpCarga, "- \\w+[A-Z]", RegexOptions.Singleline | RegexOptions.Compiled);
										if(mCargaMismaLinea.Index > 1)
                                        {
											string strCargaMismaLinea = mCargaMismaLinea.Value;
											if(DefinicionTitulos.Cast<string>().ToList().Select(titulo => titulo.ToUpper()).ToList().Where(titulo => strCargaMismaLinea.ToUpper().Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count > 0)
                                            {
												if (tmpCarga.IndexOf(strCargaMismaLinea) > 0)
												{
													// The text before the marker is attached to the
													// previous charge only when one exists; otherwise it
													// is dropped.
													string cargaAnteriorIncorrecta = tmpCarga.Substring(0, tmpCarga.IndexOf(strCargaMismaLinea));
													if (listaBloquesCargas.Count > 0)
														listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + cargaAnteriorIncorrecta;
													tmpCarga = tmpCarga.Substring(tmpCarga.IndexOf(strCargaMismaLinea));
												}
											}
										}
									}

									// Si la última carga no contiene un título, añadimos completa a lista.
									// Caso 1 - 			T29: 		FECHA: 	Superficie de la finca afectada según el título: Construida: 272,60 etros; ;Solar: 1124,34 quadrats
									listaBloquesCargas.Add(tmpCarga);
								}
								else
								{
									// With cut points, offset 0 is ensured so the leading text is
									// kept, and fragments are sliced between consecutive offsets.
									if (!posSaltos.Contains(0))
										posSaltos.Add(0); // Empezar por el principio del string siempre
									// Offsets are grouped through cg<int> and ordered ascending by
									// the key's i before slicing.
									posSaltos = (from i in posSaltos.Cast<int>() group i by new cg<int>(i)
									             into agrup orderby agrup.Key.i select agrup.Key.i).ToList();
									for (int l = 0; l <= posSaltos.Count - 1; l++)
									{
										int posIni = posSaltos[l];
										int posFin = 0;
										if (l < posSaltos.Count - 1)
											posFin = posSaltos[l + 1];
										else
											posFin = tmpCarga.Length;
										// Fragments containing 'QUE PROCEDÍA DE LA FINCA Nº:',
										// 'ASIENTO:' or 'TOMO:' are dropped; a fragment starting
										// with 'Constituida' (any case) is appended to the
										// previous charge instead of becoming a new one.
										if (tmpCarga.Substring(posIni, posFin - posIni).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 // eliminamos si contiene 
										    && tmpCarga.Substring(posIni, posFin - posIni).IndexOf("ASIENTO:") == -1
										    && tmpCarga.Substring(posIni, posFin - posIni).IndexOf("TOMO:") == -1)
											if (tmpCarga.Substring(posIni, posFin - posIni).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase)) /* Caso Jerez de la Frontera ND1.xml */
												listaBloquesCargas[listaBloquesCargas.Count-1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + tmpCarga.Substring(posIni, posFin - posIni);
											else
												listaBloquesCargas.Add(tmpCarga.Substring(posIni, posFin - posIni));
									}
								}
							}
							// Comprobamos que no sea un caso raro
							else
							{
								// Si esque es la primera carga que insertamos, continuamos sin miramientos. 
								if (listaBloquesCargas.Count == 0)
									listaBloquesCargas.Add(tmpCarga);
								else
								{
									// Estos casos, oscilan Hipoteca Ley 2/81 segun escritura de [..] , [.....] $ 9,80 (Empieza por '-')
									if (tmpCarga.StartsWith("- "))
										listaBloquesCargas.Add(tmpCarga);
									else if (tmpCarga.StartsWith("Al margen de la inscripción"))
										listaBloquesCargas.Add(tmpCarga);
									// AFECCION separadas por comnas 
									else if (tmpCarga.IndexOf("Esta finca queda afecta") != -1)
										listaBloquesCargas.Add(tmpCarga.Substring(tmpCarga.IndexOf("Esta finca queda afecta")));
									else if (tmpCarga.IndexOf("Esta finca está gravada") != -1)
										listaBloquesCargas.Add(tmpCarga.Substring(tmpCarga.IndexOf("Esta finca está gravada")));// Caso Jerez IF4
									else if (tmpCarga.IndexOf("Gravada con") != -1)
										listaBloquesCargas.Add(tmpCarga.Substring(tmpCarga.IndexOf("Gravada con")));// Caso Jerez IF4
									// En caso de tratarse de un asiento continuiado, se concatena con el anterior.
									else
										listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + "\n" + tmpCarga;
								}
							}
						}
					}
				}

				#endregion

				// Segundo push para removes todos los restos
				var listaBloqueCargasTMP2 = new List<string>();
				// Cleaning pass over the split fragments: each is trimmed, stripped of known
				// labels and boilerplate, joined to the previous output entry when it looks like a
				// continuation, and added only if something is left. The first else-if chain
				// cleans the fragment; the next two chains decide on merging.
				for (int i = 0; i < listaBloquesCargas.Count(); i++)
				{
					// Trimming lets the StartsWith checks below ignore leading whitespace and line
					// breaks.
					string tmpCarga = listaBloquesCargas[i].Trim();
					// Limpiamos los pocos casos que quedan
					if (tmpCarga.StartsWith(@"Por razón de su procedencia, la siguiente carga:"))
					{
						// A leading 'Por razón de su procedencia, la siguiente carga:' heading is
						// removed, along with two characters when a newline follows it and a
						// closing parenthesis when one follows.
						int indexFinal = "Por razón de su procedencia, la siguiente carga:".Length;
						tmpCarga = tmpCarga.Substring(indexFinal);
						if (tmpCarga.StartsWith("\n")) tmpCarga = tmpCarga.Substring(2).Trim();
						if (tmpCarga.StartsWith(")")) tmpCarga = tmpCarga.Substring(1).Trim();
					}
					else if (tmpCarga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
						tmpCarga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
					else if (tmpCarga.EndsWith(")"))
					{
						// A fragment ending in ')' is cut at its last period, dropping a trailing
						// parenthetical; the cut is taken from the untrimmed original entry.
						if (listaBloquesCargas[i].LastIndexOf(".") != -1)
							tmpCarga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].LastIndexOf("."));
					}
					// NO COGE CARGA
					else if (tmpCarga.StartsWith(@"Según nota al margen") ||
						tmpCarga.StartsWith(@"hipoteca fue ") ||
						tmpCarga.StartsWith("En relación con el préstamo") ||
						tmpCarga.StartsWith("En relación al préstamo"))
					{
						// concatenacion
						int indexListaTmp = listaBloqueCargasTMP2.Count - 1;
						// Fragments starting with these follow-up phrases are appended to the
						// previous output entry without a space; this requires a previous entry.
						listaBloqueCargasTMP2[indexListaTmp] = listaBloqueCargasTMP2[indexListaTmp] + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (tmpCarga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
						tmpCarga = string.Empty;
					else if (tmpCarga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.")) // Caso de estar dentro de una linea
						tmpCarga = tmpCarga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
					else if (tmpCarga == "- cedula.")
						tmpCarga = string.Empty;
					else if (tmpCarga.Contains("- LIMITACION URBANISTICA."))
						tmpCarga = tmpCarga.Replace("- LIMITACION URBANISTICA.", string.Empty);
					else if (tmpCarga.Contains("- SERVIDUMBRE."))
						tmpCarga = tmpCarga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
					else if (tmpCarga.Contains("- AFECCIÓN. AUTOLIQUIDADA DE TRANSMISIONES.") ||
						tmpCarga.Contains("T.P. Y A.J.D. (PAGADAS POR AUTOLIQUID.)"))
					{
						// Both tax-status labels are removed from inside the fragment when
						// present.
						if (tmpCarga.Contains("- AFECCIÓN. AUTOLIQUIDADA DE TRANSMISIONES."))
							tmpCarga = tmpCarga.Replace("- AFECCIÓN. AUTOLIQUIDADA DE TRANSMISIONES.", string.Empty).Trim();
						if (tmpCarga.Contains("T.P. Y A.J.D. (PAGADAS POR AUTOLIQUID.)"))
							tmpCarga = tmpCarga.Replace("T.P. Y A.J.D. (PAGADAS POR AUTOLIQUID.)", string.Empty).Trim();	
					}
					else if (Regex.IsMatch(tmpCarga, @"(T\.P\. Y A\.J\.D\. \(.*?[\.| ]\))", RegexOptions.Singleline | RegexOptions.Compiled))
					{
						// Everything up to the end of a 'T.P. Y A.J.D. (...)' tax note is dropped,
						// keeping only the text after it.
						Match mCargaAMS = Regex.Match(tmpCarga, @"(T\.P\. Y A\.J\.D\. \(.*?[\.| ]\))", RegexOptions.Singleline | RegexOptions.Compiled);
						tmpCarga = tmpCarga.Substring(mCargaAMS.Index + mCargaAMS.Length);
					}
					else if (tmpCarga.Contains("- AFECCIÓN."))
						tmpCarga = tmpCarga.Replace("- AFECCIÓN.", string.Empty).Trim();
					else if (tmpCarga.Contains("- DISTRIBUCION HIPOTECA."))
					{
						// The split counts occurrences of the keyword: more than two pieces means
						// it appears at least twice, so the '- ' heading is removed entirely;
						// otherwise the heading is kept without its dash. E.g. "- DISTRIBUCION
						// HIPOTECA. resto" splits into 2 pieces and becomes "DISTRIBUCION
						// HIPOTECA. resto".
						string clavePalabra = "DISTRIBUCION HIPOTECA"; // Caso Jerez de la Frontera IF6
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if(arrTmpCarga.Length > 2)
							tmpCarga = tmpCarga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
						else
							tmpCarga = tmpCarga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
					}
					else if (tmpCarga.Contains("- MODIFICACION HIPOTECA."))
                    {
						// Same occurrence rule for the modification heading.
						string clavePalabra = "MODIFICACION HIPOTECA"; // Caso Jerez de la Frontera IF6
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if (arrTmpCarga.Length > 2)
							tmpCarga = tmpCarga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
						else
							tmpCarga = tmpCarga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
					}
					else if (tmpCarga.Contains("- HIPOTECA."))
					{
						// Same occurrence rule for the plain mortgage heading.
						string clavePalabra = "HIPOTECA"; // Caso Jerez de la Frontera IF6
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if (arrTmpCarga.Length > 2)
							tmpCarga = tmpCarga.Replace("- HIPOTECA.", string.Empty).Trim();
						else
							tmpCarga = tmpCarga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
					}
					else if (tmpCarga.Contains("SERVIDUMBRE:"))
                    {
						// With text before 'SERVIDUMBRE:' (two or more pieces) the label is
						// removed; when it starts the fragment it is kept without its colon.
						string clavePalabra = "SERVIDUMBRE";
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if (arrTmpCarga.Length > 1)
							tmpCarga = tmpCarga.Replace("SERVIDUMBRE:", string.Empty).Trim();
						else
							tmpCarga = tmpCarga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
					}
					else if (tmpCarga.Contains("AFECCION:")) // dos puntos en medio diferencia las cargas
					{
						// The label is removed when it occurs at least twice or when the fragment
						// also contains ': Afección'; otherwise it is kept without its colon.
						string clavePalabra = "AFECCION:";
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if (arrTmpCarga.Length > 2)
							tmpCarga = tmpCarga.Replace("AFECCION:", string.Empty).Trim();
						else if (tmpCarga.Contains(": Afección"))
							tmpCarga = tmpCarga.Replace("AFECCION:", string.Empty).Trim();
						else
							tmpCarga = tmpCarga.Replace("AFECCION:", "AFECCION").Trim();
					}
					else if(tmpCarga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
						tmpCarga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
						// A follow-up about modified mortgage conditions is appended to the
						// previous entry without a space; this requires a previous entry.
						int indexListaTmp = listaBloqueCargasTMP2.Count - 1;
						listaBloqueCargasTMP2[indexListaTmp] = listaBloqueCargasTMP2[indexListaTmp] + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (tmpCarga.StartsWith("Afección"))
					{
						// The leading word is removed only when it occurs again later in the
						// fragment, which gives at least two pieces after splitting on it.
						string clavePalabra = "Afección";
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if (arrTmpCarga.Length > 1)
							tmpCarga = tmpCarga.Remove(0, "Afección".Length).Trim();
					}
					else if (tmpCarga.StartsWith("Hipoteca"))
					{
						// Same rule for a leading 'Hipoteca'.
						string clavePalabra = "Hipoteca";
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if (arrTmpCarga.Length > 1)
							tmpCarga = tmpCarga.Remove(0, "Hipoteca".Length).Trim();
					}
					else if (tmpCarga.StartsWith("Servidumbre"))
					{
						// Same rule for a leading 'Servidumbre'.
						string clavePalabra = "Servidumbre";
						string[] arrTmpCarga = tmpCarga.Split(new string[] { clavePalabra }, StringSplitOptions.RemoveEmptyEntries);
						if (arrTmpCarga.Length > 1)
							tmpCarga = tmpCarga.Remove(0, "Servidumbre".Length).Trim();
					}
					else if (tmpCarga.Split(' ').Count() <= 1) // Nos quedamos con las cargas que tengan mas de 1 palabra separadas por un espacio:
						                                       // estos casos suelen ser un error tipo: "6." o "-" aislados y tenemos que eliminarlos 
						tmpCarga = string.Empty;

					// A fragment whose first word is a single character, not starting with '- ' or
					// 'A favor de' and not mentioning 'se halla', is treated as spillover: it is
					// appended to the previous entry with a space, or discarded when there is
					// none. E.g. "y demás condiciones" joins the previous charge.
					if (tmpCarga.Length > 0 && (tmpCarga.Split(' ').Length == 0 || (tmpCarga.Split(' ')[0].Length < 2 &&
						tmpCarga.ToLower().IndexOf("se halla") == -1 && !tmpCarga.StartsWith("- ") && !tmpCarga.StartsWith("A favor de"))))
					{
						int indexListaTmp = listaBloqueCargasTMP2.Count - 1;
						if (listaBloqueCargasTMP2.LastOrDefault() != null)
							listaBloqueCargasTMP2[indexListaTmp] = listaBloqueCargasTMP2[indexListaTmp] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (tmpCarga.Length > 0 && (tmpCarga.Split(' ').Length == 0 || (tmpCarga.Split(' ')[0].Length < 3 && tmpCarga.Split(' ')[0].Contains(",") &&
						tmpCarga.ToLower().IndexOf("se halla") == -1 && !tmpCarga.StartsWith("- "))))
					{
						// A first word of at most two characters that contains a comma, such as
						// '3,', is spillover too and is merged the same way.
						int indexListaTmp = listaBloqueCargasTMP2.Count - 1;
						if (listaBloqueCargasTMP2.LastOrDefault() != null)
							listaBloqueCargasTMP2[indexListaTmp] = listaBloqueCargasTMP2[indexListaTmp] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if(tmpCarga.Length > 0 && (tmpCarga.ToUpperInvariant().StartsWith("- FORMALIZADA") || tmpCarga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || tmpCarga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
					{
						// Fragments starting with '- FORMALIZADA', '- CONSTITUIDA' or '-
						// VENCIMIENTO' (any case) are details of the previous charge.
						int indexListaTmp = listaBloqueCargasTMP2.Count - 1;
						if (listaBloqueCargasTMP2.LastOrDefault() != null)
							listaBloqueCargasTMP2[indexListaTmp] = listaBloqueCargasTMP2[indexListaTmp] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					
					// If the previous entry ends mid-phrase (' esta', 'sujeta a la', 'de la
					// siguiente manera:', ' una', 'que,' or 'que.') or the fragment starts with
					// 'tiene ', 'por ' or a form of 'formado', the fragment is joined with a
					// space. These checks also run when tmpCarga was already emptied above, in
					// which case only a space is added.
					if (listaBloqueCargasTMP2.Count > 0 && listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1].EndsWith(" esta"))
					{
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (listaBloqueCargasTMP2.Count > 0 && listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1].EndsWith("sujeta a la"))
					{
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (listaBloqueCargasTMP2.Count > 0 && listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1].EndsWith("de la siguiente manera:"))
					{
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (listaBloqueCargasTMP2.Count > 0 && tmpCarga.StartsWith("tiene "))
					{
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (listaBloqueCargasTMP2.Count > 0 && tmpCarga.StartsWith("por "))
					{
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (listaBloqueCargasTMP2.Count > 0 && listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1].EndsWith(" una"))
					{
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (tmpCarga.StartsWith("formadas") || tmpCarga.StartsWith("formada")
						|| tmpCarga.StartsWith("formados") || tmpCarga.StartsWith("formado"))
					{
						// This branch has no Count check, so it relies on an earlier entry
						// existing.
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (listaBloqueCargasTMP2.Count > 0 && (listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1].EndsWith("que,") || (listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1].EndsWith("que."))))
					{
						listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] = listaBloqueCargasTMP2[listaBloqueCargasTMP2.Count - 1] + " " + tmpCarga;
						tmpCarga = string.Empty;
					}
					else if (tmpCarga.StartsWith("DIVISIÓN HORIZONTAL.") || tmpCarga.StartsWith("DIVISION HORIZONTAL."))
						tmpCarga = tmpCarga.Substring(@"DIVISIÓN HORIZONTAL.".Length);
					else if (tmpCarga.StartsWith("AGRUPACION.") || tmpCarga.StartsWith("AGRUPACIÓN."))
						tmpCarga = tmpCarga.Substring(@"AGRUPACIÓN.".Length);

					// Leftover boilerplate and dash rules of several lengths are removed from
					// whatever remains of the fragment.
					tmpCarga = tmpCarga.Replace("OTRAS. SUC. Y DON. PRESCRITA HERENCIA", "");
					tmpCarga = tmpCarga.Replace("Observaciones:", "");
					tmpCarga = tmpCarga.Replace("---------------------------------------------------------------------------------", "");
                    tmpCarga = tmpCarga.Replace("\n----------------------------------------------------------------------.", "");
					tmpCarga = tmpCarga.Replace("-----------", "");

					// Only non-empty fragments become charges; emptied ones were merged or
					// discarded above.
					if (tmpCarga.Length > 0) listaBloqueCargasTMP2.Add(tmpCarga);
				}

				// The cleaned list replaces the split list and is what the caller receives.
				listaBloquesCargas = listaBloqueCargasTMP2;
			}
			catch (Exception)
			{
				// An empty list makes ExtraerCargas add no charges for this note.
				return new List<string>();
			}

            // Reached only when no exception occurred.
            return listaBloquesCargas;
		}

		/// <summary>
		/// A charge counts as a mortgage when 'hipoteca' is followed by a space, period, comma,
		/// newline or colon, or appears as 'hipoteca constituída'; case is ignored through
		/// ToUpper/ToLower.
		/// </summary>
		private bool CargaEsHipoteca(string pText)
		{
			// False by default, so words such as HIPOTECARIA, or 'hipoteca' as the very last
			// characters, do not mark a mortgage.
			bool caso = false;
			if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
				caso = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
				caso = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
				caso = true;
			else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
				caso = true;
			else if (pText.ToLower().IndexOf("hipoteca:") != -1)
				caso = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
				caso = true;

			return caso;
		}

		/// <summary>
		/// Derives the charge title from a leading dash heading, from 'gravada con (la) hipoteca',
		/// or from the earliest known title in the text.
		/// </summary>
		private string ObtenerTituloCarga(string pText)
		{
			string titulo = "";
			try
			{
				// A charge whose first dash is at position 0 or 1 takes its title from after the
				// dash up to the next period; a comma replaces it when the period is absent or
				// more than 50 characters away, then a newline under the same rule. E.g. "-
				// HIPOTECA. A favor de ..." gives " HIPOTECA", trimmed to "HIPOTECA".
				if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
				{
					int indexInicio = pText.IndexOf("-");
					indexInicio += "-".Length;
					int indexFin = pText.IndexOf(".", indexInicio);
					if (indexFin == -1 || indexFin - indexInicio > 50)
						indexFin = pText.IndexOf(",", indexInicio);
					if (indexFin == -1 || indexFin - indexInicio > 50)
						indexFin = pText.IndexOf("\n", indexInicio);
					if (indexFin != -1)
					{
						titulo = pText.Substring(indexInicio, indexFin - indexInicio);
						// A heading phrased as 'hipoteca a favor ...' is reduced to the fixed
						// title HIPOTECA.
						if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
							titulo = "HIPOTECA";
					}
					else
					{
						// With no terminator at all the title is the text from the start to the
						// first comma, else DatoNoHallado.
						indexInicio = 0;
						indexFin = pText.IndexOf(",", indexInicio);
						if (indexFin != -1) // En el caso que no lo localice por ',', las cojemos medio palabra 
							titulo = pText.Substring(indexInicio, indexFin - indexInicio);
						else
							titulo = UtilesProcesarNotas.DatoNoHallado;
					}
				}
				else if (pText.IndexOf("gravada con hipoteca", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("gravada con la hipoteca", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Both phrasings of 'gravada con (la) hipoteca' (any case) map to the fixed
					// title HIPOTECA.
					titulo = "HIPOTECA";
				}
				else
				{
					// Each known title is looked up case-insensitively. One starting within the
					// first four characters wins at once; among the others the earliest in the
					// text is kept, with DefinicionTitulos order breaking ties. Afterwards, a
					// case-sensitive 'AFECTA' at positions 1 to 14 overrides the result with
					// AFECCION.
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						// Caso especial Caso Alcobendas, las modificaciones de HIPOTECA SIEMPRE ESTAN AL PRINCIPIO
						if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
						{
							titulo = DefinicionTitulos[i].ToUpper();
							break;
						}
						// Comprobacion normal
						else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							if (titulo == string.Empty)
							{
								titulo = DefinicionTitulos[i].ToUpper();
							}
							else
							{
								int posPalaEnCarga = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
								int posPalaActCarga = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
								if (posPalaEnCarga < posPalaActCarga)
									titulo = DefinicionTitulos[i].ToUpper();
							}
						}
					}
					// Comprobacion para Cambiar AFECCIÓN por AFECCION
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

		/// <summary>
		/// Finds the notary of one charge from three phrasings, otherwise reuses a name from the
		/// ownership section that appears in the charge.
		/// </summary>
		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string notario = "";
			try
			{
				// Newlines become spaces so every pattern below can span line breaks.
				pText = pText.Replace("\n", " ");

				// 'autorizada por el Notario de <one word> <name>, el día' gives the name; a place
				// of more than one word shifts the start.
				if(Regex.IsMatch(pText, "(?<=autorizada por el Notario de \\w+ ).*?(?=\\, el día)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
					notario = Regex.Match(pText, "(?<=autorizada por el Notario de \\w+ ).*?(?=\\, el día)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}
				else if (Regex.IsMatch(pText, @"(?<=otorgada ante D\.|Dña\.|Don|Doña).*?(?=\, Notario)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// The text between an honorific and ', Notario' is taken as the name; the
					// match runs on the trimmed text.
					notario = Regex.Match(pText.Trim(), @"(?<=otorgada ante D\.|Dña\.|Don|Doña).*?(?=\, Notario)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}
				else if (Regex.IsMatch(pText, @"(?<=escritura autorizada).*?(?=el d(í|i)a)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					// Takes everything between 'escritura autorizada' and 'el día'/'el dia',
					// including any 'por el notario ...' wording.
					notario = Regex.Match(pText.Trim(), @"(?<=escritura autorizada).*?(?=el d(í|i)a)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}
				else
				{ 
					// Fallback: the ownership notary string is split on " , ", and the last listed
					// name that appears in this charge wins; the result stays empty when none
					// appears.
					string[] split = new string[] { " , " };
					List<string> listaNotarios = pNotarioTitularidad.Split(split, StringSplitOptions.RemoveEmptyEntries).ToList();
					foreach(string notarioTmp in listaNotarios)
					{
						// The newline replace has no further effect here because pText was already
						// flattened.
						if (pText.Replace("\n", " ").IndexOf(notarioTmp) != -1)
							notario = notarioTmp;
					}
				}

				return notario.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Returns the loan principal from 'principal de &lt;amount&gt;' or from the text between a
		/// lead-in phrase and 'de principal'; empty when neither is present.
		/// </summary>
		private string ObtenerCapitalCarga(string pText)
		{
			string capital = "";
			try
			{
				// Flattened copy used by the lead-in search; the first regex runs on the raw text.
				string tmpPtext = pText.Replace("\n", " ").Trim();
                // The lazy match ends at a period, comma or space not followed by a digit, or at
                // 'euros'/'céntimos', or at the end, so separators inside the number stay. E.g.
                // "principal de 120.000,00 euros" gives " 120.000,00".
                if (Regex.IsMatch(pText, @"(?<=principal de).*?(?=(\.|\,| )(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
					capital = Regex.Match(pText, @"(?<=principal de).*?(?=(\.|\,| )(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}
                else if (tmpPtext.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Otherwise the amount precedes 'de principal' and starts after a lead-in:
					// 'cantidad de' when it lies before 'de principal', else 'quantitat de' under
					// the same condition, else 'responder de', else further phrases tried in
					// order. E.g. "la cantidad de 50.000 euros de principal" gives "50.000 euros".
					int indexPrincipal = tmpPtext.IndexOf("cantidad de");
					int indexDePrincipal = tmpPtext.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
					if (indexPrincipal == -1 || indexPrincipal > indexDePrincipal)
					{
						indexPrincipal = tmpPtext.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
						if (indexPrincipal == -1 || indexPrincipal > indexDePrincipal)
						{
							indexPrincipal = tmpPtext.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
							if (indexPrincipal == -1)
							{
								indexPrincipal = tmpPtext.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
								if (indexPrincipal != -1)
									indexPrincipal += "préstec de".Length;
								else if (tmpPtext.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "préstec concedit de".Length;
								}
								else if (tmpPtext.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "reclamación de".Length;
									if (indexPrincipal != -1 && tmpPtext.IndexOf("un total de", indexPrincipal) != -1)
										indexPrincipal = tmpPtext.IndexOf("un total de", indexPrincipal) + "un total de".Length;
								}
								else if (tmpPtext.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "en garantía de".Length;
									// An 'importe de' after the guarantee phrase moves the start
									// to the amount that follows it.
									if(tmpPtext.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && tmpPtext.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > indexPrincipal)
										indexPrincipal = tmpPtext.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
								}
								else if (tmpPtext.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "en garantia de".Length;
								}
								else if (tmpPtext.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "préstamo concedido de".Length;
								}
								else if (tmpPtext.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "un préstamo por".Length;
								}
								else if (tmpPtext.IndexOf("cantidad total de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("cantidad total de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "cantidad total de".Length;
								}
								else if (tmpPtext.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += ", de".Length;
								}
								else if (tmpPtext.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									indexPrincipal = tmpPtext.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
									indexPrincipal += "importe global de".Length;
									// An 'esta finca ' between the lead-in and 'de principal'
									// moves the start past it.
									if (tmpPtext.IndexOf("esta finca ", indexPrincipal, indexDePrincipal - indexPrincipal, StringComparison.CurrentCultureIgnoreCase) != -1)
										indexPrincipal = tmpPtext.IndexOf("esta finca ", indexPrincipal, indexDePrincipal - indexPrincipal, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
								}
							}
							else
								indexPrincipal += "responder de".Length;
						}
						else
							indexPrincipal += "quantitat de".Length;

						// The capital is the text between the lead-in and 'de principal'.
						if (indexPrincipal != -1)
							capital = tmpPtext.Substring(indexPrincipal, indexDePrincipal - indexPrincipal).Trim();
					}
					else if (indexPrincipal != -1 && indexPrincipal < indexDePrincipal)
					{
						// Branch for 'cantidad de' before 'de principal'; the value is trimmed on
						// return.
						indexPrincipal += "cantidad de".Length;
						capital = tmpPtext.Substring(indexPrincipal, indexDePrincipal - indexPrincipal);
					}
				}

				return capital.Replace("\n", " ").Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el Capital";
			}
		}

		/// <summary>
		/// Returns the costs amount, found relative to several 'costas' phrasings; empty when none
		/// is present.
		/// </summary>
		private string ObtenerCostasCarga(string pText)
		{
			string costas = "";
			try
			{
				// All searches use this flattened, trimmed copy, except the final branch's guard.
				string tmpPtext = pText.Replace("\n", " ").Trim();
				// 'para costas y gastos' marks the end of the amount; it moves to the start of
				// 'que se fijan para costas y gastos' when that phrase exists, so that wording is
				// excluded.
				if (tmpPtext.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int indexDePrincipal = tmpPtext.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
					if (tmpPtext.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
						indexDePrincipal = tmpPtext.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

					// Opciones para costas

					int indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("intereses de demora");
					// When 'intereses de demora' precedes the end, the amount follows that clause
					// and is narrowed to what follows 'la cantidad de', 'y de', 'y,' or 'que
					// ascienden a'. E.g. "... intereses de demora y de 6.000 euros para costas y
					// gastos" gives "6.000 euros".
					if (indexCostas != -1 && indexCostas < indexDePrincipal)
					{
						indexCostas += "intereses de demora".Length;
						costas = tmpPtext.Substring(indexCostas, indexDePrincipal-indexCostas);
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

						// Commas are removed and ' por ciento' becomes '%', so a percentage amount
						// reads like "2%".
						costas = costas.Replace(",", "").Trim();
						costas = costas.Replace(" por ciento", "%");
						// A leading 'y' left by the conjunction is dropped.
						if (costas.StartsWith("y"))
							costas = costas.Substring(1);
					}
					else if (tmpPtext.IndexOf("intereses ordinarios") != -1)
					{
						// Without a default-interest clause but with 'intereses ordinarios', the
						// value runs from after that phrase, or after a following ';' lying before
						// the end, up to the end.
						indexCostas = tmpPtext.IndexOf("intereses ordinarios");
						indexCostas = "intereses ordinarios".Length + indexCostas;
						if (tmpPtext.IndexOf(";", indexCostas) != -1 && tmpPtext.IndexOf(";", indexCostas) + 1 < indexDePrincipal)
							indexCostas = tmpPtext.IndexOf(";", indexCostas) + 1;
						
						costas = tmpPtext.Substring(indexCostas, indexDePrincipal - indexCostas);
					}
					else
					{
						// Otherwise the start is after the last occurrence, before the end, of the
						// first of: ', y', 'la cantidad de', a ';' following 'anual ', 'anual ', '
						// y de ', ' y ', '; '.
						if (tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(", y") != -1)
						{
							indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(", y");
							indexCostas += ", y".Length;
						}
						else if (tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("la cantidad de") != -1)
						{
							indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("la cantidad de");
							indexCostas += "la cantidad de".Length;
						}
						else if (tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("anual ") != -1 && tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(";") > tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("anual "))
						{
							indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(";");
							indexCostas += ";".Length;
						}
						else if (tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("anual ") != -1)
						{
							indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("anual ");
							indexCostas += "anual ".Length;
						}
						else if (tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(" y de ") != -1)
						{
							indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(" y de ");
							indexCostas += " y de ".Length;
						}
						else if(tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(" y ") != -1)
						{
							indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(" y ");
							indexCostas += " y ".Length;
						}
						else if (tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("; ") != -1)
						{
							indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("; ");
							indexCostas += "; ".Length;
						}
						// E.g. "..., y 3.000 euros para costas y gastos" gives "3.000 euros"; a
						// trailing comma and anything from the last ' que' on are then removed.
						costas = tmpPtext.Substring(indexCostas, indexDePrincipal - indexCostas).Trim();
						if (costas.EndsWith(","))
							costas = costas.Remove(costas.LastIndexOf(","));

						if (costas.IndexOf(" que") != -1)
							costas = costas.Remove(costas.LastIndexOf(" que"));
					}
				}
				else if (tmpPtext.IndexOf("para costas") != -1)
				{
					// 'para costas' alone: the start is after the last 'de ' before it, or, after
					// 'intereses de demora', after a following 'la cantidad de' or 'y de'.
					int indexDePrincipal = tmpPtext.IndexOf("para costas");

					int indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("intereses de demora");
					if (indexCostas == -1)
					{					
						indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("de ");
						if (indexCostas != -1 && indexCostas < indexDePrincipal)
							indexCostas += "de ".Length;
					}
					else
					{
						indexCostas += "intereses de demora".Length;
						if (indexCostas < tmpPtext.IndexOf("la cantidad de", indexCostas))
						{
							indexCostas = tmpPtext.IndexOf("la cantidad de", indexCostas);
							indexCostas += "la cantidad de".Length;
						}
						else if (indexCostas < tmpPtext.IndexOf("y de", indexCostas))
						{
							indexCostas = tmpPtext.IndexOf("y de", indexCostas);
							indexCostas += "y de".Length;
						}
					}
					// The value is taken only when the start lies before 'para costas'; commas are
					// removed from it.
					if (indexCostas < indexDePrincipal)
					{
						costas = tmpPtext.Substring(indexCostas, indexDePrincipal - indexCostas).Replace(",", "").Trim();

						if (costas.StartsWith("y"))
							costas = costas.Substring(1);
					}
				}
				else if (tmpPtext.IndexOf("de costas y gastos") != -1)
				{
					// 'de costas y gastos' is preceded by the amount: the start is after the last
					// 'de ' before the phrase, whose own 'de ' lies outside the searched range.
					int indexDePrincipal = tmpPtext.IndexOf("de costas y gastos");
					int indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf("de ");
					if (indexCostas != -1 && indexCostas < indexDePrincipal)
					{
						indexCostas += "de ".Length;

						// A ';' between that start and the phrase moves the start past it, so an
						// earlier clause is excluded.
						if (tmpPtext.IndexOf(";", indexCostas, indexDePrincipal - indexCostas) != -1)
							indexCostas = tmpPtext.IndexOf(";", indexCostas, indexDePrincipal - indexCostas) + 1;

						costas = tmpPtext.Substring(indexCostas, indexDePrincipal - indexCostas);

						// The value is cut right after 'EUROS' (any case). E.g. "un máximo de
						// 2.000 euros de costas y gastos" gives " 2.000 euros", trimmed on return.
						if(costas.ToUpper().Contains("EUROS"))
							costas = costas.Substring(0, costas.IndexOf("EUROS", StringComparison.CurrentCultureIgnoreCase) + "EUROS".Length);
					}
				}
				else if (tmpPtext.IndexOf("costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Generic 'costas y gastos': the window runs from the phrase to the first
					// 'euros' or 'pesetas' after it, whichever comes first and including the unit,
					// or to the end of text.
					int indexCostas = tmpPtext.IndexOf("costas y gastos", StringComparison.CurrentCultureIgnoreCase);
					int indexDePrincipal = tmpPtext.Length;
					int indexTmpFin = tmpPtext.IndexOf("euros", indexCostas);
					int indexTmpFin2 = tmpPtext.IndexOf("pesetas", indexCostas);
					if (indexTmpFin > 0 && (indexTmpFin2 == -1 || (indexTmpFin2 > 0 && indexTmpFin < indexTmpFin2)))
						indexDePrincipal = indexTmpFin + "euros".Length;
					else if (indexTmpFin2 > 0)
						indexDePrincipal = indexTmpFin2 + "pesetas".Length;

					// Within that window the amount follows 'importe de' and ends at the next ',
					// '; without 'importe de' nothing is returned.
					if (tmpPtext.IndexOf("importe de", indexCostas, indexDePrincipal - indexCostas, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indexCostas = tmpPtext.IndexOf("importe de", indexCostas, indexDePrincipal - indexCostas, StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
						int indexTmpFin3 = tmpPtext.IndexOf(", ", indexCostas, indexDePrincipal - indexCostas);
						if (indexTmpFin3 != -1 && indexTmpFin3 < indexDePrincipal)
							indexDePrincipal = indexTmpFin3;
						costas = tmpPtext.Substring(indexCostas, indexDePrincipal - indexCostas);
					}
				}
				else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)// Caso ND7
				{
					tmpPtext = tmpPtext.Replace("por\ncostas judiciales", "por costas judiciales");
					// When 'por costas judiciales' is directly followed by ';', the value is the
					// text from the previous ';' up to the phrase; otherwise it runs from the
					// phrase to the first 'euros' in the text.
					int indexCostas = tmpPtext.IndexOf("por costas judiciales");
					int indexDePrincipal = tmpPtext.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
					if (tmpPtext.IndexOf(";", indexCostas) != -1 && indexCostas + "por costas judiciales".Length == tmpPtext.IndexOf(";", indexCostas))
					{
						indexDePrincipal = tmpPtext.IndexOf("por costas judiciales", indexCostas);
						indexCostas = tmpPtext.Substring(0, indexDePrincipal).LastIndexOf(";");
					}
					// 'de ' and ';' are removed from the span, leaving the bare amount.
					costas = tmpPtext.Substring(indexCostas, indexDePrincipal - indexCostas);
					costas = costas.Replace("de ", "");
					costas = costas.Replace(";", "");
				}

				// Trimmed on return for every branch.
				return costas.Replace("\n", " ").Trim();
			}
			catch (Exception)
			{
				return "Error al obtener las Costas";
			}
		}

		/// <summary>
		/// Returns the creditor entity of a charge from an all-caps name after 'a favor de', from
		/// fixed keywords, or from a quoted name; long results are reduced to their leading
		/// all-caps words.
		/// </summary>
		private string ObtenerBancoCarga(string pText)
		{
			string banco = "";
			try
			{
                // Newlines become spaces so names broken across lines are matched as one.
                pText = pText.Replace("\n", " ");
				// Every 'para', also inside longer words, gets a space in front of it.
				pText = pText.Replace("para", " para");
				int indexInicio; int indexFin;
                // After 'a favor de', a run of capital letters, spaces, parentheses and periods,
                // up to a comma, period or 'para'. Without IgnoreCase, only all-caps names match.
                // E.g. "a favor de ENTIDAD EJEMPLO SA, ..." gives " ENTIDAD EJEMPLO SA".
                if (Regex.IsMatch(pText, "(?<=a favor de)([A-Z (S\\.A\\.)]+){2,9}(?=\\,|\\.|para)", RegexOptions.Singleline | RegexOptions.Compiled))
                {
					banco = Regex.Match(pText, "(?<=a favor de)([A-Z (S\\.A\\.)]+){2,9}(?=\\,|\\.|para)", RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Otherwise the name starts at the first fixed entity keyword found, tried in
					// a fixed order and case-insensitively, and runs to the next comma.
					indexInicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
					if (indexInicio == -1)
						indexInicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
					if (indexInicio == -1)
						indexInicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
					if (indexInicio == -1)
						indexInicio = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);
					indexFin = pText.IndexOf(",", indexInicio);
					if (indexFin != -1)
						banco = pText.Substring(indexInicio, indexFin - indexInicio);
                    // A comma-delimited name longer than LongitudMaximaDescripcionBanco is
                    // replaced by a fixed name when the text contains one of its listed spellings,
                    // or cut after the first ' SA'.
                    if (banco.Length > LongitudMaximaDescripcionBanco) // Si la lbel del banco es demasiado grande suponemos que no hay mas carcateres separados por coma, y cogermos el banco y cargas a la bez.						
					{
						indexFin = pText.IndexOf("\n", indexInicio);
						if (indexFin != -1)
							banco = pText.Substring(indexInicio, indexFin - indexInicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            banco = "BANCO BRIVETRO SA";
                        else if (banco.IndexOf(" SA") != -1)
							banco = banco.Substring(0, banco.IndexOf(" SA") + " SA".Length);
					}
				}
				else if (pText.Contains("BANKINTER"))
					banco = "BANKINTER SA";
				else if (pText.Contains("DEUTSCHE"))
					banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
				else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
				{
					// Some fixed names map to a constant string; this one is read from its start
					// to the next comma.
					indexInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
					indexFin = pText.IndexOf(",", indexInicio);
					banco = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
					banco = "INSTITUT CATALÀ DE FINANCES";
				else if (pText.Contains("AGENCIA"))
				{
					indexInicio = pText.IndexOf("AGENCIA");
					indexFin = pText.IndexOf(",", indexInicio);
					banco = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.Contains("a favor de la entidad"))
				{
					// 'a favor de la entidad' reads the name up to the next comma.
					indexInicio = pText.IndexOf("a favor de la entidad");
					indexInicio += "a favor de la entidad".Length;
					indexFin = pText.IndexOf(",", indexInicio);
					banco = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (pText.IndexOf("BANK") != -1)
				{
					// The name spans from after 'a favor de ' through the end of the first 'BANK'
					// (case-insensitive search).
					indexFin = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
					indexFin += "BANK".Length;
					indexInicio = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
					if (indexInicio != -1)
						indexInicio += "a favor de ".Length;
					banco = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if(Regex.IsMatch(pText, @"(?<=a favor de \"").*?(?=\"")", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
					// A name in double quotes after 'a favor de "' is taken without the quotes.
					banco = Regex.Match(pText, @"(?<=a favor de \"").*?(?=\"")", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }

				// Names of more than six words keep only the leading words written entirely in
				// capitals; the first word with a lowercase letter ends the name. E.g. "ENTIDAD DE
				// PRUEBA SA a favor de la misma y otros" gives " ENTIDAD DE PRUEBA SA".
				string[] arrPalabrasBanco = banco.Split(' ');
				if (arrPalabrasBanco.Length > 6)
				{
					banco = string.Empty;
					for (int i = 0; i < arrPalabrasBanco.Length; i++)
					{
						if (arrPalabrasBanco[i] == arrPalabrasBanco[i].ToUpper()) // Si todas las palabras son MAYUSCULAS asumimos que son nombres de bancos
							banco += " " + arrPalabrasBanco[i];
						else //En caso contrario, la opcion acaba de clavarse con,  'A favor de la Entidad'
						{
							break;
						}
					}
				}

				banco = banco.Replace("\n", " ");
				// A trailing ';' is removed before trimming.
				if (banco.EndsWith(";"))
					banco = banco.Remove(banco.LastIndexOf(";"));

				return banco.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Entidad";
			}
		}

		/// <summary>
		/// Returns the deed date of a charge, anchored on the word 'escritura' or on a FORMALIZADA
		/// line, with notary wording cut from the end.
		/// </summary>
		private string ObtenerFechaEscrituraCarga(string pText)
		{
			string fechaEscritura = "";
			try
			{
				int indexInicio;
				// The anchor is the last 'escritura', unless that one is 'escritura hasta', in
				// which case the first 'escritura' is used.
				indexInicio = pText.LastIndexOf("escritura");
				if (indexInicio == pText.LastIndexOf("escritura hasta"))
					indexInicio = pText.IndexOf("escritura");
				// Without 'escritura', the Catalan 'escriptura' or a '-
				// FORMALIZADA'/'-FORMALIZADA' line serves as the anchor.
				if (indexInicio == -1 && pText.IndexOf("escriptura") != -1)
					indexInicio = pText.IndexOf("escriptura");
				else if (indexInicio == -1 && pText.IndexOf("- FORMALIZADA") != -1) //Caso Alcobendas: Hipoteca 2ª , Jerez de la frontera ND1.xml (No tiene escritura explicita)
					indexInicio = pText.IndexOf("- FORMALIZADA");// Ajustamos para que ahora si la encuentre en el siguiente if
				else if (indexInicio == -1 && pText.IndexOf("-FORMALIZADA") != -1) // Caso Jerez de la frontera IF6
					indexInicio = pText.IndexOf("-FORMALIZADA");// Ajustamos para que ahora si la encuentre en el siguiente if
				if (indexInicio != -1)
				{
					// If 'día' (or otherwise 'dia') appears within 100 characters after the
					// anchor, the date follows it; otherwise the phrase branches below are tried.
					bool diaParaEscritura = true;
					int indexdia = -1;
					if (pText.IndexOf("día", indexInicio) != -1)
						indexdia = pText.IndexOf("día", indexInicio);
					else if (pText.IndexOf("dia", indexInicio) != -1)
						indexdia = pText.IndexOf("dia", indexInicio);
					if (indexdia == -1 || indexdia - indexInicio > 100)
						diaParaEscritura = false;
					else
						indexInicio = indexdia;

					if (diaParaEscritura)
					{						
						// Skips 'día ' (four characters). The date ends at the first period,
						// extended past a one-character last word, then pulled back to an earlier
						// comma or ' que'. E.g. "escritura otorgada el día 5 de marzo de 2001,
						// ante ..." gives "5 de marzo de 2001".
						indexInicio += "día ".Length;
						int indexFin = pText.IndexOf(".", indexInicio);
						string strTmp = pText.Substring(indexInicio, indexFin - indexInicio);
						if (strTmp.LastIndexOf(" ") != -1 &&
								strTmp.Substring(strTmp.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
						{
							if (pText.Length >= indexFin + 1)
								indexFin = pText.IndexOf(".", indexFin + 1);
						}
						// The ' que' rule is used only when the comma rule did not apply.
						if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexInicio) && pText.IndexOf(",", indexInicio) != -1))
							indexFin = pText.IndexOf(",", indexInicio);
						else if (indexFin == -1 || (indexFin > pText.IndexOf(" que", indexInicio) && pText.IndexOf(" que", indexInicio) != -1))
							indexFin = pText.IndexOf(" que", indexInicio);
						// An ' ante' before the end shortens the date further, so the notary
						// clause is not included.
						if (indexFin != -1 && pText.IndexOf(" ante", indexInicio) != -1 && pText.IndexOf(" ante", indexInicio) < indexFin)
							indexFin = pText.IndexOf(" ante", indexInicio);

						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
					}
					else if (pText.IndexOf("- FORMALIZADA") != -1) // Caso Alcobendas Hipoteca 2ª , Jerez de la frontera ND1.xml
					{
						// '- FORMALIZADA' without a nearby 'día': the date follows 'Con Fecha '
						// when the text says it results from the indicated entry, otherwise 'de
						// fecha ' or 'con la fecha '; it ends at a period or an earlier comma.
						indexInicio = pText.IndexOf("- FORMALIZADA");						
						if (pText.IndexOf(" resulta del indicado asiento y fecha.", indexInicio) != -1)
						{
							if (pText.IndexOf("Con Fecha ") != -1)
							{
								indexInicio = pText.IndexOf("Con Fecha ");
								indexInicio += "Con Fecha ".Length;
							}
						}
						else if (pText.IndexOf("de fecha ", indexInicio) != -1)
						{
							indexInicio = pText.IndexOf("de fecha ", indexInicio);
							indexInicio += "de fecha ".Length;
						}
						else if (pText.IndexOf("con la fecha ", indexInicio) != -1)
						{
							indexInicio = pText.IndexOf("con la fecha ", indexInicio);
							indexInicio += "con la fecha ".Length;
						}

						int indexFin = pText.IndexOf(".", indexInicio);
						if (indexFin > pText.IndexOf(",", indexInicio))
							indexFin = pText.IndexOf(",", indexInicio);
						string strTmp = pText.Substring(indexInicio, indexFin - indexInicio);
						if (strTmp.LastIndexOf(" ") != -1 &&
								strTmp.Substring(strTmp.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
						{
							if (pText.Length >= indexFin + 1)
								indexFin = pText.IndexOf(".", indexFin + 1);
						}
						
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Trim();

						// The value is kept only if it looks like a date: 'N de MES de N', three
						// words joined by de/del, or N/N/N; otherwise it becomes DatoNoHallado.
						if (!Regex.IsMatch(fechaEscritura, "[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\\d]") &&
							!Regex.IsMatch(fechaEscritura, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
							!Regex.IsMatch(fechaEscritura, "[0-9]+/[0-9]+/[\\d]"))
							fechaEscritura = UtilesProcesarNotas.DatoNoHallado;
						// A leading 'de ' within the first two characters is dropped.
						if (fechaEscritura.IndexOf("de ") != -1 && fechaEscritura.IndexOf("de ") < 2)
							fechaEscritura = fechaEscritura.Substring(2);
						// Anything from '- CONSTITUIDA' on belongs to the next detail line and is
						// cut.
						if (fechaEscritura.IndexOf("- CONSTITUIDA") != -1)
							fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("- CONSTITUIDA"));
					}
					else if (pText.IndexOf("-FORMALIZADA en escritura") != -1) // Caso Jerez de la frontera IF6
					{
						// '-FORMALIZADA en escritura': the date follows the next 'el día' and runs
						// to the end of that line.
						indexInicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
						indexInicio += "el día".Length;
						int indexFin = pText.IndexOf("\n", indexInicio);
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
					}
					else if (pText.IndexOf("escritura autorizada el") != -1) // Caso Jerez de la frontera IF5
					{
						// 'escritura autorizada el': the date runs to the next comma if it is
						// within 100 characters, else to 'por el notario', 'por la notaria' or a
						// period.
						indexInicio = pText.IndexOf("escritura autorizada el");
						indexInicio += "escritura autorizada el".Length;
						int indexFin = pText.IndexOf(",", indexInicio);
						if ((indexFin - indexInicio) > 100)
							indexFin = -1;
						if (indexFin == -1)
							indexFin = pText.IndexOf("por el notario", indexInicio, StringComparison.CurrentCultureIgnoreCase);
						if (indexFin == -1)
							indexFin = pText.IndexOf("por la notaria", indexInicio, StringComparison.CurrentCultureIgnoreCase);
						if (indexFin == -1)
							indexFin = pText.IndexOf(".", indexInicio);

						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
					}
					else if (pText.IndexOf("escritura autorizada por") != -1) // jerez derecho prueba
					{
						// 'escritura autorizada por': when 'fecha' follows within 100 characters,
						// the date runs to 'que ha motivado', else to whichever of 'ante el
						// Notario' or a comma lies before the next period, else to that period.
						// Otherwise the date follows ', el' within 100 characters up to the next
						// comma.
						indexInicio = pText.IndexOf("escritura autorizada por");
						if (pText.IndexOf("fecha", indexInicio) != -1 && pText.IndexOf("fecha", indexInicio) - indexInicio < 100)
						{
							indexInicio = pText.IndexOf("fecha", indexInicio);
							if (indexInicio != -1)
							{
								indexInicio += "fecha".Length; // fecha
								int indexFin = pText.IndexOf("que ha motivado", indexInicio);
								if (indexFin != -1)
									fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
								else if (pText.IndexOf(".", indexInicio) != -1)
								{
									if (pText.IndexOf("ante el Notario", indexInicio) != -1 && pText.IndexOf("ante el Notario", indexInicio) < pText.IndexOf(".", indexInicio))
									{
										indexFin = pText.IndexOf("ante el Notario", indexInicio);
										fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
									}
									else if (pText.IndexOf(",", indexInicio) != -1 && pText.IndexOf(",", indexInicio) < pText.IndexOf(".", indexInicio))
									{
										indexFin = pText.IndexOf(",", indexInicio);
										fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
									}
									else
										indexFin = pText.IndexOf(".", indexInicio);
									fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
								}
							}
						}
						else if (pText.IndexOf(", el", indexInicio) != -1 && pText.IndexOf(", el", indexInicio) - indexInicio < 100)
						{
							indexInicio = pText.IndexOf(", el", indexInicio);
							indexInicio += ", el".Length;
							int indexFin = pText.IndexOf(",", indexInicio);
							fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Replace("\n", " ").Trim();
						} // jerez de la frontera 3.xml
					}
					else if(Regex.IsMatch(pText, @"(?<=otorgada ante (D\.|Dña\.|Don|Doña).*?Notario .*? el )\d+/\d+/\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    {
						// 'otorgada ante <honorific> ... Notario ... el ' followed by a numeric
						// N/N/N date.
						fechaEscritura = Regex.Match(pText, @"(?<=otorgada ante (D\.|Dña\.|Don|Doña).*?Notario .*? el )\d+/\d+/\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					}
					else if(Regex.IsMatch(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    {
                        // 'escritura otorgada' followed anywhere later by 'de fecha' or ' el',
                        // then the text up to the next period.
                        fechaEscritura = Regex.Match(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    }
					else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1) // Caso Alcobendas: ND2.xml
					{
						// Both phrases have the same length, so adding the length of 'escritura
						// otorgada el' also skips 'escritura otorgada en'.
						indexInicio = pText.IndexOf("escritura otorgada el");
						if (indexInicio == -1)
							indexInicio = pText.IndexOf("escritura otorgada en");
						indexInicio += "escritura otorgada el".Length;
						if (pText.IndexOf("escritura otorgada en") != -1)
						{
							if (pText.IndexOf("el", indexInicio) != -1 && pText.IndexOf("el", indexInicio) > indexInicio && pText.IndexOf("el", indexInicio) < pText.IndexOf(", ante", indexInicio))
								indexInicio = pText.IndexOf("el", indexInicio) + "el".Length;
						}
						// The date ends at a comma, else 'por el notario', else a period. When 'de
						// fecha ' comes after that end, the start moves past it and the end
						// becomes the next comma; an 'ante ' inside the span then shortens it, and
						// periods are removed.
						int indexFin = pText.IndexOf(",", indexInicio);
						if (indexFin == -1)
							indexFin = pText.IndexOf("por el notario", indexInicio, StringComparison.CurrentCultureIgnoreCase);
						if (indexFin == -1)
							indexFin = pText.IndexOf(".", indexInicio);
						if (indexFin == -1 || (pText.IndexOf("de fecha ", indexInicio) != -1 && indexFin < pText.IndexOf("de fecha ", indexInicio)))
						{
							indexInicio = pText.IndexOf("de fecha ", indexInicio) + "de fecha ".Length;
							indexFin = pText.IndexOf(",", indexInicio);
						}
						if (indexFin == -1 || (pText.IndexOf("ante ", indexInicio, indexFin - indexInicio) != -1 && indexFin > pText.IndexOf("ante ", indexInicio, indexFin - indexInicio)))
							indexFin = pText.IndexOf("ante ", indexInicio, indexFin - indexInicio);
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
						fechaEscritura = fechaEscritura.Replace(".", "");
					}
					else if (pText.IndexOf(" escritura de") != -1) // Caso Alcobendas: ND2.xml
					{
						// ' escritura de' followed by the date up to the next comma.
						indexInicio = pText.IndexOf(" escritura de");
						indexInicio += " escritura de".Length;
						int indexFin = pText.IndexOf(",", indexInicio);
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
					}
					else if (pText.IndexOf(" en escritura") != -1) // Caso Alcobendas: ND2.xml
					{
						// ' en escritura', optionally followed by ' de fecha', then the date up to
						// the next comma.
						indexInicio = pText.IndexOf(" en escritura");
						indexInicio += " en escritura".Length;
						if (pText.IndexOf(" de fecha", indexInicio) != -1)
							indexInicio = pText.IndexOf(" de fecha", indexInicio) + " de fecha".Length;
						int indexFin = pText.IndexOf(",", indexInicio);
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
					}
					else if (pText.IndexOf("el ", indexInicio) != -1)
					{
						// Generic fallback: after the anchor, the text from 'el ' to the next
						// comma.
						indexInicio = pText.IndexOf("el ", indexInicio);
						indexInicio += "el ".Length;
						int indexFin = pText.IndexOf(",", indexInicio);
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					}
					else if (pText.IndexOf("fecha", indexInicio) != -1)
					{
						// Last generic fallback: the text after 'fecha' to the next comma.
						indexInicio = pText.IndexOf("fecha", indexInicio);
						indexInicio += "fecha".Length;
						int indexFin = pText.IndexOf(",", indexInicio);
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					}

					// Caso Alcobendas: ND2.xml
					else if (pText.IndexOf("\nFecha escritura :") != -1)
					{ 
						// Ajustamos posición en el string y miramos hasta el final de la línea
						indexInicio = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
						// '\nFecha escritura :' reads to the end of the line, then drops a
						// trailing period and any colons.
						int indexFin = pText.IndexOf("\n", indexInicio); 
						// Cogemos el string
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
						if (fechaEscritura.EndsWith("."))
							fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.LastIndexOf("."));
						fechaEscritura = fechaEscritura.Replace(":", "").Trim(); // Limpiamos mas datos basura

					}
					// Caso Alcobendas: ND1.xml - $ 00120650I
					else if (pText.IndexOf("Fecha escritura:") != -1)
					{
						// Ajustamos posición en el string y miramos hasta el final de la línea
						indexInicio = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length; 
						// 'Fecha escritura:' reads up to 'Participación:'.
						int indexFin = pText.IndexOf("Participación:", indexInicio);
						// Cogemos el string
						fechaEscritura = pText.Substring(indexInicio, indexFin - indexInicio);
					}
				}

				// Limpiar Basura
				if (fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
				// Trailing notary wording is cut: everything from 'ante el notario', 'por el
				// notario' or 'autorizada' (any case) onward.
				if (fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
				if (fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				if (fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

				return fechaEscritura.Replace("\n", " ").Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Escritura";
			}
		}

		/// <summary>
		/// Returns the registration date of a charge from labelled fields or from wording around
		/// 'inscripción'; all periods are removed and the value is not trimmed.
		/// </summary>
		private string ObtenerFechaInscripcionCarga(string pText)
		{
			string fechaInscripcion = "";
			try
			{
				int indexInicio; int indexFin;
				// 'Inscripción:' (any case): the date follows the next 'Fecha:' and runs to the
				// end of the line, else up to 'Población', else to the end.
				if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indexInicio = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);

					indexInicio = pText.IndexOf("Fecha:", indexInicio, StringComparison.CurrentCultureIgnoreCase);
					if (indexInicio != -1)
					{
						indexInicio += "Fecha:".Length;
						indexFin = pText.IndexOf("\n", indexInicio);
						if (indexFin != -1)
							fechaInscripcion = pText.Substring(indexInicio, indexFin - indexInicio);
						else if (pText.IndexOf("Población", indexInicio) != -1)
							fechaInscripcion = pText.Substring(indexInicio, pText.IndexOf("Población", indexInicio) - indexInicio);
						else
							fechaInscripcion = pText.Substring(indexInicio);
					}

				}
				else if (pText.IndexOf("\nInscripción") != -1)
				{
					// '\nInscripción' at a line start: the date follows 'de fecha' when the text
					// has it, otherwise the next 'de'.
					indexInicio = pText.IndexOf("\nInscripción");
					if (pText.IndexOf("\nInscripción") != -1)
					{
						if (pText.IndexOf("de fecha") != -1)
							indexInicio = pText.IndexOf("de fecha", indexInicio) + "de fecha".Length;
						else
							indexInicio = pText.IndexOf("de", indexInicio) + "de".Length;

					}
					indexFin = pText.IndexOf("\n", indexInicio);
					if (indexFin == -1 || (indexFin != -1 && pText.IndexOf(".", indexInicio) < indexFin))
						indexFin = pText.IndexOf(".", indexInicio);
					// The date ends at the end of the line or an earlier period, and arreglarFecha
					// builds the value from that span.
					fechaInscripcion = arreglarFecha(pText, indexInicio, indexFin);
					if (fechaInscripcion.EndsWith("."))
						fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.LastIndexOf("."));
				}
				else if (pText.IndexOf("- CONSTITUIDA") != -1)
				{
					// '- CONSTITUIDA' with 'con la fecha ' or 'con fecha ': the date runs to the
					// next period, extended past a one-character last word. E.g. "con fecha 15 de
					// mayo de 2001." gives "15 de mayo de 2001".
					indexInicio = pText.IndexOf("- CONSTITUIDA");
					if (pText.IndexOf("con la fecha ", indexInicio) != -1)
					{
						indexInicio = pText.IndexOf("con la fecha ", indexInicio);
						indexInicio += "con la fecha ".Length;
					}
					else if (pText.IndexOf("con fecha ", indexInicio) != -1)
					{
						indexInicio = pText.IndexOf("con fecha ", indexInicio);
						indexInicio += "con fecha ".Length;
					}
					indexFin = pText.IndexOf(".", indexInicio);
					string strTmp = pText.Substring(indexInicio, indexFin - indexInicio);
					if (strTmp.LastIndexOf(" ") != -1 &&
							strTmp.Substring(strTmp.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
					{
						if (pText.Length >= indexFin + 1)
							indexFin = pText.IndexOf(".", indexFin + 1);
					}
					fechaInscripcion = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					// A leading 'de ' within the first three characters is removed.
					if (fechaInscripcion.IndexOf("de ") != -1 && fechaInscripcion.IndexOf("de ") < 3)
						fechaInscripcion = fechaInscripcion.Substring(3);
				}
				else if (pText.IndexOf("Constituída") != -1)//Jerez de la frontera 3.xml
				{
					// 'Constituída' (accented, case-sensitive): the date follows 'de fecha ',
					// possibly split by a newline; both spellings have the same length, so one
					// skip fits both.
					indexInicio = pText.IndexOf("Constituída");
					if (pText.IndexOf("de fecha ", indexInicio) != -1 || pText.IndexOf("de\nfecha ", indexInicio) != -1)
					{
						if (pText.IndexOf("de fecha ", indexInicio) != -1)
							indexInicio = pText.IndexOf("de fecha ", indexInicio);
						else
							indexInicio = pText.IndexOf("de\nfecha ", indexInicio);
						indexInicio += "de fecha ".Length;
					}
						
					indexFin = pText.IndexOf(".", indexInicio);
					if (indexFin == -1 && pText.IndexOf("\n", indexInicio) != -1)
						indexFin = pText.IndexOf("\n", indexInicio);
					// A text ending in that word has no date after it, so DatoNoHallado is stored;
					// otherwise the span to the period or newline goes through arreglarFecha.
					if (pText.EndsWith("Constituída"))
						fechaInscripcion = UtilesProcesarNotas.DatoNoHallado;
					else
                        fechaInscripcion = arreglarFecha(pText, indexInicio, indexFin);

					// Anything from ' EL' on is cut from the value.
					if (fechaInscripcion.Contains(" EL"))
						fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.IndexOf(" EL"));
				}
				else
				{
					// Otherwise the anchor is the last 'inscripción' (any case), or the first
					// Catalan 'inscripció'. After it, these are tried in order: 'fecha', 'data', a
					// 'de fecha ' before the anchor, 'día' not starting 'día de hoy', 'practicada
					// el ', 'suscrita en ', and finally the last 'fecha' before the anchor.
					indexInicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
					if (indexInicio == -1)
						indexInicio = pText.IndexOf("inscripció");

					if (indexInicio != -1)
					{
						if (pText.IndexOf("fecha", indexInicio) != -1) // Caso Alcobendas
						{
							// Skips 'fecha ' including its space; the date ends at the earlier of
							// the next period and comma. E.g. "inscripción 2ª de fecha 10 de junio
							// de 1999, al folio 3" gives "10 de junio de 1999".
							indexInicio = pText.IndexOf("fecha", indexInicio);
							indexInicio += "fecha ".Length;
							indexFin = pText.IndexOf(".", indexInicio);
							if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexInicio) && pText.IndexOf(",", indexInicio) != -1))
								indexFin = pText.IndexOf(",", indexInicio);
							if (indexFin != -1)
							{
								string strTmp = pText.Substring(indexInicio, indexFin - indexInicio);
								strTmp = strTmp.Replace("\n", " ");
								if (strTmp.LastIndexOf(" ") != -1 &&
									strTmp.Substring(strTmp.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
								{
									if (pText.Length >= indexFin + 1)
									{
										if (pText.IndexOf("\n", indexFin) != -1) // SAlto de linea de dentro del asiento
											indexFin = pText.IndexOf("\n", indexFin);
										else if (pText.IndexOf(" Folio", indexFin) != -1)
											indexFin = pText.IndexOf(" Folio", indexFin);
										else
											indexFin = -1;
									}
									if (indexFin > pText.IndexOf(",", indexInicio) && pText.IndexOf(",", indexInicio) != -1)
										indexFin = pText.IndexOf(",", indexInicio);
								}
							}

							if (indexFin == -1)
								fechaInscripcion = pText.Substring(indexInicio);
							else
								fechaInscripcion = pText.Substring(indexInicio, indexFin - indexInicio);
							// Text from 'al folio', or from any 'al ', is cut, and periods are
							// removed.
							if (fechaInscripcion.IndexOf("al folio") != -1) // Caso Jerez de la Frontera IF3
													fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.IndexOf("al folio"));
							if (fechaInscripcion.IndexOf("al ") != -1) // Caso Jerez de la Frontera IF1 y . por donde separa.
								fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.IndexOf("al "));
							fechaInscripcion = fechaInscripcion.Replace(".", "");
						}
						else if (pText.IndexOf("data", indexInicio) != -1)
						{
							// Catalan 'data' follows the same rules, ending at a period, comma or
							// newline.
							indexInicio = pText.IndexOf("data", indexInicio);
							indexInicio += "data ".Length;
							indexFin = pText.IndexOf(".", indexInicio);
							if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexInicio) && pText.IndexOf(",", indexInicio) != -1))
								indexFin = pText.IndexOf(",", indexInicio);
							if (indexFin == -1)
								indexFin = pText.IndexOf("\n", indexInicio);

							if (indexFin == -1)
								fechaInscripcion = pText.Substring(indexInicio);
							else
								fechaInscripcion = pText.Substring(indexInicio, indexFin - indexInicio);
						}						
						else if (pText.IndexOf("de fecha ", 0, indexInicio) != -1) // jerez de la frontera 3.xml
						{
							// 'de fecha ' is searched only between the start of the text and the
							// anchor; the date ends at a comma or an earlier 'motivada por', else
							// at a period, and goes through arreglarFecha.
							indexInicio = pText.IndexOf("de fecha ", 0, indexInicio);
							indexInicio += "de fecha ".Length;
							indexFin = pText.IndexOf(",", indexInicio);
							if (pText.IndexOf("motivada por", indexInicio) != -1 && pText.IndexOf("motivada por", indexInicio) < indexFin)
								indexFin = pText.IndexOf("motivada por", indexInicio);
							if (indexFin == -1  && pText.IndexOf(".", indexInicio) != -1)
								indexFin = pText.IndexOf(".", indexInicio);

							fechaInscripcion = arreglarFecha(pText, indexInicio, indexFin).Trim();
						}
						else if (pText.IndexOf("día", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1 &&
							(pText.IndexOf("día de hoy", indexInicio) == -1 || pText.IndexOf("día de hoy", indexInicio) != pText.IndexOf("día", indexInicio, StringComparison.CurrentCultureIgnoreCase)))
						{
							// Skips four characters, the length of 'día '; the date ends at a
							// period, an earlier comma, or a newline.
							indexInicio = pText.IndexOf("día", indexInicio);
							indexInicio += "dia ".Length;
							indexFin = pText.IndexOf(".", indexInicio);
							if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexInicio) && pText.IndexOf(",", indexInicio) != -1))
								indexFin = pText.IndexOf(",", indexInicio);
							if (indexFin == -1)
								indexFin = pText.IndexOf("\n", indexInicio);

							if (indexFin == -1)
								fechaInscripcion = pText.Substring(indexInicio);
							else
								fechaInscripcion = pText.Substring(indexInicio, indexFin - indexInicio);
						}
						else if (pText.IndexOf("practicada el ", indexInicio) != -1)
						{
							// 'practicada el ' up to the next comma, or to ' en' when there is no
							// comma.
							indexInicio = pText.IndexOf("practicada el ", indexInicio);
							indexInicio += "practicada el ".Length;
							indexFin = pText.IndexOf(",", indexInicio);
							if (indexFin == -1 && pText.IndexOf(" en", indexInicio) != -1)
								indexFin = pText.IndexOf(" en", indexInicio);

							fechaInscripcion = pText.Substring(indexInicio, indexFin - indexInicio);
						}
						else if (pText.IndexOf("suscrita en ") != -1)
						{
							// 'suscrita en ': newlines are flattened and the date after ' el '
							// runs to the next period, passed through arreglarFecha.
							pText = pText.Replace("\n", " ");
							indexInicio = pText.IndexOf("suscrita en ");
							indexInicio += "suscrita en ".Length;
							if (pText.IndexOf(" el ", indexInicio) != -1)
								indexInicio = pText.IndexOf(" el ", indexInicio) + " el ".Length;
							indexFin = pText.IndexOf(".", indexInicio);

							fechaInscripcion = arreglarFecha(pText, indexInicio, indexFin);
						}
						else
						{
							if (pText.LastIndexOf("fecha") != -1)
							{
								// Last resort: the last 'fecha' in the text, used only when it
								// lies before the anchor, reading to the next comma or period.
								int indexFecha = pText.LastIndexOf("fecha");
								if (indexFecha < indexInicio)
								{
									indexFecha += "fecha".Length;
									indexFin = pText.IndexOf(",", indexFecha);
									if (indexFin == -1)
										indexFin = pText.IndexOf(".", indexFecha);
									string strTmp = pText.Substring(indexFecha, indexFin - indexFecha);
									if (strTmp.Substring(strTmp.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
									{
										if (pText.Length >= indexFin + 1)
											indexFin = pText.IndexOf("\n", indexFin);
									}
									fechaInscripcion = pText.Substring(indexFecha, indexFin - indexFecha);
									if (fechaInscripcion.EndsWith("."))
										fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.LastIndexOf("."));
								}
							}
						}
					}
				}

				// Every period is removed from the result, whatever branch produced it.
				fechaInscripcion = fechaInscripcion.Replace(".", "");

				// Unlike most extractors, the result is not trimmed.
				return fechaInscripcion.Replace("\n", " ");
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Inscripción";
			}
		}

		/// <summary>
		/// Returns the due date of a charge; due-date phrases are tried from the most specific to
		/// the most generic, and the first phrase present decides even if its extraction finds
		/// nothing.
		/// </summary>
		private string ObtenerFechaVencimientoCarga(string pText)
		{
			string fechaVencimiento = "";
			try
			{
				int indexInicio; int indexFin;
				if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// 'Vencimiento: El día' (any case) up to the next period.
					indexInicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "Vencimiento: El día".Length;
					indexFin = pText.IndexOf(".", indexInicio);

					fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
				}
				
				else if (pText.IndexOf("- VENCIMIENTO:") != -1) // Caso Jerez de la Frontera IF3
				{
					// '- VENCIMIENTO:' (case-sensitive) up to the next period, passed through
					// arreglarFecha.
					indexInicio = pText.IndexOf("- VENCIMIENTO:");
					indexInicio += "- VENCIMIENTO:".Length;
					indexFin = pText.IndexOf(".", indexInicio);

					fechaVencimiento = arreglarFecha(pText, indexInicio, indexFin).Trim();
				}
				else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Other 'Vencimiento:' fields run to the end of the line, cut earlier at a '-'
					// or at 'PLAZO:'.
					indexInicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "Vencimiento:".Length;
					indexFin = pText.IndexOf("\n", indexInicio);
					if (pText.IndexOf("-", indexInicio) != -1 && (indexFin == -1 || (indexFin != -1 && indexFin >  pText.IndexOf("-", indexInicio))))
						indexFin = pText.IndexOf("-", indexInicio);
					if (pText.IndexOf("PLAZO:", indexInicio) != -1 && indexFin > pText.IndexOf("PLAZO:", indexInicio))
						indexFin = pText.IndexOf("PLAZO:", indexInicio);
					fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
				}
				else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// 'vencimiento final el día' up to the next period.
					indexInicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "vencimiento final el día".Length;
					indexFin = pText.IndexOf(".", indexInicio);

					fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
				}
				else if (Regex.IsMatch(pText, @"(?<=fecha( |\n)de( |\n)vencimiento( |\n)(del|el)).*?(?=\, |\. )", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
					// 'fecha de vencimiento del/el' with spaces or newlines between words, up to
					// ', ' or '. '.
					fechaVencimiento = Regex.Match(pText, @"(?<=fecha( |\n)de( |\n)vencimiento( |\n)(del|el)).*?(?=\, |\. )", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
				else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)//  NOTA_Null2
				{
					// Handles the same phrase when the regex terminators are absent: the newline
					// variant is normalised, and the date ends at a comma or an earlier period,
					// extended past a one-character last word.
					if(pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
						pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
					indexInicio = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "fecha de vencimiento del".Length;
					indexFin = pText.IndexOf(",", indexInicio);
					if (indexFin == -1 || (pText.IndexOf(".", indexInicio) != -1 && pText.IndexOf(".", indexInicio) < indexFin))
                    {
						indexFin = pText.IndexOf(".", indexInicio);
						if(indexFin != -1)
						{
							string strTmp = pText.Substring(indexInicio, indexFin - indexInicio);
							if (strTmp.LastIndexOf(" ") != -1 &&
									strTmp.Substring(strTmp.LastIndexOf(" ")).Trim().Length < 2) // Ultima palabra de char length 1 o 2
							{
								if (pText.Length >= indexFin + 1)
									indexFin = pText.IndexOf(".", indexFin + 1);
							}
						}
                    }
					fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					fechaVencimiento = fechaVencimiento.Replace("\n", " ");
				}
				
				else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// 'vencimiento el' up to the next period, passed through arreglarFecha.
					indexInicio = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "vencimiento el".Length;
					indexFin = pText.IndexOf(".", indexInicio);

					fechaVencimiento = arreglarFecha(pText, indexInicio, indexFin).Trim();
				}
				else if (pText.IndexOf("PLAZO:") != -1)
				{
					// 'PLAZO:': a ' Hasta el' directly after it is skipped; then, if ' el ' occurs
					// before the next period, the start moves after it.
					indexInicio = pText.IndexOf("PLAZO:");
					indexInicio += "PLAZO:".Length;
					if (pText.IndexOf(" Hasta el", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && indexInicio == pText.IndexOf(" Hasta el", indexInicio, StringComparison.CurrentCultureIgnoreCase))
						indexInicio = pText.IndexOf(" Hasta el", indexInicio, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
					indexFin = pText.IndexOf(".", indexInicio);
					if (pText.IndexOf(" el ", indexInicio, StringComparison.CurrentCultureIgnoreCase) < indexFin) // caso Guadalajara IF16
						indexInicio = pText.IndexOf(" el ", indexInicio, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
					fechaVencimiento = arreglarFecha(pText, indexInicio, indexFin);
					// Any 'día ' left at the start of the value is removed.
					fechaVencimiento = fechaVencimiento.Trim().Replace("día ", ""); // Caso Guadalajara IF16, no tenia un "día" a para la sep.
				}
				else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// 'plazo de amortización' up to the comma, starting after 'hasta el día' when
					// that lies inside the span.
					indexInicio = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "plazo de amortización".Length;
					indexFin = pText.IndexOf(",", indexInicio);
					if(pText.IndexOf("hasta el día", indexInicio, indexFin - indexInicio) != -1)
						indexInicio = pText.IndexOf("hasta el día", indexInicio, indexFin - indexInicio) + "hasta el día".Length;
					fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
				}
				else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indexInicio = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
					indexInicio += "vencerá día".Length;
					indexFin = pText.IndexOf(".", indexInicio);
					fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
				}
				else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Any 'plazo' (any case): the date follows 'termina el' up to a comma;
					// otherwise 'hasta el día', 'finaliza el día' or 'exceder en ningún caso del
					// día' are tried.
					indexInicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
					indexInicio = pText.IndexOf("termina el", indexInicio);
					if (indexInicio != -1)
					{
						indexInicio += "termina el".Length;
						indexFin = pText.IndexOf(",", indexInicio);
						fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					}
					else if (pText.IndexOf("hasta el día") != -1) // Caso Guadalajara IF5
					{
						indexInicio = pText.IndexOf("hasta el día");
						indexInicio += "hasta el día".Length;
						indexFin = pText.IndexOf(".", indexInicio);
						int indexDeComa = pText.IndexOf(",", indexInicio);
						if(indexFin != -1 && (indexFin < indexDeComa || indexDeComa == -1 ))
							fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
						else
							fechaVencimiento = pText.Substring(indexInicio, indexDeComa - indexInicio).Trim();

						// The final value for 'hasta el día' comes from arreglarFecha over the
						// span up to the period.
						fechaVencimiento = arreglarFecha(pText, indexInicio, indexFin);
					}
					else if (pText.IndexOf("finaliza el día") != -1) // Caso Guadalajara IF5
					{
						indexInicio = pText.IndexOf("finaliza el día");
						indexInicio += "finaliza el día".Length;
						indexFin = pText.IndexOf(".", indexInicio);
						fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					}
					else if (pText.IndexOf("exceder en ningún caso del día") != -1) // Caso Guadalajara IF5
					{
						indexInicio = pText.IndexOf("exceder en ningún caso del día");
						indexInicio += "exceder en ningún caso del día".Length;
						indexFin = pText.IndexOf(",", indexInicio);
						fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					}
				}
				else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1) // Caso Guadalajara IF3
				{
					// Catalan 'en el termini de' up to the next comma.
					indexInicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
					indexInicio = pText.IndexOf("en el termini de", indexInicio);
					if (indexInicio != -1)
					{
						indexInicio += "en el termini de".Length;
						indexFin = pText.IndexOf(",", indexInicio);
						fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio).Trim();
					}
				}
				else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Generic 'vencimiento': if 'día' lies within 100 characters, the date is
					// after it up to the nearer of comma and period; otherwise from the next 'el '
					// to a comma.
					indexInicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
					int indexDia = pText.IndexOf("día", indexInicio);
					int indexDeComa = pText.IndexOf(",", indexInicio);
					int indexPunto = pText.IndexOf(".", indexInicio);
					if (indexDia != -1 && indexDia - indexInicio < 100)
					{
						indexInicio = indexDia + "día".Length;
						if (indexDeComa != -1 && indexDeComa < indexPunto)
							fechaVencimiento = pText.Substring(indexInicio, indexDeComa - indexInicio).Trim();
						else if (indexPunto != -1)
							fechaVencimiento = pText.Substring(indexInicio, indexPunto - indexInicio).Trim();
					}
					else
					{
						if (pText.IndexOf("el ", indexInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							indexInicio = pText.IndexOf("el ", indexInicio, StringComparison.CurrentCultureIgnoreCase);
							indexInicio += "el ".Length;
							indexFin = pText.IndexOf(",", indexInicio);
							if (indexFin != -1)
								fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio);
						}
					}
				}
				else if (Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))// NOTA_Null.xml
				{
					// 'hasta el día' with spaces or newlines between words, up to ';' or an
					// earlier period.
					Match mTmp = Regex.Match(pText, "hasta( |\n)el( |\n)día");
					indexInicio = pText.IndexOf(mTmp.Value);
					indexInicio += mTmp.Value.Length;
					indexFin = pText.IndexOf(";", indexInicio);
					if (indexFin == -1 || (pText.IndexOf(".", indexInicio) != -1 && pText.IndexOf(".", indexInicio) < indexFin))
						indexFin = pText.IndexOf(".",indexInicio);
					fechaVencimiento = pText.Substring(indexInicio, indexFin - indexInicio);
				}
				else if (Regex.IsMatch(pText, "(?<=DURACI(Ó|O)N( |\n)HASTA( |\n)(EL| )).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
					// 'DURACIÓN HASTA EL' (any case) up to a period or comma.
					fechaVencimiento = Regex.Match(pText, "(?<=DURACI(Ó|O)N( |\n)HASTA( |\n)(EL| )).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}

				// Limpiar
				if (fechaVencimiento == "vencimiento alnevexdo" || fechaVencimiento == "vencimiento del préstamo")
					fechaVencimiento = string.Empty;
				// Two fixed non-date phrases, and any value containing 'MENSUALES', are cleared to
				// empty.
				if (fechaVencimiento.Contains("MENSUALES"))
					fechaVencimiento = string.Empty;

				// Newlines become spaces; the value is not trimmed.
				return fechaVencimiento.Replace("\n", " ");
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Vencimiento";
			}
		}

		/// <summary>
		/// Returns the inscription or annotation number of a charge; the first form whose regex
		/// matches wins, and an empty string means none matched.
		/// </summary>
		private string ObtenerNumInscripcion(string pText)
		{
			try
			{
				string numInscripcion = "";
                // After 'inscripción ' the value is a number or one word character, so
                // "inscripción 3ª" gives "3" and "inscripción A" gives "A".
                if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n( |\n))(\\d+|\\w)", RegexOptions.IgnoreCase))
                {
					numInscripcion = Regex.Match(pText, "(?<=inscripci(ó|o)n( |\n))(\\d+|\\w)", RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\\d+|\\w)", RegexOptions.IgnoreCase))
                {
					// 'inscripción/anotación' does not match the first form because of the slash,
					// so it has its own pattern.
					numInscripcion = Regex.Match(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\\d+|\\w)", RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=anotaci(ó|o)n( |\n))(\\d+|\\w)", RegexOptions.IgnoreCase))
                {
					numInscripcion = Regex.Match(pText, "(?<=anotaci(ó|o)n( |\n))(\\d+|\\w)", RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n:( |\n))\\d+ª", RegexOptions.IgnoreCase))
                {
					// 'inscripción: 3ª' keeps the ordinal mark, giving "3ª".
					numInscripcion = Regex.Match(pText, "(?<=inscripci(ó|o)n:( |\n))\\d+ª", RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=INSC.( |))\\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                {
					// 'INSC.' then an optional space and a number with ª, followed by a space
					// before 'DE FECHA'; that trailing space stays in the value.
					numInscripcion = Regex.Match(pText, "(?<=INSC.( |))\\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=anotaci(o|ó)n letra )\\w(?= DE FECHA|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
					// Annotations identified by a letter: 'anotación letra X' followed by ' DE
					// FECHA' or a period.
					numInscripcion = Regex.Match(pText, "(?<=anotaci(o|ó)n letra )\\w(?= DE FECHA|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}
                else if (Regex.IsMatch(pText, "(?<=anotad(o|a) con la letra )\\w(?= DE FECHA|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
					numInscripcion = Regex.Match(pText, "(?<=anotad(o|a) con la letra )\\w(?= DE FECHA|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
				}

				// Not trimmed; only the last-but-two form can add whitespace.
				return numInscripcion;
			}
			catch (Exception)
			{
				return "Error al obtener el número de inscripción";
			}
		}

		#endregion

		#region Documentos Pendientes del Diario
		/// <summary>
		/// Returns the pending-documents section flattened to one line, a fixed sentence when the
		/// note says there are none, or DatoNoHallado.
		/// </summary>
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string dpd = "";

			try
			{
				// The section starts after 'DOCUMENTOS PENDIENTES' with 20 to 50 underscores and a
				// newline, and ends before 1 to 50 underscores and ' CARGAS'.
				if (Regex.IsMatch(pText, @"(?<=DOCUMENTOS PENDIENTES (_{20,50})\n).*?(?=_{1,50} CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
				{
					dpd = Regex.Match(pText, @"(?<=DOCUMENTOS PENDIENTES (_{20,50})\n).*?(?=_{1,50} CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
					dpd = dpd.Replace("\n", " ");
				}
				else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					// The case-sensitive statement of no pending documents is returned as a fixed
					// sentence.
					dpd = "NO hay documentos pendientes de despacho.";
				}

				// Both an absent section and an empty one become DatoNoHallado, which Procesar
				// stores directly.
				if (dpd.Length == 0)
					dpd = UtilesProcesarNotas.DatoNoHallado;

				return dpd.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener los asientos pendientes.";
			}
		}
		#endregion
	}
}
