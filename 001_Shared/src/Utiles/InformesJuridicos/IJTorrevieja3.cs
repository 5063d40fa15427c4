/*
 * Turns the plain text of a Spanish land-registry note, held in NotaSimple.TextoCompleto, into
 * structured fields: pending diary entries, property data, ownership and a list of charges.
 * Procesar runs the stages in a fixed order. Ownership must come before charges because the
 * ownership notary names, joined with ' , ', are passed to each charge as a last-resort notary
 * match. Each value is found by locating fixed Spanish or Catalan phrases, labels or
 * underscore-framed headers and cutting the text between index positions; later patterns are tried
 * only when earlier ones are absent. Most extractors catch their own exceptions and return an
 * error text or an empty value, so one unreadable field leaves the others intact. The small cg
 * wrapper gives value equality to the offsets that are grouped while splitting charges.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


#endregion

namespace Shared.Utiles.InformesJuridicos
{
	/// <summary>
	/// Parser for one layout of registry notes. Its section markers are the underscore-framed
	/// DESCRIPCION DE LA FINCA, TITULARIDADES and CARGAS headers, plus a long run of underscores
	/// that closes the charges block. DatoNoHallado, DatoMultiple, FincaLibreCargas,
	/// NoHayCargasRegistradas, DefinicionTitulos, separadorC and the LongitudMaxima limits are
	/// inherited from UtilesProcesarNotas. They serve here as result markers, as the list of charge
	/// titles and as length caps.
	/// </summary>
	public class IJTorrevieja3 : UtilesProcesarNotas
	{

		/// <summary>
		/// Fills the passed note in place and returns the same instance. pNota.TextoCompleto must
		/// already hold the whole note text; every stage reads it and none changes it. The stages
		/// replace any AsientosPendientesDiario, DatosFinca, Titularidad or Cargas the note already
		/// had rather than merging with them.
		/// </summary>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
			this.ExtraerDatosFinca(pNota);
			this.ExtraerTitularidades(pNota);
			// Must run after ExtraerTitularidades because it reads pNota.Titularidad.Notario.
			// ObtenerNotarioCarga splits that ' , '-joined list and uses it only when a charge
			// names no notary in any of the recognised forms.
			this.ExtraerCargas(pNota, pNota.Titularidad.Notario);

			return pNota;
		}

		/// <summary>
		/// Cuts the text between the TITULARIDADES and CARGAS headers once, then parses holders,
		/// dates, notary and title from that block only. Folio, Tomo and Libro are tried in the
		/// block first. They are retried on the whole note only when the block gives DatoNoHallado
		/// or an empty string, so an error text from the first attempt is kept as it is.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			// Empty when the TITULARIDADES header is missing or no CARGAS header follows it; every
			// parser below then works on an empty string.
			string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
			pNota.Titularidad = new Titularidad();
			pNota.Titularidad.Bloque = bloqueTitularidades;
			pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
			pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
			pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
			pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);
			pNota.Titularidad.Folio = this.ObtenerFolio(bloqueTitularidades);
			// The retry matters because ObtenerFolio, ObtenerTomo and ObtenerLibro fall back to
			// the last lowercase occurrence of their keyword. On the full note that last
			// occurrence can lie in any section.
			if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
				pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
			pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueTitularidades);
			if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
				pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
			pNota.Titularidad.Libro = this.ObtenerLibro(bloqueTitularidades);
			if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
				pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
		}

		/// <summary>
		/// Builds a new DatosFinca. The description is extracted first because address,
		/// coefficient, IDUFIR and cadastral reference are looked for in it before the whole note.
		/// Each of them falls back to the full text only when the first search returns an empty
		/// string, so an error text or DatoMultiple from the description is kept. Surface, number
		/// and section are read from the full text only.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			string textoCompleto = pNota.TextoCompleto;			
			pNota.DatosFinca = new DatosFinca();
			pNota.DatosFinca.DescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
			pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.TextoCompleto);
			// Example: if the description has neither both the Localización and Ref.Catastral
			// labels nor any of sector, planta or calle, ObtenerDireccionFinca returns an empty
			// string and the next line repeats the search over the whole note.
			pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Direccion.Length == 0)
				pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
			pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
			pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Coeficiente.Length == 0)
				pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
			pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
			pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Idufir.Length == 0)
				pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
			pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
				pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
		}

		/// <summary>
		/// Builds pNota.Cargas from the CARGAS section, with three outcomes. A block equal to
		/// DatoNoHallado gives a single placeholder charge. A block that is exactly the
		/// free-of-charges or no-charges text gives an empty list. Any other block gives one Cargas
		/// per piece returned by SepararBloqueCargas. pNotarioTitular is forwarded unchanged to
		/// ObtenerNotarioCarga.
		/// </summary>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
			// The two case-sensitive sub-headings are removed from the block before it is stored
			// in BloqueCompletoCargas and compared below.
			string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
			pNota.BloqueCompletoCargas = bloqueCargas;
			pNota.Cargas = new List<Cargas>();
			// Placeholder entry: consumers see one charge whose entity, dates, notary, title and
			// description all read DatoNoHallado. Hipoteca, FechaVencimiento, Capital, Costas and
			// NumeroInscripcion keep whatever defaults Cargas gives them.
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
				// Whole-block equality: the no-charge markers are recognised only when nothing
				// else remains in the block. The second comparison ignores case by upper-casing
				// both sides with the invariant culture. A match leaves pNota.Cargas as an empty
				// list.
				if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
				{
					
				}
				else
				{
					// Each piece becomes one Cargas, and every field extractor below works on that
					// piece alone. A date or notary mentioned only in a neighbouring piece is
					// therefore not seen.
					List<string> listaCargas = this.SepararBloqueCargas(bloqueCargas);
					foreach (string carga in listaCargas)
					{
						// Descripcion keeps the whole piece with each line break turned into a
						// space. Notario receives the ownership notary list as its last fallback.
						pNota.Cargas.Add(new Cargas()
						{
							Hipoteca = this.CargaEsHipoteca(carga),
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
		/// Returns the fixed no-pending-documents sentence, the text after the Libro Diario closing
		/// phrase, DatoNoHallado when neither is present, or an error text.
		/// </summary>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			string bloqueAsientosPendientesDiario = ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
			return bloqueAsientosPendientesDiario;
		}

		#region DATTOS FINCA

		/// <summary>
		/// Reads the property number after the first 'Nº:', up to the end of that line. A value
		/// longer than six characters that does not end in BIS is shortened at IDUFIR, at 'de la
		/// sección', or else at its first period. Anything still longer than LongitudMaximaNumFinca
		/// keeps only its first word. Example: 'Nº: 4567 IDUFIR 123' followed by a line break
		/// becomes '4567 ' after the IDUFIR cut and '4567' after trimming. Returns an empty string
		/// when 'Nº:' is absent.
		/// </summary>
		private string ObtenerNumeroFinca(string pText)
		{
			string Resultado = "";
			try
			{
				if (pText.IndexOf("Nº:") != -1)
				{
					int indexIni = pText.IndexOf("Nº:");

					indexIni = indexIni + "Nº:".Length;
					// A line break after the label is required. Without one, IndexOf returns -1,
					// the Substring length goes negative and the catch returns the error text.
					int indexFin = pText.IndexOf("\n", indexIni);
					Resultado = pText.Substring(indexIni, indexFin - indexIni).Trim();
					// A value ending in BIS skips the marker cuts, although the
					// LongitudMaximaNumFinca check below can still shorten it.
					if (Resultado.Length > 6 && !Resultado.EndsWith("BIS"))
					{
						if (Resultado.IndexOf("IDUFIR") != -1)
							Resultado = Resultado.Substring(0, Resultado.IndexOf("IDUFIR"));
						else if (Resultado.IndexOf("de la sección") != -1)
							Resultado = Resultado.Substring(0, Resultado.IndexOf("de la sección"));
						else
						{
							if (Resultado.IndexOf(".") != -1)
								Resultado = Resultado.Substring(0, Resultado.IndexOf("."));
							else if (Resultado.IndexOf("\n") != -1)
								Resultado = Resultado.Substring(0, Resultado.IndexOf("\n"));
						}
					}				
					// Length cap: a value still longer than LongitudMaximaNumFinca keeps only the
					// text before its first space; a value with no space stays as it is.
					if(Resultado.Length>LongitudMaximaNumFinca)
					{
						indexFin = Resultado.IndexOf(" ");
						if(indexFin!=-1)
							Resultado = Resultado.Substring(0, indexFin);
					}
				}
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener el Numero de Finca"; }
		}

		/// <summary>
		/// Finds the street address. When both 'Localización:' and 'Ref.Catastral:' are present,
		/// the text between them is taken. Otherwise the first of 'sector', 'planta' or 'calle'
		/// present (case-insensitive, in that priority) selects a prose heuristic. Every path ends
		/// by cutting at a line that starts with SUPERFICIE, turning line breaks into spaces and
		/// trimming. An empty string means no pattern applied, which is what lets ExtraerDatosFinca
		/// retry on the whole note.
		/// </summary>
		private string ObtenerDireccionFinca(string pText)
		{
			string Resultado = "";
			try
			{
				if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
				{
					// The label search ignores case, but the Ref.Catastral end marker is matched
					// case-sensitively.
					int indexIni = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
					indexIni = indexIni + "Localización:".Length;
					int indexFin = pText.IndexOf("Ref.Catastral:", indexIni);
					// A 'NºOrden:' label between the two markers ends the address earlier.
					// Example: 'Localización: Calle Mayor 5 NºOrden: 3 Ref.Catastral: ...' gives '
					// Calle Mayor 5 ', and the final trim leaves 'Calle Mayor 5'.
					if (pText.IndexOf("NºOrden:") != -1)
					{
						if (indexFin > pText.IndexOf("NºOrden:", indexIni))
							indexFin = pText.IndexOf("NºOrden:", indexIni);
					}
					Resultado = pText.Substring(indexIni, indexFin - indexIni);
				}
				else
				{					
					// Sector form. The address starts at the first 'calle' after the word sector,
					// or failing that at 'Avenida'. By default it ends at the first comma after
					// sector. A period after sector that comes before that comma wins.
					if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int indexIni = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
						int indexFin = pText.IndexOf(",", indexIni);

						int indexFinPunto = pText.IndexOf(".", indexIni);

						if (pText.IndexOf("calle", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
							indexIni = pText.IndexOf("calle", indexIni, StringComparison.CurrentCultureIgnoreCase);
						else if (pText.IndexOf("Avenida", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
							indexIni = pText.IndexOf("Avenida", indexIni, StringComparison.CurrentCultureIgnoreCase);

						// House-number ranges: when ' números' follows the start and a ' y '
						// follows that, the end moves past the 'y' to the next comma. Example:
						// 'sector X, calle Real números 3 y 5, planta' gives 'calle Real números 3
						// y 5'. A single ' número' instead moves the end to the comma after it.
						if (pText.IndexOf(" números", indexIni) != -1)
						{
							if (pText.IndexOf(" y ", pText.IndexOf(" números", indexIni) + " números".Length) != -1)
							{
								indexFin = pText.IndexOf("y", pText.IndexOf(" números", indexIni) + " números".Length);
								if(pText.IndexOf(",", indexFin)!=-1)
									indexFin = pText.IndexOf(",", indexFin);
							}
						}
						else if (pText.IndexOf(" número", indexIni) != -1)
							indexFin = pText.IndexOf(",", pText.IndexOf(" número", indexIni) + " número".Length);

						if (indexFinPunto < indexFin && indexFinPunto != -1)
							Resultado = pText.Substring(indexIni, indexFinPunto - indexIni);
						else if (indexFin != -1)
							Resultado = pText.Substring(indexIni, indexFin - indexIni);

						// Drops an upper-case SUPERFICIE heading that was caught inside the sector
						// address.
						if (Resultado.IndexOf("SUPERFICIE") != -1)
							Resultado = Resultado.Substring(0, Resultado.IndexOf("SUPERFICIE"));
						Resultado = Resultado.Replace("\r\n", " ");
						
					}
					else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// Planta form. The address starts at 'planta', and its end comes from the
						// first street keyword found, checked in the order calle, carretera,
						// polígono, avinguda, avenida, RONDA, PLAZA. Most keywords pair a comma
						// end with a period end. A calle that comes after a carretera, or a
						// carretera after a polígono, gives way to the earlier keyword.
						int indexIni = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
						int indexFin = -1;
						int indexFinPunto = -1;
						//Limitar en el ultimo punto que nos informa de la calle,carretera
						int aux = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
						if (aux != -1 && (aux < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
						{
							indexFin = pText.IndexOf(",", aux);
							indexFinPunto = pText.IndexOf(".", aux);
							// ', números' found exactly at the first comma after calle means that
							// comma belongs to the number range. The end then moves past the
							// following 'y' to the next comma, as in the sector form.
							if (pText.IndexOf(", números", aux) != -1)
							{
								if (indexFin == pText.IndexOf(", números", aux))
								{
									if (pText.IndexOf(" y ", pText.IndexOf(", números", aux) + ", números".Length) != -1)
									{
										indexFin = pText.IndexOf("y", pText.IndexOf(", números", aux) + ", números".Length);
										if(pText.IndexOf(",",indexFin)!=-1)
											indexFin = pText.IndexOf(",", indexFin);
									}
								}
							}

							// Likewise, a ', número' at that comma pushes the end to the comma
							// after the number. Example: 'calle Mayor, número 7, planta 2' starts
							// at calle (see the start adjustment below) and gives 'calle Mayor,
							// número 7'.
							if (pText.IndexOf(", número", aux) != -1)
							{
								if (indexFin == pText.IndexOf(", número", aux))
									indexFin = pText.IndexOf(",", pText.IndexOf(", número", aux) + ", número".Length);
							}
								
						}
						else
						{
							aux = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
							if (aux != -1 && (aux < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
							{
								indexFin = pText.IndexOf(",", aux);
								indexFinPunto = pText.IndexOf(".", aux);
							}
							else
							{
								aux = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
								if (aux != -1)
								{
									indexFin = pText.IndexOf(",", aux);
									indexFinPunto = pText.IndexOf(".", aux);
								}
								else
								{
									// avinguda is used only when it appears after 'planta'.
									aux = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
									if (aux > indexIni && aux != -1)
									{
										indexFin = pText.IndexOf(",", aux);
										indexFinPunto = pText.IndexOf(".", aux);
									}
									else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										// Avenida takes the comma and period ends after it, with
										// the same ', número' adjustment as calle.
										aux = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);

										if (aux != -1)
										{
											
											indexFin = pText.IndexOf(",", aux);
											indexFinPunto = pText.IndexOf(".", aux);

											if (pText.IndexOf(", número", aux) != -1)
											{
												if (indexFin == pText.IndexOf(", número", aux))
													indexFin = pText.IndexOf(",", pText.IndexOf(", número", aux) + ", número".Length);
											}
										}
									}
									else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1 )
									{
										// RONDA ends just before the next 'Planta'. When a
										// 'Puerta' follows that, the end moves to the line break
										// after Puerta, so floor and door are included. Without
										// 'Planta' it ends at the line break after RONDA. No
										// period end is set in this case.
										aux = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
										if (aux != -1)
										{
											if (pText.IndexOf("Planta", aux, StringComparison.CurrentCultureIgnoreCase) != -1)
											{
												indexFin = pText.IndexOf("Planta", aux, StringComparison.CurrentCultureIgnoreCase);
												if (pText.IndexOf("Puerta", aux, StringComparison.CurrentCultureIgnoreCase) != -1 && indexFin != -1 && pText.IndexOf("Puerta", aux, StringComparison.CurrentCultureIgnoreCase) > indexFin)
												{
													indexFin = pText.IndexOf("Puerta", aux, StringComparison.CurrentCultureIgnoreCase);
													if(pText.IndexOf("\n",indexFin)!=-1)
														indexFin = pText.IndexOf("\n", indexFin);
												}
											}
											else
												indexFin = pText.IndexOf("\n", aux, StringComparison.CurrentCultureIgnoreCase);
										}
									}
									else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										// PLAZA ends at the next period.
										aux = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
										if (aux != -1)
											indexFin = pText.IndexOf(".", aux, StringComparison.CurrentCultureIgnoreCase);
									}
								}
							}
						}
						// When the last keyword lookup left aux at -1, the address runs from
						// 'planta' to the next period. When the keyword precedes 'planta', the
						// start moves back to the keyword, so the street comes first.
						if (aux == -1)
							indexFin = pText.IndexOf(".", indexIni);
						else if(aux<indexIni)
							indexIni = aux;


						// The period end wins when it exists and comes first. If neither end was
						// found, the result is DatoNoHallado rather than an empty string, so no
						// whole-note retry follows.
						if (indexFinPunto < indexFin && indexFinPunto != -1)
							Resultado = pText.Substring(indexIni, indexFinPunto - indexIni).Replace("\r\n", " ");
						else if (indexFin != -1)
							Resultado = pText.Substring(indexIni, indexFin - indexIni).Replace("\r\n", " ");
						else
							Resultado = DatoNoHallado;
					}
					else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1 )
					{
						// Calle form. The address starts at the first 'calle'. Here indexFin holds
						// the next period and indexFinPunto the next comma, and the earlier of the
						// two ends the address.
						int indexIni = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
						int indexFin = pText.IndexOf(".", indexIni);
						int indexFinPunto = pText.IndexOf(",", indexIni);

						// Without any period after calle, the end becomes the space that follows
						// the word after 'número '.
						if (indexFin == -1 && pText.IndexOf("número ", indexIni) != -1)
						{
							indexFin = pText.IndexOf("número ", indexIni);
							if(pText.IndexOf(" ",indexFin + "número ".Length)!=-1)
								indexFin = pText.IndexOf(" ", indexFin + "número ".Length);
						}
							

						// A ', número' that is exactly the first comma after calle is skipped, and
						// the comma end moves to the comma after the number.
						if(pText.IndexOf(", número") != -1)
						{
							if (pText.IndexOf(", número") == indexFinPunto)
								indexFinPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
						}

						if (indexFinPunto < indexFin && indexFinPunto != -1)
							Resultado = pText.Substring(indexIni, indexFinPunto - indexIni).Replace("\r\n", " ");
						else
						{
							// When the slice up to the period spans a line break, the address
							// stops at that line break instead.
							if (pText.Substring(indexIni, indexFin - indexIni).Contains("\n"))
								indexFin = pText.IndexOf("\n", indexIni);

							Resultado = pText.Substring(indexIni, indexFin - indexIni);
							// Empties the result when a 'domicilio profesional' appears after the
							// CARGAS DE LA FINCA heading.
							if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1)
							{
								if (pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
									Resultado = "";
							}
						}
					}
				}

				// This cut runs before line breaks are flattened, because the marker includes the
				// line break.
				if(Resultado.IndexOf("\nSUPERFICIE",StringComparison.CurrentCultureIgnoreCase)!=-1)
				{
					int indexFin = Resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
					if (indexFin != -1)
						Resultado = Resultado.Substring(0, indexFin);
				}

				// The three replacements turn each \r\n into one space and each lone \r or \n into
				// one space.
				Resultado = Resultado.Replace("\r\n", " ");
				Resultado = Resultado.Replace("\n", " ");
				Resultado = Resultado.Replace("\r", " ");

				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener la Dirección de la Finca"; }
		}

		/// <summary>
		/// Finds the surface as written, number plus unit words. Forms are tried in this order:
		/// 'Superficies: Construida:', a single 'superficie construida de', Catalan 'superfície',
		/// 'Construída:', 'SUPERFICIE CONSTRUIDA:', lowercase 'construida', then a single generic
		/// 'superficie', 'EXTENSION:' and ' mide '. When the chosen phrase occurs more than once,
		/// the result is DatoMultiple rather than one of the values.
		/// </summary>
		private string ObtenerSuperficieConstruida(string pText)
		{
			string Resultado = "";
			try
			{
				// Flattening first lets a label or unit that is split across lines still match;
				// all positions below refer to the flattened text.
				pText = pText.Replace("\n", " ");
				if (pText.IndexOf("Superficies: Construida:") != -1)
				{
					// Example: 'Superficies: Construida: 85,50 metros cuadrados.' gives '85,50
					// metros cuadrados'. The unit word is included because the end is moved past
					// 'cuadrados'.
					int indexIni = pText.IndexOf("Superficies: Construida:");
					indexIni = indexIni + "Superficies: Construida:".Length;
					int indexFin = pText.IndexOf("cuadrados", indexIni);
					// Without 'cuadrados' the end stays -1, the Substring throws and the catch
					// returns the surface error text.
					if (indexFin != -1)
						indexFin = indexFin + "cuadrados".Length;
					Resultado = pText.Substring(indexIni, indexFin - indexIni).Trim();
				}
				else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int indexIni = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
					// Only one occurrence is accepted. If the phrase is found again later,
					// DatoMultiple is returned.
					if (indexIni == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
					{
						indexIni = indexIni + "superficie construida de".Length;
						int indexFin = pText.IndexOf("cuadrados", indexIni, StringComparison.CurrentCultureIgnoreCase);
						indexFin = indexFin + "cuadrados".Length;
						Resultado = pText.Substring(indexIni, indexFin - indexIni);
					}					
					else
						Resultado = DatoMultiple;
				}
				else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Catalan spelling. The unit may be the Spanish 'cuadrados' or the Catalan
					// 'quadrats', and the end includes whichever is found.
					int indexIni = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
					indexIni = indexIni + "superfície ".Length;
					int indexFin = pText.IndexOf("cuadrados", indexIni, StringComparison.CurrentCultureIgnoreCase);					
					if (indexFin == -1)
					{
						indexFin = pText.IndexOf("quadrats", indexIni, StringComparison.CurrentCultureIgnoreCase);
						indexFin = indexFin + "quadrats".Length;
					}
					else
						indexFin = indexFin + "cuadrados".Length;
					Resultado = pText.Substring(indexIni, indexFin - indexIni);
				}
				else if (pText.IndexOf("Construída:") != -1)
				{
					int indexIni = pText.IndexOf("Construída:");
					indexIni = indexIni + "Construída:".Length;
					int indexFin = pText.IndexOf("cuadrados", indexIni);
					Resultado = pText.Substring(indexIni, indexFin - indexIni).Trim();
				}
				else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int indexIni = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
					indexIni = indexIni + "SUPERFICIE CONSTRUIDA:".Length;
					// The m² search starts at the beginning of the text, not at the label. A value
					// is taken only when that first m², or 'cuadrados' when there is no m², lies
					// after the label; otherwise the surface stays empty. The unit itself is not
					// included here.
					int indexFin = pText.IndexOf("m²");
					if (indexFin == -1 && pText.IndexOf("cuadrados", indexIni) != -1)
						indexFin = pText.IndexOf("cuadrados", indexIni);
					if(indexFin>indexIni)
						Resultado = pText.Substring(indexIni, indexFin - indexIni);
				}
				else if (pText.IndexOf("construida") != -1)
				{
					// Lowercase 'construida' anywhere: the value runs to the end of 'cuadrados',
					// skipping a 'de ' that precedes the end. Example: 'vivienda construida de 90
					// metros cuadrados' gives '90 metros cuadrados'.
					int indexIni = pText.IndexOf("construida");
					indexIni = indexIni + "construida".Length;
					int indexFin = pText.IndexOf("cuadrados", indexIni);
					if(indexFin!=-1)
						indexFin = indexFin + "cuadrados".Length;
					if(pText.IndexOf("de ",indexIni)!=-1 && pText.IndexOf("de ", indexIni)<indexFin)
						indexIni = pText.IndexOf("de ", indexIni) + "de".Length;
					Resultado = pText.Substring(indexIni, indexFin - indexIni).Trim();
					// Example: 'construida, 90 metros cuadrados' first yields ', 90 metros
					// cuadrados'. The comma is dropped here and the final trim removes the space.
					if(Resultado.IndexOf(",")==0)
						Resultado = Resultado.Substring(1);
				}
				else
				{					
					// Generic fallback when no construida label exists at all. It is used only if
					// 'superficie' occurs exactly once, and occurrences without a trailing space,
					// such as 'superficies', also count.
					if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						int indexIni = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
						if (indexIni == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
						{
							indexIni = indexIni + "superficie ".Length;
							// 0 marks 'no end found'. It stays 0 when none of CUADRADOS, m², m2 or
							// a comma follows, and the result is then left empty.
							int indexFin = 0;

							// The upper-cased copy finds 'cuadrados' in any case, and its
							// positions are used on the original text.
							if (pText.ToUpper().IndexOf("CUADRADOS", indexIni) != -1)
							{
								indexFin = pText.ToUpper().IndexOf("CUADRADOS", indexIni);
								// A period before the unit ends the value there, so the unit is
								// left out.
								if (pText.IndexOf(".", indexIni) < indexFin)
									indexFin = pText.IndexOf(".", indexIni);
								// As above, a 'de ' before the end is skipped, this time together
								// with its space.
								if (pText.IndexOf("de ", indexIni) != -1 && pText.IndexOf("de ", indexIni) < indexFin)
									indexIni = pText.IndexOf("de ", indexIni) + "de ".Length;
							}
							else if (pText.IndexOf("m²", indexIni) != -1) indexFin = pText.IndexOf("m²", indexIni);
							else if (pText.IndexOf("m2", indexIni) != -1) indexFin = pText.IndexOf("m2", indexIni);
							else if (pText.IndexOf(",", indexIni) != -1) indexFin = pText.IndexOf(",", indexIni);
							if (indexFin != 0)
								Resultado = pText.Substring(indexIni, indexFin - indexIni);
							// A semicolon ends the value and drops any clause after it.
							if(Resultado.Contains(";"))
								Resultado = Resultado.Substring(0,Resultado.IndexOf(";"));
						}
						else
							Resultado = DatoMultiple;
					}
					else if (pText.IndexOf("EXTENSION:") != -1)
					{
						// EXTENSION: label, taken up to but not including 'cuadrados'.
						int indexIni = pText.IndexOf("EXTENSION:");
						indexIni = indexIni + "EXTENSION:".Length;
						int indexFin = pText.IndexOf("cuadrados", indexIni);
						Resultado = pText.Substring(indexIni, indexFin - indexIni).Trim();
					}
					else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// ' mide ' form; the end includes 'cuadrados' when it is found.
						int indexIni = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
						indexIni = indexIni + " mide ".Length;
						int indexFin = pText.IndexOf("cuadrados", indexIni);
						if (indexFin != -1)
							indexFin = indexFin + "cuadrados".Length;
						Resultado = pText.Substring(indexIni, indexFin - indexIni).Trim();
					}
				}				
				// Cleanup for every branch. A value that starts with 'aproximada ' or 'de ' has
				// that word removed (Replace removes each occurrence of it). The 'útil:' label and
				// any remaining colons go as well, then the ends are trimmed. Example: 'de 120 m2'
				// becomes '120 m2'.
				Resultado = Resultado.Replace("\n", " ");
				if (Resultado.StartsWith("aproximada "))
					Resultado = Resultado.Replace("aproximada ", string.Empty);
				if (Resultado.StartsWith("de "))
					Resultado = Resultado.Replace("de ", string.Empty);
				Resultado = Resultado.Replace("útil:", "");
				Resultado = Resultado.Replace(":", "");

				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener la superficie de la finca"; }
		}

		/// <summary>
		/// Returns the text between the underscore-framed DESCRIPCION DE LA FINCA and TITULARIDADES
		/// headers. An embedded LOCALIZACIÓN header and a dashed repeat of the description header
		/// are removed, line breaks are flattened and the ends trimmed. Returns an empty string
		/// when the description header is absent.
		/// </summary>
		private string ObtenerDescripcionFinca(string pText)
		{
			string Resultado = "";
			try
			{
				// The header pattern needs 1 to 20 underscores, a space, the exact upper-case
				// words, another space and more underscores. The end of the match is where the
				// description starts.
				if (Regex.IsMatch(pText, "(_){1,20} DESCRIPCION DE LA FINCA (_){1,20}"))
				{
					Match matchResult = Regex.Match(pText, "(_){1,20} DESCRIPCION DE LA FINCA (_){1,20}");
					int indexIni = matchResult.Index + matchResult.Value.Length;
					int indexFin = -1;
					if (Regex.IsMatch(pText, "(_){1,20} TITULARIDADES (_){1,20}"))
						matchResult = Regex.Match(pText, "(_){1,20} TITULARIDADES (_){1,20}");
					// The end is the start of the TITULARIDADES header.
					if (matchResult.Value.Length > 0)
						indexFin = matchResult.Index;
					// Converting \n to \r\n here and flattening both characters afterwards leaves
					// two spaces for each original line feed. The two header regexes below see the
					// \r\n form.
					Resultado = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", "\r\n");
					Resultado = Regex.Replace(Resultado, "(_){1,35} LOCALIZACIÓN(_){1,35}", "");
					Resultado = Regex.Replace(Resultado, "(-){1,30} DESCRIPCION DE LA FINCA (-){1,30}", "");
				}
				Resultado = Resultado.Replace("\n", " ");
				Resultado = Resultado.Replace("\r", " ");
				Resultado = Resultado.TrimEnd().TrimStart();
				return Resultado;
			}
			catch (Exception) { return "Error al obtener la Descripción"; }
		}

		/// <summary>
		/// Finds the property's participation coefficient. Branches, in order: 'cuota de' prose, a
		/// 'CUOTA:' label, 'cuota del', 'Cuota ' and a 'CUOTAS:' label. Whichever branch ran, a
		/// value that mentions 'por ciento' or '%' more than once becomes DatoMultiple, and line
		/// breaks are flattened.
		/// </summary>
		private string ObtenerCoeficienteFinca(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("cuota de ",StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "cuota de ".Length;
					// Skips the word 'participación' only when it immediately follows 'cuota de ',
					// and also skips one more character for the space after it.
					if (pText.IndexOf("participación",posIni,StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación",posIni,StringComparison.CurrentCultureIgnoreCase)==posIni)
						posIni = pText.IndexOf("participación", posIni, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
					posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					// The value is what follows the last 'del ' in the sentence, or else the last
					// 'de '. Example: 'cuota de participación en los elementos comunes de 2,50 por
					// ciento.' yields 'en los elementos comunes de 2,50 por ciento' and then '2,50
					// por ciento'. A 'de otro ' anywhere in the sentence prevents the 'de ' cut.
					if (Resultado.IndexOf("del ") != -1)
					{
						posIni = Resultado.LastIndexOf("del ");
						posIni = posIni + "del ".Length;
						Resultado = Resultado.Substring(posIni);
					}
					else if (Resultado.LastIndexOf("de ") != -1 && Resultado.LastIndexOf("de otro ") == -1)
					{
						posIni = Resultado.LastIndexOf("de ");
						posIni = posIni + "de ".Length;
						Resultado = Resultado.Substring(posIni);
					}
				}
				else if (pText.IndexOf("CUOTA:",StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "Cuota:".Length;
					int posFinPunto = pText.IndexOf(".", posIni);
					int posFinSaltoLinea = pText.IndexOf("\n", posIni);

					// The period ends the value when it comes before the line break, when there is
					// no line break, or when the line break is less than 15 characters from the
					// start. Example: 'Cuota: 3,25\npor ciento.' has its line break after 5
					// characters, so the value runs to the period and reads '3,25 por ciento'
					// after flattening.
					if (posFinPunto!=-1 && (posFinPunto < posFinSaltoLinea || posFinSaltoLinea == -1 || posFinSaltoLinea-posIni<15))
						Resultado = pText.Substring(posIni, posFinPunto - posIni).Trim();
					else
					{
						// Otherwise the line break ends the value. With neither a period nor a
						// line break, a comma ends it, unless a 'por ciento' further on comes
						// after that comma; the value then runs to 'por ciento'.
						if (posFinSaltoLinea != -1)
							Resultado = pText.Substring(posIni, posFinSaltoLinea - posIni).Trim();
						else if (pText.IndexOf(",", posIni) != -1)
						{
							if(pText.IndexOf("por ciento")!=-1 && pText.IndexOf(",", posIni)<pText.IndexOf("por ciento"))
								Resultado = pText.Substring(posIni, pText.IndexOf("por ciento", posIni) - posIni).Trim();
							else
								Resultado = pText.Substring(posIni, pText.IndexOf(",", posIni) - posIni).Trim();
						}
					}
					// Trims everything after 'por ciento', completes a value that stops after '
					// por' with ' ciento.', and cuts at ' Nro' or at 'REFERENCIA' in any case.
					if (Resultado.IndexOf("por ciento") != -1)
						Resultado = Resultado.Substring(0, Resultado.IndexOf("por ciento") + "por ciento".Length);
					if(Resultado.EndsWith(" por"))
						Resultado+=" ciento.";
					if (Resultado.IndexOf(" Nro") != -1)
						Resultado = Resultado.Substring(0, Resultado.IndexOf(" Nro"));
					if (Resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
						Resultado = Resultado.Remove(Resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
				}
				else if (pText.IndexOf("cuota del ") != -1)
				{
					posIni = pText.IndexOf("cuota del ");
					posIni = posIni + "cuota del ".Length;
					posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("Cuota ") != -1)
				{
					posIni = pText.IndexOf("Cuota ");
					posIni = posIni + "Cuota ".Length;
					posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("CUOTAS:",StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "CUOTAS:".Length;
					posFin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
					if (posFin != -1)
						posFin = posFin + "POR CIENTO.".Length;
					else if (posFin == -1 && pText.IndexOf(".", posIni) != -1)
						posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				// Ambiguity check for all branches: two or more 'por ciento' (any case), or two or
				// more '%' signs, mean several quotas were captured.
				if (Resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && Resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != Resultado.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
					Resultado = DatoMultiple;
				else if(Resultado.IndexOf("%") != -1 && Resultado.IndexOf("%") != Resultado.LastIndexOf("%"))
					Resultado = DatoMultiple;

				Resultado = Resultado.Replace("\r\n", " ");
				Resultado = Resultado.Replace("\r", " ");
				Resultado = Resultado.Replace("\n", " ");

				return Resultado.Trim();
			}
			catch (Exception) { return "Error al obtener el Coeficiente"; }
		}

		/// <summary>
		/// Finds the registry section. The forms are the token after 'SECC.', the word ending in
		/// 'ª' before 'ª Sección ', a token of at most four characters after 'Sección ', or the
		/// words between 'de la sección ' and the next 'de'. Example: 'finca de la 2ª Sección de
		/// ...' gives '2ª'.
		/// </summary>
		private string ObtenerSeccion(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("SECC.") != -1)
				{
					posIni = pText.IndexOf("SECC.");
					posIni = posIni + "SECC.".Length;
					posFin = pText.IndexOf(" ", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("ª Sección ") != -1)
				{
					// cadena stops just after the 'ª', and the last space in it marks where the
					// ordinal starts.
					string cadena = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
					posIni = cadena.LastIndexOf(" ");
					Resultado = cadena.Substring(posIni);
				}
				else
				{
					if (pText.IndexOf("Sección ") != -1)
					{
						posIni = pText.IndexOf("Sección ");
						posIni = posIni + "Sección ".Length;
						posFin = pText.IndexOf(" ", posIni);
						// The token after 'Sección ' must end within four characters. A space is
						// tried first, then a period, then a line break. The section stays empty
						// when the end finally chosen is further away than that.
						if (posFin > posIni + 4)
							posFin = pText.IndexOf(".", posIni);
						if (posFin > posIni + 4)
							posFin = pText.IndexOf("\n", posIni);
						if (posFin <= posIni + 4)
							Resultado = pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n");
					}
					else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// Lowercase form. The end is the next occurrence of the letters 'de', so
						// 'de la sección primera de ...' gives 'primera'.
						posIni = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
						posIni = posIni + "de la sección ".Length;
						posFin = pText.IndexOf("de",posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n");
					}
				}
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener la Sección"; }
		}

		/// <summary>
		/// Returns the first number that directly follows an IDUFIR label or one of the spelled-out
		/// 'Identificador Único ... Finca Registral' forms, ignoring case. Optional dashes,
		/// parentheses, a colon and spacing may sit between label and digits. The digits must be
		/// followed by white space, a closing parenthesis, a period, a dash or the two characters
		/// backslash and n, so digits at the very end of the text do not match. Empty when nothing
		/// matches.
		/// </summary>
		private string ObtenerIdufir(string pDatosFinca)
		{
			string Resultado = "";
			try
			{
				Match rMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (rMatch != null)
				{
					if (rMatch.Value.Length > 0)
						Resultado = rMatch.Value;
				}
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener el Idufir"; }
		}

		/// <summary>
		/// Returns the first code of 14 to 50 digits, capital letters, slashes or dashes that
		/// follows a cadastral-reference label such as 'Ref. catastral:', 'Referencia Catastral nº'
		/// or 'Ref.cat.'. The label part ignores case, but the code itself must be upper case. The
		/// code has to be followed by punctuation, a line break, a capitalised word, up to five
		/// numbers, middle dots, ' y', or the end of the text. Empty when nothing matches.
		/// </summary>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string Resultado = "";
			try
			{
				Match rMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
				if (rMatch != null)
				{
					if (rMatch.Value.Length > 0)
						Resultado = rMatch.Value;
				}
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener la Referencia Catastral"; }
		}
		#endregion

		#region Titularidades
		/// <summary>
		/// Returns the TITULARIDADES section, from just after its underscore header to the start of
		/// the CARGAS header, with each \n turned into \r\n and the ends trimmed. Empty when the
		/// TITULARIDADES header is missing. When the CARGAS header is missing, the end stays -1,
		/// Substring throws and the catch also returns an empty string.
		/// </summary>
		private string ObtenerBloqueTitularidades(string pText)
		{
			string Resultado = "";
			try
			{
				if (Regex.IsMatch(pText, "(_){1,20} TITULARIDADES (_){1,20}"))
				{
					Match matchResult = Regex.Match(pText, "(_){1,20} TITULARIDADES (_){1,20}");
					int indexIni = matchResult.Index + matchResult.Value.Length;
					int indexFin = -1;
					if (Regex.IsMatch(pText, "(_){1,20} CARGAS (_){1,20}"))
					{
						matchResult = Regex.Match(pText, "(_){1,20} CARGAS (_){1,20}");
						if (matchResult.Value.Length > 0)
							indexFin = matchResult.Index;
					}
					Resultado = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", "\r\n");
				}
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return string.Empty; }
		}

		/// <summary>
		/// Returns the holders' names joined with '; '. Two layouts are read: a column table that
		/// follows a dashed header row, and prose where names are separated by commas and
		/// identity-document markers. Repeated names are skipped, a trailing ';' or ',' is dropped,
		/// and anything from 'en cuanto a' on is cut.
		/// </summary>
		private string ObtenerTitulares(string pText)
		{
			string Resultado = "";
			try
			{
				int indexFin;
				// The table layout is recognised by either of two dashed header rows. The longer
				// row is preferred when present, and parsing starts right after it.
				if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1 || pText.IndexOf("--------------------------------------------- ------------ ------ ----- -----") != -1)
				{
					//Nueva plantilla de Catalogacion
					indexFin = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
					if (indexFin != -1)
						indexFin = indexFin + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
					else
					{
						indexFin = pText.IndexOf("--------------------------------------------- ------------ ------ ----- -----");
						indexFin = indexFin + "--------------------------------------------- ------------ ------ ----- -----".Length;
					}
					pText = pText.Substring(indexFin);
					// Each non-empty line is a candidate row. The \r that
					// ObtenerBloqueTitularidades added stays on the last token, and
					// Convert.ToInt32 accepts that trailing white space.
					string[] lines = pText.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
					List<string> listaRespuesta = new List<string>();
					foreach (string line in lines)
					{
						string[] Dato = line.Split(' ');
						int j = 0;
						// A row counts as a holder row only when its last four space-separated
						// tokens all parse as integers; the first non-number stops the count. A
						// row with fewer than four tokens starts at a negative index, and the
						// inner catch turns that into the same stop.
						for (int i = Dato.Length - 4; i < Dato.Length; i++)
						{
							try
							{
								int newValue = Convert.ToInt32(Dato[i]);
								j++;
							}
							catch (Exception)
							{
								break;
							}
						}

						if (j == 4)
						{
							// The name is every token before the last five, so the four numbers
							// and one more column are dropped. Example: 'NOMBRE APELLIDO 100,00
							// 1234 567 89 2' has 7 tokens, end is 2, and the name is 'NOMBRE
							// APELLIDO'.
							int end = Dato.Count() - 5;
							string titular = "";
							for (int i = 0; i < end; i++)
							{
								titular = titular + Dato[i] + " ";
							}
							// The trimmed name is compared, so a holder listed on several rows
							// appears once.
							if(!listaRespuesta.Contains(titular.Trim()))
								listaRespuesta.Add(titular.Trim());
						}
					}
					foreach (var t in listaRespuesta)
					{
						string titular = t;
						Resultado = Resultado + titular + "; ";
					}
					Resultado = Resultado.Trim();												

				}
				else if (pText.IndexOf(",") != -1)
				{
					int pos = 0;
					int separador = 0;
					bool seguir = true;
					while (seguir)
					{
						separador = pText.IndexOf(",",pos);
						if (separador < pText.IndexOf("DNI/NIF",pos))//Añadido para lo de muchos titulares sin DNI, CIF
							separador = pText.IndexOf("DNI/NIF",pos);

						if (separador != 0 && separador != -1)
						{
							string titular = pText.Substring(pos, separador - pos).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
							titular = titular.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
							titular = titular.Replace("Doña", "").Replace("Don","");
							titular = titular.Replace("DOÑA", "").Replace("DON", "");
							
							if (titular.EndsWith(","))
								titular = titular.Substring(0, titular.Length - 1);
							if (!Resultado.Contains(titular))
								Resultado = Resultado + titular + "; ";


							int posC = pText.IndexOf(separadorC,separador);
							if(posC==-1)
							{
								string separadorLetraD = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
								if (pText.IndexOf(separadorLetraD) != -1)
								{
									int posLetraD = pText.IndexOf(separadorLetraD, pos) + separadorLetraD.Length;
									if (pText.IndexOf(separadorLetraD, posLetraD) != -1)
									{
										pos = pText.IndexOf("y ", posLetraD);
										if (pos > pText.IndexOf(", ", posLetraD) || pos == -1)
											pos = pText.IndexOf(", ", posLetraD) + ", ".Length;
										else
											pos = pos + "y ".Length;
									}
									else
										seguir = false;
								}
								else
									seguir = false;
							}
							else
							pos = posC + separadorC.Length;
						}
						else
							seguir = false;
					}
				}

				Resultado = Resultado.TrimEnd().TrimStart();
				if (Resultado.EndsWith(";"))
					Resultado = Resultado.Substring(0, Resultado.LastIndexOf(";"));
				if (Resultado.EndsWith(","))
					Resultado = Resultado.Substring(0, Resultado.LastIndexOf(","));
				if (Resultado.IndexOf("en cuanto a") != -1)
					Resultado = Resultado.Substring(0, Resultado.IndexOf("en cuanto a"));
				return Resultado;

			}
			catch (Exception) { return "Error al obtener los titulares"; }
		}

		private string ObtenerFecha(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("Fecha: ",StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = 0;
					while (pText.IndexOf("Fecha: ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posIni = pText.IndexOf("Fecha: ",posIni, StringComparison.CurrentCultureIgnoreCase);
						posIni = posIni + "Fecha: ".Length;
						posFin = pText.IndexOf(".\n", posIni);
						if (posFin == -1 && pText.IndexOf("\n", posIni) != -1)
							posFin = pText.IndexOf("\n", posIni);
						else if (posFin == -1 && pText.LastIndexOf(".") != -1)
							posFin = pText.LastIndexOf(".");
						if (!Resultado.Contains(pText.Substring(posIni, posFin - posIni)))
							Resultado = Resultado + pText.Substring(posIni, posFin - posIni) + " , ";
					}
				}
				else if (pText.IndexOf("fecha") != -1)
				{
					posIni = 0;
					while (pText.IndexOf("fecha", posIni) != -1)
					{
						posIni = pText.IndexOf("fecha", posIni);
						posIni = posIni + "fecha".Length;
						posFin = 0;

						int indexSeparadorComa = pText.IndexOf(",", posIni);
						int indexSeparadorPunto = pText.IndexOf(".", posIni);
						if (indexSeparadorComa != -1 && indexSeparadorComa < indexSeparadorPunto)
						{
							if (pText.IndexOf(",", posIni) != -1)
								posFin = pText.IndexOf(",", posIni);
						}
						else
						{
							if (pText.IndexOf(".", posIni) != -1)
								posFin = pText.IndexOf(".", posIni);
							if (posFin > posIni)
							{
								string fecha = pText.Substring(posIni, posFin - posIni);
								fecha = fecha.Replace("\n", " ");
								if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
								{
									if (pText.Length >= posFin + 1 && pText.IndexOf(".", posFin + 1) != -1)
										posFin = pText.IndexOf(".", posFin + 1);
									else if (pText.Length >= posFin + 1 && pText.IndexOf(" ", posFin + 1) != -1)
										posFin = pText.IndexOf(" ", posFin + 1);
									if (posFin >= pText.IndexOf(".", posIni) && pText.IndexOf(",", pText.IndexOf(".", posIni)) != -1)
										posFin = pText.IndexOf(",", pText.IndexOf(".", posIni));
								}

							}
						}
							

						if(posFin!=0 && !Resultado.Contains(pText.Substring(posIni,posFin-posIni).Trim()) && pText.Substring(posIni, posFin - posIni).IndexOf("a favor de") == -1)
							Resultado = Resultado + pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n") + " , ";
					}
				}
				else if (pText.IndexOf("Fecha ") != -1)
				{
					posIni = pText.IndexOf("Fecha ");
					posIni = posIni + "Fecha ".Length;
					posFin = pText.IndexOf(",", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("en fecha") != -1)
				{
					posIni = pText.IndexOf("en fecha");
					posIni = posIni + "en fecha".Length;
					posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
				{
					pText = pText.Replace("el\ndía", "el día");
					posIni = 0;					
					while (pText.IndexOf("el día", posIni) != -1)
					{
						posIni = pText.IndexOf("el día", posIni);
						posIni = posIni + "el día".Length;
						posFin = pText.IndexOf(",", posIni);

						int posFinPunto = pText.IndexOf(".", posIni);
						if (posFinPunto != -1 && posFinPunto < posFin)
						{
							if (!Resultado.Contains(pText.Substring(posIni, posFinPunto - posIni)))
							{
								string fecha = pText.Substring(posIni, posFinPunto - posIni);
								fecha = fecha.Replace("\n", " ");
								if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
								{
									if (pText.Length >= posFinPunto + 1 && pText.IndexOf(".", posFinPunto + 1) != -1)
									{
										if (pText.IndexOf(".", posFinPunto + 1) != -1 && pText.IndexOf(",", posFinPunto + 1) != -1 && pText.IndexOf(".", posFinPunto + 1) < pText.IndexOf(",", posFinPunto + 1))
											posFinPunto = pText.IndexOf(".", posFinPunto + 1);
										else if (pText.IndexOf(".", posFinPunto + 1) != -1 && pText.IndexOf(",", posFinPunto + 1) != -1 && pText.IndexOf(".", posFinPunto + 1) > pText.IndexOf(",", posFinPunto + 1))
											posFinPunto = pText.IndexOf(",", posFinPunto + 1);
									}
									else if (pText.Length >= posFinPunto + 1 && pText.IndexOf(",", posFinPunto + 1) != -1)
									{
										posFinPunto = pText.IndexOf(",", posFinPunto + 1);
									}
								}

								Resultado = Resultado + pText.Trim().Substring(posIni, posFinPunto - posIni).Replace("\n", "\r\n") + " , ";
							}
						}

						else if (posFin != -1)
						{
							if (pText.IndexOf("\n-", posIni) != -1 && pText.IndexOf("\n-", posIni)<posFin)
								posFin = pText.IndexOf("\n-",posIni);
							if (!Resultado.Contains(pText.Substring(posIni, posFin - posIni)))
								Resultado = Resultado + pText.Trim().Substring(posIni, posFin - posIni).Replace("\n", "\r\n") + " , ";
						}
							
					}
				}
				
				if (Resultado.IndexOf(" , ") != -1)
					Resultado = Resultado.Substring(0, Resultado.Length - " , ".Length);
				Resultado = Resultado.Replace("de inicio de la hipoteca es el ", "");
				Resultado = Resultado.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
				Resultado = Resultado.Replace("\n", " ");
				Resultado = Resultado.Replace("\r", " ");
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener la fecha"; }
		}

		private string ObtenerNotario(string pText)
		{
			string Resultado = "";
			try				
			{
				pText = pText.Replace("\n", " ");
				int posIni, posFin;
				if (pText.IndexOf("autorizada en ") != -1)
				{
					posIni = 0;
					while (pText.IndexOf("autorizada en ",posIni) != -1)
					{
						posIni = pText.IndexOf("autorizada en ",posIni);
						if (pText.IndexOf("por", posIni) != -1)
						{
							posIni = pText.IndexOf("por", posIni);
							posIni = posIni + "por".Length;
						}
						else if (pText.IndexOf("ante su notario", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
							posIni = pText.IndexOf("ante su notario", posIni, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
						else if (pText.IndexOf(",",posIni) != -1)
							posIni = pText.IndexOf(",", posIni) + 1;

						if (pText.IndexOf("Don ", posIni) != -1)
							posIni = pText.IndexOf("Don ", posIni) + "Don ".Length;
						posFin = pText.IndexOf(",", posIni);
						if ((posFin == -1 && pText.IndexOf(".", posIni) != -1) || (posFin != -1 && pText.IndexOf(".", posIni, posFin - posIni) != -1))
							posFin = pText.IndexOf(".", posIni);
						else if (posFin == -1 && pText.IndexOf("-",posIni)!=-1)
							posFin = pText.IndexOf("-",posIni);
						if(pText.IndexOf("nº",posIni)!=-1 && pText.IndexOf("nº", posIni)<posFin)
							posFin = pText.IndexOf("nº", posIni);
						if(posFin==-1)
							posFin = pText.IndexOf(".",posIni);

						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
						posIni++;
					}
				}
				else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "ante su notario ".Length;
					posFin = pText.IndexOf(". -", posIni);

					if (posFin < pText.IndexOf(". ", posIni))
						posFin = pText.IndexOf(". ", posIni);

					if (pText.IndexOf(" Tomo:", posIni) != -1 && pText.IndexOf(" Tomo:", posIni) < posFin)
						posFin = pText.IndexOf(" Tomo:", posIni);

					if (pText.IndexOf(", ", posIni) != -1 && pText.IndexOf(", ", posIni) < posFin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))//Controlar el si lleva o no con DNI y tb el vision en cuanto a.
						posFin = pText.IndexOf(", ", posIni);

					Resultado = pText.Substring(posIni, posFin - posIni);
					Resultado = Resultado.Replace("DON ", "");
					Resultado = Resultado.Replace("DOÑA ", "");

					Resultado = Resultado.Replace("Don ", "");
					Resultado = Resultado.Replace("Doña ", "");
					if (Resultado.EndsWith("."))
						Resultado = Resultado.Remove(Resultado.LastIndexOf("."));
				}
				else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					pText = pText.Replace("\r", "");
					posIni = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "ante el notario".Length;
					if (pText.IndexOf(" DON ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posIni = pText.IndexOf(" DON ", posIni, StringComparison.CurrentCultureIgnoreCase);
						posIni = posIni + " DON ".Length;
					}
					else if (pText.IndexOf(" DOÑA ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posIni = pText.IndexOf(" DOÑA ", posIni, StringComparison.CurrentCultureIgnoreCase);
						posIni = posIni + " DOÑA ".Length;
					}

					posFin = pText.IndexOf(",", posIni);
					if (posFin == -1)
						posFin = pText.IndexOf("el dia", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = 0;
					while (pText.IndexOf("DON ", posIni,StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posIni = pText.IndexOf("DON ", posIni, StringComparison.CurrentCultureIgnoreCase);
						posIni = posIni + "DON ".Length;
						posFin = pText.IndexOf(",", posIni);
						if (posFin == -1)
							posFin = pText.IndexOf("el", posIni);

						if (posFin == -1 || (pText.IndexOf(".", posIni) != -1 && pText.IndexOf(".", posIni) < posFin))
							posFin = pText.IndexOf(".", posIni);
						else if(posFin != -1 && pText.IndexOf(" en ", posIni, StringComparison.CurrentCultureIgnoreCase)!=-1 && pText.IndexOf(" en ", posIni, StringComparison.CurrentCultureIgnoreCase)<posFin)
							posFin = pText.IndexOf(" en ", posIni, StringComparison.CurrentCultureIgnoreCase);

						if (posFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < posFin)
							posFin = pText.IndexOf("con número");
						if (posFin > posIni && !Resultado.Contains(pText.Substring(posIni, posFin - posIni)))
							Resultado = Resultado + pText.Substring(posIni, posFin - posIni) + " , ";
					}
					Resultado = Resultado.Substring(0, Resultado.Length - 3);
					if (Resultado.IndexOf(" - ") != -1)
					{
						posFin = Resultado.IndexOf(" - ");
						Resultado = Resultado.Substring(0, posFin);
					}
				}
				else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = 0;
					while (pText.IndexOf("DOÑA", posIni,StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posIni = pText.IndexOf("DOÑA", posIni,StringComparison.CurrentCultureIgnoreCase);
						posIni = posIni + "DOÑA".Length;
						posFin = pText.IndexOf(",", posIni);

						if (pText.IndexOf(" en ", posIni) != -1 && pText.IndexOf(" en ", posIni) < posFin)
							posFin = pText.IndexOf(" en ", posIni);

						if (pText.IndexOf("con número") != -1 && (posFin == -1 || (posFin != -1 && pText.IndexOf("con número") < posFin)))
							posFin = pText.IndexOf("con número");

						if (!Resultado.Contains(pText.Substring(posIni, posFin - posIni)))
							Resultado = Resultado + pText.Substring(posIni, posFin - posIni) + " , ";
					}
					Resultado = Resultado.Substring(0, Resultado.Length - 3);
				}
				else if (pText.IndexOf("autorizada por ") != -1)
				{
					posIni = 0;
					while (pText.IndexOf("autorizada por ",posIni) != -1)
					{
						posIni = pText.IndexOf("autorizada por ",posIni);
						posIni = posIni + "autorizada por ".Length;
						posFin = pText.IndexOf(",", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
						if (Resultado.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							posFin++;
							int indexFin = pText.IndexOf(",", posFin);
							Resultado = pText.Substring(posFin, indexFin - posFin);
						}
					}					

					if (Resultado.IndexOf("el/la notario/a",StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posIni = Resultado.IndexOf("el/la notario/a")+"el/la notario/a".Length;
						posFin = Resultado.IndexOf(" en ",posIni);
						Resultado = Resultado.Substring(posIni, posFin - posIni);
					}
				}
				else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = 0;
					while (pText.IndexOf("Notario ",posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posIni = pText.IndexOf("Notario ", posIni, StringComparison.CurrentCultureIgnoreCase);
						posIni = posIni + "Notario ".Length;


						if(pText.Substring(posIni,2)!="de")
						{
							posFin = pText.IndexOf(",", posIni);
							if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posIni) != -1 && posFin > pText.IndexOf(".", posIni)))
								posFin = pText.IndexOf(".", posIni);

							if (Resultado.IndexOf(pText.Substring(posIni, posFin - posIni)) == -1)
								Resultado = Resultado + pText.Substring(posIni, posFin - posIni) + " , ";
						}
						else
						{
							if (pText.IndexOf(",", posIni) != -1)
							{
								posIni = pText.IndexOf(",", posIni);
								posIni = posIni + ",".Length;
								posFin = pText.IndexOf(",", posIni);

								if (posFin != -1)
									Resultado = Resultado + pText.Substring(posIni, posFin - posIni) + " , ";
							}							
						}
						


					}
				}

				Resultado = Resultado.Replace("\r", "");
				if (Resultado.EndsWith(" , "))
					Resultado = Resultado.Substring(0, Resultado.LastIndexOf(" , "));
				if(Resultado.EndsWith(","))
					Resultado = Resultado.Substring(0, Resultado.LastIndexOf(","));

				


				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener el Notario"; }
		}

		private string ObtenerTitulo(string pText)
		{
			string Resultado = "";
			try
			{
				if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
				{
					int indexFin = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
					if (indexFin != -1)
						indexFin = indexFin + "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
					pText = pText.Substring(indexFin);
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						int posIni = 0;
						while (pText.IndexOf(DefinicionTitulos[i], posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							posIni = pText.IndexOf(DefinicionTitulos[i],posIni, StringComparison.CurrentCultureIgnoreCase);
							posIni = posIni + DefinicionTitulos[i].Length;
							if(!Resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
								Resultado = Resultado + DefinicionTitulos[i].ToUpper() + " , ";
						}							
					}

					if (Resultado.Length == 0)
					{
						if (pText.IndexOf("título de") != -1)
						{
							indexFin = pText.IndexOf("título de");
							indexFin = indexFin + "título de".Length;
							int indexFinStr = pText.IndexOf(".", indexFin);
							Resultado = pText.Substring(indexFin, indexFinStr - indexFin).Trim();
						}
					}

					if (Resultado.Length == 0)
						Resultado = DatoNoHallado;
					else
					{
						if (Resultado.EndsWith(", "))
							Resultado = Resultado.Substring(0, Resultado.Length - 3).Trim();
					}

					return Resultado;
				}
				else if (pText.IndexOf("título de") != -1)
				{
					int posIni = 0;
					while (pText.IndexOf("título de",posIni) != -1)
					{
						posIni = pText.IndexOf("título de", posIni);
						posIni = posIni + "título de".Length;
						int indexFin = pText.IndexOf(".", posIni);
						if (indexFin - posIni > 50)
						{
							indexFin = pText.IndexOf(",", posIni);
						}
						if (!Resultado.Contains(pText.Substring(posIni, indexFin - posIni).Trim()))
							Resultado = Resultado + pText.Substring(posIni, indexFin - posIni).Trim() + " , ";
					}					
				}
				else
				{					
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						int posIni = 0;
						while (pText.IndexOf(DefinicionTitulos[i],posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							posIni = pText.IndexOf(DefinicionTitulos[i], posIni, StringComparison.CurrentCultureIgnoreCase);
							posIni = posIni + DefinicionTitulos[i].Length;
							if(!Resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
								Resultado = Resultado + DefinicionTitulos[i].ToUpper() + " , ";
						}							
					}
				}
				if (Resultado.IndexOf(" , ") != -1)
					Resultado = Resultado.Substring(0, Resultado.Length - " , ".Length);

				Resultado = Resultado.Replace("\r\n", " ");

				return Resultado.Replace("\n", " ").TrimEnd().TrimStart();
				
			}
			catch (Exception) { return "Error"; }
		}

		private string ObtenerFolio(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("Folio: ") != -1)
				{
					posIni = pText.IndexOf("Folio: ");
					posIni = posIni + "Folio: ".Length;
					posFin = pText.IndexOf(" ", posIni);
					if (pText.Substring(posIni, posFin - posIni).Contains("\n"))
						posFin = pText.IndexOf("\n", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Replace(".", "");
				}
				else
				{
					pText = pText.Replace("\n", " ");
					if (pText.LastIndexOf("folio ") != -1)
					{
						posIni = pText.LastIndexOf("folio ");
						posIni = posIni + "folio ".Length;
						posFin = pText.IndexOf(" ", posIni);
						if (posFin > posIni + 5)
						{
							posFin = pText.IndexOf(".", posIni);
							if (posFin > posIni + 5)
								posFin = pText.IndexOf(",", posIni);
						}
						if (posFin==-1 && pText.IndexOf(".",posIni)!=-1)
							posFin = pText.IndexOf(".", posIni);
						if(posFin==-1)
							Resultado = pText.Substring(posIni);
						else if (posFin <= posIni + 5)
							Resultado = pText.Substring(posIni, posFin - posIni);
					}
				}
				Resultado = Resultado.Replace(",","");
				return Resultado.TrimEnd().TrimStart();

			}
			catch (Exception) { return "Error"; }
		}

		private string ObtenerTomo(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("Tomo: ") != -1)
				{
					posIni = pText.IndexOf("Tomo: ");
					posIni = posIni + "Tomo: ".Length;
					posFin = pText.IndexOf(" ", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Replace(".", "");
					Resultado = Resultado.Replace(",", "");
				}
				else
				{
					if (pText.LastIndexOf("tomo ") != -1)
					{
						posIni = pText.LastIndexOf("tomo ");
						posIni = posIni + "tomo ".Length;
						posFin = pText.IndexOf(" ", posIni);

						if (posFin > posIni + 5)
						{
							posFin = pText.IndexOf(",", posIni);
							if (posFin > posIni + 5)
								posFin = pText.IndexOf(".", posIni);
						}
						if(posFin<=posIni+5)
							Resultado = pText.Substring(posIni, posFin - posIni);
						Resultado = Resultado.Replace(",","");
						
					}
					else if (pText.LastIndexOf("Tomo") != -1)
					{
						posIni = pText.LastIndexOf("Tomo");
						posIni = posIni + "Tomo".Length;
						posFin = pText.IndexOf(" ", posIni);

						if (posIni == posFin)
						{
							posFin = pText.IndexOf(" ", posIni + 1);
						}						

						if (posFin > posIni + 5)
						{
							posFin = pText.IndexOf(",", posIni);
							if (posFin > posIni + 5)
								posFin = pText.IndexOf(".", posIni);
						}
						if (posFin <= posIni + 5)
							Resultado = pText.Substring(posIni, posFin - posIni);
						Resultado = Resultado.Replace(",",string.Empty);
					}
					else
					{
						if (pText.IndexOf("Tomo : ") != -1)
						{
							posIni = pText.IndexOf("Tomo : ");
							posIni = posIni + "Tomo : ".Length;
							posFin = 0;
							if (pText.IndexOf("\n", posIni) != -1)
								posFin = pText.IndexOf("\n", posIni);
							if (posFin != 0)
								Resultado = pText.Substring(posIni, posFin - posIni).Replace(".", "");
						}
					}
					
				}

				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error"; }
		}

		private string ObtenerLibro(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("Libro: ") != -1)
				{
					posIni = pText.IndexOf("Libro: ");
					posIni = posIni + "Libro: ".Length;
					posFin = 0;
					long numero =0;
					if (pText.IndexOf(" ", posIni) != -1)
						posFin = pText.IndexOf(" ", posIni);
					if(!Int64.TryParse(pText.Substring(posIni,posFin-posIni).Replace(".",""), out numero))
					{
						posFin = 0;
						if(pText.IndexOf("\n",posIni)!=-1)
							posFin = pText.IndexOf("\n",posIni);
					}

					if (posFin != 0)
						Resultado = pText.Substring(posIni, posFin - posIni).Replace(".", "");
				}
				else
				{
					if (pText.LastIndexOf("libro ") != -1)
					{
						posIni = pText.LastIndexOf("libro ");
						posIni = posIni + "libro ".Length;
						posFin = pText.IndexOf(" ", posIni);

						if (posFin > posIni + 5 || posFin == -1)
						{
							posFin = pText.IndexOf(",", posIni);
							if (posFin > posIni + 5 || posFin == -1)
								posFin = pText.IndexOf(".", posIni);
						}
						if (posFin <= posIni + 5)
							Resultado = pText.Substring(posIni, posFin - posIni);
						Resultado = Resultado.Replace(",", "");
					}
					else if (pText.LastIndexOf("Libro ") != -1)
					{
						posIni = pText.LastIndexOf("Libro ");
						posIni = posIni + "Libro ".Length;
						posFin = pText.IndexOf(" ", posIni);

						if (posFin > posIni + 5)
						{
							posFin = pText.IndexOf(",", posIni);
							if (posFin > posIni + 5)
								posFin = pText.IndexOf(".", posIni);
						}
						else
						{
							posFin = pText.IndexOf(".", posIni);
							if (posFin > posIni + 5)
								posFin = pText.IndexOf(".", posIni);
						}
						if (posFin <= posIni + 5)
							Resultado = pText.Substring(posIni, posFin - posIni);
					}
				}

				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener el Libro"; }
		}
		#endregion

		#region Cargas
		private string ObtenerBloqueCargas(string pText)
		{
			string Resultado = "";
			try
			{
				if (Regex.IsMatch(pText, "(_){1,20} CARGAS (_){1,20}"))
				{
					Match matchResult = Regex.Match(pText, "(_){1,20} CARGAS (_){1,20}");
					if (matchResult.Value.Length > 0)
					{
						int indexIni = matchResult.Index + matchResult.Value.Length;
						int indexFin = pText.IndexOf("__________________________________", indexIni);
						Resultado = pText.Substring(indexIni, indexFin - indexIni);
					}
				}
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return string.Empty; }
		}
		private List<string> SepararBloqueCargas(string pText)
		{
			try
			{
				List<string> resultado = new List<string>();
				List<int> lineasSeparacion = new List<int>();
				string[] delimitadorFila = { "-\n" };
				pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");

				//Borrar
				pText = pText.Replace("\nNO hay cargas registradas\n", "");
				pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
				pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
				pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
				pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
				pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
				pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
				pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
				pText = pText.Replace("POR PROCEDENCIA:", "");
				pText = Regex.Replace(pText, "De PROCEDENCIA por .*\\.", "");

				while (pText.IndexOf("- Por razón de la matriz ") != -1)
				{
					int index = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
					string titulo = pText.Substring(index, pText.IndexOf("\n", index) - index);
					pText = pText.Replace("- Por razón de la matriz " + titulo, "");
				}

				pText = pText.Replace("\n SIN MAS CARGAS", "");
				pText = pText.Replace("\nSIN MAS CARGAS", "");

				//Antes de dividir borrar el de por razon de procedencia
				while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
				{
					int indice = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
					int indiceFin = pText.IndexOf("Fecha de Documento", indice);
					if (indiceFin != -1)
						indiceFin = pText.IndexOf("\n", indiceFin);
					else
						indiceFin = pText.IndexOf("\n", indice);
					if(indiceFin == pText.IndexOf("\ny",indice))
						indiceFin = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

					pText = pText.Replace(pText.Substring(indice, indiceFin - indice), string.Empty);
				}

				List<string> listaBloquesCargasTmp = pText.Split(delimitadorFila,StringSplitOptions.RemoveEmptyEntries).ToList();

				if (listaBloquesCargasTmp.Count > 1)
				{                    
					foreach (string carga in listaBloquesCargasTmp)
					{
						string cargaTmp = carga;
						lineasSeparacion = new List<int>();
						bool encontrado = false;
						int indice = 0;
						for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
						{
							indice = 0;
							bool seguir = true;
							while (seguir)
							{
								if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", indice, StringComparison.CurrentCultureIgnoreCase) == -1)
								{
									if (cargaTmp.IndexOf(DefinicionTitulos[i] + ",", indice, StringComparison.CurrentCultureIgnoreCase) != -1)
										indice = cargaTmp.IndexOf(DefinicionTitulos[i] + ",", indice, StringComparison.CurrentCultureIgnoreCase);
									else
										indice = cargaTmp.IndexOf("\n " + DefinicionTitulos[i], indice, StringComparison.CurrentCultureIgnoreCase);
								}
								else if (cargaTmp.IndexOf(DefinicionTitulos[i] + "\n", indice, StringComparison.CurrentCultureIgnoreCase) != -1)
									indice = cargaTmp.IndexOf(DefinicionTitulos[i] + "\n", indice, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
								else
									indice = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], indice, StringComparison.CurrentCultureIgnoreCase);

								if (indice != -1)
								{
									lineasSeparacion.Add(indice);
									encontrado = true;
									indice++;
								}
								else
									seguir = false;
							}							
						}

						if (!encontrado)
							resultado.Add(cargaTmp);
						else
						{
							lineasSeparacion = lineasSeparacion.Cast<int>().OrderBy(i => i).ToList();
							if (lineasSeparacion.Count == 1)
								resultado.Add(cargaTmp);
							else if (lineasSeparacion.Count == 2 && lineasSeparacion[1] - lineasSeparacion[0] < 50)
								resultado.Add(cargaTmp);
							else
							{
								for (int i = 0; i <= lineasSeparacion.Count - 1; i++)
								{
									indice = lineasSeparacion[i];

									int indiceFin = 0;
									if (i < lineasSeparacion.Count - 1)
									{
										indiceFin = lineasSeparacion[i + 1];
									}
									else
									{
										indiceFin = cargaTmp.Length;
									}

									resultado.Add(cargaTmp.Substring(indice, indiceFin - indice));
								}
							}
						}
					}
				}
				else
				{
					listaBloquesCargasTmp = pText.Split('\n').ToList();
					listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();
					string cargaAnterior = string.Empty;
					bool esNuevaCarga = DefinicionTitulos.ToList().Cast<string>().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
					if (esNuevaCarga)
					{
						foreach (string carga in listaBloquesCargasTmp)
						{
							string cargaTmp = carga;
							string titulo = cargaTmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
							if (titulo.EndsWith("."))
								titulo = titulo.Substring(0, titulo.Length - 1);
							List<string> titulos = DefinicionTitulos.Cast<string>().Where(titulo2 => titulo2.ToUpper() == titulo.ToUpper()).Select(titulo2 => titulo2.ToUpper()).ToList();

							if (titulos.Count == 0)
							{
								cargaAnterior = cargaAnterior + " " + cargaTmp;
							}
							else
							{
								if (cargaAnterior != string.Empty)
									resultado.Add(cargaAnterior);
								cargaAnterior = cargaTmp;
							}
						}
						resultado.Add(cargaAnterior);
					}
					else
					{
						if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
						{
							string[] delimitador = { "- Carga de procedencia por" };
							listaBloquesCargasTmp = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();
							listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
							foreach (string carga in listaBloquesCargasTmp)
							{
								string cargaTmp = carga;
								lineasSeparacion = new List<int>();
								bool encontrado = false;
								int indice = 0;
								for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
								{
									indice = 0;
									bool seguir = true;
									while (seguir)
									{
										if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", indice, StringComparison.CurrentCultureIgnoreCase) != -1)
											indice = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], indice, StringComparison.CurrentCultureIgnoreCase);
										else if (cargaTmp.IndexOf("\n " + DefinicionTitulos[i] + " ", indice, StringComparison.CurrentCultureIgnoreCase) != -1)
											indice = cargaTmp.IndexOf("\n " + DefinicionTitulos[i], indice, StringComparison.CurrentCultureIgnoreCase);
										else
											indice = 0;

										if (indice != -1 && indice != 0)
										{
											lineasSeparacion.Add(indice);
											encontrado = true;
											indice = indice + 2;
										}
										else
											seguir = false;
									}
								}

								if (!encontrado)
									resultado.Add(cargaTmp);
								else
								{
									lineasSeparacion.Add(0);
									lineasSeparacion = lineasSeparacion.Cast<int>().OrderBy(i => i).ToList();
									for (int i = 0; i <= lineasSeparacion.Count - 1; i++)
									{
										indice = lineasSeparacion[i];

										int indiceFin = 0;
										if (i < lineasSeparacion.Count - 1)
											indiceFin = lineasSeparacion[i + 1];
										else
											indiceFin = cargaTmp.Length;

										resultado.Add(cargaTmp.Substring(indice, indiceFin - indice));
									}
								}
							}
						}
						else
						{
							delimitadorFila = new[] { ".\n", ",\n" };
							listaBloquesCargasTmp = pText.Split(delimitadorFila,StringSplitOptions.RemoveEmptyEntries).ToList();
							foreach (string carga in listaBloquesCargasTmp)
							{
								bool esNueva = DefinicionTitulos.Cast<string>().ToList().Select(titulo => titulo.ToUpper()).Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count > 0;
								string cargaTmp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
								if (esNueva)
								{
									string cargaTmp2 = cargaTmp.Replace(":", " ").Replace("Una ", "").Trim();
									lineasSeparacion = new List<int>();
									int indice = 0;
									foreach (string titulo in DefinicionTitulos.ToList())
									{													
										indice = 0;
										bool seguir = true;
										while (seguir)
										{													
											if (cargaTmp2.IndexOf("\n" + titulo.ToUpper(), indice) != -1 && (cargaTmp2.IndexOf("DE LA\n", indice) == -1 || (cargaTmp2.IndexOf("DE LA\n", indice) != -1 && cargaTmp2.IndexOf("DE LA\n", indice) + "DE LA".Length != cargaTmp2.IndexOf("\n" + titulo.ToUpper(), indice))))
											{
												indice = cargaTmp2.IndexOf("\n" + titulo.ToUpper(), indice);
												lineasSeparacion.Add(indice);
												indice++;
											}
											else
												seguir = false;
										}												
									}

									if (lineasSeparacion.Count < 1)
									{
										if (cargaTmp.Split(' ').Length > 1)
										{
											if (cargaTmp.Split(' ')[0] == cargaTmp.Split(' ')[1] + ":")
											{
												cargaTmp = cargaTmp.Substring(cargaTmp.Split(' ')[0].Length);
											}
											else if (cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTmp.IndexOf("TERMINOS:") != -1 && cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTmp.IndexOf("TERMINOS:"))
											{
												indice = resultado.Count - 1;
												string txt = cargaTmp.Substring(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
												cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
												resultado.Add(cargaTmp);
												cargaTmp = txt;
											}
											else if (cargaTmp.StartsWith("-CONSTITUIDA") || cargaTmp.StartsWith("Constituida"))
											{
												indice = resultado.Count - 1;
												resultado[indice] = resultado[indice] + " " + cargaTmp;
												cargaTmp = string.Empty;
											}
										}

										resultado.Add(cargaTmp);
									}
									else
									{
										if (!lineasSeparacion.Contains(0))
											lineasSeparacion.Add(0);

										lineasSeparacion = lineasSeparacion.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
										for (int i = 0; i <= lineasSeparacion.Count - 1; i++)
										{
											indice = lineasSeparacion[i];

											int indiceFin = 0;
											if (i < lineasSeparacion.Count - 1)
												indiceFin = lineasSeparacion[i + 1];
											else
												indiceFin = cargaTmp.Length;

											if (cargaTmp.Substring(indice, indiceFin - indice).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
												&& cargaTmp.Substring(indice, indiceFin - indice).IndexOf("ASIENTO:") == -1
												&& cargaTmp.Substring(indice, indiceFin - indice).IndexOf("TOMO:") == -1)
											{
												if (cargaTmp.Substring(indice, indiceFin - indice).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
													resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + cargaTmp.Substring(indice, indiceFin - indice);
												else
													resultado.Add(cargaTmp.Substring(indice, indiceFin - indice));
											}
										}
									}
								}
								else
								{
									if (resultado.Count == 0)
										resultado.Add(cargaTmp);
									else
									{
										if (cargaTmp.StartsWith("- "))
											resultado.Add(cargaTmp);
										else if (cargaTmp.StartsWith("Al margen de la inscripción"))
											resultado.Add(cargaTmp);
										else if (cargaTmp.IndexOf("Esta finca queda afecta") != -1)
											resultado.Add(cargaTmp.Substring(cargaTmp.IndexOf("Esta finca queda afecta")));
										else if (cargaTmp.IndexOf("Alegada") != -1)
										{
											resultado.Add(cargaTmp.Substring(0, cargaTmp.IndexOf("Alegada")));
											resultado.Add(cargaTmp.Substring(cargaTmp.IndexOf("Alegada")));
										}
										else if (cargaTmp.StartsWith("El derecho objeto"))
											resultado.Add(cargaTmp);
										else
											resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + "\n" + cargaTmp;
									}
								}
							}
						}
					}
				}


				List<string> resultado2 = new List<string>();

				for (int i = 0; i < resultado.Count; i++)
				{
					string tmp = resultado[i].Trim();
					if (tmp.StartsWith("Por razón de su procedencia, la siguiente carga:"))
					{
						int index = "Por razón de su procedencia, la siguiente carga:".Length;
						tmp = tmp.Substring(index);
						if (tmp.StartsWith("\n"))
							tmp = tmp.Substring(2).Trim();
						if (tmp.StartsWith(")"))
							tmp = tmp.Substring(1).Trim();
					}
					else if (tmp.IndexOf("Por razón de su procedencia, la siguiente carga:")!=-1)
						tmp = resultado[i].Substring(0,resultado[i].IndexOf("Por razón de su procedencia, la siguiente carga:")-1);
					else if (tmp.EndsWith(")"))
						tmp = resultado[i].Substring(0, resultado[i].LastIndexOf("."));
					else if (tmp.StartsWith("Según nota al margen") || tmp.StartsWith("hipoteca fue ") || tmp.StartsWith("En relación con el préstamo") || tmp.StartsWith("En relación al préstamo"))
					{
						int indice = resultado2.Count - 1;
						resultado2[indice] = resultado2[indice] + tmp;
						tmp = string.Empty;
					}						
					else if (tmp.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
						tmp = string.Empty;
					else if (tmp.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
						tmp = tmp.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
					else if (tmp == "- cedula.")
						tmp = string.Empty;
					else if (tmp.Contains("- LIMITACION URBANISTICA."))
						tmp = tmp.Replace("- LIMITACION URBANISTICA.", string.Empty);
					else if (tmp.Contains("- SERVIDUMBRE."))
						tmp = tmp.Replace("- SERVIDUMBRE.", string.Empty).Trim();
					else if (tmp.Contains("- AFECCIÓN."))
						tmp = tmp.Replace("- AFECCIÓN.", string.Empty).Trim();
					else if (tmp.Contains("- DISTRIBUCION HIPOTECA."))
					{
						if (tmp.Split(new[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							tmp = tmp.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
						else
							tmp = tmp.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
					}
					else if (tmp.Contains("- MODIFICACION HIPOTECA."))
					{
						if (tmp.Split(new[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							tmp = tmp.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
						else
							tmp = tmp.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
					}
					else if (tmp.Contains("- HIPOTECA."))
					{
						if (tmp.Split(new[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							tmp = tmp.Replace("- HIPOTECA.", string.Empty).Trim();
						else
							tmp = tmp.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
					}
					else if (tmp.Contains("SERVIDUMBRE:"))
					{
						if (tmp.Split(new[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							tmp = tmp.Replace("SERVIDUMBRE:", string.Empty).Trim();
						else
							tmp = tmp.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
					}
					else if (tmp.Contains("AFECCION:"))
					{
						if (tmp.Split(new[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							tmp = tmp.Replace("AFECCION:", string.Empty).Trim();
						else if (tmp.Contains(": Afección"))
							tmp = tmp.Replace("AFECCION:", string.Empty).Trim();
						else
							tmp = tmp.Replace("AFECCION:", "AFECCION").Trim();
					}					
					else if (tmp.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || tmp.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
					{
						int indice = resultado2.Count - 1;
						resultado2[indice] = resultado2[indice] + tmp;
						tmp = string.Empty;
					}
					else if (tmp.StartsWith("Afección"))
					{
						if (tmp.Split(new[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							tmp = tmp.Remove(0, "Afección".Length).Trim();
					}
					else if (tmp.StartsWith("Hipoteca"))
					{
						if (tmp.Split(new[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							tmp = tmp.Remove(0, "Hipoteca".Length).Trim();
					}
					else if (tmp.StartsWith("Servidumbre"))
					{
						if (tmp.Split(new[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							tmp = tmp.Remove(0, "Servidumbre".Length).Trim();
					}
					else if (tmp.Split(' ').Count() <= 1)
						tmp = string.Empty;



					if (tmp.Length > 0 && tmp.Split(' ').Count() > 0 && tmp.Split(' ')[0].Length < 2 && tmp.ToLower().IndexOf("se halla") == -1 && !tmp.StartsWith("- ") && !tmp.StartsWith("A favor de"))
					{
						if (resultado2.LastOrDefault() != null)
							resultado2[resultado2.Count - 1] = resultado2[resultado2.Count - 1] + " " + tmp;
						tmp = string.Empty;
					}
					else if (tmp.Length > 0 && tmp.Split(' ').Count() > 0 && tmp.Split(' ')[0].Length < 3 && tmp.Split(' ')[0].Contains(",") && tmp.ToLower().IndexOf("se halla") == -1 && !tmp.StartsWith("- "))
					{
						if (resultado2.LastOrDefault() != null)
							resultado2[resultado2.Count - 1] = resultado2[resultado2.Count - 1] + " " + tmp;
						tmp = string.Empty;
					}
					else if(tmp.Length > 0 && (tmp.ToUpperInvariant().StartsWith("- FORMALIZADA") || tmp.ToUpperInvariant().StartsWith("- CONSTITUIDA") || tmp.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
					{
						if (resultado2.LastOrDefault() != null)
							resultado2[resultado2.Count - 1] = resultado2[resultado2.Count - 1] + " " + tmp;
						tmp = string.Empty;
					}

					if (resultado2.Count > 0 && resultado2[resultado2.Count - 1].EndsWith(" esta"))
					{
						resultado2[resultado2.Count - 1] = resultado2[resultado2.Count - 1] + " " + tmp;
						tmp = string.Empty;
					}
					else if (resultado2.Count > 0 && resultado2[resultado2.Count - 1].EndsWith("sujeta a la"))
					{
						resultado2[resultado2.Count - 1] = resultado2[resultado2.Count - 1] + " " + tmp;
						tmp = string.Empty;
					}
					else if (resultado2.Count > 0 && resultado2[resultado2.Count - 1].EndsWith("de la siguiente manera:"))
					{
						resultado2[resultado2.Count - 1] = resultado2[resultado2.Count - 1] + " " + tmp;
						tmp = string.Empty;
					}

					tmp = tmp.Replace("---------------------------------------------------------------------------------", "");
					tmp = tmp.Replace("\n----------------------------------------------------------------------.", "");
					tmp = tmp.Replace("-----------", "");

					if (tmp.Length > 0)
						resultado2.Add(tmp);
				}

				return resultado2;
			}
			catch (Exception) { return new List<string>(); }
		}

		private bool CargaEsHipoteca(string pText)
		{
			bool Resultado = false;
			if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
				Resultado = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
				Resultado = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
				Resultado = true;
			else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
				Resultado = true;
			else if (pText.ToLower().IndexOf("hipoteca:") != -1)
				Resultado = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
				Resultado = true;
			return Resultado;
		}

		private string ObtenerTituloCarga(string pText)
		{
			string Resultado = "";
			try
			{
				if(pText.IndexOf("-")==0 || pText.IndexOf("-")==1)
				{
					int posIni = pText.IndexOf("-");
					posIni = posIni + "-".Length;
					int posFin = pText.IndexOf(".", posIni);
					if(posFin==-1 || posFin-posIni>50)
						posFin = pText.IndexOf(",", posIni);
					if (posFin == -1 || posFin - posIni > 50)
						posFin = pText.IndexOf("\n", posIni);
					if (posFin != -1)
					{
						Resultado = pText.Substring(posIni, posFin - posIni);
						if (Resultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
							Resultado = "HIPOTECA";
					}
					else
					{
						posIni = 0;
						posFin = pText.IndexOf(",", posIni);
						if (posFin != -1)
							Resultado = pText.Substring(posIni, posFin - posIni);
						else
							Resultado = DatoNoHallado;
					}						
				}
				else
				{
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
						{
							Resultado = DefinicionTitulos[i].ToUpper();
							break;
						}
						else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							if (Resultado == String.Empty)
								Resultado = DefinicionTitulos[i].ToUpper();
							else
							{
								int indiceNuevaPosicion = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
								int indiceAntigua = pText.IndexOf(Resultado, StringComparison.CurrentCultureIgnoreCase);
								if (indiceNuevaPosicion < indiceAntigua)
									Resultado = DefinicionTitulos[i].ToUpper();
							}
						}
					}
					if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
						Resultado = "AFECCION";
				}
				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener el Título"; }
		}

		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string Resultado = "";
			try
			{
				pText = pText.Replace("\n", " ");
				int indiceInicio, indiceFin;
				if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indiceInicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
					indiceInicio = indiceInicio + "Notario don ".Length;
					indiceFin = pText.IndexOf(",", indiceInicio);
					if(indiceFin==-1)
						indiceFin = pText.IndexOf(".", indiceInicio);
					if(pText.IndexOf(" de ",indiceInicio)<indiceFin)
						indiceFin = pText.IndexOf(" de ", indiceInicio);
					Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio);
				}
				else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indiceInicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
					indiceInicio = indiceInicio + "don ".Length;
					indiceFin = pText.IndexOf(",", indiceInicio);
					if (indiceFin == -1 || indiceFin - indiceInicio > LongitudMaximaNotario)
						indiceFin = pText.IndexOf(".", indiceInicio);
					if (indiceFin == -1 && pText.Length > LongitudMaximaNotario)
						indiceFin = LongitudMaximaNotario;
					Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio);
					if (Resultado.Length > LongitudMaximaNotario)
					{
						indiceInicio = Resultado.LastIndexOf(" el ");
						Resultado = Resultado.Substring(0, indiceInicio);
					}

					if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
						Resultado = string.Empty;
				}
				else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indiceInicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
					indiceInicio = indiceInicio + "doña ".Length;
					indiceFin = pText.IndexOf(",", indiceInicio);
					if(indiceFin==-1)
						indiceFin = pText.IndexOf(".", indiceInicio);
					Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio);

					if(Resultado.Contains(" de las"))
						Resultado = Resultado.Replace(" de las","");

					if (indiceFin - indiceInicio > LongitudMaximaNotario)
					{
						string[] datos = Resultado.Split(' ');
						Resultado = string.Format("{0} {1} {2}", datos[0], datos[1], datos[2]);
					}
				}
				else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indiceInicio = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
					indiceInicio = indiceInicio + "Autorizante :".Length;
					if (pText.IndexOf(":", indiceInicio) != -1)
						indiceInicio = pText.IndexOf(":", indiceInicio) + 1;
					indiceFin = pText.IndexOf("Notario de :", indiceInicio);
					if (indiceFin != -1)
						Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
					if (Resultado.Length > 0)
					{
						if (Resultado.EndsWith("."))
							Resultado = Resultado.Substring(0, Resultado.LastIndexOf("."));
						Resultado = Resultado.Replace("D.", "");
					}
				}			
				else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indiceInicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
					indiceInicio = indiceInicio + "notario de".Length;
					indiceFin = pText.IndexOf(".", indiceInicio);
					int posicionComa = pText.IndexOf(",", indiceInicio);
					if (posicionComa == -1 || (indiceFin < posicionComa && indiceFin != -1))
						Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
					else
					{
						Resultado = pText.Substring(indiceInicio, posicionComa - indiceInicio).Trim();
						if(Resultado.Length<=20)
						{
							posicionComa = posicionComa+1;
							int indiceComa = pText.IndexOf(",", posicionComa);
							if (indiceComa == -1)
								indiceComa = pText.IndexOf(".", posicionComa);
							Resultado = pText.Substring(posicionComa, indiceComa - posicionComa).Trim();
						}
					}
					Resultado = Resultado.Replace("BRIVETRO","").Replace("BARCELONA","").Replace("TERRASSA","");
					if (Resultado.Length > LongitudMaximaNotario)
					{
						if (Resultado.IndexOf("y") != -1)
							Resultado = Resultado.Substring(0, Resultado.IndexOf("y"));
					}
				}
				else if (pText.IndexOf("autorizada por ") != -1)
				{
					indiceInicio = pText.IndexOf("autorizada por ");
					indiceInicio = indiceInicio + "autorizada por ".Length;
					indiceFin = pText.IndexOf(",", indiceInicio);
					Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio);
					if (Resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indiceFin++;
						int indiceFinParrafo = pText.IndexOf(",", indiceFin);
						if (indiceFinParrafo != -1)
							Resultado = pText.Substring(indiceFin, indiceFinParrafo - indiceFin);
						else
							Resultado = Resultado.Substring(Resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
					}
					else if (Resultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indiceInicio = Resultado.IndexOf("el Notario ");
						indiceInicio = indiceInicio + "el Notario ".Length;
						indiceFin = 0;
						if (Resultado.IndexOf(" de ") != -1)
							indiceFin = Resultado.IndexOf(" de ");
						Resultado = Resultado.Substring(indiceInicio, indiceFin - indiceInicio);
					}
					else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indiceInicio = pText.IndexOf("el/la notario", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
						indiceInicio = indiceInicio+ "el/la notario".Length;
						indiceFin = pText.IndexOf(",",indiceInicio);
						Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
					}
				}
				else if (pText.IndexOf("autorizada en ") != -1)
				{
					indiceInicio = pText.IndexOf("autorizada en ");
					if (pText.IndexOf("por", indiceInicio) != -1)
					{
						indiceInicio = pText.IndexOf("por", indiceInicio);
						indiceInicio = indiceInicio + "por".Length;
						indiceFin = pText.IndexOf(",", indiceInicio);
						if (indiceFin == -1 && pText.IndexOf("el día ", indiceInicio) != -1)
							indiceFin = pText.IndexOf("el día ", indiceInicio);
						int indiceFinNotario = pText.IndexOf("Notario", indiceInicio, indiceFin - indiceInicio, StringComparison.CurrentCultureIgnoreCase);
						if (indiceFinNotario > indiceInicio)
						{
							indiceInicio = pText.IndexOf("Notario", indiceInicio, indiceFin - indiceInicio, StringComparison.CurrentCultureIgnoreCase);
							indiceInicio = indiceInicio + "Notario".Length;
						}
						Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
					}
					else
					{
						if (pText.IndexOf(",", indiceInicio) != -1)
						{
							indiceInicio = pText.IndexOf(",", indiceInicio) + 1;
							if (pText.IndexOf(",", indiceInicio) != -1)
							{
								indiceFin = pText.IndexOf(",", indiceInicio);
								Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
							}
						}
						
					}								
				}
				else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indiceInicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
					indiceInicio = pText.IndexOf(",", indiceInicio) + 1;
					indiceFin = pText.IndexOf(",", indiceInicio);
					Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
				}
				else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					indiceInicio = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
					indiceInicio = indiceInicio + "Población y notario:".Length;
					indiceFin = pText.IndexOf("Fecha", indiceInicio);
					if (indiceFin != -1 && pText.IndexOf(",", indiceInicio) != -1 && pText.IndexOf(",", indiceInicio) < indiceFin)
						indiceInicio = pText.IndexOf(",", indiceInicio) +1;
					Resultado = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
				}
				else
				{
					int indiceFinPunto = 0;
					int indiceComa = 0;
					string[] datos;
					if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indiceInicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
						indiceInicio = indiceInicio + "notario ".Length;
						indiceComa = pText.IndexOf(",", indiceInicio);
						indiceFinPunto = pText.IndexOf(".", indiceInicio);

						if(indiceComa!=-1 && indiceComa<indiceFinPunto)
							Resultado = pText.Substring(indiceInicio, indiceComa - indiceInicio);
						else
							Resultado = pText.Substring(indiceInicio, indiceFinPunto - indiceInicio);
					}
					else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indiceInicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
						indiceInicio = indiceInicio + "notario,".Length;
						datos = pText.Substring(indiceInicio).Trim().Split(' ');
						Resultado = string.Format("{0} {1} {2}", datos[0], datos[1], datos[2]);
					}
					else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						indiceInicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
						indiceInicio = indiceInicio + "notari".Length;
						datos = pText.Substring(indiceInicio).Trim().Split(' ');
						foreach (string nombre in datos)
						{
							if (nombre == nombre.ToUpper())
								Resultado = Resultado + " " + nombre;
							else
								break;
						}
					}
					else
					{
						List<string> posiblesNotarios = pNotarioTitularidad.Split(new[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
						foreach (string notario in posiblesNotarios)
						{
							if (pText.Replace("\n", " ").IndexOf(notario) != -1)
								Resultado = notario;
						}
					}
				}

				if(Resultado.Contains("el día"))
					Resultado = Resultado.Substring(0,Resultado.IndexOf("el día"));

				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener el Notario"; }
		}

		private string ObtenerCapitalCarga(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("Principal: ",StringComparison.CurrentCultureIgnoreCase)!=-1)
				{
					posIni = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "Principal: ".Length;
					posFin = pText.IndexOf("\n", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
					if(Resultado.Contains(";"))
						Resultado = Resultado.Substring(0,Resultado.IndexOf(";"));
				}
				else if (pText.Replace("\n", " ").IndexOf("préstamo de ",StringComparison.CurrentCultureIgnoreCase)!=-1)
				{
					posIni = pText.Replace("\n", " ").IndexOf("préstamo de ");
					posIni = posIni + "préstamo de ".Length;
					posFin = pText.IndexOf("EUROS", posIni, StringComparison.CurrentCultureIgnoreCase);
					if (posFin != -1)
					{
						if(pText.IndexOf("CENTIMOS",posFin)!=-1 && pText.IndexOf("CENTIMOS",posFin)-posIni<LongitudMaximaImporte)
						{
							posFin = pText.IndexOf("CENTIMOS",posFin);
							posFin = posFin + "CENTIMOS".Length;
						}
						else
							posFin = posFin + "EUROS".Length;
					}								
					else
					{
						posFin = pText.ToUpper().IndexOf("PESETAS", posIni);
						posFin = posFin + "PESETAS".Length;
					}
					Resultado = pText.Substring(posIni, posFin - posIni);
					if(Resultado.Contains("la cantidad de"))
						Resultado = Resultado.Replace("la cantidad de","").Trim();
				}
				else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("cantidad de");
					posFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);                    
					if (posIni == -1 || posIni > posFin)
					{
						posIni = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
						if (posIni == -1 || posIni > posFin)
						{
							pText = pText.Replace("responder\nde", "responder de");
							posIni = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
							if (posIni == -1)
							{
								posIni = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
								if (posIni != -1)
									posIni = posIni + "préstec de".Length;
								else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + "préstec concedit de".Length;
								}
								else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + "reclamación de".Length;
									if (posIni != -1 && pText.IndexOf("un total de", posIni) != -1)
										posIni = pText.IndexOf("un total de", posIni) + "un total de".Length;
								}
								else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + "en garantía de".Length;
									if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > posIni)
										posIni = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
								}
								else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + "en garantia de".Length;
								}
								else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + "préstamo concedido de".Length;
								}
								else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + "un préstamo por".Length;
								}
								else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + ", de".Length;
								}
								else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posIni = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
									posIni = posIni + "importe global de".Length;

									if (pText.IndexOf("esta finca ", posIni, posFin - posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
										posIni = pText.IndexOf("esta finca ", posIni, posFin - posIni, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
								}
							}
							else
								posIni += "responder de".Length;
						}
						else
							posIni += "quantitat de".Length;

						if (posIni != -1)
							Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}
					else if (posIni != -1 && posIni < posFin)
					{
						posIni = posIni + "cantidad de".Length;
						Resultado = pText.Substring(posIni, posFin - posIni);
					}		
				}
				else if (pText.IndexOf("un principal de")!=-1)
				{
					posIni = pText.IndexOf("un principal de ",StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "un principal de ".Length;
					posFin = 0;
					if (pText.IndexOf("euros", posIni)!=-1)
					{
						posFin = pText.IndexOf("euros", posIni);
						posFin = posFin + "euros".Length;
					}
					else if (pText.IndexOf(",", posIni)!= -1)
						posFin = pText.IndexOf(",", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("hipotecada por")!=-1)
				{
					posIni = pText.IndexOf("hipotecada por");
					posIni = posIni + "hipotecada por".Length;
					posFin = pText.IndexOf("de capital");
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("de capital")!=-1)
				{
					posIni = pText.IndexOf("crédito de");
					posFin = pText.IndexOf("de capital");
					if (posIni != -1)
						posIni = posIni + "crédito de".Length;
					else
					{
						if (pText.IndexOf("garantía de") != -1)
						{
							posIni = pText.IndexOf("garantía de");
							posIni = posIni + "garantía de".Length;
							if(pText.IndexOf("la cantidad de ",posIni,posFin-posIni)!=-1)
								posIni = pText.IndexOf("la cantidad de ", posIni, posFin - posIni) + "la cantidad de ".Length;
						}
						else if (pText.IndexOf("garantia de") != -1)
						{
							posIni = pText.IndexOf("garantia de");
							posIni = posIni + "garantia de".Length;
						}
					}

					if(posIni !=-1)
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
				{
					pText = pText.Replace("\n", " ");
					posFin = pText.IndexOf("en concepto de límite del crédito");
					posIni = pText.IndexOf("hasta un máximo de");
					if (posIni != -1 && posIni<posFin)
					{
						posIni = posIni + "hasta un máximo de".Length;
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}	
				}
				else if (pText.IndexOf("Capital:") != -1)
				{
					pText = pText.Replace("\n", " ");
					posIni = pText.IndexOf("Capital:");
					posIni = posIni + "Capital:".Length;
					posFin = pText.IndexOf(".", posIni);
					if (pText.IndexOf("Intereses:", posIni) != -1 && posFin != -1 && posFin > pText.IndexOf("Intereses:", posIni))
						posFin = pText.IndexOf("Intereses:", posIni);
					if (posIni < posFin)
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					if(Resultado.IndexOf("Es de ")==0)
						Resultado = Resultado.Remove(0,"Es de ".Length);
				}
				else if (pText.IndexOf("precio aplazado de")!=-1)
				{
					posIni = pText.IndexOf("precio aplazado de");
					posIni = posIni + "precio aplazado de".Length;
					posFin = pText.IndexOf("euros", posIni);
					if(posFin != -1)
						posFin = posFin + "euros".Length;
					if (posIni < posFin)
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("principal :")!=-1)
				{
					posIni = pText.IndexOf("principal :");
					posIni = posIni + "principal :".Length;
					posFin = pText.IndexOf(".", posIni);
					if (posIni < posFin)
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("Cantidad afecta:")!=-1)
				{
					posIni = pText.IndexOf("Cantidad afecta:");
					posIni = posIni + "Cantidad afecta:".Length;
					posFin = pText.IndexOf("euros", posIni);
					posFin = pText.IndexOf("euros", posIni) + "euros".Length;
					if (posIni < posFin)
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("deuda por la suma de")!=-1)
				{
					posIni = pText.IndexOf("deuda por la suma de");
					posIni = posIni + "deuda por la suma de".Length;
					posFin = pText.IndexOf("por principal", posIni);
					posFin = pText.IndexOf("por principal", posIni);
					if (posIni < posFin)
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}

				if (Resultado.Length > LongitudMaximaImporte)
				{
					string[] datos = Resultado.Split(' ');
					string nombre = string.Empty;
					for (int i = datos.Length - 1; i >= 0; i--)
					{
						if (datos[i] == datos[i].ToUpper())
							nombre = string.Format("{0} {1}", datos[i], nombre);
						else
							break;
					}
					Resultado = nombre.Trim();
				}

				return Resultado.Replace("\n", " ");
			}
			catch (Exception) { return "Error al obtener el Capital"; }
		}

		private string ObtenerCostasCarga(string pText)
		{
			string Resultado = "";
			try
			{
				string auxText = pText.Replace("\n", " ");
				if (Regex.IsMatch(auxText, @"(\w+(\s|,|\.)){1,}(de |para )costas y gastos"))
				{
					Match m = Regex.Match(auxText, @"(\w+(\s|,|\.)){1,}(de |para )costas y gastos");
					
					if(m.Value.IndexOf("de ")!=-1)
						Resultado = m.Value.Remove(m.Value.IndexOf("de "));
					else
						Resultado = m.Value.Remove(m.Value.IndexOf("para "));
				}
				else
				{
					int posIni, posFin;
					if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
					{
						pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
						posIni = pText.IndexOf("Costas / Gastos: ");
						posIni = posIni + "Costas / Gastos: ".Length;
						if (pText.IndexOf("Prestac. Accesorias:") != -1 && posIni == pText.IndexOf("Prestac. Accesorias:"))
							posIni = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
						posFin = pText.IndexOf("\n", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if (pText.IndexOf("Intereses y Costas:") != -1)
					{
						posIni = pText.IndexOf("Intereses y Costas:");
						posIni = posIni + "Intereses y Costas:".Length;
						posFin = pText.IndexOf("\n", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}
					else if (auxText.IndexOf("costas y gastos: ") != -1)
					{
						posIni = auxText.IndexOf("costas y gastos: ");
						posIni = posIni + "costas y gastos: ".Length;
						posFin = auxText.ToUpper().IndexOf("EUROS", posIni);
						if (posFin != -1)
							posFin = posFin + "EUROS".Length;
						else
						{
							posFin = auxText.ToUpper().IndexOf("PESETAS", posIni);
							posFin = posFin + "PESETAS".Length;
						}
						Resultado = auxText.Substring(posIni, posFin - posIni);
					}
					else if (auxText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						posFin = auxText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
						if (auxText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
							posFin = auxText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
						posIni = auxText.Substring(0, posFin).LastIndexOf("intereses de demora");
						if (posIni != -1 && posIni < posFin)
						{
							posIni = posIni + "intereses de demora".Length;
							Resultado = auxText.Substring(posIni, posFin - posIni);
							if (Resultado.Contains("la cantidad de"))
								Resultado = Resultado.Substring(Resultado.IndexOf("la cantidad de") + "la cantidad de".Length);
							else if (Resultado.Contains("y de"))
								Resultado = Resultado.Substring(Resultado.IndexOf("y de") + "y de".Length);
							else if (Resultado.Contains("y,"))
								Resultado = Resultado.Substring(Resultado.IndexOf("y,") + "y,".Length).Trim();
							else if (Resultado.Contains("que ascienden a"))
							{
								Resultado = Resultado.Substring(Resultado.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
								if(Resultado.IndexOf(",")!=-1)
									Resultado = Resultado.Substring(Resultado.IndexOf(",")+1);
							}

							Resultado = Resultado.Replace(",", "").Trim();
							Resultado = Resultado.Replace(" por ciento", "%");

							if (Resultado.StartsWith("y"))
								Resultado = Resultado.Substring(1);
						}
						else if (auxText.IndexOf("intereses ordinarios") != -1)
						{
							posIni = auxText.IndexOf("intereses ordinarios");
							posIni = ("intereses ordinarios").Length + posIni;
							if (auxText.IndexOf(";", posIni) != -1 && auxText.IndexOf(";", posIni) + 1 < posFin)
								posIni = auxText.IndexOf(";", posIni) + 1;
							Resultado = auxText.Substring(posIni, posFin - posIni);
						}
						else
						{
							if (auxText.Substring(0, posFin).LastIndexOf(", y") != -1)
							{
								posIni = auxText.Substring(0, posFin).LastIndexOf(", y");
								posIni = posIni + ", y".Length;
							}
							else if (auxText.Substring(0, posFin).LastIndexOf("la cantidad de") != -1)
							{
								posIni = auxText.Substring(0, posFin).LastIndexOf("la cantidad de");
								posIni = posIni + "la cantidad de".Length;
							}
							else if (auxText.Substring(0, posFin).LastIndexOf("anual ") != -1 && auxText.Substring(0, posFin).LastIndexOf(";") > auxText.Substring(0, posFin).LastIndexOf("anual "))
							{
								posIni = auxText.Substring(0, posFin).LastIndexOf(";");
								posIni = posIni + ";".Length;
							}
							else if (auxText.Substring(0, posFin).LastIndexOf("anual ") != -1)
							{
								posIni = auxText.Substring(0, posFin).LastIndexOf("anual ");
								posIni = posIni + "anual ".Length;
							}
							else if (auxText.Substring(0, posFin).LastIndexOf(" y de ") != -1)
							{
								posIni = auxText.Substring(0, posFin).LastIndexOf(" y de ");
								posIni = posIni + " y de ".Length;
							}
							else if (auxText.Substring(0, posFin).LastIndexOf(" y ") != -1)
							{
								posIni = auxText.Substring(0, posFin).LastIndexOf(" y ");
								posIni = posIni + " y ".Length;
							}
							else if (auxText.Substring(0, posFin).LastIndexOf("; ") != -1)
							{
								posIni = auxText.Substring(0, posFin).LastIndexOf("; ");
								posIni = posIni + "; ".Length;
							}

							Resultado = auxText.Substring(posIni, posFin - posIni).Trim();
							if(Resultado.EndsWith(","))
								Resultado = Resultado.Remove(Resultado.LastIndexOf(","));
							if(Resultado.IndexOf(" que")!=-1)
								Resultado = Resultado.Remove(Resultado.LastIndexOf(" que"));
						}
					}
					else if (auxText.IndexOf("para costas") != -1)
					{
						posFin = auxText.IndexOf("para costas");
						posIni = auxText.Substring(0, posFin).LastIndexOf("intereses de demora");
						if (posIni == -1)
						{
							posIni = auxText.Substring(0, posFin).LastIndexOf("de ");
							if (posIni != -1 && posIni < posFin)
								posIni = posIni + "de ".Length;
						}
						else
						{
							posIni = posIni + "intereses de demora".Length;
							if (posIni < auxText.IndexOf("la cantidad de", posIni))
							{
								posIni = auxText.IndexOf("la cantidad de", posIni);
								posIni = posIni + "la cantidad de".Length;
							}
							else if (posIni < auxText.IndexOf("y de", posIni))
							{
								posIni = auxText.IndexOf("y de", posIni);
								posIni = posIni + "y de".Length;
							}
						}
						if (posIni < posFin)
						{
							Resultado = auxText.Substring(posIni, posFin - posIni).Replace(",", "").Trim();
							if (Resultado.StartsWith("y"))
								Resultado = Resultado.Substring(1);
						}
					}
					else if (auxText.IndexOf("de costas y gastos") != -1)
					{
						posFin = auxText.IndexOf("de costas y gastos");
						posIni = auxText.Substring(0, posFin).LastIndexOf("de ");
						if (posIni != -1 && posIni < posFin)
						{
							posIni = posIni + "de ".Length;
							if (auxText.IndexOf(";", posIni, posFin - posIni) != -1)
								posIni = auxText.IndexOf(";", posIni, posFin - posIni) + 1;
							Resultado = auxText.Substring(posIni, posFin - posIni);
							if (Resultado.Contains("EUROS"))
								Resultado = Resultado.Substring(0, Resultado.IndexOf("EUROS") + "EUROS".Length);
						}
					}
					else if (auxText.IndexOf("per a costes") != -1)
					{
						posFin = auxText.IndexOf("per a costes");

						posIni = auxText.Substring(0, posFin).LastIndexOf("de ");

						if (posIni != -1 && posIni < posFin)
						{
							posIni = posIni + "de ".Length;
							Resultado = auxText.Substring(posIni, posFin - posIni);
						}
					}
					else if (auxText.IndexOf("per costes") != -1)
					{
						posFin = auxText.IndexOf("per costes");

						posIni = auxText.Substring(0, posFin).LastIndexOf("quantitat de ");

						if (posIni != -1 && posIni < posFin)
						{
							posIni = posIni + "quantitat de ".Length;
							Resultado = auxText.Substring(posIni, posFin - posIni);
						}
					}
					else if (auxText.IndexOf("costas y gastos judiciales") != -1)
					{
						posIni = auxText.IndexOf("costas y gastos judiciales");
						posIni = posIni + "costas y gastos judiciales".Length;
						posFin = auxText.IndexOf("euros", posIni, StringComparison.CurrentCultureIgnoreCase);
						posFin = posFin + "euros".Length;
						Resultado = auxText.Substring(posIni, posFin - posIni);
						Resultado = Resultado.Replace("de ", "");
					}
					else if (auxText.IndexOf("Costas:") != -1)
					{
						pText = pText.Replace("\n", " ");
						posIni = pText.IndexOf("Costas:");
						posIni = posIni + "Costas:".Length;
						posFin = pText.IndexOf(".", posIni);
						if (pText.IndexOf("Plazo", posIni) != -1 && posFin != -1 && posFin > pText.IndexOf("Plazo", posIni))
							posFin = pText.IndexOf("Plazo", posIni);
						if (posIni < posFin)
							Resultado = pText.Substring(posIni, posFin - posIni).Trim();
						if (Resultado.IndexOf("Son ") == 0)
							Resultado = Resultado.Remove(0, "Son ".Length);
					}
					else if (auxText.IndexOf("por intereses y costas") != -1)
					{
						auxText = auxText.Substring(0, auxText.IndexOf("por intereses y costas"));
						posIni = auxText.LastIndexOf("y") + 1;
						Resultado = auxText.Substring(posIni);
					}
					else if (pText.IndexOf("\ncostas :") != -1)
					{
						posIni = pText.IndexOf("\ncostas :");
						posIni = ("\ncostas :").Length + posIni;
						posFin = pText.IndexOf(".", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if(pText.Replace("\n"," ").Trim().IndexOf("de costas por")!=-1)
					{
						pText = pText.Replace("\n", " ").Trim();
						posIni = pText.IndexOf("de costas por");
						posIni = ("de costas por").Length + posIni;
						posFin = 0;
						if (pText.IndexOf("€",posIni)!=-1)
							posFin = pText.IndexOf("€", posIni) + 1;
						else if (posFin == -1)
						{
							posFin = pText.IndexOf("euros", posIni);
							posFin = posFin + "euros".Length;
						}						
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
					{
						auxText = auxText.Replace("por\ncostas judiciales", "por costas judiciales");
						posIni = auxText.IndexOf("por costas judiciales");
						posFin = auxText.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
						if (auxText.IndexOf(";", posIni) != -1 && posIni + "por costas judiciales".Length == auxText.IndexOf(";", posIni))
						{
							posFin = auxText.IndexOf("por costas judiciales", posIni);
							posIni = auxText.Substring(0, posFin).LastIndexOf(";");
						}
						Resultado = auxText.Substring(posIni, posFin - posIni);
						Resultado = Resultado.Replace("de ", "");
						Resultado = Resultado.Replace(";", "");
					}
				}
				return Resultado.Trim();
			}
			catch (Exception) { return "Error al obtener las Costas"; }
		}

		/// <summary>
		/// Finds the lender. The first of BANCO, GARRILIX, CAJA or BANCA up to the next comma is used.
		/// A few named institutions are checked next. A name of more than 6 words is cut to its
		/// leading words in capitals.
		/// </summary>
		private string ObtenerBancoCarga(string pText)
		{
			string Resultado = "";
			try
			{
				pText = pText.Replace("\n", " ");
				int posIni, posFin;
				if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
					if (posIni == -1)
						posIni = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
					if (posIni == -1)
						posIni = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
					if (posIni == -1)
						posIni = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);
					posFin = pText.IndexOf(",", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
					if (Resultado.Length > LongitudMaximaDescripcionBanco)
					{
						// Newlines were already turned into spaces above, so this search always
						// fails. Long names then depend on the Brivetro check below.
						posFin = pText.IndexOf("\n", posIni);
						if (posFin != -1)
							Resultado = pText.Substring(posIni, posFin - posIni);
						else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
							Resultado = "BANCO BRIVETRO SA";
					}
				}
				else if (pText.Contains("BANKINTER"))
					Resultado = "BANKINTER SA";
				else if (pText.Contains("DEUTSCHE"))
					Resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
				else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
				{
					posIni = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
					posFin = pText.IndexOf(",", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
					Resultado = "INSTITUT CATALÀ DE FINANCES";
				else if (pText.Contains("AGENCIA"))
				{
					posIni = pText.IndexOf("AGENCIA");
					posFin = pText.IndexOf(",", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.Contains("a favor de la entidad"))
				{
					posIni = pText.IndexOf("a favor de la entidad");
					posIni = posIni + "a favor de la entidad".Length;
					posFin = pText.IndexOf(",", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("BANK") != -1)
				{
					posFin = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
					posFin = posFin + "BANK".Length;
					posIni = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
					if (posIni != -1)
						posIni = posIni + "a favor de ".Length;
					Resultado = pText.Substring(posIni, posFin - posIni);
				}
				else if (pText.IndexOf("KUTXA") != -1)
				{
					posFin = pText.IndexOf("KUTXA", StringComparison.CurrentCultureIgnoreCase);
					posFin = posFin + "KUTXA".Length;
					posIni = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
					if (posIni != -1)
						posIni = posIni + "a favor de ".Length;
					Resultado = pText.Substring(posIni, posFin - posIni);
				}

				string[] arrEntidad = Resultado.Split(' ');
				if (arrEntidad.Length > 6)
				{
					Resultado = string.Empty;
					for (int i = 0; i < arrEntidad.Length; i++)
					{
						if (arrEntidad[i] == arrEntidad[i].ToUpper())
							Resultado = Resultado + " " + arrEntidad[i];
						else
							break;
					}
				}
				Resultado = Resultado.Replace("\n", " ");
				if (Resultado.EndsWith(";"))
					Resultado = Resultado.Remove(Resultado.LastIndexOf(";"));

				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener la Entidad"; }
		}

		private string ObtenerFechaEscrituraCarga(string pText)
		{
			string Resultado = "";
			try
			{				
				int posIni = pText.LastIndexOf("escritura");
				if (posIni == pText.LastIndexOf("escritura hasta"))
					posIni = pText.IndexOf("escritura");
				if (posIni == -1 && pText.IndexOf("escriptura") != -1)
					posIni = pText.IndexOf("escriptura");
				else if(posIni==-1 && pText.IndexOf("- FORMALIZADA") != -1)
					posIni = pText.IndexOf("- FORMALIZADA");
				else if (posIni == -1 && pText.IndexOf("-FORMALIZADA") != -1)
					posIni = pText.IndexOf("-FORMALIZADA");

				if (posIni != -1)
				{
					bool dia = true;
					int indiceAux = -1;
					if (pText.IndexOf("día", posIni) != -1)
						indiceAux = pText.IndexOf("día", posIni);
					else if (pText.IndexOf("dia", posIni) != -1)
						indiceAux = pText.IndexOf("dia", posIni);

					if (indiceAux == -1 || (indiceAux - posIni > 100))
						dia = false;
					else
						posIni = indiceAux;

					int posFin;
					if (dia)
					{
						posIni = posIni + "día ".Length;
						posFin = pText.IndexOf(".", posIni);
						string fecha = pText.Substring(posIni, posFin - posIni);
						if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
						{
							if (pText.Length >= posFin + 1)
								posFin = pText.IndexOf(".", posFin + 1);
						}
						if (posFin == -1 || (posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1))
							posFin = pText.IndexOf(",", posIni);
						else if (posFin == -1 || (posFin > pText.IndexOf(" que", posIni) && pText.IndexOf(" que", posIni) != -1))//Esto esta aqui para el caso de BBK que no pone la fecha en que se otorga la escritura
							posFin = pText.IndexOf(" que", posIni);
						if(posFin!=-1 && pText.IndexOf(" ante", posIni)!=-1 && pText.IndexOf(" ante", posIni)<posFin)
							posFin = pText.IndexOf(" ante", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if (pText.IndexOf("- FORMALIZADA") != -1)
					{
						posIni = pText.IndexOf("- FORMALIZADA");
						if (pText.IndexOf(" resulta del indicado asiento y fecha.", posIni) != -1)
						{
							if (pText.IndexOf("Con Fecha ") != -1)
							{
								posIni = pText.IndexOf("Con Fecha ");
								posIni = posIni + "Con Fecha ".Length;
							}
						}							
						else if (pText.IndexOf("de fecha ", posIni) != -1)
						{
							posIni = pText.IndexOf("de fecha ", posIni);
							posIni = posIni + "de fecha ".Length;
						}						
						else if (pText.IndexOf("con la fecha ", posIni) != -1)
						{
							posIni = pText.IndexOf("con la fecha ", posIni);
							posIni = posIni + "con la fecha ".Length;
						}						

						posFin = pText.IndexOf(".", posIni);
						if(posFin > pText.IndexOf(",", posIni))
							posFin = pText.IndexOf(",", posIni);

						string parrafo = pText.Substring(posIni, posFin - posIni);
						if (parrafo.LastIndexOf(" ") != -1 && parrafo.Substring(parrafo.LastIndexOf(" ")).Trim().Length < 2)
						{
							if(pText.Length>=posFin+1)
								posFin = pText.IndexOf(".", posFin + 1);
						}

						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
						if (!Regex.IsMatch(Resultado, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !Regex.IsMatch(Resultado, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(Resultado, @"[0-9]+/[0-9]+/[\d]"))
							Resultado = DatoNoHallado;
						if(Resultado.IndexOf("de ")!=-1 && Resultado.IndexOf("de ")<2)
							Resultado = Resultado.Substring(2);
						if (Resultado.IndexOf("- CONSTITUIDA") != -1)
							Resultado = Resultado.Substring(0,Resultado.IndexOf("- CONSTITUIDA"));
					}
					else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
					{
						posIni = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
						posIni = posIni + "el día".Length;
						posFin = pText.IndexOf("\n", posIni);

						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if (pText.IndexOf("escritura autorizada el") != -1)
					{
						posIni = pText.IndexOf("escritura autorizada el");
						posIni = posIni + "escritura autorizada el".Length;
						posFin = pText.IndexOf(",", posIni);
						if(posFin-posIni>100)
							posFin = -1;
						if (posFin == -1)
							posFin = pText.IndexOf("por el notario", posIni, StringComparison.CurrentCultureIgnoreCase);
						if (posFin == -1)
							posFin = pText.IndexOf("por la notaria", posIni, StringComparison.CurrentCultureIgnoreCase);
						if (posFin == -1)
							posFin = pText.IndexOf(".", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if (pText.IndexOf("escritura autorizada por") != -1)
					{
						posIni = pText.IndexOf("escritura autorizada por");
						if(pText.IndexOf("fecha",posIni)!=-1 && pText.IndexOf("fecha", posIni)-posIni<100)
						{
							posIni = pText.IndexOf("fecha",posIni);
							if (posIni != -1)
							{
								posIni = posIni + "fecha".Length;
								posFin = pText.IndexOf("que ha motivado", posIni);
								if (posFin != -1)
									Resultado = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
								else if (pText.IndexOf(".", posIni) != -1)
								{
									if(pText.IndexOf("ante el Notario",posIni)!=-1 && pText.IndexOf("ante el Notario",posIni)<pText.IndexOf(".",posIni))
									{
										posFin = pText.IndexOf("ante el Notario", posIni);
										Resultado = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
									}
									else
									{
										if (pText.IndexOf(",", posIni) != -1 && pText.IndexOf(",", posIni) < pText.IndexOf(".", posIni))
										{
											posFin = pText.IndexOf(",", posIni);
											Resultado = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
										}
										else
											posFin = pText.IndexOf(".", posIni);
									}										
									Resultado = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
								}
							}
						}																
						else if (pText.IndexOf(", el", posIni) != -1 && pText.IndexOf(", el", posIni) - posIni < 100)
						{
							posIni = pText.IndexOf(", el", posIni);
							posIni = posIni+ ", el".Length;
							posFin = pText.IndexOf(",", posIni);
							Resultado = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
						}
					}
					else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
					{
						posIni = pText.IndexOf("escritura otorgada el");
						if(posIni==-1)
							posIni = pText.IndexOf("escritura otorgada en");
						posIni = posIni + "escritura otorgada el".Length;

						if (pText.IndexOf("escritura otorgada en") != -1)
						{
							if (pText.IndexOf("el", posIni) != -1 && pText.IndexOf("el", posIni) > posIni && pText.IndexOf("el", posIni) < pText.IndexOf(", ante", posIni))
								posIni = pText.IndexOf("el", posIni) + "el".Length;
						}							
						
						posFin = pText.IndexOf(",", posIni);
						if (posFin == -1)
							posFin = pText.IndexOf("por el notario", posIni, StringComparison.CurrentCultureIgnoreCase);
						if (posFin == -1)
							posFin = pText.IndexOf(".", posIni);
						if (posFin == -1 || (pText.IndexOf("de fecha ", posIni) != -1 && posFin < pText.IndexOf("de fecha ", posIni)))
						{
							posIni = pText.IndexOf("de fecha ", posIni) + "de fecha ".Length;
							posFin = pText.IndexOf(",", posIni);
						}
						if (posFin == -1 || (pText.IndexOf("ante ", posIni, posFin - posIni) != -1 && posFin > pText.IndexOf("ante ", posIni, posFin - posIni)))
							posFin = pText.IndexOf("ante ", posIni, posFin - posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
						Resultado = Resultado.Replace(".", "");
					}
					else if (pText.IndexOf(" escritura de") != -1)
					{
						posIni = pText.IndexOf(" escritura de");
						posIni = posIni + " escritura de".Length;
						posFin = pText.IndexOf(",", posIni);						
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if (pText.IndexOf(" en escritura") != -1)
					{
						posIni = pText.IndexOf(" en escritura");
						posIni = posIni + " en escritura".Length;
						if (pText.IndexOf(" de fecha", posIni) != -1)
							posIni = pText.IndexOf(" de fecha", posIni) + " de fecha".Length;
						else if (pText.IndexOf(" con fecha", posIni) != -1)
							posIni = pText.IndexOf(" con fecha", posIni) + " con fecha".Length;

						posFin = pText.IndexOf(",", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
					else if (pText.IndexOf("el ", posIni) != -1)
					{
						posIni = pText.IndexOf("el ", posIni);
						posIni = posIni + "el ".Length;
						posFin = pText.IndexOf(",", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}
					else if (pText.IndexOf("fecha", posIni) != -1)
					{
						posIni = pText.IndexOf("fecha", posIni);
						posIni = posIni + "fecha".Length;
						posFin = pText.IndexOf(",", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}
					else if (pText.IndexOf("\nFecha escritura :") != -1)
					{
						posIni = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
						posFin = pText.IndexOf("\n", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
						if (Resultado.EndsWith("."))
							Resultado = Resultado.Substring(0, Resultado.LastIndexOf("."));
						Resultado = Resultado.Replace(":","").Trim();
					}
					else if (pText.IndexOf("Fecha escritura:") != -1)
					{
						posIni = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
						posFin = pText.IndexOf("Participación:", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni);
					}
				}
				if (Resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					Resultado = Resultado.Substring(0, Resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
				if (Resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					Resultado = Resultado.Substring(0, Resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
				if (Resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					Resultado = Resultado.Substring(0, Resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				if (Resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					Resultado = Resultado.Substring(0, Resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				return Resultado.Replace("\n", " ").Replace(".", "").Trim();
			}
			catch (Exception) { return "Error al obtener la Fecha de Escritura"; }
		}

		private string ObtenerFechaInscripcionCarga(string pText)
		{
			string Resultado = "";
			try
			{
				int posIni, posFin;
				if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
					posIni = pText.IndexOf("Fecha:", posIni, StringComparison.CurrentCultureIgnoreCase);
					if (posIni != -1)
					{
						posIni = posIni + "Fecha:".Length;
						posFin = pText.IndexOf("\n", posIni);
						if (posFin != -1)
							Resultado = pText.Substring(posIni, posFin - posIni);
						else if (pText.IndexOf("Población", posIni) != -1)
							Resultado = pText.Substring(posIni, pText.IndexOf("Población", posIni) - posIni);
						else
							Resultado = pText.Substring(posIni);
					}
				}
				else if (pText.IndexOf("\nInscripción") != -1)
				{
					posIni = pText.IndexOf("\nInscripción");
					if (pText.IndexOf("\nInscripción") != -1)
					{
						if (pText.IndexOf("de fecha") != -1)
							posIni = pText.IndexOf("de fecha", posIni) + "de fecha".Length;
						else
							posIni = pText.IndexOf("de", posIni) + "de".Length;
					}						
					posFin = pText.IndexOf("\n", posIni);
					if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posIni) < posFin))
						posFin = pText.IndexOf(".", posIni);

					Resultado = arreglarFecha(pText, posIni, posFin);
					if(Resultado.EndsWith("."))
						Resultado = Resultado.Substring(0,Resultado.LastIndexOf("."));
				}
				else if (pText.IndexOf("- CONSTITUIDA") != -1)
				{
					posIni = pText.IndexOf("- CONSTITUIDA");
					if (pText.IndexOf("con la fecha ", posIni) != -1)
					{
						posIni = pText.IndexOf("con la fecha ", posIni);
						posIni = posIni + "con la fecha ".Length;
					}
					else if (pText.IndexOf("con fecha ", posIni) != -1)
					{
						posIni = pText.IndexOf("con fecha ", posIni);
						posIni = posIni + "con fecha ".Length;
					}
					posFin = pText.IndexOf(".", posIni);
					string parrafo = pText.Substring(posIni, posFin - posIni);
					if (parrafo.LastIndexOf(" ") != -1 && parrafo.Substring(parrafo.LastIndexOf(" ")).Trim().Length < 2)
					{
						if(pText.Length>=posFin+1)
							posFin = pText.IndexOf(".", posFin + 1);
					}
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					if (Resultado.IndexOf("de ") != -1 && Resultado.IndexOf("de ") < 3)
						Resultado = Resultado.Substring(3);
				}
				else if (pText.IndexOf("Constituída") != -1)
				{
					posIni = pText.IndexOf("Constituída");
					if (pText.IndexOf("de fecha ", posIni) != -1 || pText.IndexOf("de\nfecha ", posIni) != -1)
					{
						if(pText.IndexOf("de fecha ", posIni)!=-1)
							posIni = pText.IndexOf("de fecha ", posIni);
						else
							posIni = pText.IndexOf("de\nfecha ", posIni);
						posIni = posIni + "de fecha ".Length;
					}
					posFin = pText.IndexOf(".", posIni);
					if (posFin == -1 && pText.IndexOf("\n", posIni) != -1)
						posFin = pText.IndexOf("\n", posIni);
					if (pText.EndsWith("Constituída"))
						Resultado = DatoNoHallado;
					else
						Resultado = arreglarFecha(pText, posIni, posFin);
				}
				else
				{					
					posIni = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
					if (posIni == -1)
						posIni = pText.IndexOf("inscripció");

					if (posIni != -1)
					{
						if (pText.IndexOf("fecha", posIni) != -1)
						{
							posIni = pText.IndexOf("fecha", posIni);
							posIni = posIni + "fecha ".Length;
							posFin = pText.IndexOf(".", posIni);
							if (posFin == -1 || (posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1))
								posFin = pText.IndexOf(",", posIni);
							if (posFin != -1)
							{
								string parrafo = pText.Substring(posIni, posFin - posIni);
								parrafo = parrafo.Replace("\n", " ");
								if (parrafo.LastIndexOf(" ") != -1 && parrafo.Substring(parrafo.LastIndexOf(" ")).Trim().Length < 2)
								{
									if(pText.Length>=posFin+1)
									{
										if (pText.IndexOf("\n", posFin) != -1)
											posFin = pText.IndexOf("\n", posFin);
										else if (pText.IndexOf(" Folio", posFin) != -1)
											posFin = pText.IndexOf(" Folio", posFin);
										else
											posFin = -1;
									}									
									if (posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1)
										posFin = pText.IndexOf(",", posIni);
								}
							}

							if (posFin == -1)
								Resultado = pText.Substring(posIni);
							else
								Resultado = pText.Substring(posIni, posFin - posIni);
							if (Resultado.IndexOf("al folio") != -1)
								Resultado = Resultado.Substring(0, Resultado.IndexOf("al folio"));
							Resultado = Resultado.Replace(".","");
						}
						else if (pText.IndexOf("data", posIni) != -1)
						{
							posIni = pText.IndexOf("data", posIni);
							posIni = posIni + "data ".Length;
							posFin = pText.IndexOf(".", posIni);
							if (posFin == -1 || (posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1))
								posFin = pText.IndexOf(",", posIni);
							if (posFin == -1)
								posFin = pText.IndexOf("\n", posIni);
							if (posFin == -1)
								Resultado = pText.Substring(posIni);
							else
								Resultado = pText.Substring(posIni, posFin - posIni);
						}
						else if (pText.IndexOf("de fecha ", 0, posIni) != -1)//Si no se encuentra fecha I o Inscripcion en un anterior if, se entrara aqui
						{
							posIni = pText.IndexOf("de fecha ", 0, posIni);
							posIni = posIni + "de fecha ".Length;
							posFin = pText.IndexOf(",", posIni);
							if (pText.IndexOf("motivada por", posIni) != -1 && pText.IndexOf("motivada por", posIni) < posFin)
								posFin = pText.IndexOf("motivada por", posIni);
							if (posFin == -1 && pText.IndexOf(".", posIni) != -1)
								posFin = pText.IndexOf(".", posIni);

							Resultado = arreglarFecha(pText, posIni, posFin).Trim();
						}
						else if (pText.IndexOf("día", posIni, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", posIni) == -1 || pText.IndexOf("día de hoy", posIni) != pText.IndexOf("día", posIni, StringComparison.CurrentCultureIgnoreCase)))
						{
							posIni = pText.IndexOf("día", posIni);
							posIni = posIni + "dia ".Length;
							posFin = pText.IndexOf(".", posIni);
							if (posFin == -1 || (posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1))
								posFin = pText.IndexOf(",", posIni);
							if (posFin == -1)
								posFin = pText.IndexOf("\n", posIni);
							if (posFin == -1)
								Resultado = pText.Substring(posIni);
							else
								Resultado = pText.Substring(posIni, posFin - posIni);
						}
						else if (pText.IndexOf("practicada el ", posIni) != -1)
						{
							posIni = pText.IndexOf("practicada el ", posIni);
							posIni = posIni + "practicada el ".Length;
							posFin = pText.IndexOf(",", posIni);
							if (posFin == -1 && pText.IndexOf(" en", posIni) != -1)
								posFin = pText.IndexOf(" en", posIni);
							Resultado = pText.Substring(posIni, posFin - posIni);
						}
						else if (pText.IndexOf("suscrita en ") != -1)
						{
							pText = pText.Replace("\n", " ");
							posIni = pText.IndexOf("suscrita en ");
							posIni = posIni + "suscrita en ".Length;
							if (pText.IndexOf(" el ", posIni) != -1)
								posIni = pText.IndexOf(" el ", posIni) + " el ".Length;
							posFin = pText.IndexOf(".", posIni);
							Resultado = arreglarFecha(pText, posIni, posFin);
						}
						else
						{
							if (pText.LastIndexOf("fecha") != -1)
							{
								int indiceAux = pText.LastIndexOf("fecha");
								if (indiceAux < posIni)
								{
									indiceAux = indiceAux + "fecha".Length;
									posFin = pText.IndexOf(",", indiceAux);
									if (posFin == -1)
										posFin = pText.IndexOf(".", indiceAux);
									string parrafo = pText.Substring(indiceAux, posFin - indiceAux);
									if (parrafo.Substring(parrafo.LastIndexOf(" ")).Trim().Length < 2)
									{
										if(pText.Length>=posFin+1)
											posFin = pText.IndexOf("\n", posFin);
									}

									Resultado = pText.Substring(indiceAux, posFin - indiceAux);
									if (Resultado.EndsWith("."))
										Resultado = Resultado.Substring(0, Resultado.LastIndexOf("."));
								}
							}
						}
					}
				}
				
				Resultado = Resultado.Replace(".", "");
				return Resultado.Replace("\n", " ");
			}
			catch (Exception) { return "Error al obtener la Fecha de Inscripción"; }
		}

		/// <summary>
		/// Finds the maturity date through a chain of labelled and prose forms. Results that are
		/// only the words "vencimiento alnevexdo", "vencimiento del préstamo" or a monthly-payment
		/// phrase are emptied.
		/// </summary>
		private string ObtenerFechaVencimientoCarga(string pText)
		{
			string Resultado = "";
			try
			{
				string pTextAux = pText.Replace("\n"," ");

				int posIni, posFin;
				if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "Vencimiento: El día".Length;
					posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("- VENCIMIENTO:") != -1)
				{
					posIni = pText.IndexOf("- VENCIMIENTO:");
					posIni = posIni + "- VENCIMIENTO:".Length;
					posFin = pText.IndexOf(".", posIni);
					Resultado = arreglarFecha(pText, posIni, posFin).Trim();
				}
				else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "Vencimiento:".Length;
					posFin = pText.IndexOf("\n", posIni);
					if (pText.IndexOf("-", posIni) != -1 && (posFin == -1 || (posFin != -1 && posFin > pText.IndexOf("-", posIni))))
						posFin = pText.IndexOf("-", posIni);
					if (pText.IndexOf("PLAZO:",posIni)!=-1 && posFin>pText.IndexOf("PLAZO:", posIni))
						posFin = pText.IndexOf("PLAZO:", posIni);

					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "vencimiento final el día".Length;
					posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pTextAux.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pTextAux.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					if(pTextAux.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
						pTextAux = pText.Replace("fecha de vencimiento\ndel","fecha de vencimiento del");
					posIni = pTextAux.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "fecha de vencimiento del".Length;
					posFin = pTextAux.IndexOf(",", posIni);
					if (posFin == -1 || (pTextAux.IndexOf(".", posIni) != -1 && pTextAux.IndexOf(".", posIni) < posFin))
					{
						posFin = pTextAux.IndexOf(".", posIni);
						if (posFin != -1)
						{
							string parrafo = pTextAux.Substring(posIni, posFin - posIni);
							if (parrafo.LastIndexOf(" ") != -1 && parrafo.Substring(parrafo.LastIndexOf(" ")).Trim().Length < 2)
							{
								if(pTextAux.Length>=posFin+1)
								{
									if (pTextAux.IndexOf(".", posFin + 1) < pTextAux.IndexOf(",", posFin + 1))
										posFin = pTextAux.IndexOf(".", posFin + 1);
									else
										posFin = pTextAux.IndexOf(",", posFin + 1);
								}
							}
						}
					}
					Resultado = pTextAux.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "vencimiento el".Length;					
					posFin = pText.IndexOf(".", posIni);
					Resultado = arreglarFecha(pText, posIni, posFin).Trim();
				}
				else if (pText.IndexOf("PLAZO:") != -1)
				{
					posIni = pText.IndexOf("PLAZO:");
					posIni = posIni + "PLAZO:".Length;
					if (pText.IndexOf(" Hasta el", posIni, StringComparison.CurrentCultureIgnoreCase) != -1 && posIni == pText.IndexOf(" Hasta el", posIni, StringComparison.CurrentCultureIgnoreCase))
						posIni = pText.IndexOf(" Hasta el", posIni, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
					posFin = pText.IndexOf(".", posIni);
					if (pText.IndexOf(" el ", posIni, StringComparison.CurrentCultureIgnoreCase) < posFin)
						posIni = pText.IndexOf(" el ", posIni, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;


						Resultado = arreglarFecha(pText, posIni, posFin);
					Resultado = Resultado.Trim().Replace("día ", "");
				}
				else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "plazo de amortización".Length;
					posFin = pText.IndexOf(",", posIni);

					if (pText.IndexOf("hasta el día", posIni, posFin - posIni) != -1)
						posIni = pText.IndexOf("hasta el día", posIni, posFin - posIni) + "hasta el día".Length;
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
					posIni = posIni + "vencerá día".Length;
					posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni).Trim();
				}
				else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
					posIni = pText.IndexOf("termina el", posIni);

					if (posIni != -1)
					{
						posIni = posIni + "termina el".Length;
						posFin = pText.IndexOf(",", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}
					else if (pText.IndexOf("hasta el día") != -1)
					{
						posIni = pText.IndexOf("hasta el día");
						posIni = posIni + "hasta el día".Length;
						posFin = pText.IndexOf(".", posIni);
						int posFin2 = pText.IndexOf(",", posIni);

						if (posFin != -1 && (posFin < posFin2 || posFin2 == -1))
							Resultado = pText.Substring(posIni, posFin - posIni).Trim();
						else
							Resultado = pText.Substring(posIni, posFin2 - posIni).Trim();
					
						Resultado = arreglarFecha(pText, posIni, posFin);
					}
					else if (pText.IndexOf("finaliza el día") != -1)
					{
						posIni = pText.IndexOf("finaliza el día");
						posIni = posIni + "finaliza el día".Length;
						posFin = pText.IndexOf(".", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}
					else if (pText.IndexOf("exceder en ningún caso del día") != -1)
					{
						posIni = pText.IndexOf("exceder en ningún caso del día");
						posIni = posIni + "exceder en ningún caso del día".Length;
						posFin = pText.IndexOf(",", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();                        
					}					
				}
				else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
					posIni = pText.IndexOf("en el termini de", posIni);

					if (posIni != -1)
					{
						posIni = posIni + "en el termini de".Length;
						posFin = pText.IndexOf(",", posIni);
						Resultado = pText.Substring(posIni, posFin - posIni).Trim();
					}
				}
				else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					posIni = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
					int posIni2 = pText.IndexOf("día", posIni);
					int posFin2 = pText.IndexOf(",", posIni);
					int posP = pText.IndexOf(".", posIni);

					if (posIni2 != -1 && posIni2 - posIni < 100)
					{
						posIni = posIni2 + "día".Length;

						if (posFin2 != -1 && posFin2 < posP)
							Resultado = pText.Substring(posIni, posFin2 - posIni).Trim();
						else if (posP != -1)
							Resultado = pText.Substring(posIni, posP - posIni).Trim();
					}
					else
					{
						if (pText.IndexOf("el ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							posIni = pText.IndexOf("el ", posIni, StringComparison.CurrentCultureIgnoreCase);
							posIni = posIni + "el ".Length;
							posFin = pText.IndexOf(",", posIni);
							if (posFin != -1)
								Resultado = pText.Substring(posIni, posFin - posIni);
						}
					}
				}
				else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
				{
					Match result = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
					posIni = pText.IndexOf(result.Value);
					posIni = posIni + result.Value.Length;
					posFin = pText.IndexOf(";", posIni);
					if (posFin == -1 || (pText.IndexOf(".", posIni) != -1 && pText.IndexOf(".", posIni) < posFin))
						posFin = pText.IndexOf(".", posIni);
					Resultado = pText.Substring(posIni, posFin - posIni);
				}

				if (Resultado == "vencimiento alnevexdo" || Resultado == "vencimiento del préstamo")
					Resultado = string.Empty;
				if (Resultado.Contains("MENSUALES"))
					Resultado = string.Empty;

				return Resultado.Replace("\n", " ");
			}
			catch (Exception) { return "Error al obtener la Fecha de Vencimiento"; }
		}

		private string ObtenerNumInscripcion(string pText)
		{
			try
			{
				string nInscripcion = "";

				if (Regex.IsMatch(pText, @"inscripción \d+", RegexOptions.IgnoreCase))
				{
					Match m = Regex.Match(pText, @"inscripción \d+", RegexOptions.IgnoreCase);
					nInscripcion = m.Value.ToUpper().Replace("INSCRIPCIÓN", "");
				}
				else if (Regex.IsMatch(pText, @"inscripción/anotación \d+", RegexOptions.IgnoreCase))
				{
					Match m = Regex.Match(pText, @"inscripción/anotación \d+", RegexOptions.IgnoreCase);
					nInscripcion = m.Value.ToUpper().Replace("INSCRIPCIÓN/ANOTACIÓN", "");
				}

				return nInscripcion;
			}
			catch (Exception) { return "Error al obtener el número de inscripción"; }
		}
		#endregion

		#region METODOS PRIVADOS PARA LAS CARGAS

		protected string arreglarFecha(string pText, int p1, int p2)
		{
			try
			{
				string parrafo = pText.Substring(p1, p2 - p1);
				parrafo = parrafo.Replace("\n", " ");
				int outTry = -1;
				if (Int32.TryParse(parrafo.Split(' ').Last(), out outTry))
				{
					if (parrafo.LastIndexOf(" ") != -1 && parrafo.Substring(parrafo.LastIndexOf(" ")).Trim().Length < 2)
					{
						if(pText.Length>=p2+1)
							p2 = pText.IndexOf(".", p2 + 1);
						parrafo = pText.Substring(p1, p2 - p1).Trim();
					}
				}
				return parrafo;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion

		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string Resultado = "";
			try
			{
				if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					Resultado = "NO hay documentos pendientes de despacho.";
				}
				else if (Regex.IsMatch(pText, "al cierre del Libro Diario del d(i|í)a anterior a la fecha de expedici(ó|o)n de la presente nota:"))
				{
					Match matchResult = Regex.Match(pText, "al cierre del Libro Diario del d(i|í)a anterior a la fecha de expedici(ó|o)n de la presente nota:");
					int indexIni = matchResult.Index + matchResult.Value.Length;
					int indexFin = pText.IndexOf("__________________________________", indexIni);
					Resultado = pText.Substring(indexIni, indexFin - indexIni);
					Resultado = Resultado.Replace("\n", "");
				}		

				if(Resultado.Length==0)
					Resultado = DatoNoHallado;

				return Resultado.TrimEnd().TrimStart();
			}
			catch (Exception) { return "Error al obtener los asientos pendientes."; }
		}
	}
	public class cg<T> : IEquatable<cg<T>>
	{
		public T i { get; set; }

		public cg(T valor)
		{
			this.i = valor;
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as cg<T>);
		}
		public override int GetHashCode()
		{
			return this.i.GetHashCode();
		}
		public bool Equals(cg<T> other)
		{
			//Check whether the compared object is null.
			if (Object.ReferenceEquals(other, null)) return false;

			//Check whether the compared object references the same data.
			if (Object.ReferenceEquals(this, other)) return true;

			//Check whether the products' properties are equal.
			return this.i.Equals((other.i));
		}
	}
}
