/*
 * Turns the plain text of a Spanish land-registry "nota simple" into the structured fields of a
 * NotaSimple: pending journal entries, property data, ownership and charges. Procesar is the only
 * public entry point. It fills one NotaSimple in place through four extraction steps, and the
 * charge step reuses the notary names found by the ownership step as a last-resort match. Each
 * Obtener* helper finds a labelled fragment with IndexOf/Substring or a regular expression, trying
 * several wordings in a fixed priority order where the first wording present wins. Nearly all
 * helpers catch every exception and return a fixed Spanish error text as the field value, so one
 * malformed section does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
	/// <summary>
	/// Clase heredada de UtilesProcesarNotas para el Registro de la Propiedad de VILLARREAL 3
	/// </summary>
	public class IJVillarreal3 : UtilesProcesarNotas
	{

        /// <summary>
        /// Procesar es el método para extraer los datos de la nota simple
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota)
		{
			// The pending-entries summary depends only on the full text, so it can run first. It
			// stores the extracted text, a fixed sentence, SinAsientosPendientes or DatoNoHallado.
			pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
			// Builds a fresh DatosFinca from the full text and its DESCRIPCIÓN section; nothing
			// later in Procesar reads these fields.
			ExtraerDatosFinca(pNota);
			ExtraerTitularidades(pNota);
			// ExtraerTitularidades has to run before this call. It is the step that builds
			// Titularidad and fills Notario, which ObtenerNotarioCarga splits on " , " to
			// recognise a notary in a charge that carries no explicit notary label.
			ExtraerCargas(pNota, pNota.Titularidad.Notario);

			// The same instance that was passed in is returned, now filled in, so callers may use
			// either reference.
			return pNota;
		}

		/// <summary>
		/// Extraer las titularidades en la Nota Simple. 
		/// </summary>
		/// <param name="pNota">NotaSimple</param>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			// Everything below reads the text between the TITULARIDAD and CARGAS banners. When
			// neither banner layout is present the block is an empty string: the owner, date,
			// notary and title extractors then find nothing, and Folio, Tomo and Libro fall back
			// to the full text.
			string BloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

			// A new Titularidad replaces any earlier one, so running Procesar twice on the same
			// note does not mix old and new owner data.
			pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = BloqueTitularidades;
			pNota.Titularidad.Titulares = ObtenerTitulares(BloqueTitularidades);
			pNota.Titularidad.Fecha = ObtenerFecha(BloqueTitularidades);
			pNota.Titularidad.Notario = ObtenerNotario(BloqueTitularidades);
			pNota.Titularidad.Titulo = ObtenerTitulo(BloqueTitularidades);
			// Folio, Tomo and Libro are retried on the whole note when the ownership block gives
			// DatoNoHallado or an empty string. An error text such as "Error" is neither, so it is
			// kept without a retry.
			pNota.Titularidad.Folio = ObtenerFolio(BloqueTitularidades);
			if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
				pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
			pNota.Titularidad.Tomo = ObtenerTomo(BloqueTitularidades);
			if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
				pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
			pNota.Titularidad.Libro = ObtenerLibro(BloqueTitularidades);
			if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
				pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
		}


		/// <summary>
		/// Extraer los Datos de la Finca en la Nota Simple.
		/// </summary>
		/// <param name="pNota">NotaSimple.</param>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			string TextoNotaSimple = pNota.TextoCompleto;

			// A new DatosFinca replaces any previous one before its fields are filled one by one
			// below.
			pNota.DatosFinca = new DatosFinca();
			// The description is read first because the address, coefficient, IDUFIR and cadastral
			// reference are searched in it before the full text. Only an empty result triggers the
			// full-text retry, so a non-empty error string from the description pass is kept. When
			// the description banners are absent the description is empty, and each of those
			// fields comes straight from the full text.
			pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
			// Surface, registry number and section are always taken from the whole note, never
			// from the description alone.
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

		/// <summary>
		/// Extraer las Cargas en la Nota Simple
		/// </summary>
		/// <param name="pNota">Nota Simple.</param>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
			// Procesar las Cargas
			string BloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto)
				.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
			// The block is stored after the "Cargas de procedencia" and "Cargas propias" headings
			// are stripped, so the sentinel comparisons below see the same cleaned text.
			pNota.BloqueCompletoCargas = BloqueCargas;
			pNota.Cargas = new List<Cargas>();
			// DatoNoHallado or an empty block gives exactly one placeholder charge, so the report
			// shows the block was not found rather than showing no charges.
			if (BloqueCargas == DatoNoHallado || BloqueCargas.Length == 0)
			{
				pNota.Cargas.Add(new Cargas {
					Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado,
					Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado
				});
			}
			else
			{
				// A block equal to FincaLibreCargas (which ObtenerBloqueCargas returns for a
				// "Libre de cargas" line), or equal to NoHayCargasRegistradas in any letter case,
				// means the property has no charges. The list is then left empty instead of
				// holding the placeholder.
				if (BloqueCargas == FincaLibreCargas ||
					BloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
				{
					// no hay más cargas en la lista.
				}
				else
				{
					// Each string from SepararBloqueCargas becomes one Cargas. When splitting
					// throws, that method returns an empty list, so the note ends with no charges
					// and no placeholder.
					var listacargas = SepararBloqueCargas(BloqueCargas);
					foreach (var carga in listacargas)
					{
						// Every field is extracted independently from the same entry text, so a
						// failure in one extractor only puts that extractor's error text into its
						// own field. Descripcion keeps the whole entry with its line breaks turned
						// into spaces.
						pNota.Cargas.Add(new Cargas {
							Hipoteca = CargaEsHipoteca(carga),
							Titulo = ObtenerTituloCarga(carga),
							Notario = ObtenerNotarioCarga(carga, pNotarioTitular),
							Entidad = ObtenerBancoCarga(carga),
							FechaEscritura = ObtenerFechaEscrituraCarga(carga),
							FechaInscripcion = ObtenerFechaInscripcionCarga(carga),
							FechaVencimiento = ObtenerFechaVencimientoCarga(carga),
							Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
							Capital = ObtenerCapitalCarga(carga),
							Costas = ObtenerCostasCarga(carga),
							NumeroInscripcion = ObtenerNumInscripcion(carga)
						});
					}
				}
			}
		}

		/// <summary>
		/// Extraer Asientos Pendientes de despacho
		/// </summary>
		/// <param name="pNota"></param>
		/// <returns></returns>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			// Delegates unchanged to ObtenerBloqueAsientosPendientesDiario, which recognises two
			// fixed sentences and one header followed by a dash rule.
			return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}

		/// <summary>
		/// Obtener el Número de Finca del bloque de Datos registrales.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerNumeroFinca(string pText)
		{
			// Tries six label wordings in order: "Finca Nº ", "Nº:", "Número de Finca Registral:",
			// "Finca:", "Finca :" and "Datos Registrales Finca número". Only the first one present
			// is read, and when none occurs the result is an empty string. Any end index that
			// comes back as -1 makes Substring throw, and the catch then returns the error
			// sentence as the property number.
			string nFinca = "";
			int index1, index2;
			try
			{
				if (pText.IndexOf("Finca Nº ") != -1)
				{
					index1 = pText.IndexOf("Finca Nº ");
					index1 += "Finca Nº ".Length;
					// The number ends at the next space, so "Finca Nº 4521 de ..." gives "4521".
					// Without a following space the call throws and the error text is returned.
					index2 = pText.IndexOf(" ", index1);
					nFinca = pText.Substring(index1, index2 - index1).Trim();
				}
				else if (pText.IndexOf("Nº:") != -1)
				{
					index1 = pText.IndexOf("Nº:");
					index1 += "Nº:".Length;
					// After "Nº:" the whole rest of the line is taken first and only shortened by
					// the length rules below.
					index2 = pText.IndexOf("\n", index1);
					nFinca = pText.Substring(index1, index2 - index1).Trim();
					// A value longer than six characters that does not end in "BIS" is cut at the
					// first of these markers, checked in this order: a period, "IDUFIR", "de la
					// sección". For example "Nº: 4521 IDUFIR 1234" becomes "4521 " and then "4521"
					// after the final trim.
					if (nFinca.Length > 6 && !nFinca.EndsWith("BIS"))
					{
						if (nFinca.IndexOf(".") != -1)
							nFinca = nFinca.Substring(0, nFinca.IndexOf("."));
						else if (nFinca.IndexOf("IDUFIR") != -1)
							nFinca = nFinca.Substring(0, nFinca.IndexOf("IDUFIR"));
						else if (nFinca.IndexOf("de la sección") != -1)
							nFinca = nFinca.Substring(0, nFinca.IndexOf("de la sección"));
						else if (nFinca.IndexOf("\n") != -1)
							nFinca = nFinca.Substring(0, nFinca.IndexOf("\n"));
					}

					// If the value is still longer than LongitudMaximaNumFinca, only its first
					// space-separated word is kept; a value with no space is left whole.
					if (nFinca.Length > LongitudMaximaNumFinca)
					{
						index2 = nFinca.IndexOf(" ");
						if (index2 != -1)
							nFinca = nFinca.Substring(0, index2);
					}
				}
				else if (pText.IndexOf("Número de Finca Registral:") != -1)
				{
					index1 = pText.IndexOf("Número de Finca Registral:");
					index1 += "Número de Finca Registral:".Length;
					// Takes the text between the label and the next " de" without trimming; the
					// final TrimEnd/TrimStart removes the surrounding spaces.
					index2 = pText.IndexOf(" de", index1);
					nFinca = pText.Substring(index1, index2 - index1);
				}
				else
				{
					// The "Finca:" form accepts the next word only when it parses as a long
					// integer, and otherwise uses the rest of the line. "Finca: 4521 de X" gives
					// "4521", while "Finca: 4521/B\nTomo 12" fails the parse and gives "4521/B".
					// If no line break follows a failed parse, index2 stays 0 and the number stays
					// empty.
					if (pText.IndexOf("Finca:") != -1)
					{
						index1 = pText.IndexOf("Finca: ");
						index1 += "Finca: ".Length;
						index2 = pText.IndexOf(" ", index1);
						long resultado;
						if (!long.TryParse(pText.Substring(index1, index2 - index1), out resultado))
						{
							index2 = 0;
							if (pText.IndexOf("\n", index1) != -1)
							{
								index2 = pText.IndexOf("\n", index1);
							}
						}
						if (index2 != 0)
							nFinca = pText.Substring(index1, index2 - index1);
					}
					else if (pText.IndexOf("Finca :") != -1)
					{
						index1 = pText.IndexOf("Finca :");
						index1 += "Finca :".Length;
						// The "Finca :" form reads to the end of the line, stopping earlier at "
						// de" when that occurs on the same line. With no line break the Substring
						// throws and the error text is returned.
						index2 = pText.IndexOf("\n", index1);
						if (index2 != -1 && pText.IndexOf(" de", index1, index2 - index1) != -1)
							index2 = pText.IndexOf(" de", index1, index2 - index1);

						nFinca = pText.Substring(index1, index2 - index1);
					}
					else if (pText.IndexOf("Datos Registrales Finca número") != -1)
					{
						// Reads from the phrase to the next "Tomo". When no "Tomo" follows, the
						// negative length makes Substring throw and the error text is returned.
						index1 = pText.IndexOf("Datos Registrales Finca número");
						index1 += "Datos Registrales Finca número".Length;
						index2 = pText.IndexOf("Tomo", index1);
						if (index2 != 0)
							nFinca = pText.Substring(index1, index2 - index1);
					}
				}
				return nFinca.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// The error sentence is returned as an ordinary value and is stored in
				// DatosFinca.NFinca.
				return "Error al obtener el Numero de Finca";
			}
		}

		/// <summary>
		/// Obtener la Descripción de la Finca en la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerDireccionFinca(string pText)
		{
			// Picks the first matching cue in a long priority chain. "Vía Pública: " and
			// "Lindante:" come first, then "sector", "Localización:" with "Ref.Catastral:", "-
			// Vivienda identificada como", "Vivienda situada ", "Situada en ", "señalada con ",
			// "URBANA:" with a horizontal-property number, "planta", "calle", "Vía Pública:",
			// "carrer", "acceso por el ", "carretera" and "Local". Most cues are matched in any
			// letter case. ExtraerDatosFinca calls this on the description first and on the full
			// note when that yields an empty string.
			string dFinca = "";
			int index1, index2;
			try
			{
				if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The start skips "Vía Pública:" without its trailing space, so the value
					// begins with a space that Trim removes. The end is the line break. When the
					// fragment has none, it stops at "Referencia Catastral:", or at "Situación:"
					// if that comes earlier.
					index1 = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
					index1 += "Vía Pública:".Length;
					index2 = pText.IndexOf("\n", index1);
					if (index2 == -1 && pText.IndexOf("Referencia Catastral:", index1) != -1)
					{
						index2 = pText.IndexOf("Referencia Catastral:", index1);
						if (pText.IndexOf("Situación:", index1) != -1 &&
							index2 > pText.IndexOf("Situación:", index1))
							index2 = pText.IndexOf("Situación:", index1);
					}
					dFinca = pText.Substring(index1, index2 - index1).Trim();
				}
				else if (pText.IndexOf("Lindante:") != -1)
				{
					// "Lindante:" gives the text up to the next period.
					index1 = pText.IndexOf("Lindante:");
					index1 += "Lindante:".Length;
					index2 = pText.IndexOf(".", index1);
					dFinca = pText.Substring(index1, index2 - index1).Trim();
				}
				else
				{
					if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// The "sector" rule keeps two candidate ends measured from "sector": the
						// first comma and the first period. The start then moves to a following
						// "calle" or "Avenida", and the comma end is pushed past house numbers:
						// after " números ... y" to the next comma, or after " número" to the
						// comma after the number. The period wins when it comes first. For "sector
						// Sur, calle Mayor, número 4, planta" the result is "calle Mayor, número
						// 4".
						index1 = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
						index2 = pText.IndexOf(",", index1);
						int index3 = pText.IndexOf(".", index1); //control de detener entre el sector y calle
						if (pText.IndexOf("calle", index1, StringComparison.CurrentCultureIgnoreCase) != -1)
							index1 = pText.IndexOf("calle", index1, StringComparison.CurrentCultureIgnoreCase);
						else if (pText.IndexOf("Avenida", index1, StringComparison.CurrentCultureIgnoreCase) != -1)
							index1 = pText.IndexOf("Avenida", index1, StringComparison.CurrentCultureIgnoreCase);
						if(pText.IndexOf(" números", index1) != -1)
						{
							if(pText.IndexOf(" y ", pText.IndexOf(" números", index1) + " números".Length) != -1)
							{
								index2 = pText.IndexOf("y", pText.IndexOf(" números", index1) + " números".Length);
								if (pText.IndexOf(",", index2) != -1)
									index2 = pText.IndexOf(",", index2);
							}
						}
						else if (pText.IndexOf(" número", index1) != -1)
							index2 = pText.IndexOf(",", pText.IndexOf(" número", index1) + " número".Length);
						if (index3 < index2 && index3 != -1) //control de detener entre el sector y calle
							dFinca = pText.Substring(index1, index3 - index1);
						else if (index2 != -1)
							dFinca = pText.Substring(index1, index2 - index1);
						// Everything from "SUPERFICIE" on is dropped, then line breaks inside the
						// fragment become spaces.
						if (dFinca.IndexOf("SUPERFICIE") != -1)
							dFinca = dFinca.Substring(0, dFinca.IndexOf("SUPERFICIE"));
						dFinca = dFinca.Replace("\r\n", " ");
					}
					else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
							 pText.IndexOf("Ref.Catastral:") != -1)
					{
						// Reads between "Localización:" and "Ref.Catastral:", or stops at
						// "NºOrden:" when that label comes first.
						index1 = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
						index1 += "Localización:".Length;
						index2 = pText.IndexOf("Ref.Catastral:", index1);
						if (pText.IndexOf("NºOrden:") != -1 &&
							index2 > pText.IndexOf("NºOrden:", index1))
							index2 = pText.IndexOf("NºOrden:", index1);

						dFinca = pText.Substring(index1, index2 - index1);
					}
					else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase)
						!= -1)
					{
						// Only the text between "identificada como" and the next ".-" is used;
						// without ".-" the address stays empty.
						index1 = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
						index1 += "identificada como".Length;
						index2 = pText.IndexOf(".-", index1);
						if (index2 != -1)
							dFinca = pText.Substring(index1, index2 - index1);
					}
					else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
						(pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
						 (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
						  && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
						  pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
					{
						// Taken only when "planta" is absent or first appears after "Vivienda
						// situada ", so a floor mentioned earlier sends the text on to the later
						// rules. The end is ".-", else the first period, and "Tiene una superficie
						// " cuts it earlier when it comes before that end.
						index1 = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
						index1 += "Vivienda situada ".Length;
						index2 = pText.IndexOf(".-", index1);
						if (index2 == -1 && pText.IndexOf(".", index1) != -1)
							index2 = pText.IndexOf(".", index1);
						if (index2 != -1 && pText.IndexOf("Tiene una superficie ", index1) != -1 &&
							index2 > pText.IndexOf("Tiene una superficie ", index1))
							index2 = pText.IndexOf("Tiene una superficie ", index1);
						dFinca = pText.Substring(index1, index2 - index1);
					}
					else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
							 pText.IndexOf("situada en la planta") == -1)
					{
						// "Situada en " is skipped when the note contains lowercase "situada en la
						// planta". The first period ends the address unless it is the period of an
						// "AV." abbreviation. In that case the end moves to " una superficie",
						// which also wins when it comes before the period. The start jumps to a
						// later "Avenida" if one follows. "Situada en calle Mayor, 5 y 7, con una
						// superficie" becomes "calle Mayor, 5 7" once " y", " con" and the
						// trailing comma are removed.
						index1 = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
						index1 += "Situada en ".Length;
						index2 = pText.IndexOf(".", index1);
						//control, que el punto no sea justo despues de AV.|AVD. 
						if (pText.IndexOf("AV.", index1) != -1 && pText.IndexOf("AV.", index1) + "AV".Length == index2)
							index2 = -1;
						if (index2 == -1 || (index2 != -1 && pText.IndexOf(" una superficie", index1) != -1 &&
											 index2 > pText.IndexOf(" una superficie", index1)))
							index2 = pText.IndexOf(" una superficie", index1);
						if (pText.IndexOf("Avenida", index1, StringComparison.CurrentCultureIgnoreCase) != -1)
							index1 = pText.IndexOf("Avenida", index1, StringComparison.CurrentCultureIgnoreCase);
						dFinca = pText.Substring(index1, index2 - index1).Replace("\r\n", " ");
						dFinca = dFinca.Replace(" y", "");
						dFinca = dFinca.Replace(" con", "");
						if (dFinca.EndsWith(","))
							dFinca = dFinca.Remove(dFinca.LastIndexOf(","));
					}
					else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
							 pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase)
							 == -1
							 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
								 (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
								  && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
								  pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
					{
						// Rejected when the phrase belongs to a parking-space description or when
						// "planta" appears before it. Because ".-" starts with a period, the
						// address runs to the first period after the phrase; with no period it
						// stays empty.
						index1 = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
						index1 += "señalada con ".Length;
						index2 = pText.IndexOf(".-", index1);
						if (index2 == -1 || (index2 != -1 && pText.IndexOf(".", index1) != -1 && pText.IndexOf(".", index1) < index2))
							index2 = pText.IndexOf(".", index1);
						if (index2 != -1)
							dFinca = pText.Substring(index1, index2 - index1);
					}
					else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
							 pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != 
                             -1)
					{
						// When a period closes the "URBANA:" heading on its own line, or the text
						// has no line break at all, the start moves past that period; the end is
						// the "Número de Propiedad Horizontal:" label. "URBANA: Número 3. Vivienda
						// en calle Mayor\nNúmero de Propiedad Horizontal: 3" yields "Vivienda en
						// calle Mayor" once line breaks are flattened and trimmed.
						index1 = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        if ((pText.IndexOf(".", index1) != -1 && pText.IndexOf(".", index1) < 
                             pText.IndexOf("\n", index1)) || pText.IndexOf("\n", index1) == -1)
							index1 = pText.IndexOf(".", index1) + 1;
						index2 = pText.IndexOf("Número de Propiedad Horizontal:", index1, 
                                               StringComparison.CurrentCultureIgnoreCase);
						dFinca = pText.Substring(index1, index2 - index1);
					}
					else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// The "planta" rule looks for a street keyword across the whole text, by
						// priority. "calle" is used unless a "carretera" comes first, then
						// "carretera" unless a "polígono" comes first, then "polígono", "avinguda"
						// (only after "planta"), "avenida", "RONDA" and "PLAZA". index4 holds the
						// keyword position, index2 the comma end and index3 the period end.
						index1 = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
						index2 = -1;
						int index3 = -1; //punto si calle está despues del primer punto.
						int index4 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
						if (index4 != -1 && (index4 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)
							|| pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
						{
							index2 = pText.IndexOf(",", index4);
							index3 = pText.IndexOf(".", index4);
							//control de números despues de calle.
							if (pText.IndexOf(", números", index4) != -1 && index2 == pText.IndexOf(", números", index4))
							{
								if (pText.IndexOf(" y ", pText.IndexOf(", números", index4) + ", números".Length) != -1)
								{
									index2 = pText.IndexOf("y", pText.IndexOf(", números", index4) + ", números".Length);
									if (pText.IndexOf(",", index2) != -1)
										index2 = pText.IndexOf(",", index2);
								}
							}
							if (pText.IndexOf(", número", index4) != -1 && index2 == pText.IndexOf(", número", index4))
								index2 = pText.IndexOf(",", pText.IndexOf(", número", index4) + ", número".Length);
						}
						else
						{
							index4 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
							if (index4 != -1 && (index4 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)
								|| pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
							{
								index2 = pText.IndexOf(",", index4);
								index3 = pText.IndexOf(".", index4);
							}
							else
							{
								index4 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
								if (index4 != -1)
								{
									index2 = pText.IndexOf(",", index4);
									index3 = pText.IndexOf(".", index4);
								}
								else
								{
									index4 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
									if (index4 > index1 && index4 != -1)
									{
										index2 = pText.IndexOf(",", index4);
										index3 = pText.IndexOf(".", index4);
									}
									else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										index4 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
										if (index4 != -1)
										{
											index2 = pText.IndexOf(",", index4);
											index3 = pText.IndexOf(".", index4);
											//control de números despues de calle.
											if (pText.IndexOf(", número", index4) != -1 && index2 == pText.IndexOf(", número", index4))
												index2 = pText.IndexOf(",", pText.IndexOf(", número", index4) + ", número".Length);
										}
									}
									else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										index4 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
										// For "RONDA" the end is the next "Planta". When a
										// "Puerta" follows that "Planta", the end moves to the
										// line break after "Puerta". Without any "Planta", the end
										// is the line break after "RONDA".
										index2 = pText.IndexOf("Planta", index4, StringComparison.CurrentCultureIgnoreCase);
										if (index2 != -1)
										{
											if (pText.IndexOf("Puerta", index4, StringComparison.CurrentCultureIgnoreCase) != -1
												&& index2 != -1 && pText.IndexOf("Puerta", index4, StringComparison.CurrentCultureIgnoreCase) > index2)
											{
												index2 = pText.IndexOf("Puerta", index4, StringComparison.CurrentCultureIgnoreCase);
												if (pText.IndexOf("\n", index2) != -1)
													index2 = pText.IndexOf("\n", index2);
											}
										}
										else
											index2 = pText.IndexOf("\n", index4, StringComparison.CurrentCultureIgnoreCase);
									}
									else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										index4 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
										if (index4 != -1)
											index2 = pText.IndexOf(".", index4, StringComparison.CurrentCultureIgnoreCase);
									}
								}
							}
						}
						// With no keyword, the fragment runs from "planta" to the next period. A
						// keyword before "planta" becomes the start, while a keyword after it
						// leaves the start at "planta": "planta segunda, calle Mayor, 5." gives
						// "planta segunda, calle Mayor". When neither end was found the result is
						// DatoNoHallado.
						if (index4 == -1)
							index2 = pText.IndexOf(".", index1);
						else if (index4 < index1)
							index1 = index4;
						if (index3 < index2 && index3 != -1)
							dFinca = pText.Substring(index1, index3 - index1).Replace("\r\n", " ");
						else if (index2 != -1)
							dFinca = pText.Substring(index1, index2 - index1).Replace("\r\n", " ");
						else
							dFinca = DatoNoHallado;
					}
					else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// Reads from "calle" to the first period, or to the first comma when that
						// comes sooner. With no period, the end is the word after "número ". The
						// comma of ", número" is stepped over so the house number stays in, but
						// that ", número" is searched in the whole text, not from "calle". A line
						// break inside the chosen fragment cuts it short.
						index1 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
						index2 = pText.IndexOf(".", index1);
						int index3 = pText.IndexOf(",", index1);//calle abreviada como c/ y más de una calle
						if (index2 == -1 && pText.IndexOf("número ", index1) != -1)
						{
							index2 = pText.IndexOf("número ", index1);
							if (pText.IndexOf(" ", index2 + "número ".Length) != -1)
								index2 = pText.IndexOf(" ", index2 + "número ".Length);
						}
						//control de números despues de calle.
						if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == index3)
							index3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
						if (index3 < index2 && index3 != -1)
							dFinca = pText.Substring(index1, index3 - index1).Replace("\r\n", " ");
						else
						{
							if (pText.Substring(index1, index2 - index1).Contains("\n"))
								index2 = pText.IndexOf("\n", index1);
							dFinca = pText.Substring(index1, index2 - index1);
							if (pText.IndexOf("domicilio profesional") != -1 &&
								pText.IndexOf("CARGAS DE LA FINCA") != -1 && 
								pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
							{
                                //control de dirección de domicilio del titular en las cargas.
								dFinca = "";
							}
						}
					}
					else if (pText.IndexOf("Vía Pública:") != -1)
					{
						// Catches "Vía Pública:" written without the trailing space that the first
						// rule needs, reading to the line end.
						index1 = pText.IndexOf("Vía Pública:");
						index1 += "Vía Pública:".Length;
						index2 = pText.IndexOf("\n", index1);
						dFinca = pText.Substring(index1, index2 - index1).Trim();
					}
					else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// "carrer" runs to the first comma, or to the line break if that is
						// closer.
						index1 = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
						index2 = pText.IndexOf(",", index1);
						if (pText.Substring(index1, index2 - index1).Contains("\n"))
							index2 = pText.IndexOf("\n", index1);
						dFinca = pText.Substring(index1, index2 - index1).Trim();
					}
					else if (pText.IndexOf("acceso por el ") != -1)
					{
						index1 = pText.IndexOf("acceso por el ");
						index1 += "acesso por el ".Length;
						index2 = pText.IndexOf(",", index1);
						dFinca = pText.Substring(index1, index2 - index1).Replace("\r\n", " ");
					}
					else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// "Carretera" and "Local" end at the period when it comes before the
						// comma, otherwise at the comma. With no comma after the word, the
						// Substring throws and the error text is returned.
						index1 = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
						index2 = pText.IndexOf(".", index1);
						int index3 = pText.IndexOf(",", index1);
						if (index2 != -1 && index2 < index3)
							dFinca = pText.Substring(index1, index2 - index1).Replace("\r\n", " ");
						else
							dFinca = pText.Substring(index1, index3 - index1).Replace("\r\n", " ");
					}
					else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						index1 = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
						index2 = pText.IndexOf(".", index1);
						int index3 = pText.IndexOf(",", index1);
						if (index2 != -1 && index2 < index3)
							dFinca = pText.Substring(index1, index2 - index1).Replace("\r\n", " ");
						else
							dFinca = pText.Substring(index1, index3 - index1).Replace("\r\n", " ");
					}
				}

				// "\nSUPERFICIE" is checked while line breaks still exist, because after
				// flattening the pattern can no longer match. "\r\n" is replaced before single
				// "\n" and "\r", so a CR-LF pair becomes one space, not two.
				if (dFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					index2 = dFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
					if (index2 != -1)
						dFinca = dFinca.Substring(0, index2);
				}
				dFinca = dFinca.Replace("\r\n", " ");
				dFinca = dFinca.Replace("\n", " ");
                dFinca = dFinca.Replace("\r", " ");
                return dFinca.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Dirección de la Finca";
			}
		}

		/// <summary>
		/// Obtener la Superficie de la Finca. 
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerSuperficieConstruida(string pText)
		{
			// Starts from an empty result, which is returned when no wording below matches.
			string sFinca = "";
			int index1, index2;
			try
			{
				// The whole note is flattened to one line first, so wordings broken across lines
				// still match. Of the labelled forms, the first present wins. "superficie
				// construida de" and the generic "superficie " fallback return DatoMultiple when
				// the phrase occurs more than once, since several areas are stated.
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					index1 = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
					// Only a single occurrence is read, from after the phrase through "cuadrados".
					// "una superficie construida de noventa metros cuadrados, útil ..." gives
					// "noventa metros cuadrados".
					if(index1 == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
					{
						index1 += "superficie construida de".Length;
						index2 = pText.IndexOf("cuadrados", index1, StringComparison.CurrentCultureIgnoreCase);
						index2 += "cuadrados".Length;
						sFinca = pText.Substring(index1, index2 - index1);
					}else
						sFinca = DatoMultiple;
				}
				else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The accented "superfície " ends after "cuadrados" or, failing that, after
					// "quadrats"; the unit word is kept in the value.
					index1 = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
					index1 += "superfície ".Length;
					index2 = pText.IndexOf("cuadrados", index1, StringComparison.CurrentCultureIgnoreCase);
					if (index2 == -1)
					{
						index2 = pText.IndexOf("quadrats", index1, StringComparison.CurrentCultureIgnoreCase);
						index2 += "quadrats".Length;
					}
					else
						index2 += "cuadrados".Length;
					sFinca = pText.Substring(index1, index2 - index1);
				}
				else if (pText.IndexOf("Superficies: Construida:") != -1)
				{
					// "Superficies: Construida:" keeps only the text before "cuadrados", so
					// "metros" stays but the final unit word is dropped; "Construída:" below does
					// the same.
					index1 = pText.IndexOf("Superficies: Construida:");
					index1 += "Superficies: Construida:".Length;
					index2 = pText.IndexOf("cuadrados", index1);
					sFinca = pText.Substring(index1, index2 - index1).Trim();
				}
				else if (pText.IndexOf("Construída:") != -1)
				{
					index1 = pText.IndexOf("Construída:");
					index1 += "Construída:".Length;
					index2 = pText.IndexOf("cuadrados", index1);
					sFinca = pText.Substring(index1, index2 - index1).Trim();
				}
				else if (pText.IndexOf("EXTENSION:") != -1 &&
						 pText.IndexOf(" de superficie útil") != -1)
				{
					// Reads between "EXTENSION:" and " de superficie útil", only when the latter
					// follows the label.
					index1 = pText.IndexOf("EXTENSION:");
					index1 += "EXTENSION:".Length;
					index2 = pText.IndexOf(" de superficie útil");
					if (index2 > index1)
						sFinca = pText.Substring(index1, index2 - index1);
				}
				else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The end "m²" is searched from the start of the note, not from the label.
					// "cuadrados" after the label is used only when no "m²" exists, and the value
					// is kept only when the end lies after the label.
					index1 = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
					index1 += "SUPERFICIE CONSTRUIDA:".Length;
					index2 = pText.IndexOf("m²");
					if (index2 == -1 && pText.IndexOf("cuadrados", index1) != -1) index2 = pText.IndexOf("cuadrados", index1);
					if (index2 > index1)
						sFinca = pText.Substring(index1, index2 - index1);
				}
				else if (pText.IndexOf("construida") != -1)
				{
					// Lowercase "construida" runs through "cuadrados". A "de " before that unit is
					// skipped and a leading comma dropped, so "construida, de 80 metros cuadrados"
					// gives "80 metros cuadrados".
					index1 = pText.IndexOf("construida");
					index1 += "construida".Length;
					index2 = pText.IndexOf("cuadrados", index1);
					if (index2 != -1)
						index2 += "cuadrados".Length;
					if (pText.IndexOf("de ", index1) != -1 && pText.IndexOf("de ", index1) < index2)
						index1 = pText.IndexOf("de ", index1) + "de".Length;
					sFinca = pText.Substring(index1, index2 - index1).Trim();
					if (sFinca.IndexOf(",") == 0)
						sFinca = sFinca.Substring(1);
				}
				else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// "edificada:" reads up to the ownership heading "TITULARIDAD".
					index1 = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
					index1 += "edificada:".Length;
					index2 = pText.IndexOf("TITULARIDAD");
					if (index2 > index1)
						sFinca = pText.Substring(index1, index2 - index1);
				}
				else
				{
					if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// The generic fallback requires "superficie" to occur exactly once. The
						// end is the first of these found: "CUADRADOS" in any case (clipped to an
						// earlier period), "m²", "m2" or a comma. A "de " before "CUADRADOS" is
						// skipped, and the value is cut at ";". When none of the ends exists,
						// index2 stays 0 and nothing is taken.
						index1 = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
						if(index1 == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
						{
							index1 += "superficie ".Length;
							index2 = 0;
							if (pText.ToUpper().IndexOf("CUADRADOS", index1) != -1)
							{
								index2 = pText.ToUpper().IndexOf("CUADRADOS", index1);
								if (pText.IndexOf(".", index1) < index2)
									index2 = pText.IndexOf(".", index1);
								if (pText.IndexOf("de ", index1) != -1 && pText.IndexOf("de ", index1) < index2)
									index1 = pText.IndexOf("de ", index1) + "de ".Length;
							}
							else if (pText.IndexOf("m²", index1) != -1) index2 = pText.IndexOf("m²", index1);
							else if (pText.IndexOf("m2", index1) != -1) index2 = pText.IndexOf("m2", index1);
							else if (pText.IndexOf(",", index1) != -1) index2 = pText.IndexOf(",", index1);
							if (index2 != 0)
								sFinca = pText.Substring(index1, index2 - index1);

							if (sFinca.Contains(";"))
								sFinca = sFinca.Substring(0, sFinca.IndexOf(";"));
						}else
							sFinca = DatoMultiple;
					}
					else if (pText.IndexOf("EXTENSION:") != -1)
					{
						index1 = pText.IndexOf("EXTENSION:");
						index1 += "EXTENSION:".Length;
						index2 = pText.IndexOf("cuadrados", index1);
						sFinca = pText.Substring(index1, index2 - index1).Trim();
					}
					else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						index1 = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
						index1 += " mide ".Length;
						index2 = pText.IndexOf("cuadrados", index1);
						if (index2 != -1)
							index2 += "cuadrados".Length;
						sFinca = pText.Substring(index1, index2 - index1).Trim();
					}
				}
				// Final clean-up for every branch. "aproximada " and "de " are removed when the
				// value starts with them, but Replace drops every occurrence of those words, not
				// only the leading one. All colons go after "útil:" is removed.
				sFinca = sFinca.Replace("\n", " ");
				if (sFinca.StartsWith("aproximada "))
					sFinca = sFinca.Replace("aproximada ", String.Empty);
				if (sFinca.StartsWith("de "))
					sFinca = sFinca.Replace("de ", String.Empty);
				//algunos textos de nota simple ponen: "Superficies construida: 30,70 m², útil: 30,70 m²", me quedo con lo que haya antes de los dos puntos.
				//CASO: (superficies construida)
				sFinca = sFinca.Replace("útil:", "");
				sFinca = sFinca.Replace(":", "");
				return sFinca.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la superficie de la finca";
			}
		}

		/// <summary>
		/// Obtener la Descripción de la Finca en la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerDescripcionFinca(string pText)
		{
			// The description is the text between the dashed DESCRIPCIÓN banner and the dashed
			// TITULARIDAD banner, flattened to one line. Without the first banner the result is
			// empty. With the first banner but not the second, the negative length throws and the
			// error text becomes the description, which ExtraerDatosFinca passes to the field
			// extractors like any other description.
			string Descripcion = "";
			try
			{
				if (pText.IndexOf("\n------------------------------DESCRIPCIÓN------------------------------\n") !=
					-1)
				{
					int IndexStart = pText.IndexOf("\n------------------------------DESCRIPCIÓN------------------------------\n");
					IndexStart += "\n------------------------------DESCRIPCIÓN------------------------------\n".Length;
					int IndexEnd = pText.IndexOf("\n-------------------------------TITULARIDAD-------------------------------\n");
					Descripcion = pText.Substring(IndexStart, IndexEnd - IndexStart).Trim();
				}
				Descripcion = Descripcion.Replace("\n", " ");
				Descripcion = Descripcion.Replace("\r", " ");
				Descripcion = Descripcion.TrimEnd().TrimStart();
				return Descripcion;
			}
			catch (Exception)
			{
				return "Error al obtener la Descripción";
			}
		}

		/// <summary>
		/// Obtener el Coeficiente de la Finca en la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerCoeficienteFinca(string pText)
		{
			// Reads the share after "CUOTA:" in any letter case. The first period ends it when
			// that period comes before the line break, when there is no line break, or when the
			// line break lies within 15 characters of the label. Otherwise the line break ends it,
			// and with no line break the next comma or "por ciento" does. "Cuota: 3,25 por
			// ciento.\n" gives "3,25 por ciento".
			string Coeficiente = "";
			int Indice, Indice2, Indice3;
			try
			{
				if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
					Indice += "Cuota:".Length;
					Indice2 = pText.IndexOf(".", Indice);
					Indice3 = pText.IndexOf("\n", Indice);
					if (Indice2 != -1 && (Indice2 < Indice3 || Indice3 == -1 || Indice3 - Indice < 15))
						Coeficiente = pText.Substring(Indice, Indice2 - Indice).Trim();
					else
					{
						if (Indice3 != -1)
							Coeficiente = pText.Substring(Indice, Indice3 - Indice).Trim();
						else if (pText.IndexOf(",", Indice) != -1)
						{
							if(pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", Indice) < pText.IndexOf("por ciento"))
								Coeficiente = pText.Substring(Indice, pText.IndexOf("por ciento", Indice) - Indice).Trim();
							else
								Coeficiente = pText.Substring(Indice, pText.IndexOf(",", Indice) - Indice).Trim();
						}
					}
					// Anything after "por ciento" is dropped, and a value cut at " por" is
					// completed with " ciento.". Trailing " Nro" text and everything from
					// "REFERENCIA" on are removed.
					if (Coeficiente.IndexOf("por ciento") != -1)
						Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf("por ciento") + "por ciento".Length);
					if (Coeficiente.EndsWith(" por"))
						Coeficiente += " ciento.";
					if (Coeficiente.IndexOf(" Nro") != -1)
						Coeficiente = Coeficiente.Substring(0, Coeficiente.IndexOf(" Nro"));
					if (Coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
						Coeficiente = Coeficiente.Remove(Coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
				}
				// Two or more "por ciento" or "%" occurrences in the value mean it holds several
				// shares, so DatoMultiple is returned instead. With no CUOTA: label the value is
				// empty and this check changes nothing.
				if (Coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 &&
					Coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) !=
					Coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
					Coeficiente = DatoMultiple;
				else if (Coeficiente.IndexOf("%") != -1 &&
						 Coeficiente.IndexOf("%") != Coeficiente.LastIndexOf("%"))
					Coeficiente = DatoMultiple;
				Coeficiente = Coeficiente.Replace("\r\n", " ");
				Coeficiente = Coeficiente.Replace("\r", " ");
				Coeficiente = Coeficiente.Replace("\n", " ");
				
				
				return Coeficiente.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el Coeficiente";
			}
		}

		/// <summary>
		/// Obtener la Sección de la Finca en la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerSeccion(string pText)
		{
			// Four wordings in priority order; the first present decides, even when it then yields
			// nothing.
			string Seccion = "";
			int Indice1, Indice2;

			try
			{
				if (pText.IndexOf("SECC.") != -1)
				{
					// "SECC." reads up to the next space.
					Indice1 = pText.IndexOf("SECC.");
					Indice1 += "SECC.".Length;
					Indice2 = pText.IndexOf(" ", Indice1);
					Seccion = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.IndexOf("ª Sección ") != -1)
				{
					// For an ordinal such as "de la 2ª Sección de ...", the text up to and
					// including "ª" is kept and its last word taken, giving "2ª" after trimming.
					string aux = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
					Indice1 = aux.LastIndexOf(" ");
					Seccion = aux.Substring(Indice1);
				}
				else if (pText.IndexOf("Sección ") != -1)
				{
					// After "Sección " the value must end within four characters, at a space, else
					// a period, else a line break; a longer value leaves the section empty.
					// "Sección 3 de ..." gives "3". Line breaks kept in the value are rewritten as
					// "\r\n".
					Indice1 = pText.IndexOf("Sección ");
					Indice1 += "Sección ".Length;
					Indice2 = pText.IndexOf(" ", Indice1);
					if (Indice2 > Indice1 + 4)
						Indice2 = pText.IndexOf(".", Indice1);
					if (Indice2 > Indice1 + 4)
						Indice2 = pText.IndexOf("\n", Indice1);
					if (Indice2 <= Indice1 + 4)
						Seccion = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", "\r\n");
				}
				else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// "de la sección " in any case reads up to the next "de".
					Indice1 = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "de la sección ".Length;
					Indice2 = pText.IndexOf("de", Indice1);
					Seccion = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", "\r\n");
				}
				return Seccion.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Sección";
			}
		}

		/// <summary>
		/// Obtener el IDUFIR de la Finca en la Nota Simple.
		/// </summary>
		/// <param name="pDatosFinca"></param>
		/// <returns></returns>
		private string ObtenerIdufir(string pDatosFinca)
		{
			string Idufir = "";
			try
			{
				// The lookbehind accepts the IDUFIR label with optional brackets, dashes and
				// spaces, or the long "Identificador Único ... Registral" and "Identificador Único
				// de la finca" wordings, then an optional colon. The match itself is only the run
				// of digits, which must be followed by whitespace, ")", "." or "-", so "IDUFIR:
				// 12345 " gives "12345". A digit run at the very end of the text has nothing to
				// satisfy the lookahead and is not returned.
				Match RegExpMatch =
					Regex.Match(pDatosFinca,
								@"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)",
								RegexOptions.Singleline | RegexOptions.IgnoreCase);
				// With no match, Value is empty and the IDUFIR stays empty, which triggers the
				// full-text retry in ExtraerDatosFinca.
				if (RegExpMatch != null && RegExpMatch.Value.Length > 0)
					Idufir = RegExpMatch.Value;

				return Idufir.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Idufir";
			}
		}

		/// <summary>
		/// Obtener la Referencia Catastral de la Nota Simple.
		/// </summary>
		/// <param name="pDatosFinca"></param>
		/// <returns></returns>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string RCatastral = "";
			try
			{
				// The label, matched in any case through the inline (?i) inside the lookbehind,
				// covers "Referencia", "Referència", "Ref." and "Refª". It is followed by
				// "catastral(es)", "cadastral" or "cat."/"cad.", an optional "la" and
				// "número"/"nº", and separators such as ":", ".-", "." or middle dots. The
				// captured code is 14 to 50 uppercase letters, digits, "/" or "-". It must be
				// followed by a period, comma, semicolon, line break, hyphen, capitalised word, up
				// to five numbers, middle dots, " y" or the end of the text.
				Match Match1 =
					Regex.Match(pDatosFinca,
								"(?<=((?i)Ref(er[eèé]ncia(s|)|\\.|ª)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=(\\s+|)\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)",
								RegexOptions.Singleline);
				if (Match1 != null && Match1.Value.Length > 0)
					RCatastral = Match1.Value;
				return RCatastral.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Referencia Catastral";
			}
		}

		//********************************************************
		//-----------  TITULARIDADES   ---------------------------
		//********************************************************
		/// <summary>
		/// Extraer el Bloque Titularidades de la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerBloqueTitularidades(string pText)
		{
			string TitularidadesTMP = "";
			try
			{
				int index1, index2;
				// Two banner layouts are recognised: the long dashed TITULARIDAD/CARGAS pair and
				// the shorter TITULARIDADES/CARGAS pair. A missing end banner makes Substring
				// throw. Unlike most helpers, this one then returns an empty string, which
				// ExtraerTitularidades handles like a missing block.
				if (pText.IndexOf("\n-------------------------------TITULARIDAD-------------------------------\n") !=
					-1)
				{
					index1 = pText.IndexOf("\n-------------------------------TITULARIDAD-------------------------------\n");
					index1 += "\n-------------------------------TITULARIDAD-------------------------------\n".Length;
					index2 = pText.IndexOf("\n----------------------------------CARGAS----------------------------------\n", index1);
					TitularidadesTMP = pText.Substring(index1, index2 - index1);
				}
				else if (pText.IndexOf("\n------------ TITULARIDADES -------------\n") != -1)
				{
					index1 = pText.IndexOf("\n------------ TITULARIDADES -------------\n");
					index1 += "\n------------ TITULARIDADES -------------\n".Length;
					// The end banner is searched in an upper-cased copy, so a lowercase "Cargas"
					// banner still matches. The position is then used on the original text, which
					// requires upper-casing to keep the length.
					index2 = pText.ToUpperInvariant().IndexOf("\n------------- CARGAS -------------\n", index1);
					TitularidadesTMP = pText.Substring(index1, index2 - index1);
				}
				return TitularidadesTMP.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Obtener los Titulares en la Nota Simple aportada.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerTitulares(string pText)
		{
			string Titulares = "";
			int Indice1, Indice2;
			try
			{
				// Owners are read with the first applicable rule. Here, each "-\n"-separated chunk
				// that mentions "con N.I.F." contributes its text before the first comma, with
				// "Don " removed, and names are joined with "; ". Chunks "Don A, con N.I.F. ..."
				// and "Doña B, con N.I.F. ..." give "A; Doña B" after the final trailing ";" is
				// removed.
				if (pText.IndexOf("con N.I.F.") != -1)
				{
					string[] splitStringDelimiters = { "-\n" };
					string[] Lineas = pText.Split(splitStringDelimiters, StringSplitOptions.RemoveEmptyEntries);
					List<string> Lista = new List<string>();
					foreach (var linea in Lineas)
					{
						if(linea.Contains("con N.I.F."))
							if (!Lista.Contains(linea.Substring(0, linea.IndexOf(","))))
								Lista.Add(linea.Substring(0, linea.IndexOf(",")).Replace("Don ", ""));
					}
					foreach (var s in Lista)
					{
						Titulares = Titulares + s + "; ";
					}
					Titulares = Titulares.Trim();
				}
				else if (pText.IndexOf("titular del pleno dominio") != -1)
				{
					// Everything before "titular del pleno dominio" is the owner text.
					Indice1 = pText.IndexOf("titular del pleno dominio");
					Titulares = pText.Substring(0, Indice1);
				}
				else if (pText.IndexOf("LA ENTIDAD \"") != -1)
				{
					// A quoted entity name after LA ENTIDAD " is taken between the quotes. Without
					// quotes, the text after "LA ENTIDAD" in any case runs to the next comma.
					Indice1 = pText.IndexOf("LA ENTIDAD \"");
					Indice1 += "LA ENTIDAD \"".Length;
					Indice2 = pText.IndexOf("\"", Indice1);
					Titulares = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "LA ENTIDAD".Length;
					Indice2 = pText.IndexOf(",", Indice1);
					Titulares = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.IndexOf("a favor de ") != -1)
				{
					// "a favor de " reads to the next comma and drops "DON ".
					Indice1 = pText.IndexOf("a favor de ");
					Indice1 += "a favor de ".Length;
					Indice2 = pText.IndexOf(",", Indice1);
					Titulares = pText.Substring(Indice1, Indice2 - Indice1);
					Titulares = Titulares.Replace("DON ", "");
				}
				else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1)
				{
					// Takes the lines after a "TITULARIDAD" heading up to the first colon.
					Indice1 = pText.IndexOf("TITULARIDAD\n");
					Indice1 += "TITULARIDAD\n".Length;
					Indice2 = pText.IndexOf(":", Indice1);
					Titulares = pText.Substring(Indice1, Indice2 - Indice1);
				}
				//lo de la expresion no deberia funcionar, pero funciona
				else if (Regex.IsMatch(pText,@"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
				{
					// Each match of "D." or "DÑA." followed by three to seven words and ", en
					// cuanto a" yields the text between the first "D." at or after the match start
					// (else "DÑA.") and the next comma. New names are put in front, so the list
					// comes out in reverse order of appearance. A name already contained in the
					// list is skipped.
					var titularRegex = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
					MatchCollection coincidencias = titularRegex.Matches(pText);
					foreach (Match coincidencia in coincidencias)
					{
						Indice1 = -1;
						if(pText.IndexOf("D.", coincidencia.Index) != -1)
						{
							Indice1 = pText.IndexOf("D.", coincidencia.Index);
							Indice1 += "D.".Length;
						}
						else if (pText.IndexOf("DÑA.", coincidencia.Index) != -1)
						{
							Indice1 = pText.IndexOf("DÑA.", coincidencia.Index);
							Indice1 += "DÑA.".Length;
						}
						Indice2 = pText.IndexOf(",", Indice1);
						string posibletitular = pText.Substring(Indice1, Indice2 - Indice1);
						if(!Titulares.Contains(posibletitular))
							Titulares = posibletitular + "; " + Titulares;
					}
				}
				//si no me vale con lo de arriba pruebo por la forma que tiene de nombrar un titular.
				else if (pText.IndexOf(", con D.N.I. número") != -1)
				{
					// For each line, the text before ", con D.N.I. número" is taken and joined
					// with "; ".
					string[] splitStringDelimiters = { "\n" };
					string[] Lineas = pText.Split(splitStringDelimiters, StringSplitOptions.RemoveEmptyEntries);
					foreach (var linea in Lineas)
					{
						if (linea.Contains(", con D.N.I. número"))
							Titulares = Titulares + linea.Substring(0, linea.IndexOf(", con D.N.I. número")) + "; ";
					}
				}
				else if (pText.IndexOf(",") != -1)
				{
					// Generic fallback, used when the text has commas but none of the wordings
					// above. It walks the text segment by segment from position 0, and
					// primervuelta stays true while there is another segment to read.
					Indice1 = 0;
					Indice2 = 0;
					bool primervuelta = true;
					while (primervuelta)
					{
						// A segment ends at the next comma, but when a "DNI/NIF" label lies after
						// that comma the end moves forward to the label. A segment end of 0 or -1
						// stops the walk.
						Indice2 = pText.IndexOf(",", Indice1);
						if (Indice2 < pText.IndexOf("DNI/NIF", Indice1))
							Indice2 = pText.IndexOf("DNI/NIF", Indice1);
						if (Indice2 != 0 && Indice2 != -1)
						{
							// Joining words and titles are removed from each segment. "y DON" and
							// "y DOÑA" become ";", then every occurrence of "con", "y", "-",
							// "Don", "Doña", "DON" and "DOÑA" is deleted and one trailing comma
							// goes. A segment already contained in the result is not added again.
							string titular = pText.Substring(Indice1, Indice2 - Indice1).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
							titular = titular.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
							titular = titular.Replace("Doña", "").Replace("Don", "");
							titular = titular.Replace("DOÑA", "").Replace("DON", "");
							if (titular.EndsWith(","))
								titular = titular.Substring(0, titular.Length - 1);
							if (!Titulares.Contains(titular))
								Titulares = Titulares  + titular + "; ";
							// The next segment starts after separadorC when it follows this
							// segment. Otherwise it starts after the "y " or ", " that follows the
							// next "DNI/NIF" (or "DNI/CIF") label beyond the current one. When no
							// such label remains, the loop ends.
							int Indice3 = pText.IndexOf(separadorC, Indice2);
							if (Indice3 == -1)
							{
								string TipoDoc = (pText.IndexOf("DNI/NIF") != -1) ? "DNI/NIF" : "DNI/CIF";
								if (pText.IndexOf(TipoDoc) != -1)
								{
									int IT = pText.IndexOf(TipoDoc, Indice1) + TipoDoc.Length;
									if (pText.IndexOf(TipoDoc, IT) != -1)
									{
										Indice1 = pText.IndexOf("y ", IT);
										if ((Indice1 > pText.IndexOf(", ", IT) && pText.IndexOf(", ", IT) != -1) || Indice1 == -1)
											Indice1 = pText.IndexOf(", ", IT) + ", ".Length;
										else
											Indice1 += "y ".Length;
									}
									else
										primervuelta = false;
								}
								else
									primervuelta = false;
							}
							else
								Indice1 = Indice3 + separadorC.Length;
						}
						else
							primervuelta = false;
					}
				}
				// Final tidy-up shared by every rule: one trailing ";" and then one trailing ","
				// are removed, and anything from "en cuanto a" on is cut off.
				Titulares = Titulares.TrimEnd().TrimStart();
				if (Titulares.EndsWith(";"))
					Titulares = Titulares.Substring(0, Titulares.LastIndexOf(";"));
				if (Titulares.EndsWith(","))
					Titulares = Titulares.Substring(0, Titulares.LastIndexOf(","));
				//lo de abajo es un parche de problemas de coincidencias
				if(Titulares.IndexOf("en cuanto a" ) != -1)
					Titulares = Titulares.Substring(0, Titulares.IndexOf("en cuanto a"));
				return Titulares;

			}
			catch (Exception)
			{
				return "Error al obtener los titulares";
			}
		}

		/// <summary>
		/// Obtener las fechas de los Titulos en la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerFecha(string pText)
		{
			string Fechas = "";
			int Indice1, Indice2, Indice3, Indice4;
			try
			{
				// Lowercase "fecha" takes priority, and every occurrence contributes one date.
				// Each date runs from after "fecha" to the comma when a comma precedes the next
				// period, otherwise to the period. "con fecha 3 de marzo de 2010, ..." gives "3 de
				// marzo de 2010" after trimming.
				if (pText.IndexOf("fecha") != -1)
				{
					Indice1 = 0;
					while (pText.IndexOf("fecha", Indice1) != -1)
					{
						// Indice1 always moves past the "fecha" just found, so the while loop ends
						// after the last occurrence.
						Indice1 = pText.IndexOf("fecha", Indice1);
						Indice1 += "fecha".Length;
						Indice2 = 0;
						Indice3 = pText.IndexOf(",", Indice1);
						Indice4 = pText.IndexOf(".", Indice1);
						//alguna comunidad autónoma tiene algún caracter como la ç q
						//fastidia el split haciendo que no reconozca la fecha
						if (Indice3 != -1 && Indice3 < Indice4)
						{
							if (pText.IndexOf(",", Indice1) != -1)
								Indice2 = pText.IndexOf(",", Indice1);
						}
						else
						{ //no está bien cuando es ld. 1956. interpreta eso como fecha
							// When the text before the period ends in a one-character word, that
							// period is taken as part of the date. The end moves on to the next
							// period (or space), then back to the first comma after the original
							// period. In "fecha 2 de enero de 1.998, título" the first period
							// leaves "... de 1", so the end moves on and the date becomes "2 de
							// enero de 1.998".
							if (pText.IndexOf(".", Indice1) != -1)
								Indice2 = pText.IndexOf(".", Indice1);
							if (Indice2 > Indice1)
							{
								string textoFecha = pText.Substring(Indice1, Indice2 - Indice1);
								textoFecha = textoFecha.Replace("\n", " ");
								//si el string no termina en 2 dígitos
								if (textoFecha.LastIndexOf(" ") != -1 &&
									textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
								{
									if(pText.Length >= Indice2 + 1 &&
										pText.IndexOf(".", Indice2 + 1) != -1)
										Indice2 = pText.IndexOf(".", Indice2 + 1);
									else if (pText.Length >= Indice2 + 1 &&
										pText.IndexOf(" ", Indice2 + 1) != -1)
										Indice2 = pText.IndexOf(" ", Indice2 + 1);
									//control de ", valor fijado para subasta," en vez del ".".
									if(Indice2 >= pText.IndexOf(".", Indice1) &&
										pText.IndexOf(",", pText.IndexOf(".", Indice1)) != -1)
										Indice2 = pText.IndexOf(",", pText.IndexOf(".", Indice1));
								}
							}
						}
						// A date is added only when the same text was not collected before and
						// does not contain "a favor de". Dates are joined with " , " and kept with
						// their line breaks as "\r\n" until the final flattening.
						if (Indice2 != 0 && !Fechas.Contains(pText.Substring(Indice1, Indice2 - Indice1).Trim())
							//control de fecha de presentación justo antes del indice.
							&& pText.Substring(Indice1, Indice2 - Indice1).IndexOf("a favor de") == -1)
							Fechas = Fechas + pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", "\r\n") + " , ";
					}
				}
				else if (pText.IndexOf("Fecha ") != -1)
				{
					// "Fecha " with a space runs to the next comma and gives only one date.
					Indice1 = pText.IndexOf("Fecha ");
					Indice1 += "Fecha ".Length;
					Indice2 = pText.IndexOf(",", Indice1);
					Fechas = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Reached only when there is no lowercase "fecha" and no "Fecha " with a
					// space, so it covers labels such as "Fecha: " or "FECHA: ". Each occurrence
					// runs to ".\n", else the line break, else the last period of the text.
					Indice1 = 0;
					while (pText.IndexOf("Fecha: ", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = pText.IndexOf("Fecha: ", Indice1, StringComparison.CurrentCultureIgnoreCase);
						Indice1 += "Fecha: ".Length;
						Indice2 = pText.IndexOf(".\n", Indice1);
						if (Indice2 == -1 && pText.IndexOf("\n", Indice1) != -1)
							Indice2 = pText.IndexOf("\n", Indice1);
						else if (Indice2 == -1 && pText.LastIndexOf(".") != -1)
							Indice2 = pText.LastIndexOf(".");

						if(!Fechas.Contains(pText.Substring(Indice1, Indice2 - Indice1)))
							Fechas = Fechas + pText.Substring(Indice1, Indice2 - Indice1) + " , ";
					}
				}
				else if (pText.IndexOf("en fecha") != -1)
				{
					Indice1 = pText.IndexOf("en fecha");
					Indice1 += "en fecha".Length;
					Indice2 = pText.IndexOf(".", Indice1);
					Fechas = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
				{
					// "el\ndía" is joined first so a line break inside the phrase does not hide a
					// date. Each occurrence then reads to the period when it precedes the comma,
					// otherwise to the comma or an earlier "\n-". The one-character-last-word
					// extension also applies here, choosing the nearer of the next period and the
					// next comma.
					pText = pText.Replace("el\ndía", "el día");
					Indice1 = 0;
					while (pText.IndexOf("el día", Indice1) != -1)
					{
						Indice1 = pText.IndexOf("el día", Indice1);
						Indice1 += "el día".Length;
						Indice2 = pText.IndexOf(",", Indice1);
						Indice3 = pText.IndexOf(".", Indice1);
						if (Indice3 != -1 && Indice3 < Indice2)
						{
							if (!Fechas.Contains(pText.Substring(Indice1, Indice3 - Indice1)))
							{
								string textoFecha = pText.Substring(Indice1, Indice3 - Indice1);
								textoFecha = textoFecha.Replace("\n", " ");
								//si el string no termina en 2 dígitos
								if (textoFecha.LastIndexOf(" ") != -1 &&
									textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
								{
									if (pText.Length >= Indice3 + 1 &&
										pText.IndexOf(".", Indice3 + 1) != -1)
									{
										//control de ", valor fijado para subasta," en vez del ".".
										if (pText.IndexOf(".", Indice3 + 1) != -1 &&
											pText.IndexOf(",", Indice3 + 1) != -1 &&
											pText.IndexOf(".", Indice3 + 1) < pText.IndexOf(",", Indice3 + 1))
											Indice3 = pText.IndexOf(".", Indice3 + 1);
										else if (pText.IndexOf(".", Indice3 + 1) != -1 &&
												 pText.IndexOf(",", Indice3 + 1) != -1 &&
												 pText.IndexOf(".", Indice3 + 1) > pText.IndexOf(",", Indice3 + 1))
											Indice3 = pText.IndexOf(",", Indice3 + 1);
									}
									else if (pText.Length >= Indice3 + 1 &&
										pText.IndexOf(",", Indice3 + 1) != -1)
										{
											//control de ", valor fijado para subasta," en vez del ".".
											if (pText.IndexOf(",", Indice3 + 1) != -1)
												Indice3 = pText.IndexOf(",", Indice3 + 1);
										}
								}
								Fechas = Fechas + pText.Trim().Substring(Indice1, Indice3 - Indice1).Replace("\n", "\r\n") +
										" , ";
							}
						}
						else if (Indice2 != -1)
						{
							//control de "\n-" que se pone tras la fecha
							if (pText.IndexOf("\n-", Indice1) != -1 && pText.IndexOf("\n-", Indice1) < Indice2)
								Indice2 = pText.IndexOf("\n-", Indice1);
							if (!Fechas.Contains(pText.Substring(Indice1, Indice2 - Indice1)))
								Fechas = Fechas + pText.Trim().Substring(Indice1, Indice2 - Indice1).Replace("\n", "\r\n") +
										" , ";
						}
					}
				}
				// Every added date ends with " , ", so one separator is removed from the end when
				// any was added. The fixed phrases about the mortgage start date and the charges
				// certificate are then removed.
				if (Fechas.IndexOf(" , ") != -1)
					Fechas = Fechas.Substring(0, Fechas.Length - " , ".Length);
				Fechas = Fechas.Replace("de inicio de la hipoteca es el ", "");
				Fechas = Fechas.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
				Fechas = Fechas.Replace("\n", " ");
				Fechas = Fechas.Replace("\r", " ");
				return Fechas.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la fecha";
			}
		}

		/// <summary>
		/// Obtener los Notarios en la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerNotario(string pText)
		{
			string Notarios = "";
			int Indice1, Indice2;
			try
			{
				// NOTARIOS
				pText = pText.Replace("\n", " ");
				// Priority order: "autorizada en ", "ante su notario ", "ante el notario ", "DON
				// ", "DOÑA", "autorizada por ", "Notario ". Several rules collect more than one
				// name joined with " , ", the separator ObtenerNotarioCarga later splits on.
				if (pText.IndexOf("autorizada en ") != -1)
				{
					Indice1 = 0;
					while (pText.IndexOf("autorizada en ", Indice1) != -1)
					{
						// Each "autorizada en " occurrence overwrites the result, so the last deed
						// wins. The name starts after the next "por", else after "ante su
						// notario", else after the next comma, and skips a following "Don ".
						Indice1 = pText.IndexOf("autorizada en ", Indice1);
						if (pText.IndexOf("por", Indice1) != -1)
						{
							Indice1 = pText.IndexOf("por", Indice1);
							Indice1 += "por".Length;
						}
						else if (pText.IndexOf("ante su notario", Indice1, StringComparison.CurrentCultureIgnoreCase) !=
								 -1)
							Indice1 = pText.IndexOf("ante su notario", Indice1, StringComparison.CurrentCultureIgnoreCase) +
									  "ante su notario".Length;
						else if (pText.IndexOf(",", Indice1) != -1)
							Indice1 = pText.IndexOf(",", Indice1) + 1;

						if (pText.IndexOf("Don ", Indice1) != -1)
							Indice1 = pText.IndexOf("Don ", Indice1) + "Don ".Length;

						// The name ends at the comma, or at a period when there is no comma or the
						// period comes first, else at a hyphen. An earlier "nº" cuts it; with no
						// end found at all, the next period is used.
						Indice2 = pText.IndexOf(",", Indice1);
						if (Indice2 == -1 && pText.IndexOf(".", Indice1) != -1 ||
							(Indice2 != -1 && pText.IndexOf(".", Indice1, Indice2 - Indice1) != -1))
							Indice2 = pText.IndexOf(".", Indice1);
						else if (Indice2 == -1 && pText.IndexOf("-", Indice1) != -1)
							Indice2 = pText.IndexOf("-", Indice1);
						if (pText.IndexOf("nº", Indice1) != -1 && pText.IndexOf("nº", Indice1) < Indice2)
							Indice2 = pText.IndexOf("nº", Indice1);

						if (Indice2 == -1)
							Indice2 = pText.IndexOf(".", Indice1);
						Notarios = pText.Substring(Indice1, Indice2 - Indice1).Trim();
						// Moving one character on makes the next search start past this occurrence
						// even when no "por", "ante su notario" or comma moved the position.
						Indice1 += 1;
					}
				}
				else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Because ". -" begins with ". ", the end is ". -" when present and otherwise
					// the first ". ". An earlier " Tomo:" cuts it, and so does an earlier ", "
					// when the note mentions Don or Doña anywhere. Courtesy titles and a final
					// period are then removed.
					Indice1 = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "ante su notario ".Length;
					Indice2 = pText.IndexOf(". -", Indice1);
					if (Indice2 < pText.IndexOf(". ", Indice1))
						Indice2 = pText.IndexOf(". ", Indice1);
					if (pText.IndexOf(" Tomo:", Indice1) != -1 && pText.IndexOf(" Tomo:", Indice1) < Indice2)
						Indice2 = pText.IndexOf(" Tomo:", Indice1);
					if (pText.IndexOf(", ", Indice1) != -1 && pText.IndexOf(", ", Indice1) < Indice2 && (
						pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 ||
						pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
						Indice2 = pText.IndexOf(", ", Indice1);
					Notarios = pText.Substring(Indice1, Indice2 - Indice1);
					Notarios = Notarios.Replace("DON ", "");
					Notarios = Notarios.Replace("DOÑA ", "");
					Notarios = Notarios.Replace("Don ", "");
					Notarios = Notarios.Replace("Doña ", "");
					if (Notarios.EndsWith("."))
						Notarios = Notarios.Remove(Notarios.LastIndexOf("."));
				}
				else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Starts after " DON " or " DOÑA " following "ante el notario", and ends at
					// the comma or, without one, at "el dia" written without an accent.
					pText = pText.Replace("\r", "");
					Indice1 = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "ante el notario".Length;
					if (pText.IndexOf(" DON ", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = pText.IndexOf(" DON ", Indice1, StringComparison.CurrentCultureIgnoreCase);
						Indice1 += " DON ".Length;
					}
					else if (pText.IndexOf(" DOÑA ", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = pText.IndexOf(" DOÑA ", Indice1, StringComparison.CurrentCultureIgnoreCase);
						Indice1 += " DOÑA ".Length;
					}

					Indice2 = pText.IndexOf(",", Indice1);
					if (Indice2 == -1)
						Indice2 = pText.IndexOf("el dia", Indice1);
					Notarios = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Collects every name after "DON " in any case, so "Don " and "don " also
					// count. A name ends at the comma, else at "el"; a closer period wins,
					// otherwise a closer " en ". The first "con número" in the whole text cuts it
					// if earlier. Repeated names are skipped, the last " , " is removed and
					// anything after " - " is dropped.
					Indice1 = 0;
					while (pText.IndexOf("DON ", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = pText.IndexOf("DON ", Indice1, StringComparison.CurrentCultureIgnoreCase);
						Indice1 += "DON ".Length;

						Indice2 = pText.IndexOf(",", Indice1);
						if (Indice2 == -1) Indice2 = pText.IndexOf("el", Indice1);
						if (Indice2 == -1 || (pText.IndexOf(".", Indice1) != -1 &&
											   pText.IndexOf(".", Indice1) < Indice2)) Indice2 = pText.IndexOf(".", Indice1);
						else if (Indice2 != -1 && pText.IndexOf(" en ", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1 &&
								 pText.IndexOf(" en ", Indice1, StringComparison.CurrentCultureIgnoreCase) < Indice2)
							Indice2 = pText.IndexOf(" en ", Indice1, StringComparison.CurrentCultureIgnoreCase);
						if (Indice2 != -1 && pText.IndexOf("con número") != -1 &&
							pText.IndexOf("con número") < Indice2) Indice2 = pText.IndexOf("con número");

						if (Indice2 > Indice1 && !Notarios.Contains(pText.Substring(Indice1, Indice2 - Indice1)))
							Notarios = Notarios + pText.Substring(Indice1, Indice2 - Indice1) + " , ";
					}
					Notarios = Notarios.Substring(0, Notarios.Length - 3);
					if (Notarios.IndexOf(" - ") != -1)
					{
						Indice2 = Notarios.IndexOf(" - ");
						Notarios = Notarios.Substring(0, Indice2);
					}
				}
				else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The same collection for "DOÑA", ending at the comma, an earlier " en ", or
					// the first "con número" of the text.
					Indice1 = 0;
					while (pText.IndexOf("DOÑA", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = pText.IndexOf("DOÑA", Indice1, StringComparison.CurrentCultureIgnoreCase);
						Indice1 += "DOÑA".Length;

						Indice2 = pText.IndexOf(",", Indice1);
						if (pText.IndexOf(" en ", Indice1) != -1 &&
							pText.IndexOf(" en ", Indice1) < Indice2)
							Indice2 = pText.IndexOf(" en ", Indice1);
						if (pText.IndexOf("con número") != -1 &&
							(Indice2 == -1 || (Indice2 != -1 && pText.IndexOf("con número") < Indice2)))
							Indice2 = pText.IndexOf("con número");
						if (!Notarios.Contains(pText.Substring(Indice1, Indice2 - Indice1)))
							Notarios = Notarios + pText.Substring(Indice1, Indice2 - Indice1) + " , ";
					}
					Notarios = Notarios.Substring(0, Notarios.Length - 3);
				}
				else if (pText.IndexOf("autorizada por ") != -1)
				{
					// The last "autorizada por " wins. When its fragment holds "NOTARIO DE", the
					// following comma-separated segment is taken as the name. A result wrapped as
					// "el/la notario/a ... en " is reduced to the text between those two markers.
					Indice1 = 0;
					while (pText.IndexOf("autorizada por ", Indice1) != -1)
					{
						Indice1 = pText.IndexOf("autorizada por ", Indice1);
						Indice1 += "autorizada por ".Length;
						Indice2 = pText.IndexOf(",", Indice1);
						Notarios = pText.Substring(Indice1, Indice2 - Indice1);
						if (Notarios.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							Indice2 += 1;
							int Indice3 = pText.IndexOf(",", Indice2);
							Notarios = pText.Substring(Indice2, Indice3 - Indice2);
						}
					}
					if (Notarios.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = Notarios.IndexOf("el/la notario/a") + "el/la notario/a".Length;
						Indice2 = Notarios.IndexOf(" en ", Indice1);
						Notarios = Notarios.Substring(Indice1, Indice2 - Indice1);
					}
				}
				else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = 0;
					while (pText.IndexOf("Notario ", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = pText.IndexOf("Notario ", Indice1, StringComparison.CurrentCultureIgnoreCase);
						Indice1 += "Notario ".Length;
						// "Notario " followed by anything other than "de" starts the name, which
						// ends at the comma or an earlier period. For "Notario de X, NAME," the
						// segment between the next two commas is taken. Repeated names are
						// skipped.
						if (pText.Substring(Indice1, 2) != "de")
						{
							Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 == -1 || (Indice2 != -1 && pText.IndexOf(".", Indice1) != -1 &&
								Indice2 > pText.IndexOf(".", Indice1)))
								Indice2 = pText.IndexOf(".", Indice1);
							if (Notarios.IndexOf(pText.Substring(Indice1, Indice2 - Indice1)) == -1)
								Notarios = Notarios + pText.Substring(Indice1, Indice2 - Indice1) + " , ";
						}
						else
						{
							if (pText.IndexOf(",", Indice1) != -1)
							{
								Indice1 = pText.IndexOf(",", Indice1);
								Indice1 += ",".Length;
								Indice2 = pText.IndexOf(",", Indice1);
								if (Indice2 != -1)
									Notarios = Notarios + pText.Substring(Indice1, Indice2 - Indice1) + " , ";
							}
						}
					}
				}
				// Carriage returns, a trailing " , " separator and one trailing comma are removed
				// before trimming.
				Notarios = Notarios.Replace("\r", "");
				if (Notarios.EndsWith(" , "))
					Notarios = Notarios.Substring(0, Notarios.LastIndexOf(" , "));
				if (Notarios.EndsWith(","))
					Notarios = Notarios.Substring(0, Notarios.LastIndexOf(","));
                
				return Notarios.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Obtener los Titulos de la Nota Simple
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerTitulo(string pText)
		{
			string Titulo = "";
			int Indice1, Indice2;
			try
			{
				Indice1 = 0;
				//control de titulos que ponen titulo de
				if (pText.IndexOf("título de") != -1)
				{
					// With "título de" present, every occurrence yields the words after it up to
					// the period, or up to the comma when the period is more than 50 characters
					// away. Repeats are skipped and results are joined with " , ".
					Indice1 = 0;
					while (pText.IndexOf("título de", Indice1) != -1)
					{
						Indice1 = pText.IndexOf("título de", Indice1);
						Indice1 += "título de".Length;
						Indice2 = pText.IndexOf(".", Indice1);
						if (Indice2 - Indice1 > 50)
						{
							Indice2 = pText.IndexOf(",", Indice1);
						}
						if (!Titulo.Contains(pText.Substring(Indice1, Indice2 - Indice1).Trim()))
							Titulo = Titulo + pText.Substring(Indice1, Indice2 - Indice1).Trim() + " , ";
					}
				}
				else
				{
					// Otherwise the result lists each known title that occurs anywhere in any
					// case, once and upper-cased, in the order of DefinicionTitulos rather than
					// the order of the text.
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						Indice1 = 0;
						while (pText.IndexOf(DefinicionTitulos[i], Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							Indice1 = pText.IndexOf(DefinicionTitulos[i], Indice1, StringComparison.CurrentCultureIgnoreCase);
							Indice1 += DefinicionTitulos[i].Length;

                            // The inner while loop only advances past each occurrence; the
                            // Contains check is what keeps a title from being listed twice.
                            if (!Titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                            Titulo = Titulo + DefinicionTitulos[i].ToUpper() + " , ";
						}
					}
				}
				
				if (Titulo.IndexOf(" , ") != -1)
					Titulo = Titulo.Substring(0, Titulo.Length - " , ".Length);
				Titulo = Titulo.Replace("\r\n", " ");
				return Titulo.Replace("\n", " ").TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Returns the folio number of the registry entry. When the exact lowercase sequence "tomo
		/// N, libro N, folio N" appears, the digits after the first "folio " in the text are used.
		/// Otherwise the last "folio " is read on a one-line copy. A value with no terminator runs
		/// to the end of the text, one longer than five characters is dropped, and commas are
		/// removed. "folio 123, tomo 4" gives "123".
		/// </summary>
		private string ObtenerFolio(string pText)
		{
			string Folio = "";
			int Indice1, Indice2;
			try
			{
                if (Regex.IsMatch(pText, "tomo \\d+, libro \\d+, folio \\d+"))
                {
                    string Tomo = Regex.Match(pText,"folio \\d+").Value;
                    Folio = Tomo.Replace("folio", "");
                }
                else
				{
					pText = pText.Replace("\n", " ");
					if (pText.LastIndexOf("folio ") != -1)
					{
						Indice1 = pText.LastIndexOf("folio ");
						Indice1 += "folio ".Length;
						Indice2 = pText.IndexOf(" ", Indice1);
						// The value ends at a space within five characters. When the space is
						// farther, the period is tried, then the comma; with no space at all, the
						// next period is used.
						if (Indice2 > Indice1 + 5)
						{
							Indice2 = pText.IndexOf(".", Indice1);
							if (Indice2 > Indice1 + 5)
								Indice2 = pText.IndexOf(",", Indice1);
						}
						if (Indice2 == -1 && pText.IndexOf(".", Indice1) != -1) Indice2 = pText.IndexOf(".", Indice1);
						if (Indice2 == -1) Folio = pText.Substring(Indice1);
						else if (Indice2 <= Indice1 + 5)
							Folio = pText.Substring(Indice1, Indice2 - Indice1);
					}
				}

				Folio = Folio.Replace(",", "");
				return Folio.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Returns the volume number with the same "tomo N, libro N, folio N" shortcut. Otherwise
		/// the last lowercase "tomo " is read like the folio, and failing that the last "Tomo",
		/// whose following space is stepped over. Line breaks are not flattened here, and commas
		/// are removed.
		/// </summary>
		private string ObtenerTomo(string pText)
		{
			string Tomo = "";
			int Indice1, Indice2;
			try
			{
                if (Regex.IsMatch(pText, "tomo \\d+, libro \\d+, folio \\d+"))
                {
                    Tomo = Regex.Match(pText,"tomo \\d+").Value;
                    Tomo = Tomo.Replace("tomo","");
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
					{
						Indice1 = pText.LastIndexOf("tomo ");
						Indice1 += "tomo ".Length;
						Indice2 = pText.IndexOf(" ", Indice1);
						if (Indice2 > Indice1 + 5)
						{
							Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 > Indice1 + 5)
								Indice2 = pText.IndexOf(".", Indice1);
						}
						if (Indice2 <= Indice1 + 5)
							Tomo = pText.Substring(Indice1, Indice2 - Indice1);
						Tomo = Tomo.Replace(",", "");
					}
					else if (pText.LastIndexOf("Tomo") != -1)
					{
						Indice1 = pText.LastIndexOf("Tomo");
						Indice1 += "Tomo".Length;
						Indice2 = pText.IndexOf(" ", Indice1);
						// Right after "Tomo" the first space found is the one at the start
						// position, so the search restarts one character later. "Tomo 2345 Libro"
						// finds the space after "2345", five characters on, and gives "2345" once
						// the leading space is trimmed.
						if (Indice1 == Indice2)
						{
							Indice2 = pText.IndexOf(" ", Indice1 + 1);
						}
                        if (Indice2 > Indice1 + 5)
						{
							Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 > Indice1 + 5)
								Indice2 = pText.IndexOf(".", Indice1);
						}
						if (Indice2 <= Indice1 + 5)
							Tomo = pText.Substring(Indice1, Indice2 - Indice1);
						Tomo = Tomo.Replace(",", String.Empty);
					}
					else
					{
						if (pText.IndexOf("Tomo : ") != -1)
						{
							Indice1 = pText.IndexOf("Tomo : ");
							Indice1 += "Tomo : ".Length;
							Indice2 = 0;
							if (pText.IndexOf("\n", Indice1) != -1)
								Indice2 = pText.IndexOf("\n", Indice1);
							if (Indice2 != 0)
								Tomo = pText.Substring(Indice1, Indice2 - Indice1).Replace(".", "");
						}
					}
				}
                
				return Tomo.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Returns the book number with the same "tomo N, libro N, folio N" shortcut. Values longer
		/// than five characters are dropped, and only the lowercase form has its commas removed.
		/// </summary>
		private string ObtenerLibro(string pText)
		{
			string Libro = "";
			int Indice1, Indice2;
			try
			{
                if (Regex.IsMatch(pText, "tomo \\d+, libro \\d+, folio \\d+"))
                {
                    string L = Regex.Match(pText,"libro \\d+").Value;
                    Libro = L.Replace("libro", "");
                }
                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
					{
						Indice1 = pText.LastIndexOf("libro ");
						Indice1 += "libro ".Length;
						Indice2 = pText.IndexOf(" ", Indice1);
						// After the last lowercase "libro ", the value ends at a space within five
						// characters, else at a comma, else at a period; a missing terminator also
						// moves on to the next candidate.
						if (Indice2 > Indice1 + 5 || Indice2 == -1)
						{
							Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 > Indice1 + 5 || Indice2 == -1)
								Indice2 = pText.IndexOf(".", Indice1);
						}
						if (Indice2 <= Indice1 + 5)
							Libro = pText.Substring(Indice1, Indice2 - Indice1);
						Libro = Libro.Replace(",", "");
					}
					else if (pText.LastIndexOf("Libro ") != -1)
					{
						// After the last "Libro ", a space within five characters still sends the
						// end to the next period, so "Libro 45. Folio" gives "45".
						Indice1 = pText.LastIndexOf("Libro ");
						Indice1 += "Libro ".Length;
						Indice2 = pText.IndexOf(" ", Indice1);
						if (Indice2 > Indice1 + 5)
						{
							Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 > Indice1 + 5)
								Indice2 = pText.IndexOf(".", Indice1);
						}
						else
						{
							Indice2 = pText.IndexOf(".", Indice1);
							if (Indice2 > Indice1 + 5)
								Indice2 = pText.IndexOf(".", Indice1);
						}
						if (Indice2 <= Indice1 + 5)
							Libro = pText.Substring(Indice1, Indice2 - Indice1);
					}
				}
				return Libro.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Libro";
			}
		}



		//********************************************************
		//-----------  CARGAS   ----------------------------------
		//********************************************************

		/// <summary>
		/// Extraer el bloque de Cargas en la Nota Simple.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerBloqueCargas(string pText)
		{
			string BloqueCargas = "";
			int Indice1, Indice2;

			try
			{
				// Six layouts are recognised in order. The first is the dashed CARGAS banner up to
				// the "Documentos relativos a la finca presentados y pendientes de despacho"
				// sentence. Next are "Cargas sobre la finca:" up to "Documentos relativos a la
				// finca," or up to the no-more-charges sentence, a "Libre de cargas" line, "Cargas
				// vigentes sobre la finca:" up to FinCargas, and a bare "Cargas" line. A missing
				// end marker throws and yields an empty string, which ExtraerCargas reports with
				// its DatoNoHallado placeholder.
				if (pText.IndexOf("\n----------------------------------CARGAS----------------------------------\n") != -1)
				{
					Indice1 = pText.IndexOf("\n----------------------------------CARGAS----------------------------------\n");
					Indice1 += "\n----------------------------------CARGAS----------------------------------\n".Length;
					Indice2 = pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho", Indice1);
					BloqueCargas = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else
				{
					if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1)
					{
						Indice1 = pText.IndexOf("Cargas sobre la finca:\n");
						Indice1 += "Cargas sobre la finca:\n".Length;
						Indice2 = pText.IndexOf("Documentos relativos a la finca,", Indice1);
						BloqueCargas = pText.Substring(Indice1, Indice2 - Indice1);
					}
					else
					{
						if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
						{
							Indice1 = pText.IndexOf("Cargas sobre la finca:\n");
							Indice1 += "Cargas sobre la finca:\n".Length;
							Indice2 = pText.IndexOf("La finca de que se trata no tiene más cargas.", Indice1);
							BloqueCargas = pText.Substring(Indice1, Indice2 - Indice1);
						}
						else
						{
							if (pText.IndexOf("Libre de cargas\n") != -1)
							{
								// Returns the FincaLibreCargas sentinel instead of text, so
								// ExtraerCargas can tell a charge-free property apart from a block
								// it could not find.
								BloqueCargas = FincaLibreCargas;
							}
							else
							{
								if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
								{
									Indice1 = pText.IndexOf("Cargas vigentes sobre la finca:\n");
									Indice1 += "Cargas vigentes sobre la finca:\n".Length;
									Indice2 = pText.IndexOf(FinCargas, Indice1);
									BloqueCargas = pText.Substring(Indice1, Indice2 - Indice1);
								}
								else if (pText.IndexOf("Cargas\n") != -1)
                                {
                                    Indice1 = pText.IndexOf("Cargas\n");
                                    Indice1 += "Cargas\n".Length;
                                    Indice2 = pText.IndexOf("SIN ASIENTOS", Indice1);
                                    // The bare "Cargas" block ends at "SIN ASIENTOS" or at the
                                    // fiscal-affection sentence, whichever comes first. With
                                    // neither present, the Substring throws and the block counts
                                    // as not found.
                                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", Indice1) != -1 &&
                                        (Indice2 == -1 || Indice2 > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", Indice1)))
                                        Indice2 = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", Indice1);
                                    BloqueCargas = pText.Substring(Indice1, Indice2 - Indice1);
								}
							}
						}
					}
				}
				return BloqueCargas.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

        //todos los titulos que se han visto mayusculizados los escrito con el caracter de salto de línea y el espacio metido 
        //al ppo de los titulos para poder hacer la busqueda exacta más facilmente y que no falle la busqueda si en la busqueda salta alguna carga en 
        //la que el título aparece en medio de la carga.
        //mirar también por ejemplo q no tiene saltos de linea cuando digo que con el caracter de salto de línea, hablo del split que hago con el \n y (\n)
        private List<string> SepararBloqueCargas(string pText)
		{
			// Works in three stages. Header and filler lines are removed first, then the text is
			// cut into entries by one of three layout rules, and a final pass reshapes titles and
			// merges fragments that continue the previous entry. Any exception, such as a "- Por
			// razón de la matriz " heading with no line break after it, makes the whole method
			// return an empty list.
			var Resultado = new List<string>();
            var listaBloquesCargasTmp = new List<string>();

            try
			{

				var Delimitadores1 = new[] { "-\n" };
                //los de arriba estan mal, ej: hay ptas-\n, las dejaba desvinculadas de la class
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                //hay bloques que no tienen carga, las quito antes de dividir el string para evitar mirarlo todo el tiempo
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                // Headings for charges carried over from a segregation, aggregation or horizontal
                // division, and similar section titles, are removed so they are not taken as
                // charges.
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                // Every "- Por razón de la matriz <rest of line>" heading is deleted. Replace
                // removes all identical copies at once, and the loop ends when no heading remains.
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    int Indice1 = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    string textoMatriz = pText.Substring(Indice1, pText.IndexOf("\n", Indice1) - Indice1);
                    pText = pText.Replace("- Por razón de la matriz " + textoMatriz, "");
                }
                // "SIN MAS CARGAS" closing lines are removed, with and without a leading space.
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");
                // Each "POR PROCEDENCIA DE LA FINCA" passage is cut from the heading to the end of
                // the line holding the next "Fecha de Documento", or to the end of the heading's
                // own line when there is none. Each pass removes text that starts with the
                // heading, so the number of headings falls every time.
                while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                {
                    int Indice1 = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                    int Indice2 = pText.IndexOf("Fecha de Documento", Indice1);
                    if (Indice2 != -1)
                        Indice2 = pText.IndexOf("\n", Indice2);
                    else
                        Indice2 = pText.IndexOf("\n", Indice1);
                    //alguna extrañeza que hice que no fuera buen formato.
                    if (Indice2 == pText.IndexOf("\ny", Indice1))
                        Indice2 = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                    pText = pText.Replace(pText.Substring(Indice1, Indice2 - Indice1), string.Empty);
                }
                listaBloquesCargasTmp = pText.Split(Delimitadores1, StringSplitOptions.RemoveEmptyEntries).ToList();

				// The block is cut into lines and lines holding only "-" are dropped. The layout
				// rules below work either on these lines or on the whole text again.
				listaBloquesCargasTmp = pText.Split('\n').ToList();
				listaBloquesCargasTmp = listaBloquesCargasTmp.ToList().Cast<string>().Where(carga => carga.Trim() != "-").ToList();
				//Me recorro todos los bloques y veo si coincide el titulo con los que tengo
                var Delimitadores2 = new[] { ".\n", ",\n" };
                string titulotmp = string.Empty;
                
                // The first line, with all periods removed, decides the layout. If it equals a
                // DefinicionTitulos entry in any case, the block is a list of title lines, each
                // followed by its text. Split always yields at least one element, so index 0
                // exists.
                bool titulosunidoscoma = DefinicionTitulos.ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".","").ToUpper()).ToList().Count() > 0;
                if (titulosunidoscoma)
                {
                    // A line that equals a known title, after the tax suffixes and one final
                    // period are removed, opens a new entry; other lines are appended with a
                    // space. With title lines T and U from DefinicionTitulos, the lines T, a, b,
                    // U, c become "T a b" and "U c". The last entry is added after the loop.
                    foreach (var carga in listaBloquesCargasTmp)
                    {
                        string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                        if (tituloTmp.EndsWith("."))
                            tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                        var titulo = DefinicionTitulos.ToList().Where(titulo2 => titulo2.ToUpper() == tituloTmp.ToUpper())
                            .Select(titulo3 => titulo3.ToUpper()).ToList();
                        if (titulo.Count() == 0)
                        {
                            titulotmp = titulotmp + " " + carga;
                        }
                        else
                        {
                            if(titulotmp != string.Empty)
                                Resultado.Add(titulotmp);
                            titulotmp = carga;
                        }
                    }
                    Resultado.Add(titulotmp);
                }
                else
                {
                    // Blocks that start with "- Carga de procedencia por" are split on that
                    // phrase, "-\n" pieces are dropped, and each remaining piece loses its text up
                    // to and including the first period.
                    if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                    {
                        var Delimitadores = new[] { "- Carga de procedencia por" };
                        listaBloquesCargasTmp = pText.Split(Delimitadores, StringSplitOptions.RemoveEmptyEntries).ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.ToList().Cast<string>()
                            .Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim())
                            .ToList();
                        //Me recorro todos los bloques y veo si coincide el titulo con los que tengo
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            var indexs = new List<int>();
                            bool tit = false;
                            int Indice1 = 0;
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                Indice1 = 0;
                                bool primervuelta = true;
                                while (primervuelta)
                                {
                                    // Collects, for every title, the positions where the title
                                    // starts its own line, written as "\n" or "\n " plus the title
                                    // and a space, in any case. Moving two characters on lets the
                                    // same title be found again further down.
                                    if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", Indice1,
                                                    StringComparison.CurrentCultureIgnoreCase) != -1)
                                        Indice1 = carga.IndexOf("\n" + DefinicionTitulos[i], Indice1,
                                                                StringComparison.CurrentCultureIgnoreCase);
                                    else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", Indice1,
                                                         StringComparison.CurrentCultureIgnoreCase) != -1)
                                        Indice1 = carga.IndexOf("\n " + DefinicionTitulos[i], Indice1,
                                                                StringComparison.CurrentCultureIgnoreCase);
                                    else
                                        Indice1 = 0;
                                    if (Indice1 != -1 && Indice1 != 0)
                                    {
                                        indexs.Add(Indice1);
                                        tit = true;
                                        Indice1 += 2;
                                    }
                                    else
                                        primervuelta = false;
                                }
                            }

                            // A piece with no title line is kept whole. Otherwise position 0 is
                            // added and the piece is cut between consecutive sorted positions, so
                            // "intro\nT x\nU y" gives "intro", "\nT x" and "\nU y".
                            if (!tit)
                                Resultado.Add(carga);
                            else
                            {
                                indexs.Add(0);
                                indexs = indexs.Cast<int>().OrderBy(i => i).ToList();
                                for (int i = 0; i <= indexs.Count - 1; i++)
                                {
                                    Indice1 = indexs[i];
                                    int Indice2;
                                    if (i < indexs.Count - 1)
                                        Indice2 = indexs[i + 1];
                                    else
                                        Indice2 = carga.Length;
                                    Resultado.Add(carga.Substring(Indice1, Indice2 - Indice1));
                                }
                            }
                        }
                    }

                    else
                    {
                        //no tiene título, empiezan por constituida
                        listaBloquesCargasTmp = pText.Split(Delimitadores2, StringSplitOptions.RemoveEmptyEntries).ToList();
                        // Without a leading title, the whole text is split at ".\n" and ",\n",
                        // which drops those line-ending marks; a period is added back to each
                        // piece. A piece counts as titled when it contains an upper-cased
                        // DefinicionTitulos entry. The Contains check is case-sensitive, so only
                        // titles written in capitals count.
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            bool tit = DefinicionTitulos.ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count() > 0;
                            
                            string car = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                            if (tit)
                            {
                                // Positions are collected where an upper-cased title starts a
                                // line, in a copy with colons turned into spaces and "Una "
                                // removed. For a given title, the search stops at an occurrence
                                // that sits right after the first following "DE LA" line end, so a
                                // title wrapped from a "... DE LA" line does not open a new entry.
                                string car2 = car.Replace(":", " ").Replace("Una ", "").Trim();
                                var indices = new List<int>();
                                foreach (var TituloEstr in DefinicionTitulos.ToList())
                                {
                                    int Indice1;
                                    Indice1 = 0;
                                    bool primervuelta = true;
                                    while (primervuelta)
                                    {
                                        if(car2.IndexOf("\n" + TituloEstr.ToUpper(), Indice1) != -1 && 
                                            (car2.IndexOf("DE LA\n", Indice1) == -1 || (car2.IndexOf("DE LA\n", Indice1) != -1 && 
                                            car2.IndexOf("DE LA\n", Indice1) + "DE LA".Length != 
                                            car2.IndexOf("\n" + TituloEstr.ToUpper(), Indice1))))
                                        { 
                                            Indice1 = car2.IndexOf("\n" + TituloEstr.ToUpper(), Indice1);
                                            indices.Add(Indice1);
                                            Indice1 ++;
                                        }
                                        else
                                            primervuelta = false;
                                    }
                                }

                                // A titled piece whose title is not at a line start is added whole
                                // after three adjustments. A first word equal to the second plus
                                // ":" is dropped, so "W: W rest" becomes " W rest". A mortgage
                                // modification that follows other text before "TERMINOS:" or
                                // "manera:" is split off. A piece starting with "Constituida" or
                                // "-CONSTITUIDA" is appended to the previous entry.
                                if (indices.Count < 1)
                                {
                                    if (car.Split(' ').Length > 1)
                                    {
                                        if (car.Split(' ')[0] == car.Split(' ')[1] + ":")
                                        {
                                            car = car.Substring(car.Split(' ')[0].Length);
                                        }
                                        else if(car.IndexOf("MODIFICACION DE LA HIPOTECA") > 4
                                            && car.IndexOf("TERMINOS:") != -1 && 
                                            car.IndexOf("MODIFICACION DE LA HIPOTECA") < 
                                            car.IndexOf("TERMINOS:"))
                                        {
                                            //CASO: se encuentra siguiendo sin error mirando quite de la coma y no se añadia el titulo porque no se entendía que iba separado.
                                            int IndexResultado = Resultado.Count - 1;
                                            // The text before "MODIFICACION DE LA HIPOTECA"
                                            // becomes an entry of its own, while the text before
                                            // "MODIFICACION DE HIPOTECA" is appended to the
                                            // previous entry. In both cases the modification
                                            // itself is what gets added next.
                                            string ModifHip = car.Substring(car.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                            car = car.Remove(car.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                            Resultado.Add(car);
                                            car = ModifHip;
                                        }
                                        else if(car.IndexOf("MODIFICACION DE HIPOTECA") > 4 
                                            && car.IndexOf("manera:") != -1 && 
                                            car.IndexOf("MODIFICACION DE HIPOTECA") < car.IndexOf("manera:"))
                                        {
                                            //CASO: se encuentra siguiendo sin error mirando quite de la coma y no se añadia el titulo porque no se entendía que iba separado.
                                            int IndexResultado = Resultado.Count - 1;
                                            string ModifHip = car.Substring(car.IndexOf("MODIFICACION DE HIPOTECA"));
                                            car = car.Remove(car.IndexOf("MODIFICACION DE HIPOTECA"));
                                            Resultado[IndexResultado] = Resultado[IndexResultado] + car;
                                            car = ModifHip;
                                        }
                                        else if (car.StartsWith("-CONSTITUIDA") || car.StartsWith("Constituida"))
                                        {
                                            int IndexResultado = Resultado.Count - 1;
                                            Resultado[IndexResultado] = Resultado[IndexResultado] + " " + car;
                                            car = string.Empty;
                                        }
                                    }
                                    // For a "Constituida" piece, car was emptied, so this adds an
                                    // empty string that the final pass drops as a one-word entry.
                                    Resultado.Add(car);
                                }
                                else
                                {
                                    // Position 0 is added so text before the first title line is
                                    // kept, and positions are put in ascending order before
                                    // cutting.
                                    if (!indices.Contains(0))
                                        indices.Add(0);
                                    indices = indices.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i)
                                        .Select(agrup => agrup.Key.i).ToList();
                                    for (int i = 0; i <= indices.Count - 1; i++)
                                    {
                                        int Indice1 = indices[i];
                                        int Indice2;
                                        if (i < indices.Count - 1)
                                            Indice2 = indices[i + 1];
                                        else
                                            Indice2 = car.Length;
                                        // Slices holding "QUE PROCEDÍA DE LA FINCA Nº:",
                                        // "ASIENTO:" or "TOMO:" are discarded. A slice starting
                                        // with "Constituida" in any case is appended to the
                                        // previous entry; any other slice becomes a new one.
                                        if (car.Substring(Indice1, Indice2 - Indice1).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                            && car.Substring(Indice1, Indice2 - Indice1).IndexOf("ASIENTO:") == -1
                                            && car.Substring(Indice1, Indice2 - Indice1).IndexOf("TOMO:") == -1)
                                        {
                                            if (car.Substring(Indice1, Indice2 - Indice1).StartsWith("Constituida",
                                                StringComparison.CurrentCultureIgnoreCase))
                                                Resultado[Resultado.Count - 1] = Resultado[Resultado.Count - 1] + " " + 
                                                    car.Substring(Indice1, Indice2 - Indice1);
                                            else
                                                Resultado.Add(car.Substring(Indice1, Indice2 - Indice1));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An untitled piece opens a new entry only in these cases: it is
                                // the first piece, it starts with "- ", "Al margen de la
                                // inscripción" or "Servidumbre", or it contains "Esta finca queda
                                // afecta" (then only from that phrase on). Any other piece is
                                // appended to the last entry after a line break.
                                if (Resultado.Count == 0)
                                    Resultado.Add(car);
                                else
                                {
                                    if (car.StartsWith("- "))
                                        Resultado.Add(car);
                                    else if (car.StartsWith("Al margen de la inscripción"))
                                        Resultado.Add(car);
                                    else if (car.IndexOf("Esta finca queda afecta") != -1)
                                        Resultado.Add(car.Substring(car.IndexOf("Esta finca queda afecta")));
                                    else if (car.StartsWith("Servidumbre"))
                                        Resultado.Add(car);
                                    else
                                        Resultado[Resultado.Count - 1] = Resultado[Resultado.Count - 1] + "\n" + car;
                                }
                            }
                        }
                    }
                }

                // Final pass over the raw entries. Each entry is rewritten or emptied, and only
                // non-empty results are kept, so every merge below targets the last kept entry in
                // ResultadoTemporal.
                var ResultadoTemporal = new List<string>();
				for (int i = 0; i < Resultado.Count(); i++)
				{
					string Bloque = Resultado[i].Trim();
					// A leading "Por razón de su procedencia, la siguiente carga:" is removed
					// together with a following bracket. When the phrase sits later in the entry,
					// everything from one character before it is cut. An entry ending in ")" is
					// cut at its last period.
					if (Bloque.StartsWith("Por razón de su procedencia, la siguiente carga:"))
					{
						int index = "Por razón de su procedencia, la siguiente carga:".Length;
						Bloque = Bloque.Substring(index);
						if (Bloque.StartsWith("\n"))
							Bloque = Bloque.Substring(2).Trim();
						if (Bloque.StartsWith(")"))
							Bloque = Bloque.Substring(1).Trim();
					}
					else if (Bloque.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
						Bloque = Resultado[i].Substring(0,
														Resultado[i].IndexOf(
															"Por razón de su procedencia, la siguiente carga:") - 1);
					else if (Bloque.EndsWith(")"))
						Bloque = Resultado[i].Substring(0, Resultado[i].LastIndexOf("."));
					else if (Bloque.StartsWith("Según nota al margen") || Bloque.StartsWith("hipoteca fue ")
							 || Bloque.StartsWith("En relación con el préstamo") 
                             || Bloque.StartsWith("En relación al préstamo"))
					{
						// Esto se saldrá un Tìtulo cuando en realidad eran cosas añadidas casi como un comentario
						if (ResultadoTemporal.Count > 0)
						{
							// Remarks such as "Según nota al margen" or notes on the loan are
							// appended, without a space, to the previous kept entry and do not
							// form an entry of their own; with no previous entry they are dropped.
							int IndexLast = ResultadoTemporal.Count - 1;
							ResultadoTemporal[IndexLast] = ResultadoTemporal[IndexLast] +  Bloque;
						}
						Bloque = string.Empty;
					}
					else if (Bloque.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
						Bloque = string.Empty;
					else if (Bloque.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        Bloque = Bloque.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
					else if (Bloque == "- cedula.")
						Bloque = string.Empty;
					else if (Bloque.Contains("- LIMITACION URBANISTICA."))
						Bloque = Bloque.Replace("- LIMITACION URBANISTICA.", string.Empty);
					else if (Bloque.Contains("- SERVIDUMBRE."))
						Bloque = Bloque.Replace("- SERVIDUMBRE.", string.Empty).Trim();
					else if (Bloque.Contains("- AFECCIÓN."))
						Bloque = Bloque.Replace("- AFECCIÓN.", string.Empty).Trim();
					else if (Bloque.Contains("- DISTRIBUCION HIPOTECA."))
					{
						// For a "- X." title marker, the split count shows whether the word
						// appears again in the body: more than two pieces means it does, and the
						// marker is deleted; otherwise only the dash goes. "- HIPOTECA. A favor de
						// ..." becomes "HIPOTECA. A favor de ...", while a body that repeats
						// "HIPOTECA" loses the marker.
						var del = new[] { "DISTRIBUCION HIPOTECA" };
						if(Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							Bloque = Bloque.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
						else
                            Bloque = Bloque.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
					}
					else if (Bloque.Contains("- MODIFICACION HIPOTECA."))
					{
						var del = new[] { "MODIFICACION HIPOTECA" };
						if (Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							Bloque = Bloque.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
						else
                            Bloque = Bloque.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
					}
					else if (Bloque.Contains("- HIPOTECA."))
					{
						var del = new[] { "HIPOTECA" };
						if (Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							Bloque = Bloque.Replace("- HIPOTECA.", string.Empty).Trim();
						else
                            Bloque = Bloque.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
					}
					else if (Bloque.Contains("SERVIDUMBRE:"))
					{
						// "SERVIDUMBRE:" at the very start, appearing once, becomes the plain word
						// "SERVIDUMBRE". When the split leaves more than one piece, because text
						// precedes it or the word repeats, the label is deleted.
						var del = new[] { "SERVIDUMBRE" };
						if (Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							Bloque = Bloque.Replace("SERVIDUMBRE:", string.Empty).Trim();
						else
                            Bloque = Bloque.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
					}
					else if (Bloque.Contains("AFECCION:"))
					{
						// "AFECCION:" is deleted when the split yields more than two pieces or the
						// entry holds ": Afección"; otherwise only its colon is removed.
						var del = new[] { "AFECCION:" };
						if (Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							Bloque = Bloque.Replace("AFECCION:", string.Empty).Trim();
                        //esta condición le añado una que pasa en otra cosa de Villarreal y me confundia un título con otro, por eso le puse: if(Bloque.Contains(": Afección"))
						else if(Bloque.Contains(": Afección"))
							Bloque = Bloque.Replace("AFECCION:", string.Empty).Trim();
                        else
                            Bloque = Bloque.Replace("AFECCION:", "AFECCION").Trim();
					}
					else if (Bloque.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") 
					         || Bloque.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
					{
						//fechas que estaban cortadas de la carga por un salto de línea, tienen titulo lo añado a la carga y no le quito las coincidencias en el 
						//titulo/primera palabra gracias a this.
						int IndexResultado = ResultadoTemporal.Count - 1;
						// A "MODIFICADAS LAS CONDICIONES ..." entry is appended to the previous
						// kept entry without a space and does not stand alone.
						ResultadoTemporal[IndexResultado] = ResultadoTemporal[IndexResultado] + Bloque;
						Bloque = string.Empty;
					}
					else if (Bloque.StartsWith("Afección"))
					{
						// A leading "Afección", "Hipoteca" or "Servidumbre" is removed only when
						// the split leaves more than one piece, which happens when the word
						// appears again later in the entry; a single occurrence keeps it.
						var del = new[] { "Afección" };
						if (Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							Bloque = Bloque.Remove(0, "Afección".Length).Trim();
					}
					else if (Bloque.StartsWith("Hipoteca"))
					{
						var del = new[] { "Hipoteca" };
						if (Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							Bloque = Bloque.Remove(0, "Hipoteca".Length).Trim();
					}
					else if (Bloque.StartsWith("Servidumbre"))
					{
						var del = new[] { "Servidumbre" };
						if (Bloque.Split(del, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							Bloque = Bloque.Remove(0, "Servidumbre".Length).Trim();
					}
                    else if (Bloque.Split(' ').Count() <= 1)//a veces se corta con solo la palabra constituida, condición => solo una palabra.
						Bloque = string.Empty;

					//arreglar continuos, si no hay empezar con titulos de carga "no empiecen por constituida o ponga ,"""
					//muchos son: "- Constituida la hipoteca su principal por un período de ....."
					if (Bloque.Length > 0 && (Bloque.Split(' ').Length > 0)
						&& Bloque.Split(' ')[0].Length < 2 && Bloque.ToLower().IndexOf("se halla") == -1
						&& !Bloque.StartsWith("- ")
						&& !Bloque.StartsWith("A favor de"))
					{
						// A first word shorter than two characters marks a continuation, unless
						// the entry mentions "se halla" or starts with "- " or "A favor de". It is
						// appended to the previous kept entry with a space, and discarded when
						// there is none.
						if (ResultadoTemporal.LastOrDefault() != null)
                            ResultadoTemporal[ResultadoTemporal.Count - 1] = ResultadoTemporal[ResultadoTemporal.Count - 1] + " " + Bloque;
						Bloque = string.Empty;
					}
					else if (Bloque.Length > 0 && (Bloque.Split(' ').Length > 0)
						&& Bloque.Split(' ')[0].Length < 3 && Bloque.Split(' ')[0].Contains(",") &&
						Bloque.ToLower().IndexOf("se halla") == -1 && !Bloque.StartsWith("- "))
					{
						// A first word of one or two characters containing a comma, such as "5,",
						// is treated the same way: appended to the previous entry, or discarded
						// when there is none.
						if (ResultadoTemporal.LastOrDefault() != null)
                            ResultadoTemporal[ResultadoTemporal.Count - 1] = ResultadoTemporal[ResultadoTemporal.Count - 1] + " " + Bloque;
						Bloque = string.Empty;
					}
					else if (Bloque.Length > 0
						&& (Bloque.ToUpperInvariant().StartsWith("- FORMALIZADA")
							|| Bloque.ToUpperInvariant().StartsWith("- CONSTITUIDA")
							|| Bloque.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
					{
						// Lines starting "- FORMALIZADA", "- CONSTITUIDA" or "- VENCIMIENTO", in
						// any case, are appended to the previous entry instead of standing alone.
						if (ResultadoTemporal.LastOrDefault() != null)
                            ResultadoTemporal[ResultadoTemporal.Count - 1] = ResultadoTemporal[ResultadoTemporal.Count - 1] + " " + Bloque;
						Bloque = string.Empty;
					}

					// A previous entry ending in " esta", "sujeta a la" or "de la siguiente
					// manera:" is an unfinished sentence. The current text, even if already
					// emptied, is joined to it with a space.
					if (ResultadoTemporal.Count > 0 && ResultadoTemporal[ResultadoTemporal.Count - 1].EndsWith(" esta"))
					{
						ResultadoTemporal[ResultadoTemporal.Count - 1] = ResultadoTemporal[ResultadoTemporal.Count - 1] + 
                            " " + Bloque;
						Bloque = string.Empty;
					}
					else
                        
                    if (ResultadoTemporal.Count > 0 && ResultadoTemporal[ResultadoTemporal.Count - 1].EndsWith("sujeta a la"))
					{
						ResultadoTemporal[ResultadoTemporal.Count - 1] = ResultadoTemporal[ResultadoTemporal.Count - 1]  + 
                            " " + Bloque;
						Bloque = string.Empty;
					}
					else
                        
                    if (ResultadoTemporal.Count > 0 && ResultadoTemporal[ResultadoTemporal.Count - 1].EndsWith("de la siguiente manera:"))
					{
						ResultadoTemporal[ResultadoTemporal.Count - 1] = ResultadoTemporal[ResultadoTemporal.Count - 1]  + 
                            " " + Bloque;
						Bloque = string.Empty;
					}

					// Dash rulers of three fixed forms are removed before the emptiness check.
					Bloque = Bloque.Replace("---------------------------------------------------------------------------------", "");
					Bloque = Bloque.Replace("\n----------------------------------------------------------------------.", "");
                    Bloque = Bloque.Replace("-----------", "");

					// Only non-empty entries survive, so every element of the returned list holds
					// text.
					if (Bloque.Length > 0)
						ResultadoTemporal.Add(Bloque);
				}
				return ResultadoTemporal;
			}
			catch (Exception)
			{
				// An empty list means ExtraerCargas records no charges at all, not even the
				// DatoNoHallado placeholder.
				return new List<string>();
			}
		}

		/// <summary>
		/// Obtiene si la carga es de tipo Hipoteca
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private bool CargaEsHipoteca(string pText)
		{
			// A charge counts as a mortgage when "HIPOTECA", in any case, is followed by a space,
			// period, comma, colon or line break, or when "hipoteca constituída" appears. A longer
			// word such as "HIPOTECARIA" on its own does not count, while "Hipoteca a favor de
			// ..." does.
			bool EsHipoteca = false;

			if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
				EsHipoteca = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
				EsHipoteca = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
				EsHipoteca = true;
			else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
				EsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                EsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                EsHipoteca = true;

            return EsHipoteca;
		}

		/// <summary>
		/// Obtener el Tìtulo de la Carga.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerTituloCarga(string pText)
		{
			string Titulo = "";
			try
			{
				// A dash in the first two characters means the title follows it, so "- HIPOTECA. A
				// favor..." gives "HIPOTECA" after trimming.
				if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
				{
					int Indice1 = pText.IndexOf("-");
					Indice1 += "-".Length;
					int Indice2 = pText.IndexOf(".", Indice1);
					// The title ends at the period, or at the comma and then the line break when
					// the period is absent or more than 50 characters away. Any title mentioning
					// "hipoteca a favor" is reduced to "HIPOTECA".
					if (Indice2 == -1 || Indice2 - Indice1 > 50) Indice2 = pText.IndexOf(",", Indice1);
					if (Indice2 == -1 || Indice2 - Indice1 > 50) Indice2 = pText.IndexOf("\n", Indice1);
					if (Indice2 != -1)
					{
						Titulo = pText.Substring(Indice1, Indice2 - Indice1);
						if (Titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
							Titulo = "HIPOTECA";
					}
					else
					{
						// With none of those terminators, the text from the start up to the first
						// comma is used, else DatoNoHallado.
						Indice1 = 0;
						Indice2 = pText.IndexOf(",", Indice1);
						if (Indice2 != -1) Titulo = pText.Substring(Indice1, Indice2 - Indice1);
						else Titulo = DatoNoHallado;
					}
				}
				else
				{
					// Otherwise the first DefinicionTitulos entry found within the first four
					// characters wins at once. Failing that, the known title whose first
					// occurrence is earliest in the text is chosen, with ties going to the earlier
					// entry of DefinicionTitulos.
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
							pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
						{
							Titulo = DefinicionTitulos[i].ToUpper();
							break;
						}
						if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
						{ // si es el primer titulo que hemos encontrado, lo guardamos
							if (Titulo == string.Empty)
								Titulo = DefinicionTitulos[i].ToUpper();
							else
							{ // si ya habiamos encontrado un titulo comprobamos cual tiene mayor posición de los dos
								int NuevoTitulo = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
								int TituloAnterior = pText.IndexOf(Titulo, StringComparison.CurrentCultureIgnoreCase);
								if (NuevoTitulo < TituloAnterior)
									Titulo = DefinicionTitulos[i].ToUpper();
							}
						}
					}
					// An upper-case "AFECTA" between positions 1 and 14 overrides any title found
					// in this path with "AFECCION".
					if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
						Titulo = "AFECCION";
				}
				return Titulo.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Título";
			}
		}

		/// <summary>
		/// Obtener el Notario de la Carga.
		/// </summary>
		/// <param name="pText"></param>
        /// <param name="pNotarioTitularidad"></param>
        /// <returns></returns>
		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string Notario = "";
			int Indice1, Indice2;
			try
			{
                // Line breaks become spaces so positions are measured on one line. Rules in
                // priority order: "Notario don ", "don ", "doña ", "notario de", "autorizada por
                // ", "autorizada en ", "notari de", "Población y notario:", then "notario ",
                // "notario,", "notari", and finally a match against the owner notaries. Anything
                // from "el día" on is cut at the end.
                pText = pText.Replace("\n", " ");
				if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "Notario don ".Length;
					Indice2 = pText.IndexOf(",", Indice1);
					if (Indice2 == -1) Indice2 = pText.IndexOf(".", Indice1);
					// " de " is tried as an earlier end, so "Notario don X de Ciudad, ..." gives
					// "X".
					if (pText.IndexOf(" de ", Indice1) < Indice2) Indice2 = pText.IndexOf(" de ", Indice1);
					Notario = pText.Substring(Indice1, Indice2 - Indice1);
					if (Notario.EndsWith("."))
						Notario = Notario.Remove(Notario.LastIndexOf("."));

				}
				else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "don ".Length;
					Indice2 = pText.IndexOf(",", Indice1);
					// The name after "don " ends at the comma, unless that comma is missing or
					// more than LongitudMaximaNotario characters away; then it ends at the period.
					// With neither, the end is the absolute position LongitudMaximaNotario. A name
					// still longer than the limit is cut before its last " el ", and the result is
					// cleared when the charge mentions "mandatario verbal" but no notary.
					if (Indice2 == -1 || Indice2 - Indice1 > LongitudMaximaNotario) Indice2 = pText.IndexOf(".", Indice1);
					if (Indice2 == -1 && pText.Length > LongitudMaximaNotario) Indice2 = LongitudMaximaNotario;
					Notario = pText.Substring(Indice1, Indice2 - Indice1);
					if (Notario.Length > LongitudMaximaNotario)
					{
						Indice1 = Notario.LastIndexOf(" el ");
						Notario = Notario.Substring(0, Indice1);
					}
					//control de "mandatario verbal"
					
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1
                        && pText.IndexOf("mandatario verbal") != -1 )
                        Notario = string.Empty;

                }
				else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "doña ".Length;
					Indice2 = pText.IndexOf(",", Indice1);
					if (Indice2 == -1) Indice2 = pText.IndexOf(".", Indice1);
					Notario = pText.Substring(Indice1, Indice2 - Indice1);
                    if (Notario.Contains(" de las")) Notario = Notario.Replace(" de las", "");
					// A "doña" name longer than LongitudMaximaNotario keeps only its first three
					// words, after " de las" has been dropped.
					if (Indice2 - Indice1 > LongitudMaximaNotario)
					{
						string[] partesnombre = Notario.Split(' ');
						Notario = String.Format("{0} {1} {2}",partesnombre[0], partesnombre[1],partesnombre[2]);
					}
				}
				else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The value after "notario de" ends at the period when that comes before the
					// comma. A comma-ended value of 20 characters or fewer is replaced by the next
					// comma- or period-ended segment. Three fixed words are then removed, and an
					// over-long name is cut before its first letter "y".
					Indice1 = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "notario de".Length;
					Indice2 = pText.IndexOf(".", Indice1);
					int Indice3 = pText.IndexOf(",", Indice1);
					if (Indice3 == -1 || (Indice2 < Indice3 && Indice2 != -1))
						Notario = pText.Substring(Indice1, Indice2 - Indice1).Trim();
					else
					{
						Notario = pText.Substring(Indice1, Indice3 - Indice1).Trim();
						//controlar cuando haya un notario antes.
						if (Notario.Length <= 20) {
							Indice3 +=1;
							int Indice4 = pText.IndexOf(",", Indice3);
							if (Indice4 == -1)
								Indice4 = pText.IndexOf(".", Indice3);
							Notario = pText.Substring(Indice3, Indice4 - Indice3).Trim();
						}
					}

					//Eliminar algunas localidades que se añaden al nombre del notario
					Notario = Notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
					//excepciones
					if (Notario.Length > LongitudMaximaNotario)
					{
						//caso => el notario de una localidad, seguido del nombre del notario y del resto de la frase
						if(Notario.IndexOf("y") != -1)
							Notario = Notario.Substring(0, Notario.IndexOf("y"));
                    }
				}
				else if (pText.IndexOf("autorizada por ") != -1)
				{
					Indice1 = pText.IndexOf("autorizada por ");
					Indice1 += "autorizada por ".Length;
					Indice2 = pText.IndexOf(",", Indice1);
					Notario = pText.Substring(Indice1, Indice2 - Indice1);
					// When the "autorizada por " fragment contains "notario de", the name is the
					// next comma-separated segment, or the text after "notario de" if no comma
					// follows. "el Notario X de" yields X, and an "el/la notario" form reads up to
					// the next comma.
					if (Notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice2 += 1;
						int Indice3 = pText.IndexOf(",", Indice2);
						if(Indice3 != -1)
							Notario = pText.Substring(Indice2, Indice3 - Indice2);
						else
							Notario = Notario.Substring(Notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase)
								+ "notario de".Length);
                    }
					else if (Notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = Notario.IndexOf("el Notario ");
						Indice1 += "el Notario ".Length;
						Indice2 = 0;
						if (Notario.IndexOf(" de ") != -1)
							Indice2 = Notario.IndexOf(" de ");
						Notario = Notario.Substring(Indice1, Indice2 - Indice1);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Indice1 = pText.IndexOf("el/la notario", Indice1, StringComparison.CurrentCultureIgnoreCase)
                            + "el/la notario".Length;
                        Indice2 = pText.IndexOf(",", Indice1);
                        Notario = pText.Substring(Indice1, Indice2 - Indice1).Trim();
                    }
				}
				else if (pText.IndexOf("autorizada en ") != -1)
				{
					// After "autorizada en ", a following "por" starts the name, which ends at a
					// comma or "el día" and skips a "Notario" word between them. Otherwise the
					// segment between the next two commas is taken.
					Indice1 = pText.IndexOf("autorizada en ");
					if (pText.IndexOf("por", Indice1) != -1)
					{
						Indice1 = pText.IndexOf("por", Indice1);
						Indice1 += "por".Length;
						Indice2 = pText.IndexOf(",", Indice1);
						if (Indice2 == -1 && pText.IndexOf("el día ", Indice1) != -1)
							Indice2 = pText.IndexOf("el día ", Indice1);
						if (pText.IndexOf("Notario", Indice1, Indice2 - Indice1, StringComparison.CurrentCultureIgnoreCase)
							> Indice1)
						{
							Indice1 = pText.IndexOf("Notario", Indice1, Indice2 - Indice1,
													StringComparison.CurrentCultureIgnoreCase);
							Indice1 += "Notario".Length;
						}
						Notario = pText.Substring(Indice1, Indice2 - Indice1).Trim();
					}
					else if (pText.IndexOf(",", Indice1) != -1)
					{
						Indice1 = pText.IndexOf(",", Indice1) + 1;
						if (pText.IndexOf(",", Indice1) != -1)
						{
							Indice2 = pText.IndexOf(",", Indice1);
							Notario = pText.Substring(Indice1, Indice2 - Indice1).Trim();
						}
					}
				}
				else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Takes the segment after the comma that follows "notari de", up to the next
					// comma.
					Indice1 = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
					Indice1 = pText.IndexOf(",", Indice1) + 1;
					Indice2 = pText.IndexOf(",", Indice1);
					Notario = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Reads between the label and "Fecha", skipping the text up to the first comma
					// when a comma comes first.
					Indice1 = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "Población y notario:".Length;
					Indice2 = pText.IndexOf("Fecha", Indice1);
					if (Indice2 != -1 && pText.IndexOf(",", Indice1) != -1 &&
						pText.IndexOf(",", Indice1) < Indice2)
						Indice1 = pText.IndexOf(",", Indice1) + 1;
					Notario = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else
				{
					// Generic "notario " reads to the comma when it comes before the period, else
					// to the period.
					if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						Indice1 = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
						Indice1 += "notario ".Length;
						int Indice3 = pText.IndexOf(",", Indice1);
						int Indice4 = pText.IndexOf(".", Indice1);
						if (Indice3 != -1 && Indice3 < Indice4)
							Notario = pText.Substring(Indice1, Indice3 - Indice1);
						else
							Notario = pText.Substring(Indice1, Indice4 - Indice1);
					}
					else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// "notario," takes the next three words; with fewer than three, the format
						// call throws and the error text is returned.
						Indice1 = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
						Indice1 += "notario,".Length;
						string[] partesnombre = pText.Substring(Indice1).Trim().Split(' ');
						Notario = String.Format("{0} {1} {2}",partesnombre[0], partesnombre[1],partesnombre[2]);
					}
					else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// "notari" keeps the following words while each is unchanged by
						// upper-casing, so "notari ABC DEF que ..." gives "ABC DEF".
						Indice1 = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
						Indice1 += "notari".Length;
						string[] partesnombre = pText.Substring(Indice1).Trim().Split(' ');
						foreach (var parte in partesnombre)
						{
							if (parte == parte.ToUpper())
								Notario = Notario + " " + parte;
							else
								break;
						}
					}
					else
					{
						// Last resort: the owner-section notary string is split on " , ", and the
						// last listed name that appears in this charge is used. Names are only
						// recognised here, never built from this text.
						var Delimitadores2 = new[] { " , " };
						List<string> Notarios = pNotarioTitularidad.Split(Delimitadores2, StringSplitOptions.RemoveEmptyEntries).ToList();
						foreach (var nt in Notarios)
						{
							if(pText.Replace("\n", " ").IndexOf(nt) != -1)
								Notario = nt;
                        }
					}
				}

				if(Notario.Contains("el día"))
					Notario = Notario.Substring(0,Notario.IndexOf("el día"));
				return Notario.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Obtener el Capital por el que se ha realizado la Carga.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerCapitalCarga(string pText)
		{
			string Capital = "";
			int Indice1, Indice2;
			try
			{
				// Capital is read by the first matching wording. "Principal: " gives the rest of
				// its line, cut at ";".
				if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "Principal: ".Length;
					Indice2 = pText.IndexOf("\n", Indice1);
					Capital = pText.Substring(Indice1, Indice2 - Indice1);
					if (Capital.Contains(";"))
						Capital = Capital.Substring(0, Capital.IndexOf(";"));
				}
				else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The start is searched in a copy with line breaks turned into spaces. The
					// copy has the same length, so the position is valid in the original. The
					// amount ends after "EUROS" in any case, or after a "CENTIMOS" within
					// LongitudMaximaImporte of the start, or else after "PESETAS". "préstamo de
					// CIEN MIL EUROS, ..." gives "CIEN MIL EUROS".
					Indice1 = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "préstamo de ".Length;
					Indice2 = pText.IndexOf("EUROS", Indice1, StringComparison.CurrentCultureIgnoreCase);
					if (Indice2 != -1)
					{
						//arreglo extraño que pasaba con alguna escritura que trabajaba las cifras y acababa metiendo céntimo.
						if (pText.IndexOf("CENTIMOS", Indice2) != -1 && pText.IndexOf("CENTIMOS", Indice2) - Indice1 <LongitudMaximaImporte)
						{
							Indice2 = pText.IndexOf("CENTIMOS", Indice2);
							Indice2 += "CENTIMOS".Length;
						}
						else
							Indice2 += "EUROS".Length;
					}
					else
					{
						Indice2 = pText.ToUpper().IndexOf("PESETAS", Indice1);
						Indice2 += "PESETAS".Length;
					}
					Capital = pText.Substring(Indice1, Indice2 - Indice1);
					if (Capital.Contains("la cantidad de"))
						Capital = Capital.Replace("la cantidad de", "").Trim();
				}
				else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// For "de principal", the amount ends at that phrase and starts after the
					// closest applicable lead-in: "cantidad de" or "quantitat de" before it, then
					// "responder de", then one of several loan and guarantee phrases tried in
					// order.
					Indice1 = pText.IndexOf("cantidad de");
					Indice2 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
					if (Indice1 == -1 || Indice1 > Indice2)
					{
						Indice1 = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
						if (Indice1 == -1 || Indice1 > Indice2)
						{
							// Joining "responder\nde" keeps the text length, so positions found
							// earlier stay valid.
							pText = pText.Replace("responder\nde", "responder de");
							Indice1 = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
							if (Indice1 == -1)
							{
								Indice1 = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
								if (Indice1 != -1)
									Indice1 += "préstec de".Length;
								else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									Indice1 = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += "préstec concedit de".Length;
								}
								else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									Indice1 = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += "reclamación de".Length;
									if (Indice1 != -1 && pText.IndexOf("un total de", Indice1) != -1)
										Indice1 = pText.IndexOf("un total de", Indice1) + "un total de".Length;
								}
								else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									Indice1 = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += "en garantía de".Length;
									if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 &&
										pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > Indice1)
										Indice1 = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) +
												  "importe de".Length;
								}
								else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									Indice1 = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += "en garantia de".Length;
								}
								else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									Indice1 = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += "préstamo concedido de".Length;
								}
								else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									Indice1 = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += "un préstamo por".Length;
								}
								else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									Indice1 = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += "importe global de".Length;
									// For "importe global de", the start moves past an "esta finca
									// " found inside the amount span.
									if (pText.IndexOf("esta finca ", Indice1, Indice2 - Indice1,
										StringComparison.CurrentCultureIgnoreCase) != -1)
										Indice1 = pText.IndexOf("esta finca ", Indice1, Indice2 - Indice1,
																StringComparison.CurrentCultureIgnoreCase) +
												  "esta finca ".Length;
								}
								else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)//caso afrecida cantidad de principal de, que es el principal de...
								{
									Indice1 = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
									Indice1 += ", de".Length;
								}
							}
							else
								Indice1 += "responder de".Length;
						}
						else
							Indice1 += "quantitat de".Length;
						// When no lead-in was found, the start stays -1 and no capital is set.
						if (Indice1 != -1)
							Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
					}
					else if (Indice1 != -1 && Indice1 < Indice2)
					{
						{
							// "cantidad de" before "de principal" gives the text between them,
							// untrimmed.
							Indice1 += "cantidad de".Length;
							Capital = pText.Substring(Indice1, Indice2 - Indice1);
						}
					}
				}
				else if (pText.IndexOf("un principal de") != -1)
				{
					// "un principal de" runs through "euros", or to the next comma.
					Indice1 = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "un principal de ".Length;
					Indice2 = 0;
					if (pText.IndexOf("euros", Indice1) != -1)
					{
						Indice2 = pText.IndexOf("euros", Indice1);
						Indice2 += "euros".Length;
					}
					else if (pText.IndexOf(",", Indice1) != -1)
						Indice2 = pText.IndexOf(",", Indice1);
					Capital = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.IndexOf("hipotecada por") != -1)
				{
					// "hipotecada por X de capital" gives X.
					Indice1 = pText.IndexOf("hipotecada por");
					Indice1 += "hipotecada por".Length;
					Indice2 = pText.IndexOf("de capital");
					Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.IndexOf("de capital") != -1)
				{
					// For "de capital", the start follows "crédito de", else "garantía de"
					// (narrowed to a "la cantidad de " inside the span), else "garantia de".
					Indice1 = pText.IndexOf("crédito de");
					Indice2 = pText.IndexOf("de capital");
					if (Indice1 != -1)
						Indice1 += "crédito de".Length;
					else
						if (pText.IndexOf("garantía de") != -1)
						{
							Indice1 = pText.IndexOf("garantía de");
							Indice1 += "garantía de".Length;
							if (pText.IndexOf("la cantidad de ", Indice1, Indice2 - Indice1) != -1)
								Indice1 = pText.IndexOf("la cantidad de ", Indice1, Indice2 - Indice1) +
										  "la cantidad de ".Length;
						}
                    else if (pText.IndexOf("garantia de") != -1)
                    {
                        Indice1 = pText.IndexOf("garantia de");
                        Indice1 += "garantia de".Length;
                    }
                    if (Indice1 != -1)
						Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
				{
					// "hasta un máximo de X en concepto de límite del crédito" gives X, read on a
					// one-line copy.
					pText = pText.Replace("\n", " ");
					Indice2 = pText.IndexOf("en concepto de límite del crédito");
					Indice1 = pText.IndexOf("hasta un máximo de");
					if (Indice1 != -1 && Indice1 < Indice2)
					{
						Indice1 += "hasta un máximo de".Length;
						Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
					}
				}
				else if (pText.IndexOf("Capital:") != -1)
				{
					pText = pText.Replace("\n", " ");
					// "Capital:" runs to the period or an earlier "Intereses:", and a leading "Es
					// de " is removed.
					Indice1 = pText.IndexOf("Capital:");
					Indice1 += "Capital:".Length;
					Indice2 = pText.IndexOf(".", Indice1);
					if (pText.IndexOf("Intereses:", Indice1) != -1 && Indice2 != -1 &&
						Indice2 > pText.IndexOf("Intereses:", Indice1))
						Indice2 = pText.IndexOf("Intereses:", Indice1);
					if (Indice1 < Indice2)
						Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
					if (Capital.IndexOf("Es de ") == 0)
						Capital = Capital.Remove(0, "Es de ".Length);
				}
				else if (pText.IndexOf("precio aplazado de") != -1)
				{
					// The remaining labels each read to a fixed end: "precio aplazado de" and
					// "Cantidad afecta:" through "euros", "principal :" to the period, and "deuda
					// por la suma de" to "por principal".
					Indice1 = pText.IndexOf("precio aplazado de");
					Indice1 += "precio aplazado de".Length;
					Indice2 = pText.IndexOf("euros", Indice1);
					if (Indice2 != -1)
						Indice2 += "euros".Length;
					if (Indice1 < Indice2)
						Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.IndexOf("principal :") != -1)
				{
					Indice1 = pText.IndexOf("principal :");
					Indice1 += "principal :".Length;
					Indice2 = pText.IndexOf(".", Indice1);
					if (Indice1 < Indice2)
						Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.IndexOf("Cantidad afecta:") != -1)
				{
					Indice1 = pText.IndexOf("Cantidad afecta:");
					Indice1 += "Cantidad afecta:".Length;
					Indice2 = pText.IndexOf("euros", Indice1);
					Indice2 = pText.IndexOf("euros", Indice1) + "euros".Length;
					if (Indice1 < Indice2)
						Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.IndexOf("deuda por la suma de") != -1)
				{
					Indice1 = pText.IndexOf("deuda por la suma de");
					Indice1 += "deuda por la suma de".Length;
					Indice2 = pText.IndexOf("por principal", Indice1);
					Indice2 = pText.IndexOf("por principal", Indice1);
					if (Indice1 < Indice2)
						Capital = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				// A value longer than LongitudMaximaImporte keeps only the trailing words that are
				// unchanged by upper-casing, such as an amount in capitals and its figures. "...
				// responder de la suma de CIEN MIL EUROS" becomes "CIEN MIL EUROS".
				if (Capital.Length > LongitudMaximaImporte)
				{
					string[] palabras = Capital.Split(' ');
					string Cap = string.Empty;
					for (int i = palabras.Length - 1; i >= 0; i--)
					{
						if (palabras[i] == palabras[i].ToUpper())
							Cap = String.Format("{0} {1}", palabras[i], Cap);
						else
							break;
					}
                    Capital = Cap.Trim();
                }
				return Capital.Replace("\n", " ");
			}
			catch (Exception)
			{
                return "Error al obtener el Capital";
			}
		}

		/// <summary>
		/// Obtener las Costas de la Carga.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerCostasCarga(string pText)
		{
			string Costas = "";
			try
			{
				// pText2 is a one-line copy used by the phrase rules, while the labelled rules
				// read the original so they can stop at a line break. The first matching wording
				// wins.
				string pText2 = pText.Replace("\n", " ");
                int Indice1, Indice2;
				if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
				{
					// A label wrapped onto a new line is joined without changing the length. When
					// the value starts directly with "Prestac. Accesorias:", that label is skipped
					// and the rest of the line is used.
					pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
					Indice1 = pText.IndexOf("Costas / Gastos: ");
					Indice1 += "Costas / Gastos: ".Length;
					if (pText.IndexOf("Prestac. Accesorias:") != -1 && Indice1 == pText.IndexOf("Prestac. Accesorias:"))
						Indice1 = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
					Indice2 = pText.IndexOf("\n", Indice1);
					Costas = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else
				{
					if (pText.IndexOf("Intereses y Costas:") != -1)
					{
						// "Intereses y Costas:" gives the rest of its line.
						Indice1 = pText.IndexOf("Intereses y Costas:");
						Indice1 += "Intereses y Costas:".Length;
						Indice2 = pText.IndexOf("\n", Indice1);
						Costas = pText.Substring(Indice1, Indice2 - Indice1).Trim();
					}
					else
					{
						if (pText2.IndexOf("costas y gastos: ") != -1)
						{
							// "costas y gastos: " reads through "EUROS", else through "PESETAS",
							// in any case.
							Indice1 = pText2.IndexOf("costas y gastos: ");
							Indice1 += "costas y gastos: ".Length;
							Indice2 = pText2.ToUpper().IndexOf("EUROS", Indice1);
							if (Indice2 != -1)
								Indice2 += "EUROS".Length;
							else
							{
								Indice2 = pText2.ToUpper().IndexOf("PESETAS", Indice1);
								Indice2 += "PESETAS".Length;
							}
							Costas = pText2.Substring(Indice1, Indice2 - Indice1);
						}
						else if (pText2.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							// The amount ends at "para costas y gastos" (or at the longer "que se
							// fijan para costas y gastos") and starts after the last "intereses de
							// demora" before it. A leading "la cantidad de", "y de", "y," or "que
							// ascienden a" is skipped, commas are removed and " por ciento"
							// becomes "%". "... intereses de demora, y de 6.000 euros para costas
							// y gastos" gives "6.000 euros".
							Indice2 = pText2.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
							if (pText2.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase)
								!= -1)
								Indice2 = pText2.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
							Indice1 = pText2.Substring(0, Indice2).LastIndexOf("intereses de demora");
							if (Indice1 != -1 && Indice1 < Indice2)
							{
								Indice1 += "intereses de demora".Length;
								Costas = pText2.Substring(Indice1, Indice2 - Indice1);
								if (Costas.Contains("la cantidad de"))
									Costas = Costas.Substring(Costas.IndexOf("la cantidad de") + "la cantidad de".Length);
								else
									if (Costas.Contains("y de"))
										Costas = Costas.Substring(Costas.IndexOf("y de") + "y de".Length);
								else
										if (Costas.Contains("y,"))
									Costas = Costas.Substring(Costas.IndexOf("y,") + "y,".Length).Trim();
								else 
                                        if (Costas.Contains("que ascienden a"))
								{
                                    Costas = Costas.Substring(Costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                                    if (Costas.IndexOf(",") != -1)
                                        Costas = Costas.Substring(Costas.IndexOf(",") + 1);
								}
								Costas = Costas.Replace(",", "").Trim();
                                Costas = Costas.Replace(" por ciento", "%");
                                if (Costas.StartsWith("y"))
                                    Costas = Costas.Substring(1);
                            }
							else
							{
								// Without "intereses de demora", the start is after "intereses
								// ordinarios" (past a following ";"). Otherwise it is after the
								// last of ", y", "la cantidad de", a ";" following "anual ",
								// "anual ", " y de ", " y " or "; " before the end. A trailing
								// comma is removed, and so is everything from the last " que".
								if (pText2.IndexOf("intereses ordinarios") != -1)
								{
									Indice1 = pText2.IndexOf("intereses ordinarios");
									Indice1 = "intereses ordinarios".Length + Indice1;
									if (pText2.IndexOf(";", Indice1) != -1 &&
										pText2.IndexOf(";", Indice1) + 1 < Indice2)
										Indice1 = pText2.IndexOf(";", Indice1) + 1;
									Costas = pText2.Substring(Indice1, Indice2 - Indice1);
								}
								else
								{
									if (pText2.Substring(0, Indice2).LastIndexOf(", y") != -1)
									{
										Indice1 = pText2.Substring(0, Indice2).LastIndexOf(", y");
										Indice1 += ", y".Length;
									}
									else if (pText2.Substring(0, Indice2).LastIndexOf("la cantidad de") != -1)
									{
										Indice1 = pText2.Substring(0, Indice2).LastIndexOf("la cantidad de");
										Indice1 += "la cantidad de".Length;
									}
									else
										if (pText2.Substring(0, Indice2).LastIndexOf("anual ") != -1 &&
											pText2.Substring(0, Indice2).LastIndexOf(";") >
											pText2.Substring(0, Indice2).LastIndexOf("anual "))
									{
										Indice1 = pText2.Substring(0, Indice2).LastIndexOf(";");
										Indice1 += ";".Length;
									}
									else if (pText2.Substring(0, Indice2).LastIndexOf("anual ") != -1)
									{
										Indice1 = pText2.Substring(0, Indice2).LastIndexOf("anual ");
										Indice1 += "anual ".Length;
									}
                                    else if (pText2.Substring(0, Indice2).LastIndexOf(" y de ") != -1)
									{
										Indice1 = pText2.Substring(0, Indice2).LastIndexOf(" y de ");
										Indice1 += " y de ".Length;
									}
									else if (pText2.Substring(0, Indice2).LastIndexOf(" y ") != -1)
									{
										Indice1 = pText2.Substring(0, Indice2).LastIndexOf(" y ");
										Indice1 += " y ".Length;
									}
                                    else if (pText2.Substring(0, Indice2).LastIndexOf("; ") != -1)
                                    {
                                        Indice1 = pText2.Substring(0, Indice2).LastIndexOf("; ");
                                        Indice1 += "; ".Length;
                                    }
                                    Costas = pText2.Substring(Indice1, Indice2 - Indice1).Trim();
									if(Costas.EndsWith(",")) Costas = Costas.Remove(Costas.LastIndexOf(","));
									if (Costas.IndexOf(" que") != -1) Costas = Costas.Remove(Costas.LastIndexOf(" que"));
								}
							}
						}
						else if (pText2.IndexOf("para costas") != -1)
						{
							// "para costas" starts after "intereses de demora" plus a following
							// "la cantidad de" or "y de", or otherwise after the last "de " before
							// it. Commas are removed and a leading "y" is dropped.
							Indice2 = pText2.IndexOf("para costas");
							Indice1 = pText2.Substring(0, Indice2).LastIndexOf("intereses de demora");
							if (Indice1 == -1)
							{
								Indice1 = pText2.Substring(0, Indice2).LastIndexOf("de ");
								if (Indice1 != -1 && Indice1 < Indice2) Indice1 += "de ".Length;
							}
							else
							{
								Indice1 += "intereses de demora".Length;
								if (Indice1 < pText2.IndexOf("la cantidad de", Indice1))
								{
									Indice1 = pText2.IndexOf("la cantidad de", Indice1);
									Indice1 += "la cantidad de".Length;
								}
								else if (Indice1 < pText2.IndexOf("y de", Indice1))
								{
									Indice1 = pText2.IndexOf("y de", Indice1);
									Indice1 += "y de".Length;
								}
							}
							if (Indice1 < Indice2)
							{
								Costas = pText2.Substring(Indice1, Indice2 - Indice1).Replace(",", "").Trim();
								if (Costas.StartsWith("y"))
									Costas = Costas.Substring(1);
							}
						}
						else if (pText2.IndexOf("de costas y gastos") != -1)
						{
							// "X de costas y gastos" takes the words after the last "de " before
							// the phrase, past any ";" between them, and stops after "EUROS" if
							// present.
							Indice2 = pText2.IndexOf("de costas y gastos");
							Indice1 = pText2.Substring(0, Indice2).LastIndexOf("de ");
							if (Indice1 != -1 && Indice1 < Indice2)
							{
								Indice1 += "de ".Length;
								if (pText2.IndexOf(";", Indice1, Indice2 - Indice1) != -1)
									Indice1 = pText2.IndexOf(";", Indice1, Indice2 - Indice1) + 1;
								Costas = pText2.Substring(Indice1, Indice2 - Indice1);
								if (Costas.Contains("EUROS"))
									Costas = Costas.Substring(0, Costas.IndexOf("EUROS") + "EUROS".Length);
							}
						}
						else if (pText2.IndexOf("per a costes") != -1)
						{
							// The "per a costes" and "per costes" forms take the words after the
							// last "de " or "quantitat de " before them.
							Indice2 = pText2.IndexOf("per a costes");
							Indice1 = pText2.Substring(0, Indice2).LastIndexOf("de ");
							if (Indice1 != -1 && Indice1 < Indice2)
							{
								Indice1 += "de ".Length;
								Costas = pText2.Substring(Indice1, Indice2 - Indice1);
							}
						}
						else if (pText2.IndexOf("per costes") != -1)
						{
							Indice2 = pText2.IndexOf("per costes");
							Indice1 = pText2.Substring(0, Indice2).LastIndexOf("quantitat de ");
							if (Indice1 != -1 && Indice1 < Indice2)
							{
								Indice1 += "quantitat de ".Length;
								Costas = pText2.Substring(Indice1, Indice2 - Indice1);
							}
						}
						else if (pText2.IndexOf("costas y gastos judiciales") != -1)
						{
							// "costas y gastos judiciales ... euros" reads through "euros" and
							// drops every "de ".
							Indice1 = pText2.IndexOf("costas y gastos judiciales");
							Indice1 += "costas y gastos judiciales".Length;
							Indice2 = pText2.IndexOf("euros", Indice1, StringComparison.CurrentCultureIgnoreCase);
							Indice2 += "euros".Length;
							Costas = pText2.Substring(Indice1, Indice2 - Indice1);
							Costas = Costas.Replace("de ", "");
						}
						else if (pText2.IndexOf("Costas:") != -1)
						{
							// "Costas:" reads to the period or an earlier "Plazo", dropping a
							// leading "Son ".
							pText = pText.Replace("\n", " ");
							Indice1 = pText.IndexOf("Costas:");
							Indice1 += "Costas:".Length;
							Indice2 = pText.IndexOf(".", Indice1);
							if (pText.IndexOf("Plazo", Indice1) != -1 && Indice2 != -1 &&
								Indice2 > pText.IndexOf("Plazo", Indice1))
								Indice2 = pText.IndexOf("Plazo", Indice1);
							if (Indice1 < Indice2)
								Costas = pText.Substring(Indice1, Indice2 - Indice1).Trim();
							if (Costas.IndexOf("Son ") == 0)
								Costas = Costas.Remove(0, "Son ".Length);
						}
						else if (pText2.IndexOf("por intereses y costas") != -1)
						{
							// Takes the text between the last letter "y" and "por intereses y
							// costas".
							pText2 = pText2.Substring(0, pText2.IndexOf("por intereses y costas"));
							Indice1 = pText2.LastIndexOf("y") + 1;
							Costas = pText2.Substring(Indice1);
						}
						else if (pText.IndexOf("\ncostas :") != -1)
						{
							Indice1 = pText.IndexOf("\ncostas :");
							Indice1 = "\ncostas :".Length + Indice1;
							Indice2 = pText.IndexOf(".", Indice1);
							Costas = pText.Substring(Indice1, Indice2 - Indice1);
						}
						else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
						{
							// "de costas por" reads through "€" or "euros". With neither, the end
							// stays 0 and the Substring throws, so the error text is returned.
							pText = pText.Replace("\n", " ").Trim();
							Indice1 = pText.IndexOf("de costas por");
							Indice1 = "de costas por".Length + Indice1;
							Indice2 = 0;
							if (pText.IndexOf("€", Indice1) != -1)
								Indice2 = pText.IndexOf("€", Indice1) + 1;
                            else if (pText.IndexOf("euros", Indice1) != -1)
                            {
                                Indice2 = pText.IndexOf("euros", Indice1);
                                Indice2 += "euros".Length;
                            }
							Costas = pText.Substring(Indice1, Indice2 - Indice1);
						}
						else if (pText.IndexOf("por costas judiciales") != -1 
								|| pText.IndexOf("por\ncostas judiciales") != -1)
						{
							// "por costas judiciales" reads from the first "euros" of the entry up
							// to the phrase. When a ";" directly follows the phrase, the start
							// moves back to the last ";" before it. Every "de " and ";" is
							// removed.
							pText2 = pText2.Replace("por\ncostas judiciales", "por costas judiciales");
							Indice2 = pText2.IndexOf("por costas judiciales");
							Indice1 = pText2.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
							if (pText2.IndexOf(";", Indice2) != -1 && Indice2 +
								"por costas judiciales".Length == pText2.IndexOf(";", Indice2))
							{
								Indice2 = pText2.IndexOf("por costas judiciales", Indice2);
								Indice1 = pText2.Substring(0, Indice2).LastIndexOf(";");
							}
							Costas = pText2.Substring(Indice1, Indice2 - Indice1);
							Costas = Costas.Replace("de ", "");
							Costas = Costas.Replace(";", "");
						}
					}
				}
				return Costas.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener las Costas";
			}
		}

		/// <summary>
		/// Obtener la Entidad o Banco de la Carga.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerBancoCarga(string pText)
		{
			string Banco = "";
			try
			{
				// Line breaks become spaces first. When "BANCO", "CAJA" or one other fixed keyword
				// appears in any case, the first of them in a fixed priority order starts the
				// entity name, which runs to the next comma.
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
					pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
					pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int Indice1 = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
					if (Indice1 == -1) Indice1 = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
					if (Indice1 == -1) Indice1 = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
					int Indice2 = pText.IndexOf(",", Indice1);

					Banco = pText.Substring(Indice1, Indice2 - Indice1);
					// A name longer than LongitudMaximaDescripcionBanco may be replaced by a fixed
					// entity name when one of three spellings appears in the charge.
					if (Banco.Length > LongitudMaximaDescripcionBanco)
					{
						Indice2 = pText.IndexOf("\n", Indice1); //checkear si lo lee bien con \n lee un bloque de caracteres
						if (Indice2 != -1)
							Banco = pText.Substring(Indice1, Indice2 - Indice1);
						else if (pText.Contains("BANCO BRIVETRO SA") || 
                                 pText.Contains("Banco de brivetro S.A") || 
                                 pText.Contains("BANCO DE BRIVETRO SA"))
                            Banco = "BANCO BRIVETRO SA";
					}
				}
				else if (pText.Contains("BANKINTER"))
					Banco = "BANKINTER SA";
				else if (pText.Contains("DEUTSCHE"))
					Banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
				else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
				{
					int Indice1 = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
					int Indice2 = pText.IndexOf(",", Indice1);
					Banco = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
					Banco = "INSTITUT CATALÀ DE FINANCES";
				else if (pText.Contains("AGENCIA"))
				{
					// An "AGENCIA" name and the name after "a favor de la entidad" run to the next
					// comma; several other keywords above map straight to fixed names.
					int Indice1 = pText.IndexOf("AGENCIA");
					int Indice2 = pText.IndexOf(",", Indice1);
					Banco = pText.Substring(Indice1, Indice2 - Indice1);
				}
				else if (pText.Contains("a favor de la entidad"))
				{
					int Indice1 = pText.IndexOf("a favor de la entidad");
					Indice1 += "a favor de la entidad".Length;
					int Indice2 = pText.IndexOf(",", Indice1);
					Banco = pText.Substring(Indice1, Indice2 - Indice1);
				}

				//CONTROL DE LAS ENTIDADES JUNTO CON ALGUN LÍO CON LO DE ARRIBA Y EL IF DE ABAJO DE NOTARIOS
				var Palabras = Banco.Split(' ');
				// A result of more than six words keeps only its leading all-upper-case words, so
				// "CAJA RURAL DEL NORTE que concede el préstamo" becomes "CAJA RURAL DEL NORTE".
				if (Palabras.Length > 6)
				{
					Banco = string.Empty;
					for (int i = 0; i < Palabras.Length; i++)
					{
						if (Palabras[i] == Palabras[i].ToUpper())
							Banco = Banco + " " + Palabras[i];
						else
							break;
					}
				}
				Banco = Banco.Replace("\n", " ");
				// A trailing ";" is removed before trimming.
				if(Banco.EndsWith(";")) Banco = Banco.Remove(Banco.LastIndexOf(";"));
                return Banco.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Entidad";
			}
		}

		/// <summary>
		/// Obtener la Fecha de la Escritura de la Carga.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerFechaEscrituraCarga(string pText)
		{
			string FechaEscritura = "";
			try
			{
				// The search starts at the last "escritura", except when that last one is
				// "escritura hasta", where the first "escritura" is used. "escriptura", "-
				// FORMALIZADA" and "-FORMALIZADA" are fallback anchors.
				int Indice1 = pText.LastIndexOf("escritura");
                if (Indice1 == pText.LastIndexOf("escritura hasta"))
                    Indice1 = pText.IndexOf("escritura");
				if (Indice1 == -1 && pText.IndexOf("escriptura") != -1) Indice1 = pText.IndexOf("escriptura");
				else if (Indice1 == -1 && pText.IndexOf("- FORMALIZADA") != -1) Indice1 = pText.IndexOf("- FORMALIZADA");
				else if (Indice1 == -1 && pText.IndexOf("-FORMALIZADA") != -1) Indice1 = pText.IndexOf("-FORMALIZADA");
				
				if (Indice1 != -1)
				{
					bool ok = true;//variable esta porque si el indice1 estaba en escritura hasta y la fecha encontrada es a años después y 
                    //el indice del final queda un poco mas cerca que el del inicio de la fecha se va uno de los 2 ifs sin hacer nada falla todo.
					int IndiceAux = -1;
					if (pText.IndexOf("día", Indice1) != -1) IndiceAux = pText.IndexOf("día", Indice1);
					else if (pText.IndexOf("dia", Indice1) != -1) IndiceAux = pText.IndexOf("dia", Indice1);
					// If "día" (or "dia") follows within 100 characters, the date is read after
					// it. Otherwise ok is false and the wording-specific rules below are tried.
					if (IndiceAux == -1 || IndiceAux - Indice1 > 100) ok = false;
					else Indice1 = IndiceAux;

					if (ok)
					{
						//significa que encontró la palabra "día" antes que acabara el primer parrafo, no existe ".\n"
						Indice1 += "día ".Length;
						// The date runs to the next period, extended past a one-character last
						// word as in ObtenerFecha. It is then cut at an earlier comma, else an
						// earlier " que", and finally at an earlier " ante". "escritura otorgada
						// el día 5 de mayo de 2005, ante ..." gives "5 de mayo de 2005".
						int Indice2 = pText.IndexOf(".", Indice1);
						string textoFecha = pText.Substring(Indice1, Indice2 - Indice1);
						if (textoFecha.LastIndexOf(" ") != -1 &&
							textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
						{
							if (pText.Length >= Indice2 + 1)
								Indice2 = pText.IndexOf(".", Indice2 + 1);
						}
						if (Indice2 == -1 || (Indice2 > pText.IndexOf(",", Indice1) &&
											   pText.IndexOf(",", Indice1) != -1)) Indice2 = pText.IndexOf(",", Indice1);
						else if (Indice2 == -1 || (Indice2 > pText.IndexOf(" que", Indice1) &&
											   pText.IndexOf(" que", Indice1) != -1)) Indice2 = pText.IndexOf(" que", Indice1);
						if (Indice2 != -1 && pText.IndexOf(" ante", Indice1) != -1 &&
							pText.IndexOf(" ante", Indice1) < Indice2) Indice2 = pText.IndexOf(" ante", Indice1);
						FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1);
					}
					else
					{
						if (pText.IndexOf("- FORMALIZADA") != -1)
						{
							// With "- FORMALIZADA", the date follows "de fecha " or "con la fecha
							// " after it. When the entry says "resulta del indicado asiento y
							// fecha.", the date follows "Con Fecha " anywhere instead. The date
							// ends at the period or an earlier comma, with the one-character
							// extension.
							Indice1 = pText.IndexOf("- FORMALIZADA");
							// si la finca pertenece a otra no añadimos la fecha de su escritura
							if (pText.IndexOf(" resulta del indicado asiento y fecha.", Indice1) != -1)
							{
								if (pText.IndexOf("Con Fecha ") != -1)
								{
									Indice1 = pText.IndexOf("Con Fecha ");
									Indice1 += "Con Fecha ".Length;
								}
							}
							else if (pText.IndexOf("de fecha ", Indice1) != -1)
							{
								Indice1 = pText.IndexOf("de fecha ", Indice1);
								Indice1 += "de fecha ".Length;
							}
							else if (pText.IndexOf("con la fecha ", Indice1) != -1)
							{
								Indice1 = pText.IndexOf("con la fecha ", Indice1);
								Indice1 += "con la fecha ".Length;
							}
							int Indice2 = pText.IndexOf(".", Indice1);
							if (Indice2 > pText.IndexOf(",", Indice1))
								Indice2 = pText.IndexOf(",", Indice1);
							string textoFecha = pText.Substring(Indice1, Indice2 - Indice1);
							if (textoFecha.LastIndexOf(" ") != -1 &&
								textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
							{
								if (pText.Length >= Indice2 + 1)
									Indice2 = pText.IndexOf(".", Indice2 + 1);
							}
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Trim();

							// The result must look like a date: a number, "de"/"del", a word,
							// "de"/"del" and a digit; three words linked by "de"/"del"; or digits
							// separated by slashes. "12 de marzo de 2004" passes, and anything
							// else becomes DatoNoHallado.
							if (!Regex.IsMatch(FechaEscritura, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]")
								&& !Regex.IsMatch(FechaEscritura, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
								&& !Regex.IsMatch(FechaEscritura, @"[0-9]+/[0-9]+/[\d]"))
								FechaEscritura = DatoNoHallado;

							//arreglo de " de ..."
							if (FechaEscritura.IndexOf("de ") != -1 && FechaEscritura.IndexOf("de ") < 2)
								FechaEscritura = FechaEscritura.Substring(2);

							// A leading "de " and anything from "- CONSTITUIDA" on are removed.
							if (FechaEscritura.IndexOf("- CONSTITUIDA") != -1)
								FechaEscritura = FechaEscritura.Substring(0, FechaEscritura.IndexOf("- CONSTITUIDA"));
						}
						else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
						{
							// "-FORMALIZADA en escritura" reads after the next "el día" to the
							// line end.
							Indice1 = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
							Indice1 += "el día".Length;
							int Indice2 = pText.IndexOf("\n", Indice1);
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1);
						}
						else if (pText.IndexOf("escritura autorizada el") != -1)
						{
							// "escritura autorizada el" ends at the comma when it is within 100
							// characters, else at "por el notario", "por la notaria" or the
							// period.
							Indice1 = pText.IndexOf("escritura autorizada el");
							Indice1 += "escritura autorizada el".Length;
							int Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 - Indice1 > 100) Indice2 = -1;
							if (Indice2 == -1) Indice2 = pText.IndexOf("por el notario", Indice1, StringComparison.CurrentCultureIgnoreCase);
							if (Indice2 == -1) Indice2 = pText.IndexOf("por la notaria", Indice1, StringComparison.CurrentCultureIgnoreCase);
							if (Indice2 == -1) Indice2 = pText.IndexOf(".", Indice1);
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1);
						}
						else if (pText.IndexOf("escritura autorizada por") != -1)
						{
							Indice1 = pText.IndexOf("escritura autorizada por");
							// For "escritura autorizada por", a "fecha" within 100 characters
							// leads the date, which ends at "que ha motivado", "ante el Notario",
							// a comma or the period. Otherwise ", el" within 100 characters leads
							// a comma-ended date.
							if (pText.IndexOf("fecha", Indice1) != -1 && pText.IndexOf("fecha", Indice1) - Indice1 < 100)
							{
								Indice1 = pText.IndexOf("fecha", Indice1);
								if (Indice1 != -1)
								{
									Indice1 += "fecha".Length;
									int Indice2 = pText.IndexOf("que ha motivado", Indice1);
									if (Indice2 != -1)
										FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", " ").Trim();
									else if (pText.IndexOf(".", Indice1) != -1)
									{
                                    if (pText.IndexOf("ante el Notario", Indice1) != -1 && pText.IndexOf("ante el Notario", Indice1) < pText.IndexOf(".", Indice1))
                                    {
                                        Indice2 = pText.IndexOf("ante el Notario", Indice1);
                                        FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", " ").Trim();
                                    }
                                    else if(pText.IndexOf(",", Indice1) != -1 && pText.IndexOf(",", Indice1) < pText.IndexOf(".", Indice1))
                                    {
                                        Indice2 = pText.IndexOf(",", Indice1);
                                        FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", " ").Trim();
                                    }
                                    else
                                        Indice2 = pText.IndexOf(".", Indice1);
                                    
									FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", " ").Trim();
									}
								}
							}
							else if (pText.IndexOf(", el", Indice1) != -1 && pText.IndexOf(", el", Indice1) - Indice1 < 100)
							{
								Indice1 = pText.IndexOf(", el", Indice1);
								Indice1 += ", el".Length;
								int Indice2 = pText.IndexOf(",", Indice1);
								FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", " ").Trim();
							}
						}
						else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
						{
							// "escritura otorgada el" and "... en" have the same length, so one
							// offset serves both; for the "en" form the start then moves past an
							// "el" that comes before ", ante". The end is the comma, "por el
							// notario" or the period. A later "de fecha " moves the date there, an
							// "ante " inside cuts it, and periods are removed.
							Indice1 = pText.IndexOf("escritura otorgada el");
							if (Indice1 == -1) Indice1 = pText.IndexOf("escritura otorgada en");
							Indice1 += "escritura otorgada el".Length;
							if (pText.IndexOf("escritura otorgada en") != -1)
							{
								if (pText.IndexOf("el", Indice1) != -1 && pText.IndexOf("el", Indice1) > Indice1 &&
									pText.IndexOf("el", Indice1) < pText.IndexOf(", ante", Indice1))
									Indice1 = pText.IndexOf("el", Indice1) + "el".Length;
							}
							int Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 == -1) Indice2 = pText.IndexOf("por el notario", Indice1, StringComparison.CurrentCultureIgnoreCase);
							if (Indice2 == -1) Indice2 = pText.IndexOf(".", Indice1);
							if (Indice2 == -1 ||
								(pText.IndexOf("de fecha ", Indice1) != -1 &&
								 Indice2 < pText.IndexOf("de fecha ", Indice1)))
							{
								Indice1 = pText.IndexOf("de fecha ", Indice1) + "de fecha ".Length;
								Indice2 = pText.IndexOf(",", Indice1);
							}
							if (Indice2 == -1 || (pText.IndexOf("ante ", Indice1, Indice2 - Indice1) != -1) &&
								Indice2 > pText.IndexOf("ante ", Indice1, Indice2 - Indice1))
								Indice2 = pText.IndexOf("ante ", Indice1, Indice2 - Indice1);
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1);
							FechaEscritura = FechaEscritura.Replace(".", "");
						}
						else if (pText.IndexOf(" escritura de") != -1)
						{
							// " escritura de" and " en escritura" (past a " de fecha") read to the
							// next comma.
							Indice1 = pText.IndexOf(" escritura de");
							Indice1 += " escritura de".Length;
							int Indice2 = pText.IndexOf(",", Indice1);
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1);
						}
						else if (pText.IndexOf(" en escritura") != -1)
						{
							Indice1 = pText.IndexOf(" en escritura");
							Indice1 += " en escritura".Length;
							if (pText.IndexOf(" de fecha", Indice1) != -1)
								Indice1 = pText.IndexOf(" de fecha", Indice1) + " de fecha".Length;
							int Indice2 = pText.IndexOf(",", Indice1);
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1);
						}
						else if (pText.IndexOf("el ", Indice1) != -1)
						{
							// The last wordings, "el " or "fecha" after the anchor, read to the
							// next comma.
							Indice1 = pText.IndexOf("el ", Indice1);
							Indice1 += "el ".Length;
							int Indice2 = pText.IndexOf(",", Indice1);
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Trim();
						}
						else if (pText.IndexOf("fecha", Indice1) != -1)
						{
							Indice1 = pText.IndexOf("fecha", Indice1);
							Indice1 += "fecha".Length;
							int Indice2 = pText.IndexOf(",", Indice1);
							FechaEscritura = pText.Substring(Indice1, Indice2 - Indice1).Trim();
						}
					}
				}
				// Notary and authorisation wording left in the date is cut off, whichever rule
				// produced it.
				if(FechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					FechaEscritura = FechaEscritura.Substring(0,
						FechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
				if (FechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					FechaEscritura = FechaEscritura.Substring(0,
						FechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
				if (FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					FechaEscritura = FechaEscritura.Substring(0,
						FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				if (FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					FechaEscritura = FechaEscritura.Substring(0,
						FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				return FechaEscritura.Replace("\n", " ").Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Escritura";
			}
		}

		/// <summary>
		/// Obtener la Fecha de Inscripción de la Carga.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerFechaInscripcionCarga(string pText)
		{
			string FechaIscripcion = "";
			int Indice1, Indice2;
			try
			{
				// "Inscripción:" with a "Fecha:" label after it gives the rest of that line, or
				// the text up to "Población", or everything to the end.
				if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
					Indice1 = pText.IndexOf("Fecha:", Indice1, StringComparison.CurrentCultureIgnoreCase);
					if (Indice1 != -1)
					{
						Indice1 += "Fecha:".Length;
						Indice2 = pText.IndexOf("\n", Indice1);
						if (Indice2 != -1)
							FechaIscripcion = pText.Substring(Indice1, Indice2 - Indice1);
						else
						{
                            if (pText.IndexOf("Población", Indice1) != -1)
                                FechaIscripcion = pText.Substring(Indice1, pText.IndexOf("Población", Indice1) - Indice1);
                            else
                                FechaIscripcion = pText.Substring(Indice1);
                        }
					}
				}
				else if (pText.IndexOf("\nInscripción") != -1)
				{
					// After "\nInscripción", the date follows "de fecha" when that phrase occurs
					// anywhere in the entry, otherwise the next "de". It ends at the earlier of
					// line break and period, and arreglarFecha extends it when it stops right
					// after a one-digit number.
					Indice1 = pText.IndexOf("\nInscripción");
					if (pText.IndexOf("\nInscripción") != -1)
					{
						if (pText.IndexOf("de fecha") != -1)
							Indice1 = pText.IndexOf("de fecha", Indice1) + "de fecha".Length;
						else
							Indice1 = pText.IndexOf("de", Indice1) + "de".Length;
					}
					Indice2 = pText.IndexOf("\n", Indice1);
					if (Indice2 == -1 || (Indice2 != -1 && pText.IndexOf(".", Indice1) < Indice2))
						Indice2 = pText.IndexOf(".", Indice1);
					FechaIscripcion = arreglarFecha(pText, Indice1, Indice2);
					if (FechaIscripcion.EndsWith(".")) FechaIscripcion = FechaIscripcion.Substring(0,FechaIscripcion.LastIndexOf("."));
				}
				else
				{
					// For "- CONSTITUIDA", the date follows "con la fecha " or "con fecha " and
					// reads to the period with the usual one-character extension. The first three
					// characters are dropped when they contain "de ", so "de 5 de mayo" becomes "5
					// de mayo".
					if (pText.IndexOf("- CONSTITUIDA") != -1)
					{
						Indice1 = pText.IndexOf("- CONSTITUIDA");
						if (pText.IndexOf("con la fecha ", Indice1) != -1)
						{
							Indice1 = pText.IndexOf("con la fecha ", Indice1);
							Indice1 += "con la fecha ".Length;
						}
						else if (pText.IndexOf("con fecha ", Indice1) != -1)
						{
							Indice1 = pText.IndexOf("con fecha ", Indice1);
							Indice1 += "con fecha ".Length;
						}
						Indice2 = pText.IndexOf(".", Indice1);
						string textoFecha = pText.Substring(Indice1, Indice2 - Indice1);
						if (textoFecha.LastIndexOf(" ") != -1 &&
							textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
						{
							if (pText.Length >= Indice2 + 1)
								Indice2 = pText.IndexOf(".", Indice2 + 1);
						}
						FechaIscripcion = pText.Substring(Indice1, Indice2 - Indice1).Trim();
						if (FechaIscripcion.IndexOf("de ") != -1 && FechaIscripcion.IndexOf("de ") < 3)
							FechaIscripcion = FechaIscripcion.Substring(3);
					}
					else if (pText.IndexOf("Constituída") != -1)
					{
						// "Constituída" moves past "de fecha " or "de\nfecha ", which have the
						// same length. An entry that ends with "Constituída" has no date and
						// yields DatoNoHallado.
						Indice1 = pText.IndexOf("Constituída");
						if (pText.IndexOf("de fecha ", Indice1) != -1 || pText.IndexOf("de\nfecha ", Indice1) != -1)
						{
							if (pText.IndexOf("de fecha ", Indice1) != -1)
								Indice1 = pText.IndexOf("de fecha ", Indice1);
							else
								Indice1 = pText.IndexOf("de\nfecha ", Indice1);
							Indice1 += "de fecha ".Length;
						}
						Indice2 = pText.IndexOf(".", Indice1);
						if (Indice2 == -1 && pText.IndexOf("\n", Indice1) != -1) Indice2 = pText.IndexOf("\n", Indice1);
						if (pText.EndsWith("Constituída")) FechaIscripcion = DatoNoHallado;
						else
							FechaIscripcion = arreglarFecha(pText, Indice1, Indice2);
					}
					else
					{
						// Otherwise the last "inscripción" (any case), or the first "inscripció",
						// anchors a chain of wordings tried in order: "fecha", "data", "de fecha "
						// before the anchor, "día" other than "día de hoy", "practicada el ",
						// "suscrita en ", and the last "fecha" before the anchor.
						Indice1 = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
						if (Indice1 == -1) Indice1 = pText.IndexOf("inscripció");
						if (Indice1 != -1)
						{
							if (pText.IndexOf("fecha", Indice1) != -1)
							{
								Indice1 = pText.IndexOf("fecha", Indice1);
								Indice1 += "fecha ".Length;
								Indice2 = pText.IndexOf(".", Indice1);
								if (Indice2 == -1 || (Indice2 > pText.IndexOf(",", Indice1) &&
													   pText.IndexOf(",", Indice1) != -1)) Indice2 = pText.IndexOf(",", Indice1);
								if (Indice2 != -1)
								{
									string textoFecha = pText.Substring(Indice1, Indice2 - Indice1);
									textoFecha = textoFecha.Replace("\n", " ");
									// A one-character last word extends the date to the next line
									// break, else to " Folio", else to the end of the text, but
									// never past the first comma after the start.
									if (textoFecha.LastIndexOf(" ") != -1 &&
										textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
									{
										if (pText.Length >= Indice2 + 1)
										{
											if (pText.IndexOf("\n", Indice2) != -1)
												Indice2 = pText.IndexOf("\n", Indice2);
											else if (pText.IndexOf(" Folio", Indice2) != -1)
												Indice2 = pText.IndexOf(" Folio", Indice2);
											else
												Indice2 = -1;
										}
										if (Indice2 > pText.IndexOf(",", Indice1) && pText.IndexOf(",", Indice1) != -1)
											Indice2 = pText.IndexOf(",", Indice1);
									}
								}
								if (Indice2 == -1)
									FechaIscripcion = pText.Substring(Indice1);
								else
									FechaIscripcion = pText.Substring(Indice1, Indice2 - Indice1);
								// "al folio" and everything after it are removed, as are periods.
								if (FechaIscripcion.IndexOf("al folio") != -1)
									FechaIscripcion = FechaIscripcion.Substring(0, FechaIscripcion.IndexOf("al folio"));
								FechaIscripcion = FechaIscripcion.Replace(".", "");
							}
							else if (pText.IndexOf("data", Indice1) != -1)
							{
								Indice1 = pText.IndexOf("data", Indice1);
								Indice1 += "data ".Length;
								Indice2 = pText.IndexOf(".", Indice1);
								if (Indice2 == -1 || (Indice2 > pText.IndexOf(",", Indice1) &&
													   pText.IndexOf(",", Indice1) != -1)) Indice2 = pText.IndexOf(",", Indice1);
								if (Indice2 == -1) Indice2 = pText.IndexOf("\n", Indice1);
								if (Indice2 == -1)
									FechaIscripcion = pText.Substring(Indice1);
								else
									FechaIscripcion = pText.Substring(Indice1, Indice2 - Indice1);
							}
							else if (pText.IndexOf("de fecha ", 0, Indice1) != -1)
							{
								Indice1 = pText.IndexOf("de fecha ", 0, Indice1);
								Indice1 += "de fecha ".Length;
								Indice2 = pText.IndexOf(",", Indice1);
								if (pText.IndexOf("motivada por", Indice1) != -1 && pText.IndexOf("motivada por", Indice1) < Indice2)
									Indice2 = pText.IndexOf("motivada por", Indice1);
								if (Indice2 == -1 && pText.IndexOf(".", Indice1) != -1) Indice2 = pText.IndexOf(".", Indice1);
								FechaIscripcion = arreglarFecha(pText, Indice1, Indice2).Trim();
							}
							//control de la palabra "día" de los de casos de hoy, cosa que también pasa con los nº que las
							//pongo sin o sea escribo Nª
							else if (pText.IndexOf("día", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1
                                && (pText.IndexOf("día de hoy", Indice1) == -1 ||
                                pText.IndexOf("día de hoy", Indice1) != pText.IndexOf("día", Indice1, 
                                StringComparison.CurrentCultureIgnoreCase)))
							{
								// After "día", the date runs to the period, or to an earlier
								// comma, else to the line end or the end of the text.
								Indice1 = pText.IndexOf("día", Indice1);
								Indice1 += "dia ".Length;
								Indice2 = pText.IndexOf(".", Indice1);
								if (Indice2 == -1 || (Indice2 > pText.IndexOf(",", Indice1) &&
													   pText.IndexOf(",", Indice1) != -1)) Indice2 = pText.IndexOf(",", Indice1);
								if (Indice2 == -1) Indice2 = pText.IndexOf("\n", Indice1);
								if (Indice2 == -1)
									FechaIscripcion = pText.Substring(Indice1);
								else
									FechaIscripcion = pText.Substring(Indice1, Indice2 - Indice1);
							}
							else if (pText.IndexOf("practicada el ", Indice1) != -1)
							{
								Indice1 = pText.IndexOf("practicada el ", Indice1);
								Indice1 += "practicada el ".Length;
								Indice2 = pText.IndexOf(",", Indice1);
								if (Indice2 == -1 && pText.IndexOf(" en", Indice1) != -1) Indice2 = pText.IndexOf(" en", Indice1);
								FechaIscripcion = pText.Substring(Indice1, Indice2 - Indice1);
								
							}
							else if (pText.IndexOf("suscrita en ") != -1)
							{
								// After "suscrita en ", the place is skipped up to " el ", and the
								// date runs to the period through arreglarFecha.
								pText = pText.Replace("\n", " ");
								Indice1 = pText.IndexOf("suscrita en ");
								Indice1 += "suscrita en ".Length;
								if (pText.IndexOf(" el ", Indice1) != -1)
									Indice1 = pText.IndexOf(" el ", Indice1) + " el ".Length;
								Indice2 = pText.IndexOf(".", Indice1);
								FechaIscripcion = arreglarFecha(pText, Indice1, Indice2);
							}
							//control de palabra fecha cuando es antiguo el documento y que no se salte a otro
							else if (pText.LastIndexOf("fecha") != -1)
							{
								int IF = pText.LastIndexOf("fecha");
								// The last "fecha" in the entry is used only when it lies before
								// the inscription anchor. A one-character last word extends the
								// date to the next line break.
								if (IF < Indice1)
                                {
                                    IF += "fecha".Length;
                                    Indice2 = pText.IndexOf(",", IF);
                                    if (Indice2 == -1)
                                        Indice2 = pText.IndexOf(".", IF);
                                    string textoFecha = pText.Substring(IF, Indice2 - IF);
                                    if (textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= Indice2 + 1)
                                            Indice2 = pText.IndexOf("\n", Indice2);
                                    }
                                    FechaIscripcion = pText.Substring(IF, Indice2 - IF);
                                    if (FechaIscripcion.EndsWith("."))
                                        FechaIscripcion = FechaIscripcion.Substring(0, FechaIscripcion.LastIndexOf("."));
                                }
								//hay veces que se ponen datos numerico del recibo el dia del mes de ejemplo 01/2005
							}
						}
					}
				}
				// All periods are removed from every result, so "12 de mayo de 1.998" is returned
				// as "12 de mayo de 1998".
				FechaIscripcion = FechaIscripcion.Replace(".", "");
				return FechaIscripcion.Replace("\n", " ");
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Inscripción";
			}
		}

		/// <summary>
		/// Obtener la Fecha de Vencimiento
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private string ObtenerFechaVencimientoCarga(string pText)
		{
			string FechaVencimiento = "";
			int Indice1, Indice2;
			try
			{
				// "Vencimiento:" in any case reads to the line end, cut at an earlier "-" or
				// "PLAZO:".
				if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "Vencimiento:".Length;
					Indice2 = pText.IndexOf("\n", Indice1);
					if (pText.IndexOf("-", Indice1) != -1 &&
						(Indice2 == -1 || (Indice2 != -1 && Indice2 > pText.IndexOf("-", Indice1))))
						Indice2 = pText.IndexOf("-", Indice1);
					if (pText.IndexOf("PLAZO:", Indice1) != -1 && Indice2 > pText.IndexOf("PLAZO:", Indice1))
						Indice2 = pText.IndexOf("PLAZO:", Indice1);
					FechaVencimiento = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					Indice1 = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
					Indice1 += "Vencimiento: El día".Length;
					Indice2 = pText.IndexOf(".", Indice1);
					FechaVencimiento = pText.Substring(Indice1, Indice2 - Indice1).Trim();
				}
				else if (pText.IndexOf("- VENCIMIENTO:") != -1)
				{
					Indice1 = pText.IndexOf("- VENCIMIENTO:");
					Indice1 += "- VENCIMIENTO:".Length;
					Indice2 = pText.IndexOf(".", Indice1);
					FechaVencimiento = arreglarFecha(pText, Indice1, Indice2).Trim();
				}
				else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The generic "vencimiento" reads after a "día" within 100 characters, to the
					// comma when it precedes the period, else to the period. Otherwise it reads
					// after the next "el " to the comma.
					Indice1 = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
					int Indice3 = pText.IndexOf("día", Indice1);
					int Indice4 = pText.IndexOf(",", Indice1);
					int Indice5 = pText.IndexOf(".", Indice1);
					if (Indice3 != -1 && Indice3 - Indice1 < 100)
					{
						Indice1 = Indice3 + "día".Length;
						if (Indice4 != -1 && Indice4 < Indice5)
							FechaVencimiento = pText.Substring(Indice1, Indice4 - Indice1).Trim();
						else if (Indice5 != -1)
							FechaVencimiento = pText.Substring(Indice1, Indice5 - Indice1).Trim();
					}
					else
					{
						if (pText.IndexOf("el ", Indice1, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							Indice1 = pText.IndexOf("el ", Indice1, StringComparison.CurrentCultureIgnoreCase);
							Indice1 += "el ".Length;
							Indice2 = pText.IndexOf(",", Indice1);
							if (Indice2 != -1)
								FechaVencimiento = pText.Substring(Indice1, Indice2 - Indice1);
						}
                    }
				}
                // Results that are just one of two fixed phrases, or that mention "MENSUALES", are
                // cleared to an empty string.
                if (FechaVencimiento == "vencimiento alnevexdo" || FechaVencimiento == "vencimiento del préstamo")
					FechaVencimiento = string.Empty;
                if(FechaVencimiento.Contains("MENSUALES")) FechaVencimiento = string.Empty;

				return FechaVencimiento.Replace("\n", " ");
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
				// Returns the ordinal after "inscripción", such as "3ª" from "inscripción 3ª", or
				// else the number after "insc./anot.". The captured leading space is trimmed, and
				// an empty string means neither form was found.
				string NInscripcion = string.Empty;
                Match RegExMatch;
                //Esta expresión hay que lanzarla antes que la otra porque en el caso de que sea segunda coincidiria la segunda parte de la expresión y se lo llevaria
                if (Regex.IsMatch(pText, @"(?<=inscripción) \d+ª", RegexOptions.IgnoreCase))
                {
                    RegExMatch = Regex.Match(pText, @"(?<=inscripción) \d+ª", RegexOptions.IgnoreCase);
                    NInscripcion = RegExMatch.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=insc./anot.) \d+", RegexOptions.IgnoreCase))
				{
					RegExMatch = Regex.Match(pText, @"(?<=insc./anot.) \d+", RegexOptions.IgnoreCase);
					NInscripcion = RegExMatch.Value;
				}               
                return NInscripcion.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el número de inscripción";
			}
		}

		/// <summary>
		/// Extends a date slice that stopped at a period inside a number. If the slice's last word
		/// parses as an integer and is a single character, the end moves to the next period. "12 de
		/// mayo de 1.998." first yields "12 de mayo de 1", and the extension gives "12 de mayo de
		/// 1.998". Being protected, it is also available to derived classes.
		/// </summary>
		protected string arreglarFecha(string pText, int posIn, int posFin)
		{
            try
            {
                string textoFecha = pText.Substring(posIn, posFin - posIn);
                textoFecha = textoFecha.Replace("\n", " ");
                int test = -1;
                string ultimaparte = textoFecha.Split(' ').Last();
                if (Int32.TryParse(ultimaparte, out test))
                {
                    if (textoFecha.LastIndexOf(" ") != -1 &&
                        textoFecha.Substring(textoFecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // With no later period, posFin becomes -1 and Substring throws. The
                        // exception is rethrown, so the calling extractor's catch decides the
                        // returned text.
                        if (pText.Length >= posFin + 1)
                            posFin = pText.IndexOf(".", posFin + 1);
                        textoFecha = pText.Substring(posIn, posFin - posIn).Trim();
                    }
                }
                return textoFecha;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Recognises three layouts. The fixed "NO hay documentos pendientes de despacho" sentence
		/// returns a normalised copy of it. The journal-closing header returns the text after it up
		/// to the next dash rule, on one line. "Sin asientos pendientes" in either spelling returns
		/// SinAsientosPendientes.
		/// </summary>
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string AsientosPendientes = string.Empty;
			int Indice1, Indice2;

			try
			{
				if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					AsientosPendientes = "NO hay documentos pendientes de despacho.";
				}
				else if (pText.IndexOf("al cierre del Libro Diario del dia anterior a la fecha de expedición de la presente nota:")
                    != -1)
				{
					Indice1 = pText.IndexOf("al cierre del Libro Diario del dia anterior a la fecha de expedición de la presente nota:");
					Indice1 += "al cierre del Libro Diario del dia anterior a la fecha de expedición de la presente nota:"
							   .Length;
					Indice2 = pText.IndexOf("------------", Indice1);
					AsientosPendientes = pText.Substring(Indice1, Indice2 - Indice1).Replace("\n", " ");
				}
				else
				{
					if (pText.IndexOf("Sin asientos pendientes\n") != -1
                        || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
						AsientosPendientes = SinAsientosPendientes;
				}

				// Anything else, including an empty extract, becomes DatoNoHallado; a missing dash
				// rule after the header throws and yields the error sentence.
				if (AsientosPendientes.Length == 0)
					AsientosPendientes = DatoNoHallado;

				return AsientosPendientes.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener los asientos pendientes.";
			}
        }
    }
}
