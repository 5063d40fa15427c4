/*
 * Turns the raw text of one property note into structured fields by searching Spanish and Catalan
 * marker phrases and cutting substrings between them. Procesar first strips page footers from the
 * shared text, then fills the pending-entries text, the property data, the ownership block and
 * finally the list of charges, all on the same NotaSimple. The charge step reads the ownership
 * notary, so the ownership step must run before it. Most extractors try a long chain of
 * alternative markers in a fixed priority order. On any exception they return a fixed Spanish
 * error message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
	public partial class IJValencia12 : UtilesProcesarNotas
	{
		/// <summary>
		/// Mutates and returns the same instance; every later step reads the footer-free
		/// TextoCompleto written here.
		/// </summary>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			// Footers are removed before any marker search so that a page break in the middle of a
			// field does not leave footer text inside an extracted span. Both the abbreviated and
			// the full page-number forms are covered, and the accented or plain 'a' is accepted.
			pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
			pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]gina \\d+", "");

			pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
			ExtraerDatosFinca(pNota);
			ExtraerTitularidades(pNota);
			// ExtraerTitularidades builds a new Titularidad, so it must run before this line for
			// Notario to hold this note's notary rather than a null or earlier value.
			ExtraerCargas(pNota, pNota.Titularidad.Notario);
			return pNota;
		}

		/// <summary>
		/// Each field is read from the ownership block alone; Folio, Tomo and Libro fall back to a
		/// search of the whole text when the block gives nothing.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			// The block is stored as well as parsed, so callers can show the raw ownership text
			// next to the parsed fields.
			string bloque_titularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
			pNota.Titularidad = new Titularidad();
			pNota.Titularidad.Bloque = bloque_titularidades;
			pNota.Titularidad.Titulares = ObtenerTitulares(bloque_titularidades);
			pNota.Titularidad.Fecha = ObtenerFecha(bloque_titularidades);
			pNota.Titularidad.Notario = ObtenerNotario(bloque_titularidades);
			pNota.Titularidad.Titulo = ObtenerTitulo(bloque_titularidades);
			pNota.Titularidad.Folio = ObtenerFolio(bloque_titularidades);
			// The fallback fires for both the not-found sentinel and an empty string. The
			// whole-text search may pick up a value outside the ownership block.
			if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
			pNota.Titularidad.Tomo = ObtenerTomo(bloque_titularidades);
			if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
			pNota.Titularidad.Libro = ObtenerLibro(bloque_titularidades);
			if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
		}

		/// <summary>
		/// Description and area come from the whole text. Address, coefficient, IDUFIR and
		/// cadastral reference are read from the extracted description first, so a match there wins
		/// over one elsewhere in the note.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			// sTextoCompleto is assigned but every call below reads pNota.TextoCompleto directly.
			string sTextoCompleto = pNota.TextoCompleto;
			pNota.DatosFinca = new DatosFinca();
			pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
			pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
			pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
			// Only an empty address triggers the retry. An exception inside ObtenerDireccionFinca
			// returns a non-empty error message, so that case does not fall back.
			if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
			pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
			pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
			pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
			pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
			// Same pattern as the address: a value found in the description wins, and the whole
			// text is searched only when the result is empty.
			if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
			pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
		}

		/// <summary>
		/// Builds pNota.Cargas from scratch on each call. The list ends in one of three shapes: a
		/// single placeholder charge, an empty list, or one entry per separated charge.
		/// </summary>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
			// The two sub-heading phrases are removed before the sentinel comparisons below. A
			// block that holds only a heading plus the free-of-charges text can then still match
			// exactly.
			string bloque_cargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
			pNota.BloqueCompletoCargas = bloque_cargas;
			pNota.Cargas = new List<Cargas>();
			// When no charges block is found, one charge whose text fields all hold the not-found
			// sentinel is added, so consumers see an explicit "unknown" row rather than an empty
			// list.
			if (bloque_cargas == DatoNoHallado)
			{
				pNota.Cargas.Add(new Cargas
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
				// A property free of charges gets an empty list. The first sentinel is compared
				// exactly, while the no-registered-charges text is compared case-insensitively
				// through upper-casing both sides.
				if (bloque_cargas == FincaLibreCargas || bloque_cargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
				{

				}
				else
				{
					// Each separated charge is parsed on its own. Every field comes from that
					// charge's text, and the title holder's notary is passed along to the notary
					// lookup.
					List<string> cargas = SepararBloqueCargas(bloque_cargas);
					foreach (string carga in cargas)
					{
						// Descripcion keeps the whole charge text with CR and LF turned into
						// spaces, so a two-character line break becomes two spaces.
						pNota.Cargas.Add(new Cargas
						{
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
		/// Plain wrapper so that Procesar assigns the pending-entries block in the same style as
		/// the other steps.
		/// </summary>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}

		/// <summary>
		/// Tries four marker forms in order: "Finca Nº ", "Nº:", "Finca:" and "Finca :". The first
		/// form present decides the branch, even when it yields an empty or bad value. When none is
		/// present the result is empty. Any out-of-range cut, such as a marker with no following
		/// space or newline, is caught and turned into the fixed error text.
		/// </summary>
		private String ObtenerNumeroFinca(String pText)
		{
			String results = "";
			try
			{
				int intbeginIndex, intEndIndex;
				// Takes the token between "Finca Nº " and the next space. For example, "Finca Nº
				// 12345 de Valencia" gives "12345".
				if (pText.IndexOf("Finca Nº ") != -1)
				{
					intbeginIndex = pText.IndexOf("Finca Nº ");
					intbeginIndex = intbeginIndex + "Finca Nº ".Length;
					intEndIndex = pText.IndexOf(" ", intbeginIndex);
					results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
				}
				else
					if (pText.IndexOf("Nº:") != -1)
					{
						// The value runs from after "Nº:" to the end of that line, so it can carry
						// trailing text from the same line, such as an IDUFIR label.
						intbeginIndex = pText.IndexOf("Nº:");
						intbeginIndex = intbeginIndex + "Nº:".Length;
						intEndIndex = pText.IndexOf("\n", intbeginIndex);
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
						// Lines longer than six characters are cut at the first of several
						// trailing markers, unless the value ends in "BIS". For example, " 4521
						// IDUFIR: ..." is cut to " 4521 ", and the final trim removes the spaces.
						if (results.Length > 6 && !results.EndsWith("BIS"))
						{
							if (results.IndexOf("IDUFIR") != -1)
								results = results.Substring(0, results.IndexOf("IDUFIR"));
							else if (results.IndexOf("de la sección") != -1)
								results = results.Substring(0, results.IndexOf("de la sección"));
							else if (results.IndexOf(".") != -1)
								results = results.Substring(0, results.IndexOf("."));
							else if (results.IndexOf("\n") != -1)
								results = results.Substring(0, results.IndexOf("\n"));
						}
						// As a last guard, a value still longer than the allowed length keeps only
						// its first space-separated word.
						if (results.Length > LongitudMaximaNumFinca)
						{
							intEndIndex = results.IndexOf(" ");
							if (intEndIndex != -1)
								results = results.Substring(0, intEndIndex);
						}
					}
					else
						if (pText.IndexOf("Finca:") != -1)
						{
							// The presence test uses "Finca:" but the position uses "Finca: " with
							// a space, so the cut starts after the colon and the space.
							intbeginIndex = pText.IndexOf("Finca: ");
							intbeginIndex = intbeginIndex + "Finca: ".Length;
							intEndIndex = pText.IndexOf(" ", intbeginIndex);
							long j;
							// A numeric token up to the next space is kept as is: "Finca: 4567 de
							// X" gives "4567". Otherwise the value runs to the end of the line.
							// When no newline follows, the end becomes 0 and the result stays
							// empty.
							if (!long.TryParse(pText.Substring(intbeginIndex, intEndIndex - intbeginIndex), out j))
							{
								intEndIndex = 0;
								if (pText.IndexOf("\n", intbeginIndex) != -1)
								{
									intEndIndex = pText.IndexOf("\n", intbeginIndex);
								}
							}
							// An end of 0 marks the non-numeric case with no newline, which leaves
							// results empty.
							if (intEndIndex != 0)
								results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
						}
						else if (pText.IndexOf("Finca :") != -1)
						{
							intbeginIndex = pText.IndexOf("Finca :");
							intbeginIndex = intbeginIndex + "Finca :".Length;
							intEndIndex = pText.IndexOf("\n", intbeginIndex);
							// The value is the rest of the line, shortened to before " de" when
							// that occurs on the same line. For example, "Finca : 789 de Paterna"
							// gives " 789", trimmed to "789".
							if (intEndIndex != -1 && pText.IndexOf(" de", intbeginIndex, intEndIndex - intbeginIndex) != -1)
								intEndIndex = pText.IndexOf(" de", intbeginIndex, intEndIndex - intbeginIndex);
							results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
						}
				// Trim calls given an empty character array strip whitespace, so this is an
				// ordinary trim of both ends.
				return results.TrimEnd(new Char[] { }).TrimStart(new Char[] { });
			}
			catch (Exception Ex)
			{
				// Callers receive this text as the property number, so a failure is stored as a
				// value rather than raised.
				return "Error al obtener el Numero de Finca";
			}
		}

		/// <summary>
		/// Walks a long priority chain of address markers; the first marker present decides the
		/// branch. Branch order matters, because the later catch-all words such as "planta",
		/// "calle" or "Local" also appear inside texts that the earlier branches handle. Every
		/// result is cut before a "SUPERFICIE" line, line breaks become spaces, and the result is
		/// trimmed.
		/// </summary>
		private String ObtenerDireccionFinca(String pText)
		{
			String results = "";
			try
			{
				int intbeginIndex, intEndIndex;
				// The labelled form is preferred. The value runs to the end of the line or, when
				// there is no newline, to "Referencia Catastral:" or to "Situación:" if that comes
				// first.
				if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intbeginIndex = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
					intbeginIndex = intbeginIndex + "Vía Pública:".Length;
					intEndIndex = pText.IndexOf("\n", intbeginIndex);
					if (intEndIndex == -1 && pText.IndexOf("Referencia Catastral:", intbeginIndex) != -1)
					{
						intEndIndex = pText.IndexOf("Referencia Catastral:", intbeginIndex);
						if (pText.IndexOf("Situación:", intbeginIndex) != -1 && intEndIndex > pText.IndexOf("Situación:", intbeginIndex))
							intEndIndex = pText.IndexOf("Situación:", intbeginIndex);
					}
					results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
				}
				else
					if (pText.IndexOf("Lindante:") != -1)
					{
						// The boundary text after "Lindante:" up to the first period is used as
						// the address.
						intbeginIndex = pText.IndexOf("Lindante:");
						intbeginIndex = intbeginIndex + "Lindante:".Length;
						intEndIndex = pText.IndexOf(".", intbeginIndex);
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
					}
					else
					{
						int intEndIndex_2;
						if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							// The start moves from "sector" to a following "calle" or "Avenida"
							// when one exists. The default end is the first comma after the
							// original start.
							intbeginIndex = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
							intEndIndex = pText.IndexOf(",", intbeginIndex);
							intEndIndex_2 = pText.IndexOf(".", intbeginIndex);
							if (pText.IndexOf("calle", intbeginIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
								intbeginIndex = pText.IndexOf("calle", intbeginIndex, StringComparison.CurrentCultureIgnoreCase);
							else if (pText.IndexOf("Avenida", intbeginIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
								intbeginIndex = pText.IndexOf("Avenida", intbeginIndex, StringComparison.CurrentCultureIgnoreCase);
							// With " números ... y ..." the end moves to the comma after the "y",
							// so that a range stays whole. "calle Mayor números 3 y 5, planta 1"
							// gives "calle Mayor números 3 y 5". With a single " número" the end
							// is the comma after it.
							if (pText.IndexOf(" números", intbeginIndex) != -1)
							{
								if (pText.IndexOf(" y ", pText.IndexOf(" números", intbeginIndex) + " números".Length) != -1)
								{
									intEndIndex = pText.IndexOf("y", pText.IndexOf(" números", intbeginIndex) + " números".Length);
									if (pText.IndexOf(",", intEndIndex) != -1)
										intEndIndex = pText.IndexOf(",", intEndIndex);
								}
							}
							else if (pText.IndexOf(" número", intbeginIndex) != -1)
								intEndIndex = pText.IndexOf(",", pText.IndexOf(" número", intbeginIndex) + " número".Length);
							// A period found before the comma end wins. When neither a period nor
							// a comma end exists, results stays empty.
							if (intEndIndex_2 < intEndIndex && intEndIndex_2 != -1)
								results = pText.Substring(intbeginIndex, intEndIndex_2 - intbeginIndex);
							else if (intEndIndex != -1)
								results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
							// Area wording that follows the address on the same line is cut off
							// here.
							if (results.IndexOf("SUPERFICIE") != -1)
								results = results.Substring(0, results.IndexOf("SUPERFICIE"));

							results = results.Replace("\r\n", " ");
						}
						else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
						{
							// Runs to "Ref.Catastral:", or to "NºOrden:" when that comes first
							// after the start.
							intbeginIndex = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
							intbeginIndex = intbeginIndex + "Localización:".Length;
							intEndIndex = pText.IndexOf("Ref.Catastral:", intbeginIndex);
							if (pText.IndexOf("NºOrden:") != -1 && intEndIndex > pText.IndexOf("NºOrden:", intbeginIndex))
								intEndIndex = pText.IndexOf("NºOrden:", intbeginIndex);
							results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
						}
						else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							// The start is measured from the first "identificada como" anywhere in
							// the text, not from the "- Vivienda" phrase that selected this
							// branch. The end is ".-", and with no ".-" the result stays empty.
							intbeginIndex = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
							intbeginIndex = intbeginIndex + "identificada como".Length;
							intEndIndex = pText.IndexOf(".-", intbeginIndex);
							if (intEndIndex != -1)
								results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
						}
						else if (
							pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1
							&& (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
									(pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
									pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))
							)
						{
							// This branch applies only when "planta" is absent or comes after
							// "Vivienda situada ". The end is ".-", else the first period,
							// shortened to "Tiene una superficie " when that comes earlier.
							intbeginIndex = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
							intbeginIndex = intbeginIndex + "Vivienda situada ".Length;
							intEndIndex = pText.IndexOf(".-", intbeginIndex);
							if (intEndIndex == -1 && pText.IndexOf(".", intbeginIndex) != -1)
								intEndIndex = pText.IndexOf(".", intbeginIndex);
							if (intEndIndex != -1 && pText.IndexOf("Tiene una superficie ", intbeginIndex) != -1 && intEndIndex > pText.IndexOf("Tiene una superficie ", intbeginIndex))
								intEndIndex = pText.IndexOf("Tiene una superficie ", intbeginIndex);
							results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
						}
						else
							if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
							{
								// The lowercase phrase "situada en la planta" excludes this branch
								// and hands the text on to the later "planta" handling.
								intbeginIndex = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
								intbeginIndex = intbeginIndex + "Situada en ".Length;
								intEndIndex = pText.IndexOf(".", intbeginIndex);
								// A period that belongs to "AV." is not treated as the end. The
								// end then falls back to " una superficie", which is also used
								// when it comes before the period.
								if (pText.IndexOf("AV.", intbeginIndex) != -1 && pText.IndexOf("AV.", intbeginIndex) + "AV".Length == intEndIndex)
									intEndIndex = -1;
								if (intEndIndex == -1 ||
									(intEndIndex != -1 && pText.IndexOf(" una superficie", intbeginIndex) != -1 && intEndIndex > pText.IndexOf(" una superficie", intbeginIndex)))
									intEndIndex = pText.IndexOf(" una superficie", intbeginIndex);
								if (pText.IndexOf("Avenida", intbeginIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
									intbeginIndex = pText.IndexOf("Avenida", intbeginIndex, StringComparison.CurrentCultureIgnoreCase);
								// Trace: "Situada en AV. del Puerto, 5, con una superficie" ends
								// at " una superficie" and gives "AV. del Puerto, 5, con".
								// Removing " con" leaves "AV. del Puerto, 5,", and the trailing
								// comma is dropped. Every " y" and " con" in the span is removed,
								// not only whole words.
								results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Replace("\r\n", " ");
								results = results.Replace(" y", "");
								results = results.Replace(" con", "");
								if (results.EndsWith(","))
									results = results.Remove(results.LastIndexOf(","));
							}
							else
								if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
									pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 &&
									(pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
									(pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
									pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
								{
									// Parking-space texts are excluded, as is any text where
									// "planta" precedes the marker. Because ".-" starts with a
									// period, the end is in effect the first period after the
									// marker.
									intbeginIndex = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
									intbeginIndex = intbeginIndex + "señalada con ".Length;
									intEndIndex = pText.IndexOf(".-", intbeginIndex);
									if (intEndIndex == -1 || (intEndIndex != -1 && pText.IndexOf(".", intbeginIndex) != -1 && pText.IndexOf(".", intbeginIndex) < intEndIndex))
										intEndIndex = pText.IndexOf(".", intbeginIndex);
									if (intEndIndex != -1)
										results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
								}
								else
									if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										// The start skips the text up to the first period after
										// "URBANA:" when that period comes before the first
										// newline. The end is the horizontal-property number
										// label.
										intbeginIndex = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
										if ((pText.IndexOf(".", intbeginIndex) != -1 && pText.IndexOf(".", intbeginIndex) < pText.IndexOf("\n", intbeginIndex)) || pText.IndexOf("\n", intbeginIndex) == -1)
											intbeginIndex = pText.IndexOf(".", intbeginIndex) + 1;
										intEndIndex = pText.IndexOf("Número de Propiedad Horizontal:", intbeginIndex, StringComparison.CurrentCultureIgnoreCase);
										results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
									}
									else
										if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											// The start is the first "planta". An anchor word is
											// then chosen in order: "calle" (if it comes before
											// any "carretera"), "carretera" (if it comes before
											// any "polígono"), "polígono", "avinguda" (only after
											// "planta"), "avenida", "RONDA", then "PLAZA". From
											// the anchor, intEndIndex is the next comma and
											// intEndIndex_2 the next period.
											intbeginIndex = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
											intEndIndex = -1;
											intEndIndex_2 = -1;
											int intEndIndex_3 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
											if (intEndIndex_3 != -1 && (intEndIndex_3 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
											{
												intEndIndex = pText.IndexOf(",", intEndIndex_3);
												intEndIndex_2 = pText.IndexOf(".", intEndIndex_3);
												// For ", números X y Y" the end moves to the comma
												// after the "y". The ", número" test below also
												// matches ", números", but it fires only while the
												// end still points at that comma.
												if (pText.IndexOf(", números", intEndIndex_3) != -1 && intEndIndex == pText.IndexOf(", números", intEndIndex_3))
												{
													if (pText.IndexOf(" y ", pText.IndexOf(", números", intEndIndex_3) + ", números".Length) != -1)
													{
														intEndIndex = pText.IndexOf("y", pText.IndexOf(", números", intEndIndex_3) + ", números".Length);
														if (pText.IndexOf(",", intEndIndex) != -1)
															intEndIndex = pText.IndexOf(",", intEndIndex);
													}
												}
												// Trace: "planta 2ª, puerta 4, de la calle Colón,
												// número 10, de Valencia." The first comma after
												// "calle" is ", número", so the end moves to the
												// comma after "10". The start stays at "planta",
												// giving "planta 2ª, puerta 4, de la calle Colón,
												// número 10".
												if (pText.IndexOf(", número", intEndIndex_3) != -1 && intEndIndex == pText.IndexOf(", número", intEndIndex_3))
													intEndIndex = pText.IndexOf(",", pText.IndexOf(", número", intEndIndex_3) + ", número".Length);
											}
											else
											{
												// A "carretera" or "polígono" anchor takes no number
												// handling, only its next comma and period.
												intEndIndex_3 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
												if (intEndIndex_3 != -1 && (intEndIndex_3 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
												{
													intEndIndex = pText.IndexOf(",", intEndIndex_3);
													intEndIndex_2 = pText.IndexOf(".", intEndIndex_3);
												}
												else
												{
													intEndIndex_3 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
													if (intEndIndex_3 != -1)
													{
														intEndIndex = pText.IndexOf(",", intEndIndex_3);
														intEndIndex_2 = pText.IndexOf(".", intEndIndex_3);
													}
													else
													{
														// "avinguda" counts only when it comes after
														// "planta". An earlier occurrence falls through to
														// the "avenida", "RONDA" and "PLAZA" checks.
														intEndIndex_3 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
														if (intEndIndex_3 > intbeginIndex && intEndIndex_3 != -1)
														{
															intEndIndex = pText.IndexOf(",", intEndIndex_3);
															intEndIndex_2 = pText.IndexOf(".", intEndIndex_3);
														}
														else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
														{
															intEndIndex_3 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
															if (intEndIndex_3 != -1)
															{
																intEndIndex = pText.IndexOf(",", intEndIndex_3);
																intEndIndex_2 = pText.IndexOf(".", intEndIndex_3);
																if (pText.IndexOf(", número", intEndIndex_3) != -1 && intEndIndex == pText.IndexOf(", número", intEndIndex_3))
																	intEndIndex = pText.IndexOf(",", pText.IndexOf(", número", intEndIndex_3) + ", número".Length);
															}
														}
														else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
														{
															// For "RONDA" the end is the line end after a later
															// "Puerta" that follows "Planta", or "Planta"
															// itself, or the line end after "RONDA" when there
															// is no "Planta".
															intEndIndex_3 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
															if (intEndIndex_3 != -1)
															{
																if (pText.IndexOf("Planta", intEndIndex_3, StringComparison.CurrentCultureIgnoreCase) != -1)
																{
																	intEndIndex = pText.IndexOf("Planta", intEndIndex_3, StringComparison.CurrentCultureIgnoreCase);
																	if (pText.IndexOf("Puerta", intEndIndex_3, StringComparison.CurrentCultureIgnoreCase) != -1 && intEndIndex != -1 && pText.IndexOf("Puerta", intEndIndex_3, StringComparison.CurrentCultureIgnoreCase) > intEndIndex)
																	{
																		intEndIndex = pText.IndexOf("Puerta", intEndIndex_3, StringComparison.CurrentCultureIgnoreCase);
																		if (pText.IndexOf("\n", intEndIndex) != -1)
																			intEndIndex = pText.IndexOf("\n", intEndIndex);
																	}
																}
																else
																	intEndIndex = pText.IndexOf("\n", intEndIndex_3, StringComparison.CurrentCultureIgnoreCase);
															}
														}
														else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
														{
															// For "PLAZA" only the next period is used as the
															// end; the period end stays unset.
															intEndIndex_3 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
															if (intEndIndex_3 != -1)
																intEndIndex = pText.IndexOf(".", intEndIndex_3, StringComparison.CurrentCultureIgnoreCase);
														}
													}
												}
											}
											// With no anchor found, the value runs from "planta"
											// to the next period. An anchor that comes before
											// "planta" becomes the start, so the street name leads
											// the result.
											if (intEndIndex_3 == -1)
												intEndIndex = pText.IndexOf(".", intbeginIndex);
											else if (intEndIndex_3 < intbeginIndex)
												intbeginIndex = intEndIndex_3;
											if (intEndIndex_2 < intEndIndex && intEndIndex_2 != -1)
											{
												// A semicolon before the chosen end cuts the address
												// shorter. The semicolon is searched from
												// intbeginIndex onwards.
												if (pText.IndexOf(";", intbeginIndex) != -1 && pText.IndexOf(";", intbeginIndex) < intEndIndex_2)
													results = pText.Substring(intbeginIndex, pText.IndexOf(";", intbeginIndex) - intbeginIndex).Replace("\r\n", " ");
												else
													results = pText.Substring(intbeginIndex, intEndIndex_2 - intbeginIndex).Replace("\r\n", " ");
											}
											else if (intEndIndex != -1)
											{
												if (pText.IndexOf(";", intbeginIndex) != -1 && pText.IndexOf(";", intbeginIndex) < intEndIndex)
													results = pText.Substring(intbeginIndex, pText.IndexOf(";", intbeginIndex) - intbeginIndex).Replace("\r\n", " ");
												else
													results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Replace("\r\n", " ");
											}
											else
												results = DatoNoHallado;
										}
										else
											if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
											{
												// Runs from "calle" to the first period, or to the
												// first comma when that comes first. With no period
												// at all, the end is the space after the first
												// "número " and its value.
												intbeginIndex = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
												intEndIndex = pText.IndexOf(".", intbeginIndex);
												intEndIndex_2 = pText.IndexOf(",", intbeginIndex);
												if (intEndIndex == -1 && pText.IndexOf("número ", intbeginIndex) != -1)
												{
													intEndIndex = pText.IndexOf("número ", intbeginIndex);
													if (pText.IndexOf(" ", intEndIndex + "número ".Length) != -1)
														intEndIndex = pText.IndexOf(" ", intEndIndex + "número ".Length);
												}

												// A first comma that opens ", número" is skipped, so
												// the house number stays in the result. Here the ",
												// número" search starts at the beginning of the
												// text, not at "calle".
												if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == intEndIndex_2)
													intEndIndex_2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
												if (intEndIndex_2 < intEndIndex && intEndIndex_2 != -1)
												{
													results = pText.Substring(intbeginIndex, intEndIndex_2 - intbeginIndex).Replace("\r\n", " ");
												}
												else
												{
													// When the period-based span crosses a line, the
													// value is cut at the first newline after "calle".
													if (pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Contains("\n"))
														intEndIndex = pText.IndexOf("\n", intbeginIndex);
													results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
													// The result is cleared when "domicilio profesional"
													// appears after "CARGAS DE LA FINCA" in the text.
													if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
														results = "";
												}
											}
											else if (pText.IndexOf("Vía Pública:") != -1)
											{
												// This catches the labelled form without a trailing
												// space, matched case-sensitively; it runs to the
												// end of the line.
												intbeginIndex = pText.IndexOf("Vía Pública:");
												intbeginIndex = intbeginIndex + "Vía Pública:".Length;
												intEndIndex = pText.IndexOf("\n", intbeginIndex);
												results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
											}
											else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
											{
												// Catalan "carrer" runs to the next comma, or to the
												// line end when the span crosses a line.
												intbeginIndex = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
												intEndIndex = pText.IndexOf(",", intbeginIndex);
												if (pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Contains("\n"))
													intEndIndex = pText.IndexOf("\n", intbeginIndex);
												results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
											}
											else if (pText.IndexOf("acceso por el ") != -1)
											{
												// The street after "acceso por el " runs to the next
												// comma. The length used to skip the phrase equals
												// the phrase's own length, so the start lands right
												// after it.
												intbeginIndex = pText.IndexOf("acceso por el ");
												intbeginIndex = intbeginIndex + "acesso por el ".Length;
												intEndIndex = pText.IndexOf(",", intbeginIndex);
												results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Replace("\r\n", " ");
											}
											else
												if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
												{
													// The start is the first case-insensitive
													// "carretera". The end is the earlier of the next
													// period and the next comma, with the comma used
													// whenever the period is missing or later.
													intbeginIndex = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
													intEndIndex = pText.IndexOf(".", intbeginIndex);
													intEndIndex_2 = pText.IndexOf(",", intbeginIndex);
													if (intEndIndex != -1 && intEndIndex < intEndIndex_2)
														results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Replace("\r\n", " ");
													else
														results = pText.Substring(intbeginIndex, intEndIndex_2 - intbeginIndex).Replace("\r\n", " ");
												}
												else
													if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
													{
														// This is the final fallback, for premises text
														// starting at "Local", and uses the same
														// period-or-comma rule as the road branch.
														intbeginIndex = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
														intEndIndex = pText.IndexOf(".", intbeginIndex);
														intEndIndex_2 = pText.IndexOf(",", intbeginIndex);
														if (intEndIndex != -1 && intEndIndex < intEndIndex_2)
															results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Replace("\r\n", " ");
														else
															results = pText.Substring(intbeginIndex, intEndIndex_2 - intbeginIndex).Replace("\r\n", " ");
													}
					}

				// A line starting with "SUPERFICIE" in any case is cut off after every branch, so
				// area text never trails the address.
				if (results.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intEndIndex = results.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
					if (intEndIndex != -1)
						results = results.Substring(0, intEndIndex);
				}

				// CRLF is replaced first so a Windows line break becomes one space, not two; lone
				// LF and CR are then handled.
				results = results.Replace("\r\n", " ");
				results = results.Replace("\n", " ");
				results = results.Replace("\r", " ");
				return results.TrimEnd(new Char[] { }).TrimStart(new Char[] { });
			}
			catch (Exception Ex)
			{
				// An out-of-range cut in any branch ends here. Because the text is non-empty,
				// ExtraerDatosFinca keeps it without a whole-text retry.
				return "Error al obtener la Dirección de la Finca";
			}
		}

		/// <summary>
		/// Returns the built area as free text, usually a number plus its unit words. Either
		/// repeated key phrase gives the multiple-values sentinel instead of choosing one. The
		/// branch order decides which phrasing wins when several are present.
		/// </summary>
		private String ObtenerSuperficieConstruida(String pText)
		{
			String results = "";
			try
			{
				// Newlines become spaces first, so markers split across lines still match and the
				// result needs no further line joining.
				pText = pText.Replace("\n", " ");
				int intbeginIndex, intEndIndex;
				if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intbeginIndex = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
					// The area is taken only when this phrase occurs exactly once. For example,
					// "superficie construida de ochenta metros cuadrados" gives "ochenta metros
					// cuadrados", with the unit word kept.
					if (intbeginIndex == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
					{
						intbeginIndex = intbeginIndex + "superficie construida de".Length;
						intEndIndex = pText.IndexOf("cuadrados", intbeginIndex, StringComparison.CurrentCultureIgnoreCase);
						intEndIndex = intEndIndex + "cuadrados".Length;
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
					}
					else
						results = DatoMultiple;
				}
				else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The Catalan accented spelling ends at "cuadrados", or at "quadrats" when
					// "cuadrados" is missing, and the unit word is kept in both cases.
					intbeginIndex = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
					intbeginIndex = intbeginIndex + "superfície ".Length;
					intEndIndex = pText.IndexOf("cuadrados", intbeginIndex, StringComparison.CurrentCultureIgnoreCase);
					if (intEndIndex == -1)
					{
						intEndIndex = pText.IndexOf("quadrats", intbeginIndex, StringComparison.CurrentCultureIgnoreCase);
						intEndIndex = intEndIndex + "quadrats".Length;
					}
					else
						intEndIndex = intEndIndex + "cuadrados".Length;
					results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
				}
				else if (pText.IndexOf("Superficies: Construida:") != -1)
				{
					// Unlike the first branches, this one and the next cut before "cuadrados", so
					// "Construida: 90 metros cuadrados" gives "90 metros".
					intbeginIndex = pText.IndexOf("Superficies: Construida:");
					intbeginIndex = intbeginIndex + "Superficies: Construida:".Length;
					intEndIndex = pText.IndexOf("cuadrados", intbeginIndex);
					results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
				}
				else if (pText.IndexOf("Construída:") != -1)
				{
					intbeginIndex = pText.IndexOf("Construída:");
					intbeginIndex = intbeginIndex + "Construída:".Length;
					intEndIndex = pText.IndexOf("cuadrados", intbeginIndex);
					results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
				}
				else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
				{
					// This branch needs both markers and takes the text between them. Results stay
					// empty when the useful-area phrase comes before "EXTENSION:".
					intbeginIndex = pText.IndexOf("EXTENSION:");
					intbeginIndex = intbeginIndex + "EXTENSION:".Length;
					intEndIndex = pText.IndexOf(" de superficie útil");
					if (intEndIndex > intbeginIndex)
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
				}
				else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// "m²" is searched from the start of the text, and "cuadrados" is used only
					// when no "m²" exists anywhere. The cut is made only when the end falls after
					// the label.
					intbeginIndex = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
					intbeginIndex = intbeginIndex + "SUPERFICIE CONSTRUIDA:".Length;
					intEndIndex = pText.IndexOf("m²");
					if (intEndIndex == -1 && pText.IndexOf("cuadrados", intbeginIndex) != -1)
						intEndIndex = pText.IndexOf("cuadrados", intbeginIndex);
					if (intEndIndex > intbeginIndex)
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
				}
				else if (pText.IndexOf("construida") != -1)
				{
					// This branch is case-sensitive and lowercase. It keeps "cuadrados", skips a
					// "de" that comes before it, and drops a leading comma.
					intbeginIndex = pText.IndexOf("construida");
					intbeginIndex = intbeginIndex + "construida".Length;
					intEndIndex = pText.IndexOf("cuadrados", intbeginIndex);
					if (intEndIndex != -1)
						intEndIndex = intEndIndex + "cuadrados".Length;
					// Only "de" is skipped, so the space after it is left for the final trim.
					if (pText.IndexOf("de ", intbeginIndex) != -1 && pText.IndexOf("de ", intbeginIndex) < intEndIndex)
						intbeginIndex = pText.IndexOf("de ", intbeginIndex) + "de".Length;
					results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
					if (results.IndexOf(",") == 0)
						results = results.Substring(1);
				}
				else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Runs from "edificada:" up to the "TITULARIDAD" heading, so this branch
					// depends on that heading following the area.
					intbeginIndex = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
					intbeginIndex = intbeginIndex + "edificada:".Length;
					intEndIndex = pText.IndexOf("TITULARIDAD");
					if (intEndIndex > intbeginIndex)
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
				}
				else
					if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// This branch requires a single "superficie" anywhere in the text; a
						// second occurrence gives the multiple-values sentinel.
						intbeginIndex = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
						if (intbeginIndex == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
						{
							intbeginIndex = intbeginIndex + "superficie ".Length;
							intEndIndex = 0;
							// "CUADRADOS" is matched on an upper-cased copy, so any case works. An
							// earlier period ends the value, and a preceding "de " is skipped.
							// Without that word the end is "m²", then "m2", then a comma.
							if (pText.ToUpper().IndexOf("CUADRADOS", intbeginIndex) != -1)
							{
								intEndIndex = pText.ToUpper().IndexOf("CUADRADOS", intbeginIndex);
								if (pText.IndexOf(".", intbeginIndex) < intEndIndex)
									intEndIndex = pText.IndexOf(".", intbeginIndex);
								if (pText.IndexOf("de ", intbeginIndex) != -1 && pText.IndexOf("de ", intbeginIndex) < intEndIndex)
									intbeginIndex = pText.IndexOf("de ", intbeginIndex) + "de ".Length;
							}
							else if (pText.IndexOf("m²", intbeginIndex) != -1)
								intEndIndex = pText.IndexOf("m²", intbeginIndex);
							else if (pText.IndexOf("m2", intbeginIndex) != -1)
								intEndIndex = pText.IndexOf("m2", intbeginIndex);
							else if (pText.IndexOf(",", intbeginIndex) != -1)
								intEndIndex = pText.IndexOf(",", intbeginIndex);
							// An end of 0 means no terminator was found, which leaves results
							// empty.
							if (intEndIndex != 0)
								results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex);
							if (results.Contains(";"))
								results = results.Substring(0, results.IndexOf(";"));
						}
						else
							results = DatoMultiple;
					}
					else if (pText.IndexOf("EXTENSION:") != -1)
					{
						intbeginIndex = pText.IndexOf("EXTENSION:");
						intbeginIndex = intbeginIndex + "EXTENSION:".Length;
						intEndIndex = pText.IndexOf("cuadrados", intbeginIndex);
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
					}
					else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intbeginIndex = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
						intbeginIndex = intbeginIndex + " mide ".Length;
						intEndIndex = pText.IndexOf("cuadrados", intbeginIndex);
						if (intEndIndex != -1)
							intEndIndex = intEndIndex + "cuadrados".Length;
						results = pText.Substring(intbeginIndex, intEndIndex - intbeginIndex).Trim();
					}


				// Colons are removed after the leading-word checks, so a value such as ": 80 m"
				// also loses its colon.
				results = results.Replace("\n", " ");
				// Replace removes every occurrence of the word, not only the leading one that
				// triggered the check.
				if (results.StartsWith("aproximada "))
					results = results.Replace("aproximada ", string.Empty);
				if (results.StartsWith("de "))
					results = results.Replace("de ", string.Empty);
				// Removes a useful-area label and then all remaining colons.
				results = results.Replace("útil:", "");
				results = results.Replace(":", "");

				return results.TrimEnd(new Char[] { }).TrimStart(new Char[] { });
			}
			catch (Exception Ex)
			{
				// Failed cuts return this message as the area value, which ExtraerDatosFinca
				// stores unchanged.
				return "Error al obtener la superficie de la finca";
			}
		}


	}
}
