/*
 * Extracts property, ownership and charge data from the full text of a registry note and stores it
 * in fields of the NotaSimple passed in. Procesar runs the steps in a fixed order. The ownership
 * step must come before the charge step, because the owner's notary is the last fallback when a
 * charge names no notary. Each Obtener helper tries a fixed series of Spanish or Catalan marker
 * phrases. The first phrase found decides the result, which is the text between that marker and
 * the next delimiter, such as a comma, period, space or newline. Helpers do not throw: any
 * exception, mostly a negative Substring length when a delimiter is missing, becomes a fixed error
 * string that is stored as the field value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
	/// <summary>
	/// The class keeps no state of its own. The markers DatoNoHallado, DatoMultiple,
	/// FincaLibreCargas, NoHayCargasRegistradas and FinCargas, the title list DefinicionTitulos and
	/// the LongitudMaxima limits all come from UtilesProcesarNotas.
	/// </summary>
	public class IJRoses1 : UtilesProcesarNotas
	{
		/// <summary>
		/// Changes pNota in place and returns the same instance. Only ExtraerTitularidades in this
		/// class sets pNota.Titularidad, so moving the ExtraerCargas call above it would pass a
		/// notary from whatever Titularidad the note already held.
		/// </summary>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
			// Property data is read before ownership. Neither step depends on the other, so these
			// two calls could be swapped.
			this.ExtraerDatosFinca(pNota);
			this.ExtraerTitularidades(pNota);
			this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
			return pNota;
		}

		/// <summary>
		/// Replaces any existing Titularidad with a new object. Holders, date, notary and title are
		/// read from the ownership block only. Folio, tomo and libro are read from the block first
		/// and then from the whole note.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			// If the block markers are missing, this text is empty. Every block-based field then
			// comes back empty, and only folio, tomo and libro get their second try on the full
			// text.
			string text = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
			pNota.Titularidad = new Titularidad();
			pNota.Titularidad.Bloque = text;
			pNota.Titularidad.Titulares = this.ObtenerTitulares(text);
			pNota.Titularidad.Fecha = this.ObtenerFecha(text);
			pNota.Titularidad.Notario = this.ObtenerNotario(text);
			pNota.Titularidad.Titulo = this.ObtenerTitulo(text);
			pNota.Titularidad.Folio = this.ObtenerFolio(text);
			// A retry happens only when the value is empty or equals DatoNoHallado. The "Error"
			// string that a helper returns after an exception is kept and not retried.
			if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
			{
				pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
			}
			pNota.Titularidad.Tomo = this.ObtenerTomo(text);
			if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
			{
				pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
			}
			pNota.Titularidad.Libro = this.ObtenerLibro(text);
			if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
			{
				pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
			}
		}

		/// <summary>
		/// Builds a new DatosFinca. Address, coefficient, IDUFIR and cadastral reference are read
		/// from the narrower description first. Area, property number and section are read from the
		/// full note.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			pNota.DatosFinca = new DatosFinca();
			// The description is empty when the note has no "URBANA:" marker. In that case the
			// address, IDUFIR and cadastral lookups below fall through to the full text.
			pNota.DatosFinca.DescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
			pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.TextoCompleto);
			pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
			// The fallback runs only on an empty result. A non-empty error or not-found string
			// from the first call is kept as it is.
			if (pNota.DatosFinca.Direccion.Length == 0)
			{
				pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
			}
			pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
			// The coefficient is taken only from the description. It has no full-text fallback, so
			// a note without "URBANA:" leaves it empty.
			pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
			pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
			pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Idufir.Length == 0)
			{
				pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
			}
			pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
			{
				pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
			}
		}

		/// <summary>
		/// Fills pNota.Cargas with one Cargas per numbered item of the charge block.
		/// pNotarioTitular is passed down so that ObtenerNotarioCarga can match a notary name
		/// already known from the ownership block.
		/// </summary>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
			// The two subheading phrases are removed from the block, so that they do not end up
			// inside the first or last charge text or hide the "free of charges" comparisons
			// below.
			string text = this.ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
			pNota.BloqueCompletoCargas = text;
			pNota.Cargas = new List<Cargas>();
			// When no block is found, which includes the exception path of ObtenerBloqueCargas,
			// the list gets one placeholder Cargas with every text field set to DatoNoHallado,
			// rather than staying empty.
			if (text == DatoNoHallado || text.Length == 0)
			{
				pNota.Cargas.Add(new Cargas
				{
					Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado
				});
				return;
			}
			// A property with no charges gets an empty list and no placeholder. FincaLibreCargas
			// must match exactly, while NoHayCargasRegistradas is compared case-insensitively
			// through invariant upper case.
			if (text == FincaLibreCargas || text.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
			{
				return;
			}
			// If SepararBloqueCargas finds no item "1)" or fails, it returns an empty list, and
			// Cargas then stays empty even though a block was present.
			foreach (string current in this.SepararBloqueCargas(text))
			{
				// Every field is filled by its own helper on the same item text. Descripcion is
				// that text with CR and LF turned into spaces, so it stays on one line.
				pNota.Cargas.Add(new Cargas
				{
					Hipoteca = this.CargaEsHipoteca(current), Titulo = this.ObtenerTituloCarga(current), Notario = this.ObtenerNotarioCarga(current, pNotarioTitular), Entidad = this.ObtenerBancoCarga(current), FechaEscritura = this.ObtenerFechaEscrituraCarga(current), FechaInscripcion = this.ObtenerFechaInscripcionCarga(current), NumeroInscripcion = this.ObtenerNumeroInscripcion(current), FechaVencimiento = this.ObtenerFechaVencimientoCarga(current), Descripcion = current.Replace("\n", " ").Replace("\r", " "), Capital = this.ObtenerCapitalCarga(current), Costas = this.ObtenerCostasCarga(current)
				});
			}
		}

		/// <summary>
		/// Gives a thin wrapper so that Procesar handles the pending-entries block like the other
		/// Extraer steps.
		/// </summary>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}

		/// <summary>
		/// Tries three layouts in order: "Finca Nº " up to the next space, "Nº:" up to the end of
		/// the line, and "Finca:" up to a space or the end of the line.
		/// </summary>
		private string ObtenerNumeroFinca(string pText)
		{
			string result = "";
			try
			{
				if (pText.IndexOf("Finca Nº ") != -1)
				{
					int num = pText.IndexOf("Finca Nº ");
					num += "Finca Nº ".Length;
					int num2 = pText.IndexOf(" ", num);
					// For example, "Finca Nº 4521 de ..." gives "4521". If no space follows, the
					// length is negative and the catch returns the error text.
					result = pText.Substring(num, num2 - num).Trim();
				}
				else
				{
					if (pText.IndexOf("Nº:") != -1)
					{
						int num = pText.IndexOf("Nº:");
						num += "Nº:".Length;
						int num2 = pText.IndexOf("\n", num);
						result = pText.Substring(num, num2 - num).Trim();
						// A value longer than six characters is taken to carry trailing text,
						// unless it ends with "BIS". It is cut at the first of "IDUFIR", "de la
						// sección" or a period, in that order of preference.
						if (result.Length > 6 && !result.EndsWith("BIS"))
						{
							if (result.IndexOf("IDUFIR") != -1)
							{
								// For example, "Nº: 1234 IDUFIR: ..." gives "1234 " here, which
								// the final trim turns into "1234".
								result = result.Substring(0, result.IndexOf("IDUFIR"));
							}
							else
							{
								if (result.IndexOf("de la sección") != -1)
								{
									result = result.Substring(0, result.IndexOf("de la sección"));
								}
								else
								{
									if (result.IndexOf(".") != -1)
									{
										result = result.Substring(0, result.IndexOf("."));
									}
									else
									{
										if (result.IndexOf("\n") != -1)
										{
											result = result.Substring(0, result.IndexOf("\n"));
										}
									}
								}
							}
						}
					}
					else
					{
						// The test looks for "Finca:", but the cut uses "Finca: " with a space. A
						// note that has the colon with no following space gives a wrong start
						// index.
						if (pText.IndexOf("Finca:") != -1)
						{
							int num = pText.IndexOf("Finca: ");
							num += "Finca: ".Length;
							int num2 = pText.IndexOf(" ", num);
							long num3;
							// When the piece up to the next space does not parse as a whole
							// number, the end moves to the end of the line. For example, in
							// "Finca: 5678\nTomo: ..." the next space lies after "Tomo:", so the
							// piece does not parse and the result is "5678".
							if (!long.TryParse(pText.Substring(num, num2 - num), out num3))
							{
								// With no newline either, num2 stays 0 and the result stays empty
								// instead of throwing.
								num2 = 0;
								if (pText.IndexOf("\n", num) != -1)
								{
									num2 = pText.IndexOf("\n", num);
								}
							}
							if (num2 != 0)
							{
								result = pText.Substring(num, num2 - num);
							}
						}
					}
				}
			}
			catch (Exception)
			{
				return "Error al obtener el Numero de Finca";
			}
			// TrimEnd and TrimStart with an empty char array remove white space, like Trim.
			return result.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Returns the street part of the given text. Marker words are tried in a fixed order:
		/// "planta", "calle", "Vía Pública:", "carrer", "acceso por el ", "carretera" and "Local".
		/// The first one present decides both the start and the end delimiter.
		/// </summary>
		private string ObtenerDireccionFinca(string pText)
		{
			string text = "";
			try
			{
				// "planta" only marks that an address is present. The start then moves back to an
				// earlier "calle", or else to an earlier "piso", so that the street comes before
				// the floor.
				if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int num = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
					int num2 = -1;
					int num3 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
					// "piso" is looked at only when there is no "calle" before "planta". For
					// example, in "vivienda en calle Sol 3, planta 2ª." the result is "calle Sol
					// 3, planta 2ª", which runs up to the period.
					if (num3 != -1 && num3 < num)
					{
						num = num3;
					}
					else
					{
						if (pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							num3 = pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase);
							if (num3 < num)
							{
								num = num3;
							}
						}
					}
					num2 = pText.IndexOf(".", num);
					if (num2 != -1)
					{
						text = pText.Substring(num, num2 - num).Replace("\r\n", " ");
					}
					else
					{
						// When no period follows the start, the address is set to DatoNoHallado
						// instead of an empty string. ExtraerDatosFinca then does not retry on the
						// full text.
						text = DatoNoHallado;
					}
				}
				else
				{
					if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int num = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
						int num2 = pText.IndexOf(".", num);
						int num3 = pText.IndexOf(",", num);
						// The address ends at a comma when one comes before the period. For
						// example, "calle Mayor 5, 1º." gives "calle Mayor 5". Otherwise it ends
						// at the period, or at the end of the line if that comes first.
						if (num3 < num2 && num3 != -1)
						{
							text = pText.Substring(num, num3 - num).Replace("\r\n", " ");
						}
						else
						{
							// If there is no period after "calle" and no comma before one, the
							// length here is negative and the catch returns the error text.
							if (pText.Substring(num, num2 - num).Contains("\n"))
							{
								num2 = pText.IndexOf("\n", num);
							}
							text = pText.Substring(num, num2 - num);
						}
					}
					else
					{
						if (pText.IndexOf("Vía Pública:") != -1)
						{
							int num = pText.IndexOf("Vía Pública:");
							num += "Vía Pública:".Length;
							int num2 = pText.IndexOf("\n", num);
							// The "Vía Pública:" value runs to the end of its line. With no
							// newline after it, the call throws and the error text is returned.
							text = pText.Substring(num, num2 - num).Trim();
						}
						else
						{
							if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								int num = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
								int num2 = pText.IndexOf(",", num);
								// The Catalan "carrer" form ends at the next comma, or at the line
								// end when the comma lies on a later line.
								if (pText.Substring(num, num2 - num).Contains("\n"))
								{
									num2 = pText.IndexOf("\n", num);
								}
								text = pText.Substring(num, num2 - num).Trim();
							}
							else
							{
								if (pText.IndexOf("acceso por el ") != -1)
								{
									int num = pText.IndexOf("acceso por el ");
									// The start skips 14 characters, which is the length of the
									// marker phrase, so the value begins right after "acceso por
									// el ".
									num += "acesso por el ".Length;
									int num2 = pText.IndexOf(",", num);
									text = pText.Substring(num, num2 - num).Replace("\r\n", " ");
								}
								else
								{
									if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										int num = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
										int num2 = pText.IndexOf(".", num);
										int num3 = pText.IndexOf(",", num);
										// For road and unit forms, the end is the period when it
										// comes before the comma, and otherwise the comma. A
										// missing comma with no earlier period makes the length
										// negative and ends in the catch.
										if (num2 != -1 && num2 < num3)
										{
											text = pText.Substring(num, num2 - num).Replace("\r\n", " ");
										}
										else
										{
											text = pText.Substring(num, num3 - num).Replace("\r\n", " ");
										}
									}
									else
									{
										if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											int num = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
											int num2 = pText.IndexOf(".", num);
											int num3 = pText.IndexOf(",", num);
											if (num2 != -1 && num2 < num3)
											{
												text = pText.Substring(num, num2 - num).Replace("\r\n", " ");
											}
											else
											{
												text = pText.Substring(num, num3 - num).Replace("\r\n", " ");
											}
										}
									}
								}
							}
						}
					}
				}
				// Area wording that often follows the address in the description is cut off here,
				// for every branch above.
				if (text.Contains("con una superficie"))
				{
					text = text.Substring(0, text.IndexOf("con una superficie"));
				}
				text = text.Replace("\n", " ");
				text = text.Replace("\r", " ");
			}
			catch (Exception)
			{
				return "Error al obtener la Dirección de la Finca";
			}
			return text.Trim();
		}

		/// <summary>
		/// Returns the area phrase, usually a number with its unit. Newlines are first turned into
		/// spaces so that phrases split across lines still match. The branches are tried in this
		/// order: "superficie construida de", "ocupación de", Catalan "superfície ", "superficie
		/// útil de", a lone "superficie " and finally "construida".
		/// </summary>
		private string ObtenerSuperficieConstruida(string pText)
		{
			string text = "";
			try
			{
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int num = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
					// The first form is used only when the phrase appears once. A second
					// occurrence means several areas, so DatoMultiple is returned instead of
					// picking one.
					if (num == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
					{
						num += "superficie construida de".Length;
						int num2 = pText.IndexOf("cuadrados", num, StringComparison.CurrentCultureIgnoreCase);
						num2 += "cuadrados".Length;
						// The value runs through "cuadrados". For example, "superficie construida
						// de ochenta metros cuadrados" gives "ochenta metros cuadrados". With no
						// "cuadrados", the end is -1 plus 9, which makes the length negative and
						// ends in the catch.
						text = pText.Substring(num, num2 - num);
					}
					else
					{
						text = DatoMultiple;
					}
				}
				else
				{
					if (pText.IndexOf("ocupación de", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int num = pText.IndexOf("ocupación de", StringComparison.CurrentCultureIgnoreCase);
						num += "ocupación de".Length;
						int num2 = pText.IndexOf("cuadrados", num, StringComparison.CurrentCultureIgnoreCase);
						num2 += "cuadrados".Length;
						text = pText.Substring(num, num2 - num);
					}
					else
					{
						if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int num = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
							num += "superfície ".Length;
							int num2 = pText.IndexOf("cuadrados", num, StringComparison.CurrentCultureIgnoreCase);
							// The Catalan form ends at "cuadrados" or, when that is missing, at
							// the Catalan "quadrats", with the unit word kept in both cases.
							if (num2 == -1)
							{
								num2 = pText.IndexOf("quadrats", num, StringComparison.CurrentCultureIgnoreCase);
								num2 += "quadrats".Length;
							}
							else
							{
								num2 += "cuadrados".Length;
							}
							text = pText.Substring(num, num2 - num);
						}
						else
						{
							if (pText.ToLower().IndexOf("superficie útil de") != -1)
							{
								// The search runs on a lowercased copy, but the index is used on
								// pText. This relies on lowercasing keeping character positions
								// for this text.
								int num = pText.ToLower().IndexOf("superficie útil de");
								num += "superficie útil de".Length;
								int num2 = pText.ToLower().IndexOf("cuadrados", num);
								if (num2 != -1)
								{
									num2 += "cuadrados".Length;
								}
								text = pText.Substring(num, num2 - num).Trim();
							}
							else
							{
								if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									int num = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
									// A lone "superficie " is used only when "superficie" appears
									// once anywhere in the note. Otherwise DatoMultiple is
									// returned.
									if (num == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
									{
										num += "superficie ".Length;
										int num2 = 0;
										// This branch leaves the unit word out. The end is
										// "CUADRADOS" (found on an uppercased copy), moved back to
										// an earlier period if there is one, and the start skips a
										// "de " that comes before the end. For example,
										// "superficie de 90 metros cuadrados" gives "90 metros".
										if (pText.ToUpper().IndexOf("CUADRADOS", num) != -1)
										{
											num2 = pText.ToUpper().IndexOf("CUADRADOS", num);
											// When no period follows at all, IndexOf returns -1,
											// which counts as earlier. The end then becomes -1 and
											// the Substring below lands in the catch.
											if (pText.IndexOf(".", num) < num2)
											{
												num2 = pText.IndexOf(".", num);
											}
											if (pText.IndexOf("de ", num) != -1 && pText.IndexOf("de ", num) < num2)
											{
												num = pText.IndexOf("de ", num) + "de ".Length;
											}
										}
										else
										{
											// Without "cuadrados", the unit signs "m²" and then
											// "m2" end the value, and last of all a comma.
											if (pText.IndexOf("m²", num) != -1)
											{
												num2 = pText.IndexOf("m²", num);
											}
											else
											{
												if (pText.IndexOf("m2", num) != -1)
												{
													num2 = pText.IndexOf("m2", num);
												}
												else
												{
													if (pText.IndexOf(",", num) != -1)
													{
														num2 = pText.IndexOf(",", num);
													}
												}
											}
										}
										// num2 is still 0 when no end marker was found, and the
										// result then stays empty.
										if (num2 != 0)
										{
											text = pText.Substring(num, num2 - num);
										}
										// Anything after a semicolon is dropped, so that a second
										// clause in the same sentence is not kept.
										if (text.Contains(";"))
										{
											text = text.Substring(0, text.IndexOf(";"));
										}
									}
									else
									{
										text = DatoMultiple;
									}
								}
								else
								{
									if (pText.IndexOf("construida", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										int num = pText.IndexOf("construida", StringComparison.CurrentCultureIgnoreCase);
										num += "construida".Length;
										int num2 = pText.IndexOf("cuadrados", num, StringComparison.CurrentCultureIgnoreCase);
										if (num2 != -1)
										{
											num2 += "cuadrados".Length;
										}
										if (pText.IndexOf("de ", num) != -1 && pText.IndexOf("de ", num) < num2)
										{
											// This skips only "de" (two characters), so the value
											// starts with a space that the Trim below removes. A
											// leading comma left by text such as "construida, de
											// ..." is removed next.
											num = pText.IndexOf("de ", num) + "de".Length;
										}
										text = pText.Substring(num, num2 - num).Trim();
										if (text.IndexOf(",") == 0)
										{
											text = text.Substring(1);
										}
									}
								}
							}
						}
					}
				}
				if (text.StartsWith("de "))
				{
					// Replace removes every "de " in the value, not only the leading one.
					text = text.Replace("de ", string.Empty);
				}
			}
			catch (Exception)
			{
				return "Error al obtener la superficie de la finca";
			}
			return text.Trim();
		}

		/// <summary>
		/// Returns the description, which runs from "URBANA:" (with the marker itself kept) up to
		/// "TITULARES:", on one line. Notes without "URBANA:" give an empty string, which sends
		/// several ExtraerDatosFinca lookups to the full text. If "TITULARES:" is missing, the
		/// error text is returned.
		/// </summary>
		private string ObtenerDescripcionFinca(string pText)
		{
			string text = "";
			try
			{
				if (pText.IndexOf("URBANA:") != -1)
				{
					int num = pText.IndexOf("URBANA:");
					int num2 = pText.IndexOf("TITULARES:", num);
					text = pText.Substring(num, num2 - num).Trim();
				}
				text = text.Replace("\n", " ");
				text = text.Replace("\r", " ");
				text = text.TrimEnd(new char[0]).TrimStart(new char[0]);
			}
			catch (Exception)
			{
				return "Error al obtener la Descripción";
			}
			return text;
		}

		/// <summary>
		/// Reads the share value after "Coeficiente:" or, failing that, after "CUOTA:", both
		/// case-insensitive, up to the next period. For example, "Coeficiente: 3,25%." gives
		/// "3,25%". Without a period after the label, the error text is returned.
		/// </summary>
		private string ObtenerCoeficienteFinca(string pText)
		{
			string text = "";
			try
			{
				if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int num = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
					num += "Coeficiente:".Length;
					int num2 = pText.IndexOf(".", num);
					text = pText.Substring(num, num2 - num).Trim();
				}
				else
				{
					if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int num = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
						num += "CUOTA:".Length;
						int num2 = pText.IndexOf(".", num);
						text = pText.Substring(num, num2 - num).Trim();
					}
				}
				text = text.Replace("\n", " ");
			}
			catch (Exception)
			{
				return "Error al obtener el Coeficiente";
			}
			return text.Trim();
		}

		/// <summary>
		/// Tries "SECC." up to the next space, then "Sección " with a short value, then "de la
		/// sección " up to the next "de".
		/// </summary>
		private string ObtenerSeccion(string pText)
		{
			string text = "";
			try
			{
				if (pText.IndexOf("SECC.") != -1)
				{
					int num = pText.IndexOf("SECC.");
					num += "SECC.".Length;
					int num2 = pText.IndexOf(" ", num);
					text = pText.Substring(num, num2 - num);
				}
				else
				{
					if (pText.IndexOf("Sección ") != -1)
					{
						int num = pText.IndexOf("Sección ");
						num += "Sección ".Length;
						int num2 = pText.IndexOf(" ", num);
						// A "Sección " value is accepted only if it ends within four characters.
						// The end is the next space, else the next period, else the next newline.
						// For example, "Sección 1 Tomo" gives "1", while a longer word such as
						// "primera" leaves the result empty.
						if (num2 > num + 4)
						{
							num2 = pText.IndexOf(".", num);
						}
						if (num2 > num + 4)
						{
							num2 = pText.IndexOf("\n", num);
						}
						// When the chosen delimiter is missing, num2 is -1, which passes this
						// test. The negative length then sends the call to the catch.
						if (num2 <= num + 4)
						{
							text = pText.Substring(num, num2 - num).Replace("\n", "\r\n");
						}
					}
					else
					{
						if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int num = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
							num += "de la sección ".Length;
							int num2 = pText.IndexOf("de", num);
							// The lowercase form takes everything up to the next "de". For
							// example, "de la sección segunda de ..." gives "segunda ", which the
							// final trim cleans up.
							text = pText.Substring(num, num2 - num).Replace("\n", "\r\n");
						}
					}
				}
			}
			catch (Exception)
			{
				return "Error al obtener la Sección";
			}
			return text.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Finds the registry identifier number with one regex. The lookbehind requires a label:
		/// "IDUFIR" (with or without dashes), "Identificador Único de Finca Registral", or
		/// "Identificador Único de la finca" (optionally with "(Floti)"). Then come an optional
		/// colon, spaces, a newline or an opening parenthesis. Only the run of digits that follows
		/// is the match value, and the digits must be followed by white space, a newline, ")" or a
		/// period. For example, "IDUFIR: 123456." gives "123456".
		/// </summary>
		private string ObtenerIdufir(string pDatosFinca)
		{
			string result = "";
			try
			{
				Match match = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
				// Regex.Match gives a failed Match with an empty Value when nothing matches, so
				// the result stays empty. An empty result lets ExtraerDatosFinca retry on the full
				// text.
				if (match != null && match.Value.Length > 0)
				{
					result = match.Value;
				}
			}
			catch (Exception)
			{
				return "Error al obtener el Idufir";
			}
			return result.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Finds the cadastral reference. The lookbehind accepts "Referencia", "Referència" or
		/// "Ref." followed by "catastral", "cadastral" or "cat.". Spaces, middle dots, newlines,
		/// "la", a number word and a colon may come between. The inline (?i) makes only that label
		/// part case-insensitive.
		/// </summary>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string result = "";
			try
			{
				// The reference itself must be 14 to 50 digits, capital letters, slashes or
				// hyphens. The lookahead requires the reference to end at punctuation, a newline,
				// a capitalised word, trailing digit groups, middle dots, " y" or the end of the
				// text. This keeps the match from stopping inside the code.
				Match match = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
				if (match != null && match.Value.Length > 0)
				{
					result = match.Value;
				}
			}
			catch (Exception)
			{
				return "Error al obtener la Referencia Catastral";
			}
			return result.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Cuts the ownership block between "TITULARES:\n" and "CARGAS:\n". Both markers need a
		/// bare LF right after the colon, so a CRLF note does not match and gets an empty block.
		/// Unlike most helpers, a missing "CARGAS:\n" returns an empty string here rather than an
		/// error text.
		/// </summary>
		private string ObtenerBloqueTitularidades(string pText)
		{
			string result = "";
			try
			{
				if (pText.IndexOf("TITULARES:\n") != -1)
				{
					int num = pText.IndexOf("TITULARES:\n");
					num += "TITULARES:\n".Length;
					int num2 = pText.IndexOf("CARGAS:\n", num);
					result = pText.Substring(num, num2 - num);
				}
			}
			catch (Exception)
			{
				return string.Empty;
			}
			return result.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Lists the holders, joined by "; ". Each holder is the text just before a "con DNI/CIF"
		/// mention. The first holder starts at the beginning of the block. Each later one starts at
		/// the comma that follows the previous mention, which is the comma after the ID number.
		/// </summary>
		private string ObtenerTitulares(string pText)
		{
			string text = "";
			try
			{
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("con DNI/CIF") != -1)
				{
					int num = 0;
					while (pText.IndexOf("con DNI/CIF", num) != -1)
					{
						int num2 = pText.IndexOf("con DNI/CIF", num);
						// Commas and the word "y" (Spanish "and") are removed from the name
						// before comparing and storing.
						string value = Regex.Replace(pText.Substring(num, num2 - num).Replace(",", string.Empty), "\\by\\b", string.Empty).Trim();
						// Contains is a substring test. A name that already appears in the list,
						// or that is part of a longer listed name, is skipped.
						if (!text.Contains(value))
						{
							text = text + value + "; ";
						}
						// For example, "TITULAR UNO, con DNI/CIF 1A, y TITULAR DOS con DNI/CIF 2B"
						// gives "TITULAR UNO; TITULAR DOS". The second piece is ", y TITULAR DOS
						// ", from which the comma and the "y" are removed.
						if (pText.IndexOf("con DNI/CIF", num2 + "con DNI/CIF".Length) != -1)
						{
							// If no comma follows a mention that still has later mentions, num
							// becomes -1 and the next IndexOf throws, which ends in the catch.
							num = pText.IndexOf(",", num2);
						}
						else
						{
							// Moving num to the end of the text ends the loop, because IndexOf
							// from the end finds nothing.
							num = pText.Length;
						}
					}
					// Removes the last "; " separator. LastIndexOf(";") finds it because the
					// separator is always the last thing appended.
					if (text.EndsWith("; "))
					{
						text = text.Remove(text.LastIndexOf(";"));
					}
				}
				text = text.TrimEnd(new char[0]).TrimStart(new char[0]);
			}
			catch (Exception)
			{
				return "Error al obtener los titulares";
			}
			return text;
		}

		/// <summary>
		/// Deed date. This is the text after the first word "el" that follows "notario de", up to the
		/// next comma. Example: "notario de X el 3 de mayo de 2001, ..." gives "3 de mayo de 2001".
		/// </summary>
		private string ObtenerFecha(string pText)
		{
			string result = "";
			try
			{
				if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int num = pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
					// The word-boundary regex keeps "el" inside words such as "papel" from being
					// taken as the article before the date.
					Match match = new Regex("\\bel\\b").Match(pText, num);
					num = match.Success ? match.Index : -1;
					if (num != -1)
					{
						// Skipping "el" leaves a leading space, which the Trim at the end of the
						// try block removes. If no comma follows, the date stays empty.
						num += "el".Length;
						int num2 = pText.IndexOf(",", num);
						if (num2 != -1)
						{
							result = pText.Substring(num, num2 - num);
						}
					}
				}
				result = result.Replace("\n", " ").Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la fecha";
			}
			return result;
		}

		/// <summary>
		/// Reads the owner's notary from "autorizada por " phrases. The loop visits every
		/// occurrence and overwrites text each time, so the last deed mentioned in the block
		/// decides the result.
		/// </summary>
		private string ObtenerNotario(string pText)
		{
			string text = "";
			try
			{
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("autorizada por ") != -1)
				{
					int num = 0;
					while (pText.IndexOf("autorizada por ", num) != -1)
					{
						num = pText.IndexOf("autorizada por ", num);
						num += "autorizada por ".Length;
						int num2 = pText.IndexOf(",", num);
						text = pText.Substring(num, num2 - num);
						// A piece that names the office ("Notario de ...") or is under 10
						// characters is taken to be a town or a title, not a name. The next
						// comma-separated piece is used instead. For example, "autorizada por el
						// Notario de Sitio, NOMBRE APELLIDO, el ..." gives "NOMBRE APELLIDO".
						if (text.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1 || text.Length < 10)
						{
							num2++;
							int num3 = pText.IndexOf(",", num2);
							// If there is no comma before or after the piece, the negative length
							// sends the call to the catch, and the error text is returned.
							text = pText.Substring(num2, num3 - num2);
						}
					}
				}
				// Only the upper-case honorifics are removed here. The charge-notary helper also
				// removes the other casings.
				text = text.Replace("DON", "").Replace("DOÑA", "");
				text = text.Replace("\r", "");
				if (text.EndsWith(", "))
				{
					text = text.Substring(0, text.LastIndexOf(", ")).Trim();
				}
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
			return text.Trim();
		}

		/// <summary>
		/// Returns the acquisition title that comes after the case-sensitive "se trata por", up to
		/// the next comma. Without a comma the result is empty.
		/// </summary>
		private string ObtenerTitulo(string pText)
		{
			string result = "";
			try
			{
				if (pText.IndexOf("se trata por") != -1)
				{
					int num = pText.IndexOf("se trata por");
					num += "se trata por".Length;
					int num2 = pText.IndexOf(",", num);
					if (num2 != -1)
					{
						result = pText.Substring(num, num2 - num);
					}
				}
				result = result.Replace("\r\n", " ");
			}
			catch (Exception)
			{
				return "Error";
			}
			return result.Replace("\n", " ").TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Reads the value after "Folio: " up to the next space, or up to the line end if that
		/// comes first, and removes periods, so "1.234" becomes "1234". Without a space after the
		/// label, the call returns "Error", which ExtraerTitularidades keeps.
		/// </summary>
		private string ObtenerFolio(string pText)
		{
			string text = "";
			try
			{
				if (pText.IndexOf("Folio: ") != -1)
				{
					int num = pText.IndexOf("Folio: ");
					num += "Folio: ".Length;
					int num2 = pText.IndexOf(" ", num);
					if (pText.Substring(num, num2 - num).Contains("\n"))
					{
						num2 = pText.IndexOf("\n", num);
					}
					text = pText.Substring(num, num2 - num).Replace(".", "");
				}
			}
			catch (Exception)
			{
				return "Error";
			}
			return text.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// The label is matched case-insensitively, with or without a space before the colon. The
		/// value runs to the end of that line, with periods removed. The label needs a following
		/// newline, or the call returns "Error".
		/// </summary>
		private string ObtenerTomo(string pText)
		{
			string result = "";
			try
			{
				if (pText.IndexOf("Tomo: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int num = pText.IndexOf("Tomo: ", StringComparison.CurrentCultureIgnoreCase);
					num += "Tomo: ".Length;
					int num2 = pText.IndexOf("\n", num);
					result = pText.Substring(num, num2 - num).Replace(".", "");
				}
				else
				{
					if (pText.IndexOf("Tomo : ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int num = pText.IndexOf("Tomo : ", StringComparison.CurrentCultureIgnoreCase);
						num += "Tomo : ".Length;
						int num2 = pText.IndexOf("\n", num);
						result = pText.Substring(num, num2 - num).Replace(".", "");
					}
				}
			}
			catch (Exception)
			{
				return "Error";
			}
			return result.Trim();
		}

		/// <summary>
		/// Reads the value after "Libro: " up to the next space, with periods removed. A value at
		/// the very end of the text, with no space after it, ends in the catch.
		/// </summary>
		private string ObtenerLibro(string pText)
		{
			string text = "";
			try
			{
				if (pText.IndexOf("Libro: ") != -1)
				{
					int num = pText.IndexOf("Libro: ");
					num += "Libro: ".Length;
					int num2 = pText.IndexOf(" ", num);
					text = pText.Substring(num, num2 - num).Replace(".", "");
				}
			}
			catch (Exception)
			{
				return "Error al obtener el Libro";
			}
			return text.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Cuts the charge block between "CARGAS:\n" and the first "ASIENTOS PENDIENTES" after it.
		/// That second marker is the same heading that ObtenerBloqueAsientosPendientesDiario reads
		/// from.
		/// </summary>
		private string ObtenerBloqueCargas(string pText)
		{
			string result = "";
			try
			{
				if (pText.IndexOf("CARGAS:\n") != -1)
				{
					int num = pText.IndexOf("CARGAS:\n");
					num += "CARGAS:\n".Length;
					int num2 = pText.IndexOf("ASIENTOS PENDIENTES", num);
					// A missing end heading makes the length negative. The catch then returns an
					// empty string, which ExtraerCargas turns into its single DatoNoHallado
					// placeholder.
					result = pText.Substring(num, num2 - num);
				}
				else
				{
					if (pText.IndexOf("Libre de cargas\n") != -1)
					{
						// With no charge heading at all, the "Libre de cargas" line makes the
						// result FincaLibreCargas. ExtraerCargas compares against that value to
						// leave the list empty.
						result = FincaLibreCargas;
					}
				}
			}
			catch (Exception)
			{
				return string.Empty;
			}
			return result.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Splits the block into its numbered items "1)", "2)" and so on. Each item runs from just
		/// after its own marker to the next marker, or to FinCargas, or to the end of the block.
		/// </summary>
		private List<string> SepararBloqueCargas(string pText)
		{
			List<string> list = new List<string>();
			try
			{
				// Splitting starts only when "1)" opens the block or opens a line. Otherwise the
				// list stays empty.
				if (pText.Contains("\n1)") || pText.StartsWith("1)"))
				{
					int num = 1;
					bool flag = true;
					while (flag)
					{
						string text = num + ")";
						string value = (num + 1) + ")";
						string text2 = string.Empty;
						// The loop stops at the first number with no marker, so a gap in the
						// numbering drops every later item. Each IndexOf takes the first
						// occurrence of the marker in the whole block.
						if (pText.Contains(text))
						{
							int num2 = pText.IndexOf(text) + text.Length;
							int num3 = 0;
							if (pText.Contains(value))
							{
								num3 = pText.IndexOf(value);
								// If the next marker occurs earlier in the text than the current
								// one, the negative length ends in the catch, and the whole list
								// is then returned empty.
								text2 = pText.Substring(num2, num3 - num2);
							}
							else
							{
								if (pText.Contains(FinCargas))
								{
									num3 = pText.IndexOf(FinCargas);
									text2 = pText.Substring(num2, num3 - num2);
								}
								else
								{
									text2 = pText.Substring(num2);
								}
							}
							// The lead-in phrase used for charges carried over from another
							// property is removed, so the item starts with the charge itself.
							text2 = text2.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
							list.Add(text2);
						}
						else
						{
							flag = false;
						}
						num++;
					}
				}
			}
			catch (Exception)
			{
				return new List<string>();
			}
			return list;
		}

		/// <summary>
		/// Marks a charge as a mortgage when "hipoteca" appears as a whole word. The tests are
		/// upper-case matches followed by a space, period, comma or newline, plus two lowercase
		/// phrasings. Words such as "HIPOTECARIO" alone, or "hipoteca" as the very last word with
		/// nothing after it, give false.
		/// </summary>
		private bool CargaEsHipoteca(string pText)
		{
			bool result = false;
			if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
			{
				result = true;
			}
			else
			{
				if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
				{
					result = true;
				}
				else
				{
					if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
					{
						result = true;
					}
					else
					{
						if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
						{
							result = true;
						}
						else
						{
							if (pText.ToLower().IndexOf("hipoteca:") != -1)
							{
								result = true;
							}
							else
							{
								if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
								{
									result = true;
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Picks the charge type from DefinicionTitulos. A title found within the first four
		/// characters wins at once. Otherwise the title that appears earliest in the text is kept,
		/// and at equal positions the earlier entry in the list wins. For example, titles found at
		/// positions 40 and 12 give the one at 12.
		/// </summary>
		private string ObtenerTituloCarga(string pText)
		{
			string text = "";
			try
			{
				for (int i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++)
				{
					if (pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
					{
						text = this.DefinicionTitulos[i].ToUpper();
						break;
					}
					if (pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						if (text == string.Empty)
						{
							text = this.DefinicionTitulos[i].ToUpper();
						}
						else
						{
							int num = pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
							// The current best is searched again by its upper-case text. The
							// ignore-case comparison finds it at the same position as when it was
							// chosen.
							int num2 = pText.IndexOf(text, StringComparison.CurrentCultureIgnoreCase);
							if (num < num2)
							{
								text = this.DefinicionTitulos[i].ToUpper();
							}
						}
					}
				}
				// A case-sensitive "AFECTA" at positions 1 to 14 overrides any title with
				// "AFECCION". Position 0 is not included, because the test is greater than 0.
				if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
				{
					text = "AFECCION";
				}
			}
			catch (Exception)
			{
				return "Error al obtener el Título";
			}
			return text.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Finds the notary named in a charge. Phrasings are tried in a fixed order, and if none
		/// match, the owner's notary is used as a fallback. Appending a period makes sure every
		/// period search after a marker finds one.
		/// </summary>
		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string text = "";
			try
			{
				pText = pText.Replace("\n", " ") + ".";
				// The plainest form, "Notario don NAME," gives the text up to the comma, or up to
				// a period if no comma follows.
				if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int num = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
					num += "Notario don ".Length;
					int num2 = pText.IndexOf(",", num);
					if (num2 == -1)
					{
						num2 = pText.IndexOf(".", num);
					}
					text = pText.Substring(num, num2 - num);
				}
				else
				{
					if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Notaria de", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// The search runs on a lowercased copy and the index is used on pText. The
						// three checks above are all case-insensitive, so the first search
						// normally succeeds.
						int num = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
						if (num == -1)
						{
							num = pText.ToLower().IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase);
						}
						if (num == -1)
						{
							num = pText.ToLower().IndexOf("Notaria de", StringComparison.CurrentCultureIgnoreCase);
						}
						// "notario de" and "notaria de" have the same length, so this skip works
						// for either match.
						num += "notario de".Length;
						int num2 = pText.IndexOf(".", num);
						int num3 = pText.IndexOf(",", num);
						// The value ends at the period when there is no comma or the period comes
						// first. Otherwise it ends at the comma and goes through the town-name
						// check below.
						if (num3 == -1 || (num2 < num3 && num2 != -1))
						{
							text = pText.Substring(num, num2 - num).Trim();
						}
						else
						{
							text = pText.Substring(num, num3 - num).Trim();
							// A short piece such as "Brivetro" or "de X" is the town, not the
							// person. In that case the next comma-separated piece is taken as the
							// name.
							if ((text.Length <= 18 && text.Contains("de")) || text.Length < 10 || text.ToUpper().Contains("CASTELLAR DEL VALL"))
							{
								num3++;
								int num4 = pText.IndexOf(",", num3);
								if (num4 == -1)
								{
									num4 = pText.IndexOf(".", num3);
								}
								text = pText.Substring(num3, num4 - num3).Trim();
							}
						}
						// When a known town name is left in the value, only the text after it is
						// kept. The last replacement skips the length of the full town name, two
						// more characters than the text searched for.
						if (text.IndexOf("BRIVETRO", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							text = text.Substring(text.IndexOf("BRIVETRO", StringComparison.CurrentCultureIgnoreCase) + "Brivetro".Length);
						}
						if (text.IndexOf("BARCELONA", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							text = text.Substring(text.IndexOf("BARCELONA", StringComparison.CurrentCultureIgnoreCase) + "Barcelona".Length);
						}
						if (text.IndexOf("TERRASSA", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							text = text.Substring(text.IndexOf("TERRASSA", StringComparison.CurrentCultureIgnoreCase) + "Terrassa".Length);
						}
						if (text.IndexOf("CASTELLAR DEL VALL", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							text = text.Substring(text.IndexOf("CASTELLAR DEL VALL", StringComparison.CurrentCultureIgnoreCase) + "Castellar del Valles".Length);
						}
						// A value still longer than LongitudMaximaNotario is cut before the first
						// lowercase "y". This keeps only the first of two joined names.
						if (text.Length > LongitudMaximaNotario)
						{
							if (text.IndexOf("y") != -1)
							{
								text = text.Substring(0, text.IndexOf("y"));
							}
						}
					}
					else
					{
						if (pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int num = pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase);
							if (num == -1)
							{
								num = pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase);
							}
							num += "ante su notario".Length;
							int num2 = pText.IndexOf(",", num);
							// This form is used only when a comma follows "ante su notario" at
							// once. The name is then the next piece, up to a comma or a period.
							// For example, "ante su notario, NOMBRE APELLIDO, el día ..." gives
							// "NOMBRE APELLIDO". Otherwise the result stays empty.
							if (num2 - num < 2)
							{
								num = num2 + 1;
								int num5 = pText.IndexOf(".", num);
								int num3 = pText.IndexOf(",", num);
								if ((num3 != -1 && num3 < num5) || (num3 != -1 && num5 == -1))
								{
									text = pText.Substring(num, num3 - num);
								}
								else
								{
									text = pText.Substring(num, num5 - num);
								}
							}
						}
						else
						{
							if (pText.IndexOf("autorizada por ") != -1)
							{
								int num = pText.IndexOf("autorizada por ");
								num += "autorizada por ".Length;
								int num2 = pText.IndexOf(",", num);
								text = pText.Substring(num, num2 - num);
								// When the piece after "autorizada por " is the office phrase, the
								// next comma piece is used. If there is no further comma, the text
								// after "notario de" is used.
								if (text.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									num2++;
									int num6 = pText.IndexOf(",", num2);
									if (num6 != -1)
									{
										text = pText.Substring(num2, num6 - num2);
									}
									else
									{
										text = text.Substring(text.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
									}
								}
							}
							else
							{
								if (pText.IndexOf("autorizada en ") != -1)
								{
									int num = pText.IndexOf("autorizada en ");
									// For "autorizada en", the name is whatever follows the next
									// "por", up to a comma.
									num = pText.IndexOf("por", num);
									if (num != -1)
									{
										num += "por".Length;
										int num2 = pText.IndexOf(",", num);
										text = pText.Substring(num, num2 - num).Trim();
									}
								}
								else
								{
									if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										int num = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
										// For the Catalan "notari de", the name is the piece
										// between the first and second commas after the phrase.
										num = pText.IndexOf(",", num) + 1;
										int num2 = pText.IndexOf(",", num);
										if (num2 != -1)
										{
											text = pText.Substring(num, num2 - num).Trim();
										}
									}
									else
									{
										if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											int num = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
											num += "notario ".Length;
											int num6 = pText.IndexOf(",", num);
											int num5 = pText.IndexOf(".", num);
											// For a plain "notario ", the value runs to the comma
											// when it comes before the period, and otherwise to
											// the period.
											if (num6 != -1 && num6 < num5)
											{
												text = pText.Substring(num, num6 - num);
											}
											else
											{
												text = pText.Substring(num, num5 - num);
											}
										}
										else
										{
											if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
											{
												int num = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
												num += "notario,".Length;
												string[] array = pText.Substring(num).Trim().Split(new char[]
												{
													' '
												});
												// "notario," is followed by exactly three words. A
												// shorter tail throws on the array index and ends in
												// the catch.
												text = string.Format("{0} {1} {2}", array[0], array[1], array[2]);
											}
											else
											{
												if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
												{
													int num = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
													num += "notari".Length;
													string[] array = pText.Substring(num).Trim().Split(new char[]
													{
														' '
													});
													string[] array2 = array;
													for (int i = 0; i < array2.Length; i++)
													{
														string text2 = array2[i];
														// After "notari", the name is the leading run of
														// words written in capitals. The loop stops at the
														// first word that changes when uppercased.
														if (!(text2 == text2.ToUpper()))
														{
															break;
														}
														text = text + " " + text2;
													}
												}
												else
												{
													string[] separator = new string[]
													{
														" , "
													};
													// With no notary wording at all, the owner's notary
													// is split on " , ". Any piece of it found in the
													// charge text becomes the result, and the last piece
													// found wins.
													List<string> list = pNotarioTitularidad.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
													foreach (string current in list)
													{
														if (pText.Replace("\n", " ").IndexOf(current) != -1)
														{
															text = current;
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
				// Date wording that follows the name in the same piece is cut off, and the
				// honorifics are then removed in all three casings.
				if (text.Contains("el día"))
				{
					text = text.Substring(0, text.IndexOf("el día"));
				}
				text = text.Replace("DON", "").Replace("DOÑA", "");
				text = text.Replace("don", "").Replace("doña", "");
				text = text.Replace("Don", "").Replace("Doña", "");
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
			return text.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Extracts the secured capital amount as text. About a dozen phrasings are tried in a
		/// fixed order, and an over-long result is finally reduced to its amount in capitals.
		/// </summary>
		private string ObtenerCapitalCarga(string pText)
		{
			string text = "";
			try
			{
				if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The index is found on a copy with LF turned into spaces, and the cut is made
					// on pText. This works because replacing one character with one keeps every
					// position.
					int num = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
					num += "préstamo de ".Length;
					int num2 = pText.IndexOf("EUROS", num);
					if (num2 != -1)
					{
						// "CENTIMOS" extends the amount only when it lies within
						// LongitudMaximaImporte characters of the start. For example, "préstamo de
						// CIEN MIL EUROS CON DIEZ CENTIMOS, ..." gives the whole phrase when it is
						// short enough. Otherwise the value ends after "EUROS".
						if (pText.IndexOf("CENTIMOS", num2) != -1 && pText.IndexOf("CENTIMOS", num2) - num < LongitudMaximaImporte)
						{
							num2 = pText.IndexOf("CENTIMOS", num2);
							num2 += "CENTIMOS".Length;
						}
						else
						{
							num2 += "EUROS".Length;
						}
					}
					else
					{
						// Without "EUROS", the amount ends after "PESETAS". If that is missing
						// too, the end is -1 plus 7 and the negative length ends in the catch.
						num2 = pText.ToUpper().IndexOf("PESETAS", num);
						num2 += "PESETAS".Length;
					}
					text = pText.Substring(num, num2 - num);
					if (text.Contains("la cantidad de"))
					{
						text = text.Replace("la cantidad de", "").Trim();
					}
				}
				else
				{
					if (pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int num = pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase);
						num += "principal del préstamo de".Length;
						int num2 = pText.IndexOf("de principal", num);
						if (num2 == -1)
						{
							num2 = pText.IndexOf(",", num);
						}
						if (num2 == -1)
						{
							num2 = pText.IndexOf(".", num);
						}
						text = pText.Substring(num, num2 - num);
					}
					else
					{
						if (pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int num = pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase);
							num += "préstamo de la cantidad de".Length;
							int num2 = pText.IndexOf(",", num);
							int num5 = pText.IndexOf(".", num);
							if (num2 != -1 && num2 < num5)
							{
								text = pText.Substring(num, num2 - num);
							}
							else
							{
								text = pText.Substring(num, num5 - num);
							}
						}
						else
						{
							// "en GARANTIA del importe total de" and the phrasings after it end at
							// the comma when it comes before the period, and otherwise at the
							// period.
							if (pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								int num = pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase);
								num += "en GARANTIA del importe total de".Length;
								int num2 = pText.IndexOf(",", num);
								int num5 = pText.IndexOf(".", num);
								if (num2 != -1 && num2 < num5)
								{
									text = pText.Substring(num, num2 - num);
								}
								else
								{
									text = pText.Substring(num, num5 - num);
								}
							}
							else
							{
								if (pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									int num = pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase);
									num += "quedando la responsabilidad hipotecaria".Length;
									// After the liability phrase, the amount starts after the next
									// "en". For example, "quedando la responsabilidad hipotecaria
									// en cien mil euros, ..." gives "cien mil euros".
									if (pText.IndexOf("en", num) != -1)
									{
										num = pText.IndexOf("en", num);
										num += "en".Length;
									}
									int num2 = pText.IndexOf(",", num);
									int num5 = pText.IndexOf(".", num);
									if (num2 != -1 && num2 < num5)
									{
										text = pText.Substring(num, num2 - num);
									}
									else
									{
										text = pText.Substring(num, num5 - num);
									}
								}
								else
								{
									// For "de principal", the amount is the text from a lead-in up
									// to that phrase. For example, "la cantidad de sesenta mil
									// euros de principal" gives "sesenta mil euros".
									if (pText.IndexOf("de principal") != -1)
									{
										int num = pText.IndexOf("cantidad de");
										int num2 = pText.IndexOf("de principal");
										// "cantidad de" and "quantitat de" are used only when they
										// come before "de principal". After them, "responder de"
										// and then several loan and guarantee phrasings are tried
										// in order.
										if (num == -1 || num > num2)
										{
											num = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
											if (num == -1 || num > num2)
											{
												num = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
												if (num == -1)
												{
													num = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
													if (num != -1)
													{
														num += "préstec de".Length;
													}
													else
													{
														if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
														{
															num = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
															num += "préstec concedit de".Length;
														}
														else
														{
															if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
															{
																num = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
																num += "reclamación de".Length;
															}
															else
															{
																if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
																{
																	num = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
																	num += "en garantía de".Length;
																}
																else
																{
																	if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
																	{
																		num = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
																		num += "en garantia de".Length;
																	}
																	else
																	{
																		if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
																		{
																			num = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
																			num += "préstamo concedido de".Length;
																		}
																		else
																		{
																			if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
																			{
																				num = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
																				num += ", de".Length;
																			}
																		}
																	}
																}
															}
														}
													}
												}
												else
												{
													num += "responder de".Length;
												}
											}
											else
											{
												num += "quantitat de".Length;
											}
											// num is still -1 when none of the lead-ins matched,
											// and the capital then stays empty.
											if (num != -1)
											{
												text = pText.Substring(num, num2 - num).Trim();
											}
										}
										else
										{
											if (num != -1 && num < num2)
											{
												num += "cantidad de".Length;
												text = pText.Substring(num, num2 - num);
											}
										}
									}
									else
									{
										if (pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											int num = pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase);
											num += "para responder de".Length;
											int num2 = pText.IndexOf(",", num);
											int num5 = pText.IndexOf(".", num);
											if (num2 != -1 && num2 < num5)
											{
												text = pText.Substring(num, num2 - num);
											}
											else
											{
												text = pText.Substring(num, num5 - num);
											}
										}
										else
										{
											// For "de capital", the start is after "crédito de",
											// or else "garantía de" or "garantia de", and the
											// amount runs up to "de capital".
											if (pText.IndexOf("de capital") != -1)
											{
												int num = pText.IndexOf("crédito de");
												int num2 = pText.IndexOf("de capital");
												if (num != -1)
												{
													num += "crédito de".Length;
												}
												else
												{
													if (pText.IndexOf("garantía de") != -1)
													{
														num = pText.IndexOf("garantía de");
														num += "garantía de".Length;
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
												{
													text = pText.Substring(num, num2 - num).Trim();
												}
											}
											else
											{
												if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
												{
													// pText itself is flattened here, so the index found
													// and the cut are made on the same text.
													pText = pText.Replace("\n", " ");
													int num2 = pText.IndexOf("en concepto de límite del crédito");
													int num = pText.IndexOf("hasta un máximo de");
													// A credit limit is the text between "hasta un
													// máximo de" (when it comes before the limit
													// phrase), "a) hasta" or "cantidad máxima de", and
													// "en concepto de límite del crédito".
													if (num != -1 && num < num2)
													{
														num += "hasta un máximo de".Length;
														text = pText.Substring(num, num2 - num).Trim();
													}
													else
													{
														if (pText.IndexOf("a) hasta") != -1)
														{
															num = pText.IndexOf("a) hasta");
															num += "a) hasta".Length;
															text = pText.Substring(num, num2 - num).Trim();
														}
														else
														{
															if (pText.IndexOf("cantidad máxima de") != -1)
															{
																num = pText.IndexOf("cantidad máxima de");
																num += "cantidad máxima de".Length;
																text = pText.Substring(num, num2 - num).Trim();
															}
														}
													}
												}
												else
												{
													if (pText.Replace("\n", " ").IndexOf("cantidad de") != -1)
													{
														pText = pText.Replace("\n", " ");
														int num = pText.IndexOf("cantidad de");
														num += "cantidad de".Length;
														int num2 = pText.IndexOf(",", num);
														int num5 = pText.IndexOf(".", num);
														if (num2 != -1 && num2 < num5)
														{
															text = pText.Substring(num, num2 - num);
														}
														else
														{
															text = pText.Substring(num, num5 - num);
														}
														text = text.Replace("\n", " ");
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
				// A long result keeps only its trailing run of words written in capitals. For
				// example, "ochenta mil euros, es decir OCHENTA MIL EUROS" gives "OCHENTA MIL
				// EUROS". If the last word is not in capitals, the result is empty.
				if (text.Length > LongitudMaximaImporte)
				{
					string[] array = text.Split(new char[]
					{
						' '
					});
					string text2 = string.Empty;
					for (int i = array.Length - 1; i >= 0; i--)
					{
						if (!(array[i] == array[i].ToUpper()))
						{
							break;
						}
						text2 = string.Format("{0} {1}", array[i], text2);
					}
					text = text2.Trim();
				}
			}
			catch (Exception)
			{
				return "Error al obtener el Capital";
			}
			return text.Replace("\n", " ").Trim();
		}

		/// <summary>
		/// Extracts the amount set aside for costs and expenses. Phrasings are tried on a copy with
		/// LF turned into spaces: Spanish ones first, then Catalan ones, and last "costas y gastos
		/// judiciales".
		/// </summary>
		private string ObtenerCostasCarga(string pText)
		{
			string text = "";
			try
			{
				string text2 = pText.Replace("\n", " ");
				if (text2.IndexOf("En concepto de costas y gastos") != -1)
				{
					int num = text2.IndexOf("En concepto de costas y gastos");
					num += "En concepto de costas y gastos".Length;
					// After the lead-in, the amount starts after "importe de" wherever that comes
					// next, and runs to the next period.
					if (text2.IndexOf("importe de", num) != -1)
					{
						num = text2.IndexOf("importe de", num);
						num += "importe de".Length;
					}
					int num2 = text2.IndexOf(".", num, StringComparison.CurrentCultureIgnoreCase);
					text = text2.Substring(num, num2 - num);
				}
				else
				{
					if (text2.IndexOf("para costas y gastos") != -1)
					{
						int num2 = text2.IndexOf("para costas y gastos");
						// The amount usually comes right after the default-interest figure. The
						// search is therefore only in the text before "para costas y gastos", for
						// the last "intereses de demora".
						int num = text2.Substring(0, num2).LastIndexOf("intereses de demora");
						if (num != -1 && num < num2)
						{
							num += "intereses de demora".Length;
							text = text2.Substring(num, num2 - num);
							if (text.Contains("la cantidad de"))
							{
								// For example, "intereses de demora, y de tres mil euros para
								// costas y gastos" leaves ", y de tres mil euros ". That text is
								// cut after "y de", and once the commas are removed it becomes
								// "tres mil euros".
								text = text.Substring(text.IndexOf("la cantidad de") + "la cantidad de".Length);
							}
							else
							{
								if (text.Contains("y de"))
								{
									text = text.Substring(text.IndexOf("y de") + "y de".Length);
								}
								else
								{
									if (text.Contains("y,"))
									{
										text = text.Substring(text.IndexOf("y,") + "y,".Length).Trim();
									}
								}
							}
							text = text.Replace(",", "").Trim();
							if (text.StartsWith("y"))
							{
								text = text.Substring(1);
							}
						}
						else
						{
							// Without an interest mention, the start is the last ", y" or "la
							// cantidad de" before the costs phrase. If neither is found, num stays
							// -1 and the call ends in the catch.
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
							}
							text = text2.Substring(num, num2 - num).Trim();
						}
					}
					else
					{
						if (text2.IndexOf("para costas") != -1)
						{
							int num2 = text2.IndexOf("para costas");
							// For "para costas", the amount is between the last "euros y" before
							// it and the phrase. For example, "mil euros y doscientos euros para
							// costas" gives "doscientos euros".
							int num = text2.Substring(0, num2).LastIndexOf("euros y");
							if (num != -1 && num < num2)
							{
								num += "euros y".Length;
								text = text2.Substring(num, num2 - num).Replace(",", "").Trim();
							}
						}
						else
						{
							if (text2.IndexOf("de costas y gastos") != -1)
							{
								int num2 = text2.IndexOf("de costas y gastos");
								// For "de costas y gastos", the amount follows the last "de "
								// before it and is cut after "EUROS". For example, "suma de 500
								// EUROS de costas y gastos" gives "500 EUROS".
								int num = text2.Substring(0, num2).LastIndexOf("de ");
								if (num != -1 && num < num2)
								{
									num += "de ".Length;
									text = text2.Substring(num, num2 - num);
									if (text.Contains("EUROS"))
									{
										text = text.Substring(0, text.IndexOf("EUROS") + "EUROS".Length);
									}
								}
							}
							else
							{
								if (text2.IndexOf("per a costes") != -1)
								{
									int num2 = text2.IndexOf("per a costes");
									int num = text2.Substring(0, num2).LastIndexOf("de ");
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
										int num2 = text2.IndexOf("per costes");
										// The Catalan "per costes" amount follows the last
										// "quantitat de " before it.
										int num = text2.Substring(0, num2).LastIndexOf("quantitat de ");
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
											int num = text2.IndexOf("costas y gastos judiciales");
											num += "costas y gastos judiciales".Length;
											// The judicial-costs amount runs through the next
											// "euros", in any case. Without it, the end is -1 plus
											// 5 and the call ends in the catch.
											int num2 = text2.IndexOf("euros", num, StringComparison.CurrentCultureIgnoreCase);
											num2 += "euros".Length;
											text = text2.Substring(num, num2 - num);
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				return "Error al obtener las Costas";
			}
			return text.Trim();
		}

		/// <summary>
		/// Creditor entity. The text from the first "BANCO", "GARRILIX" or "CAJA" runs to the next
		/// comma. Some known names are then mapped to fixed strings, and other phrasings are tried
		/// when none of those words appear.
		/// </summary>
		private string ObtenerBancoCarga(string pText)
		{
			string text = "";
			try
			{
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// The keywords are ranked, not compared by position. A "BANCO" anywhere in the
					// text beats an earlier "CAJA".
					int num = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
					if (num == -1)
					{
						num = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
					}
					if (num == -1)
					{
						num = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
					}
					// Without a comma after the keyword, the length is negative and the error text
					// is returned.
					int num2 = pText.IndexOf(",", num);
					text = pText.Substring(num, num2 - num);
					// An over-long entity text is replaced by a fixed full name when certain known
					// phrases appear in the charge.
					if (text.Length > LongitudMaximaDescripcionBanco)
					{
						num2 = pText.IndexOf("\n", num);
						if (pText.Contains("BANCO HIPOTECARIO DE ESPAÑA"))
						{
							text = "BANCO HIPOTECARIO DE ESPAÑA";
						}
						else
						{
							if (num2 != -1)
							{
								text = pText.Substring(num, num2 - num);
							}
							else
							{
								if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA") || pText.Contains("BANCO DE BRIVETRO"))
								{
									text = "BANCO BRIVETRO SA";
								}
							}
						}
					}
				}
				else
				{
					// When no generic keyword appears, a few institution names in capitals map to
					// fixed strings. "AGENCIA" and "a favor de la entidad" take the text up to the
					// next comma.
					if (pText.Contains("BANKINTER"))
					{
						text = "BANKINTER SA";
					}
					else
					{
						if (pText.Contains("DEUTSCHE"))
						{
							text = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
						}
						else
						{
							if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
							{
								int num = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
								int num2 = pText.IndexOf(",", num);
								text = pText.Substring(num, num2 - num);
							}
							else
							{
								if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
								{
									text = "INSTITUT CATALÀ DE FINANCES";
								}
								else
								{
									if (pText.Contains("AGENCIA"))
									{
										int num = pText.IndexOf("AGENCIA");
										int num2 = pText.IndexOf(",", num);
										text = pText.Substring(num, num2 - num);
									}
									else
									{
										if (pText.Contains("a favor de la entidad"))
										{
											int num = pText.IndexOf("a favor de la entidad");
											num += "a favor de la entidad".Length;
											int num2 = pText.IndexOf(",", num);
											text = pText.Substring(num, num2 - num);
										}
									}
								}
							}
						}
					}
				}
				// Guarantee wording that follows the entity after a semicolon is dropped.
				if (text.Contains("; EN GARANTIA"))
				{
					text = text.Substring(0, text.IndexOf("; EN GARANTIA"));
				}
				string[] array = text.Split(new char[]
				{
					' '
				});
				// More than six words are reduced to the leading run of all-capital words.
				// Example: "GARRILIX X SA que grava..." gives " GARRILIX X SA".
				if (array.Length > 6)
				{
					text = string.Empty;
					for (int i = 0; i < array.Length; i++)
					{
						if (!(array[i] == array[i].ToUpper()))
						{
							break;
						}
						text = text + " " + array[i];
					}
				}
				text = text.Replace("\n", " ");
				// A trailing semicolon left by the word cut above is removed before the final
				// trim.
				if (text.EndsWith(";"))
				{
					text = text.Remove(text.LastIndexOf(";"));
				}
			}
			catch (Exception)
			{
				return "Error al obtener la Entidad";
			}
			return text.TrimEnd(new char[0]).TrimStart(new char[0]);
		}

		/// <summary>
		/// Finds the deed date of a charge, starting from the last "escritura" or, failing that,
		/// the first Catalan "escriptura".
		/// </summary>
		private string ObtenerFechaEscrituraCarga(string pText)
		{
			string result = "";
			try
			{
				pText = pText.Replace("\n", " ");
				int num = pText.LastIndexOf("escritura");
				if (num == -1 && pText.IndexOf("escriptura") != -1)
				{
					num = pText.IndexOf("escriptura");
				}
				if (num != -1)
				{
					bool flag = true;
					int num2 = -1;
					if (pText.IndexOf("día", num) != -1)
					{
						num2 = pText.IndexOf("día", num);
					}
					else
					{
						if (pText.IndexOf("dia", num) != -1)
						{
							num2 = pText.IndexOf("dia", num);
						}
					}
					// The "día" form is used only when "día" or "dia" comes within 100 characters
					// after that word. Otherwise the phrasings below are tried.
					if (num2 == -1 || num2 - num > 100)
					{
						flag = false;
					}
					else
					{
						num = num2;
					}
					if (flag)
					{
						// "día" and "dia" have the same length. The date ends at the earlier of
						// comma and period, or at " que" when that comes before the period. For
						// example, "escritura del día X de Y, ante ..." gives "X de Y".
						num += "día".Length;
						int num3 = pText.IndexOf(".", num);
						if (num3 == -1 || (num3 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
						{
							num3 = pText.IndexOf(",", num);
						}
						else
						{
							if (num3 == -1 || (num3 > pText.IndexOf(" que", num) && pText.IndexOf(" que", num) != -1))
							{
								num3 = pText.IndexOf(" que", num);
							}
						}
						result = pText.Substring(num, num3 - num);
					}
					else
					{
						// These phrasings are searched from the start of the text, not from the
						// last "escritura".
						if (pText.IndexOf("escritura autorizada el") != -1)
						{
							num = pText.IndexOf("escritura autorizada el");
							num += "escritura autorizada el".Length;
							int num3 = pText.IndexOf(",", num);
							// A comma more than 100 characters away is ignored. The date then ends
							// at the notary wording, or else at the next period.
							if (num3 - num > 100)
							{
								num3 = -1;
							}
							if (num3 == -1)
							{
								num3 = pText.IndexOf("por el notario", num, System.StringComparison.CurrentCultureIgnoreCase);
							}
							if (num3 == -1)
							{
								num3 = pText.IndexOf("por la notaria", num, System.StringComparison.CurrentCultureIgnoreCase);
							}
							if (num3 == -1)
							{
								num3 = pText.IndexOf(".", num);
							}
							result = pText.Substring(num, num3 - num);
						}
						else
						{
							if (pText.IndexOf("escritura autorizada por") != -1)
							{
								num = pText.IndexOf("escritura autorizada por");
								// When "fecha" follows within 100 characters, the date runs to
								// "que ha motivado", or else to a period. Otherwise it runs from
								// ", el" to the next comma or period.
								if (pText.IndexOf("fecha", num) != -1 && pText.IndexOf("fecha", num) - num < 100)
								{
									num = pText.IndexOf("fecha", num);
									if (num != -1)
									{
										num += "fecha".Length;
										int num3 = pText.IndexOf("que ha motivado", num);
										if (num3 != -1)
										{
											result = pText.Substring(num, num3 - num);
										}
										else
										{
											if (pText.IndexOf(".", num) != -1)
											{
												num3 = pText.IndexOf(".", num);
												result = pText.Substring(num, num3 - num);
											}
										}
									}
								}
								else
								{
									if (pText.IndexOf(", el", num) != -1)
									{
										num = pText.IndexOf(", el", num);
										num += ", el".Length;
										int num3 = pText.IndexOf(",", num);
										if (num3 == -1)
										{
											num3 = pText.IndexOf(".", num);
										}
										result = pText.Substring(num, num3 - num);
									}
								}
							}
							else
							{
								if (pText.IndexOf("escritura otorgada el") != -1)
								{
									num = pText.IndexOf("escritura otorgada el");
									num += "escritura otorgada el".Length;
									int num3 = pText.IndexOf(",", num);
									if (num3 == -1)
									{
										num3 = pText.IndexOf("por el notario", num, System.StringComparison.CurrentCultureIgnoreCase);
									}
									if (num3 == -1)
									{
										num3 = pText.IndexOf(".", num);
									}
									// When "ante " comes before the chosen end, the date is cut
									// there. Periods are then removed from the result.
									if (num3 == -1 || (pText.IndexOf("ante ", num, num3 - num) != -1 && num3 > pText.IndexOf("ante ", num, num3 - num)))
									{
										num3 = pText.IndexOf("ante ", num, num3 - num);
									}
									result = pText.Substring(num, num3 - num);
									result = result.Replace(".", "");
								}
								else
								{
									// The last fallbacks read after "fecha" or "el ", counted from
									// the chosen "escritura", up to a comma.
									if (pText.IndexOf("fecha", num) != -1)
									{
										num = pText.IndexOf("fecha", num);
										num += "fecha".Length;
										int num3 = pText.IndexOf(",", num);
										result = pText.Substring(num, num3 - num).Trim();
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
									}
								}
							}
						}
					}
				}
				// Notary wording that ran into the date is cut off, whichever branch produced it.
				if (result.Contains("ante su Notario"))
				{
					result = result.Substring(0, result.IndexOf("ante su Notario"));
				}
				else
				{
					if (result.Contains("por el notario"))
					{
						result = result.Substring(0, result.IndexOf("por el notario"));
					}
				}
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Escritura";
			}
			return result.Trim();
		}

		/// <summary>
		/// Finds the registration date of a charge. The labelled form "Inscripción: ... Fecha:" is
		/// read first. Otherwise the date follows "fecha", "data", "día" or "practicada el" after
		/// the last registration mention.
		/// </summary>
		private string ObtenerFechaInscripcionCarga(string pText)
		{
			string result = "";
			try
			{
				// The appended period gives every period search a match at the end of the text.
				pText += ".";
				if (pText.IndexOf("Inscripción:") != -1)
				{
					int num = pText.IndexOf("Inscripción:");
					num = pText.IndexOf("Fecha:", num);
					if (num != -1)
					{
						num += "Fecha:".Length;
						// The labelled date runs to the end of its line, or to the end of the
						// text.
						int num2 = pText.IndexOf("\n", num);
						if (num2 != -1)
						{
							result = pText.Substring(num, num2 - num);
						}
						else
						{
							result = pText.Substring(num);
						}
					}
				}
				else
				{
					// The last "inscripción" is used, in any case, so the most recent registration
					// in the charge decides. The Catalan "inscripció" is a case-sensitive
					// fallback.
					int num = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
					if (num == -1)
					{
						num = pText.IndexOf("inscripció");
					}
					if (num != -1)
					{
						if (pText.IndexOf("fecha", num) != -1)
						{
							num = pText.IndexOf("fecha", num);
							// Skipping "fecha " also skips the character after the word. The date
							// ends at the earlier of comma and period. For example, "inscripción
							// 3ª de fecha X de Y, ..." gives "X de Y".
							num += "fecha ".Length;
							int num2 = pText.IndexOf(".", num);
							if (num2 == -1 || (num2 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
							{
								num2 = pText.IndexOf(",", num);
							}
							if (num2 == -1)
							{
								result = pText.Substring(num);
							}
							else
							{
								result = pText.Substring(num, num2 - num);
							}
						}
						else
						{
							if (pText.IndexOf("data", num) != -1)
							{
								num = pText.IndexOf("data", num);
								num += "data ".Length;
								int num2 = pText.IndexOf(".", num);
								if (num2 == -1 || (num2 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
								{
									num2 = pText.IndexOf(",", num);
								}
								if (num2 == -1)
								{
									num2 = pText.IndexOf("\n", num);
								}
								if (num2 == -1)
								{
									result = pText.Substring(num);
								}
								else
								{
									result = pText.Substring(num, num2 - num);
								}
							}
							else
							{
								if (pText.IndexOf("día", num, StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									num = pText.IndexOf("día", num);
									// "dia " is four characters, so both the word "día" and the
									// space after it are skipped.
									num += "dia ".Length;
									int num2 = pText.IndexOf(".", num);
									if (num2 == -1 || (num2 > pText.IndexOf(",", num) && pText.IndexOf(",", num) != -1))
									{
										num2 = pText.IndexOf(",", num);
									}
									if (num2 == -1)
									{
										num2 = pText.IndexOf("\n", num);
									}
									if (num2 == -1)
									{
										result = pText.Substring(num);
									}
									else
									{
										result = pText.Substring(num, num2 - num);
									}
								}
								else
								{
									if (pText.IndexOf("practicada el ", num) != -1)
									{
										num = pText.IndexOf("practicada el ", num);
										num += "practicada el ".Length;
										int num2 = pText.IndexOf(",", num);
										int num3 = pText.IndexOf(".", num);
										if (num2 != -1 && num2 < num3)
										{
											result = pText.Substring(num, num2 - num);
										}
										else
										{
											result = pText.Substring(num, num3 - num);
										}
										result = result.Replace("\n", " ");
										// Volume details that follow the date in the same piece
										// are cut off.
										if (result.Contains("en el tomo"))
										{
											result = result.Substring(0, result.IndexOf("en el tomo"));
										}
									}
									else
									{
										if (pText.LastIndexOf("fecha") != -1)
										{
											int num4 = pText.LastIndexOf("fecha");
											// As a last resort, the last "fecha" in the charge is
											// used, but only if it comes before the registration
											// mention.
											if (num4 < num)
											{
												num4 += "fecha".Length;
												int num2 = pText.IndexOf(",", num4);
												if (num2 == -1)
												{
													num2 = pText.IndexOf(".", num4);
												}
												result = pText.Substring(num4, num2 - num4);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Inscripción";
			}
			return result.Replace("\n", " ").Trim();
		}

		/// <summary>
		/// Reads the registration ordinal from after "inscripción" or "inscripció" through the next
		/// "ª", with the "ª" kept. For example, "inscripción 4ª" gives "4ª". Without a "ª", num2 is
		/// 0 and the result stays empty.
		/// </summary>
		private string ObtenerNumeroInscripcion(string pText)
		{
			string text = "";
			try
			{
				int num = -1;
				if (pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					num = pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
					// "inscripcion" has the same length as the accented word, so the start lands
					// right after it.
					num += "inscripcion".Length;
				}
				else if (pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					num = pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase);
					num += "inscripcio".Length;
				}
				if (num != -1)
				{
					int num2 = pText.IndexOf("ª", num) + 1;
					if (num2 > 0)
					{
						text = pText.Substring(num, num2 - num);
					}
				}
			}
			catch (Exception)
			{
				return "Error";
			}
			return text.Trim();
		}

		/// <summary>
		/// Finds the maturity date of a charge. Over twenty phrasings are tried in a fixed order.
		/// Most values run from after the phrase to the next period, or to the comma when that
		/// comes first.
		/// </summary>
		private string ObtenerFechaVencimientoCarga(string pText)
		{
			string text = "";
			try
			{
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("última cuota el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int num = pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase);
					if (num == -1)
					{
						num = pText.IndexOf("última cuota el dia", StringComparison.CurrentCultureIgnoreCase);
					}
					// The unaccented text has the same length as either spelling matched above, so
					// the start lands after "día" or "dia" alike.
					num += "ultima cuota el dia".Length;
					int num2 = pText.IndexOf(".", num);
					text = pText.Substring(num, num2 - num).Trim();
				}
				else
				{
					if (pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int num = pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase);
						num += "la última el día".Length;
						int num2 = pText.IndexOf(".", num);
						text = pText.Substring(num, num2 - num).Trim();
					}
					else
					{
						if (pText.IndexOf("última cuota el", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int num = pText.IndexOf("última cuota el", StringComparison.CurrentCultureIgnoreCase);
							num += "última cuota el".Length;
							int num2 = pText.IndexOf(".", num);
							text = pText.Substring(num, num2 - num).Trim();
						}
						else
						{
							// The Catalan forms "l'última el dia" and "el darrer el dia" use the
							// same comma-or-period rule.
							if (pText.IndexOf("l'última el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								int num = pText.IndexOf("l'última el dia", StringComparison.CurrentCultureIgnoreCase);
								num += "l'última el dia".Length;
								int num2 = pText.IndexOf(",", num);
								int num3 = pText.IndexOf(".", num);
								if (num2 != -1 && num2 < num3)
								{
									text = pText.Substring(num, num2 - num);
								}
								else
								{
									text = pText.Substring(num, num3 - num);
								}
							}
							else
							{
								if (pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									int num = pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase);
									num += "la ultima el".Length;
									int num2 = pText.IndexOf(",", num);
									int num3 = pText.IndexOf(".", num);
									if (num2 != -1 && num2 < num3)
									{
										text = pText.Substring(num, num2 - num);
									}
									else
									{
										text = pText.Substring(num, num3 - num);
									}
								}
								else
								{
									if (pText.IndexOf("el darrer el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										int num = pText.IndexOf("el darrer el dia", StringComparison.CurrentCultureIgnoreCase);
										num += "el darrer el dia".Length;
										int num2 = pText.IndexOf(",", num);
										int num3 = pText.IndexOf(".", num);
										if (num2 != -1 && num2 < num3)
										{
											text = pText.Substring(num, num2 - num);
										}
										else
										{
											text = pText.Substring(num, num3 - num);
										}
									}
									else
									{
										if (pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											int num = pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase);
											num += "debiendo ser satisfecha el".Length;
											int num2 = pText.IndexOf(",", num);
											int num3 = pText.IndexOf(".", num);
											// For "debiendo ser satisfecha el" and "se liquidará
											// el día", a comma also wins when no period follows.
											// With neither delimiter, the result stays empty.
											if ((num2 != -1 && num2 < num3) || (num3 == -1 && num2 != -1))
											{
												text = pText.Substring(num, num2 - num).Trim();
											}
											else
											{
												if (num3 != -1)
												{
													text = pText.Substring(num, num3 - num).Trim();
												}
											}
										}
										else
										{
											if (pText.IndexOf("se liquidará el día", StringComparison.CurrentCultureIgnoreCase) != -1)
											{
												int num = pText.IndexOf("se liquidará el día", StringComparison.CurrentCultureIgnoreCase);
												num += "se liquidará el día".Length;
												int num2 = pText.IndexOf(",", num);
												int num3 = pText.IndexOf(".", num);
												if ((num2 != -1 && num2 < num3) || (num3 == -1 && num2 != -1))
												{
													text = pText.Substring(num, num2 - num).Trim();
												}
												else
												{
													if (num3 != -1)
													{
														text = pText.Substring(num, num3 - num).Trim();
													}
												}
											}
											else
											{
												if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
												{
													int num = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
													num += "Vencimiento: El día".Length;
													int num2 = pText.IndexOf(".", num);
													text = pText.Substring(num, num2 - num).Trim();
												}
												else
												{
													if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
													{
														int num = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
														num += "vencimiento final el día".Length;
														int num2 = pText.IndexOf(".", num);
														text = pText.Substring(num, num2 - num).Trim();
													}
													else
													{
														if (pText.IndexOf("vencimiento final el", StringComparison.CurrentCultureIgnoreCase) != -1)
														{
															int num = pText.IndexOf("vencimiento final el", StringComparison.CurrentCultureIgnoreCase);
															num += "vencimiento final el".Length;
															int num2 = pText.IndexOf(".", num);
															int num3 = pText.IndexOf(",", num);
															if ((num3 != -1 && num3 < num2) || (num2 == -1 && num3 != -1))
															{
																text = pText.Substring(num, num3 - num).Trim();
															}
															else
															{
																text = pText.Substring(num, num2 - num).Trim();
															}
														}
														else
														{
															if (pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase) != -1)
															{
																int num = pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase);
																num += "con vencimiento el día".Length;
																int num2 = pText.IndexOf(".", num);
																int num3 = pText.IndexOf(",", num);
																if ((num3 != -1 && num3 < num2) || (num2 == -1 && num3 != -1))
																{
																	text = pText.Substring(num, num3 - num).Trim();
																}
																else
																{
																	text = pText.Substring(num, num2 - num).Trim();
																}
															}
															else
															{
																if (pText.IndexOf("finalizando el", StringComparison.CurrentCultureIgnoreCase) != -1)
																{
																	int num = pText.IndexOf("finalizando el", StringComparison.CurrentCultureIgnoreCase);
																	num += "finalizando el".Length;
																	int num2 = pText.IndexOf(".", num);
																	int num3 = pText.IndexOf(",", num);
																	if ((num3 != -1 && num3 < num2) || (num2 == -1 && num3 != -1))
																	{
																		text = pText.Substring(num, num3 - num).Trim();
																	}
																	else
																	{
																		text = pText.Substring(num, num2 - num).Trim();
																	}
																}
																else
																{
																	if (pText.IndexOf("amortización tendrá lugar el día", StringComparison.CurrentCultureIgnoreCase) != -1)
																	{
																		int num = pText.IndexOf("amortización tendrá lugar el día", StringComparison.CurrentCultureIgnoreCase);
																		num += "amortización tendrá lugar el día".Length;
																		int num2 = pText.IndexOf(".", num);
																		int num3 = pText.IndexOf(",", num);
																		if ((num3 != -1 && num3 < num2) || (num2 == -1 && num3 != -1))
																		{
																			text = pText.Substring(num, num3 - num).Trim();
																		}
																		else
																		{
																			text = pText.Substring(num, num2 - num).Trim();
																		}
																	}
																	else
																	{
																		// "PLAZO de hasta" gives a term rather than a date.
																		// It runs to the comma or the period, whichever
																		// comes first.
																		if (pText.IndexOf("PLAZO de hasta", StringComparison.CurrentCultureIgnoreCase) != -1)
																		{
																			int num = pText.IndexOf("PLAZO de hasta", StringComparison.CurrentCultureIgnoreCase);
																			num += "PLAZO de hasta".Length;
																			int num2 = pText.IndexOf(".", num);
																			int num3 = pText.IndexOf(",", num);
																			if ((num3 != -1 && num3 < num2) || (num2 == -1 && num3 != -1))
																			{
																				text = pText.Substring(num, num3 - num).Trim();
																			}
																			else
																			{
																				text = pText.Substring(num, num2 - num).Trim();
																			}
																		}
																		else
																		{
																			if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
																			{
																				int num = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
																				// The "termina el", "hasta el día", "finaliza el
																				// día" and "vencerá el" phrasings are looked for
																				// only when the text contains "plazo". "termina el"
																				// must come after it.
																				num = pText.IndexOf("termina el", num);
																				if (num != -1)
																				{
																					num += "termina el".Length;
																					int num2 = pText.IndexOf(",", num);
																					text = pText.Substring(num, num2 - num).Trim();
																				}
																				else
																				{
																					if (pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
																					{
																						num = pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase);
																						if (num == -1)
																						{
																							num = pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase);
																						}
																						num += "hasta el dia".Length;
																						int num2 = pText.IndexOf(".", num);
																						int num3 = pText.IndexOf(",", num);
																						if (num2 != -1 && (num2 < num3 || num3 == -1))
																						{
																							text = pText.Substring(num, num2 - num).Trim();
																						}
																						else
																						{
																							text = pText.Substring(num, num3 - num).Trim();
																						}
																					}
																					else
																					{
																						if (pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase) != -1)
																						{
																							num = pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase);
																							num += "finaliza el día".Length;
																							int num3 = pText.IndexOf(",", num);
																							int num2 = pText.IndexOf(".", num);
																							if (num3 != -1 && num3 < num2)
																							{
																								text = pText.Substring(num, num3 - num).Trim();
																							}
																							else
																							{
																								text = pText.Substring(num, num2 - num).Trim();
																							}
																						}
																						else
																						{
																							if (pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase) != -1)
																							{
																								num = pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase);
																								num += "vencerá el".Length;
																								int num3 = pText.IndexOf(",", num);
																								int num2 = pText.IndexOf(".", num);
																								if (num3 != -1 && num3 < num2)
																								{
																									text = pText.Substring(num, num3 - num).Trim();
																								}
																								else
																								{
																									text = pText.Substring(num, num2 - num).Trim();
																								}
																								// A leading "de", as in "vencerá el de ...", is
																								// removed.
																								if (text.StartsWith("de"))
																								{
																									text = text.Substring(2);
																								}
																							}
																						}
																					}
																				}
																			}
																			else
																			{
																				if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
																				{
																					int num = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
																					// The Catalan term after "en el termini de" runs to
																					// the next comma.
																					num = pText.IndexOf("en el termini de", num);
																					if (num != -1)
																					{
																						num += "en el termini de".Length;
																						int num2 = pText.IndexOf(",", num);
																						text = pText.Substring(num, num2 - num).Trim();
																					}
																				}
																				else
																				{
																					if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
																					{
																						int num = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
																						int num6 = pText.IndexOf("día", num);
																						int num3 = pText.IndexOf(",", num);
																						int num2 = pText.IndexOf(".", num);
																						// For a generic "vencimiento", a "día" within 100
																						// characters starts the date. The date ends at a
																						// comma that lies before the period, or else at the
																						// period.
																						if (num6 != -1 && num6 - num < 100)
																						{
																							num = num6 + "día".Length;
																							if (num3 != -1 && num3 < num2 && num3 > num)
																							{
																								text = pText.Substring(num, num3 - num).Trim();
																							}
																							else
																							{
																								if (num2 != -1)
																								{
																									text = pText.Substring(num, num2 - num).Trim();
																								}
																							}
																						}
																						else
																						{
																							if (pText.IndexOf("el ", num, StringComparison.CurrentCultureIgnoreCase) != -1)
																							{
																								num = pText.IndexOf("el ", num, StringComparison.CurrentCultureIgnoreCase);
																								num += "el ".Length;
																								int num4 = pText.IndexOf(",", num);
																								if (num4 != -1)
																								{
																									text = pText.Substring(num, num4 - num);
																								}
																								// A single word after "el " is not taken as a date,
																								// and the result is cleared.
																								if (text.Split(new char[]
																								{
																									' '
																								}).Length < 2)
																								{
																									text = string.Empty;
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
						}
					}
				}
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Vencimiento";
			}
			return text.Trim();
		}

		/// <summary>
		/// Reads the text after "ASIENTOS PENDIENTES DE INSCRIPCION:" through the first period,
		/// with the period kept and newlines turned into spaces. For example, "...INSCRIPCION: No
		/// hay documentos pendientes." gives "No hay documentos pendientes.".
		/// </summary>
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string text = "";
			try
			{
				if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
				{
					int num = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
					num += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
					// Without a period, this index is 0 and the negative length ends in the catch.
					// That returns the error text, not DatoNoHallado.
					int num2 = pText.IndexOf(".", num) + 1;
					text = pText.Substring(num, num2 - num).Replace("\n", " ");
				}
				// A missing heading gives DatoNoHallado rather than an empty string.
				if (text.Length == 0)
				{
					text = DatoNoHallado;
				}
			}
			catch (Exception)
			{
				return "Error al obtener los asientos pendientes.";
			}
			return text.TrimEnd(new char[0]).TrimStart(new char[0]);
		}
	}
}
