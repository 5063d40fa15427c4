/*
 * Turns the raw text of a land registry note (NotaSimple) into structured fields: property data,
 * ownership, charges and pending diary entries. Procesar first strips the page footers out of
 * TextoCompleto and then runs the extraction steps in a fixed order. Each step cuts a section out
 * of the text by its underscore-framed heading, or searches the whole text, and then reads values
 * with lookbehind/lookahead regular expressions. ExtraerCargas reads pNota.Titularidad.Notario, so
 * ExtraerTitularidades must run before it or that read fails on a null Titularidad. Most Obtener
 * helpers return an empty string when nothing matches and a fixed Spanish error text when an
 * exception is thrown; some return the inherited DatoMultiple when a pattern matches more than
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
	/// <summary>
	/// Keeps no fields of its own. Every method works only on the NotaSimple or string it is given,
	/// plus the inherited members DatoMultiple, DatoNoHallado, FincaLibreCargas and
	/// NoHayCargasRegistradas.
	/// </summary>
	public class IJPuntaUmbria: UtilesProcesarNotas
	{
		// ---- Métodos Públicos
		public NotaSimple Procesar(NotaSimple pNota)
		{
			// Eliminamos paginación del TextoCompleto
			pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]gina\\s+\\d+", "");
			// The second pattern covers the abbreviated "Pág." footer. Both removals run before
			// any extraction, so a footer that falls between two lines of a section cannot end up
			// inside a block or a captured value.
			pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]g.\\s+\\d+", "");

			// Asientos Pendientes del Diario
			pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

			// Datos Finca
			ExtraerDatosFinca(pNota);

			// Titularidad
			ExtraerTitularidades(pNota);

			// Cargas
			ExtraerCargas(pNota, pNota.Titularidad.Notario);

			// Devolvemos la NotaSimple
			return pNota;
		}

		// ---- Funciones para Extraer
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			// Bloque Titularidades
			string lBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

			// Creamos la el Objeto de Titularidad
			pNota.Titularidad = new Titularidad();
			// Only Bloque is flattened to one line. The helpers below get the raw block with its
			// newlines, because several of their patterns depend on "\n" to find line starts and
			// line ends.
			pNota.Titularidad.Bloque = lBloqueTitularidades.Replace("\n", " ").Replace("\r", "");

			// Titulares
			pNota.Titularidad.Titulares = ObtenerTitulares(lBloqueTitularidades);

			// Fecha
			pNota.Titularidad.Fecha = ObtenerFecha(lBloqueTitularidades);

			// Notario
			pNota.Titularidad.Notario = ObtenerNotario(lBloqueTitularidades);

			// Título Titularidad
			pNota.Titularidad.Titulo = ObtenerTitulo(lBloqueTitularidades);

			// Folio --> Está al final de todo el texto completo
			pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

			// Tomo
			pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

			// Libro --> Está al final de todo el texto completo
			pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
		}
		/// <summary>
		/// DescripcionFinca is extracted first because superficie, coeficiente and the first
		/// attempts for dirección, IDUFIR and referencia catastral search only inside it.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			// Creamos la el Objeto de DatosFinca
			pNota.DatosFinca = new DatosFinca();

			// Descripción Finca
			string lDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
			// Newlines are flattened here, so every later search on DescripcionFinca sees a single
			// line. Patterns that expect a line break still match, because they also accept
			// whitespace there.
			pNota.DatosFinca.DescripcionFinca = lDescripcionFinca.Replace("\n", " ").Replace("\r", "");

			// Superficie
			pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

			// Inciso Bug 1691 (uso de ObtenerDireccion a partir de la DescripcionFinca y no todo el TextoCompleto)
			pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
			// The whole text is searched only when the description gives an empty string. An error
			// message has a non-zero length, so it does not trigger this fallback.
			if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

			// Número de Finca
			pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

			// Coeficiente
			pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

			// Sección
			pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

			// Idufir --> no seguro
			pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
			// Same fallback rule as for the address: the full text is searched only if the
			// description gave an empty result.
			if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

			// Referencia Catastral
			pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
			// Same fallback for the cadastral reference. A value found in the description takes
			// priority over any occurrence elsewhere in the note.
			if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
		}
		/// <summary>
		/// Each piece returned by SepararBloqueCargas becomes one Cargas entry. pNotarioTitular is
		/// handed on unchanged to ObtenerNotarioCarga.
		/// </summary>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
			try
			{
				// Creamos la lista de Cargas
				pNota.Cargas = new List<Cargas>();

				// Procesamos el bloque de Cargas y lo separamos en sus correspondientes cargas
				pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto); // Aseguramos que extraemos el texto de cargas de todo el TextoCompleto
				// When the block is empty, or holds no recognised start of a charge, the list
				// comes back empty. pNota.Cargas then stays an empty list rather than null.
				List<string> Cargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

				// Obtenemos los datos de cada Carga
				Cargas lCarga;
				// Charges are added in the order their text appears in the block, one entry per
				// piece.
				foreach (string lTextoCarga in Cargas)
				{
					// Preparamos cada Carga
					lCarga = new Cargas();
					// Every Obtener*Carga call below gets this flattened one-line Descripcion, not
					// the raw piece with its line breaks.
					lCarga.Descripcion = lTextoCarga.Replace("\n", " ").Replace("\r", "");

					// Capital
					lCarga.Capital = ObtenerCapitalCarga(lCarga.Descripcion);

					// Costas
					lCarga.Costas = ObtenerCostasCarga(lCarga.Descripcion);

					// Entidad/Banco/Caja...
					lCarga.Entidad = ObtenerBancoCarga(lCarga.Descripcion);

					// ¿Es una Hipoteca?
					lCarga.Hipoteca = CargaEsHipoteca(lCarga.Descripcion);

					// Título
					lCarga.Titulo = ObtenerTituloCarga(lCarga.Descripcion);

					// Notario
					lCarga.Notario = ObtenerNotarioCarga(lCarga.Descripcion, pNotarioTitular);

					// Fecha Escritura
					lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga.Descripcion);

					// Fecha Inscripción
					lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga.Descripcion);

					// Fecha Vencimiento
					lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga.Descripcion);

					// Bug #28078
					lCarga.NumeroInscripcion = ObtenerNumInscripcion(lCarga.Descripcion);

					// Añadimos la Carga a la lista
					pNota.Cargas.Add(lCarga);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Returns the pending-entries text, or DatoNoHallado when neither form of that section is
		/// found.
		/// </summary>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			// Usamos el TextoCompleto para extraer el texto de Asientos Pendientes del Diario
			return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}

		// ---- Funciones para Obtener
		private string ObtenerDescripcionFinca(string pText)
		{
			string res = "";
			try
			{
				// Takes everything between the framed "DESCRIPCIÓN DE LA FINCA" heading and the
				// next framed "TITULARIDADES" heading. Each frame is 10–40 underscores, with at
				// most one whitespace run next to the title, and the opening heading must be
				// followed directly by "\n". The lazy .*? with Singleline spans many lines but
				// stops at the first TITULARIDADES frame.
				Match lExp = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				// This text becomes DescripcionFinca, and the following helpers then search it as
				// if it were the description.
				return "Error al obtener la Descripción";
			}
		}
		private string ObtenerDireccionFinca(string pText)
		{
			string res = "";
			try
			{
				// Captures the value after a "Localización:", "Dirección:" or "Vía pública:"
				// label. It runs lazily up to whitespace or a newline followed by the next field
				// label (Ref., Nº ORDEN, Superficie, Cuota, "Con una", Descripción, Referencia).
				// For example, "Dirección: Calle Mayor 3 Superficie: ..." gives "Calle Mayor 3".
				// When there is no label, or no following label, the result is empty.
				Match lExp = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\s+p[uú]blica)(\:|\s+\:)).*?(?=(\n|\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n|Referencia))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null)
				{
					if (lExp.Value.Length > 0) res = lExp.Value;

					res = res.Replace("\n", " ");
					res = res.Replace("\r", "");

					return res.TrimEnd().TrimStart();  // Bug #7634
				}

				return "";
			}
			catch (Exception)
			{
				return "Error al obtener la Dirección de la Finca";
			}
		}
		private string ObtenerSuperficieConstruida(string pText)
		{
			string res = "";
			try
			{
				// Tries three labels in order: "Superficie: Construida:", then "Superficie...:
				// Útil:", then "Superficie...: Terreno:". A later label is tried only when the
				// earlier one finds nothing. The capture runs lazily to the first unit word
				// (cuadrados, decímetros, área/áreas, m2, m²), including a ")" right after m2 or
				// m². For example, "Superficies: Construida: noventa metros cuadrados" gives
				// "noventa metros cuadrados".
				MatchCollection lExp = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:(\s+|)Constru[ií]da(\s+|)\:).*?(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Count > 0)
				{
					// More than one match for the same label gives DatoMultiple instead of
					// choosing one of the values.
					if (lExp.Count == 1) res = lExp[0].Value;  // Bug #7634 : Evitamos que haya más de una Superficie Construida
					else res = DatoMultiple;
				}
				else
				{
					lExp = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:.*?(\s+|)[UÚ]til(\s+|)\:).*?(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
					if (lExp != null && lExp.Count > 0)
					{
						if (lExp.Count == 1) res = lExp[0].Value;  // Bug #7634 : Evitamos que haya más de una Superficie Construida
						else res = DatoMultiple;
					}
					else
					{
						// The land-area variant also accepts "centiárea(s)" as the closing unit.
						lExp = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:.*?(\s+|)Terreno(\s+|)\:).*?(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|(centi|(?<=centi))[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
						if (lExp != null && lExp.Count > 0)
						{
							if (lExp.Count == 1) res = lExp[0].Value;  // Bug #7634 : Evitamos que haya más de una Superficie Construida
							else res = DatoMultiple;
						}
					}
				}

				// Drops everything up to and including the first "es de" in any case, so "la
				// superficie es de 90 m2" keeps only " 90 m2", which is trimmed below. This cut
				// applies to whichever string res holds at this point.
				if (res.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0) res = res.Substring(res.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);

				res = res.Replace("\n", " ");
				res = res.Replace("\r", "");

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener la superficie de la finca";
			}
		}
		private string ObtenerNumeroFinca(string pText)
		{
			string res = "";
			try
			{
				// Takes 1–9 digits and dots after "FINCA DE ... Nº: ". They must be followed by a
				// full stop not followed by a digit, a line end, "IDUFIR", "(" or "Ident". For
				// example, "FINCA DE X Nº: 12.345\n" gives "12.345", because the dot inside the
				// number is followed by a digit and does not end the match.
				Match lExp = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)\s+Nº\:\s+)([0-9.]){1,9}(?=(\s+|)(\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\(|Ident))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				res = res.Replace("\n", " ");
				res = res.Replace("\r", "");

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener el Numero de Finca";
			}
		}
		private string ObtenerCoeficienteFinca(string pText)
		{
			string res = "";
			try
			{
				// Reads a value ending in "por ciento" or "%". The start can be right after
				// "Cuota:" (optionally followed by "Cuota general/particular"), after a "... % en
				// relación ... y " phrase, or after " Cuota general/particular ". For example,
				// "Cuota: 2,50 por ciento" gives "2,50 por ciento". The "Coeficiente" label below
				// is tried only when no Cuota form matches, and several matches give DatoMultiple.
				MatchCollection lExp = Regex.Matches(pText, @"(?<=(Cuota)(\s+|)\:(\s+Cuota\s+(general|particular)\s+|(?!\s+Cuota\s+(general|particular)\s+))|(por\s+ciento|%)\s+en\s+relaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{0,100}\s+y\s+|\s+Cuota\s+(general|particular)\s+).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Count > 0)
				{
					if (lExp.Count == 1) res = lExp[0].Value;  // Bug #7634
					else res = DatoMultiple;
				}
				else
				{
					lExp = Regex.Matches(pText, @"(?<=(Coeficiente)(\s+|)\:(\s+(Cuota|Coeficiente)\s+(general|particular)\s+|(?!\s+(Cuota|Coeficiente)\s+(general|particular)\s+))|(por\s+ciento|%)\s+en\s+relaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{0,100}\s+y\s+|\s+(Cuota|Coeficiente)\s+(general|particular)\s+).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
					if (lExp != null && lExp.Count > 0)
					{
						if (lExp.Count == 1) res = lExp[0].Value;  // Bug #7634
						else res = DatoMultiple;
					}
				}

				res = res.Replace("\n", " ");
				res = res.Replace("\r", "");

				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el Coeficiente";
			}
		}
		private string ObtenerSeccion(string pText)
		{
			string res = "";
			try
			{
				// Prefers the "Sección 3" form and falls back to "3ª Sección". In both forms the
				// word and the number must be separated by exactly one space, and the first
				// occurrence in the full text wins.
				if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
				else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener la Sección";
			}
		}
		private string ObtenerIdufir(string pDatosFinca)
		{
			string res = "";
			try
			{
				// Takes the digits after an IDUFIR label in its many written forms: optional
				// dashes or parentheses around "IDUFIR", an optional "Nº", the spelled-out
				// "Identificador Único ... Finca Registral" forms, an optional colon, a newline
				// and "(". The digits must be followed by whitespace, a newline, ")", "." or "-".
				// For example, "IDUFIR: 123 " gives "123".
				Match lExp = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))(\s+Nº|)|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener el Idufir";
			}
		}
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string res = "";
			try
			{
				// Takes a run of 14–50 letters, digits, "/" and "-" after a cadastral label such
				// as "Referencia catastral", "Ref. cat." or "Ref. catastral número:", allowing
				// middle dots and newlines between the words. Because of IgnoreCase, lowercase
				// letters are also accepted. Runs shorter than 14 characters are never returned.
				Match lExp = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener la Referencia Catastral";
			}
		}

		private string ObtenerBloqueTitularidades(string pText)
		{
			string res = "";
			try
			{
				// Takes the text between the framed "TITULARIDADES" heading and the framed
				// "CARGAS" heading, with the same frame rules as the description.
				Match lExp = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();
			} 
			catch (Exception)
			{
				// Unlike most helpers here, this one returns an empty string on error, so the
				// ownership fields built from it are empty rather than error texts.
				return System.String.Empty;
			}
		}
		private string ObtenerTitulares(string pText)
		{
			string res = "";
			try
			{
				// Quitamos el marco
				pText = Regex.Replace(pText, @"NOMBRE\s+TITULAR.*?(\s+(\-){4,5}){1,2}\n", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);

				// No IgnoreCase here, so only uppercase letters, digits, spaces, dots, commas and
				// hyphens can form a name. Each candidate is a 5–100 character run at a line or
				// word start, not beginning with a short number. It must be followed by something
				// shaped like an identity number, a line of four numbers, an "n, " line, an "n/n
				// del" share, or simply a line end.
				MatchCollection lExpColl = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del|(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$))", RegexOptions.Singleline);
				if (lExpColl != null && lExpColl.Count > 0)
				{
					Match lChildMatch;
					string lTitular;

                    foreach (Match lExp in lExpColl)
                    {
                        // Each candidate is narrowed by up to five patterns in turn, and the first
                        // non-empty one wins. The name may come before an identity number, before
                        // four or five numbers, before a numbered "n," line or dotted numbers,
                        // before an "n/n del" share, or before any whitespace.
                        lChildMatch = Regex.Match(lExp.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", RegexOptions.Singleline);
                        if (lChildMatch != null && lChildMatch.Value.Length > 0)
                        {
                            lTitular = lChildMatch.Value.Replace("\n", " ").Trim();
                            // A trailing comma is dropped. For example, "ABC DEF," becomes "ABC
                            // DEF".
                            if (lTitular.EndsWith(",")) lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                            // A name is added only if it is not already contained, in any case, in
                            // the names collected so far. After "ABCDE FGHIJ; ", a later "ABCDE"
                            // is therefore skipped as well.
                            if(!res.ToUpper().Contains(lTitular.ToUpper().Trim())) res += lTitular.Trim() + "; ";
                        }
                        else
                        {
                            lChildMatch = Regex.Match(lExp.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (lChildMatch != null && lChildMatch.Value.Length > 0)
                            {
                                lTitular = lChildMatch.Value.Replace("\n", " ").Trim();
                                if (lTitular.EndsWith(",")) lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                                if (!res.ToUpper().Contains(lTitular.ToUpper().Trim())) res += lTitular.Trim() + "; ";
                            }
                            else
                            {
                                lChildMatch = Regex.Match(lExp.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (lChildMatch != null && lChildMatch.Value.Length > 0)
                                {
                                    lTitular = lChildMatch.Value.Replace("\n", " ").Trim();
                                    if (lTitular.EndsWith(",")) lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                                    if (!res.ToUpper().Contains(lTitular.ToUpper().Trim())) res += lTitular.Trim() + "; ";
                                }
                                else
                                {
                                    lChildMatch = Regex.Match(lExp.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    if (lChildMatch != null && lChildMatch.Value.Length > 0)
                                    {
                                        lTitular = lChildMatch.Value.Replace("\n", " ").Trim();
                                        if (lTitular.EndsWith(",")) lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                                        if (!res.ToUpper().Contains(lTitular.ToUpper().Trim())) res += lTitular.Trim() + "; ";
                                    }
                                    else
                                    {
                                        lChildMatch = Regex.Match(lExp.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+))", RegexOptions.Singleline);
                                        if (lChildMatch != null && lChildMatch.Value.Length > 0)
                                        {
                                            lTitular = lChildMatch.Value.Replace("\n", " ").Trim();
                                            if (lTitular.EndsWith(",")) lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                                            if (!res.ToUpper().Contains(lTitular.ToUpper().Trim())) res += lTitular.Trim() + "; ";
                                        }
                                    }
                                }
                            }
                        }
                    }
				}

				res = res.TrimEnd().TrimStart();
				// Removes the last separator. "A; B; " is trimmed to "A; B;" and then cut to "A;
				// B".
				if (res.EndsWith(";")) res = res.Substring(0, res.LastIndexOf(";"));

				return res.TrimEnd();
			}
			catch (Exception)
			{
				return "Error al obtener los titulares";
			}
		}
		private string ObtenerFecha(string pText)
		{
			string res = "";
			try
			{
				// Reemplazo de salto de linea por espacios
				string lContenido = pText.Replace("\n", " ").Replace("\r", "");

				// Buscar las fechas en las que se ha ido modificando la titularidad
				// HISTORIAL DE TITULARIDADES Y FECHAS
				// HISTORICO DE TRANSMISIONES
				MatchCollection lExpColl = Regex.Matches(lContenido, @"(?<=Fecha(\s+del\s+T[ií]tulo(\s+|)(\.){0,}(\s+|)|)\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|\n|TITULARES|Autor|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Collects each date phrase that follows "Fecha:", "Fecha del Título:", "el día",
				// "de/con fecha", "número de protocolo N, el día" or "inscrita el día". Each one
				// ends at a comma, a semicolon, a full stop not followed by a digit, "otorgado/a",
				// "por", " en ", "ante", "TITULARES", "Autor" or the end of the text. Dotted dates
				// therefore stay whole.
				foreach (Match lExp in lExpColl)
				{
                    // Empty matches are never added, because any string contains "". A phrase
                    // already contained in the result, in any case, is skipped. Entries are joined
                    // with " , ".
                    if (!res.ToUpper().Contains(lExp.Value.ToUpper().Trim())) res += lExp.Value.Trim() + " , ";
				}
				// Every added entry ends with " , ", so cutting the last three characters removes
				// only the final separator.
				if (res.IndexOf(" , ") != -1) res = res.Substring(0, res.Length - " , ".Length);

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener la fecha";
			}
		}
		private string ObtenerNotario(string pText)
		{
			string res = "";
			try
			{
				// Reemplazo de salto de linea por espacios
				string lContenido = pText.Replace("\n", " ").Replace("\r", "");

				// Notario / Autoridad pública
                MatchCollection lExpColl = Regex.Matches(lContenido, @"(?<=((Autorizada|Constitu[ií]da|otorgada|sustituid[oa])\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(\,|)(\s+|)(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada|sustituid[oa])(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+|\.(\n|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Each match is a name after "Autorizada/Constituida/otorgada/sustituido
				// por/ante". It may follow an optional "el notario"/"juzgado" and "de <PLACE>,"
				// and an optional "Don/Doña/D.". It stops at a comma, a semicolon, "inscripción",
				// " el día", " el <digit>", "sustituto" or " con ". The line was flattened, so
				// "\.(\n|$)" only fires at the very end of the block.
				foreach (Match lExp in lExpColl)
				{
                    string lTextoAdd = lExp.Value.Trim().Replace("\n", " ").Replace("\r", "");
                    // Values already contained in the result, in any case, are skipped. The others
                    // are joined with "; ".
                    if (!res.ToUpper().Contains(lTextoAdd.ToUpper())) res += lTextoAdd.Trim() + "; ";
				}

				// Bug #54949
				res = res.TrimEnd().TrimStart();
				// Removes the trailing ";" left by the joining above.
				if (res.EndsWith(";")) res = res.Substring(0, res.LastIndexOf(";"));

				return res;
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}
		private string ObtenerTitulo(string pText)
		{
			string res = "";
			try
			{
				// Reemplazo de salto de linea por espacios
				string lContenido = pText.Replace("\n", " ").Replace("\r", "");

				// Takes the phrases after "por título de" or "Adquirida por ". Each ends at "en
				// virtud", a full stop not followed by " DE HIPOTECA", "con car", "Formalizada",
				// "Autorizada", "Consitu", " para " or "en estado".
				MatchCollection lExpColl = Regex.Matches(lContenido, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,\s+|(?!\,\s+))en\s+estado)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				foreach (Match lExp in lExpColl)
				{
					string lValue = lExp.Value.Replace("\n", " ").Trim();
					// The test looks for the value followed by " , " inside the result, so it
					// skips exact repeats and also values that end an earlier entry. With
					// "compraventa , " already present, "venta" is skipped too.
					if (!res.ToUpper().Contains(lValue.ToUpper() + " , ")) res += lValue + " , ";
				}
				// As in ObtenerFecha, removes only the final " , " separator.
				if (res.IndexOf(" , ") != -1) res = res.Substring(0, res.Length - " , ".Length);

				res = res.Replace("\n", " ");
				res = res.Replace("\r", "");

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				// The error result here is the bare word "Error", not a descriptive message.
				return "Error";
			}
		}
		private string ObtenerFolio(string pText)
		{
			string res = "";
			try
			{
				// Tomo, Libro and Folio all come from the first line in the full text shaped like
				// "<UPPERCASE TEXT> n n n [n]\n". Folio takes the third number. For example, in
				// "ABCDE 1234 56 78 2\n", Tomo is 1234, Libro is 56 and Folio is 78, and the
				// fourth number is optional. No IgnoreCase, so the leading text must be uppercase.
				Match lExp = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
				if (lExp.Value != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener el Folio";
			}
		}
		private string ObtenerTomo(string pText)
		{
			string res = "";
			try
			{
				// Takes the first number after the uppercase text, as long as at least two more
				// numbers follow before the line end.
				Match lExp = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
				if (lExp.Value != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener el Tomo";
			}
		}
		private string ObtenerLibro(string pText)
		{
			string res = "";
			try
			{
				// Takes the second number: one number must come before it and one or two after it
				// on the same line.
				Match lExp = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
				if (lExp.Value != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener el Libro";
			}
		}

		private string ObtenerBloqueCargas(string pText)
		{
			string res = "";
			try
			{
				// Extraemos
                Match lExp = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=\n(\s+|)(_{10,120}(\s+|)|DOCUMENTOS|OBSERVACIONES|AVISO))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				return res.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return System.String.Empty;
			}
		}
		/// <summary>
		/// Removes, in order, the charge-type headings, the lines stating that there are no
		/// charges, the cancelled-charge margin notes ending in "FECHA: d/m/y.\n", and the "POR
		/// PROCEDENCIA" headings. If a "no charges" phrase is still present anywhere after that
		/// (for example, on the last line with no newline after it), nothing is split and the list
		/// is empty.
		/// </summary>
		private List<string> SepararBloqueCargas(string pText)
		{
			try
			{
				// LISTA DONDE GUARDAREMOS LAS CARGAS SEPARADAS
				List<string> res = new List<string>();

				// Extraemos los encabezados de las Cargas: Tipo 1
				pText = Regex.Replace(pText, @"(^|\n)(\s+|)(\-|)(\s+|)Cargas\s+(por\s+procedencia|propias\s+de\s+([eé]sta|la)\s+finca)(\s+|)\:.*?(?=\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

				// Extraemos no hay Cargas Registradas
				pText = Regex.Replace(pText, string.Format(@"(^|\n)(\s+|)({0}|{1}|{2})(\s+|)\n", FincaLibreCargas, NoHayCargasRegistradas, "LIBRE DE CARGAS"), "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

				// Extraemos las Cargas Canceladas
                pText = Regex.Replace(pText, @"(Al\s+margen\s+de\s+la\s+inscripci[oó]n.*?FECHA\:(\s+|)(\n|)(\s+|)\d+\/\d+\/[0-9.]{2,5}\.\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

				// Extraemos los encabezados de las Cargas: Tipo 2
				pText = Regex.Replace(pText, @"\nPOR PROCEDENCIA DE LA FINCA Nº:.*?Titulo.*?(?=\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

				// Si no finaliza con la frase LIBRE o SIN realizar marcamos
				if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
					pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1
                    )
				{
					// Extraemos cada una de las Cargas ajustándolas para que no exista el nombre del tipo de la carga usada en hipotecas Bug #8540
					// Las cargas pasan a comenzar por un "-", la palabra "CON LA..." a "LA...",
					// y la palabra "EN DICHO CREDITO HIPOTECARIO SE..." a "HIPOTECA SE..."
					// Bug #9450, #9693, #13192, Bug #27495
					// NOTA: CUIDADO "*" greedy y "*?" ungreedy
                    MatchCollection lExpColl = Regex.Matches(pText, @"(^|\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|Un\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Un(a|)\s+))(HIPOTECA(?!RIO)|hipoteca(?!rio)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|Derecho\s+de\s+tanteo\s+y\s+retracto|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|C(ONDICI[OÓ]N|ondici[oó]n)\s+(R(ESOLUTORIA|esolutoria(\s+|)\:)|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Al\s+margen\s+de\s+la\s+(inscrip|anota)ci[oó]n|Esta\s+finca\s+queda\s+(AFECTA|afecta)).*?(?=((\n|\\-\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|Un\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Un(a|)\s+))(HIPOTECA(?!RIO)|hipoteca(?!rio)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|Derecho\s+de\s+tanteo\s+y\s+retracto|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|C(ONDICI[OÓ]N|ondici[oó]n)\s+(R(ESOLUTORIA|esolutoria(\s+|)\:)|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Al\s+margen\s+de\s+la\s+(inscrip|anota)ci[oó]n)|((\-\n)|(\n(\s+|)))Esta\s+finca\s+queda\s+(AFECTA|afecta)|$))", RegexOptions.Singleline);
					// Each match starts on a line that begins, after optional spaces and up to two
					// dashes, with an optional lead-in ("Con la", "La", "Una", "En dicho crédito
					// hipotecario se", and so on) and a charge keyword (HIPOTECA, EMBARGO,
					// ANOTACIÓN, SERVIDUMBRE, ...). It runs lazily to the next such start, or to
					// the end of the text. Text before the first start is dropped, and text
					// between two starts belongs to the earlier one.
					foreach (Match lExp in lExpColl)
					{
						string lValue = lExp.Value.TrimStart().TrimEnd();
						// Pieces that are empty after trimming are not added.
						if (lValue.Length > 0) res.Add(lValue.Trim());
					}
				}

				return res;
			}
			catch (Exception)
			{
				// On error no charges are produced at all, rather than a partial list.
				return new List<string>();
			}
		}
		/// <summary>
		/// A charge counts as a mortgage when "HIPOTECA", in any case, is followed by a space, ".",
		/// ",", ":" or a newline, or when "hipoteca constituída" is present. "crédito hipotecario"
		/// alone gives false.
		/// </summary>
		private bool CargaEsHipoteca(string pText)
		{
			bool res = false;

			// Avanzamos en el texto de la carga / Bug #3731, #7721
			if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) res = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) res = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) res = true;
			else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) res = true;
			else if (pText.ToLower().IndexOf("hipoteca:") != -1) res = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) res = true;

			return res;
		}
		private string ObtenerTituloCarga(string pText)
		{
			string res = "";
			try
			{
                // No IgnoreCase. Takes the first run of uppercase letters and spaces at the start,
                // optionally after one capitalised lowercase phrase, when a lowercase word follows
                // it. For example, "Una HIPOTECA a favor" gives "HIPOTECA". If nothing matches,
                // the fallback at 643 accepts "Una/La hipoteca" in any case.
                Match lExp = Regex.Match(pText, @"(?<=(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1}[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}|(^|^\s+)(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1}[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline);
				if (lExp.Value != null && lExp.Value.Length > 0) res = lExp.Value.Trim(); // Bug #7634
				else
				{
					lExp = Regex.Match(pText, @"(?<=(^|^\s+)(Una|La)\s+)HIPOTECA", RegexOptions.IgnoreCase | RegexOptions.Singleline);
					if (lExp.Value != null && lExp.Value.Length > 0) res = lExp.Value.Trim();
				}

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el Título";
			}
		}
		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string res = "";
			try
			{
                // Takes the first name after "ante/por su/el/la notario/a", with an optional "de
                // <PLACE>," and "Don/Doña/D.". Unlike ObtenerNotario, a court alone does not
                // match. It stops at a comma, a full stop, ";", "-", "CONSTITUIDA", "inscripción",
                // " el día", "como", "con ", "número" and similar words.
                Match lExp = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)(\,|)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|D\/ña\.|(?!Don/ña|Don|Doña|D\.|D\/ña\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.|n[uú]mero)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}
		private string ObtenerCapitalCarga(string pText)
		{
			string res = "";
			try
			{
				// The amount follows phrases such as "responder de", "préstamo de", "garantía de
				// la devolución de", "importe de" or "principal de", optionally followed by "un
				// total de", "hasta un máximo de" or "un principal inicial de". It runs lazily to
				// words like "importe", "por", "del principal", " en ", ";" or a full stop not
				// followed by a digit. For example, "responder de 100.000,00 euros de principal"
				// gives "100.000,00 euros".
				string lContentCarga = pText;

				// Extraemos dato
                Match lExp = Regex.Match(lContentCarga, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá]|garant[ií]a\s+de\s+la\s+devoluci[oó]n\s+de\s+)\s+(de(?!\s+la\s+inscripci[oó]n)|por((\s+raz[oó]n\s+de\s+la\s+(modificaci[oó]n|ampliaci[oó]n)|tanto)\s+de|(?!\s+(raz[oó]n\s+de\s+la\s+(modificaci[oó]n|ampliaci[oó]n)|tanto)\s+de)))(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(las\s+siguientes\s+cantidades(\s+|)(\:|(?!\:))(\s+|)|(?!las\s+siguientes\s+cantidades(\s+|)(\:|)(\s+|)))(un\s+total\s+de\s+|(?!un\s+total\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|(importe(?!\s+de\s+dichas\s+)|pr[eé]stamo|prin[ce]ipal)\s+de(?!vengar))(un\s+prin[ce]ipal\s+(inicial\s+|)de\s+|(?!un\s+prin[ce]ipal\s+(inicial\s+|)de\s+))).*?(?=importe|por|de(l|)\s+(capital|prin[ce]ipal|importe)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;|\s+de\s+l[ií]mite|(\,|)(\s+|)que\s+(se\s+|(?!se\s+))corres|(\,|)(\s+|)conforme|(\,|)(\s+|)el\s+pago|(\,|)(\s+|)a\s+que\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Bug #12328, #16279 en Matalascanas ponen el Capital entre dos simbolos -
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

                // When the amount is written between hyphens, only that part is kept: "cien mil
                // euros -100.000 €-" gives "100.000 €". After this, a parenthesised or
                // hyphen-wrapped pesetas figure after "euros" is removed, and then any
                // hyphen-wrapped run of letters and spaces is removed.
                if (Regex.IsMatch(res, @"(?<=\-(\s+|))[0-9., #€]{1,}(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Match(res, @"(?<=\-(\s+|))[0-9., #€]{1,}(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

				// Bug #19882, Bug #18040 Bug #19328
				if (Regex.IsMatch(res, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Replace(res, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

				// Bug #18083 en Matalascanas incluyen el Capital entre guiones simples
				if (Regex.IsMatch(res, @"\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\-", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Replace(res, @"\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\-", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el Capital";
			}
		}
		private string ObtenerCostasCarga(string pText)
		{
			string res = "";
			try
			{
                // Takes the uppercase, digit and symbol run right before "de/para/por costas y
                // gastos", "costas", "gastos", "comisiones" or "intereses, costas y gastos". The
                // run must start after " de", " y", ";", "hasta" or ",". For example, "y 5.000
                // euros para costas y gastos" gives "5.000 euros".
                Match lExp = Regex.Match(pText, @"(?<=(?i)((\s+de(?!\s+su\s+principal)|\s+y|\;|hasta|\,)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.0-9()€\-\#]{1,}((\s+|)(\-|)[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\s+|)(\-|)|)(\s+(euro|c[eé]ntimo|peseta)(s|)(\-|)(\s+|)|)(?=(?i)((de|para|por|\,\s+que\s+se\s+prev[eé]n\s+para\,\s+en\s+su\s+caso\,)(\s+(costas|comisiones)\s+y\s+gastos|\s+costas|\s+gastos|\s+comisiones|\s+intereses\,\s+costas\s+y\s+gastos)))", RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) 
					res = lExp.Value; // Bug #9225

				// Uses the same clean-up as the capital: keep the figure between hyphens, then
				// remove the pesetas equivalent and the hyphen-wrapped letters. Here the word
				// "pesetas" is optional in the removed part.
				if (Regex.IsMatch(res, @"(?<=\-(\s+|))[0-9., #€]{1,}(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Match(res, @"(?<=\-(\s+|))[0-9., #€]{1,}(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

				// Bug #17896, #18083 Bug #19328
				if (Regex.IsMatch(res, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}(\s+|)(peseta(s|)|)((\s+|)\-|\)|\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Replace(res, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}(\s+|)(peseta(s|)|)((\s+|)\-|\)|\s+|$)", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (Regex.IsMatch(res, @"\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\-", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Replace(res, @"\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\-", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener las Costas";
			}
		}
		private string ObtenerBancoCarga(string pText)
		{
			string res = "";
			try
			{
                // Takes the first text after "a/en favor del/de/de la [entidad|sociedad]", which
                // must not start with Don/Doña/Dª. A comma before " S.A." and a dot before "A.",
                // "U." or " COOP." do not end it. For example, "a favor de BANCO EJEMPLO, S.A.,
                // para" gives "BANCO EJEMPLO, S.A".
                Match lExp = Regex.Match(pText, @"(?<=(a|en)\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad|(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?!([AU]|\s+COOP)\.)|\;|\s+(por|para)\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta|seg[uú]n|para\s+responder))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Double quotes become spaces, and the trim below removes any left at the ends.
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value.Replace('"', ' '); // Bug #18272

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la Entidad";
			}
		}
		private string ObtenerFechaEscrituraCarga(string pText)
		{
			string res = "";
			try
			{
                // Three attempts are made, and the first non-empty one wins. The first is the date
                // after "otorgada/autorizada/constituida en <PLACE>, ante el notario ... Don
                // <NAME>, el día". The second is after "otorgada en <PLACE>, el día". The third is
                // after "otorgada/suscrita/constituida [por|ante NAME] el día | de fecha". Each
                // stops at a comma, a semicolon, a full stop not followed by a digit, or
                // "inscripción".
                Match lExp = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -']{2,}(\,|)\s+(practicada\s+el\s+d[íi]a|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;
				else
				{
                    lExp = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90})(\,|)\s+(practicada\s+el\s+d[íi]a|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
					if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;
					else
					{
						// Bug #7634
                        lExp = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita|constitu[ií]d[oa])\s+((por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.'/ª\- ]{1,}\s+|(?!(por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.'/ª\- ]{1,}\s+))(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|y\s+con\s+|con\s+|NOTA)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
						if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;
					}
				}

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Escritura";
			}
		}
		private string ObtenerFechaInscripcionCarga(string pText)
		{
			string res = "";
			try
			{
                // First looks for the date after "inscripción/anotación <number or letter> [de
                // esta finca], [con|de] fecha | el día", after "suscrita/inscrita", or after
                // "Fecha:". If that finds nothing, it looks for "a partir del día", "desde el
                // día", "con/de fecha" or "tomada con fecha". Both stop at the next comma,
                // semicolon, "hasta", "por" or similar words.
                Match lExp = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)(\s+|(?!\s+))((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;
				else
				{
					lExp = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)|(con|de)\s+fecha|tomad[oa]\s+con\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
					if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;
				}

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Inscripción";
			}
		}
		private string ObtenerFechaVencimientoCarga(string pText)
		{
			string res = "";
			try
			{
				// Extraemos sólo lo que contista en la fecha
                Match lExp = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(?!\s+alnevexdo)(?!\s+del\s+contrato)(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))(\s+de\s+la\s+hipoteca|(?!\s+de\s+la\s+hipoteca))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|es\s+|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de|es\s+))(el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|\;|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (lExp != null && lExp.Value.Length > 0) res = lExp.Value;

				// Bug #7634 restamos los espacios en blanco sobrantes
				return res.Trim();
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
				string lRet = "";
                // RightToLeft makes the last label in the description win. The number is 1–5
                // digits, or one uppercase letter, after "inscripción", "inscº", "anotación
                // [letra]", "anotado con la", "inscripción/anotación" or "insc/anot". For example,
                // "inscripción 2ª ... anotación letra B." gives "B".
                Match lMatch = Regex.Match(pText, @"(?<=(?i)(insc(ripci[óo]n(es|)|º)(\:|)(\s+|(?=\d+))|(anotaci[óo]n(es|)|anotad[oa]\s+con\s+la)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$|de\s+fecha))", RegexOptions.Singleline | RegexOptions.RightToLeft);
				if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;

				return lRet.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener el número de inscripción";
			}
		}
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string res = "";
			try
			{
				// This test is case-sensitive and exact. When the phrase is present, a fixed
				// sentence is returned instead of the note's own wording.
				if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					// No hay Asientos Pendientes de Despacho
					res = "NO hay documentos pendientes de despacho.";
				}
				else if (Regex.IsMatch(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+.*?presente\s+nota(\s+|)(\:)).*?(?=\n(\s+|)((_){40,}|ADVERTENCIAS))", RegexOptions.IgnoreCase | RegexOptions.Singleline)) res = Regex.Match(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+.*?presente\s+nota(\s+|)(\:)).*?(?=\n(\s+|)((_){40,}|ADVERTENCIAS))", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

				// When neither form is found, the result becomes DatoNoHallado.
				if (res.Length == 0) res = DatoNoHallado;

				return res.TrimEnd().TrimStart();  // Bug #7634
			}
			catch (Exception)
			{
				return "Error al obtener los asientos pendientes.";
			}
		}
	}
}
