/*
 * Turns the plain text of a land-registry note into the structured fields of a NotaSimple:
 * ownership, property data and encumbrances. Procesar removes page footers from TextoCompleto. It
 * then cuts the text into blocks bounded by headings such as "-- TITULARES DE LA FINCA --" and "--
 * CARGAS POR PROCEDENCIA --", and runs one lookaround regex per field over the relevant block.
 * Field extractors return an empty string or a fixed message when their pattern fails, so one
 * missing field leaves the others intact. The methods that assign whole sections to NotaSimple
 * rethrow instead. Multi-valued fields are joined with semicolons, and repeated values are
 * skipped.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
	public class IJGava : UtilesProcesarNotas
	{
		/// <summary>
		/// Footer lines for pages 1 to 6 are stripped before any extraction, so they cannot end up
		/// inside a block or a captured field. Footers on later pages stay in the text. The three
		/// section extractors each read TextoCompleto on their own, so their relative order does
		/// not matter.
		/// </summary>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
			pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
			pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
			pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
			pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
			pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
			ExtraerTitularidades(pNota);
			ExtraerDatosFinca(pNota);
			ExtraerDatosCarga(pNota);
			pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
			return pNota;
		}

		/// <summary>
		/// Every ownership field is searched only inside the ownership block. If that block is
		/// missing, each field comes back empty instead of picking up text from other sections.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			try
			{
				string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
				pNota.Titularidad = new Titularidad();
				pNota.Titularidad.Bloque = bloqueTitularidades;
				pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
				pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
				pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidades);
				pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidades);
				pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidades);
				pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
				pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// DescripcionFinca must be assigned first, because the coefficient, address, surface and
		/// identifier lookups read it. The identifier and cadastral reference fall back to the full
		/// text only when the description yields an empty string. An error message is non-empty, so
		/// it does not trigger the fallback. Seccion is always empty.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			try
			{
				pNota.DatosFinca = new DatosFinca();
				pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
				pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
				pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
				pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
				pNota.DatosFinca.Seccion = string.Empty;
				pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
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
		/// The block is stored before it is split, because ExtraerCargas only sees
		/// BloqueCompletoCargas.
		/// </summary>
		private void ExtraerDatosCarga(NotaSimple pNota)
		{
			try
			{
				pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
				pNota.Cargas = new List<Cargas>();
				pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The input is ignored, and the same fixed text is returned for every note.
		/// </summary>
		private string ExtraerAsientosPendientesDiario(string pNota)
		{
			try
			{
				string sinAsientos = "No hay asientos pendientes";
				return sinAsientos.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener los asientos pendientes.";
			}
		}

		/// <summary>
		/// The match includes the opening heading and stops just before the encumbrances heading.
		/// If either heading is absent, the result is an empty string.
		/// </summary>
		private string ObtenerBloqueTitularidades(string pTexto)
		{
			try
			{
				Regex b = new Regex("-- TITULARES DE LA FINCA --.*?(?=-- CARGAS POR PROCEDENCIA --)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
				string bloqueTitularidades = b.Match(pTexto).ToString();
				return bloqueTitularidades;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Names are taken from just after the block heading or an "INSCRIPCIÓN" line, up to "(NIF"
		/// or "(CIF". The Matches call reuses only the pattern text with IgnoreCase, so Singleline
		/// does not apply there and "." stops at line ends. The final Remove drops the trailing
		/// semicolon. With no match, Remove(-1) throws and the catch returns an empty string.
		/// </summary>
		private string ExtraerTitulares(string pTitularidad)
		{
			try
			{
				Regex tit = new Regex(@"(?<=FINCA --" + "\n" + @"|INSCRIPCIÓN.*\n).*?(?=\(NIF|\(CIF)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string resultado = "";
				foreach (Match match in Regex.Matches(pTitularidad, tit.ToString(), RegexOptions.IgnoreCase))
				{
					if (!resultado.Contains(match.Value.ToString() + ";"))
						resultado += match.ToString() + ";";
				}
				string titulares = resultado.Trim();
				// For example, "ANA PÉREZ;LUIS GIL;" becomes "ANA PÉREZ;LUIS GIL".
				string cortada = titulares.Remove(titulares.Length - 1);
				return cortada;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerFecha(string pTexto)
		{
			try
			{
				// The date is the text after "autorizada el", or after "escritura ... día", up to
				// ", por" or ", ante". A value is appended only if "value;" is not already present
				// in the result.
				Regex fecha = new Regex(@"(?<=autorizada el|escritura.*día).*?(?=, por|, ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string resultado = "";
				foreach (Match match in Regex.Matches(pTexto, fecha.ToString(), RegexOptions.IgnoreCase))
				{
					if (!resultado.Contains(match.Value.ToString() + ";"))
						resultado += match.ToString() + ";";
				}
				string fechas = resultado.Trim();
				string cortada = fechas.Remove(fechas.Length - 1);
				return cortada;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerFolio(string pTexto)
		{
			try
			{
				// Only the first match is used: the text between "FOLIO:" and ", DE FECHA".
				Regex folio = new Regex(@"(?<=FOLIO:).*?(?=, DE FECHA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string folios = folio.Match(pTexto).ToString();
				return folios.Trim();
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerLibro(string pTexto)
		{
			try
			{
				Regex lib = new Regex(@"(?<=LIBRO:).*?(?=, FOLIO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				// Newlines become spaces here, so a book number split across lines keeps a gap
				// between its parts.
				string libros = lib.Match(pTexto.Replace('\n', ' ')).ToString();
				return libros.Trim();
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerTomo(string pTexto)
		{
			try
			{
				Regex tom = new Regex(@"(?<=TOMO:).*?(?=, LIBRO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				// Newlines are deleted rather than replaced with spaces, so a volume number split
				// across lines is joined back together.
				string tomos = tom.Match(pTexto.Replace("\n", "")).ToString();
				return tomos.Trim();
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerNotario(string pTexto)
		{
			try
			{
				// The first pass takes the text after "Notario de ... ," up to the next comma,
				// which is usually the place name followed by the notary's name.
				Regex notario = new Regex(@"(?<=Notario de\n.*,|Notario de.*,|Notario de.*,\n).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string resultado = "";
				foreach (Match match in Regex.Matches(pTexto, notario.ToString(), RegexOptions.IgnoreCase))
				{
					if (!resultado.Contains(match.Value.ToString() + ";"))
						resultado += match.ToString() + ";";
				}
				string notarios = resultado.Trim();
				// When the first pass finds nothing, the block is flattened and everything after
				// "Notario" up to the next period is taken. The trailing semicolon is removed only
				// when something was found, so this method returns empty without relying on the
				// exception.
				if (notarios == "")
				{
					pTexto = pTexto.Replace("\n", " ");
					Regex regexNotario = new Regex(@"(?<=Notario).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
					foreach (Match match in Regex.Matches(pTexto, regexNotario.ToString(), RegexOptions.IgnoreCase))
					{
						if (!resultado.Contains(match.Value.ToString() + ";"))
							resultado += match.ToString() + ";";
					}
				}
				string notarioCortado = resultado.Trim();
				if (notarioCortado != "")
					notarioCortado = notarioCortado.Remove(notarioCortado.Length - 1);
				return notarioCortado;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerTitulo(string pTexto)
		{
			try
			{
				// The deed type runs from "escritura de" to "autorizada el", whether or not a line
				// break comes first. For example, "escritura de compraventa autorizada el" yields
				// " compraventa".
				Regex titul = new Regex(@"(?<=escritura de).*?(?=\nautorizada el|autorizada el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string resultado = "";
				foreach (Match match in Regex.Matches(pTexto, titul.ToString(), RegexOptions.IgnoreCase))
				{
					if (!resultado.Contains(match.Value.ToString() + ";"))
						resultado += match.ToString() + ";";
				}
				string titulos = resultado.Trim();
				string cortado = titulos.Remove(titulos.Length - 1);
				return cortado;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerDescripcionFinca(string pDatosFinca)
		{
			try
			{
				// DESCRIPCION is accepted with or without the accent. The result is the raw text
				// between the description heading and the ownership heading, with neither heading
				// included.
				Regex d = new Regex(@"(?<=DESCRIPCI[OÓ]N DE LA FINCA --).*?(?=-- TITULARES DE LA FINCA --)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
				string bloqueDescripcionFinca = d.Match(pDatosFinca).ToString();
				return bloqueDescripcionFinca;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerCoeficienteFinca(string pDatosFinca)
		{
			try
			{
				// Several labels can open a coefficient ("Coeficiente:", "Cuota:", "escalera de"
				// and others). Each capture ends at "por ciento" or ". Forma". Newlines are
				// flattened first so a label split across lines still matches.
				Regex coe = new Regex(@"(?<=Coeficiente:|\bcoeficiente del\b|\bcoeficiente de\b|Cuota:|coeficiente.*edificio de|escalera de).*?(?=por ciento|\. Forma)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string resultado = "";
				pDatosFinca = pDatosFinca.Replace("\n", " ");
				foreach (Match match in Regex.Matches(pDatosFinca, coe.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
				{
					if (!resultado.Contains(match.Value.ToString() + ";"))
					{
						resultado += match.ToString() + ";";
						// Colons and newlines are removed from the whole accumulated string on
						// every append. Later duplicate checks therefore compare against the
						// cleaned text.
						resultado = resultado.Replace(":", "").Replace("\n", " ");
					}
				}
				string coeficientes = resultado.Trim();
				string cortados = coeficientes.Remove(coeficientes.Length - 1);
				return cortados;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerDireccionFinca(string pDatosFinca)
		{
			try
			{
				// Only the first capture after "URBANA:" or "URBANA.-" is used. It stops at the
				// first of several phrases that usually begin the layout or boundaries part.
				Regex dir = new Regex(@"(?<=URBANA:|URBANA.-).*?(?=; consta|\. Mide setenta|\. Distribuida|\.\nDistribuida|, teniendo|\. Dichas|, a la que|\. Se compone|\. Tiene)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string direcciones = dir.Match(pDatosFinca).ToString();
				direcciones = direcciones.Replace("\n", " ");
				return direcciones.Trim();
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerNumeroFinca(string pDatosFinca)
		{
			try
			{
				// The number sits between "Nº:" (after the word FINCA) and the "IDUFIR" label. The
				// greedy ".*" inside the lookbehind allows any amount of text between FINCA and
				// "Nº:".
				Regex nfinca = new Regex(@"(?<=FINCA.*Nº:).*?(?=IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string num = nfinca.Match(pDatosFinca).ToString();
				return num.Trim();
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ExtraerSuperficieFinca(string pDatosFinca)
		{
			try
			{
				string resultado = "";
				string restultadoFinal = "";
				pDatosFinca = pDatosFinca.Replace("\n", " ");
				// This IndexOf is case-sensitive, so only the lowercase phrase "superficie
				// construida" selects the first pattern set. Any other wording uses the second
				// set. Neither branch removes duplicates.
				int n = pDatosFinca.IndexOf("superficie construida");
				if (n != -1) //caso i
				{
					Regex sup = new Regex(@"(?<=superf[ií]cie construida aproximada de|superf[ií]cie aproximada cada una de ellas de|Mide una superficie construida de).*?(?=de los que|, con una superf[ií]cie|, en esta planta|. Consta de|planta primera|y planta segunda|. LINDA:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
					foreach (Match match in sup.Matches(pDatosFinca))
					{
						resultado += match.ToString() + ";";
					}
					string sups = resultado.Trim();
					// With no matches, sups is empty, Remove throws, and the method returns an
					// empty string.
					string cortados = sups.Remove(sups.Length - 1);
					restultadoFinal = cortados;
				}
				else // caso ii
				{
					Regex sup = new Regex(@"(?<=21. Mide|superficie útil de|Tiene una superficie total construida de|superficie total|. Tiene una superficie de|. Tiene una superficie aproximada de).*?(?=. Consta|y linda:|, de los cuales|, estando|, distribuidos|. Se compone)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
					foreach (Match match in sup.Matches(pDatosFinca))
					{
						resultado += match.ToString() + ";";
					}
					string sups = resultado.Trim();
					string cortados = sups.Remove(sups.Length - 1);
					restultadoFinal = cortados;
				}
				// For example, " construida de 85 m2" becomes "   85 m2". Only the spaces inside
				// are kept, because the result is not trimmed.
				restultadoFinal = restultadoFinal.Replace("construida de", " ");
				return restultadoFinal;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ObtenerIdufir(string pDatosFinca)
		{
			string valor = "";
			try
			{
				// The value is a run of digits after an "IDUFIR" label, optionally wrapped in
				// dashes. It can also follow a spelled-out "Identificador Único ..." label, with
				// an optional "(Floti)" part, colon, newline or opening parenthesis. The digits
				// must be followed by whitespace, a newline or ")".
				Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))", RegexOptions.Singleline | RegexOptions.IgnoreCase);

				// Regex.Match returns a failed Match object rather than null. An empty Value is
				// what marks "not found", and the result stays "".
				if (match != null && match.Value.Length > 0)
					valor = match.Value;

				return valor.TrimEnd().TrimStart();
			}
			catch (Exception ex)
			{
				return "Error al obtener el Idufir";
			}
		}

		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string valor = "";
			try
			{
				// The inline (?i) makes only the label part case-insensitive. The reference itself
				// must be 14 to 50 characters of digits, uppercase letters, "/" or "-". It must
				// end at punctuation, a newline, a capitalised word, a run of numbers, middle
				// dots, " y", or the end of the text.
				Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

				if (match != null && match.Value.Length > 0)
					valor = match.Value;

				return valor.TrimEnd().TrimStart();
			}
			catch (Exception ex)
			{
				return "Error al obtener la Referencia Catastral";
			}
		}

		private string ExtraerBloqueCargas(string pTexto)
		{
			try
			{
				// Unlike the other block extractors, this match keeps its opening heading. It ends
				// at a closing "Gavà a ... Antes" line or at the daily-book heading. If no end
				// marker exists, the block is empty.
				Regex r = new Regex(@"(-- CARGAS POR PROCEDENCIA --).*?(?=Gavà a.*Antes|-- LIBRO DIARIO DE OPERACIONES --)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
				string bloque = r.Match(pTexto).ToString();
				return bloque;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private List<Cargas> ExtraerCargas(string pCargas)
		{
			try
			{
				List<Cargas> listado = new List<Cargas>();
				Cargas carga;
				// Each encumbrance starts at a known marker and runs lazily to the next marker or
				// the end of the block, so the block is split into consecutive entries. Some
				// markers require literal newlines around them. For that reason, newlines are
				// flattened only after each entry has been cut out.
				var r = new Regex(@"(\nHIPOTECA\n|\nAFECCIÓN\n|\n AFECCIÓN\n|ANOTACION|OTRA CLASE DE CARGA|- Según consta en copia de la escritura de COMPRAVENTA|- Según consta en copia de la escritura de PROPIEDAD|- Según la escritura|- A las viviendas|MODIFICACIÓN DE HIPOTECA).*?(?=$|\nHIPOTECA|OTRA CLASE DE CARGA|\nAFECCIÓN\n|\n AFECCIÓN\n|ANOTACION|- Según consta en copia de la escritura de COMPRAVENTA|- Según consta en copia de la escritura de PROPIEDAD|- Según la escritura|- A las viviendas|-- CARGAS PROPIAS --|MODIFICACIÓN DE HIPOTECA)", RegexOptions.Compiled | RegexOptions.Singleline);
				var matches = r.Matches(pCargas);
				foreach (var match in matches)
				{
					var valor = match.ToString().Replace('\n', ' ').Trim();
					if (valor.Length > 0)
					{
						carga = new Cargas();
						carga.Descripcion = valor;
						carga.Capital = ObtenerCapital(valor);
						carga.Entidad = ObtenerBancoCarga(valor);
						// Any occurrence of "HIPOTECA" marks the entry as a mortgage, including a
						// mention inside a non-mortgage entry.
						carga.Hipoteca = valor.ToUpper().Contains("HIPOTECA");
						carga.FechaInscripcion = ObtenerFechaInscripcionCarga(valor);
						carga.FechaEscritura = ObtenerFechaEscrituraCarga(valor);
						carga.FechaVencimiento = ObtenerFechaVencimientoCarga(valor);
						carga.NumeroInscripcion = ObtenerNumeroInscripcion(valor);
						carga.Notario = ObtenerNotarioCarga(valor);
						carga.Titulo = ObtenerTituloCarga(valor);

						// Costs are parsed only when the entry mentions COSTAS. Otherwise the
						// field is set to an empty string rather than null.
						if (valor.ToUpper().Contains("COSTAS"))
							carga.Costas = ObtenerCostas(valor);
						else
							carga.Costas = "";
						listado.Add(carga);
					}
				}
				return listado;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private string ObtenerCapital(string pCarga)
		{
			try
			{
				string reservaAsignada = "";
				// This pattern has no IgnoreCase, so labels must match exactly as written. The
				// capital runs from labels such as "la suma de" or "préstamo de" to phrases such
				// as ", de intereses" or "de principal".
				Regex r = new Regex(@"(?<=saldo.*hasta un máximo|la suma de|RESPONDIENDO ESTA FINCA DE:|préstamo global|capital prestado de|préstamo de|respondiendo: de|débitos siguientes:|estimada inicialment en).*?(?=$|, más un máximo|de principal|, de intereses|por principal|; el pago de sus|, i afecta|; de los intereses)", RegexOptions.Compiled | RegexOptions.Singleline);
				reservaAsignada = r.Match(pCarga.Replace('\n', ' ')).ToString();
				// Every "de" substring becomes a space, including inside words. For example,
				// "120.000 euros de" becomes "120.000 euros" after trimming.
				reservaAsignada = reservaAsignada.Replace("de", " ");
				return reservaAsignada.Trim();
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ObtenerCostas(string pCarga)
		{
			try
			{
				string reservaAsignada = "";
				// The amount reserved for costs is the text between one of the listed lead-ins and
				// "para costas".
				Regex r = new Regex(@"(?<=de la suma|de la cantidad de|euros, y de|de demora; y|nominal anual, y de|prestaciones accesorias, y de).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				reservaAsignada = r.Match(pCarga.Replace('\n', ' ')).ToString();
				// Commas not followed by a digit and every "de" substring become spaces, so the
				// decimal comma of an amount is kept.
				reservaAsignada = Regex.Replace(reservaAsignada, @",(?!\d)", " ");
				reservaAsignada = reservaAsignada.Replace("de", " ");
				reservaAsignada = reservaAsignada.Replace("como reserva presupuestada", " ");
				return reservaAsignada.Trim();
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		private string ObtenerBancoCarga(string pText)
		{
			try
			{
				string nombreBanco = "";
				Regex r = new Regex(@"(?<=parte acreedora la|\ba favor de\b|\ba favor del\b).*?(?=, en garantía|, ha sido objeto|, modificada|, según|, para responder|ampliada|, cuyos deudores|para garantizar)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				nombreBanco = r.Match(pText.Replace('\n', ' ')).ToString();
				// Every standalone "la" word is blanked to drop a leading article.
				nombreBanco = Regex.Replace(nombreBanco, @"\bla\b", " ");
				return nombreBanco.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener la Entidad";
			}
		}

		private string ObtenerFechaEscrituraCarga(string pText)
		{
			try
			{
				// The date follows "escritura ... autorizada el", "escritura ... fecha" or one of
				// the fixed "otorgada/autorizada en ..." phrases. It ends before "por el", "ante
				// el" or ", la hipoteca".
				Regex r = new Regex(@"(?<=escritura.*autorizada el|escritura.*fecha|escritura otorgada en Gavà el|escritura otorgada en Barceloba, el día|escritura autorizada en Barcelona el d[íi]a).*?(?=por el|, la hipoteca|ante el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string fechaEscritura = r.Match(pText.Replace('\n', ' ')).ToString();
				// For example, " día 3 de mayo de 2010, " becomes "3 de mayo de 2010" once "día"
				// and the comma are blanked and the result is trimmed.
				fechaEscritura = fechaEscritura.Replace("dia", " ");
				fechaEscritura = fechaEscritura.Replace("día", " ");
				fechaEscritura = fechaEscritura.Replace(",", " ");
				return fechaEscritura.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener la fecha";
			}
		}

		private string ObtenerFechaInscripcionCarga(string pText)
		{
			try
			{
				string fechaInscripcion = "";
				// The capture can end at the end of the entry ("$"), so an entry without ",
				// respectivamente" or "causó la" keeps everything after the label.
				Regex r = new Regex(@"(?<=INSCRIPCI[ÓO]N:.*FECHA:|inscripció.*data|notas de fechas|, que con fecha|Anotación.*con fecha).*?(?=$|, respectivamente|causó la)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				fechaInscripcion = r.Match(pText.Replace('\n', ' ')).ToString();
				return fechaInscripcion.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener la fecha";
			}
		}

		private string ObtenerFechaVencimientoCarga(string pText)
		{
			try
			{
				Regex r = new Regex(@"(?<=vencimiento.*día|por plazo de|Vencimiento:|Plazo.*podrá exceder del día|finaliza el día|Plazo:).*?(?=\.|, por el|. Según|, al pago|y no podrá|, y asimismo|; según|. Tasación)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				string fechaVencimiento = r.Match(pText.Replace('\n', ' ')).ToString();
				// A month name followed by a lone "2" with no further digit is rewritten to a
				// fixed full date. Which replacements apply depends on whether the entry contains
				// "AFECCIÓN -".
				if (pText.Contains("AFECCIÓN -"))
				{
					fechaVencimiento = Regex.Replace(fechaVencimiento, @"Marzo de 2(?!\d)", "Marzo de 2012");
					fechaVencimiento = Regex.Replace(fechaVencimiento, @"agosto de 2(?!\d)", "agosto de 2012");
				}
				else
				{
					fechaVencimiento = Regex.Replace(fechaVencimiento, @"Noviembre de 2(?!\d)", "Octubre de 2035");
					fechaVencimiento = Regex.Replace(fechaVencimiento, @"31 de agosto de 2(?!\d)", "31 de agosto de 2016");
					fechaVencimiento = Regex.Replace(fechaVencimiento, @"22 de mayo de 2(?!\d)", "22 de mayo de 2012");
				}
				return fechaVencimiento.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener la fecha";
			}
		}

		private string ObtenerNotarioCarga(string pText)
		{
			try
			{
				string notario = "";
				// The name follows "el Notario ..." up to a comma or "à", or follows one of
				// several fixed phrases. It ends before ", número", "de fecha" and similar. Commas
				// inside the name are turned into spaces.
				Regex r = new Regex(@"(?<=el [Nn]otario.*[,à]|el Notario de Barcelona|dos mil doce ante el Notario|2007, ante el Notario|1.98[87], por el Notario).*?(?=, número|, que con|de fecha|, que motivó|, y la segunda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				notario = r.Match(pText.Replace('\n', ' ')).ToString();
				notario = notario.Replace(",", " ");
				return notario.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener el notario.";
			}
		}

		private string ObtenerNumeroInscripcion(string pText)
		{
			try
			{
				string inscripcion = "";
				// The inscription number is the text after the label up to the first comma, period
				// or listed phrase. The text is usually a short letter or ordinal.
				Regex r = new Regex(@"(?<=INSCRIPCI[ÓO]N:|inscripción|seva inscripció|Anotación letra).*?(?=,|\.|de la finca matriz nº|, del tomo|de fecha|de data|de la citada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				inscripcion = r.Match(pText.Replace('\n', ' ')).ToString();
				return inscripcion.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener el número de inscripción";
			}
		}

		private string ObtenerTituloCarga(string pText)
		{
			try
			{
				// The comparison is case-insensitive because both sides are uppercased, and the
				// matched title is returned in uppercase. The first entry of DefinicionTitulos
				// contained in the text wins. If none is contained, FirstOrDefault yields null,
				// not an empty string.
				var titulos = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper());
				var tituloDeLaCarga = titulos.FirstOrDefault();
				return tituloDeLaCarga;
			}
			catch (Exception ex)
			{
				return "Error al obtener el título.";
			}
		}
	}
}
