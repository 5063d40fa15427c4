/*
 * Pulls structured fields out of the plain text of a NotaSimple (TextoCompleto) by searching fixed
 * Spanish and Catalan marker phrases with IndexOf, slicing with Substring and, for two
 * identifiers, matching regular expressions. Procesar runs the steps in order: pending journal
 * entries, property data, ownership data, then charges. Charges read the ownership notary as a
 * fallback, so ownership must be filled first. Every value is written onto the NotaSimple passed
 * in; the class declares no fields and relies on markers, length limits and the DefinicionTitulos
 * list inherited from UtilesProcesarNotas. Each extractor catches its own exceptions and returns a
 * fixed Spanish error text, or an empty string or list for the block readers, so one failed field
 * never stops the others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;



namespace Shared.Utiles.InformesJuridicos
{
	/// <summary>
	/// Declares no fields: every helper reads only its string argument and returns a string, list
	/// or flag, and only the methods that take the NotaSimple write to it.
	/// </summary>
	public class IJPicassent2 : Shared.Utiles.UtilesProcesarNotas
	{
		/// <summary>
		/// Fills pNota in place and returns the same instance; TextoCompleto is the only input the
		/// steps read.
		/// </summary>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			// Pending journal entries come from the whole text and do not depend on the other
			// steps.
			pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
			this.ExtraerDatosFinca(pNota);
			this.ExtraerTitularidades(pNota);
			// Must run after ExtraerTitularidades, because Titularidad is created there. Its
			// Notario string, whose names ObtenerNotario joins with ' , ', is what
			// ObtenerNotarioCarga matches against a charge that names no notary itself.
			this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
			
			return pNota;
		}

		/// <summary>
		/// Reads the ownership section once and derives each Titularidad field from it. Folio, Tomo
		/// and Libro can sit outside that section, so each is retried on the whole note when the
		/// section gives DatoNoHallado or an empty string. An error text returned by the helper is
		/// non-empty and is kept as is.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

			// A fresh Titularidad replaces whatever the note held, so running Procesar twice does
			// not merge results.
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

		/// <summary>
		/// DescripcionFinca is extracted first because address, coefficient, IDUFIR and cadastral
		/// reference are searched in that narrower text before the whole note. Each of those falls
		/// back to TextoCompleto only when the first search returns an empty string. Surface,
		/// registry number and section are always read from the whole note.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			string textoCompleto = pNota.TextoCompleto;

			pNota.DatosFinca = new DatosFinca();
			pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
			pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
			// The fallback depends only on the length of the address result, not on whether the
			// description itself was found.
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
		/// Builds pNota.Cargas from the charges section, and keeps the raw section in
		/// BloqueCompletoCargas. There are three outcomes: the inherited DatoNoHallado marker
		/// yields one charge whose text fields all hold that marker; the free-of-charges markers
		/// yield an empty list; anything else is split by SepararBloqueCargas, and each piece
		/// becomes one Cargas.
		/// </summary>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
			string BloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
			// Both sub-heading phrases are removed wherever they occur, before the marker
			// comparisons below and before the block is split.
			BloqueCargas = BloqueCargas.Replace("Cargas de procedencia", "");
			BloqueCargas = BloqueCargas.Replace("Cargas propias", "");
			pNota.BloqueCompletoCargas = BloqueCargas;
			pNota.Cargas = new List<Cargas>();
			// Hipoteca, Capital, Costas, NumeroInscripcion and FechaVencimiento are not set here
			// and keep the Cargas defaults.
			if (BloqueCargas == DatoNoHallado)
			{
			    pNota.Cargas.Add(
					new Cargas()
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
				// FincaLibreCargas must match exactly, while NoHayCargasRegistradas is compared
				// after upper-casing both sides. In either case no charge is added and the list
				// stays empty.
				if (BloqueCargas == FincaLibreCargas
				    || BloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
				{
				}
				else
				{
					// An exception inside the splitter yields an empty list, which also leaves
					// Cargas empty.
					List<String> listaBloquesCargas = SepararBloqueCargas(BloqueCargas);
					
					foreach (string carga in listaBloquesCargas)
					{
						// Every field is extracted independently from the same piece of text, so
						// one failed field shows its error text without affecting the rest.
						// Descripcion is the piece with line breaks turned into spaces. The notary
						// search gets the ownership notary as its last fallback.
						pNota.Cargas.Add(
							new Cargas()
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
								}
							);
					}
				}
			}
		}
		
		/// <summary>
		/// Thin wrapper so Procesar can assign the result directly.
		/// </summary>
		private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}
		//---------------------------
		// Datos de la finca
		//---------------------------

		private string ObtenerNumeroFinca(string pText)
		{
			// Returns the registry number of the property, trying three label forms in order:
			// 'Finca Nº ' up to the next space, 'Nº:' up to the line end with extra trimming, and
			// 'Finca:' or 'Finca :'. An empty string means none of the labels was found, and the
			// catch turns a failed slice into the fixed error text. Example: 'Finca Nº 12345 de X'
			// yields '12345'.
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				if (pText.IndexOf("Finca Nº ") != -1)
				{
					vInicio = pText.IndexOf("Finca Nº ");
					vInicio += "Finca Nº ".Length;
					vFin = pText.IndexOf(" ", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				} 
				else if (pText.IndexOf("Nº:") != -1) 
				{
					vInicio = pText.IndexOf("Nº:");
					vInicio += "Nº:".Length;
					vFin = pText.IndexOf("\n", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();;
					// A value longer than six characters that does not end in 'BIS' is cut before
					// 'IDUFIR', before 'de la sección', or at the first period. Example: 'Nº: 4321
					// IDUFIR: ...' leaves '4321 ', which the trim on return turns into '4321'.
					if (vResultado.Length > 6 && !vResultado.EndsWith("BIS"))
					{
						if (vResultado.IndexOf("IDUFIR") != -1) // otro formato
							vResultado = vResultado.Substring(0, vResultado.IndexOf("IDUFIR"));
						else if (vResultado.IndexOf("de la sección") != -1)
							vResultado = vResultado.Substring(0, vResultado.IndexOf("de la sección"));
						else
						{
							if (vResultado.IndexOf(".") != -1)
								vResultado = vResultado.Substring(0, vResultado.IndexOf("."));
							else if (vResultado.IndexOf("\n") !=- 1)
								vResultado = vResultado.Substring(0, vResultado.IndexOf("\n"));
						}
					}
					// Anything still longer than the inherited LongitudMaximaNumFinca keeps only
					// its first space-separated token.
					if (vResultado.Length > LongitudMaximaNumFinca) { // en caso no esté implementado en alguno de las anteriores:
						vFin = vResultado.IndexOf(" ");
						if (vFin   != -1)
							vResultado = vResultado.Substring(0,vFin);
					}    
				}
				else 
				{
					// Takes the token after 'Finca: ' up to the next space when it parses as a
					// whole number; otherwise the value runs to the end of the line. Example:
					// 'Finca: 12/A de X\n' fails to parse '12/A' and returns '12/A de X'. A vFin
					// of 0 marks that no line end exists and leaves the result empty.
					if (pText.IndexOf("Finca:") != -1)
					{
						vInicio = pText.IndexOf("Finca: ");
						vInicio += "Finca: ".Length;
						vFin = pText.IndexOf(" ", vInicio);
						long vNumFincaTmp = 0;
						if (!long.TryParse(pText.Substring(vInicio, vFin - vInicio), out vNumFincaTmp))
						{
							vFin = 0;
							if (pText.IndexOf("\n", vInicio) != -1)
							{
								vFin = pText.IndexOf("\n", vInicio);
							}
						}
						if (vFin != 0)
							vResultado = pText.Substring(vInicio, vFin - vInicio);
					} else if (pText.IndexOf("Finca :") != -1){
						// Variant with a space before the colon: the value ends at the line end,
						// or at an earlier ' de' on that line, so 'Finca : 890 de X\n' returns
						// '890' after trimming.
						vInicio = pText.IndexOf("Finca :");
						vInicio += "Finca :".Length;
						vFin = pText.IndexOf("\n", vInicio);
						if(vFin != -1 && pText.IndexOf(" de", vInicio, vFin-vInicio) != -1)
							vFin =pText.IndexOf(" de", vInicio, vFin-vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);
					}
					
				}

				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Numero de Finca";
			}
		}

		/// <summary>
		/// Returns the street address. The first keyword present anywhere in the text picks a
		/// branch, in this priority: 'sector', 'planta', 'calle', 'carrer', 'acceso por el ',
		/// 'carretera', 'Local'. Most branches start at the street word and stop at the nearer of
		/// the next comma or period, moving past a comma that introduces 'número' or 'números' so
		/// the house number stays in the value. Text from a following '\nSUPERFICIE' on is dropped,
		/// line breaks become spaces, and an empty string means no keyword matched.
		/// </summary>
		private string ObtenerDireccionFinca(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				int vFinPunto;
				// Sector layout: the start moves from 'sector' to the next 'calle' or 'Avenida',
				// but vFin and vFinPunto stay measured from 'sector', so the number rules below
				// are what move vFin past the street.
				if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
					vFin = pText.IndexOf(",", vInicio);
					vFinPunto = pText.IndexOf(".", vInicio);
					if (pText.IndexOf("calle", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1){
						vInicio = pText.IndexOf("calle", vInicio, StringComparison.CurrentCultureIgnoreCase);
					}else if (pText.IndexOf("Avenida", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1){
						vInicio = pText.IndexOf("Avenida", vInicio, StringComparison.CurrentCultureIgnoreCase);
					}
					// For 'números N y M' the end moves to the first comma after the 'y', keeping
					// both numbers. Example: 'Sector 2, calle Mayor, números 3 y 5, bajo' with no
					// period starts at 'calle' and ends before ', bajo', giving 'calle Mayor,
					// números 3 y 5'.
					if(pText.IndexOf(" números", vInicio) != -1){
						if (pText.IndexOf(" y ", pText.IndexOf(" números", vInicio) + " números".Length) != -1)
						{
							vFin = pText.IndexOf("y", pText.IndexOf(" números", vInicio) + " números".Length);
							if (pText.IndexOf(",", vFin) != -1)
								vFin = pText.IndexOf(",", vFin);
						}
					} else if (pText.IndexOf(" número", vInicio) != -1) {
						vFin = pText.IndexOf(",", pText.IndexOf(" número", vInicio) + " número".Length);
					}
					// A period wins only when one exists before the chosen comma.
					if (vFinPunto < vFin && vFinPunto != -1)
						vResultado = pText.Substring(vInicio, vFinPunto - vInicio);
					else if (vFin != -1)
						vResultado = pText.Substring(vInicio, vFin - vInicio);
					if (vResultado.IndexOf("SUPERFICIE") != -1)
						vResultado = vResultado.Substring(0, vResultado.IndexOf("SUPERFICIE"));
					vResultado = vResultado.Replace("\r\n", " ");
				}
				else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Floor layout: the value starts at 'planta', then one street keyword is
					// chosen in this order: 'calle' if it precedes any 'carretera'; 'carretera' if
					// it precedes any 'polígono'; 'polígono'; 'avinguda' only when it comes after
					// 'planta'; 'avenida'; 'RONDA'; 'PLAZA'. vIndexOfTmp keeps the chosen keyword
					// position for the start adjustment below.
					vInicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
					vFin = -1;
					vFinPunto = -1;
					int vIndexOfTmp = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
					if (vIndexOfTmp != -1 && (vIndexOfTmp < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)
						|| pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
					{
						vFin = pText.IndexOf(",", vIndexOfTmp);
						vFinPunto = pText.IndexOf(".", vIndexOfTmp);
						// When the comma after 'calle' is the one that opens ', números', a
						// following ' y ' pushes the end to the comma after the second number.
						// Without ' y ', the next check still applies, because ', números' begins
						// with ', número', and it moves the end to the comma after the number.
						if (pText.IndexOf(", números", vIndexOfTmp) != -1 && vFin == pText.IndexOf(", números", vIndexOfTmp))
						{
							if (pText.IndexOf(" y ", pText.IndexOf(", números", vIndexOfTmp) + ", números".Length) != -1)
							{
								vFin = pText.IndexOf("y", pText.IndexOf(", números", vIndexOfTmp) + ", números".Length);
								if (pText.IndexOf(",", vFin) != -1)
									vFin = pText.IndexOf(",", vFin);
							}
						}
						// Example: 'planta segunda, de la calle Mayor, número 4, puerta 1.' starts
						// at 'planta'. The first comma after 'calle' opens ', número', so the end
						// moves to the comma after '4', giving 'planta segunda, de la calle Mayor,
						// número 4'.
						if (pText.IndexOf(", número", vIndexOfTmp) != -1 && vFin == pText.IndexOf(", número", vIndexOfTmp))
							vFin = pText.IndexOf(",", pText.IndexOf(", número", vIndexOfTmp) + ", número".Length);
					}
					else
					{
						vIndexOfTmp = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
						if (vIndexOfTmp != -1 && (vIndexOfTmp < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)
							|| pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
						{
							vFin = pText.IndexOf(",", vIndexOfTmp);
							vFinPunto = pText.IndexOf(".", vIndexOfTmp);
						}
						else
						{
							vIndexOfTmp = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
							if (vIndexOfTmp != -1)
							{
								vFin = pText.IndexOf(",", vIndexOfTmp);
								vFinPunto = pText.IndexOf(".", vIndexOfTmp);
							}
							else
							{
								vIndexOfTmp = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
								if (vIndexOfTmp > vInicio && vIndexOfTmp != -1)
								{
									vFin = pText.IndexOf(",", vIndexOfTmp);
									vFinPunto = pText.IndexOf(".", vIndexOfTmp);
								}
								else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vIndexOfTmp = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
									if (vIndexOfTmp != -1)
									{
										vFin = pText.IndexOf(",", vIndexOfTmp);
										vFinPunto = pText.IndexOf(".", vIndexOfTmp);
										if (pText.IndexOf(", número", vIndexOfTmp) != -1 && vFin == pText.IndexOf(", número", vIndexOfTmp))
											vFin = pText.IndexOf(",", pText.IndexOf(", número", vIndexOfTmp) + ", número".Length);
									}
								}
								else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vIndexOfTmp = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
									if (vIndexOfTmp != -1)
									{
										// Ronda layout: the end is the next 'Planta' after
										// 'RONDA'. When a 'Puerta' follows that 'Planta', the end
										// moves on to the line end after 'Puerta', so floor and
										// door stay in the value. Without 'Planta' the value runs
										// to the line end. vFinPunto stays -1 here and for PLAZA,
										// so only vFin decides.
										if (pText.IndexOf("Planta", vIndexOfTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											vFin = pText.IndexOf("Planta", vIndexOfTmp, StringComparison.CurrentCultureIgnoreCase);
											if (pText.IndexOf("Puerta", vIndexOfTmp, StringComparison.CurrentCultureIgnoreCase) != -1 && vFin != -1 && pText.IndexOf("Puerta", vIndexOfTmp, StringComparison.CurrentCultureIgnoreCase) > vFin)
											{
												vFin = pText.IndexOf("Puerta", vIndexOfTmp, StringComparison.CurrentCultureIgnoreCase);
												if (pText.IndexOf("\n", vFin) != -1)
													vFin = pText.IndexOf("\n", vFin);
                                            }
                                        }
										else 
											vFin = pText.IndexOf("\n", vIndexOfTmp, StringComparison.CurrentCultureIgnoreCase);
									}
								}
								else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vIndexOfTmp = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
									if (vIndexOfTmp != -1)
										vFin = pText.IndexOf(".", vIndexOfTmp, StringComparison.CurrentCultureIgnoreCase);
								}
							}
						}
					}
					// With no street keyword, the value runs from 'planta' to the next period. A
					// keyword found before 'planta' becomes the start, so the value reads from the
					// street to the floor. A keyword after 'planta' leaves the start at 'planta'.
					if (vIndexOfTmp == -1)
						vFin = pText.IndexOf(".", vInicio);
					else if (vIndexOfTmp < vInicio)
						vInicio = vIndexOfTmp;
					// When neither end is found this branch gives DatoNoHallado rather than an
					// empty string.
					if  (vFinPunto < vFin && vFinPunto != -1)
						vResultado = pText.Substring(vInicio, vFinPunto - vInicio).Replace("\r\n", " ");
					else if (vFin != -1)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n", " ");
                    else
						vResultado = DatoNoHallado;
                }
				else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
				{					
					// Street layout. Here vFin is the next period and vFinPunto the next comma,
					// the reverse of the other branches. With no period at all, the value ends at
					// the space after the word following 'número '.
					vInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
					vFin = pText.IndexOf(".", vInicio);
					vFinPunto = pText.IndexOf(",", vInicio);
					if (vFin == -1 && pText.IndexOf("número ", vInicio) != -1)
					{
						vFin = pText.IndexOf("número ", vInicio);
						if (pText.IndexOf(" ", vFin + "número ".Length) != -1)
							vFin = pText.IndexOf(" ", vFin + "número ".Length);
                    }
					// Only the first ', número' in the whole text is checked, and only when it is
					// the first comma after 'calle'. Example: 'calle Mayor, número 12, bajo.'
					// moves the comma end past '12' and returns 'calle Mayor, número 12'.
					if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == vFinPunto)
						vFinPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
					if (vFinPunto < vFin && vFinPunto != -1)
						vResultado = pText.Substring(vInicio, vFinPunto - vInicio).Replace("\r\n", " ");
					else
					{
						// On the period path, a line break before the period ends the value
						// earlier.
						if (pText.Substring(vInicio, vFin - vInicio).Contains("\n"))
							vFin = pText.IndexOf("\n", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);
						// The value is discarded whenever 'domicilio profesional' appears after
						// 'CARGAS DE LA FINCA' anywhere in the text, wherever 'calle' was found.
						if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1
						    && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
							vResultado ="";
					}
				}
				else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Catalan street word: the value runs to the next comma, or to the line end
					// when that comes first, and is trimmed.
					vInicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
					vFin = pText.IndexOf(",", vInicio);
					if(pText.Substring(vInicio, vFin - vInicio).Contains("\n"))
						vFin = pText.IndexOf("\n", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				}
				else if (pText.IndexOf("acceso por el ") != -1)
				{
					// Access wording: the value runs from after the phrase to the next comma, with
					// line breaks turned into spaces.
					vInicio = pText.IndexOf("acceso por el ");
					vInicio += "acesso por el ".Length;
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n", " ");
				}
				else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Road and premises layouts: the value ends at the period when it comes before
					// the comma, otherwise at the comma.
					vInicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
					vFin = pText.IndexOf(".", vInicio);
					vFinPunto = pText.IndexOf(",", vInicio);
					if (vFin != -1 && vFin < vFinPunto)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n", " ");
					else
						vResultado = pText.Substring(vInicio, vFinPunto - vInicio).Replace("\r\n", " ");
				}
				else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
					vFin = pText.IndexOf(".", vInicio);
					vFinPunto = pText.IndexOf(",", vInicio);
					if (vFin != -1 && vFin < vFinPunto)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n", " ");
					else
						vResultado = pText.Substring(vInicio, vFinPunto - vInicio).Replace("\r\n", " ");
				}
				// The cut at '\nSUPERFICIE' must happen before line breaks are flattened below;
				// once newlines become spaces the marker with its line break can no longer be
				// found.
				if (vResultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vFin = vResultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
					if (vFin != -1)
						vResultado = vResultado.Substring(0,vFin);
                }
				vResultado = vResultado.Replace("\r\n", " ");
				vResultado = vResultado.Replace("\n", " ");
				vResultado = vResultado.Replace("\r", " ");
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Dirección de la Finca";
			}
		}

		/// <summary>
		/// Returns the surface as written, such as '85,50 metros cuadrados'. Label forms are tried
		/// in order: accented 'superfície ' (value through 'cuadrados' or 'quadrats'), 'construida'
		/// (through 'cuadrados'), a single 'superficie ' (up to the unit), and ' mide '. When
		/// 'superficie' occurs more than once, the inherited DatoMultiple marker is returned.
		/// </summary>
		private string ObtenerSuperficieConstruida(string pText)
		{
			string vResultado = "";
			try
			{
				// Line breaks become spaces first, so phrases split across lines still match; all
				// later positions refer to this flattened copy.
				pText = pText.Replace("\n", " ");
				int vInicio;
				int vFin;
				if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "superfície ".Length;
					vFin = pText.IndexOf("cuadrados", vInicio, StringComparison.CurrentCultureIgnoreCase);
					if (vFin == -1)
					{
						vFin = pText.IndexOf("quadrats", vInicio, StringComparison.CurrentCultureIgnoreCase);
						vFin += "quadrats".Length;
					} else
						vFin += "cuadrados".Length;
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if (pText.IndexOf("construida") != -1)
				{
					// Example: 'superficie construida de 85,50 metros cuadrados.' starts after
					// 'construida'. The 'de ' before 'cuadrados' moves the start past 'de', and
					// the trimmed value is '85,50 metros cuadrados'.
					vInicio = pText.IndexOf("construida");
					vInicio += "construida".Length;
					vFin = pText.IndexOf("cuadrados", vInicio);
					if (vFin != -1)
						vFin += "cuadrados".Length;
					if (pText.IndexOf("de ", vInicio) != -1 && pText.IndexOf("de ", vInicio) < vFin) {
						vInicio = pText.IndexOf("de ", vInicio) +"de".Length;
					}
					
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					// A leading comma, as in 'construida, 90 metros cuadrados', is dropped.
					if (vResultado.IndexOf(",") == 0)
					{
						vResultado = vResultado.Substring(1);
					}
				}
				else
				{
					if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
						// Compares the first 'superficie ' with the last 'superficie', so a second
						// mention of the word, even one without a following space, makes the
						// result DatoMultiple.
						if (vInicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
						{
							vInicio += "superficie ".Length;
							vFin = 0;
							// The end is placed before 'CUADRADOS' in any case, and moves to an
							// earlier period when one is found first; a 'de ' before the end moves
							// the start past it. Otherwise the end is 'm²', 'm2' or the next
							// comma. Unlike the 'construida' branch, the unit word itself is not
							// included.
							if (pText.ToUpper().IndexOf("CUADRADOS", vInicio) != -1)
							{
								vFin = pText.ToUpper().IndexOf("CUADRADOS", vInicio);
								if (pText.IndexOf(".", vInicio) < vFin)
									vFin = pText.IndexOf(".", vInicio);
								if(pText.IndexOf("de ", vInicio) != -1 && pText.IndexOf("de ", vInicio) < vFin)
									vInicio = pText.IndexOf("de ", vInicio) + "de ".Length;
							}
							else if (pText.IndexOf("m²", vInicio) != -1)
								vFin = pText.IndexOf("m²", vInicio);
							else if (pText.IndexOf("m2", vInicio) != -1)
								vFin = pText.IndexOf("m2", vInicio);
							else if (pText.IndexOf(",", vInicio) != -1)
								vFin = pText.IndexOf(",", vInicio);
							// A vFin of 0 means no end marker was found, and the result stays
							// empty.
							if (vFin != 0)
								vResultado = pText.Substring(vInicio, vFin - vInicio);
							// Only the part before a semicolon is kept.
							if (vResultado.Contains(";"))
							{
								vResultado = vResultado.Substring(0, vResultado.IndexOf(";"));
							}
						}
						else {
							vResultado = DatoMultiple;
						}

					}
					else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
						vInicio += " mide ".Length;
						vFin = pText.IndexOf("cuadrados", vInicio);
						if (vFin != -1)
							vFin += "cuadrados".Length;
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					}
				}
				vResultado = vResultado.Replace("\n", " ");
				// StartsWith only gates the cleanup: Replace then removes every occurrence of
				// 'aproximada ' or 'de ', not only the leading one. Afterwards 'útil:' and every
				// colon are dropped.
				if (vResultado.StartsWith("aproximada "))
					vResultado = vResultado.Replace("aproximada ", String.Empty);
				if (vResultado.StartsWith("de "))
					vResultado = vResultado.Replace("de ", String.Empty);
				vResultado = vResultado.Replace("útil:", "");
				vResultado = vResultado.Replace(":", "");
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la superficie de la finca";
			}
		}

		/// <summary>
		/// Returns the description section: the text between '\nDESCRIPCION' and the next
		/// '\nTITULARIDADES', with line breaks turned into spaces. When the first '\nDESCRIPCION'
		/// is the full 'DESCRIPCION DE LA FINCA' heading line, the whole heading is skipped,
		/// otherwise only the word. A missing marker returns an empty string, which makes
		/// ExtraerDatosFinca search the whole note.
		/// </summary>
		private string ObtenerDescripcionFinca(string pText)
		{
			string vResultado = "";
			try
			{
				if (pText.IndexOf("\nDESCRIPCION") != -1 && pText.IndexOf("\nTITULARIDADES") != -1)
				{
					int vInicio = pText.IndexOf("\nDESCRIPCION");
					if (pText.IndexOf("\nDESCRIPCION DE LA FINCA\n") != -1 && vInicio == pText.IndexOf("\nDESCRIPCION DE LA FINCA\n"))
						vInicio +=  "\nDESCRIPCION DE LA FINCA\n".Length;
					else
						vInicio +=  "\nDESCRIPCION".Length;
					// The end is searched after the start, so an earlier '\nTITULARIDADES' is not
					// used; with none after it the slice fails and the catch returns the error
					// text.
					int vFin = pText.IndexOf("\nTITULARIDADES", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				}
				vResultado = vResultado.Replace("\n", " ");
				vResultado = vResultado.Replace("\r", " ");
				vResultado = vResultado.TrimEnd().TrimStart();
				return vResultado;
			}
			catch (Exception)
			{
				return "Error al obtener la Descripción";
			}
		}

		/// <summary>
		/// Returns the participation quota. Label forms are tried in a fixed order, from
		/// 'Coeficiente:' to 'CUOTA EN EL TOTAL EDIFICIO:', and the first one present wins. Most
		/// take the text after the label up to the next period, so a decimal written with a comma
		/// stays whole. Example: 'Coeficiente: 3,25 por ciento.' yields '3,25 por ciento'. A result
		/// naming more than one percentage becomes DatoMultiple.
		/// </summary>
		private string ObtenerCoeficienteFinca(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "Coeficiente:".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					if (vResultado.Contains("OBSERVACIONES"))
					{
						vResultado = vResultado.Substring(0, vResultado.IndexOf("OBSERVACIONES"));
					}
				}
				else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Case-insensitive, so any label ending in 'General:' in any casing is taken
					// here, including 'COEFICIENTE GENERAL:' and 'CUOTAS: General:'.
					vInicio = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "General:".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				}
				else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "Total cuota de participación".Length;
					// Skips an optional colon after the label; the slice is taken only when a
					// period follows the start.
					if (pText.IndexOf(":", vInicio) != -1)
        				vInicio = pText.IndexOf(":", vInicio)+1;
					vFin = pText.IndexOf(".", vInicio);
                    if (vFin > vInicio)
						vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if (pText.IndexOf("Cuota de Participación:") != -1)
				{
					vInicio = pText.IndexOf("Cuota de Participación:");
					vInicio += "Cuota de Participación:".Length;
					vFin = pText.IndexOf(".", vInicio);
					if (vFin > vInicio)
						vResultado = pText.Substring(vInicio, vFin - vInicio);
                }
				else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Generic 'cuota de': when 'participación' follows directly, it and the one
					// character after it are skipped. The value up to the period is then narrowed
					// to what follows the last 'del ', or the last 'de ' unless 'de otro ' occurs.
					// Example: 'cuota de participación en el valor total del 2,15 por ciento.'
					// gives '2,15 por ciento'.
					vInicio = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "cuota de ".Length;
					if (pText.IndexOf("participación", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", vInicio, StringComparison.CurrentCultureIgnoreCase) == vInicio)
						vInicio = pText.IndexOf("participación", vInicio, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
					vFin = pText.IndexOf(".", vInicio); // varía a veces con una "," por medio
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					if (vResultado.IndexOf("del ") != -1)
					{
						vInicio = vResultado.LastIndexOf("del ");
						vInicio += "del ".Length;
						vResultado = vResultado.Substring(vInicio);
					} else if (vResultado.LastIndexOf("de ") != -1 && vResultado.LastIndexOf("de otro ") == -1){
						vInicio = vResultado.LastIndexOf("de ");
						vInicio += "de ".Length;
						vResultado = vResultado.Substring(vInicio);
					}
				}
				else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Matches 'CUOTA:' in any case; the advance uses the mixed-case literal, which
					// has the same length.
					vInicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "Cuota:".Length;
					int vTmpFinPunto = pText.IndexOf(".", vInicio);
					int vTmpFinSalto = pText.IndexOf("\n", vInicio);
					// The period ends the value when it comes before the line break, when there is
					// no line break, or when the line break is under 15 characters away. So
					// 'CUOTA: 1,234\npor ciento.' still reaches the period and later reads '1,234
					// por ciento'.
					if (vTmpFinPunto != -1 && (vTmpFinPunto < vTmpFinSalto || vTmpFinSalto == -1 || vTmpFinSalto - vInicio <15))
						vResultado = pText.Substring(vInicio, vTmpFinPunto - vInicio).Trim();
					else
					{
						if (vTmpFinSalto  != -1)
							vResultado = pText.Substring(vInicio, vTmpFinSalto - vInicio).Trim();
						else 
						{
							// With no period and no line break, the value ends at the next comma,
							// or at 'por ciento' when that comes after the comma.
							if (pText.IndexOf(",", vInicio) != -1)
							{
								if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", vInicio) < pText.IndexOf("por ciento"))
									vResultado = pText.Substring(vInicio,pText.IndexOf("por ciento" ,vInicio) - vInicio).Trim();
								else
									vResultado = pText.Substring(vInicio, pText.IndexOf(",", vInicio) - vInicio).Trim();
							}
						}
					}
					// Keeps the text only through the first 'por ciento'. A value cut as '... por'
					// gets ' ciento.' appended, and anything from ' Nro' or 'REFERENCIA' on is
					// dropped.
					if (vResultado.IndexOf("por ciento") != -1)
						vResultado = vResultado.Substring(0,vResultado.IndexOf("por ciento") + "por ciento".Length);
					if(vResultado.EndsWith(" por"))
						vResultado += " ciento.";
					if (vResultado.IndexOf(" Nro") != -1)
						vResultado = vResultado.Substring(0, vResultado.IndexOf(" Nro"));
					if (vResultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
						vResultado = vResultado.Remove(vResultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
				}
				else if (pText.IndexOf("cuota del ") != -1)
				{
					vInicio = pText.IndexOf("cuota del ");
					vInicio += "cuota del ".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				}
				else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
				{
					vInicio = pText.IndexOf("COEFICIENTE GENERAL:");
					vInicio += "COEFICIENTE GENERAL:".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				}
				else if (pText.IndexOf("CUOTA GENERAL:") != -1)
				{
					vInicio = pText.IndexOf("CUOTA GENERAL:");
					vInicio += "CUOTA GENERAL:".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin- vInicio).Trim();
				}
				else if (pText.IndexOf("CUOTA GENERAL de") != -1)
				{
					vInicio = pText.IndexOf("CUOTA GENERAL de");
					vInicio += "CUOTA GENERAL de".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin- vInicio).Trim();
				}
				else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
				{
					// This form keeps the label itself in the result, because the start is not
					// moved past it.
					vInicio = pText.IndexOf("COEFICIENTE GENERAL");
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if(pText.IndexOf("CUOTAS: General: ") != -1)
				{
					vInicio = pText.IndexOf("CUOTAS: General: ");
					vInicio += "CUOTAS: General: ".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if(pText.IndexOf("QUOTES: General: ") != -1)
				{
					vInicio = pText.IndexOf("QUOTES: General: ");
					vInicio += "QUOTES: General: ".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if(pText.IndexOf("Cuota ") != -1)
				{
					vInicio = pText.IndexOf("Cuota ");
					vInicio += "Cuota ".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);  
				}
				else if(pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "CUOTAS:".Length;
					// 'CUOTAS:' runs through the last 'POR CIENTO.' in the text, so several listed
					// quotas come back together; if they hold more than one 'por ciento', the
					// check below turns the result into DatoMultiple.
					vFin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
					if (vFin != -1)
						vFin += "POR CIENTO.".Length;
					else 
						if (vFin == -1 && pText.IndexOf(".", vInicio) != -1)
							vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin -vInicio).Trim();
				}
				else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
				{
					vInicio = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
					vInicio += "CUOTA GENERAL DEL EDIFICIO: ".Length;
					vFin = pText.IndexOf(".", vInicio);
					// A period within four characters of the start is taken as a decimal point,
					// and the end moves to the next period: 'CUOTA GENERAL DEL EDIFICIO: 2.35 %.'
					// gives '2.35 %'.
					if (vFin - vInicio < 4)
						vFin = pText.IndexOf(".", vFin + 1);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
				{
					vInicio = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
					vInicio += "CUOTA EN EL TOTAL EDIFICIO:".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);  
				}
				// Two different positions for 'por ciento' in any case, or for '%', mean more than
				// one figure was captured, and DatoMultiple is returned.
				if (vResultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1
				    && vResultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase)
				    != vResultado.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
					vResultado = DatoMultiple;
				else if (vResultado.IndexOf("%") != -1 && vResultado.IndexOf("%") != vResultado.LastIndexOf("%"))
					vResultado = DatoMultiple;
				vResultado = vResultado.Replace("\r\n", " ");
				vResultado = vResultado.Replace("\r", " ");
				vResultado = vResultado.Replace("\n", " ");
				return vResultado.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el Coeficiente";
			}
		}

		/// <summary>
		/// Returns the registry section. Forms tried: 'SECC.' up to the next space; 'Nª Sección ',
		/// where the ordinal just before 'Sección' is returned; 'Sección ' with a value of at most
		/// four characters; and lowercase 'de la sección ' up to the next 'de'.
		/// </summary>
		private string ObtenerSeccion(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				if (pText.IndexOf("SECC.") != -1)
				{
					vInicio = pText.IndexOf("SECC.");
					vInicio += "SECC.".Length;
					vFin = pText.IndexOf(" ", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if (pText.IndexOf("ª Sección ") != -1)
				{
					// The slice keeps the text through the 'ª', and the value is everything after
					// the last space before it: 'de la 2ª Sección de X' gives '2ª'.
					string vTextoSubstring = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
					vInicio = vTextoSubstring.LastIndexOf(" ");
					vResultado = vTextoSubstring.Substring(vInicio);            
				}
				else if (pText.IndexOf("Sección ") != -1)
				{
					vInicio = pText.IndexOf("Sección ");
					vInicio += "Sección ".Length;
					vFin = pText.IndexOf(" ", vInicio);
					// The value must end within four characters of the start: the space, then a
					// period, then a line break are tried in turn, and if the chosen end is
					// further away no value is taken. 'Sección 1ª de' returns '1ª'.
					if (vFin > vInicio + 4)
					vFin = pText.IndexOf(".", vInicio);
					if (vFin > vInicio + 4)
					vFin = pText.IndexOf("\n", vInicio);
					if (vFin <= vInicio + 4)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\n", "\r\n");
				}
				else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Lowercase form: the value lies between 'de la sección ' and the next 'de',
					// so 'de la sección segunda de X' gives 'segunda'.
					vInicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "de la sección ".Length;
					vFin = pText.IndexOf("de", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\n", "\r\n");
				}
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Sección";
			}
		}

		private string ObtenerIdufir(string pDatosFinca)
		{
			string vResultado = "";
			try
			{
				// Returns the digits of the unique registry identifier. The lookbehind accepts
				// 'IDUFIR' with optional dashes, parentheses and spaces, or 'Identificador Único'
				// with optional finca or 'Finca(s) Registral(es)' wording and an optional
				// parenthesised suffix, then an optional colon, spaces, literal backslash-n and
				// '('. Groups written as (X|(?!X)) only make X optional. The digit run must be
				// followed by whitespace, ')', '.', '-' or a literal backslash-n. Example:
				// 'IDUFIR: 12345678901234.' returns '12345678901234'.
				Match vIdufirMatch = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)",RegexOptions.Singleline|RegexOptions.IgnoreCase);
				// Regex.Match returns an unsuccessful Match rather than null, so the length test
				// decides. No match leaves an empty string, which triggers the whole-note retry in
				// ExtraerDatosFinca.
				if (vIdufirMatch != null && vIdufirMatch.Value.Length > 0)
					vResultado = @vIdufirMatch.Value;
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Idufir";
			}
		}

		/// <summary>
		/// Devuelve la REF Catastral respetando guiones.
		/// </summary>
		/// <param name="pDatosFinca"></param>
		/// <returns></returns>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string vResultado = "";
			try
			{
				// The lookbehind matches the label: 'Ref.' or 'Referencia(s)', 'Referència' or
				// 'Referéncia', then 'cat' or 'cad' with 'astral(es)' or '.', then optional middle
				// dots, line breaks, 'la', a number word, and ':', '.-' or '.'; the inline (?i)
				// makes this label part case-insensitive. The value is 14 to 50 digits, capital
				// letters, slashes or hyphens, ending before punctuation, a line break, a
				// capitalised word, up to five numbers, middle dots, ' y' or the end. Example:
				// 'Referencia catastral: 1234567AB1234C0001XY.' returns '1234567AB1234C0001XY'.
				Match vRefCatMatch = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)",RegexOptions.Singleline);
				if (vRefCatMatch != null && vRefCatMatch.Value.Length > 0)
					vResultado =  @vRefCatMatch.Value;
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Referencia Catastral";
			}
		}

		//---------------------------
		// Titularidad
		//---------------------------
		private string ObtenerBloqueTitularidades(string pText)
		{
			// Returns the ownership section: from after the '\nTITULARIDADES\n' heading to
			// '\nCARGAS VIGENTES' in any case, or failing that to '\nCARGAS\n', cut earlier at
			// '\nSE HACE CONSTAR:' when that comes first. A missing heading, or a heading with no
			// end marker after it, gives an empty string, so the ownership fields come out empty
			// and Folio, Tomo and Libro are retried on the whole note.
			string vResultado = "";
			
			try
			{
				
				if (pText.IndexOf("\nTITULARIDADES\n")!=-1)
				{
					int vInicio = pText.IndexOf("\nTITULARIDADES\n");
					vInicio += "\nTITULARIDADES\n".Length;
					// Positions found in the upper-cased copy are used on the original text;
					// ToUpperInvariant maps each character to one character, so the offsets line
					// up.
					int vFin = pText.ToUpperInvariant().IndexOf("\nCARGAS VIGENTES", vInicio);
					if (vFin == -1 && pText.ToUpperInvariant().IndexOf("\nCARGAS\n",vInicio) != -1)
					{
						vFin= pText.ToUpperInvariant().IndexOf("\nCARGAS\n",vInicio);
						if(pText.IndexOf("\nSE HACE CONSTAR:",vInicio) != -1 && pText.IndexOf("\nSE HACE CONSTAR:",vInicio) < vFin)
							vFin = pText.IndexOf("\nSE HACE CONSTAR:", vInicio);
					}
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns the owners' names joined with '; '. The layout is chosen by the first marker
		/// present, in order: 'con N.I.F.' entries, 'titular del pleno dominio', a quoted or
		/// unquoted 'LA ENTIDAD', 'a favor de ', a 'TITULARIDAD' heading with a colon, entries
		/// opening 'D.' or 'DÑA.' with ', en cuanto a', ', con D.N.I. número', any comma, and
		/// finally the dotted 'Nombre' form fields. Honorifics are removed, a trailing ';' or ','
		/// is dropped, and anything from 'en cuanto a' on is cut.
		/// </summary>
		private string ObtenerTitulares(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				if (pText.IndexOf("con N.I.F.") != -1)
				{
					// Entries are separated by a hyphen at a line end. Each entry naming 'con
					// N.I.F.' contributes its text before the first comma, with 'Don ' removed; an
					// entry whose comma-ended text is already in the list is skipped.
					string[] vLineasFicheroTextoTmp = pText.Split(new string[] {"-\n"}, StringSplitOptions.RemoveEmptyEntries);
					var vResul = new List<string>();
					foreach (var vLineaSrt in vLineasFicheroTextoTmp)
					{
						if (vLineaSrt.Contains("con N.I.F."))
							if (!vResul.Contains(vLineaSrt.Substring(0, vLineaSrt.IndexOf(","))))
								vResul.Add(vLineaSrt.Substring(0, vLineaSrt.IndexOf(",")).Replace("Don ", ""));
					}
					foreach (var str in vResul)
						vResultado += str + "; ";
					vResultado = vResultado.Trim();
				}
				else if (pText.IndexOf("titular del pleno dominio") != -1)
				{
					// Everything before the phrase is taken as the owner.
					vFin = pText.IndexOf("titular del pleno dominio");
					vResultado = pText.Substring(0, vFin);
				} else if (pText.IndexOf("LA ENTIDAD \"") != -1) {
					// Quoted company name: the text between 'LA ENTIDAD \"' and the closing quote.
					// The unquoted form below runs to the next comma instead.
					vInicio = pText.IndexOf("LA ENTIDAD \"");
					vInicio += "LA ENTIDAD \"".Length;
					vFin = pText.IndexOf("\"", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				} else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1) {
					vInicio = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "LA ENTIDAD".Length;
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				} else if (pText.IndexOf("a favor de ") != -1) {
					// The value after 'a favor de ' runs to the next comma, with 'DON ' removed.
					vInicio = pText.IndexOf("a favor de ");
					vInicio += "a favor de ".Length;
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
					vResultado = vResultado.Replace("DON ", "");// Hay a veces que el título es de algún señor
				}else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1) {
					vInicio = pText.IndexOf("TITULARIDAD\n");
					vInicio += "TITULARIDAD\n".Length;
					vFin = pText.IndexOf(":", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				} else if (Regex.IsMatch(pText, "(^D.|^DÑA.) (\\w+(\\s*)){3,7}, en cuanto a")) { // Titulo de inicio:
					Regex vRegTitulares = new Regex("(D.|DÑA.) (\\w+(\\s*)){3,7}, en cuanto a");
					MatchCollection vMC = vRegTitulares.Matches(pText);
					foreach (Match vMatch in vMC)
					{
						vInicio = -1;
						// The name starts after the first 'D.' at or after the match, falling back
						// to 'DÑA.', and ends at the next comma.
						if (pText.IndexOf("D.", vMatch.Index) != -1)
						{
							vInicio = pText.IndexOf("D.", vMatch.Index);
							vInicio += "D.".Length;
						} else if (pText.IndexOf("DÑA.", vMatch.Index) != -1)
						{
							vInicio = pText.IndexOf("DÑA.", vMatch.Index);
							vInicio += "DÑA.".Length;
						}
						vFin = pText.IndexOf(",", vInicio);

						string vTmpTitularTitulo = pText.Substring(vInicio, vFin - vInicio);
						if (!vResultado.Contains(vTmpTitularTitulo))
							vResultado = vTmpTitularTitulo + "; " + vResultado;
					}
				} else if (pText.IndexOf(", con D.N.I. número") != -1)
				{
					// One owner per line: the text before ', con D.N.I. número'.
					string[] vLineasFicheroTextoTmp = pText.Split(new string[]{"\n"}, StringSplitOptions.RemoveEmptyEntries);
					foreach (var vLineaSrt in vLineasFicheroTextoTmp)
					{
						if(vLineaSrt.Contains(", con D.N.I. número"))
							vResultado += vLineaSrt.Substring(0, vLineaSrt.IndexOf(", con D.N.I. número")) + "; ";
					}
				} else if (pText.IndexOf(",") != -1) {
					// Generic comma layout: each pass takes a name ending at the next comma, or at
					// 'DNI/NIF' when that comes after the comma. 'y DON' and 'y DOÑA' become ';',
					// line breaks go, the strings 'con', 'y' and '-' are removed, and then the
					// honorifics are removed.
					vInicio = 0;
					vFin = 0;
					bool vContinuarBuscandoCarga = true;
					while (vContinuarBuscandoCarga)
					{
						// IndexOf returns -1 when 'DNI/NIF' is missing, and no comma position is
						// below -1, so the comma end is kept in that case.
						vFin = pText.IndexOf(",", vInicio);
						if (vFin < pText.IndexOf("DNI/NIF", vInicio))
							vFin = pText.IndexOf("DNI/NIF", vInicio);
						
						if (vFin != 0 && vFin != -1)
						{
							string vTmpTitularTitulo = pText.Substring(vInicio, vFin - vInicio).Replace("y DON",";").Replace("y DOÑA",";").Trim();
							
							vTmpTitularTitulo = vTmpTitularTitulo.Replace("\r\n","").Replace("\n", " ").Replace("con","").Replace("y","").Replace("-","").Trim();
							
							vTmpTitularTitulo = vTmpTitularTitulo.Replace("Doña","").Replace("Don","");
							vTmpTitularTitulo = vTmpTitularTitulo.Replace("DOÑA","").Replace("DON","");
							
							if (vTmpTitularTitulo.EndsWith(","))
								vTmpTitularTitulo = vTmpTitularTitulo.Substring(0, vTmpTitularTitulo.Length - 1);
							
							// String.Contains is true for an empty string, so an empty name is
							// never added, and a name already in the result is skipped.
							if (!vResultado.Contains(vTmpTitularTitulo))
								vResultado += vTmpTitularTitulo + "; ";

							// Next start: after the inherited separadorC when it follows.
							// Otherwise, if a further 'DNI/NIF' (or 'DNI/CIF' when the text has no
							// 'DNI/NIF') appears after the current one, the next name starts after
							// the following 'y ' or ', ', whichever comes first. With no further
							// identifier the loop stops.
							int vIndexSeparaC = pText.IndexOf(separadorC, vFin); // hay partes especiales en el texto que si hay, lo habilitamos:
							if (vIndexSeparaC == -1)
							{
								string vString1 = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
								if (pText.IndexOf(vString1) != -1)
								{
									int vInicioTmp = pText.IndexOf(vString1, vInicio) + vString1.Length;
									if (pText.IndexOf(vString1, vInicioTmp) != -1)
									{
										vInicio = pText.IndexOf("y ", vInicioTmp);                                    
										if (vInicio > pText.IndexOf(", ", vInicioTmp) || vInicio == -1)
											vInicio = pText.IndexOf(", ", vInicioTmp) + ", ".Length;
										else
											vInicio += "y ".Length;
									}
									else
										vContinuarBuscandoCarga = false;
								}
								else
									vContinuarBuscandoCarga = false;
							}
							else
								vInicio = vIndexSeparaC + separadorC.Length;
						}
						else
							vContinuarBuscandoCarga = false;
					}
				} else {
					// Form layouts: 'Nombre.................. :' reads to the line end, and
					// 'Nombre ...........:' reads to the first of 'C.I.F.', 'N.I.F.', 'D.N.I.' or
					// the line end.
					if (pText.IndexOf("Nombre.................. :") != -1){
						vInicio = pText.IndexOf("Nombre.................. :");
						vFin = 0;
						vInicio += "Nombre.................. :".Length;
						if (pText.IndexOf("\n", vInicio) != -1)
							vFin = pText.IndexOf("\n", vInicio);
						if (vFin != 0)
							vResultado = pText.Substring(vInicio, vFin - vInicio);
					}else if(pText.IndexOf("Nombre ...........:") != -1){
						vInicio = pText.IndexOf("Nombre ...........:");
						vFin = 0;
						vInicio += "Nombre ...........:".Length;
						if (pText.IndexOf("C.I.F.", vInicio) != -1)
							vFin =  pText.IndexOf("C.I.F.", vInicio);
						else if(pText.IndexOf("N.I.F.", vInicio) != -1)
							vFin =  pText.IndexOf("N.I.F.", vInicio);
						else if(pText.IndexOf("D.N.I.", vInicio) != -1)
							vFin =  pText.IndexOf("D.N.I.", vInicio);
						else if (pText.IndexOf("\n", vInicio) != -1)
							vFin = pText.IndexOf("\n", vInicio);
						if (vFin != 0)
							vResultado = pText.Substring(vInicio, vFin - vInicio);
						vResultado = vResultado.Replace("Doña ", "").Replace("Don ", "");
						
					}else if(Regex.IsMatch(pText, "Nombre............(.| ):")){
						// Loose form: the dots in this pattern match any character. The first
						// matched label text is then searched literally at every occurrence, and
						// each distinct value up to the line end is appended with '; '. The
						// honorific removal here also strips lowercase 'don' and 'doña' anywhere.
						Match vMatch = Regex.Match(pText, "Nombre............(.| ):");
						vInicio = 0;
						while (pText.IndexOf(vMatch.Value, vInicio) != -1)
						{
							vInicio = pText.IndexOf(vMatch.Value, vInicio);
							vInicio += vMatch.Value.Length;
							vFin = pText.IndexOf("\n", vInicio);
							if (!vResultado.Contains(pText.Substring(vInicio, vFin - vInicio)))
								vResultado += pText.Substring(vInicio, vFin - vInicio) + "; ";
						}
						vResultado = vResultado.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
					}
				}
				// Final cleanup shared by all layouts.
				vResultado = vResultado.TrimEnd().TrimStart();
				if (vResultado.EndsWith(";"))
					vResultado = vResultado.Substring(0, vResultado.LastIndexOf(";"));
				if (vResultado.EndsWith(","))
					vResultado = vResultado.Substring(0, vResultado.LastIndexOf(","));
				if (vResultado.IndexOf("en cuanto a") != -1) // Titulo de inicio:
					vResultado = vResultado.Substring(0, vResultado.IndexOf("en cuanto a")); // Titulo de inicio:
				
				return vResultado;
			}
			catch (Exception)
			{
				return "Error al obtener los titulares";
			}
		}

		/// <summary>
		/// Returns the ownership dates, several joined with ' , '. Lowercase 'fecha' takes
		/// priority: every occurrence gives the text after it up to the nearer of the next comma or
		/// period. Otherwise the 'Fecha ', 'en fecha' and 'el día' forms are tried. Pieces already
		/// in the result, and pieces containing 'a favor de', are skipped. Example: 'con fecha 3 de
		/// marzo de 2005, ...' contributes '3 de marzo de 2005'.
		/// </summary>
		private string ObtenerFecha(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				int vFinIf;
				int vFinPunto;
				if (pText.IndexOf("fecha") != -1)
				{
					vInicio = 0;
					while (pText.IndexOf("fecha", vInicio) != -1)
					{
						vInicio = pText.IndexOf("fecha", vInicio);
						vInicio += "fecha".Length;
						vFin = 0;
						vFinIf = pText.IndexOf(",", vInicio);
						vFinPunto = pText.IndexOf(".", vInicio);
						if (vFinIf != -1 && vFinIf < vFinPunto) {
							if (pText.IndexOf(",", vInicio) != -1)
								vFin = pText.IndexOf(",", vInicio);
						}
						else {
							if (pText.IndexOf(".", vInicio) != -1)
								vFin = pText.IndexOf(".", vInicio);

							if (vFin > vInicio)
							{
								string vPTmp = pText.Substring(vInicio, vFin - vInicio);
								vPTmp = vPTmp.Replace("\n", " ");
								// A period right after a one-character token, such as the initial
								// in 'ante D. X', is not taken as the end. The end moves to the
								// next period, or to the next space when no period follows, and
								// then back to the first comma after the original period once the
								// end has reached or passed it.
								if (vPTmp.LastIndexOf(" ") != -1 && vPTmp.Substring(vPTmp.LastIndexOf(" ")).Trim().Length < 2)
								{
									if (pText.Length >= vFin+1 && pText.IndexOf(".", vFin+1) != -1)
										vFin = pText.IndexOf(".", vFin+1);
									else if (pText.Length >= vFin+1 && pText.IndexOf(" ", vFin+1) != -1)
										vFin = pText.IndexOf(" ", vFin+1);
									if (vFin >= pText.IndexOf(".", vInicio) && pText.IndexOf(",", pText.IndexOf(".", vInicio)) != -1)
										vFin = pText.IndexOf(",", pText.IndexOf(".", vInicio));
								}
							}
						}
						// vFin stays 0 when no end was found, and that occurrence is skipped.
						if (vFin != 0 && !vResultado.Contains(pText.Substring(vInicio, vFin - vInicio).Trim()) && pText.Substring(vInicio, vFin - vInicio).IndexOf("a favor de") == -1)
						    vResultado += pText.Substring(vInicio, vFin - vInicio).Replace("\n", "\r\n") + " , ";
					}
				}
				else if (pText.IndexOf("Fecha ") != -1)
				{
					vInicio = pText.IndexOf("Fecha ");
					vInicio += "Fecha ".Length;
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if (pText.IndexOf("en fecha") != -1)
				{
					vInicio = pText.IndexOf("en fecha");
					vInicio += "en fecha".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				} 
				else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
				{
					// Joins 'el' and 'día' split across lines, then walks every 'el día'. A period
					// before the comma ends the value, with the same short-token rule choosing the
					// nearer of the next period or comma. Otherwise the comma ends it, or an
					// earlier line starting with '-'. Example: 'inscrita el día 14 de junio de
					// 2011, al folio' contributes '14 de junio de 2011'.
					pText = pText.Replace("el\ndía", "el día");
					vInicio = 0;
					while (pText.IndexOf("el día", vInicio) != -1)
					{
						vInicio = pText.IndexOf("el día", vInicio);
						vInicio += "el día".Length;
						vFin = pText.IndexOf(",", vInicio);
						int vFinPuntoDia = pText.IndexOf(".", vInicio);

						if (vFinPuntoDia != -1 && vFinPuntoDia < vFin) // algunas acaban en ".", other en "INSCRITO..." 
						{

							if (!vResultado.Contains(pText.Substring(vInicio, vFinPuntoDia - vInicio)))
							{
								string vPTmp = pText.Substring(vInicio, vFinPuntoDia - vInicio);
								vPTmp = vPTmp.Replace("\n", " ");
								if (vPTmp.LastIndexOf(" ") != -1 && vPTmp.Substring(vPTmp.LastIndexOf(" ")).Trim().Length < 2)
								{
									if (pText.Length >= vFinPuntoDia + 1 && pText.IndexOf(".", vFinPuntoDia + 1) != -1) {
										if (pText.IndexOf(".", vFinPuntoDia + 1) != -1 && pText.IndexOf(",", vFinPuntoDia + 1) != -1
											&& pText.IndexOf(".", vFinPuntoDia + 1) < pText.IndexOf(",", vFinPuntoDia + 1))
											vFinPuntoDia = pText.IndexOf(".", vFinPuntoDia + 1);
										else if(pText.IndexOf(".", vFinPuntoDia + 1) != -1 && pText.IndexOf(",", vFinPuntoDia + 1) != -1
											&& pText.IndexOf(".", vFinPuntoDia + 1) > pText.IndexOf(",", vFinPuntoDia + 1))
											vFinPuntoDia = pText.IndexOf(",", vFinPuntoDia + 1);
									}
									else if (pText.Length >= vFinPuntoDia + 1 && pText.IndexOf(",", vFinPuntoDia + 1) != -1)
									{
										vFinPuntoDia = pText.IndexOf(",", vFinPuntoDia + 1);
									}
								}
								vResultado += pText.Trim().Substring(vInicio, vFinPuntoDia - vInicio).Replace("\n", "\r\n") + " , ";
							}
						} else if (vFin != -1)
						{
							if (pText.IndexOf("\n-", vInicio) != -1 && pText.IndexOf("\n-", vInicio) < vFin)
								vFin = pText.IndexOf("\n-", vInicio);
							if (!vResultado.Contains(pText.Substring(vInicio, vFin - vInicio)))
								vResultado += pText.Trim().Substring(vInicio, vFin - vInicio).Replace("\n", "\r\n") + " , ";
						}
					}
				}
				// Each appended piece ends with ' , ', so removing the last three characters drops
				// the trailing separator.
				if (vResultado.IndexOf(" , ") != -1)
					vResultado = vResultado.Substring(0, vResultado.Length - " , ".Length);
				
				// Strips two fixed phrases that the loops can capture together with the date.
				vResultado = vResultado.Replace("de inicio de la hipoteca es el ", "");
				vResultado = vResultado.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
				vResultado = vResultado.Replace("\n", " ");
				vResultado = vResultado.Replace("\r", " ");
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la fecha";
			}
		}

		/// <summary>
		/// Returns the notary names from the ownership section, several joined with ' , '.
		/// Priority: 'ante su notario ', 'ante el notario ', every 'DON ', every 'DOÑA',
		/// 'autorizada por ', then every 'Notario '. Line breaks are flattened first, so names
		/// split across lines stay whole. ExtraerCargas later splits this result on ' , ' for its
		/// fallback list.
		/// </summary>
		private string ObtenerNotario(string pText)
		{
			string vResultado = "";
			try
			{
				pText = pText.Replace("\n", " ");
				int vInicio;
				int vFin;
				int vFinIf;
				int vFinPunto;
				if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "ante su notario ".Length;
					// End choice: the '. -' sequence when present, else the first '. '. An earlier
					// ' Tomo:' wins, and when the text names a Don or Doña anywhere, an earlier ',
					// ' wins too. Honorifics and a final period are then removed.
					vFinPunto = pText.IndexOf(". -", vInicio);
					if (vFinPunto < pText.IndexOf(". ", vInicio))
						vFinPunto = pText.IndexOf(". ", vInicio);
					if (pText.IndexOf(" Tomo:", vInicio) != -1 && pText.IndexOf(" Tomo:", vInicio) < vFinPunto)
						vFinPunto = pText.IndexOf(" Tomo:", vInicio);
					if (pText.IndexOf(", ", vInicio) < vFinPunto && pText.IndexOf(", ", vInicio) != -1 && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
						vFinPunto = pText.IndexOf(", ", vInicio);
					vResultado = pText.Substring(vInicio, vFinPunto - vInicio);

					vResultado = vResultado.Replace("DON ", "");
					vResultado = vResultado.Replace("DOÑA ", "");
					vResultado = vResultado.Replace("Don ", "");
					vResultado = vResultado.Replace("Doña ", "");
					if (vResultado.EndsWith("."))
						vResultado = vResultado.Remove(vResultado.LastIndexOf("."));
				} 
				else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					pText = pText.Replace("\r", "");
					// The name starts after ' DON ' or ' DOÑA ' in any case when one follows the
					// phrase, and ends at the next comma or, without one, at 'el dia'.
					vInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "ante el notario".Length;
					if(pText.IndexOf(" DON ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1) {
						vInicio = pText.IndexOf(" DON ", vInicio, StringComparison.CurrentCultureIgnoreCase);
						vInicio += " DON ".Length;
					}
					else if(pText.IndexOf(" DOÑA ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1) {
						vInicio = pText.IndexOf(" DOÑA ", vInicio, StringComparison.CurrentCultureIgnoreCase);
						vInicio += " DOÑA ".Length;
					}
					vFin = pText.IndexOf(",", vInicio);
					if (vFin == -1)
						vFin = pText.IndexOf("el dia", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Collects every 'DON ' in any case. Each name ends at the comma (or 'el' when
					// there is none), at an earlier period, or else at an earlier ' en ', and at
					// an earlier 'con número'. Distinct names are joined with ' , ', and
					// everything after a ' - ' in the joined text is dropped.
					vInicio = 0;
					while (pText.IndexOf("DON ",vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf("DON ",vInicio, StringComparison.CurrentCultureIgnoreCase);
						vInicio += "DON ".Length;
						vFin = pText.IndexOf(",", vInicio);
						if (vFin == -1)
							vFin = pText.IndexOf("el", vInicio);
						if ((vFin == -1) || (pText.IndexOf(".", vInicio) != -1 && pText.IndexOf(".", vInicio) < vFin))
							vFin = pText.IndexOf(".", vInicio);
						else if (vFin != -1 && pText.IndexOf(" en ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1
						         && pText.IndexOf(" en ", vInicio, StringComparison.CurrentCultureIgnoreCase) < vFin)
						    // por si acaso lo hemos cogido por un "en el término municipal de Barcelona"
						    vFin = pText.IndexOf(" en ", vInicio, StringComparison.CurrentCultureIgnoreCase);
						// 'con número' is searched from the start of the text; if that first
						// occurrence lies before the name, vFin drops below vInicio and the guard
						// on the next step skips the name.
						if (vFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < vFin)
							vFin = pText.IndexOf("con número");

						if (vFin > vInicio && !vResultado.Contains(pText.Substring(vInicio, vFin - vInicio)))
							vResultado += pText.Substring(vInicio, vFin - vInicio) + " , ";
					}
					// Removes the trailing ' , ' left by the last appended name.
					vResultado = vResultado.Substring(0, vResultado.Length - 3);
					if (vResultado.IndexOf(" - ") != -1)
					{
						vFin = vResultado.IndexOf(" - ");
						vResultado = vResultado.Substring(0, vFin);
					}
				}
				else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = 0;
					// Same scheme for 'DOÑA' without a trailing space, ending at the comma, an
					// earlier ' en ', or 'con número'.
					while (pText.IndexOf("DOÑA",vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf("DOÑA",vInicio, StringComparison.CurrentCultureIgnoreCase);
						vInicio += "DOÑA".Length;
						vFin = pText.IndexOf(",", vInicio);
						if (pText.IndexOf(" en ", vInicio) != -1 && pText.IndexOf(" en ", vInicio) < vFin)
							vFin = pText.IndexOf(" en ", vInicio);
						if (pText.IndexOf("con número") != -1 && (vFin == -1 || (vFin != -1 && pText.IndexOf("con número") < vFin)))
							vFin = pText.IndexOf("con número");

						if (!vResultado.Contains(pText.Substring(vInicio, vFin - vInicio)))
							vResultado += pText.Substring(vInicio, vFin - vInicio) + " , ";
					}
					vResultado = vResultado.Substring(0, vResultado.Length - 3);
				} 
				else if (pText.IndexOf("autorizada por ") != -1)
				{
					vInicio = 0;
					// Walks every 'autorizada por ' but keeps only the last one's value. When that
					// value reads 'NOTARIO DE ...', the name is taken from the next
					// comma-separated segment. A value shaped 'el/la notario/a NAME en ...' is
					// narrowed to the name.
					while (pText.IndexOf("autorizada por ", vInicio) != -1)
					{
						vInicio = pText.IndexOf("autorizada por ", vInicio);
						vInicio += "autorizada por ".Length;
						vFin = pText.IndexOf(",", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);
						if(vResultado.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1) {
							vFin ++;
							int vFinTmp = pText.IndexOf(",", vFin);
							vResultado = pText.Substring(vFin, vFinTmp -vFin);
                        }
					}
					if (vResultado.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = vResultado.IndexOf("el/la notario/a") + "el/la notario/a".Length;
						vFin = vResultado.IndexOf(" en ", vInicio);
						vResultado = vResultado.Substring(vInicio, vFin - vInicio);
					}
				} 
				else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = 0;
					// Every 'Notario ' in any case: when the next two characters are not 'de', the
					// name runs to the comma or an earlier period. When they are 'de', the place
					// up to the first comma is skipped and the following segment is the name.
					// Example: 'Notario de X, Don A B, el día' adds ' Don A B'.
					while (pText.IndexOf("Notario ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf("Notario ", vInicio, StringComparison.CurrentCultureIgnoreCase);
						vInicio += "Notario ".Length;
						if (pText.Substring(vInicio, 2) != "de")
						{
							vFin = pText.IndexOf(",", vInicio);
							if (vFin == -1 || (vFin != -1 && pText.IndexOf(".", vInicio) != -1 && vFin > pText.IndexOf(".", vInicio)))
								vFin = pText.IndexOf(".", vInicio);
							if (vResultado.IndexOf(pText.Substring(vInicio, vFin - vInicio)) == -1)
								vResultado += pText.Substring(vInicio, vFin - vInicio) + " , ";
						}
						else
						{
							if (pText.IndexOf(",", vInicio) != -1)
							{
								vInicio = pText.IndexOf(",", vInicio);
								vInicio += ",".Length;
								vFin = pText.IndexOf(",", vInicio);
								if (vFin != -1)
									vResultado += pText.Substring(vInicio, vFin - vInicio) + " , ";
							}
						}
					}
				}
				// Final cleanup: carriage returns are removed, and a trailing ' , ' or ',' is
				// dropped.
				vResultado = vResultado.Replace("\r", "");
				if (vResultado.EndsWith(" , "))
					vResultado = vResultado.Substring(0, vResultado.LastIndexOf(" , "));
				if (vResultado.EndsWith(","))
					vResultado = vResultado.Substring(0, vResultado.LastIndexOf(","));
				
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Returns the title of the deed. When 'título de' occurs, each occurrence gives the text
		/// after it up to the next period, or up to the next comma if the period is more than 50
		/// characters away; distinct values are joined with ' , '. Example: 'por título de
		/// compraventa. Inscrita' gives 'compraventa'. Otherwise every DefinicionTitulos entry
		/// found in any case is added once in upper case, in list order rather than text order.
		/// </summary>
		private string ObtenerTitulo(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				if (pText.IndexOf("título de") != -1)
				{
					vInicio = 0;
					while (pText.IndexOf("título de", vInicio) != -1)
					{
						vInicio = pText.IndexOf("título de", vInicio);
						vInicio += "título de".Length;
						int vFin = pText.IndexOf(".", vInicio); 
						if (vFin - vInicio > 50) // es mucho texto. 
						{
							vFin = pText.IndexOf(",", vInicio);
						}
						if (!vResultado.Contains(pText.Substring(vInicio, vFin - vInicio).Trim()))
							vResultado += pText.Substring(vInicio, vFin - vInicio).Trim() + " , ";
					}
				}
				else
				{
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0) ; i++)
					{
						vInicio = 0;
						while (pText.IndexOf(DefinicionTitulos[i], vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							vInicio = pText.IndexOf(DefinicionTitulos[i], vInicio, StringComparison.CurrentCultureIgnoreCase);
							vInicio += DefinicionTitulos[i].Length;
							// The inner loop walks every occurrence, but this check means each
							// title is added at most once.
							if(!vResultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
								vResultado += DefinicionTitulos[i].ToUpper() + " , ";
						}
					}
				}
				if (vResultado.IndexOf(" , ") != -1)
					vResultado = vResultado.Substring(0, vResultado.Length - " , ".Length);

				vResultado = vResultado.Replace("\r\n"," ");
				return vResultado.Replace("\n", " ").TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Returns the folio number. 'Folio: ' reads to the next space, or to the line end if that
		/// space is on a later line, with periods removed. 'FOLIO: ' reads to the next space with
		/// periods and commas removed and '/' turned into '0'. Otherwise the last lowercase 'folio
		/// ' is read from a flattened copy.
		/// </summary>
		private string ObtenerFolio(string pText)
		{
			string vResultado = "";

			try
			{
				if (pText.IndexOf("Folio: ") != -1)
				{
					int vInicio = pText.IndexOf("Folio: ");
					vInicio += "Folio: ".Length;
					int vFin = pText.IndexOf(" ", vInicio);
					if (pText.Substring(vInicio, vFin - vInicio).Contains("\n"))
						vFin = pText.IndexOf("\n", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Replace(".", "");
				}
				else if (pText.IndexOf("FOLIO: ") != -1)
				{
					int vInicio = pText.IndexOf("FOLIO: ");
					vInicio += "FOLIO: ".Length;
					int vFin = pText.IndexOf(" ", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Replace(".", "").Replace(",", "").Replace("/", "0");
				} 
				else 
				{
					pText = pText.Replace("\n", " ");
					// The value may be at most five characters. The end is the next space, then
					// the next period, then the next comma, each tried only when the previous one
					// lies beyond that limit. No terminator at all takes the rest of the text.
					// Example: 'al folio 123, del tomo' yields '123,', and the final comma removal
					// gives '123'.
					if (pText.LastIndexOf("folio ") != -1)
					{
						int vInicio = pText.LastIndexOf("folio ");
						vInicio += "folio ".Length;
						int vFin = pText.IndexOf(" ", vInicio);
						if (vFin > vInicio + 5)
						{
							vFin = pText.IndexOf(".", vInicio);
							if (vFin > vInicio + 5)
								vFin = pText.IndexOf(",", vInicio);
						}
						if ((vFin == -1 && pText.IndexOf(".", vInicio) != -1))
							vFin = pText.IndexOf(".", vInicio);
						
						if(vFin == -1)
							vResultado = pText.Substring(vInicio);
						else if (vFin <= vInicio + 5)
							vResultado = pText.Substring(vInicio, vFin - vInicio);
					}
				}
				vResultado = vResultado.Replace(",", "");
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Returns the volume number with the same label order as ObtenerFolio: 'Tomo: ', 'TOMO: ',
		/// the last lowercase 'tomo ', then the last 'Tomo' without a trailing space. The free-text
		/// forms accept at most five characters, ending at the next space, then comma, then period,
		/// and keep any periods; the labelled forms remove them.
		/// </summary>
		private string ObtenerTomo(string pText)
		{
			string vResultado = "";
			try
			{
				if (pText.IndexOf("Tomo: ") != -1)
				{
					int vInicio = pText.IndexOf("Tomo: ");
					vInicio += "Tomo: ".Length;
					int vFin = pText.IndexOf(" ", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Replace(".", "");
					vResultado = vResultado.Replace(",", "");
				}
				else if (pText.IndexOf("TOMO: ") != -1)
				{
					int vInicio = pText.IndexOf("TOMO: ");
					vInicio += "TOMO: ".Length;
					int vFin = pText.IndexOf(" ", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Replace(".", "").Replace(",", "");
				}
				else 
				{
					if (pText.LastIndexOf("tomo ") != -1)
					{
						int vInicio = pText.LastIndexOf("tomo ");
						vInicio += "tomo ".Length;
						int vFin = pText.IndexOf(" ", vInicio);
						if(vFin>vInicio + 5)
						{
							vFin = pText.IndexOf(",", vInicio);
							if (vFin>vInicio + 5)
								vFin = pText.IndexOf(".", vInicio);
						}
						if (vFin <= vInicio + 5 )
							vResultado = pText.Substring(vInicio, vFin - vInicio);
						vResultado = vResultado.Replace(",", "");
					} 
					else if (pText.LastIndexOf("Tomo") != -1)
					{
						int vInicio = pText.LastIndexOf("Tomo");
						vInicio += "Tomo".Length;
						int vFin = pText.IndexOf(" ", vInicio);
						// When 'Tomo' is followed directly by a space, that space is skipped and
						// the value runs to the next one: 'Tomo 1234 libro' gives '1234'.
						if (vInicio == vFin)
        					vFin = pText.IndexOf(" ", vInicio+1);
						
						if(vFin > vInicio + 5)
						{
							vFin = pText.IndexOf(",", vInicio);
							if (vFin>vInicio + 5)
								vFin = pText.IndexOf(".", vInicio);
						}
						if(vFin <= vInicio + 5 )
							vResultado = pText.Substring(vInicio, vFin - vInicio);
						vResultado = vResultado.Replace(",", string.Empty);
					}
					else
					{
						if (pText.IndexOf("Tomo : ") != -1)
						{
							int vInicio = pText.IndexOf("Tomo : ");
							vInicio += "Tomo : ".Length;
							int vFin = 0;
							if (pText.IndexOf("\n", vInicio) != -1)
								vFin = pText.IndexOf("\n", vInicio);
							if (vFin != 0)
								vResultado = pText.Substring(vInicio, vFin - vInicio).Replace(".", "");
						}
					}
				}

				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Returns the book number. For 'Libro: ' the token up to the next space is used when,
		/// without periods, it parses as a whole number; otherwise the value runs to the line end.
		/// Example: 'Libro: 1.234 Folio' gives '1234'. The other forms follow ObtenerTomo, with the
		/// same five-character limit.
		/// </summary>
		private string ObtenerLibro(string pText)
		{
			string vResultado = "";
			try
			{
				if (pText.IndexOf("Libro: ") != -1)
				{
					int vInicio = pText.IndexOf("Libro: ");
					vInicio += "Libro: ".Length;
					int vFin = 0;
					long vLibroTmp = 0;
					if (pText.IndexOf(" ", vInicio) != -1)
						vFin = pText.IndexOf(" ", vInicio);
					if (!long.TryParse(pText.Substring(vInicio, vFin - vInicio).Replace(".", ""), out vLibroTmp))
					{
						vFin = 0;
						if (pText.IndexOf("\n", vInicio) != -1)
						{
							vFin = pText.IndexOf("\n", vInicio);
						}
					}
					// A vFin of 0 means no end marker was found, and the result stays empty.
					if(vFin != 0)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Replace(".", "");
				}
				else if (pText.IndexOf("LIBRO: ") != -1)
				{
					int vInicio = pText.IndexOf("LIBRO: ");
					vInicio += "LIBRO: ".Length;
					int vFin = pText.IndexOf(" ", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Replace(".", "").Replace(",", "");
				} 
				else 
				{
					if (pText.LastIndexOf("libro ") != -1)
					{
						int vInicio = pText.LastIndexOf("libro ");
						vInicio += "libro ".Length;
						int vFin = pText.IndexOf(" ", vInicio);
						if (vFin > vInicio + 5 || vFin == -1)
						{
							vFin = pText.IndexOf(",", vInicio);
							if (vFin > vInicio + 5 || vFin == -1)
								vFin = pText.IndexOf(".", vInicio);
						}

						if (vFin <= vInicio+5 )
							vResultado = pText.Substring(vInicio, vFin - vInicio);
						vResultado = vResultado.Replace(",", "");
					} 
					else if (pText.LastIndexOf("Libro ") != -1)
					{
						int vInicio = pText.LastIndexOf("Libro ");
						vInicio += "Libro ".Length;
						int vFin = pText.IndexOf(" ", vInicio);
						if (vFin  > vInicio + 5)
						{
							vFin = pText.IndexOf(",", vInicio);
							if (vFin > vInicio + 5)
								vFin = pText.IndexOf(".", vInicio);
						}
						else
						{
							vFin = pText.IndexOf(".", vInicio);
							if (vFin > vInicio + 5)
								vFin = pText.IndexOf(".", vInicio);
						}
						if (vFin <= vInicio + 5)
							vResultado = pText.Substring(vInicio, vFin - vInicio);
					}
				}

				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Libro";
			}
		}

		//---------------------------
		// Cargas
		//---------------------------
		private string ObtenerBloqueCargas(string pText)
		{
			// Returns the charges section: from after 'CARGAS:\n' to 'ASIENTOS PENDIENTES DE
			// INSCRIPCION', or to 'SIN MAS CARGAS' when that is missing. No heading gives an empty
			// string, and so does a heading with neither end marker, through the catch.
			string vResultado = "";
			
			try
			{
				if (pText.IndexOf("CARGAS:\n")!=-1)
				{
					int vInicio = pText.IndexOf("CARGAS:\n");
					vInicio += "CARGAS:\n".Length;
					int vFin = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION", vInicio);
					if (vFin == -1)
						vFin = pText.IndexOf("SIN MAS CARGAS", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Splits the charges section into one string per charge. The first layout found decides
		/// the strategy: dashed separator lines, separate procedencia and own-charge sections,
		/// '1).-' numbering, '1)' numbering, '- Arrastra cargas' lists, quote-ended lines,
		/// 'INSCRIPCIÓN: Nª / TOMO: ...' summaries, or a default split on hyphen line ends with
		/// sub-splitting on DefinicionTitulos titles. A final pass merges continuation fragments
		/// into the previous charge and drops boilerplate and empty pieces. Any exception returns
		/// an empty list.
		/// </summary>
		private List<string> SepararBloqueCargas(string pText)
		{
			List<string> result = new List<string>();
			var listIndexes = new List<int>();

			string[] listaBloquesCargasTmp;
			var list = new List<string>();

			try
			{
				// Dashed layout: used only when a dash line is followed by a line starting with
				// '-'. Splitting on that dash line plus its line break gives the charges directly.
				if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
				{
					string[] vDelimitadoresNuevoCargasIndj = new[]
					{
						"----------------------------------------------------------------------\n"
					};
					
					listaBloquesCargasTmp = pText.Split(vDelimitadoresNuevoCargasIndj, StringSplitOptions.RemoveEmptyEntries);
					result = listaBloquesCargasTmp.ToList();
				} 
				else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
				{
					string vNuevoTextoTratado = string.Empty;
					string vTextoProcedencia = string.Empty;
					// Cargas por procedencia de la finca.
					while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
					{
						// Removes each 'POR PROCEDENCIA DE LA FINCA' paragraph through the end of
						// its 'Fecha de Documento' line. Replace drops every identical copy at
						// once, and the loop ends when none is left.
						int vIndex = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
						int vLength = pText.IndexOf("Fecha de Documento", vIndex);
						vLength = pText.IndexOf("\n", vLength);
						pText = pText.Replace(pText.Substring(vIndex, vLength - vIndex), string.Empty);
                    }


					if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
						vTextoProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
					else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
						// The procedencia section runs from its heading up to 'CARGAS PROPIAS',
						// with '=' characters removed.
						vTextoProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"),
							pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
						vTextoProcedencia = vTextoProcedencia.Replace("=", "");
                    }

					// Own charges: everything from the 'CARGAS PROPIAS DE LA FINCA' heading, or
					// from 'CARGAS PROPIAS' with '=' removed, to the end.
					string vCargasMatrizTmp = string.Empty; 
					if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
						vCargasMatrizTmp = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
					else
                    {
						vCargasMatrizTmp = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
						vCargasMatrizTmp = vCargasMatrizTmp.Replace("=", "");
                    }

					// vInicio is shared by every title search below and is not reset between
					// titles or between the two sections, so each title is looked for only after
					// the last position found so far.
					var vInicio = 0;
					if (!vTextoProcedencia.Contains("NO hay cargas registradas"))
					{
						var vListaResultTit = new List<int>();
						// Records the start of every upper-cased DefinicionTitulos title in the
						// section; each position starts a charge. With no title found, the whole
						// procedencia section becomes one charge, minus its heading line.
						for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
						{
							var vEncuentraMas = true;
							while (vEncuentraMas)
							{
								if (vTextoProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), vInicio) != -1)
								{
									vInicio = vTextoProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), vInicio);
									vListaResultTit.Add(vInicio);
									vInicio += DefinicionTitulos[i].Length;
								}
								else
									vEncuentraMas = false;
							}
						}
						var vDatoTratado = string.Empty;
						// Each charge runs from its title position to the next recorded one and is
						// cut after its last period, with line breaks becoming spaces. The last
						// charge runs to the end of the section, with line breaks removed.
						// Positions are used in the order recorded.
						for (var i = 0; i < vListaResultTit.Count(); i++)
						{
							vDatoTratado = string.Empty;
							if (i + 1 >= vListaResultTit.Count())
							{
								vDatoTratado = vTextoProcedencia.Substring(vListaResultTit[i]).Replace("\n", "");
								result.Add(vDatoTratado);
							}
							else
							{
								vDatoTratado = vTextoProcedencia.Substring(vListaResultTit[i], vListaResultTit[i + 1] - vListaResultTit[i]);
								vDatoTratado = vDatoTratado.Substring(0, vDatoTratado.LastIndexOf('.') + 1).Replace("\n", " ");
								result.Add(vDatoTratado);
							}
						}
						// Si se da el caso de que la carga es esa pero no es de procedencia, se mete en procedencia...
						if (vListaResultTit.Count() == 0)
							result.Add(vTextoProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }
					if (!vCargasMatrizTmp.Contains("NO hay cargas registradas"))
					{
						if (vCargasMatrizTmp.Contains("CARGAS PROPIAS DE LA FINCA"))
						{
							var vListaResultTit = new List<int>();
							for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
							{
								var vEncuentraMas = true;
								while (vEncuentraMas)
								{
									if (vCargasMatrizTmp.IndexOf(DefinicionTitulos[i].ToUpper(), vInicio) != -1)
									{
										vInicio = vCargasMatrizTmp.IndexOf(DefinicionTitulos[i].ToUpper(), vInicio);
										vListaResultTit.Add(vInicio);
										vInicio += DefinicionTitulos[i].Length;
									}
									else
										vEncuentraMas = false;
								}
							}
							var vDatoTratado = string.Empty;
							for (var i = 0; i < vListaResultTit.Count(); i++)
							{
								vDatoTratado = string.Empty;
								if (i + 1 >= vListaResultTit.Count())
								{
									vDatoTratado = vCargasMatrizTmp.Substring(vListaResultTit[i]).Replace("\n", "");
									result.Add(vDatoTratado);
								}
								else
								{
									vDatoTratado = vCargasMatrizTmp.Substring(vListaResultTit[i], vListaResultTit[i + 1] - vListaResultTit[i]);
									vDatoTratado = vDatoTratado.Substring(0, vDatoTratado.LastIndexOf('.') + 1).Replace("\n", " ");
									result.Add(vDatoTratado);
								}
							}
                        } 
						else if (vCargasMatrizTmp.Contains("CARGAS PROPIAS DE ESTA FINCA"))
						{
							// With 'CARGAS PROPIAS DE ESTA FINCA', the earlier results are
							// discarded, headings are removed, and both sections are re-split on
							// 'word:' labels. Each match value is trimmed and stripped of ':'
							// before it is compared with the titles.
							result.Clear();
							vCargasMatrizTmp = vCargasMatrizTmp.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
							vTextoProcedencia = vTextoProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
							vCargasMatrizTmp = vCargasMatrizTmp.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

							Regex vRegemSepar = new Regex(@"[^\n]\w+:");

							listaBloquesCargasTmp = new[] { vTextoProcedencia, vCargasMatrizTmp };
							foreach (var vBloqueTmp in listaBloquesCargasTmp)
							{
								if (vBloqueTmp.Length > 0)
								{
									var vMC = vRegemSepar.Matches(vBloqueTmp);
									string vBloqueNuevo = "";
									if (vMC != null && vMC.Count > 0)
									{
										// The first piece runs to the second label, or to the
										// first when only one exists. A 'GRAVADA' inside it splits
										// off the text before that word as a charge of its own.
										if (vMC.Count > 1)
											vBloqueNuevo = vBloqueTmp.Substring(0, vMC[1].Index);
										else
											vBloqueNuevo = vBloqueTmp.Substring(0, vMC[0].Index);
										if (vBloqueNuevo.ToUpperInvariant().IndexOf("GRAVADA") != -1)
										{
											result.Add(vBloqueNuevo.Substring(0, vBloqueNuevo.ToUpperInvariant().IndexOf("GRAVADA")));
											vBloqueNuevo = vBloqueNuevo.Remove(0,vBloqueNuevo.ToUpperInvariant().IndexOf("GRAVADA"));
										}
										result.Add(vBloqueNuevo);
										vBloqueNuevo = "";
										// Each later label starts a segment, and text held back in
										// vBloqueNuevo is appended after the next segment. A
										// segment whose label is a title becomes a charge, cut at
										// '\nSE MODIFICA'. A 'PLAZO:' segment joins the previous
										// charge, a segment containing 'manera:' is rebuilt from
										// its full text line, and anything else is held back.
										for (int m = 1; m < vMC.Count; m++)
										{

											string vSubBloqueNuevo = "";
											if (m + 1 < vMC.Count)
												vSubBloqueNuevo = vBloqueTmp.Substring(vMC[m].Index, vMC[m + 1].Index - vMC[m].Index);
											else
												vSubBloqueNuevo = vBloqueTmp.Substring(vMC[m].Index);
											
											if (vBloqueNuevo.Length > 0)
												vSubBloqueNuevo += " " + vBloqueNuevo;

											// '\nPor la inscripción' splits a segment: the part
											// before it becomes a charge, and the rest up to the
											// next period continues.
											if (vSubBloqueNuevo.IndexOf("\nPor la inscripción") != -1)
											{
												result.Add(vSubBloqueNuevo.Substring(0, vSubBloqueNuevo.IndexOf("\nPor la inscripción")));
												vInicio = vSubBloqueNuevo.IndexOf("\nPor la inscripción");
												vSubBloqueNuevo = vSubBloqueNuevo.Substring(vInicio,vSubBloqueNuevo.IndexOf(".",vInicio) - vInicio);
											}
											if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == vMC[m].Value.ToUpperInvariant().Trim().Replace(":","")).Count() > 0)
											{
												if(vSubBloqueNuevo.Contains("\nSE MODIFICA"))
													vSubBloqueNuevo = vSubBloqueNuevo.Remove(vSubBloqueNuevo.IndexOf("\nSE MODIFICA"));
												result.Add(vSubBloqueNuevo);
												vBloqueNuevo = "";
											}
											else
											{
												if (vSubBloqueNuevo.IndexOf("manera:") != -1)     // ES UN CASO ESPECIAL PERO POR EL REGEX ANTERIOR SE PODRIA
												{    
													vInicio = pText.LastIndexOf("\n", pText.IndexOf("manera:", vMC[m].Index - 1));
													string vDatosAñadir = pText.Substring(vInicio, pText.IndexOf(vMC[m + 1].Value, vInicio) - vInicio);
													result.Add(vDatosAñadir);
													vBloqueNuevo = "";
												}
												else if (vSubBloqueNuevo.IndexOf("PLAZO:") != -1 && result.Count > 0)
													result[result.Count-1] = result[result.Count-1] + " " + vSubBloqueNuevo;
												else
													vBloqueNuevo = vBloqueNuevo + " " + vSubBloqueNuevo;
											}
										}
									}
								}
							}
                        }
						else if (vCargasMatrizTmp.Contains("CARGAS PROPIAS"))
						{
							// Plain 'CARGAS PROPIAS': the own-charge text is split on a long dash
							// line.
							vCargasMatrizTmp = vCargasMatrizTmp.Replace("CARGAS PROPIAS \n", "");
							string[] vDelimitadoresNuevoCargasIndj = new[]
							{
								"------------------------------------------------------------------------------------"
									.ToString()
							};
							result = vCargasMatrizTmp.Split(vDelimitadoresNuevoCargasIndj, StringSplitOptions.RemoveEmptyEntries)
								.ToList();
						}
                    }
				}
				else if (pText.Contains("1).-"))
				{
					// '1).-' numbering: the pattern is one digit, ')', any character and '-'. The
					// text before the first marker is removed by RemoveAt(0). Example: 'Intro 1).-
					// Hipoteca ... 2).- Servidumbre ...' gives ' Hipoteca ... ' and ' Servidumbre
					// ...'.
					Regex vRegTerminoSuperiorEuros = new Regex("\\d\\).-");
					string[] vSubstringsList = vRegTerminoSuperiorEuros.Split(pText);
					if (vSubstringsList != null)
					{
						foreach (var vSubstr in vSubstringsList)
						{
							result.Add(vSubstr);
						}
						result.RemoveAt(0);
					}
				}
				else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
				{
					// '1)' numbering: each charge runs from the first 'i)' to the first '(i+1)',
					// and the last runs to the inherited FinCargas marker or to the end. The loop
					// stops at the first number not found, and the procedencia phrase is removed
					// from each charge.
					int i = 1;
					var vEncuentraMas = true;
					while (vEncuentraMas)
					{
						string vStrNumEsteAsiento = i + ")";
						string vStrNumSiguienteAsiento = (i + 1) + ")";
						var carga = string.Empty;
						
						if (pText.Contains(vStrNumEsteAsiento))
						{
							int vInicio = pText.IndexOf(vStrNumEsteAsiento) + vStrNumEsteAsiento.Length;
							int vFin = 0;
							
							if(pText.Contains(vStrNumSiguienteAsiento)) {
								vFin = pText.IndexOf(vStrNumSiguienteAsiento);
								carga = pText.Substring(vInicio, vFin-vInicio);
                            }	
							else
							{
								if (pText.Contains(FinCargas))
								{
									vFin = pText.IndexOf(FinCargas);
									carga = pText.Substring(vInicio, vFin-vInicio);
                                }
								else
									carga = pText.Substring(vInicio);

                            }
							carga = carga.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
							result.Add(carga);
						}
						else
							vEncuentraMas = false;
                        i++;
                    }
				}
				else
				{
					if(pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
					{
						// Before splitting on '.\n', the token just before each ' año', ' euro',
						// '\neuro' or '\naño' is checked. If it holds a comma and double.TryParse
						// accepts it under the current culture, its commas become periods, and
						// every identical token-plus-suffix in the text is rewritten. Example,
						// with a culture that accepts '1500,75': '1500,75 euros' becomes '1500.75
						// euros'.
						string[] vStrTmp = new[] {".\n"};

						string[] vListaTrozosIfTmp = {" año", " euro", "\neuro", "\naño"};
						// Para tener que modificar lo menor posible lo que se me ha pedido, tenemos que definir esto
						// es una solución algo fea... 
						foreach (var vStrTmpIf in vListaTrozosIfTmp.ToList())
						{
							int vIni = 0; int vFin = 0;
							while (pText.IndexOf(vStrTmpIf, vIni)!=-1){
								vFin = pText.IndexOf(vStrTmpIf, vIni);
								string vStrIni = pText.Substring(vIni, vFin-vIni);
								int vStrIniUltimoEspacio = vStrIni.LastIndexOf(' ');
								if(vStrIniUltimoEspacio != -1)
									vStrIni = vStrIni.Substring(vStrIniUltimoEspacio);
								if(vStrIni.IndexOf("\n") != -1)
									vStrIni = vStrIni.Split(new char[]{'\n'})[1];
								if (vStrIni.Contains(","))
								{
									double vDTmp = 0;
									if (double.TryParse(vStrIni, out vDTmp))
									{
										var vValorActual = vStrIni;
										vStrIni = vStrIni.Replace(",",".");
										pText = pText.Replace(vValorActual + vStrTmpIf, vStrIni + vStrTmpIf);
                                    }
                                }
								vIni = vFin + 1;
                            }
						}
						
						// Each '.\n'-ended piece has its '- Arrastra cargas' and '-- Además' runs
						// removed, and is kept only if it contains a title in any case; pieces
						// without a title are dropped. The first matching title decides, and the
						// title loop stops there.
						listaBloquesCargasTmp = pText.Split(vStrTmp, StringSplitOptions.RemoveEmptyEntries);
						foreach (var vLineaSrt in listaBloquesCargasTmp)
						{
							var vLineaSrtFin = vLineaSrt;
							if (vLineaSrtFin.IndexOf("- Arrastra cargas") != -1)
							{
								int vIStart = vLineaSrtFin.IndexOf("- Arrastra cargas");
								vLineaSrtFin = vLineaSrtFin.Remove(vLineaSrtFin.IndexOf("- Arrastra cargas"), vLineaSrtFin.IndexOf("\n", vIStart));
							}
							if (vLineaSrtFin.IndexOf("-- Además") != -1)
							{
								int vIStart = vLineaSrtFin.IndexOf("-- Además");
								vLineaSrtFin = vLineaSrtFin.Remove(vLineaSrtFin.IndexOf("-- Además"), vLineaSrtFin.IndexOf("\n", vIStart));
							}
							var vSTitleFound = string.Empty;
							foreach (var vSTitle in DefinicionTitulos.ToList())
							{
								if (vLineaSrtFin.ToUpperInvariant().Contains(vSTitle.ToUpperInvariant()))
								{
									// A line ending in 'º' or 'ª' splits the piece: the head
									// becomes its own charge, with 'ª' kept in the head and 'º'
									// moved to the rest. Otherwise a trailing '\nEl derecho
									// objeto' paragraph is split off and added before the main
									// text.
									if (vLineaSrtFin.IndexOf("º\n") != -1 || vLineaSrtFin.IndexOf("ª\n") != -1)
									{
										int vIndexSalto = vLineaSrtFin.IndexOf("º\n");
										if (vIndexSalto == -1)
											vIndexSalto = vLineaSrtFin.IndexOf("ª\n") + 1;
										result.Add(vLineaSrtFin.Substring(0,vIndexSalto));
										vLineaSrtFin = vLineaSrtFin.Remove(0,vIndexSalto);
									} 
									else if (vLineaSrtFin.LastIndexOf("\nEl derecho objeto") > 0)
									{
										int vIndexSalto = vLineaSrtFin.LastIndexOf("\nEl derecho objeto");
										result.Add(vLineaSrtFin.Substring(vIndexSalto));
										vLineaSrtFin = vLineaSrtFin.Remove(vIndexSalto);
									}
									result.Add(vLineaSrtFin);
									break;
								}	
							}
						}	
					} else if (pText.Contains(".\"\n")){
						string vTextoTmp2 = pText;
						// Splits at every period-quote-line-break and drops that sequence; the
						// text after the last one is the final charge.
						while (vTextoTmp2.IndexOf(".\"\n") != -1)
						{
							string vTextoTmpAñadir = vTextoTmp2.Substring(0, vTextoTmp2.IndexOf(".\"\n"));
							vTextoTmp2 = vTextoTmp2.Remove(0, vTextoTmp2.IndexOf(".\"\n") + ".\"\n".Length);
							result.Add(vTextoTmpAñadir);
                        }
						result.Add(vTextoTmp2);
					} else if (Regex.IsMatch(pText, "INSCRIPCIÓN: \\d+ª / TOMO: \\d+ / LIBRO: \\d+ / FOLIO: \\d+ / FECHA: \\w+."))
					{
						var vTextoNoIntros = pText.Replace("\n", " ");
						// Summary layout: split on '.\n'. A block with a title before its first
						// line break starts a new charge. Otherwise each line is checked, and a
						// line with a title at a position before the block's first line break
						// starts a new charge, while other lines are appended with a space. The
						// first Add pushes an empty string, which the final pass discards.
						string[] vTextoSplitt = pText.Split(new []{".\n"}, StringSplitOptions.RemoveEmptyEntries);
						string vBloqueStrTmp = "";
						foreach (var vBloqueTmp in vTextoSplitt)
						{
							if (DefinicionTitulos.Where(s => vBloqueTmp.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && vBloqueTmp.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < vBloqueTmp.IndexOf("\n")).Count() > 0)
							{
								result.Add(vBloqueStrTmp);
								vBloqueStrTmp = vBloqueTmp;
							} else {
								string[] vStrBloqueSubstr = vBloqueTmp.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
								foreach (var vStrBloqueSubstrTmp in vStrBloqueSubstr)
								{
									if (DefinicionTitulos.Where(s => vStrBloqueSubstrTmp.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && vStrBloqueSubstrTmp.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < vBloqueTmp.IndexOf("\n")).Count() > 0) {
										result.Add(vBloqueStrTmp);
										vBloqueStrTmp = vStrBloqueSubstrTmp;
									
                                    }
									else
										vBloqueStrTmp = vBloqueStrTmp + " " + vStrBloqueSubstrTmp;
								}
							}
						}
						result.Add(vBloqueStrTmp);
						
					}else {
						string[] vStringTmp = new[] { "-\n" };

						// Default layout. 'CENTIMOS-\n' and 'PESETAS-\n' are joined first, so the
						// split on '-\n' below does not break inside an amount, and fixed headings
						// and notes are removed.
						pText = pText.Replace("CENTIMOS-\n", "CENTIMOS")
							.Replace("PESETAS-\n", "PESETAS-");
						pText = pText.Replace("\nNO hay cargas registradas\n", "");
						pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
						pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
						pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
						pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
						pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
						pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
						pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
						pText = pText.Replace("POR PROCEDENCIA:", "");


						// Removes each '- Por razón de la matriz ...' line up to its line break.
						while (pText.IndexOf("- Por razón de la matriz ") != -1) {
							int vTmpLength = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
							string vTextoTmp2 = pText.Substring(vTmpLength, pText.IndexOf("\n", vTmpLength) - vTmpLength);
							pText = pText.Replace("- Por razón de la matriz " + vTextoTmp2, "");
                        }
						pText = pText.Replace("\n SIN MAS CARGAS", "");
						pText = pText.Replace("\nSIN MAS CARGAS", "");
						
						// Cargas por procedencia de la finca.
						while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
						{
							// Removes procedencia paragraphs through their 'Fecha de Documento'
							// line, or through their own line only. When that line break is the
							// first one before a line starting with 'y', one more line is removed.
							int vIndex = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
							int vLength = pText.IndexOf("Fecha de Documento", vIndex);
							if (vLength != -1)
								vLength = pText.IndexOf("\n", vLength);
							else
								vLength = pText.IndexOf("\n", vIndex);
							if(vLength == pText.IndexOf("\ny", vIndex))
								vLength = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
							pText = pText.Replace(pText.Substring(vIndex, vLength - vIndex), string.Empty);
						}
						listaBloquesCargasTmp = pText.Split(vStringTmp, StringSplitOptions.RemoveEmptyEntries);
						// With more than one hyphen-ended piece, title positions are found in each
						// piece: at a line start, after a line break and a space, before a comma,
						// or just after a title that ends its line. A piece with no title, one
						// title, or two titles less than 50 characters apart is kept whole.
						// Otherwise it is cut at each sorted position, and the text before the
						// first one is dropped.
						if (listaBloquesCargasTmp.Count() > 1)
						{
							foreach (var vBloqueCarga in listaBloquesCargasTmp)
							{
								var vListaResultTit = new List<int>();
								bool vEncuentraTitulo = false;

								int vInicio = 0;
								for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
								{
									vInicio = 0;
									var vEncuentraMas = true;
									while (vEncuentraMas)
									{
										if(vBloqueCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", vInicio, StringComparison.CurrentCultureIgnoreCase) == -1) {
											if (vBloqueCarga.IndexOf(DefinicionTitulos[i] + ",", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
												vInicio = vBloqueCarga.IndexOf(DefinicionTitulos[i] + ",", vInicio,
													StringComparison.CurrentCultureIgnoreCase);
											else
												vInicio = vBloqueCarga.IndexOf("\n " + DefinicionTitulos[i], vInicio,
													StringComparison.CurrentCultureIgnoreCase);
											
										}
										else if (vBloqueCarga.IndexOf(DefinicionTitulos[i] + "\n", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
											vInicio = vBloqueCarga.IndexOf(DefinicionTitulos[i] + "\n", vInicio, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
										else
											vInicio = vBloqueCarga.IndexOf("\n" + DefinicionTitulos[i], vInicio,
												StringComparison.CurrentCultureIgnoreCase);

										if (vInicio != -1)
										{
											vListaResultTit.Add(vInicio);
											vEncuentraTitulo = true;
											vInicio += 1;
										}
										else vEncuentraMas = false;
									}
								}
								if(!vEncuentraTitulo) // Hay algunas cargas que son Manifestaciones, se ponen en su lista de Carga.
									result.Add(vBloqueCarga);
								else
								{
									vListaResultTit = vListaResultTit.Cast<int>().OrderBy(i => i).ToList();
									if (vListaResultTit.Count == 1)
										result.Add(vBloqueCarga);
									else if(vListaResultTit.Count == 2 && (vListaResultTit[1] - vListaResultTit[0]) < 50)
										result.Add(vBloqueCarga);
									else
									{
										for (var i = 0; i <= vListaResultTit.Count - 1; i++)
										{
											int vInicial = vListaResultTit[i];

											int vIFinal = 0;
											if (i < vListaResultTit.Count - 1)
												vIFinal = vListaResultTit[i + 1];
											else
											{
												vIFinal = vBloqueCarga.Length;
											}
											result.Add(vBloqueCarga.Substring(vInicial, vIFinal - vInicial));
										}
									}
								}
							}
                        }
						else
						{
							// Single piece: it is split into lines, lines holding only '-' are
							// dropped, and the first line decides the method.
							listaBloquesCargasTmp = pText.Split(new[] {'\n'}).ToArray();
							listaBloquesCargasTmp = listaBloquesCargasTmp.ToList().Cast<string>().Where(carga => carga.Trim() != "-").ToArray();

							string vStrTmp2 = string.Empty;
							
							// When the first line is exactly a title, ignoring case and periods,
							// lines are regrouped. A line that is a title, after removing ':
							// Transmisiones autoliquidada' or ': Transmisiones exenta' and a final
							// period, starts a new charge; other lines are appended with a space.
							if (DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper()==listaBloquesCargasTmp[0].Replace(".","").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count() > 0)
							{
								foreach (var vLineaSrt in listaBloquesCargasTmp)
								{
									var vTituloTmp = vLineaSrt.Replace(": Transmisiones autoliquidada", "")
										.Replace(": Transmisiones exenta", "");
									if (vTituloTmp.EndsWith("."))
										vTituloTmp = vTituloTmp.Substring(0, vLineaSrt.Length - 1);
									var vEncuentraTitulo = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper()==vTituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
									if (vEncuentraTitulo.Count() == 0)
									{
										vStrTmp2 = vStrTmp2 + " " + vLineaSrt;
									}
									else
									{
										if (vStrTmp2 != string.Empty)
											result.Add(vStrTmp2);
										vStrTmp2 = vLineaSrt;
									}
								}
								result.Add(vStrTmp2);
							} else {
								// '- Carga de procedencia por' layout: split on that phrase, drop
								// each piece's text up to its first period, and cut each piece at
								// titles found at a line start. Position 0 is always added, so the
								// text before the first title is kept.
								if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
								{
									string[] vListStrTmp = new[] { "- Carga de procedencia por" };
									listaBloquesCargasTmp = pText.Split(vListStrTmp, StringSplitOptions.RemoveEmptyEntries);
									listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n")
										.Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToArray();
									
										foreach (var vBloqueCarga in listaBloquesCargasTmp)
									{
										var vListaResultTit = new List<int>();
										 bool vEncuentraTitulo = false;

										int vInicio = 0;

										for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
										{
											vInicio = 0;
											var vEncuentraMas = true;
											while (vEncuentraMas)
											{
												if (vBloqueCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
													vInicio = vBloqueCarga.IndexOf("\n" + DefinicionTitulos[i], vInicio, StringComparison.CurrentCultureIgnoreCase);
												else if (vBloqueCarga.IndexOf("\n " + DefinicionTitulos[i] + " ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
													vInicio = vBloqueCarga.IndexOf("\n " + DefinicionTitulos[i], vInicio, StringComparison.CurrentCultureIgnoreCase);
												else
													vInicio = 0;

												if (vInicio != -1 && vInicio != 0)
												{
													vListaResultTit.Add(vInicio);
													vEncuentraTitulo = true;
													vInicio += 2;
												}
												else vEncuentraMas = false;
											}
                                        }

                                        if (!vEncuentraTitulo) // Hay algunas cargas que son Manifestaciones, se ponen en su lista de Carga.
											result.Add(vBloqueCarga);
										else
										{
											vListaResultTit.Add(0); // añadimos la primera posición siempre a cero.
											vListaResultTit = vListaResultTit.Cast<int>().OrderBy(i => i).ToList();
											for (var i = 0; i <= vListaResultTit.Count - 1; i++)
											{
												int vInicial = vListaResultTit[i];

												int vIFinal = 0;
												if (i < vListaResultTit.Count - 1)
													vIFinal = vListaResultTit[i + 1];
												else
													vIFinal = vBloqueCarga.Length;
												result.Add(vBloqueCarga.Substring(vInicial, vIFinal - vInicial));
											}
										}
									}
								} else { // las que no pongan la frase correspondiente, aún no he visto ninguna :/
									// Otherwise the text is split on lines ending in '.' or ','.
									// Only upper-case title occurrences count here. A titled piece
									// is cut at each line starting with an upper-case title,
									// except where that title follows a line ending in 'DE LA'.
									// Untitled pieces are appended to the previous charge unless
									// they start with '- ' or 'Al margen de la inscripción', or
									// contain 'Esta finca queda afecta'.
									string[] vListStrTmp = new[] { ".\n", ",\n" };
									listaBloquesCargasTmp = pText.Split(vListStrTmp, StringSplitOptions.RemoveEmptyEntries);
									foreach (var vBloqueCarga in listaBloquesCargasTmp)
									{
										var vEncuentraTitulo = DefinicionTitulos.Cast<string>().ToList().Where(titulo => vBloqueCarga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList();
										bool vEncuentraTituloMirarSiPuntos = vEncuentraTitulo.Count > 0;
										var vTitulo = vBloqueCarga.Replace("- Carga de procedencia por .","").Trim() + ".";
										if (vEncuentraTituloMirarSiPuntos)
										{
											var vEliminaFinDatos = vTitulo.Replace(":", " ").Replace("Una ", "")
												.Trim();
											var vListaResultTit = new List<int>();
											foreach (var vBloqueCargaTmp in DefinicionTitulos)
											{
												int vInicio = 0;
												var vEncuentraMas = true;
												while (vEncuentraMas)
												{
													if (vEliminaFinDatos.IndexOf("\n" + vBloqueCargaTmp.ToUpper(), vInicio) != -1 &&
															 (vEliminaFinDatos.IndexOf("DE LA\n", vInicio) == -1 ||
															   (vEliminaFinDatos.IndexOf("DE LA\n", vInicio) != -1 && vEliminaFinDatos.IndexOf("DE LA\n", vInicio) + "DE LA".Length != vEliminaFinDatos.IndexOf("\n" + vBloqueCargaTmp.ToUpper(), vInicio))))
													{
														vInicio = vEliminaFinDatos.IndexOf("\n" + vBloqueCargaTmp.ToUpper(), vInicio);
														vListaResultTit.Add(vInicio);
														vInicio += 1;
													}
													else
														vEncuentraMas = false;
												}
                                            }

                                            // Debido a casos raros que ha encontrado, mejor mirar de si inicialmente se encuentra algun titulo o no.
											if (vListaResultTit.Count < 1)
											{
												// Titled piece with no line-start title: a first
												// word that repeats the second word plus ':' is
												// dropped. 'MODIFICACION DE LA HIPOTECA' before
												// 'TERMINOS:' splits the piece in two. Text starting
												// '-CONSTITUIDA' or 'Constituida' joins the previous
												// charge and leaves an empty string, which the final
												// pass discards.
												if (vTitulo.Split(' ').Count() > 1)
												{
													if (vTitulo.Split(' ')[0] == vTitulo.Split(' ')[1] + ":")
														vTitulo = vTitulo.Substring(vTitulo.Split(' ')[0].Length);
													else if (vTitulo.IndexOf("MODIFICACION DE LA HIPOTECA") > 4
													         && vTitulo.IndexOf("TERMINOS:") != -1
													         && vTitulo.IndexOf("MODIFICACION DE LA HIPOTECA") < vTitulo.IndexOf("TERMINOS:"))
													{
														int vIndex = result.Count-1;
														string vStr = vTitulo.Substring(vTitulo.IndexOf("MODIFICACION DE LA HIPOTECA"));
														vTitulo = vTitulo.Remove(vTitulo.IndexOf("MODIFICACION DE LA HIPOTECA"));
														result.Add(vTitulo);
														vTitulo = vStr;
													} else if (vTitulo.StartsWith("-CONSTITUIDA") || vTitulo.StartsWith("Constituida"))
													{
														int vIndex = result.Count-1;
														result[vIndex] = result[vIndex] + " " +  vTitulo;
														vTitulo = string.Empty;;
													}
												}
												result.Add(vTitulo);
											}
											else
											{
												// Positions are de-duplicated and sorted. Segments
												// mentioning 'QUE PROCEDÍA DE LA FINCA Nº:',
												// 'ASIENTO:' or 'TOMO:' are dropped, and a segment
												// starting 'Constituida' joins the previous charge.
												if(!vListaResultTit.Contains(0))
													vListaResultTit.Add(0); // añadimos la primera posición siempre a cero.
												
												vListaResultTit = vListaResultTit.Cast<int>().GroupBy(i => new { i })
													.OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
												for (var i = 0; i <= vListaResultTit.Count - 1; i++)
												{
													int vInicial = vListaResultTit[i];

													int vIFinal = 0;
													if (i < vListaResultTit.Count - 1)
														vIFinal = vListaResultTit[i + 1];
													else
														vIFinal = vTitulo.Length;
													if (vTitulo.Substring(vInicial, vIFinal - vInicial).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
														&& vTitulo.Substring(vInicial, vIFinal - vInicial).IndexOf("ASIENTO:") == -1
														&& vTitulo.Substring(vInicial, vIFinal - vInicial).IndexOf("TOMO:") == -1)
													{
														if(vTitulo.Substring(vInicial, vIFinal - vInicial).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
															result[result.Count - 1] = result[result.Count - 1] + " " + vTitulo.Substring(vInicial, vIFinal - vInicial);
														else
															result.Add(vTitulo.Substring(vInicial, vIFinal - vInicial));
													}
												}
											}
										}
										else
                                        {
											if (result.Count == 0)
												result.Add(vTitulo);
											else
												if(vTitulo.StartsWith("- "))
													result.Add(vTitulo);
												else if (vTitulo.StartsWith("Al margen de la inscripción"))
													result.Add(vTitulo);
												else if(vTitulo.IndexOf("Esta finca queda afecta") != -1)
													result.Add(vTitulo.Substring(vTitulo.IndexOf("Esta finca queda afecta")));
												else
													result[result.Count - 1] = result[result.Count - 1] + "\n" + vTitulo;
										}
                                    }
								}
							}
						}
					}
				}
				// Final pass, building vResultadoCargas in order. Each piece is trimmed and
				// checked against a chain of special cases: procedencia phrase, boilerplate
				// sentences, hyphenated type labels, continuation starts. The checks after the
				// chain may then merge it into the previous charge. It is added only if it is
				// non-empty after dash runs are removed.
				List<string> vResultadoCargas = new List<string>();
				for (int i = 0; i < result.Count(); i++)
				{
					string vStrResultingTmpCarg = result[i].Trim();
					// A piece starting with the procedencia phrase keeps only what follows it,
					// minus a leading line break or ')'; a piece containing the phrase later keeps
					// only what precedes it.
					if (vStrResultingTmpCarg.StartsWith("Por razón de su procedencia, la siguiente carga:")) // caso especial Badalona, yo cambiaría esto
					{
						int vInicioCarg = "Por razón de su procedencia, la siguiente carga:".Length;
						vStrResultingTmpCarg = vStrResultingTmpCarg.Substring(vInicioCarg);
						if (vStrResultingTmpCarg.StartsWith("\n")) //caso especial fuentes de montsia
							vStrResultingTmpCarg = vStrResultingTmpCarg.Substring(2).Trim();
						if (vStrResultingTmpCarg.StartsWith(")"))
							vStrResultingTmpCarg = vStrResultingTmpCarg.Substring(1).Trim();
					}
					else if(result[i].IndexOf("Por razón de su procedencia, la siguiente carga:") != -1) // quedarse con el anterior caso..
						vStrResultingTmpCarg = result[i].Substring(0,result[i].IndexOf("Por razón de su procedencia, la siguiente carga:")-1);
					else if (vStrResultingTmpCarg.EndsWith(")")) // caso especial de alguna nota de manlleu, esto no estaba implementado en su regex
						vStrResultingTmpCarg = result[i].Substring(0,result[i].LastIndexOf("."));
					else if(vStrResultingTmpCarg.StartsWith("Según nota al margen") 
					        || vStrResultingTmpCarg.StartsWith("hipoteca fue ") || vStrResultingTmpCarg.StartsWith("En relación con el préstamo")
					        || vStrResultingTmpCarg.StartsWith("En relación al préstamo")){
						// Continuation sentences are appended, with no space, to the last charge
						// already accepted.
						int vIndex = vResultadoCargas.Count-1;
						vResultadoCargas[vIndex] = vResultadoCargas[vIndex] + vStrResultingTmpCarg;
						vStrResultingTmpCarg = string.Empty;
					}
					else if(vStrResultingTmpCarg.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
						vStrResultingTmpCarg = string.Empty; // caso especial de alguna nota
					else if(vStrResultingTmpCarg.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
						vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty); // caso especial de alguna nota
					else if(vStrResultingTmpCarg == "- cedula.")
						vStrResultingTmpCarg = string.Empty; // caso especial Tiana
					else if(vStrResultingTmpCarg.Contains("- LIMITACION URBANISTICA."))
						vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- LIMITACION URBANISTICA.", string.Empty);
					else if(vStrResultingTmpCarg.Contains("- SERVIDUMBRE.")) // NO SE PERDERÁ DADO QUE HAY UNA MÁS ARRIBA QUE POR TEMAS DE BLOQUEO ES PREFERIBLE LA ANTERIOR
						vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- SERVIDUMBRE.", string.Empty).Trim();
					else if(vStrResultingTmpCarg.Contains("- AFECCIÓN."))
						vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- AFECCIÓN.", string.Empty).Trim();
					else if (vStrResultingTmpCarg.Contains("- DISTRIBUCION HIPOTECA.")){
						// Splitting on the label counts its occurrences: more than two pieces
						// means the label appears at least twice, and then the '- X.' marker is
						// removed. Otherwise the leading '- ' is dropped and the label stays. The
						// same count is used for 'MODIFICACION HIPOTECA' and 'HIPOTECA'.
						string[] vSplitTmpDist = new[] { "DISTRIBUCION HIPOTECA" }; // usamos esto para comprobar si ya hemos encontrado una hipoteca...
						if(vStrResultingTmpCarg.Split(vSplitTmpDist, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
						else
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
					}
					else if(vStrResultingTmpCarg.Contains("- MODIFICACION HIPOTECA."))
                    {
						string[] vSplitTmpModif = new[] { "MODIFICACION HIPOTECA" }; // usamos esto para comprobar si ya hemos encontrado una hipoteca...
						if(vStrResultingTmpCarg.Split(vSplitTmpModif, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
						else
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();                       
					}
					else if(vStrResultingTmpCarg.Contains("- HIPOTECA."))
                    {
						string[] vSplitTmpModif = new[] { "HIPOTECA" }; // usamos esto para comprobar si ya hemos encontrado una hipoteca...
						if(vStrResultingTmpCarg.Split(vSplitTmpModif, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- HIPOTECA.", string.Empty).Trim();
						else
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("- HIPOTECA.", "HIPOTECA.").Trim();                       
					}
					else if(vStrResultingTmpCarg.Contains("SERVIDUMBRE:"))
                    {
						// Example: 'SERVIDUMBRE: de paso' splits into one piece, so the label
						// stays as 'SERVIDUMBRE de paso'; 'X SERVIDUMBRE: de paso' splits into
						// two, and the label is removed.
						string[] vSplitTmpModif = new[] { "SERVIDUMBRE" };
						if(vStrResultingTmpCarg.Split(vSplitTmpModif, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("SERVIDUMBRE:", string.Empty).Trim();
						else
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
					}
					else if(vStrResultingTmpCarg.Contains("AFECCION:"))
						
                    {
						// 'AFECCION:' is removed when it appears at least twice or when the text
						// also reads ': Afección'; otherwise only its colon goes.
						string[] vSplitTmpModif = new[] { "AFECCION:" };
						if (vStrResultingTmpCarg.Split(vSplitTmpModif, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("AFECCION:", string.Empty).Trim();
						else if (vStrResultingTmpCarg.Contains(": Afección"))
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("AFECCION:", string.Empty).Trim();
						else
							vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("AFECCION:", "AFECCION").Trim();
                    }
					else if(vStrResultingTmpCarg.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")
					        || vStrResultingTmpCarg.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")){
						// These sentences continue the previous mortgage and are appended to the
						// last accepted charge.
						int vIndex = vResultadoCargas.Count-1;
						vResultadoCargas[vIndex] = vResultadoCargas[vIndex] + vStrResultingTmpCarg;
						vStrResultingTmpCarg = string.Empty;
						
					} else if (vStrResultingTmpCarg.StartsWith("Afección"))
					{ // Este caso no se puede dejar dentro la tipología de la carga 
						// A leading 'Afección', 'Hipoteca' or 'Servidumbre' word is removed when
						// more text follows it. When no case applies, a piece of a single word is
						// dropped.
						string[] vSplitTmpModif = new[] { "Afección" };
						if (vStrResultingTmpCarg.Split(vSplitTmpModif, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Remove(0, "Afección".Length).Trim();
                    } else if (vStrResultingTmpCarg.StartsWith("Hipoteca"))
					{
						string[] vSplitTmpModif = new[] { "Hipoteca" };
						if (vStrResultingTmpCarg.Split(vSplitTmpModif, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Remove(0, "Hipoteca".Length).Trim();
					} else if(vStrResultingTmpCarg.StartsWith("Servidumbre")) // Tiana
					{
						string[] vSplitTmpModif = new[] { "Servidumbre" };
						if (vStrResultingTmpCarg.Split(vSplitTmpModif, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							vStrResultingTmpCarg = vStrResultingTmpCarg.Remove(0, "Servidumbre".Length).Trim();
                    }
					else if(vStrResultingTmpCarg.Split(new[]{' '}).Count() <= 1) // casos en los que solo te queda la primera y la última palabra::
                        vStrResultingTmpCarg = string.Empty;

                    // A piece whose first word has fewer than two characters, that has no 'se
                    // halla', and that does not start with '- ' or 'A favor de', is appended to
                    // the previous charge; with no previous charge it is dropped.
                    if (vStrResultingTmpCarg.Length > 0 && vStrResultingTmpCarg.Split(new[] {' '}).Length > 0
                        && vStrResultingTmpCarg.Split(new[]{' '})[0].Length < 2 && vStrResultingTmpCarg.ToLower().IndexOf("se halla") == -1
                        && !vStrResultingTmpCarg.StartsWith("- ") && !vStrResultingTmpCarg.StartsWith("A favor de"))
					{
						if (vResultadoCargas.LastOrDefault() != null)
							vResultadoCargas[vResultadoCargas.Count-1] = vResultadoCargas[vResultadoCargas.Count-1] + " " + vStrResultingTmpCarg;
						vStrResultingTmpCarg = string.Empty;
					}
					else if (vStrResultingTmpCarg.Length > 0 && vStrResultingTmpCarg.Split(new[]{' '}).Length > 0 && vStrResultingTmpCarg.Split(new[]{' '})[0].Length < 3
					         && vStrResultingTmpCarg.Split(new[]{' '})[0].Contains(",") && vStrResultingTmpCarg.ToLower().IndexOf("se halla") == -1
					         && !vStrResultingTmpCarg.StartsWith("- "))
					{
						if (vResultadoCargas.LastOrDefault() != null)
							vResultadoCargas[vResultadoCargas.Count-1] = vResultadoCargas[vResultadoCargas.Count-1] + " " + vStrResultingTmpCarg; // caso especial del juzgado nº 4 de badalona :(
						vStrResultingTmpCarg = string.Empty;
					}
					//- CONSTITUIDA con la fecha 8 de septiembre del año 2011. (esto lo añadimos porque te meteria en las cargas sola)
					else if (vStrResultingTmpCarg.Length > 0 && (vStrResultingTmpCarg.ToUpperInvariant().StartsWith("- FORMALIZADA")
					                                             || vStrResultingTmpCarg.ToUpperInvariant().StartsWith("- CONSTITUIDA")
					                                             || vStrResultingTmpCarg.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
					{
						// '- FORMALIZADA', '- CONSTITUIDA' and '- VENCIMIENTO' lines are appended
						// to the previous charge.
						if (vResultadoCargas.LastOrDefault() != null)
							vResultadoCargas[vResultadoCargas.Count-1] = vResultadoCargas[vResultadoCargas.Count-1] + " " + vStrResultingTmpCarg;
						vStrResultingTmpCarg = string.Empty;
					}
					
					// When the previous charge ends mid-phrase, with ' esta', 'sujeta a la' or 'de
					// la siguiente manera:', this piece is appended to it.
					if(vResultadoCargas.Count > 0 && vResultadoCargas[vResultadoCargas.Count-1].EndsWith(" esta")){ // area 1
						vResultadoCargas[vResultadoCargas.Count-1] = vResultadoCargas[vResultadoCargas.Count-1] + " " + vStrResultingTmpCarg;
						vStrResultingTmpCarg = string.Empty;
					} else if(vResultadoCargas.Count > 0 && vResultadoCargas[vResultadoCargas.Count-1].EndsWith("sujeta a la")){ // aqueduct de montcada i reixac
						vResultadoCargas[vResultadoCargas.Count-1] = vResultadoCargas[vResultadoCargas.Count-1] + " " + vStrResultingTmpCarg;
						vStrResultingTmpCarg = string.Empty;
					}else if(vResultadoCargas.Count > 0 && vResultadoCargas[vResultadoCargas.Count-1].EndsWith("de la siguiente manera:")){
						vResultadoCargas[vResultadoCargas.Count-1] = vResultadoCargas[vResultadoCargas.Count-1] + " " + vStrResultingTmpCarg;
						vStrResultingTmpCarg = string.Empty;
					}
					// Dash runs are removed last, and only non-empty text becomes a new charge.
					vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("---------------------------------------------------------------------------------", "");
					vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("\n----------------------------------------------------------------------.", "");
					vStrResultingTmpCarg = vStrResultingTmpCarg.Replace("-----------", "");
					if(vStrResultingTmpCarg.Length > 0)
						vResultadoCargas.Add(vStrResultingTmpCarg);
                }
				return vResultadoCargas;
			}
			catch (Exception)
			{
				return new List<string>();
			}
		}

		//---------------------------
		// Datos de la carga
		//---------------------------
		private bool CargaEsHipoteca(string pText)
		{
			// Flags a mortgage when 'hipoteca' in any case is followed by a space, period, comma,
			// colon or line break; a word such as 'HIPOTECARIA' alone does not count.
			bool vResultado = false;
			if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) vResultado = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) vResultado = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) vResultado = true;
			else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) vResultado = true;
			else if (pText.ToLower().IndexOf("hipoteca:") != -1) vResultado = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) vResultado = true; // viene de clot meridiana
			return vResultado;
		}

		/// <summary>
		/// Returns the charge type. A charge with '-' at index 0 or 1 takes the text after it up to
		/// the period, or up to the comma or line break when the period is missing or more than 50
		/// characters away. Text mentioning 'hipoteca a favor' becomes 'HIPOTECA'. Example: '-
		/// HIPOTECA. A favor de...' gives 'HIPOTECA'. Other charges use the DefinicionTitulos list.
		/// </summary>
		private string ObtenerTituloCarga(string pText)
		{
			string vResultado = "";
			
			try
			{
				if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
				{
					int vInicio = pText.IndexOf("-");
					vInicio += "-".Length;
					int vFin = pText.IndexOf(".", vInicio);
					if (vFin == -1 || vFin - vInicio > 50)
						vFin = pText.IndexOf(",", vInicio);
					if (vFin == -1 || vFin - vInicio > 50)
						vFin = pText.IndexOf("\n", vInicio);
					if (vFin != -1)
					{
						vResultado = pText.Substring(vInicio, vFin - vInicio);
						if(vResultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
							vResultado = "HIPOTECA";
					}
					else
					{
						// With no terminator at all, the text before the first comma is used, or
						// DatoNoHallado when there is no comma.
						vInicio = 0;
						vFin = pText.IndexOf(",", vInicio);
						if (vFin != -1)
							vResultado = pText.Substring(vInicio, vFin - vInicio);
						else
							vResultado = DatoNoHallado;
					}
					
				} else {
					// A title found within the first four characters wins at once. Otherwise the
					// title found earliest in the text wins, and on equal positions the one
					// earlier in the list stays. An 'AFECTA' in exact case at positions 1 to 14
					// overrides the result with 'AFECCION'.
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0
						    && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
						{
							vResultado = DefinicionTitulos[i].ToUpper();
							break; // para que cuando encuentre uno que tenga pos 0 o 1 lo deje ahí y no busque más. 
						}
						if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							if (vResultado == string.Empty)
		  						vResultado = DefinicionTitulos[i].ToUpper();
            				else
	        				{
								int vInicioIfCarga = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
								int vInicioIf = pText.IndexOf(vResultado, StringComparison.CurrentCultureIgnoreCase);
								if (vInicioIfCarga < vInicioIf)
									vResultado = DefinicionTitulos[i].ToUpper();
							}
						}
					}
					if(pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
						vResultado = "AFECCION";
				}

				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Título";
			}
		}

		/// <summary>
		/// Returns the notary of one charge, after line breaks are flattened. Priority: 'Notario
		/// don ', any 'don ', 'doña ', 'notario de', 'autorizada por ', 'autorizada en ', Catalan
		/// 'notari de', then 'notario ', 'notario,', 'notari', and last the ownership notaries
		/// passed in. Since 'don ' is matched in any case anywhere, a charge naming any 'Don' takes
		/// that branch. Anything from 'el día' on is cut.
		/// </summary>
		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string vResultado = "";
			try
			{
				pText = pText.Replace("\n", " ");
				int vInicio;
				int vFin;
				int vFinIf;
				int vInicioIf;
				int vFinPunto;
				if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "Notario don ".Length;
					vFin = pText.IndexOf(",", vInicio);
					if(vFin == -1 )
						vFin = pText.IndexOf(".", vInicio);
					// An earlier ' de ' ends the name, so 'Notario don A B de X, ...' gives 'A B'.
					if (pText.IndexOf(" de ", vInicio) < vFin)
						vFin = pText.IndexOf(" de ", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				}
				else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "don ".Length;
					vFin = pText.IndexOf(",", vInicio);
					// A comma-ended name longer than the inherited LongitudMaximaNotario falls
					// back to the period; with neither, the end is set to that limit. A result
					// still too long is cut at its last ' el '.
					if(vFin == -1 || vFin - vInicio > LongitudMaximaNotario)
						vFin = pText.IndexOf(".", vInicio);
					if (vFin == -1 && pText.Length > LongitudMaximaNotario)
						vFin = LongitudMaximaNotario;
					vResultado = pText.Substring(vInicio, vFin - vInicio);
					// caso de viladecans 3:
					if (vResultado.Length > LongitudMaximaNotario)
					{
						vFin =	vResultado.LastIndexOf(" el ");
						vResultado = vResultado.Substring(0, vFin);
					}
					// With 'mandatario verbal' and no 'notari' anywhere in the text, the result is
					// cleared.
					if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && 
					    pText.IndexOf("mandatario verbal") != -1)
						vResultado = String.Empty;
				} else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "doña ".Length;
					vFin = pText.IndexOf(",", vInicio);
					if(vFin == -1 )
						vFin = pText.IndexOf(".", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
					if(vResultado.Contains(" de las"))
						vResultado = vResultado.Replace(" de las","");
						
					// A name span longer than LongitudMaximaNotario keeps only its first three
					// words.
					if (vFin - vInicio > LongitudMaximaNotario) // caso manlleu , yo creo que no merecerian cambiare el "35"...
					{
						var vResultadoTmp = vResultado.Split(new char[]{' '});
						vResultado = string.Format("{0} {1} {2}", vResultadoTmp[0], vResultadoTmp[1], vResultadoTmp[2]);
					}
				}
				else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1) // Viene de indj para arrobardilo(puebla) y Mataró , nº 2
				{
					// The text after 'notario de' runs to the nearer of period or comma. When the
					// comma comes first and that text is 20 characters or fewer, the next
					// comma-separated segment is used: 'notario de X, A B, el día' gives 'A B'.
					// Fixed place words are then removed, and a result over the length limit is
					// cut before its first 'y'.
					vInicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "notario de".Length;
					vFin = pText.IndexOf(".", vInicio); 
					vFinIf = pText.IndexOf(",", vInicio);
					if (vFinIf == -1 || vFin < vFinIf && vFin != -1)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					else
					{
						vResultado = pText.Substring(vInicio, vFinIf - vInicio).Trim();
						// esto no se da casi nunca, pero en los de indj y es que acaba en dos .., en la primera coma deja "de la ciudad" por ejemplo
						if (vResultado.Length <= 20)
						{
							vFinIf++;
							int vFinIfTmp = pText.IndexOf(",", vFinIf);
							if(vFinIfTmp == -1)
								vFinIfTmp = pText.IndexOf(".", vFinIf);
							vResultado = pText.Substring(vFinIf, vFinIfTmp - vFinIf).Trim();
						}
					}
					vResultado = vResultado.Replace("BRIVETRO", "")
						                           .Replace("BARCELONA", "")
						                           .Replace("TERRASSA", "");
				   if (vResultado.Length > LongitudMaximaNotario) // nos indica que se nos ha escapado algo (indj)
						if (vResultado.IndexOf("y") != -1)
							vResultado = vResultado.Substring(0, vResultado.IndexOf("y"));
				}
				else if (pText.IndexOf("autorizada por ") != -1)
				{
					vInicio = pText.IndexOf("autorizada por ");
					vInicio += "autorizada por ".Length;
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
					// When the span reads 'notario de ...', the name is the next comma-separated
					// segment, or the text after 'notario de' when no comma follows. 'el Notario
					// NAME de' is narrowed to NAME, and a text with 'el/la notario' takes what
					// follows it up to the comma.
					if(vResultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1) { //los de Montcada i reixac
						vFin++;
						vFinIf = pText.IndexOf(",", vFin);
						if(vFinIf != -1)
							vResultado = pText.Substring(vFin, vFinIf - vFin);
						else
							vResultado = vResultado.Substring(vResultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) +"notario de".Length);
                    }
					else if (vResultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1) // para el tema de el "/la Notario /a"
					{
						vInicio = vResultado.IndexOf("el Notario ");
						vInicio += "el Notario ".Length;
						vFin = 0;
						if (vResultado.IndexOf(" de ") != -1)
							vFin = vResultado.IndexOf(" de ");
						vResultado = vResultado.Substring(vInicio, vFin - vInicio);
					}  else if(pText.IndexOf("el/la notario",StringComparison.CurrentCultureIgnoreCase) != -1) {
						vInicio = pText.IndexOf("el/la notario",vInicio, StringComparison.CurrentCultureIgnoreCase) +"el/la notario".Length;
						vFin = pText.IndexOf(",", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }
				} else if (pText.IndexOf("autorizada en ") != -1)
				{
					// 'autorizada en PLACE por NAME': after the next 'por', the name runs to the
					// comma or to 'el día ', skipping a 'Notario' word inside. Without 'por', the
					// segment after the first comma is used.
					vInicio = pText.IndexOf("autorizada en ");
					if (pText.IndexOf("por", vInicio) != -1)
					{
						vInicio = pText.IndexOf("por", vInicio);
						vInicio += "por".Length;
						vFin = pText.IndexOf(",", vInicio);
						if (vFin == -1 && pText.IndexOf("el día ", vInicio) != -1)
							vFin = pText.IndexOf("el día ", vInicio);
						if(pText.IndexOf("Notario",vInicio, vFin-vInicio, StringComparison.CurrentCultureIgnoreCase) > vInicio) {
							vInicio = pText.IndexOf("Notario",vInicio, vFin-vInicio, StringComparison.CurrentCultureIgnoreCase);
							vInicio +="Notario".Length;
						}
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					} else if (pText.IndexOf(",", vInicio) != -1)
					{
						vInicio = pText.IndexOf(",", vInicio)+1; // excluir la coma
						if (pText.IndexOf(",", vInicio) != -1)
						{
							vFin = pText.IndexOf(",", vInicio);
							vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
						}
					}
				}
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1) {

			                    	// Catalan form: the name is the segment after the comma that
			                    	// follows 'notari de'.
			                    	vInicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
					vInicio = pText.IndexOf(",", vInicio) + 1;
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
				else
				{
					int vFinPuntoTmp;
					// 'notario ' takes the text up to the nearer of comma or period; 'notario,'
					// takes the next three words; bare 'notari' takes the following run of
					// all-capital words.
					if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
						vInicio += "notario ".Length;
						vFinIf = pText.IndexOf(",", vInicio);
						vFinPuntoTmp = pText.IndexOf(".", vInicio);
						if (vFinIf != -1 && vFinIf < vFinPuntoTmp)
							vResultado = pText.Substring(vInicio, vFinIf - vInicio);
						else
							vResultado = pText.Substring(vInicio, vFinPuntoTmp - vInicio);
					}
					else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
						vInicio += "notario,".Length;
						string[] vTresTextosTmp = pText.Substring(vInicio).Trim().Split(new char[] { ' ' });
						// puede que haga falta contemplar el caso de nombre de 3 palabras o de 4.
						vResultado = string.Format("{0} {1} {2}",
							vTresTextosTmp[0], vTresTextosTmp[1], vTresTextosTmp[2]);
					}
					else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						vInicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
						vInicio += "notari".Length;
						string[] vTresTextosTmp = pText.Substring(vInicio).Trim().Split(new char[] {' '});
						
						foreach (var vStr in vTresTextosTmp)
						{
							if (vStr == vStr.ToUpper())
								vResultado = vResultado + " " + vStr; // por si acaso se supera lo normal 
							else break;
						}
					}
					else
					{
						// With no notary wording in the charge, the ownership notaries are split
						// on ' , ', and the last one that appears verbatim in the charge text is
						// returned; none gives an empty string.
						var vTmpLstNotariosTitularT = pNotarioTitularidad.Split(new[] {" , "}, StringSplitOptions.RemoveEmptyEntries).ToList();
						foreach (var vTmpNot in vTmpLstNotariosTitularT)
						{
							if (pText.Replace("\n", " ").IndexOf(vTmpNot) != -1)
								vResultado = vTmpNot;
						}
					}
				}

				if (vResultado.Contains("el día"))
					vResultado = vResultado.Substring(0,vResultado.IndexOf("el día"));
				
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Returns the loan principal as written. The first phrase found chooses start and end:
		/// 'préstamo de ' up to 'EUROS' (moved to 'CENTIMOS' when that stays within
		/// LongitudMaximaImporte of the start) or 'PESETAS'; various openings up to 'de principal';
		/// and several further phrases. A result longer than LongitudMaximaImporte keeps only its
		/// trailing run of all-capital words.
		/// </summary>
		private string ObtenerCapitalCarga(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				// The flattened copy replaces one character with one character, so its positions
				// are valid on the original text.
				if (pText.Replace("\n"," ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.Replace("\n"," ").IndexOf("préstamo de ");
					vInicio += "préstamo de ".Length;
					// Example: 'préstamo de CIEN MIL EUROS, a devolver' gives 'CIEN MIL EUROS'.
					vFin = pText.IndexOf("EUROS", vInicio, StringComparison.CurrentCultureIgnoreCase);
					if (vFin != -1) {
						if (pText.IndexOf("CENTIMOS", vFin) != -1 && pText.IndexOf("CENTIMOS", vFin) - vInicio < LongitudMaximaImporte)
						{
							vFin = pText.IndexOf("CENTIMOS", vFin);
							vFin += "CENTIMOS".Length;
                        }
						else
							vFin += "EUROS".Length;
					} else {
						vFin = pText.ToUpper().IndexOf("PESETAS", vInicio);
						vFin += "PESETAS".Length;
					}

					vResultado = pText.Substring(vInicio, vFin - vInicio);
					if (vResultado.Contains("la cantidad de"))
						vResultado = vResultado.Replace("la cantidad de", "").Trim();
				} 
				else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// 'de principal' form: the start is 'cantidad de' when it comes before the
					// end. Otherwise the openings below are tried in order, and the value runs
					// from the chosen opening to the first 'de principal'. If none is found, the
					// start stays -1 and the result stays empty.
					vInicio = pText.IndexOf("cantidad de");
					vFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
					if (vInicio == -1 || vInicio > vFin)
					{
						vInicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
						if (vInicio == -1 || vInicio > vFin)
                        {
							pText = pText.Replace("responder\nde", "responder de");
							vInicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
							if (vInicio == -1)
                            {
                            	vInicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
								if (vInicio != -1)
									vInicio += "préstec de".Length;
								else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
									vInicio += "préstec concedit de".Length;
								}
								else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
									vInicio += "reclamación de".Length;
									// 'reclamación de' moves on past a later 'un total de', and
									// 'en garantía de' moves on to a later 'importe de'.
									if (vInicio != -1 && pText.IndexOf("un total de", vInicio) != -1)
										vInicio = pText.IndexOf("un total de", vInicio) +"un total de".Length;
								}
								else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
									vInicio += "en garantía de".Length;
									if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > vInicio)
										vInicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
								}
								else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
									vInicio += "en garantia de".Length;
								}
								else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
									vInicio += "préstamo concedido de".Length;
								}
								else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
									vInicio += "un préstamo por".Length;
								}
								else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
									vInicio += ", de".Length;
								}
								else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									vInicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase); //montornés
									vInicio += "importe global de".Length;
									// 'importe global de' moves on past 'esta finca ' when that
									// lies before the end.
									if (pText.IndexOf("esta finca ", vInicio, vFin - vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
										vInicio = pText.IndexOf("esta finca ", vInicio, vFin - vInicio, StringComparison.CurrentCultureIgnoreCase) +"esta finca ".Length; //montornés
										
								}
								
							} else
								vInicio += "responder de".Length;
						}
						else
							vInicio += "quantitat de".Length;
						
						if(vInicio != -1)
							vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					}
					else if (vInicio != -1 && vInicio < vFin)
					{
						vInicio += "cantidad de".Length; // obtendremos el capital de la hipoteca aquí...
						vResultado = pText.Substring(vInicio, vFin - vInicio);  
					}
					
				}
				else if(pText.IndexOf("un principal de") != -1) {
					// The value after 'un principal de ' runs through 'euros', or to the next
					// comma.
					vInicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "un principal de ".Length;
					vFin = 0;
					if (pText.IndexOf("euros", vInicio) != -1)
					{
						vFin =	pText.IndexOf("euros", vInicio);
						vFin += "euros".Length;
					}
					else if (pText.IndexOf(",", vInicio) != -1)
						vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				} else if (pText.IndexOf("hipotecada por") != -1)
				{
					// 'hipotecada por' runs up to the first 'de capital'. 'de capital' alone
					// starts after 'crédito de', or after 'garantía de' (narrowed to 'la cantidad
					// de ' inside the range), or after 'garantia de'.
					vInicio = pText.IndexOf("hipotecada por");
					vInicio += "hipotecada por".Length;
					vFin = pText.IndexOf("de capital");
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
            	}
				else if (pText.IndexOf("de capital") != -1)
				{
					vInicio = pText.IndexOf("crédito de");
					vFin = pText.IndexOf("de capital");
					if (vInicio != -1)
						vInicio += "crédito de".Length;
					else
					{
						if (pText.IndexOf("garantía de") != -1)
						{
							vInicio = pText.IndexOf("garantía de");
							vInicio += "garantía de".Length;
							if(pText.IndexOf("la cantidad de ",vInicio, vFin - vInicio) != -1)
								vInicio = pText.IndexOf("la cantidad de ", vInicio, vFin - vInicio) + "la cantidad de ".Length;
						} else if (pText.IndexOf("garantia de") != -1)
						{
							vInicio = pText.IndexOf("garantia de");
							vInicio += "garantia de".Length;
						}
					}
						
					if (vInicio != -1)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				} else if (pText.Replace("\n"," ").IndexOf("en concepto de límite del crédito") != -1 ) {
					// Credit limit: the value between 'hasta un máximo de' and 'en concepto de
					// límite del crédito', used only when the start comes first.
					pText = pText.Replace("\n"," ");
					vFin = pText.IndexOf("en concepto de límite del crédito");
					vInicio = pText.IndexOf("hasta un máximo de");
					if (vInicio != -1 && vInicio < vFin)
					{
						vInicio += "hasta un máximo de".Length;
						vResultado = pText.Substring(vInicio, vFin-vInicio).Trim();
					}
				} else if(pText.IndexOf("precio aplazado de") != -1)  {
					// Deferred price up to and including 'euros'; the next branch reads a debt sum
					// up to 'por principal'.
					vInicio = pText.IndexOf("precio aplazado de");
					vInicio += "precio aplazado de".Length;
					vFin = pText.IndexOf("euros", vInicio);
					if(vFin != -1)
						vFin += "euros".Length;
					if (vInicio < vFin)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				} else if (pText.IndexOf("deuda por la suma de") != -1){ // Viene de indj
					vInicio = pText.IndexOf("deuda por la suma de");
					vInicio += "deuda por la suma de".Length;
					vFin = pText.IndexOf("por principal", vInicio);
					vFin = pText.IndexOf("por principal", vInicio);
					if (vInicio < vFin)
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
				
				// An overlong result keeps only the trailing run of words equal to their
				// upper-case form. Digits and punctuation count as upper case, so '... la suma de
				// 100.000,00 EUROS' keeps '100.000,00 EUROS'.
				if (vResultado.Length > LongitudMaximaImporte) // nos indica que se nos ha escapado algo
				{	// esto se da en casos donde se comprarte tanto el capital como los interéses como las costas
					string[] vSplitCapital = vResultado.Split(new[] { ' ' });
					string vResultadoTmp = string.Empty;
					for (int i = vSplitCapital.Length-1; i >= 0; i--)
					{
						if(vSplitCapital[i] == vSplitCapital[i].ToUpper())
							vResultadoTmp = string.Format("{0} {1}", vSplitCapital[i], vResultadoTmp);
						else break;
					}
					vResultado = vResultadoTmp.Trim();
				}
				return vResultado.Replace("\n", " ");
			}
			catch (Exception)
			{
				return "Error al obtener el Capital";
			}
		}

		/// <summary>
		/// Returns the amount fixed for costs. The flattened text is searched for the first cost
		/// phrase present, in order: 'para costas y gastos', 'para costas', 'de costas y gastos',
		/// Catalan 'per a costes' and 'per costes', 'costas y gastos judiciales', 'por intereses y
		/// costas', 'de costas por', 'por costas judiciales'. Most branches read backwards from the
		/// phrase to the nearest connector before it, since there the amount precedes the phrase.
		/// </summary>
		private string ObtenerCostasCarga(string pText) 
		{
			string vResultado = "";
			try
			{
				var vTextoNoIntros = pText.Replace("\n", " ");
				int vFinSec;
				int vInicioSec;

				if (vTextoNoIntros.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vFinSec = vTextoNoIntros.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
					// 'que se fijan para costas y gastos' moves the end to the start of that
					// longer phrase, so 'que se fijan' stays out of the value.
					if (vTextoNoIntros.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
						vFinSec = vTextoNoIntros.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
					// The value starts after the last 'intereses de demora' before the end and is
					// narrowed after 'la cantidad de', 'y de', 'y,' or 'que ascienden a'. Example:
					// '... intereses de demora, y de 15.000 euros para costas y gastos' gives
					// '15.000 euros'. Commas are removed and ' por ciento' becomes '%'.
					vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("intereses de demora");
					if (vInicioSec != -1 && vInicioSec < vFinSec)
					{
						vInicioSec += "intereses de demora".Length;
						vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
						if (vResultado.Contains("la cantidad de"))
							vResultado = vResultado.Substring(vResultado.IndexOf("la cantidad de") + "la cantidad de".Length);
						else if(vResultado.Contains("y de"))
							vResultado = vResultado.Substring(vResultado.IndexOf("y de") + "y de".Length);
						else if(vResultado.Contains("y,"))
							vResultado = vResultado.Substring(vResultado.IndexOf("y,") + "y,".Length).Trim();
					    else if(vResultado.Contains("que ascienden a"))
					    {
						    vResultado = vResultado.Substring(vResultado.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
						    if (vResultado.IndexOf(",") != -1)
						       vResultado = vResultado.Substring(vResultado.IndexOf(",") + 1);
					    }
						vResultado = vResultado.Replace(",", "").Trim();
						vResultado = vResultado.Replace(" por ciento", "%");
						if(vResultado.StartsWith("y"))
							vResultado = vResultado.Substring(1);
					} else if(vTextoNoIntros.IndexOf("intereses ordinarios") != -1) {
						// Without 'intereses de demora', 'intereses ordinarios' sets the start,
						// moved past a semicolon that comes before the end.
						vInicioSec = vTextoNoIntros.IndexOf("intereses ordinarios");
						vInicioSec = "intereses ordinarios".Length + vInicioSec;
						if (vTextoNoIntros.IndexOf(";", vInicioSec) != -1 && vTextoNoIntros.IndexOf(";", vInicioSec) + 1 < vFinSec)
							vInicioSec = vTextoNoIntros.IndexOf(";", vInicioSec) + 1;
						vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
					} else {
						// Otherwise the start follows the last occurrence, before the end, of the
						// first of these found: ', y', 'la cantidad de', a ';' after 'anual ',
						// 'anual ', ' y de ', ' y ', '; '. A trailing comma and anything from the
						// last ' que' are removed.
						if (vTextoNoIntros.Substring(0, vFinSec).LastIndexOf(", y") != -1){
							vInicioSec = vTextoNoIntros.Substring(0, vFinSec).LastIndexOf(", y");
							vInicioSec += ", y".Length;
						}
						else if (vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("la cantidad de") != -1){
							vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("la cantidad de");
							vInicioSec += "la cantidad de".Length;
						}else if(vTextoNoIntros.Substring(0, vFinSec).LastIndexOf("anual ") != -1  && vTextoNoIntros.Substring(0, vFinSec).LastIndexOf(";") > vTextoNoIntros.Substring(0, vFinSec).LastIndexOf("anual "))
						{
							vInicioSec = vTextoNoIntros.Substring(0, vFinSec).LastIndexOf(";");
							vInicioSec += ";".Length;
						}else if(vTextoNoIntros.Substring(0, vFinSec).LastIndexOf("anual ") != -1)
						{
							vInicioSec = vTextoNoIntros.Substring(0, vFinSec).LastIndexOf("anual ");
							vInicioSec += "anual ".Length;
						}else if(vTextoNoIntros.Substring(0, vFinSec).LastIndexOf(" y de ") != -1) // delta
						{
							vInicioSec = vTextoNoIntros.Substring(0, vFinSec).LastIndexOf(" y de ");
							vInicioSec += " y de ".Length;
						}else if(vTextoNoIntros.Substring(0,vFinSec).LastIndexOf(" y ") != -1) {
							vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf(" y ");
							vInicioSec += " y ".Length;
						}else if(vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("; ") != -1) { //delta
							vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("; ");
							vInicioSec += "; ".Length;
						}
						vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec).Trim();
						if (vResultado.EndsWith(",")) // no debería venir pero por si acaso
							vResultado = vResultado.Remove(vResultado.LastIndexOf(","));
						if (vResultado.IndexOf(" que") != -1)
							vResultado = vResultado.Remove(vResultado.LastIndexOf(" que"));
					}
				} else if (vTextoNoIntros.IndexOf("para costas") != -1){ // para tener todos los casos posibles :D
					// 'para costas': the start follows the last 'intereses de demora', then a
					// later 'la cantidad de' or 'y de'; without 'intereses de demora' it follows
					// the last 'de ' before the phrase.
					vFinSec = vTextoNoIntros.IndexOf("para costas");
					vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("intereses de demora");
					if (vInicioSec == -1)
					{
						vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("de ");
						if(vInicioSec != -1 && vInicioSec < vFinSec)
							vInicioSec += "de ".Length;
					}
					else
					{
						vInicioSec += "intereses de demora".Length;
						if (vInicioSec < vTextoNoIntros.IndexOf("la cantidad de",vInicioSec)){
							vInicioSec= vTextoNoIntros.IndexOf("la cantidad de",vInicioSec);
							vInicioSec += "la cantidad de".Length;
						}else if(vInicioSec < vTextoNoIntros.IndexOf("y de",vInicioSec)){
							vInicioSec= vTextoNoIntros.IndexOf("y de",vInicioSec);
							vInicioSec += "y de".Length;
						}
					}
					if (vInicioSec < vFinSec)
					{
						vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec).Replace(",","").Trim();
						if(vResultado.StartsWith("y"))
							vResultado = vResultado.Substring(1);
					}
				} else if (vTextoNoIntros.IndexOf("de costas y gastos") != -1){
					// 'de costas y gastos': the start follows the last 'de ' before it, moves past
					// a semicolon inside the range, and the value is cut after 'EUROS'.
					vFinSec = vTextoNoIntros.IndexOf("de costas y gastos");
					vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("de ");
					if(vInicioSec != -1 && vInicioSec < vFinSec)
					{
						vInicioSec += "de ".Length;
						if (vTextoNoIntros.IndexOf(";", vInicioSec, vFinSec - vInicioSec) != -1)
							vInicioSec = vTextoNoIntros.IndexOf(";", vInicioSec, vFinSec - vInicioSec) + 1;
						vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
						if (vResultado.Contains("EUROS")) 
							vResultado = vResultado.Substring(0, vResultado.IndexOf("EUROS")+ "EUROS".Length); 
					}
				} else if (vTextoNoIntros.IndexOf("per a costes") != -1){ // es al mismo nivel que el que viene a continuación , solo que se debe identificar como catalán el texto y apañar este caso.
					vFinSec = vTextoNoIntros.IndexOf("per a costes");
					vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("de ");
					if(vInicioSec != -1 && vInicioSec < vFinSec)
					{
						vInicioSec += "de ".Length;
						vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
					}
                } else if (vTextoNoIntros.IndexOf("per costes") != -1){ // caso catalán...
					vFinSec = vTextoNoIntros.IndexOf("per costes");
					vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf("quantitat de ");
					if(vInicioSec != -1 && vInicioSec < vFinSec)
					{
						vInicioSec += "quantitat de ".Length;
						vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
					}
                } else if (vTextoNoIntros.IndexOf("costas y gastos judiciales") != -1) {
					// Here the amount follows the phrase: the text after it through 'euros', with
					// 'de ' removed.
					vInicioSec = vTextoNoIntros.IndexOf("costas y gastos judiciales"); // en el caso de delta
					vInicioSec += "costas y gastos judiciales".Length;
					vFinSec = vTextoNoIntros.IndexOf("euros", vInicioSec, StringComparison.CurrentCultureIgnoreCase);
					vFinSec += "euros".Length;
					vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
					vResultado =vResultado.Replace("de ", "");
				} else if (vTextoNoIntros.IndexOf("por intereses y costas") != -1) {
					// The text after the last 'y' before 'por intereses y costas'.
					vTextoNoIntros = vTextoNoIntros.Substring(0, vTextoNoIntros.IndexOf("por intereses y costas"));
					vInicioSec = vTextoNoIntros.LastIndexOf("y") + 1;
					vResultado = vTextoNoIntros.Substring(vInicioSec);
                } else if (vTextoNoIntros.Trim().IndexOf("de costas por") != -1) {
					vTextoNoIntros = vTextoNoIntros.Trim();
					// The text after 'de costas por' through '€' or 'euros'.
					vInicioSec = vTextoNoIntros.IndexOf("de costas por");
					vInicioSec = "de costas por".Length + vInicioSec;
					vFinSec = 0;
					if (vTextoNoIntros.IndexOf("€", vInicioSec) != -1)
						vFinSec = vTextoNoIntros.IndexOf("€", vInicioSec)+1;
					else if (vTextoNoIntros.IndexOf("euros", vInicioSec) != -1)
					{
						vFinSec = vTextoNoIntros.IndexOf("euros", vInicioSec);
						vFinSec += "euros".Length;
					}
                	
					vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
                } else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1) { // nunca lo he visto pero por si acaso
					vTextoNoIntros= vTextoNoIntros.Replace("por\ncostas judiciales", "por costas judiciales");
					// The value runs from 'por costas judiciales' to the first 'euros' in the
					// text. When a ';' follows the phrase directly, it is instead the segment from
					// the previous ';' to the phrase. 'de ' and ';' are removed.
					vInicioSec = vTextoNoIntros.IndexOf("por costas judiciales");
					vFinSec = vTextoNoIntros.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
					
					if (vTextoNoIntros.IndexOf(";", vInicioSec) != -1 && vInicioSec + "por costas judiciales".Length == vTextoNoIntros.IndexOf(";", vInicioSec)) {
						vFinSec = vTextoNoIntros.IndexOf("por costas judiciales", vInicioSec);
						vInicioSec = vTextoNoIntros.Substring(0,vFinSec).LastIndexOf(";");	
					}
					vResultado = vTextoNoIntros.Substring(vInicioSec, vFinSec - vInicioSec);
					vResultado =vResultado.Replace("de ", "");
					vResultado =vResultado.Replace(";", "");
                }
				return vResultado.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener las Costas";
			}
		}

		/// <summary>
		/// Returns the creditor of a charge. 'BANCO', then one fixed entity word, then 'CAJA', all
		/// in any case, start the name, which runs to the next comma. Several other keywords map to
		/// fixed names, and 'AGENCIA' and 'a favor de la entidad' run to the comma. A result of
		/// more than six words keeps only its leading all-capital words, and a trailing ';' is
		/// dropped.
		/// </summary>
		private string ObtenerBancoCarga(string pText)
		{
			string vResultado = "";
			try
			{
				// Line breaks become spaces first, so a name split over lines matches as one.
				pText = pText.Replace("\n", " ");
			    int vInicio;int vFin;
				if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 
				    || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
					if(vInicio == -1)
						vInicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
					if (vInicio == -1)
						vInicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
					// An overlong name is replaced by a fixed entity name when one of three
					// spellings of it appears in the text; otherwise the comma-ended text stays.
					if (vResultado.Length > LongitudMaximaDescripcionBanco) // caso de montcada los bancos no mandan tan sencilla su palabra..
					{
						vFin = pText.IndexOf("\n", vInicio);
						if(vFin != -1)
							vResultado = pText.Substring(vInicio,vFin-vInicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||pText.Contains("BANCO DE BRIVETRO SA"))
                            vResultado = "BANCO BRIVETRO SA";
					}
                } else if (pText.Contains("BANKINTER"))
					vResultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    vResultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
					vInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				} 
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    vResultado = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))	
					{
					vInicio = pText.IndexOf("AGENCIA");
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
				} else if(pText.Contains("a favor de la entidad")) {
					vInicio = pText.IndexOf("a favor de la entidad");
					vInicio += "a favor de la entidad".Length;
					vFin = pText.IndexOf(",", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
                }

				// Example: 'AGENCIA ESTATAL X Y Z con sede en W, ...' gives nine words, and the
				// leading capital words 'AGENCIA ESTATAL X Y Z' are kept.
				string[] vMayusMinus = vResultado.Split(new char[]{' '});
				if (vMayusMinus.Length > 6) // caso indj
				{
					vResultado = string.Empty;
					for (int i = 0; i < vMayusMinus.Length; i++)
					{
						if(vMayusMinus[i] == vMayusMinus[i].ToUpper())
							vResultado = vResultado + " " + vMayusMinus[i];
						else break;
					}
				}
				vResultado = vResultado.Replace("\n"," ");
				if (vResultado.EndsWith(";"))
					vResultado = vResultado.Remove(vResultado.LastIndexOf(";"));
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Entidad";
			}
		}

		/// <summary>
		/// Returns the deed date of a charge. The anchor is the last 'escritura' (the first one
		/// when the last is 'escritura hasta'), else Catalan 'escriptura', else '- FORMALIZADA' or
		/// '-FORMALIZADA'. A 'día' or 'dia' within 100 characters starts the date; otherwise a
		/// chain of wordings is tried. The result is cut before 'ante el notario', 'por el notario'
		/// or 'autorizada'. No anchor gives an empty string.
		/// </summary>
		private string ObtenerFechaEscrituraCarga(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio ;
				int vFin;
				int vInicioIf ;
				int vFinIf ;
				int vInicioIf2;
				int vInicioPunto ;
				int vFinPunto ;
				string vModificador;

				var vEncuentraEscritura = pText.LastIndexOf("escritura");

				if (vEncuentraEscritura == pText.LastIndexOf("escritura hasta")) vEncuentraEscritura = pText.IndexOf("escritura");// en el caso de pozuelo de alarcón

				if (vEncuentraEscritura == -1 && pText.IndexOf("escriptura") != -1) vEncuentraEscritura = pText.IndexOf("escriptura"); // Montcada i reixac
				else if (vEncuentraEscritura == -1 && pText.IndexOf("- FORMALIZADA") != -1) // viene de age/santa coloma  - caso complicado donde  no sale ninguna "escritura" y obtenemos la fecha de inscripción donde debería de estar la fecha escritura,
					// hay que contemplar que salga la fecha como fecha inscripción y no como fecha escritura
					vEncuentraEscritura = pText.IndexOf("- FORMALIZADA");
				else if(vEncuentraEscritura == -1 && pText.IndexOf("-FORMALIZADA") != -1) // || caso en el que pone "-FORMALIZADA en escritura autorizada el "
					vEncuentraEscritura = pText.IndexOf("-FORMALIZADA");
				//=================================================================================================================
				if(vEncuentraEscritura != -1)
				{	
					var vEncuentraDia = true;
					vInicio = -1;
					if (pText.IndexOf("día", vEncuentraEscritura) != -1)
						vInicio = pText.IndexOf("día", vEncuentraEscritura);
					else if(pText.IndexOf("dia", vEncuentraEscritura) != -1)
						vInicio = pText.IndexOf("dia", vEncuentraEscritura);
					if (vInicio == -1 || vInicio - vEncuentraEscritura > 100)
						vEncuentraDia = false;
					else
						vEncuentraEscritura = vInicio;
				
					if (vEncuentraDia) // para buscar las fechas tal y cpomo viene en las notas :)
					{
						vEncuentraEscritura += "día ".Length;
						vFin = pText.IndexOf(".", vEncuentraEscritura);
						var vStrFechaEscriturarTmp = pText.Substring(vEncuentraEscritura, vFin - vEncuentraEscritura);
						// A period after a one-character token is skipped by moving to the next
						// period. Then an earlier comma, or else an earlier ' que', ends the date,
						// and an earlier ' ante' wins over both. Example: 'escritura otorgada el
						// día 3 de marzo de 2004, ante' gives '3 de marzo de 2004'.
						if (vStrFechaEscriturarTmp.LastIndexOf(" ") != -1 && vStrFechaEscriturarTmp.Substring(vStrFechaEscriturarTmp.LastIndexOf(" ")).Trim().Length < 2)
						{
							if(!(pText.Length < vFin+1))
								vFin = pText.IndexOf(".", vFin+1); //en sta coloma, viene un "3.-" a continuación del " del mes de abril de 2006." el resultado que se queda era "abril de 2006 .- - FORMALIZADA , - fecha".
						}
						if ((vFin == -1 || vFin > pText.IndexOf(",", vEncuentraEscritura) && pText.IndexOf(",", vEncuentraEscritura) != -1))
							vFin = pText.IndexOf(",", vEncuentraEscritura);
						else if ((vFin == -1 ||
						          vFin > pText.IndexOf(" que", vEncuentraEscritura) && pText.IndexOf(" que", vEncuentraEscritura) != -1))
						    vFin = pText.IndexOf(" que", vEncuentraEscritura); 
						if(vFin != -1 && pText.IndexOf(" ante", vEncuentraEscritura) != -1 && pText.IndexOf(" ante", vEncuentraEscritura) < vFin)
							vFin = pText.IndexOf(" ante", vEncuentraEscritura);
						vResultado = pText.Substring(vEncuentraEscritura, vFin - vEncuentraEscritura);
					} 
					else if (pText.IndexOf("- FORMALIZADA") != -1)
					{
						// '- FORMALIZADA' without 'día': the date follows 'Con Fecha ' (when '
						// resulta del indicado asiento y fecha.' is present), 'de fecha ' or 'con
						// la fecha ', and ends at the nearer of period and comma. A value not
						// shaped 'N de month de year', 'word de word de word' or 'N/N/year'
						// becomes DatoNoHallado. A leading 'de ' and anything from '- CONSTITUIDA'
						// on are removed.
						vInicio = pText.IndexOf("- FORMALIZADA");
						if(pText.IndexOf(" resulta del indicado asiento y fecha.", vInicio) != -1) {
							if(pText.IndexOf("Con Fecha ") != -1) {
								vInicio = pText.IndexOf("Con Fecha ");
								vInicio += "Con Fecha ".Length;
							}
						} else if(pText.IndexOf("de fecha ", vInicio) != -1) {	
							vInicio = pText.IndexOf("de fecha ",vInicio);
							vInicio += "de fecha ".Length;
						} else if (pText.IndexOf("con la fecha ", vInicio) != -1)	{				
							vInicio = pText.IndexOf("con la fecha ",vInicio);
							vInicio += "con la fecha ".Length;
						}
						vFin = pText.IndexOf(".", vInicio);
						if (vFin > pText.IndexOf(",", vInicio))
							vFin = pText.IndexOf(",", vInicio);
						var vStrFechaTmp = pText.Substring(vInicio, vFin - vInicio);
						if (vStrFechaTmp.LastIndexOf(" ") != -1 && vStrFechaTmp.Substring(vStrFechaTmp.LastIndexOf(" ")).Trim().Length < 2)
						{
							if(!(pText.Length < vFin+1))
								vFin = pText.IndexOf(".", vFin+1);
						}
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
						if (!Regex.IsMatch(vResultado, "[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\\d]")
							&& !Regex.IsMatch(vResultado, "[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
							&& !Regex.IsMatch(vResultado, "[0-9]+/[0-9]+/[\\d]"))
							vResultado = DatoNoHallado;
						if(vResultado.IndexOf("de ") != -1 && vResultado.IndexOf("de ") < 2)
							vResultado =  vResultado.Substring(2);
						if(vResultado.IndexOf("- CONSTITUIDA") != -1)
							vResultado = vResultado.Substring(0,vResultado.IndexOf("- CONSTITUIDA"));
					}					
					// sin día :(
					else if(pText.IndexOf("-FORMALIZADA en escritura") != -1) {
						// '-FORMALIZADA en escritura' reads from the next 'el día' to the line
						// end.
						vInicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
						vInicio += "el día".Length;
						vFin = pText.IndexOf("\n", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);
					}
					//================================
					else if (pText.IndexOf("escritura autorizada el") != -1)
					{
						// 'escritura autorizada el' reads to a comma within 100 characters, else
						// to 'por el notario', 'por la notaria' or the period.
						vInicio = pText.IndexOf("escritura autorizada el");
						vInicio += "escritura autorizada el".Length;
						vFin = pText.IndexOf(",", vInicio);
						if (vFin - vInicio > 100) // ajustamos falsos positivos, puede ir alguna nota rara de este estilo sin la preposición
							vFin = -1;
						if (vFin == -1)
							vFin = pText.IndexOf("por el notario", vInicio, StringComparison.CurrentCultureIgnoreCase);
						if (vFin == -1)
							vFin = pText.IndexOf("por la notaria", vInicio, StringComparison.CurrentCultureIgnoreCase);
						if (vFin == -1)
							vFin = pText.IndexOf(".",vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);
					} else if (pText.IndexOf("escritura autorizada por") != -1) {
						vInicio = pText.IndexOf("escritura autorizada por");
						// 'escritura autorizada por': a 'fecha' within 100 characters starts the
						// date, which ends at 'que ha motivado', at an 'ante el Notario' or comma
						// before the period, or at the period. Otherwise a ', el' within 100
						// characters starts it, ending at the comma.
						if(pText.IndexOf("fecha",vInicio) != -1 && pText.IndexOf("fecha",vInicio)-vInicio < 100) {
							vInicio = pText.IndexOf("fecha",vInicio);
							if(vInicio != -1) {
								vInicio += "fecha".Length;
								vFin = pText.IndexOf("que ha motivado",vInicio);
								if(vFin != -1)
									vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\n"," ").Trim();
								else if(pText.IndexOf(".",vInicio) != -1){
									if(pText.IndexOf("ante el Notario", vInicio) != -1 && pText.IndexOf("ante el Notario", vInicio) < pText.IndexOf(".",vInicio)) {
										vFin = pText.IndexOf("ante el Notario", vInicio);
										vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\n"," ").Trim();
									}
									else if(pText.IndexOf(",", vInicio) != -1 && pText.IndexOf(",", vInicio) < pText.IndexOf(".",vInicio)){
										vFin = pText.IndexOf(",", vInicio);
										vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\n"," ").Trim();
                                    } else vFin = pText.IndexOf(".",vInicio);
                                    vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\n"," ").Trim();
                                }
                            }
                        } else if(pText.IndexOf(", el",vInicio) != -1 && pText.IndexOf(", el",vInicio)-vInicio < 100) {
	                        vInicio = pText.IndexOf(", el",vInicio);
							vInicio += ", el".Length;
							vFin = pText.IndexOf(",", vInicio);
							vResultado = pText.Substring(vInicio, vFin - vInicio).Replace("\n"," ").Trim();
                        }
					} else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1) {
						vInicio = pText.IndexOf("escritura otorgada el");
						if(vInicio == -1)
							 vInicio = pText.IndexOf("escritura otorgada en");
						
						// 'otorgada el' and 'otorgada en' have the same length, so one skip serves
						// both. After 'en PLACE', an 'el' before ', ante' moves the start past it.
						// A 'de fecha ' beyond the end replaces the start, an inner 'ante ' cuts
						// the end, and periods are removed.
						vInicio += "escritura otorgada el".Length;
						
						if (pText.IndexOf("escritura otorgada en") != -1)
						{
							if(pText.IndexOf("el",vInicio) != -1 && pText.IndexOf("el",vInicio) > vInicio && pText.IndexOf("el",vInicio) < pText.IndexOf(", ante",vInicio))
								vInicio = pText.IndexOf("el",vInicio)+"el".Length;
						}
						vFin = pText.IndexOf(",", vInicio);
						if (vFin == -1)
							vFin = pText.IndexOf("por el notario", vInicio, StringComparison.CurrentCultureIgnoreCase);
						if (vFin == -1)
							vFin = pText.IndexOf(".",vInicio);
						if (vFin == -1 || (pText.IndexOf("de fecha ", vInicio) != -1 && vFin < pText.IndexOf("de fecha ", vInicio)))
						{
							vInicio = pText.IndexOf("de fecha ",vInicio) + "de fecha ".Length;
							vFin = pText.IndexOf(",", vInicio);
						}
						if (vFin == -1 || (pText.IndexOf("ante ", vInicio, vFin-vInicio) != -1 && vFin > pText.IndexOf("ante ", vInicio, vFin-vInicio)))
							vFin = pText.IndexOf("ante ", vInicio, vFin-vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);
                        vResultado = vResultado.Replace(".","");
                        
                    } else if (pText.IndexOf(" escritura de") != -1) {
						// ' escritura de', and ' en escritura' with an optional ' de fecha', read
						// to the next comma. The last two fallbacks use the first 'el ' or 'fecha'
						// after the 'día' search position.
						vInicio = pText.IndexOf(" escritura de");
						vInicio += " escritura de".Length;
						vFin = pText.IndexOf(",", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);  
					} else if(pText.IndexOf(" en escritura") != -1) {
						vInicio = pText.IndexOf(" en escritura");
						vInicio += " en escritura".Length;
						if (pText.IndexOf(" de fecha", vInicio) != -1)
							vInicio = pText.IndexOf(" de fecha", vInicio) + " de fecha".Length;
						vFin = pText.IndexOf(",", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio);
					} else if(pText.IndexOf("el ", vInicio) != -1) {
						vInicio = pText.IndexOf("el ", vInicio);
						vInicio += "el ".Length;
						vFin = pText.IndexOf(",", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					} else if(pText.IndexOf("fecha", vInicio) != -1) {
						vInicio = pText.IndexOf("fecha", vInicio);
						vInicio += "fecha".Length;
						vFin = pText.IndexOf(",", vInicio);
						vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					}
				}
				if(vResultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) // para el caso de la de cardedeau
					vResultado = vResultado.Substring(0, vResultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

				if(vResultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) // en el caso estor
					vResultado = vResultado.Substring(0, vResultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

				if(vResultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					vResultado = vResultado.Substring(0, vResultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

				if(vResultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) // en el caso calonge
					vResultado = vResultado.Substring(0, vResultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				return vResultado.Replace("\n"," ").Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Escritura";
			}
		}

		/// <summary>
		/// Returns the registration date of a charge. '- CONSTITUIDA' reads after 'con la fecha '
		/// or 'con fecha ' to the period. Otherwise the anchor is the last 'inscripción' in any
		/// case, or Catalan 'inscripció', and the date follows 'fecha', 'data', an earlier 'de
		/// fecha ', 'día', 'practicada el ' or 'suscrita en ... el ', with a 'fecha' before the
		/// anchor as the last fallback.
		/// </summary>
		private string ObtenerFechaInscripcionCarga(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFinIf;
				int vFin;
				int vInicioIf;
				int vInicio3;
				int vFinPunto;
				if (pText.IndexOf("- CONSTITUIDA") != -1)
				{
					vInicio = pText.IndexOf("- CONSTITUIDA");
					if (pText.IndexOf("con la fecha ", vInicio) != -1)
					{
						vInicio = pText.IndexOf("con la fecha ",vInicio);
						vInicio += "con la fecha ".Length;
					}
					else if (pText.IndexOf("con fecha ", vInicio) != -1)
					{
						vInicio = pText.IndexOf("con fecha ",vInicio);
						vInicio += "con fecha ".Length;
					}
					// Example: '- CONSTITUIDA con fecha 2 de julio de 2009.' gives '2 de julio de
					// 2009'; a 'de ' within the first three characters is removed.
					vFin = pText.IndexOf(".",vInicio);
					var vStrFinalTmp = pText.Substring(vInicio, vFin - vInicio);
					if (vStrFinalTmp.LastIndexOf(" ") != -1 && vStrFinalTmp.Substring(vStrFinalTmp.LastIndexOf(" ")).Trim().Length < 2)
					{
						if(!(pText.Length < vFin+1))
							vFin = pText.IndexOf(".", vFin+1); //en sta coloma, viene un "3.-" a continuación del " del mes de abril de 2006." el resultado que se queda era "abril de 2006 .- - FORMALIZADA , - fecha".
					}
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
					if(vResultado.IndexOf("de ") != -1 && vResultado.IndexOf("de ") < 3)
						vResultado = vResultado.Substring(3);
				} else {
					vInicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase); // hay líneas que me ha pedido buscar por la última
					if(vInicio == -1)
						vInicio = pText.IndexOf("inscripció"); // caso frases catalán
                    if (vInicio != -1)
					{
						// Example: 'inscripción 3ª de fecha 12 de mayo de 2007, al folio' reads
						// after 'fecha ' up to the comma: '12 de mayo de 2007'. A period after a
						// one-character token moves the end to the next line break or ' Folio',
						// then back to a comma when one comes first. Anything from 'al folio' on
						// is cut.
						if (pText.IndexOf("fecha", vInicio) != -1)
						{
							vInicio = pText.IndexOf("fecha", vInicio);
							vInicio += "fecha ".Length;
							vFin = pText.IndexOf(".", vInicio);
							if (vFin == -1 || vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
								vFin = pText.IndexOf(",", vInicio);
							if(vFin != -1) {
								var vStrValorFechaInscripcionTmp = pText.Substring(vInicio, vFin - vInicio);
								vStrValorFechaInscripcionTmp = vStrValorFechaInscripcionTmp.Replace("\n", " ");
								if (vStrValorFechaInscripcionTmp.LastIndexOf(" ") != -1 && vStrValorFechaInscripcionTmp.Substring(vStrValorFechaInscripcionTmp.LastIndexOf(" ")).Trim().Length < 2)
								{
									if(!(pText.Length < vFin+1)){
										if (pText.IndexOf("\n", vFin) != -1)
											vFin = pText.IndexOf("\n", vFin);
										else if (pText.IndexOf(" Folio", vFin) != -1)
											vFin = pText.IndexOf(" Folio", vFin);
										else vFin = -1;
									}
									if (vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
										vFin = pText.IndexOf(",", vInicio);
								}
							}
							if(vFin != -1)
								vResultado = pText.Substring(vInicio, vFin - vInicio);
							else vResultado = pText.Substring(vInicio);
							
							if(vResultado.IndexOf("al folio") != -1)
								vResultado = vResultado.Substring(0,vResultado.IndexOf("al folio"));
							vResultado = vResultado.Replace(".", "");
						} else if(pText.IndexOf("data",vInicio) != -1) {
							vInicio = pText.IndexOf("data",vInicio);
							vInicio += "data ".Length;
							vFin = pText.IndexOf(".", vInicio);
							if (vFin == -1 || vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
								vFin = pText.IndexOf(",", vInicio);

							if (vFin == -1)
								vFin = pText.IndexOf("\n", vInicio);
							if(vFin == -1)
								vResultado = pText.Substring(vInicio);
							else
								vResultado = pText.Substring(vInicio, vFin - vInicio);
						} 
						else if(pText.IndexOf("de fecha ",0, vInicio) != -1)
						{
							// 'de fecha ' is searched only before the anchor, and the range
							// between start and end is handed to the inherited arreglarFecha.
							vInicio = pText.IndexOf("de fecha ",0, vInicio);
							vInicio += "de fecha ".Length;
							vFin = pText.IndexOf(",", vInicio);
							if(pText.IndexOf("motivada por", vInicio) != -1 && pText.IndexOf("motivada por", vInicio) < vFin)
								vFin = pText.IndexOf("motivada por", vInicio);
							if(vFin == -1 && pText.IndexOf(".", vInicio) != -1)
								vFin = pText.IndexOf(".", vInicio);
							vResultado = arreglarFecha(pText, vInicio, vFin).Trim();
						} else if(pText.IndexOf("día", vInicio,StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy",vInicio) == -1 || (pText.IndexOf("día de hoy",vInicio) != pText.IndexOf("día", vInicio,StringComparison.CurrentCultureIgnoreCase)))) {
							// A 'día' that is not the start of 'día de hoy': the date runs to the
							// nearer of period or comma, else to the line end, else to the end of
							// the text.
							vInicio = pText.IndexOf("día",vInicio);
							vInicio += "dia ".Length;
							vFin = pText.IndexOf(".", vInicio);
							if (vFin == -1 || vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
								vFin = pText.IndexOf(",", vInicio);  // quita cosas de después de una ,
							if (vFin == -1)
								vFin = pText.IndexOf("\n", vInicio);
							if(vFin == -1)
								vResultado = pText.Substring(vInicio);
							else
								vResultado = pText.Substring(vInicio, vFin - vInicio);
						} else if(pText.IndexOf("practicada el ",vInicio) != -1) {
							vInicio = pText.IndexOf("practicada el ",vInicio);
							vInicio += "practicada el ".Length;
							vFin = pText.IndexOf(",", vInicio);
							if (vFin == -1 && pText.IndexOf(" en",vInicio) != -1)
								vFin = pText.IndexOf(" en",vInicio);
							vResultado = pText.Substring(vInicio, vFin - vInicio);
						} else if (pText.IndexOf("suscrita en ") != -1){
							pText = pText.Replace("\n"," ");
							vInicio = pText.IndexOf("suscrita en ");
							vInicio += "suscrita en ".Length;
						
							if(pText.IndexOf(" el ",vInicio) != -1)
								vInicio = pText.IndexOf(" el ",vInicio) + " el ".Length;
							
							vFin = pText.IndexOf(".",vInicio);
							vResultado = arreglarFecha(pText, vInicio, vFin);
						}  else {
							if (pText.LastIndexOf("fecha") != -1)
							{
								var vEncuentraFechaAlFinalDelcaso = pText.LastIndexOf("fecha");
								// Last fallback, used only when the last 'fecha' lies before the
								// anchor: the text after it up to the comma or period, moved to
								// the line end after a one-character token.
								if (vEncuentraFechaAlFinalDelcaso < vInicio) // para el caso de la de viladecans 5.
								{
									vEncuentraFechaAlFinalDelcaso += "fecha".Length;
									vFin = pText.IndexOf(",", vEncuentraFechaAlFinalDelcaso);
									if (vFin == -1)
									    vFin = pText.IndexOf(".", vEncuentraFechaAlFinalDelcaso);
									
									var vStrValorFechaInscripcionTmp = pText.Substring(vEncuentraFechaAlFinalDelcaso, vFin - vEncuentraFechaAlFinalDelcaso);
									if (vStrValorFechaInscripcionTmp.Substring(vStrValorFechaInscripcionTmp.LastIndexOf(" ")).Trim().Length < 2)
									{
										if(!(pText.Length < vFin+1))
											vFin = pText.IndexOf("\n", vFin);
									}
									
									vResultado = pText.Substring(vEncuentraFechaAlFinalDelcaso, vFin - vEncuentraFechaAlFinalDelcaso);
									if (vResultado.EndsWith("."))
										vResultado = vResultado.Substring(0,vResultado.LastIndexOf("."));
								
								}
                            }
						}
                    } 
				}
				// Periods are removed from every result before line breaks are flattened.
				vResultado = vResultado.Replace(".","");
				return vResultado.Replace("\n"," ");
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Inscripción";
			}
		}

		/// <summary>
		/// Extracts the maturity date. Generic phrases such as "vencimiento alnevexdo", and
		/// instalment descriptions with "MENSUALES", are cleared because they are not dates.
		/// </summary>
		private string ObtenerFechaVencimientoCarga(string pText)
		{
			string vResultado = "";
			try
			{
				int vInicio;
				int vFin;
				// '- VENCIMIENTO:' passes the range up to the next period to the inherited
				// arreglarFecha.
				if (pText.IndexOf("- VENCIMIENTO:") != -1) 
				{
					vInicio = pText.IndexOf("- VENCIMIENTO:");
					vInicio += "- VENCIMIENTO:".Length;
					vFin = pText.IndexOf(".", vInicio);
					vResultado = arreglarFecha(pText,vInicio, vFin).Trim();
				}
				else if(pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					vInicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
					vInicio += "Vencimiento:".Length;
					vFin = pText.IndexOf("\n", vInicio);
					if (pText.IndexOf("-", vInicio) != -1
					    && (vFin == -1 || (vFin != -1 && vFin > pText.IndexOf("-", vInicio))))
						vFin = pText.IndexOf("-", vInicio);
					if (pText.IndexOf("PLAZO:",vInicio) != -1 && vFin > pText.IndexOf("PLAZO:",vInicio))
						vFin = pText.IndexOf("PLAZO:",vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio).Trim();
				}
				if (vResultado == "vencimiento alnevexdo" || vResultado == "vencimiento del préstamo")
					vResultado = string.Empty;
				if (vResultado.Contains("MENSUALES"))
					vResultado = string.Empty;
				return vResultado.Replace("\n"," ");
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
				string numinscripcion = "";
				if(Regex.IsMatch(pText, "- CONSTITUIDA en la inscripción \\d+ª"))
				{
					Match m = Regex.Match(pText, "- CONSTITUIDA en la inscripción \\d+ª");
					numinscripcion = m.Value.Replace("- CONSTITUIDA en la inscripción ","");
				}
				return numinscripcion.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el número de inscripción";
			}
		}

		//---------------------------
		// Asientos pendientes
		//---------------------------

		
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string vResultado = "";
			
			try
			{
				if (pText.IndexOf("ASIENTO/S PRESENTACION PENDIENTE/S") != -1) {
					int vInicio = pText.IndexOf("ASIENTO/S PRESENTACION PENDIENTE/S");
					vInicio += "ASIENTO/S PRESENTACION PENDIENTE/S".Length;
					int vFin = pText.IndexOf("_____________________________________________________", vInicio);
					vResultado = pText.Substring(vInicio, vFin - vInicio);
					vResultado = vResultado.Replace("\n", "");
				} else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1) { // caso Brivetro
					vResultado = "NO hay documentos pendientes de despacho.";
				}else if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n")!=-1){
					vResultado = SinAsientosPendientes;
				}
				
				if(vResultado.Length == 0)
				   vResultado = DatoNoHallado;
				return vResultado.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener los asientos pendientes.";
			}
		}
		
	}
}
