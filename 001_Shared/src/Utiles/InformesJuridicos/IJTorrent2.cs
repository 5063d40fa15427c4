/*
 * Pulls structured data out of the plain text of a Spanish land-registry extract by searching for
 * fixed Spanish and Catalan phrases and cutting substrings between them. Procesar fills the note
 * in a fixed order: pending diary entries, property data, ownership, then charges. The order
 * matters because charge parsing falls back to the notary names found in the ownership block. Each
 * Obtener helper takes text, tries a chain of phrase patterns in priority order and returns a
 * trimmed string; most catch any exception and return a fixed Spanish error text instead of
 * throwing. SepararBloqueCargas splits the charges block into one string per charge, and the
 * per-charge helpers then mine each of those strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Plantilla de informe jurídico
    /// </summary>
	public class IJTorrent2 : UtilesProcesarNotas
	{
		#region Metodos públicos
		#region Procesar
		/// <summary>
        /// Recibe como parámetro una instancia de la clase NotaSimple y en esta instancia se extraerá y procesará
        /// la mayor cantidad de datos posibles
		/// </summary>
		/// <param name="pNota"></param>
		/// <returns></returns>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			// Rellenar los datos de la nota simple

			//Asientos Pendientes
			pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

			//Datos de la finca
			ExtraerDatosFinca(pNota);

			//Titularidades
			ExtraerTitularidades(pNota);

			//Cargas
			ExtraerCargas(pNota, pNota.Titularidad.Notario);

			// The note passed in is filled in place and the same reference is returned, so the
			// caller's object already holds every extracted field whether or not it uses the
			// return value.
			return pNota;
		}

		#region Titularidades
		/// <summary>
		/// Must run before ExtraerCargas, because Procesar passes Titularidad.Notario to the charge
		/// parser as a fallback list of notaries. Holders, date, notary and title are searched only
		/// inside the ownership block, while folio, tomo and libro are searched in the whole note
		/// text. If the block cannot be cut out it is an empty string, and every block-based helper
		/// then searches empty text.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			//Obtener el Bloque de Titularidades
			string texto = ObtenerBloqueTitularidades(pNota.TextoCompleto);

			//Crear el objeto titularidad
			pNota.Titularidad = new Titularidad();

			//Alimentar el bloque de titularidades
			pNota.Titularidad.Bloque = texto;

			//obtener los datos del titular
			pNota.Titularidad.Titulares = ObtenerTitulares(texto);

			//Obtiene la fecha de la compraventa
			pNota.Titularidad.Fecha = ObtenerFecha(texto);

			//Obtener el Notario que autorizó la escritura de compraventa
			pNota.Titularidad.Notario = ObtenerNotario(texto);

			//Obtener el Titulo de la compraventa
			pNota.Titularidad.Titulo = ObtenerTitulo(texto);

			//Obtener el Folio del bloque de Titularidades
			pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

			//Obtener el Tomo de la nota simple
			pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

			//Obtener el Libro de la nota simple
			pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
		} 
		#endregion

		#region Datos de la Finca
		/// <summary>
		/// Reads the description first because the address, coefficient, IDUFIR and cadastral
		/// reference are looked for in it before the full text. Each of those falls back to the
		/// full text only when the description result has length zero. An error text from the first
		/// attempt is not empty, so it is kept and no fallback happens.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			var textoCompleto = pNota.TextoCompleto;
			// A new DatosFinca is created on every call, replacing any property data already on
			// the note.
			pNota.DatosFinca = new DatosFinca();
			// When the note has no DESCRIPCION heading this is an empty string, and each
			// description-first search below then returns empty and falls through to the full
			// text.
			pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
			// The surface is always read from the full text, never from the description alone.
			pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
			pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
			// A description without any address phrase gives an empty address, so the whole note
			// is searched again. A description that did yield an address keeps it, even if the
			// full text would match a different pattern first.
			if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
			
			// The registry number is read from the full text only; no description-first attempt is
			// made for it.
			pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
			// Same two-step lookup for the share coefficient: description first, full text only on
			// an empty result.
			pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

			// The section is read from the full text only.
			pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
			// The IDUFIR regex is tried on the description first; an empty match repeats the
			// search over the full text.
			pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
			
			// The cadastral reference follows the same description-then-full-text order. The regex
			// requires at least 14 code characters, so shorter codes are never returned.
			pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
			if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
		}
		#endregion

		#region Cargas
		/// <summary>
		/// Builds the charge list from the charges block. The ownership notary string is passed in
		/// so that a charge with no notary phrase of its own can reuse one of those names. The
		/// outcome is either one placeholder charge, an empty list, or one Cargas per piece
		/// returned by SepararBloqueCargas.
		/// </summary>
		private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
		{
			// The two provenance headings are removed before the block is stored and before it is
			// compared with the sentinel strings, so the stored block and every later step see the
			// text without them.
			var textoCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
			// The whole block is kept on the note as it is, independent of how it is later split.
			pNota.BloqueCompletoCargas = textoCargas;
			// A fresh list is created on each call; the no-charges branch relies on it staying
			// empty.
			pNota.Cargas = new List<Cargas>();
			
			// Exact comparison with DatoNoHallado. In that case a single Cargas whose text fields
			// all hold DatoNoHallado is added, so the list holds one visible not-found row rather
			// than being empty.
			if (textoCargas == DatoNoHallado)
			{
				// Hipoteca, FechaVencimiento, Capital, Costas and NumeroInscripcion are not set on
				// this placeholder row.
				pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
			}
			else
			{
                // A free property is recognised by exact equality with FincaLibreCargas, or by a
                // case-insensitive match with NoHayCargasRegistradas done through ToUpperInvariant
                // on both sides. Text with anything extra around these phrases goes on to
                // splitting.
                if (textoCargas == FincaLibreCargas || textoCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //Si es finca libre no se hace nada, la coliección cargas debe estar vacia ya que no contiene ninguna carga.
                }
                else
                {
                    // Each returned string is one charge. An empty list, which SepararBloqueCargas
                    // also returns when it fails, leaves the charge list empty.
                    var coleccionCargas = SepararBloqueCargas(textoCargas);
                    // One Cargas is added per piece, in the order the splitter produced them.
                    foreach (var bloqueCarga in coleccionCargas)
                    {
                        // Every field is extracted independently from the same piece, so a failure
                        // in one helper only puts that helper's error text into its own field.
                        // Descripcion is the piece with CR and LF each replaced by a space.
                        pNota.Cargas.Add(new Cargas()
                        {
							Hipoteca = CargaEsHipoteca(bloqueCarga),

                            Titulo = ObtenerTituloCarga(bloqueCarga),
                            Notario = ObtenerNotarioCarga(bloqueCarga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(bloqueCarga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(bloqueCarga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(bloqueCarga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(bloqueCarga),
                            Descripcion = bloqueCarga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(bloqueCarga),
                            Costas = ObtenerCostasCarga(bloqueCarga),
                            NumeroInscripcion = ObtenerNumInscripcion(bloqueCarga)
                        });
                    }
                }
			}
		}
		#endregion

		#region Asientos Pendientes
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			// Thin wrapper. The result is the pending-entries text, a fixed status text,
			// DatoNoHallado or an error text, and it is stored directly on
			// AsientosPendientesDiario.
			return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		} 
		#endregion
		#endregion
		#endregion

		#region metodos privados
		#region Datos NotaSimple
		/// <summary>
		/// Reads the registry number of the property. Two label styles are handled: 'Nº:' followed
		/// by the rest of its line, and 'Finca: ' followed by one token. Returns an empty string
		/// when neither label exists, and a fixed Spanish error text when any cut fails.
		/// </summary>
		private string ObtenerNumeroFinca(string pText)
		{
			var strNumFinca = "";

			try
			{
				int intPosicionBloque;
                int intPosicionFinal;
				
                // The 'Nº:' label wins over 'Finca:' whenever both appear, and only its first
                // occurrence is used.
                if (pText.IndexOf("Nº:") != -1)
                {
                    intPosicionBloque = pText.IndexOf("Nº:");
                    intPosicionBloque += "Nº:".Length;

					// The raw value runs to the end of that line and is trimmed, so a line 'Nº:
					// 4521' gives '4521'.
					intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
					strNumFinca = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();

					// Values of six characters or fewer, or ending in BIS, are taken as complete.
					// Longer ones are cut before the first of IDUFIR, 'de la sección' or a dot,
					// tried in that priority. Example: '4521 IDUFIR 08' becomes '4521 ', which the
					// final trim turns into '4521'.
					if (strNumFinca.Length > 6 && !strNumFinca.EndsWith("BIS"))
					{
						if (strNumFinca.IndexOf("IDUFIR") != -1) strNumFinca = strNumFinca.Substring(0, strNumFinca.IndexOf("IDUFIR"));
						else if (strNumFinca.IndexOf("de la sección") != -1) strNumFinca = strNumFinca.Substring(0, strNumFinca.IndexOf("de la sección"));
						else if (strNumFinca.IndexOf(".") != -1) strNumFinca = strNumFinca.Substring(0, strNumFinca.IndexOf("."));											
						else if (strNumFinca.IndexOf("\n") != -1) strNumFinca = strNumFinca.Substring(0, strNumFinca.IndexOf("\n"));
					}

					// A value still longer than 15 characters is cut at its first space, keeping
					// only the first word. For example, "4567 de Brivetro" becomes "4567".
					if (strNumFinca.Length > LongitudMaximaNumFinca)
					{
						intPosicionFinal = strNumFinca.IndexOf(" ");
						if (intPosicionFinal != -1) strNumFinca = strNumFinca.Substring(0, intPosicionFinal);
					}
                }
                else
                {
					// Reached only when 'Nº:' is absent. The number is expected right after
					// 'Finca: ' and up to the next space.
					if (pText.IndexOf("Finca:") != -1)
					{
						intPosicionBloque = pText.IndexOf("Finca: ");
						intPosicionBloque += "Finca: ".Length;
						intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
                        long num;
						// If that token is not a whole number, the value is taken up to the end of
						// the line instead. Example: 'Finca: 4521 de' keeps '4521', while 'Finca:
						// 4521/B de' falls back to the rest of the line.
						if (!long.TryParse(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque), out num))
						{
                            // Zero is the 'no end found' marker in this branch; with no line end
                            // after the label, nothing is stored and the number stays empty.
                            intPosicionFinal = 0;
                            if (pText.IndexOf("\n", intPosicionBloque) != -1){
                                intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
                            }
						}						
						// The cut only happens when a real end position was found.
						if (intPosicionFinal != 0) strNumFinca = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}					
                }

                // Trims both ends of whichever value was collected.
                return strNumFinca.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// Any exception from a failed cut, such as a negative length when an end marker is
				// missing, turns into this fixed text. It is not empty, so it is stored as the
				// number.
				return "Error al obtener el Numero de Finca";
			}
		}

		/// <summary>
		/// Tries a long chain of address phrasings in fixed priority: 'Localización:', 'sita en' or
		/// 'sito en', 'identificada con la', and then a cascade keyed on words such as sector,
		/// Vivienda situada, Situada en, señalada con, planta, calle, acceso por el, carretera and
		/// Local. Only the first matching branch runs, so a new pattern must be placed deliberately
		/// in this order. Every branch's result is cut at a SUPERFICIE line, flattened to one line
		/// and trimmed.
		/// </summary>
		private string ObtenerDireccionFinca(string pText)
		{
            string strDireccion = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
				
				// Highest priority is a 'Localización:' label in any case, whose value runs up to
				// the 'Superficies:' label that follows it.
				if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "Localización:".Length;
					intPosicionFinal = pText.IndexOf("Superficies:", intPosicionBloque);
					strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);					
				}
                else if (pText.IndexOf("sita en") != -1 || pText.IndexOf("sito en") != -1)
                {
                    intPosicionBloque = pText.IndexOf("sita en");
                    if (intPosicionBloque != -1) intPosicionBloque += "sita en".Length;
                    else
                    {
                        intPosicionBloque = pText.IndexOf("sito en");
                        intPosicionBloque += "sito en".Length;
                    }
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);                    
                    strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.IndexOf("identificada con la", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("identificada con la", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque += "identificada con la".Length;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    if (intPosicionFinal != -1) strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
				else
				{
					// The fallback cascade below runs only when none of the three labels above
					// exist. The sector form starts at the word 'sector' and then moves the start
					// to a 'calle' or 'Avenida' found after it.
					if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
						// First candidate end is the first comma after 'sector'. The first dot
						// after it is kept separately and used later only when it comes first.
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);

                        int indiceFin = pText.IndexOf(".", intPosicionBloque);

                        if (pText.IndexOf("calle", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intPosicionBloque = pText.IndexOf("calle", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
                        }
                        else if (pText.IndexOf("Avenida", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intPosicionBloque = pText.IndexOf("Avenida", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
                        }

                        // A plural ' números' keeps both house numbers: when ' y ' follows, the
                        // end moves to the first 'y' after the word and then to the comma after
                        // that. Example: 'calle Mayor números 3 y 5, planta' ends after '5'.
                        if (pText.IndexOf(" números", intPosicionBloque) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", intPosicionBloque) + " números".Length) != -1)
                            {
                                intPosicionFinal = pText.IndexOf("y", pText.IndexOf(" números", intPosicionBloque) + " números".Length);
                                if (pText.IndexOf(",", intPosicionFinal) != -1) intPosicionFinal = pText.IndexOf(",", intPosicionFinal);
                            }
                        }
                        else if (pText.IndexOf(" número", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(",", pText.IndexOf(" número", intPosicionBloque) + " número".Length);
                        
                        // The first dot wins only when it was found and comes before the
                        // comma-based end; otherwise the comma-based end is used when it exists.
                        if (indiceFin < intPosicionFinal && indiceFin != -1)
                            strDireccion = pText.Substring(intPosicionBloque, indiceFin - intPosicionBloque);
                        else 
                            if (intPosicionFinal != -1) strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);

                        // A SUPERFICIE heading that got swept into the value is cut off; this
                        // check is upper case only.
                        if (strDireccion.IndexOf("SUPERFICIE") != -1) strDireccion = strDireccion.Substring(0, strDireccion.IndexOf("SUPERFICIE"));

                        // CRLF pairs become spaces here; lone LF and CR are handled by the shared
                        // cleanup at the end.
                        strDireccion = strDireccion.Replace("\r\n", " ");
					}
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && 
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        intPosicionBloque = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        intPosicionBloque += "Vivienda situada ".Length;
                        // The preferred end is '.-'; a plain dot is used only when '.-' is
                        // missing.
                        intPosicionFinal = pText.IndexOf(".-", intPosicionBloque);
                        if (intPosicionFinal == -1 && pText.IndexOf(".", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        // A 'Tiene una superficie ' sentence that starts before the chosen end
                        // cuts the address there, so the surface sentence is left out.
                        if (intPosicionFinal != -1 && pText.IndexOf("Tiene una superficie ", intPosicionBloque) != -1 && intPosicionFinal > pText.IndexOf("Tiene una superficie ", intPosicionBloque)) intPosicionFinal = pText.IndexOf("Tiene una superficie ", intPosicionBloque);
                        strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    }
                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                    {
                        intPosicionBloque = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        intPosicionBloque += "Situada en ".Length;
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        // When the first dot is the one in the abbreviation 'AV.', it does not end
                        // the address: the end is cleared and then replaced by ' una superficie'
                        // on the next line.
                        if (pText.IndexOf("AV.", intPosicionBloque) != -1 && pText.IndexOf("AV.", intPosicionBloque) + "AV".Length == intPosicionFinal) intPosicionFinal = -1;
                        // ' una superficie' also becomes the end when it comes before the first
                        // dot.
                        if (intPosicionFinal == -1 || intPosicionFinal != -1 && pText.IndexOf(" una superficie", intPosicionBloque) != -1 && intPosicionFinal > pText.IndexOf(" una superficie", intPosicionBloque)) intPosicionFinal = pText.IndexOf(" una superficie", intPosicionBloque);
                        // The start jumps forward to the first 'Avenida' after the phrase,
                        // dropping the words in between.
                        if (pText.IndexOf("Avenida", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
                            intPosicionBloque = pText.IndexOf("Avenida", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);

                        strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\r\n", " ");
                        // Every ' y' and ' con' substring is removed from the address wherever it
                        // occurs, and a trailing comma is dropped afterwards.
                        strDireccion = strDireccion.Replace(" y", "");
                        strDireccion = strDireccion.Replace(" con", "");
                        if (strDireccion.EndsWith(",")) strDireccion = strDireccion.Remove(strDireccion.LastIndexOf(","));
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && 
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || 
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        intPosicionBloque = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        intPosicionBloque += "señalada con ".Length;
                        // The end is '.-', replaced by the first dot when '.-' is missing or comes
                        // after that dot. Nothing is stored when no end exists.
                        intPosicionFinal = pText.IndexOf(".-", intPosicionBloque);
                        if (intPosicionFinal == -1 || intPosicionFinal != -1 && pText.IndexOf(".", intPosicionBloque) != -1 && pText.IndexOf(".", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        if (intPosicionFinal != -1) strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The start is the first 'planta' in any case; it may move back to the
                        // street word further down.
                        intPosicionBloque = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        intPosicionFinal = -1;
                        // posFin2 holds the dot-based end and intPosicionFinal the comma-based
                        // end; -1 in either means none found yet.
                        var posFin2 = -1;

                        // 'calle' is chosen only if it precedes the first 'carretera' or no
                        // 'carretera' exists.
                        var indiceCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (indiceCalle != -1 && 
                            (indiceCalle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) ||
                            pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            intPosicionFinal = pText.IndexOf(",", indiceCalle);
                            posFin2 = pText.IndexOf(".", indiceCalle);
                            // When the first comma after 'calle' is the one in ', números' and ' y
                            // ' follows, the end moves past the second number to the next comma,
                            // as in the sector branch.
                            if (pText.IndexOf(", números", indiceCalle) != -1 && intPosicionFinal == pText.IndexOf(", números", indiceCalle))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", indiceCalle) + ", números".Length) != -1)
                                {
                                    intPosicionFinal = pText.IndexOf("y", pText.IndexOf(", números", indiceCalle) + ", números".Length);
                                    if (pText.IndexOf(",", intPosicionFinal) != -1) intPosicionFinal = pText.IndexOf(",", intPosicionFinal);
                                }
                            }
                            // When that comma is the one in ', número', the end moves to the comma
                            // after the number, so 'calle Mayor, número 7, planta 2' ends after
                            // '7'.
                            if (pText.IndexOf(", número", indiceCalle) != -1 && intPosicionFinal == pText.IndexOf(", número", indiceCalle)) intPosicionFinal = pText.IndexOf(",", pText.IndexOf(", número", indiceCalle) + ", número".Length);
                        }
                        else
                        {
                            // Without a usable 'calle', 'carretera' is tried, but only if it
                            // precedes the first 'polígono' or no 'polígono' exists.
                            indiceCalle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (indiceCalle != -1 && 
                                (indiceCalle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) ||
                                pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                intPosicionFinal = pText.IndexOf(",", indiceCalle);
                                posFin2 = pText.IndexOf(".", indiceCalle);
                            }
                            else
                            {
                                // Then 'polígono', with the same comma and dot ends.
                                indiceCalle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (indiceCalle != -1)
                                {
                                    intPosicionFinal = pText.IndexOf(",", indiceCalle);
                                    posFin2 = pText.IndexOf(".", indiceCalle);
                                }
                                else
                                {
                                    // The Catalan 'avinguda' counts only when it appears after the
                                    // floor word.
                                    indiceCalle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (indiceCalle > intPosicionBloque && indiceCalle != -1)
                                    {
                                        intPosicionFinal = pText.IndexOf(",", indiceCalle);
                                        posFin2 = pText.IndexOf(".", indiceCalle);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // 'avenida' takes its ends like 'calle', including the ',
                                        // número' adjustment.
                                        indiceCalle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (indiceCalle != -1)
                                        {
                                            intPosicionFinal = pText.IndexOf(",", indiceCalle);
                                            posFin2 = pText.IndexOf(".", indiceCalle);
                                            if (pText.IndexOf(", número", indiceCalle) != -1 && intPosicionFinal == pText.IndexOf(", número", indiceCalle)) intPosicionFinal = pText.IndexOf(",", pText.IndexOf(", número", indiceCalle) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // For RONDA the end is the next 'Planta' after it. If a
                                        // 'Puerta' follows that Planta, the end moves to the line
                                        // end after Puerta. Without any 'Planta' the value runs to
                                        // the end of the RONDA line.
                                        indiceCalle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (indiceCalle != -1)
                                        {
                                            if (pText.IndexOf("Planta", indiceCalle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intPosicionFinal = pText.IndexOf("Planta", indiceCalle, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", indiceCalle, StringComparison.CurrentCultureIgnoreCase) != -1 && intPosicionFinal != -1 && pText.IndexOf("Puerta", indiceCalle, StringComparison.CurrentCultureIgnoreCase) > intPosicionFinal)
                                                {
                                                    intPosicionFinal = pText.IndexOf("Puerta", indiceCalle, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", intPosicionFinal) != -1) intPosicionFinal = pText.IndexOf("\n", intPosicionFinal);
                                                }
                                            }
                                            else intPosicionFinal = pText.IndexOf("\n", indiceCalle, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // PLAZA runs to the next dot; no comma end is set for it.
                                        indiceCalle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (indiceCalle != -1) intPosicionFinal = pText.IndexOf(".", indiceCalle, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }

                        // Without a street word the value runs from the floor word to the next
                        // dot. A street word found before the floor word moves the start back to
                        // it, so 'calle Mayor 3, planta 2ª' starts at 'calle'.
                        if (indiceCalle == -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        else if (indiceCalle < intPosicionBloque) intPosicionBloque = indiceCalle;

                        // The dot end wins when it exists and comes first. Otherwise the comma end
                        // is used, and DatoNoHallado is stored when no end was found at all.
                        if (posFin2 < intPosicionFinal && posFin2 != -1)
                            strDireccion = pText.Substring(intPosicionBloque, posFin2 - intPosicionBloque).Replace("\r\n", " ");
                        else
                            if (intPosicionFinal != -1) strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\r\n", " "); else strDireccion = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        intPosicionBloque = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        // Two candidate ends: the first dot after 'calle' and the first comma
                        // after it.
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);

                        var posFin2 = pText.IndexOf(",", intPosicionBloque);

                        // With no dot at all, the end is the space after the word that follows
                        // 'número ', so 'calle Mayor número 12 bajo' stops after '12'.
                        if (intPosicionFinal == -1 && pText.IndexOf("número ", intPosicionBloque) != -1)
                        {
                            intPosicionFinal = pText.IndexOf("número ", intPosicionBloque);
                            if (pText.IndexOf(" ", intPosicionFinal + "número ".Length) != -1) intPosicionFinal = pText.IndexOf(" ", intPosicionFinal + "número ".Length);
                        }

                        // When the first ', número' in the whole text is exactly that first comma,
                        // the comma end moves to the comma after the number.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == posFin2)
                            posFin2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                        
                        // The comma end is used when it exists and comes before the dot end.
                        if (posFin2 < intPosicionFinal && posFin2 != -1) strDireccion = pText.Substring(intPosicionBloque, posFin2 - intPosicionBloque).Replace("\r\n", " ");
                        else
                        {
                            // A dot-ended value that spans a line break is cut at the first line
                            // break instead.
                            if (pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Contains("\n")) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
                            strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);

                            // The value is cleared when 'domicilio profesional' appears after the
                            // 'CARGAS DE LA FINCA' heading. An empty result lets ExtraerDatosFinca
                            // retry with the full text when this call was on the description.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA")) strDireccion = "";
                        }
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        // 'acceso por el ' is case-sensitive. The start is advanced by the length
                        // of a 14-character literal, which equals the phrase length, and the value
                        // ends at the next comma.
                        intPosicionBloque = pText.IndexOf("acceso por el ");
                        intPosicionBloque += "acesso por el ".Length;
                        intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                        strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\r\n", " ");
                    }					
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'carretera' in any case: the value runs from that word to the first dot
                        // if it comes before the first comma, otherwise to that comma.
                        intPosicionBloque = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        var posFinal2 = pText.IndexOf(",", intPosicionBloque);
                        
                        if (intPosicionFinal != -1 && intPosicionFinal < posFinal2) strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\r\n", " ");
						else strDireccion = pText.Substring(intPosicionBloque, posFinal2 - intPosicionBloque).Replace("\r\n", " ");
                    }
					else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Last fallback, 'Local' in any case, with the same dot-or-comma end as
                        // the carretera case.
                        intPosicionBloque = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        var posFinal2 = pText.IndexOf(",", intPosicionBloque);
                        
                        if (intPosicionFinal != -1 && intPosicionFinal < posFinal2) strDireccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\r\n", " ");
						else strDireccion = pText.Substring(intPosicionBloque, posFinal2 - intPosicionBloque).Replace("\r\n", " ");
                    }
				}
                
				// Applied to every branch's result: text from a line starting with SUPERFICIE, in
				// any case, onward is cut off.
				if (strDireccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionFinal = strDireccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
					if (intPosicionFinal != -1) strDireccion = strDireccion.Substring(0, intPosicionFinal);
				}
				
				// CRLF, LF and CR all become spaces before trimming, so the address is returned on
				// one line.
				strDireccion = strDireccion.Replace("\r\n", " ");
                strDireccion = strDireccion.Replace("\n", " ");
                strDireccion = strDireccion.Replace("\r", " ");
                return strDireccion.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// Any failed cut returns this fixed text. It is not empty, so ExtraerDatosFinca
				// keeps it and does not retry with the full text.
				return "Error al obtener la Dirección de la Finca";
			}
		}

		/// <summary>
		/// Reads the built surface. Phrasings are tried in order: 'superficie construida de',
		/// Catalan 'superfície', 'Superficies: Construida:', a bare 'construida', and finally a
		/// lone 'superficie'. For the first and the last of these, more than one occurrence returns
		/// DatoMultiple instead of picking one. A shared cleanup strips lead words and colons.
		/// </summary>
		private string ObtenerSuperficieConstruida(string pText)
		{
			string superficie = "";
			
			try
			{
				// Only LF is replaced, so phrases split over lines still match; CR characters stay
				// in the text.
				pText = pText.Replace("\n", " ");
				
				int intPosicionBloque;
				int intPosicionFinal;
				
				if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
					// Equal first and last positions mean the phrase occurs exactly once; two or
					// more give DatoMultiple.
					if (intPosicionBloque == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
					{
                        intPosicionBloque += "superficie construida de".Length;
                        // The value runs up to and including 'cuadrados', so 'superficie
                        // construida de noventa metros cuadrados' gives 'noventa metros cuadrados'
                        // after trimming.
                        intPosicionFinal = pText.IndexOf("cuadrados", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
                        intPosicionFinal += "cuadrados".Length;
                        superficie = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    }
                    else superficie = DatoMultiple;
				}
				else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// Catalan form: the value ends after 'cuadrados' or, when that word is absent,
					// after 'quadrats'.
					intPosicionBloque = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "superfície ".Length;
					intPosicionFinal = pText.IndexOf("cuadrados", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
                    if (intPosicionFinal == -1)
                    {
                        intPosicionFinal = pText.IndexOf("quadrats", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
                        intPosicionFinal += "quadrats".Length;
                    }						
                    else intPosicionFinal += "cuadrados".Length;
					superficie = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
				else if (pText.IndexOf("Superficies: Construida:") != -1)
				{
					// Tabular form: the value stops just before 'cuadrados', so here the unit word
					// is not included, unlike the other branches.
					intPosicionBloque = pText.IndexOf("Superficies: Construida:");
					intPosicionBloque += "Superficies: Construida:".Length;
					intPosicionFinal = pText.IndexOf("cuadrados", intPosicionBloque);
                    superficie = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
				}
                else if (pText.IndexOf("construida") != -1)
                {
                    // Bare 'construida' is case-sensitive. When 'de ' appears before the end, the
                    // start moves after 'de', so 'construida de 80 metros cuadrados' gives '80
                    // metros cuadrados'.
                    intPosicionBloque = pText.IndexOf("construida");
                    intPosicionBloque += "construida".Length;
                    intPosicionFinal = pText.IndexOf("cuadrados", intPosicionBloque);
                    if (intPosicionFinal != -1) intPosicionFinal += "cuadrados".Length;
                    if (pText.IndexOf("de ", intPosicionBloque) != -1 && pText.IndexOf("de ", intPosicionBloque) < intPosicionFinal)
                        intPosicionBloque = pText.IndexOf("de ", intPosicionBloque) + "de".Length;

					superficie = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					// A leading comma, as in 'construida, 80 metros cuadrados', is removed.
					if (superficie.IndexOf(",") == 0) superficie = superficie.Substring(1);
				}
				else
				{
					// Last resort: a lone 'superficie ' in any case. It is used only when the
					// first 'superficie ' is also the last 'superficie', that is, the word appears
					// once.
					if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (intPosicionBloque == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            intPosicionBloque += "superficie ".Length;
                            intPosicionFinal = 0;
                            // With CUADRADOS present in any case (found in an upper-cased copy),
                            // the value ends there or at an earlier dot, and the start moves past
                            // an earlier 'de '.
                            if (pText.ToUpper().IndexOf("CUADRADOS", intPosicionBloque) != -1)
                            {
                                intPosicionFinal = pText.ToUpper().IndexOf("CUADRADOS", intPosicionBloque);
                                if (pText.IndexOf(".", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                                if (pText.IndexOf("de ", intPosicionBloque) != -1 && pText.IndexOf("de ", intPosicionBloque) < intPosicionFinal)
                                    intPosicionBloque = pText.IndexOf("de ", intPosicionBloque) + "de ".Length;
                            }
                            else
                            {
                                // Without CUADRADOS, the end is 'm²', then 'm2', then a comma, in
                                // that priority; the unit symbol itself is not included.
                                if (pText.IndexOf("m²", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("m²", intPosicionBloque);
                                else if (pText.IndexOf("m2", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("m2", intPosicionBloque);
                                else if (pText.IndexOf(",", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            }

                            // 0 means no end was found and leaves the value empty.
                            if (intPosicionFinal != 0) superficie = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                            // Anything after a semicolon is dropped.
                            if (superficie.Contains(";")) superficie = superficie.Substring(0, superficie.IndexOf(";"));
                        }
                        else superficie = DatoMultiple;
					}
				}

				// Shared cleanup. The prefix tests only look at the start, but Replace then
				// removes every occurrence of 'aproximada ' or 'de ' in the value. Example: 'de 85
				// metros cuadrados' becomes '85 metros cuadrados'.
				superficie = superficie.Replace("\n", " ");
                if(superficie.StartsWith("aproximada ")) superficie = superficie.Replace("aproximada ", string.Empty);
                if(superficie.StartsWith("de ")) superficie = superficie.Replace("de ", string.Empty);
                // 'útil:' is removed before all remaining colons, so the word 'útil' goes with its
                // colon.
                superficie = superficie.Replace("útil:", "");
                superficie = superficie.Replace(":", "");
				return superficie.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// Any exception returns this fixed text as the surface.
				return "Error al obtener la superficie de la finca";
			}
		}

		/// <summary>
		/// Returns the property description: the text between a DESCRIPCION or DESCRIPCIÓN heading
		/// line and the next TITULARIDAD or TITULARES ACTUALES heading line, joined onto one line.
		/// Returns an empty string when no description heading exists.
		/// </summary>
		private string ObtenerDescripcionFinca(string pText)
		{
			string descripcion = "";
			
			try
			{
				if (pText.IndexOf("DESCRIPCION\n") != -1 || pText.IndexOf("DESCRIPCIÓN\n") != -1)
				{
					// The unaccented heading is looked for first. Both spellings have eleven
					// letters, so adding the unaccented length also lands just past the accented
					// heading.
					int intPosicionBloque = pText.IndexOf("DESCRIPCION\n");
					if(intPosicionBloque == -1) intPosicionBloque = pText.IndexOf("DESCRIPCIÓN\n");
					intPosicionBloque += "DESCRIPCION\n".Length;
					// TITULARIDAD is preferred as the end; TITULARES ACTUALES is tried only when
					// TITULARIDAD is missing.
					int intPosicionFinal = pText.IndexOf("TITULARIDAD\n", intPosicionBloque);
					if (intPosicionFinal == -1 && pText.IndexOf("TITULARES ACTUALES\n", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("TITULARES ACTUALES\n", intPosicionBloque);
					descripcion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
				}
                
                // Line breaks become spaces so the address, IDUFIR and reference searches see a
                // single line.
                descripcion = descripcion.Replace("\n", " ");
                descripcion = descripcion.Replace("\r", " ");
                descripcion = descripcion.TrimEnd().TrimStart();
				return descripcion;
			}
			catch (Exception)
			{
				// With a description heading but neither end heading, this text becomes the
				// description, and the description-first searches run on it before their full-text
				// fallback.
				return "Error al obtener la Descripción";
			}
		}

		/// <summary>
		/// Reads the share coefficient. 'CUOTA:' in any case is the main label, followed by 'CUOTA
		/// GENERAL:', 'Cuota ' and 'CUOTAS:'. A result holding more than one 'por ciento' or more
		/// than one '%' becomes DatoMultiple, and line breaks become spaces.
		/// </summary>
		private string ObtenerCoeficienteFinca(string pText)
		{
			string coeficiente = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
				
				if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
					// 'Cuota:' has the same length as 'CUOTA:', so the start lands just after the
					// label whatever its case.
					intPosicionBloque += "Cuota:".Length;
					var pf2 = pText.IndexOf(".", intPosicionBloque);
					var pf3 = pText.IndexOf("\n", intPosicionBloque);
					
					// The first dot ends the value when it comes before the line end, when there
					// is no line end, or when the line end is within 15 characters of the label,
					// which allows a value on the next line. Example: 'CUOTA:' followed by a line
					// '2,35 por ciento.' yields '2,35 por ciento'.
					if (pf2 != -1 && (pf2 < pf3 || pf3 == -1 || (pf3 - intPosicionBloque < 15)))  
					    coeficiente = pText.Substring(intPosicionBloque, pf2 - intPosicionBloque).Trim();
                    else
					{
					    // Otherwise the line end is used; with no line end the value ends at the
					    // next comma.
					    if (pf3 != -1) coeficiente = pText.Substring(intPosicionBloque, pf3 - intPosicionBloque).Trim();
					    else if (pText.IndexOf(",", intPosicionBloque) != -1)
                        {
					        // A comma that comes before 'por ciento' does not end the value; it
					        // runs to 'por ciento' instead, so 'CUOTA: 3,25 por ciento' with no
					        // dot or line end gives '3,25'.
					        if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", intPosicionBloque) < pText.IndexOf("por ciento"))
					            coeficiente = pText.Substring(intPosicionBloque, pText.IndexOf("por ciento", intPosicionBloque) - intPosicionBloque).Trim();
                            else coeficiente = pText.Substring(intPosicionBloque, pText.IndexOf(",", intPosicionBloque) - intPosicionBloque).Trim();
                        }
					}
					
					// Anything after 'por ciento' is dropped, and a value ending in ' por' is
					// completed to ' por ciento.'.
					if (coeficiente.IndexOf("por ciento") != -1) coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);
					if(coeficiente.EndsWith(" por")) coeficiente += " ciento.";

					// A following ' Nro' or REFERENCIA label that was swept into the value is cut
					// off.
					if (coeficiente.IndexOf(" Nro") != -1) coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));
					if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1) coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
				}
				else
				{
					// Reached only when no 'CUOTA:' exists in any case; each of these forms reads
					// up to the next dot.
					if (pText.IndexOf("CUOTA GENERAL:") != -1)
					{
						intPosicionBloque = pText.IndexOf("CUOTA GENERAL:");
						intPosicionBloque += "CUOTA GENERAL:".Length;
						intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						coeficiente = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					}
					else if (pText.IndexOf("Cuota ") != -1)
                    {
						intPosicionBloque = pText.IndexOf("Cuota ");
						intPosicionBloque += "Cuota ".Length;
						intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						coeficiente = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    }				
					else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
						intPosicionBloque += "CUOTAS:".Length;
						intPosicionFinal = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
						if (intPosicionFinal != -1) intPosicionFinal += "POR CIENTO.".Length;
						else if (intPosicionFinal == -1 && pText.IndexOf(".", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						coeficiente = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					}
				}

				// Two different positions for 'por ciento' in any case, or for '%', mean several
				// percentages were captured.
				if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase)) coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%")) coeficiente = DatoMultiple;
				// CRLF, CR and LF become spaces and the result is trimmed.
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
		/// Reads the registry section. Forms tried in order: 'SECC.' followed by a token, the token
		/// ending in 'ª' before 'ª Sección ', 'Sección ' followed by a short token, and 'de la
		/// sección ' followed by text up to 'de'. Returns an empty string when none applies.
		/// </summary>
		private string ObtenerSeccion(string pText)
		{
			string Seccion = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
				
				if (pText.IndexOf("SECC.") != -1)
				{
					intPosicionBloque = pText.IndexOf("SECC.");
					intPosicionBloque += "SECC.".Length;
					intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
					// The value is everything between 'SECC.' and the next space, so 'SECC.2
					// FINCA' gives '2'.
					Seccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
				else if (pText.IndexOf("ª Sección ") != -1)
				{
					// The text is cut just after the 'ª', and the last space before it marks the
					// start of the ordinal, so 'finca 1ª Sección de' gives '1ª' after trimming.
					var temp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
					intPosicionBloque = temp.LastIndexOf(" ");
					Seccion = temp.Substring(intPosicionBloque);
				}
				else if (pText.IndexOf("Sección ") != -1)
				{
					intPosicionBloque = pText.IndexOf("Sección ");
					intPosicionBloque += "Sección ".Length;
					// The token may end at a space, then a dot, then a line end, tried in that
					// order and each accepted only within four characters of the start. A longer
					// token leaves the section empty. Example: 'Sección 2 de' gives '2'.
					intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
					if (intPosicionFinal > intPosicionBloque + 4) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
					if (intPosicionFinal > intPosicionBloque + 4) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
					if (intPosicionFinal <= intPosicionBloque + 4)
						Seccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", "\r\n");
				}
				else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "de la sección ".Length;
					// 'de la sección ' in any case runs to the next 'de', so 'de la sección
					// segunda de Sevilla' gives 'segunda'.
					intPosicionFinal = pText.IndexOf("de", intPosicionBloque);
					Seccion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", "\r\n");
				}

                return Seccion.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Sección";
			}
		}

		/// <summary>
		/// Finds the IDUFIR code with one regex. The lookbehind accepts 'IDUFIR' with optional
		/// dashes, brackets and spaces around it, or spelled-out 'Identificador Único ... Finca
		/// Registral' forms, then an optional colon, spaces and opening bracket. Only the digit run
		/// after the label is returned, and it must be followed by whitespace, a closing bracket, a
		/// dot or a dash. Matching ignores case.
		/// </summary>
		private string ObtenerIdufir(string pDatosFinca)
		{
			var idufir = "";
			try
			{
                Match xMatch;
				xMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Regex.Match does not return null for a failed search; an unsuccessful match has
				// an empty Value, so the length test leaves the result empty and lets the caller
				// fall back to the full text.
				if (xMatch != null && xMatch.Value.Length > 0) idufir = xMatch.Value;
                return idufir.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Idufir";
			}
		}

		/// <summary>
		/// Finds the cadastral reference with one regex. The label part accepts 'Ref.' or
		/// 'Referencia' with accented variants plus 'cat.' or 'catastral', optional 'número' or
		/// 'nº', colons, middle dots and line breaks, and ignores case. The code is 14 to 50
		/// digits, upper-case letters, slashes or dashes, followed by punctuation, a line end, a
		/// capitalised word, up to five numbers, middle dots, ' y' or the end of text.
		/// </summary>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			var ReferenciaCatastral = "";
			try
			{
				var xMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
				// An empty match value leaves the reference empty, which triggers the full-text
				// retry in ExtraerDatosFinca.
				if (xMatch != null && xMatch.Value.Length > 0) ReferenciaCatastral = xMatch.Value;
                return ReferenciaCatastral.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Referencia Catastral";
			}
		}
		#endregion

		#region Titularidades
		/// <summary>
		/// Cuts the ownership block: the text after the TITULARIDAD heading line up to the CARGAS
		/// VIGENTES heading line. A missing start heading gives an empty string, and a missing end
		/// heading throws inside the try and also gives an empty string, not an error text.
		/// </summary>
		private string ObtenerBloqueTitularidades(string pText)
		{
            string strBloqueTitularidades = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;

				if (pText.IndexOf("TITULARIDAD\n") != -1)
				{
					intPosicionBloque = pText.IndexOf("TITULARIDAD\n");
					intPosicionBloque += "TITULARIDAD\n".Length;
					// The closing heading is searched in an upper-cased copy, so it matches in any
					// case. ToUpperInvariant keeps the string length, so the position found in the
					// copy is valid in the original.
					intPosicionFinal = pText.ToUpperInvariant().IndexOf("CARGAS VIGENTES\n", intPosicionBloque);
					strBloqueTitularidades = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
                return strBloqueTitularidades.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return String.Empty;
			}
		}

		/// <summary>
		/// Builds the holder list as names separated by '; '. The layouts are tried in order:
		/// 'Don/Doña name, en cuanto a' sentences, text before 'titular del pleno dominio', a
		/// company after 'LA ENTIDAD', abbreviated 'D.'/'DÑA.' sentences at the start, 'Don ... y
		/// Doña ...' couples, a comma-and-DNI walk, and dotted 'Nombre' form fields. Repeated names
		/// are skipped by a substring containment test.
		/// </summary>
		private string ObtenerTitulares(string pText)
		{
			var strTitulares = "";
			
			try
			{
				Regex regEx;
                MatchCollection mc;
                Match match;

                int intPosicionBloque, intPosicionFinal;

				// Three to seven words, optionally after 'Don ' or 'Doña ', directly followed by
				// ', en cuanto a'; every such sentence gives one holder.
				if (Regex.IsMatch(pText, @"(Don |Doña |)(\w+(\s*)){3,7}, en cuanto a"))
				{
					regEx = new Regex(@"(Don |Doña |)(\w+(\s*)){3,7}, en cuanto a");
                    mc = regEx.Matches(pText);

					foreach (var mtch in mc)
					{
                        match = (Match)mtch;
						// The start stays 0 when the match has no honorific, so the whole match up
						// to its comma is the name.
						intPosicionBloque = 0;
					    if (match.Value.IndexOf("Don ") != -1)
					    {
					        intPosicionBloque = match.Value.IndexOf("Don ");
					        intPosicionBloque += "Don ".Length;
					    }
					    else if (match.Value.IndexOf("Doña ") != -1)
					    {
					        intPosicionBloque = match.Value.IndexOf("Doña ");
					        // 'Doña.' has the same five characters as 'Doña ', so the start lands
					        // just after the space.
					        intPosicionBloque += "Doña.".Length;
					    }

					    // The name ends at the comma before 'en cuanto a'.
					    intPosicionFinal = match.Value.IndexOf(",", intPosicionBloque);
					    var strTitular = match.Value.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);

					    // New names are put in front of the list, so holders come out in reverse
					    // order of appearance: matches for A then B give 'B; A; ', which the final
					    // cleanup turns into 'B; A'.
					    if (!strTitulares.Contains(strTitular)) strTitulares = strTitular + "; " + strTitulares;
					}					
				}
				else if (pText.IndexOf("titular del pleno dominio") != -1)
				{
					intPosicionFinal = pText.IndexOf("titular del pleno dominio");
					strTitulares = pText.Substring(0, intPosicionFinal);
				}
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    intPosicionBloque = pText.IndexOf("LA ENTIDAD \"");
                    intPosicionBloque += "LA ENTIDAD \"".Length;
                    intPosicionFinal = pText.IndexOf("\"", intPosicionBloque);
                    strTitulares = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque += "LA ENTIDAD".Length;
                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    strTitulares = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
				else if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
				{
					regEx = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    mc = regEx.Matches(pText);
					
					foreach (var mtch in mc)
					{
                        match = (Match)mtch;
						intPosicionBloque = -1;

					    // The name starts after the first 'D.' found from the match position,
					    // otherwise after 'DÑA.'; 'DÑA.' does not contain 'D.', so the two are not
					    // confused.
					    if (pText.IndexOf("D.", match.Index) != -1)
					    {
					        intPosicionBloque = pText.IndexOf("D.", match.Index);
					        intPosicionBloque += "D.".Length;
					    }
					    else if (pText.IndexOf("DÑA.", match.Index) != -1)
					    {
					        intPosicionBloque = pText.IndexOf("DÑA.", match.Index);
					        intPosicionBloque += "DÑA.".Length;
					    }

					    // The name ends at the next comma and is prepended as in the first form.
					    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					    var strTitular = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);

					    if (!strTitulares.Contains(strTitular)) strTitulares = strTitular + "; " + strTitulares;
					}
				}
				else if (Regex.IsMatch(pText.Replace("\n", " "), @"Don .* y Doña .* en cuanto"))
				{
					var colTitulares = Regex.Matches(pText.Replace("\n", " "), @"Don .* y Doña .*, en cuanto");
					
					foreach (var mtch in colTitulares)
					{
                        match = (Match)mtch;
						var titular = match.Value.Replace("Don ", "").Replace("y Doña ", " ; ").Replace(", en cuanto", "");
                        // Here names are appended rather than prepended, and the duplicate test
                        // ignores case.
                        if (strTitulares.IndexOf(titular, StringComparison.CurrentCultureIgnoreCase) == -1) strTitulares = strTitulares + titular + " ; ";
					}
				}
				else if (pText.IndexOf(",") != -1)
                {
					intPosicionBloque = 0;
					intPosicionFinal = 0;
					var blnContinar = true;
					
					while (blnContinar)
					{
                        // Obtiene el nombre del titular
					    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);

					    // A comma that precedes the next 'DNI/NIF' label does not end the piece;
					    // the label does. Without that label the comma is kept as the end.
					    if (intPosicionFinal < pText.IndexOf("DNI/NIF", intPosicionBloque))
					        intPosicionFinal = pText.IndexOf("DNI/NIF", intPosicionBloque);
					    
					    // An end of 0 or -1 stops the walk, as does running out of separators
					    // below.
					    if (intPosicionFinal != 0 && intPosicionFinal != -1)
					    {
					        // 'y DON' and 'y DOÑA' become ';' so a couple splits into two names;
					        // connective words, dashes and honorifics are then removed by plain
					        // substring replacement.
					        var strTitular = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("y DON", ";").Replace("y DOÑA", ";");
				            strTitular = strTitular.Trim();
                            strTitular = strTitular.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
					        strTitular = strTitular.Replace("Doña", "").Replace("Don", "");
					        strTitular = strTitular.Replace("DOÑA", "").Replace("DON", "");
					        // A trailing comma is dropped and the name is appended with '; '
					        // unless the list already contains it.
					        if(strTitular.EndsWith(",")) strTitular = strTitular.Substring(0, strTitular.Length - 1);
					        if (!strTitulares.Contains(strTitular)) strTitulares = strTitulares + strTitular + "; ";

					        // Pasa a la siguiente posición e intenta encontrar otro
					        var posSeparador = pText.IndexOf(separadorC, intPosicionFinal);

					        if (posSeparador == -1)
					        {
					            // The label spelling is chosen once for the whole text: DNI/NIF if
					            // it appears anywhere, otherwise DNI/CIF.
					            var dnicif = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
					            if (pText.IndexOf(dnicif) != -1)
					            {
					                var posInicio = pText.IndexOf(dnicif, intPosicionBloque) + dnicif.Length;

					                if (pText.IndexOf(dnicif, posInicio) != -1)
					                {
					                    intPosicionBloque = pText.IndexOf("y ", posInicio);

					                    // The next start is after whichever of 'y ' or ', ' comes
					                    // first after the label; a missing 'y ' uses ', '.
					                    if (intPosicionBloque > pText.IndexOf(", ", posInicio) || intPosicionBloque == -1)
					                        intPosicionBloque = pText.IndexOf(", ", posInicio) + ", ".Length;
					                    else
					                        intPosicionBloque = intPosicionBloque + "y ".Length;
					                }
					                else blnContinar = false;
					            }
					            else blnContinar = false;
					        }					        
					        else intPosicionBloque = posSeparador + separadorC.Length;
					    }
					    else blnContinar = false;
					}
				}
				else
				{
					// Form layouts with dotted 'Nombre' labels. This branch is reached only when
					// the text contains no comma at all.
					if (pText.IndexOf("Nombre.................. :") != -1)
					{
						intPosicionBloque = pText.IndexOf("Nombre.................. :");
						intPosicionFinal = 0;
						intPosicionBloque += "Nombre.................. :".Length;
						if (pText.IndexOf("\n", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
						// The value is the rest of the label's line; 0 is the no-line-end marker
						// and leaves it empty.
						if (intPosicionFinal != 0) strTitulares = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
					else if (pText.IndexOf("Nombre ...........:") != -1)
					{
						intPosicionBloque = pText.IndexOf("Nombre ...........:");
						intPosicionFinal = 0;
						intPosicionBloque += "Nombre ...........:".Length;
						
						// The name stops at the first of these labels found in this priority, not
						// at the nearest one, with the line end as last resort.
						if (pText.IndexOf("C.I.F.", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("C.I.F.", intPosicionBloque);
						else if (pText.IndexOf("N.I.F.", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("N.I.F.", intPosicionBloque);
						else if (pText.IndexOf("D.N.I.", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("D.N.I.", intPosicionBloque);
						else if (pText.IndexOf("\n", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
						
						if (intPosicionFinal != 0) strTitulares = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						strTitulares = strTitulares.Replace("Doña ", "").Replace("Don ", "");
					}
					else if (Regex.IsMatch(pText, @"Nombre............(.| ):"))
                    {
                        match = Regex.Match(pText, @"Nombre............(.| ):");
						intPosicionBloque = 0;

                        while (pText.IndexOf(match.Value, intPosicionBloque) != -1)
                        {
                            intPosicionBloque = pText.IndexOf(match.Value, intPosicionBloque);
							intPosicionBloque += match.Value.Length;
							intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
							// Each value ends at its line end; a label on the last line with no
							// line end after it throws, and the error text is returned.
							if (!strTitulares.Contains(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque))) strTitulares = strTitulares + pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque) + "; ";
						}
						// Honorifics are removed in both capitalisations.
						strTitulares = strTitulares.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
					}
				}

				// Final cleanup for every form: trim, drop one trailing ';' or ',', and cut at 'en
				// cuanto a' if it survived.
				strTitulares = strTitulares.TrimEnd().TrimStart();

				if (strTitulares.EndsWith(";")) strTitulares = strTitulares.Substring(0, strTitulares.LastIndexOf(";"));
                if (strTitulares.EndsWith(",")) strTitulares = strTitulares.Substring(0, strTitulares.LastIndexOf(","));
                if (strTitulares.IndexOf("en cuanto a") != -1) strTitulares = strTitulares.Substring(0, strTitulares.IndexOf("en cuanto a"));
				return strTitulares;
			}
			catch (Exception)
			{
				// Any exception returns this fixed text as the holder list.
				return "Error al obtener los titulares";
			}
		}

		/// <summary>
		/// Reads the acquisition dates from the ownership block and joins several with ' , '. The
		/// first matching style decides: lower-case 'fecha', capitalised 'Fecha ' up to a comma,
		/// 'Fecha: ' labels, or 'el día' phrases. Values may keep surrounding words; only a few
		/// fixed phrases are stripped at the end.
		/// </summary>
		private string ObtenerFecha(string pText)
		{
			var strFecha = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
                int intPosicionComa;
                int intPosicionPunto;
                string temp;
				
				if (pText.IndexOf("fecha") != -1)
				{
                    intPosicionBloque = 0;
                    // Every lower-case 'fecha' is visited; the value is the text after it up to
                    // the next comma when that comes before the next dot, otherwise up to the dot.
                    while (pText.IndexOf("fecha", intPosicionBloque) != -1)
                    {
    					intPosicionBloque = pText.IndexOf("fecha", intPosicionBloque);
						intPosicionBloque += "fecha".Length;
						intPosicionFinal = 0;

                        intPosicionComa = pText.IndexOf(",", intPosicionBloque);
                        intPosicionPunto = pText.IndexOf(".", intPosicionBloque);
						               
						// With no dot after the word, the comma test fails and the dot path finds
						// no end either, so that occurrence adds nothing.
						if (intPosicionComa != -1 && intPosicionComa < intPosicionPunto)
                        {
							if (pText.IndexOf(",", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						}
                        else
						{
                            if (pText.IndexOf(".", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                            // A one-character last word before the dot, as in a year written
                            // '2.010' or an initial, means the dot does not end the date: the end
                            // moves to the next dot or space, then to the comma after the first
                            // dot when there is one. Example: 'fecha 5 de marzo de 2.010, ante'
                            // gives '5 de marzo de 2.010'.
                            if (intPosicionFinal > intPosicionBloque)
                            {
                                temp = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                                temp = temp.Replace("\n", " ");
                                if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= intPosicionFinal + 1 && pText.IndexOf(".", intPosicionFinal + 1) != -1) intPosicionFinal = pText.IndexOf(".", intPosicionFinal + 1);
                                    else if (pText.Length >= intPosicionFinal + 1 && pText.IndexOf(" ", intPosicionFinal + 1) != -1) intPosicionFinal = pText.IndexOf(" ", intPosicionFinal + 1);
                                    if (intPosicionFinal >= pText.IndexOf(".", intPosicionBloque) && pText.IndexOf(",", pText.IndexOf(".", intPosicionBloque)) != -1) intPosicionFinal = pText.IndexOf(",", pText.IndexOf(".", intPosicionBloque));
                                }
                            }
						}
                        
						// An occurrence is kept only when an end was found, its trimmed text is
						// not already in the result, and it does not contain 'a favor de'. Each
						// kept value gets ' , ' appended.
						if (intPosicionFinal != 0 && !strFecha.Contains(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim()) && pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).IndexOf("a favor de") == -1)
							strFecha = strFecha + pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", "\r\n") + " , ";
					}
				}
				else if (pText.IndexOf("Fecha ") != -1)
				{
					intPosicionBloque = pText.IndexOf("Fecha ");
					intPosicionBloque += "Fecha ".Length;
					intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					strFecha = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
				else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
                    intPosicionBloque = 0;
					while (pText.IndexOf("Fecha: ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("Fecha: ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
						intPosicionBloque += "Fecha: ".Length;
						intPosicionFinal = pText.IndexOf(".\n", intPosicionBloque);
                        if (intPosicionFinal == -1 && pText.IndexOf("\n", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
                        else if (intPosicionFinal == -1 && pText.LastIndexOf(".") != -1) intPosicionFinal = pText.LastIndexOf(".");
						
						if (!strFecha.Contains(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque))) strFecha = strFecha + pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque) + " , ";
					}
				}
				else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
					pText = pText.Replace("el\ndía", "el día");
					intPosicionBloque = 0;
					while ((pText.IndexOf("el día", intPosicionBloque) != -1))
					{
						intPosicionBloque = pText.IndexOf("el día", intPosicionBloque);
						intPosicionBloque += "el día".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						var punto = pText.IndexOf(".", intPosicionBloque);
						
						// When a dot comes before the next comma, the dot ends the value, with the
						// one-character-last-word extension to whichever of the next dot or comma
						// comes first.
						if (punto != -1 && punto < intPosicionFinal)
                        {
							if ((!strFecha.Contains(pText.Substring(intPosicionBloque, punto - intPosicionBloque))))
							{
                                temp = pText.Substring(intPosicionBloque, punto - intPosicionBloque);
                                temp = temp.Replace("\n", " ");
                                if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
								{
                                    if (pText.Length >= punto + 1 && pText.IndexOf(".", punto + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", punto + 1) != -1 && pText.IndexOf(",", punto + 1) != -1 && pText.IndexOf(".", punto + 1) < pText.IndexOf(",", punto + 1)) punto = pText.IndexOf(".", punto + 1);
                                        else if (pText.IndexOf(".", punto + 1) != -1 && pText.IndexOf(",", punto + 1) != -1 && pText.IndexOf(".", punto + 1) > pText.IndexOf(",", punto + 1)) punto = pText.IndexOf(",", punto + 1);
                                    }
                                    else if (pText.Length >= punto + 1 && pText.IndexOf(",", punto + 1) != -1)
                                    {
                                        punto = pText.IndexOf(",", punto + 1);
                                    }
								}
								// The block from ObtenerBloqueTitularidades is already trimmed, so
								// Trim leaves the offsets unchanged here.
								strFecha = strFecha + pText.Trim().Substring(intPosicionBloque, punto - intPosicionBloque).Replace("\n", "\r\n") + " , ";
							}
						}
						else if (intPosicionFinal != -1)
						{
                            // With the comma as end, a line starting with '-' before it cuts the
                            // value earlier.
                            if (pText.IndexOf("\n-", intPosicionBloque) != -1 && pText.IndexOf("\n-", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf("\n-", intPosicionBloque);
                            
                            // The duplicate test here compares the untrimmed value.
                            if ((!strFecha.Contains(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque))))
		                        strFecha = strFecha + pText.Trim().Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", "\r\n") + " , ";
						}						
					}
				}

				// Every added value ends with ' , ', so removing the last three characters drops
				// only the trailing separator.
				if(strFecha.IndexOf(" , ") != -1)
                    strFecha = strFecha.Substring(0, strFecha.Length - " , ".Length);

				// Two fixed phrases are deleted from the result, then line breaks become spaces.
				strFecha = strFecha.Replace("de inicio de la hipoteca es el ", "");
                strFecha = strFecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
				strFecha = strFecha.Replace("\n", " ");
				strFecha = strFecha.Replace("\r", " ");
				return strFecha.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// Any exception returns this fixed text as the date.
				return "Error al obtener la fecha";
			}
		}

		/// <summary>
		/// Collects the notaries named in the ownership block, joined with ' , '. Line breaks
		/// become spaces first. The first matching style decides: 'ante su/el Notario Don/Doña'
		/// sentences, 'autorizada en', any 'DON ', any 'DOÑA', 'autorizada por ' and finally
		/// 'Notario '. ObtenerNotarioCarga splits this result on ' , ' as its last fallback, so the
		/// separator must stay the same.
		/// </summary>
		private string ObtenerNotario(string pText)
		{
            var notario = "";
			
			try
			{
				pText = pText.Replace("\n", " ").Trim();

				MatchCollection mc;
				int intPosicionBloque;
				int intPosicionFinal, intPosicionFinal2;

                // Regex: 'ante su' or 'ante el', one or two spaces, 'Notario Don ' or 'Notario
                // Doña ', then one to six words with their separators; the name is everything
                // after the honorific.
                if (Regex.IsMatch(pText, @"ante (su|el)( ){1,2}Notario (Don |Doña )(\w+(\s*|\-|\,|\.|\. )){1,6}"))
                {
                    mc = Regex.Matches(pText, @"ante (su|el)( ){1,2}Notario (Don |Doña )(\w+(\s*|\-|\,|\.|\. )){1,6}");
                    foreach (Match Mtch in mc)
                    {
                        // 'Don' is looked for before 'Doña'; 'Doña' does not contain 'Don', so the
                        // two do not clash.
                        intPosicionBloque = Mtch.Value.IndexOf("Don");
                        if (intPosicionBloque != -1) intPosicionBloque += "Don".Length;
                        else
                        {
                            intPosicionBloque = Mtch.Value.IndexOf("Doña");
                            intPosicionBloque += "Doña".Length;
                        }
                        
                        var notarioEncontrado = Mtch.Value.Substring(intPosicionBloque);

                        if (!notario.Contains(notarioEncontrado)) notario = notario + notarioEncontrado + " , ";
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    intPosicionBloque = 0;
					// Every 'autorizada en ' is visited but the name is overwritten each time, so
					// the last occurrence wins. The loop step adds one to move past the current
					// position.
					for (; pText.IndexOf("autorizada en ", intPosicionBloque) != -1; intPosicionBloque++)
					{
                        intPosicionBloque = pText.IndexOf("autorizada en ", intPosicionBloque);
                        // The name starts after the first later 'por', else after 'ante su
                        // notario', else after the next comma, and then after a following 'Don '
                        // if there is one.
                        if (pText.IndexOf("por", intPosicionBloque) != -1)
					    {
					        intPosicionBloque = pText.IndexOf("por", intPosicionBloque);
					        intPosicionBloque += "por".Length;
					    }
					    else if (pText.IndexOf("ante su notario", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
					        intPosicionBloque = pText.IndexOf("ante su notario", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
					    else if(pText.IndexOf(",", intPosicionBloque) != -1)
					        intPosicionBloque = pText.IndexOf(",", intPosicionBloque) + 1;

						if (pText.IndexOf("Don ", intPosicionBloque) != -1)
							intPosicionBloque = pText.IndexOf("Don ", intPosicionBloque) + "Don ".Length;

                        intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                        // With && binding tighter than ||, the first dot becomes the end when
                        // there is no comma, or when a dot lies between the start and the comma.
                        // With neither comma nor dot, a dash is used.
                        if (intPosicionFinal == -1 && pText.IndexOf(".", intPosicionBloque) != -1 || intPosicionFinal != -1 && pText.IndexOf(".", intPosicionBloque, intPosicionFinal - intPosicionBloque) != -1)
                            intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        else if (intPosicionFinal == -1 && pText.IndexOf("-", intPosicionBloque) != -1)
                            intPosicionFinal = pText.IndexOf("-", intPosicionBloque);

                        // An 'nº' before the end cuts the name there.
                        if (pText.IndexOf("nº", intPosicionBloque) != -1 && pText.IndexOf("nº", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf("nº", intPosicionBloque);
                        if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						notario = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					}
                }
				else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = 0;
					while (pText.IndexOf("DON ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("DON ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);	
						intPosicionBloque += "DON ".Length;
                        intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                        if(intPosicionFinal == -1) intPosicionFinal = pText.IndexOf("el", intPosicionBloque);
						
						if (intPosicionFinal == -1 || pText.IndexOf(".", intPosicionBloque) != -1 && pText.IndexOf(".", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        else if (intPosicionFinal != -1 && pText.IndexOf(" en ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) < intPosicionFinal) intPosicionFinal = pText.IndexOf(" en ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
                        if (intPosicionFinal != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < intPosicionFinal) intPosicionFinal = pText.IndexOf("con número");
                        // Only a non-empty name not already in the list is added.
                        if (intPosicionFinal > intPosicionBloque && !notario.Contains(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque))) notario = notario + pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque) + " , ";
					}
					// Drops the final ' , ' separator.
					notario = notario.Substring(0, notario.Length - 3);

                    // Anything after ' - ' is removed.
                    if (notario.IndexOf(" - ") != -1) 
                    {
                        intPosicionFinal = notario.IndexOf(" - ");
                        notario = notario.Substring(0, intPosicionFinal); 
                    }
				}
				else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = 0;
					while (pText.IndexOf("DOÑA", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("DOÑA", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
						intPosicionBloque += "DOÑA".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                        if (pText.IndexOf(" en ", intPosicionBloque) != -1 && pText.IndexOf(" en ", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(" en ", intPosicionBloque);
                        if (pText.IndexOf("con número") != -1 && (intPosicionFinal == -1 || intPosicionFinal != -1 && pText.IndexOf("con número") < intPosicionFinal)) intPosicionFinal = pText.IndexOf("con número");
                        if (!notario.Contains(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque))) notario = notario + pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque) + " , ";
					}
					notario = notario.Substring(0, notario.Length - 3);
				}
				else if (pText.IndexOf("autorizada por ") != -1)
                {
                    intPosicionBloque = 0;
					while (pText.IndexOf("autorizada por ", intPosicionBloque) != -1)
					{
						intPosicionBloque = pText.IndexOf("autorizada por ", intPosicionBloque);	
						intPosicionBloque += "autorizada por ".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						notario = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                        
                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intPosicionFinal++;
                            intPosicionFinal2 = pText.IndexOf(",", intPosicionFinal);
                            notario = pText.Substring(intPosicionFinal, intPosicionFinal2 - intPosicionFinal);
                        }
					}
                    
                    // The 'el/la notario/a' form keeps the text between that phrase and the next '
                    // en '.
                    if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        intPosicionBloque = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        intPosicionFinal = notario.IndexOf(" en ", intPosicionBloque);
                        notario = notario.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    }
                }
				else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = 0;
					while (pText.IndexOf("Notario ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("Notario ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
						intPosicionBloque += "Notario ".Length;
						if (pText.Substring(intPosicionBloque, 2) != "de")
						{
                            intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            if (intPosicionFinal == -1 || intPosicionFinal != -1 && pText.IndexOf(".", intPosicionBloque) != -1 && intPosicionFinal > pText.IndexOf(".", intPosicionBloque))
                                intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
							if (notario.IndexOf(pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque)) == -1) notario = notario + pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque) + " , ";
						}
						else
						{
							if (pText.IndexOf(",", intPosicionBloque) != -1)
							{
								intPosicionBloque = pText.IndexOf(",", intPosicionBloque);
								intPosicionBloque += ",".Length;
								intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
								if (intPosicionFinal != -1) notario = notario + pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque) + " , ";
							}
						}
					}
				}

				// Leftover CR characters are removed, then a trailing ' , ' or ',' is dropped.
				notario = notario.Replace("\r", "");

				if (notario.EndsWith(" , ")) 
                    notario = notario.Substring(0, notario.LastIndexOf(" , "));
				if (notario.EndsWith(",")) 
                    notario = notario.Substring(0, notario.LastIndexOf(","));
                
				return notario.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				// Any exception returns this fixed text as the notary list.
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Names the acquisition title. When 'Adquirida por ... , en' phrases exist, each distinct
		/// text between them is used. Otherwise the entries of DefinicionTitulos found in the block
		/// are listed in upper case, in array order rather than text order. Items are joined with '
		/// , '.
		/// </summary>
		private string ObtenerTitulo(string pText)
		{
			var strTitulo = "";
			
			try
			{
                MatchCollection mc;
                int intPosicionBloque;
                int intPosicionFinal;
                
                // Without Singleline the greedy '.*' stays on one line and stops at the last ',
                // en' on it.
                if (Regex.IsMatch(pText, @"(?<=Adquirida por).*(?=, en)"))
                {
                    mc = Regex.Matches(pText, @"(?<=Adquirida por).*(?=, en)");
                    foreach (Match Mtch in mc)
                    {
                        if (!strTitulo.Contains(Mtch.Value)) strTitulo = strTitulo + Mtch.Value + " , ";
                    }
                }
                else
                {
                    for (intPosicionBloque = 0; intPosicionBloque <= DefinicionTitulos.GetUpperBound(0); intPosicionBloque++)
                    {
                        intPosicionFinal = 0;
                        // All occurrences of a title are walked but the title is added at most
                        // once. A title whose upper-case text is already contained in the
                        // collected string is skipped, so a short entry contained in a longer,
                        // earlier added one is not listed.
                        while (pText.IndexOf(DefinicionTitulos[intPosicionBloque], intPosicionFinal, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intPosicionFinal = pText.IndexOf(DefinicionTitulos[intPosicionBloque], intPosicionFinal, StringComparison.CurrentCultureIgnoreCase);
                            intPosicionFinal += DefinicionTitulos[intPosicionBloque].Length;
                            if (!strTitulo.ToUpper().Contains(DefinicionTitulos[intPosicionBloque].ToUpper())) strTitulo = strTitulo + DefinicionTitulos[intPosicionBloque].ToUpper() + " , ";
                        }
                    }
                }
                
                // Only the last ' , ' is removed by cutting three characters; every item ends with
                // it.
                if(strTitulo.IndexOf(" , ") != -1)
					strTitulo = strTitulo.Substring(0, strTitulo.Length- " , ".Length);
                
                strTitulo = strTitulo.Replace("\r\n", " ");
                // Line breaks become spaces and the result is trimmed.
                return strTitulo.Replace("\n", " ").TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Reads the folio number from the full note. A 'Folio: 123' label is preferred. Otherwise
		/// the last lower-case 'folio ' is used and its value must end within five characters.
		/// Commas and dots are removed from the result.
		/// </summary>
		private string ObtenerFolio(string pText)
		{
            var folio = "";
			
			try
			{
				// The lookbehind keeps the space before the digits; Trim removes it.
				if (Regex.IsMatch(pText, @"(?<=Folio:) \d+"))
                {
					var mt = Regex.Match(pText, @"(?<=Folio:) \d+");
					var vl = mt.Value;
					folio = vl.Trim();
				}
				else
				{
					// Line breaks become spaces so the value can end at one.
					pText = pText.Replace("\n", " ");
					
					// The last occurrence is used, so a later mention wins over an earlier one.
					if (pText.LastIndexOf("folio ") != -1)
					{
						var intPosicionBloque = pText.LastIndexOf("folio ");						
						intPosicionBloque += "folio ".Length;
						var intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
                        
						// The end is the next space or, when that is more than five characters
						// away, the next dot, then the next comma. Example: 'al folio 123 del'
						// gives '123'.
						if (intPosicionFinal > intPosicionBloque + 5)
						{
						    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
							if (intPosicionFinal > intPosicionBloque + 5) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						}
						// With no end at all the rest of the text is the value; an end found too
						// far away leaves it empty.
						if (intPosicionFinal == -1 && pText.IndexOf(".", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						if (intPosicionFinal == -1) folio = pText.Substring(intPosicionBloque);
						else if (intPosicionFinal <= intPosicionBloque + 5) folio = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
				}

				// Commas and dots inside the value are stripped before trimming.
				folio = folio.Replace(",", "").Replace(".", "");
				return folio.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Reads the tome number like the folio: a 'Tomo: 123' label first, then the last 'tomo ',
		/// then the last 'Tomo', each value ending within five characters. Unlike the folio, line
		/// breaks are left in the text.
		/// </summary>
		private string ObtenerTomo(string pText)
		{
			var tomo = "";
			
			try
			{
				if (Regex.IsMatch(pText, @"(?<=Tomo:) \d+"))
                {
					var mt = Regex.Match(pText, @"(?<=Tomo:) \d+");
					var vl = mt.Value;
					tomo = vl.Trim();
				}
				else
				{
					if (pText.LastIndexOf("tomo ") != -1)
					{
						var intPosicionBloque = pText.LastIndexOf("tomo ");
						intPosicionBloque += "tomo ".Length;
						var intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
                        
						// The end falls back from a distant space to a comma and then a dot.
						if (intPosicionFinal > intPosicionBloque + 5)
                        {
                            intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            if (intPosicionFinal > intPosicionBloque + 5) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        }
						if (intPosicionFinal <= intPosicionBloque + 5) tomo = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						tomo = tomo.Replace(",", "");
					}
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        // With capital 'Tomo' the start is right after the word. If a space sits
                        // exactly there, the next space is used as the end, so 'Tomo 1520 libro'
                        // gives ' 1520', trimmed to '1520'.
                        var intPosicionBloque = pText.LastIndexOf("Tomo");
                        intPosicionBloque += "Tomo".Length;
                        var intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
                        
                        if (intPosicionBloque == intPosicionFinal)
                        {
                            intPosicionFinal = pText.IndexOf(" ", intPosicionBloque + 1);
                        }
                        if (intPosicionFinal > intPosicionBloque + 5)
                        {
                            intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            if (intPosicionFinal > intPosicionBloque + 5) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        }
                        // The value is kept only when it ends within five characters of the start.
                        if (intPosicionFinal <= intPosicionBloque + 5) tomo = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                        tomo = tomo.Replace(",", string.Empty);
                    }
				}
				
				return tomo.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		/// <summary>
		/// Reads the book number like the folio and tome: a 'Libro: 12' label, then the last 'libro
		/// ', then the last 'Libro ', each ending within five characters.
		/// </summary>
		private string ObtenerLibro(string pText)
		{
			var strLibro = "";
			
			try
			{
				if (Regex.IsMatch(pText, @"(?<=Libro:) \d+"))
                {
					var mt = Regex.Match(pText, @"(?<=Libro:) \d+");
					var vl = mt.Value;
					strLibro = vl.Trim();
				}
				else
				{
					if (pText.LastIndexOf("libro ") != -1)
					{
						var intPosicionBloque = pText.LastIndexOf("libro ");
						intPosicionBloque += "libro ".Length;
						var intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
                        
						// A missing space is treated like a distant one here, falling back to the
						// comma and then the dot.
						if (intPosicionFinal > intPosicionBloque + 5 || intPosicionFinal == -1)
                        {
                            intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            if (intPosicionFinal > intPosicionBloque + 5 || intPosicionFinal == -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        }
						if (intPosicionFinal <= intPosicionBloque + 5) strLibro = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						strLibro = strLibro.Replace(",", "");
					}
					else if (pText.LastIndexOf("Libro ") != -1)
					{
						var intPosicionBloque = pText.LastIndexOf("Libro ");
						intPosicionBloque += "Libro ".Length;
						var intPosicionFinal = pText.IndexOf(" ", intPosicionBloque);
                        
						// For 'Libro ', a distant space falls back to comma then dot. A close
						// space is replaced by the next dot, and a dot more than five characters
						// away leaves the value empty.
						if (intPosicionFinal > intPosicionBloque + 5)
                        {
                            intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            if (intPosicionFinal > intPosicionBloque + 5) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						}
                        else
                        {
                            intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                            if (intPosicionFinal > intPosicionBloque + 5) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        }
						if (intPosicionFinal <= intPosicionBloque + 5) strLibro = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
				}
				
				return strLibro.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Libro";
			}
		}
		#endregion

		#region Cargas
		/// <summary>
		/// Cuts the charges block: after a CARGAS VIGENTES line, optionally preceded by one space,
		/// up to 'SIN MAS CARGAS' at a line start, else 'ASIENTOS LIBRO DIARIO', else 'DOCUMENTOS
		/// PENDIENTES DE DESPACHO' at a line start. A missing heading or end gives an empty string.
		/// </summary>
		private string ObtenerBloqueCargas(string pText)
		{
            var strBloqueCargas = "";
			
			try
			{
                if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    var intPosicionBloque = pText.IndexOf("\nCARGAS VIGENTES");
                    // The form without a space before the heading is preferred.
                    if(intPosicionBloque != -1) intPosicionBloque += "\nCARGAS VIGENTES".Length;
                    else {
                        intPosicionBloque = pText.IndexOf("\n CARGAS VIGENTES");
                        intPosicionBloque += "\n CARGAS VIGENTES".Length;
                    }
                    
                    int intPosicionFinal = pText.IndexOf("\nSIN MAS CARGAS", intPosicionBloque);
					// The end markers are tried in this priority, not by position.
					if (intPosicionFinal == -1 && pText.IndexOf("ASIENTOS LIBRO DIARIO", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("ASIENTOS LIBRO DIARIO", intPosicionBloque);
					else if (intPosicionFinal == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", intPosicionBloque);
					strBloqueCargas = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
                
                return strBloqueCargas.TrimEnd().TrimStart();
                
			}
			catch (Exception)
			{
				return String.Empty;
			}
		}

        /// <summary>
        /// Splits the charges block into one string per charge. Layouts are detected in order:
        /// dashed separator lines, provenance and own-charge sections, '1).-' and '1)' numbered
        /// items, 'Arrastra cargas' notes, quote-terminated paragraphs, INSCRIPCIÓN/TOMO headers,
        /// and a '-' line-end default with several sub-methods. A cleanup stage then scrubs each
        /// piece, merges continuation fragments into the previous charge and drops pieces of one
        /// word. Any exception returns an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Split results collect here. The cleanup stage builds a second list,
            // listaBloquesCargas, whose name differs only in case, and that one is returned.
            var ListaBloquesCargas = new List<string>();
            var listaBloquesCargasTmp = new List<string>();
            var colPosiciones = new List<int>();
            string[] separador;
            var intPosicionFinal = 0;

            try
            {
                #region dividir cargas
                // Layout 1: a long dash line followed by a line starting with '-'. The text is
                // split on the dash line plus its line break, dropping empty pieces.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    separador = new string[] {
						"----------------------------------------------------------------------\n"
					};
                    ListaBloquesCargas = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    var CargaPorProcedencia = string.Empty;

                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        var posInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        var posFinal = pText.IndexOf("Fecha de Documento", posInicio);
                        posFinal = pText.IndexOf("\n", posFinal);

                        // Replace deletes every identical copy of the span, and the loop repeats
                        // until the phrase is gone.
                        pText = pText.Replace(pText.Substring(posInicio, posFinal - posInicio), string.Empty);
                    }

                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        CargaPorProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        // The provenance section runs from its heading to 'CARGAS PROPIAS'; '='
                        // characters are stripped from it.
                        CargaPorProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        CargaPorProcedencia = CargaPorProcedencia.Replace("=", "");
                    }

                    var CargasPropiasFinca = string.Empty;
                    // The own-charges section runs from its heading to the end of the text.
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1) CargasPropiasFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        CargasPropiasFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        CargasPropiasFinca = CargasPropiasFinca.Replace("=", "");
                    }

                    // The search offset is set to 0 once and carries over from one title to the
                    // next, so each title is searched only after the last hit of the titles before
                    // it.
                    intPosicionFinal = 0;

                    #region Cargas Por Procedencia
                    // A section saying 'NO hay cargas registradas' adds nothing.
                    if (!CargaPorProcedencia.Contains("NO hay cargas registradas"))
                    {
                        colPosiciones = new List<int>();
                        int pos;
                        for (pos = 0; pos <= DefinicionTitulos.GetUpperBound(0); pos++)
                        {
                            var blnContinar = true;
                            while (blnContinar)
                            {
                                if (CargaPorProcedencia.IndexOf(DefinicionTitulos[pos].ToUpper(), intPosicionFinal) != -1)
                                {
                                    intPosicionFinal = CargaPorProcedencia.IndexOf(DefinicionTitulos[pos].ToUpper(), intPosicionFinal);
                                    colPosiciones.Add(intPosicionFinal);
                                    intPosicionFinal += DefinicionTitulos[pos].Length;
                                }
                                else blnContinar = false;
                            }
                        }

                        var strTexto = string.Empty;
                        for (pos = 0; pos < colPosiciones.Count(); pos++)
                        {
                            strTexto = string.Empty;
                            if (pos + 1 >= colPosiciones.Count())
                            {
                                strTexto = CargaPorProcedencia.Substring(colPosiciones[pos]).Replace("\n", "");
                                ListaBloquesCargas.Add(strTexto);
                            }
                            else
                            {
                                strTexto = CargaPorProcedencia.Substring(colPosiciones[pos], colPosiciones[pos + 1] - colPosiciones[pos]);
                                strTexto = strTexto.Substring(0, strTexto.LastIndexOf('.') + 1).Replace("\n", " ");
                                ListaBloquesCargas.Add(strTexto);
                            }
                        }

                        if (colPosiciones.Count() == 0) ListaBloquesCargas.Add(CargaPorProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }
                    #endregion

                    #region Cargas Propias
                    if (!CargasPropiasFinca.Contains("NO hay cargas registradas"))
                    {
                        if (CargasPropiasFinca.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            colPosiciones = new List<int>();
                            for (var indice = 0; indice <= DefinicionTitulos.GetUpperBound(0); indice++)
                            {
                                var blnContinar = true;
                                while (blnContinar)
                                {
                                    if (CargasPropiasFinca.IndexOf(DefinicionTitulos[indice].ToUpper(), intPosicionFinal) != -1)
                                    {
                                        intPosicionFinal = CargasPropiasFinca.IndexOf(DefinicionTitulos[indice].ToUpper(), intPosicionFinal);
                                        colPosiciones.Add(intPosicionFinal);
                                        intPosicionFinal += DefinicionTitulos[indice].Length;
                                    }
                                    else blnContinar = false;
                                }
                            }

                            var strTexto = string.Empty;
                            for (var indice = 0; indice < colPosiciones.Count(); indice++)
                            {
                                strTexto = string.Empty;
                                if (indice + 1 >= colPosiciones.Count())
                                {
                                    strTexto = CargasPropiasFinca.Substring(colPosiciones[indice]).Replace("\n", "");
                                    ListaBloquesCargas.Add(strTexto);
                                }
                                else
                                {
                                    strTexto = CargasPropiasFinca.Substring(colPosiciones[indice], colPosiciones[indice + 1] - colPosiciones[indice]);
                                    strTexto = strTexto.Substring(0, strTexto.LastIndexOf('.') + 1).Replace("\n", " ");
                                    ListaBloquesCargas.Add(strTexto);
                                }
                            }
                        }
                        else if (CargasPropiasFinca.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            ListaBloquesCargas.Clear();
                            CargasPropiasFinca = CargasPropiasFinca.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            CargaPorProcedencia = CargaPorProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
							CargasPropiasFinca = CargasPropiasFinca.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
							var regex = new Regex(@"[^\n]\w+:");

							var bloques = new string[] {
								CargaPorProcedencia, 
								CargasPropiasFinca
							};

							foreach (var bloque in bloques)
							{
								if (bloque.Length > 0)
								{
									MatchCollection mc = regex.Matches(bloque);
									string primeraCarga = "";
									if (mc != null && mc.Count > 0)
									{
										if (mc.Count > 1) primeraCarga = bloque.Substring(0, mc[1].Index);
										else primeraCarga = bloque.Substring(0, mc[0].Index);
                                        if (primeraCarga.ToUpperInvariant().IndexOf("GRAVADA") != -1)
										{
											ListaBloquesCargas.Add(primeraCarga.Substring(0, primeraCarga.ToUpperInvariant().IndexOf("GRAVADA")));
											primeraCarga = primeraCarga.Remove(0, primeraCarga.ToUpperInvariant().IndexOf("GRAVADA"));
										}

										ListaBloquesCargas.Add(primeraCarga);
										primeraCarga = "";

										for (var j = 1; j < mc.Count; j++)
										{
											var carga = "";
											if (j + 1 < mc.Count)
												carga = bloque.Substring(mc[j].Index, mc[j + 1].Index - mc[j].Index);
											else carga = bloque.Substring(mc[j].Index);

											if (primeraCarga.Length > 0)
												carga = carga + " " + primeraCarga;

                                            if (carga.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                ListaBloquesCargas.Add(carga.Substring(0, carga.IndexOf("\nPor la inscripción")));
                                                intPosicionFinal = carga.IndexOf("\nPor la inscripción");
                                                carga = carga.Substring(intPosicionFinal, carga.IndexOf(".", intPosicionFinal) - intPosicionFinal);
                                            }
                                            
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == mc[j].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
											{
                                                if (carga.Contains("\nSE MODIFICA")) carga = carga.Remove(carga.IndexOf("\nSE MODIFICA"));
	                                            ListaBloquesCargas.Add(carga);
	                                            primeraCarga = "";
                                            }
											else
											{
											    if(carga.IndexOf("manera:") != -1)
                                                {
                                                    var iPos = pText.LastIndexOf("\n", pText.IndexOf("manera:", mc[j].Index - 1));
                                                    var cadTmp = pText.Substring(iPos, pText.IndexOf(mc[j + 1].Value, iPos) - iPos);
                                                    ListaBloquesCargas.Add(cadTmp);
                                                    primeraCarga = "";
                                                }
                                                else if (carga.IndexOf("PLAZO:") != -1 && ListaBloquesCargas.Count > 0) ListaBloquesCargas[ListaBloquesCargas.Count - 1] = ListaBloquesCargas[ListaBloquesCargas.Count - 1] + " " + carga; 
                                                else 
                                                    primeraCarga = primeraCarga + " " + carga;
											}
										}
									}
							    }
							}
                        }
                        else if (CargasPropiasFinca.Contains("CARGAS PROPIAS"))
                        {
                            CargasPropiasFinca = CargasPropiasFinca.Replace("CARGAS PROPIAS \n", "");
                            
                            separador = new string[] {
								"------------------------------------------------------------------------------------"
							};

                            ListaBloquesCargas = CargasPropiasFinca.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                    #endregion
                }
                else if (pText.Contains("1).-"))
                {
                    var xRegEx = new Regex(@"\d\).-");
                    string[] xPart = xRegEx.Split(pText);
                    if (xPart != null)
                    {
                        foreach (var x in xPart)
                            ListaBloquesCargas.Add(x);
                        ListaBloquesCargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    var contador = 1;
                    var blnContinar = true;
                    while (blnContinar)
                    {
                        //Forma los dos delimitadores
                        var termino1 = contador + ")";
                        var termino2 = (contador + 1) + ")";
                        var carga = string.Empty;

                        //Si el contexto contiene la posición 1 obtiene la carga
                        if (pText.Contains(termino1))
                        {
                            intPosicionFinal = pText.IndexOf(termino1) + termino1.Length;
                            var posFin = 0;

                            //Si el contexto contiene la posición 2 obtiene la carga mediante los delimitadores, en caso contrario..
                            if (pText.Contains(termino2))
                            {
                                posFin = pText.IndexOf(termino2);
                                carga = pText.Substring(intPosicionFinal, posFin - intPosicionFinal);
                            }
                            else
                            {
                                //Busca la posible 'Nota al Margen' como posición final, en caso contrario obtiene el bloque desde la posición hasta el final de las cargas.
                                if (pText.Contains(FinCargas))
                                {
                                    posFin = pText.IndexOf(FinCargas);
                                    carga = pText.Substring(intPosicionFinal, posFin - intPosicionFinal);
                                }
                                else
                                    carga = pText.Substring(intPosicionFinal);
                            }

                            //Por algún motivo algunas cargas arrastran el texto 'Por razón de su procedencia...' en las posiciones que van de 2 en adelante.
                            //Se detecta y se remueve del texto.
                            carga = carga.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            ListaBloquesCargas.Add(carga);
                        }
                        else blnContinar = false;

                        contador++;
                    }
                }
                else
                {
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        separador = new string[] {
	                        ".\n"
                        };

                        //Si la carga contiene algún número que en realidad no es un valor, lo agrega a la cadena para evitar que se rompa al hacer el split
                        var colPalabrasClave = new string[] { " año", " euro", "\neuro", "\naño" };

                        foreach(var palabraClave in colPalabrasClave.ToList())
                        {
		                    var posArranque = 0;
                            while (pText.IndexOf(palabraClave, posArranque) != -1)
                            {
                                var indice = pText.IndexOf(palabraClave, posArranque);
                                var cadTmp = pText.Substring(posArranque, indice - posArranque);
                                var posEspacio = cadTmp.LastIndexOf(' ');
                                if (posEspacio != -1) cadTmp = cadTmp.Substring(posEspacio);
                                if(cadTmp.IndexOf("\n") != -1) cadTmp = cadTmp.Split('\n')[1];
                                
                                if(cadTmp.Contains(","))
                                {
                                    double dblNum = 0;
                                    if (Double.TryParse(cadTmp, out dblNum))
                                    {
                                        var numConvertido = cadTmp;
                                        cadTmp = cadTmp.Replace(",", ".");
                                        pText = pText.Replace(numConvertido + palabraClave, cadTmp + palabraClave);
                                    }
                                }

                                posArranque = indice + 1;
                            }
                        }

                        listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            var tmpCarga = carga;
                            if (tmpCarga.IndexOf("- Arrastra cargas") != -1)
                            {
                                intPosicionFinal = tmpCarga.IndexOf("- Arrastra cargas");
                                tmpCarga = tmpCarga.Remove(tmpCarga.IndexOf("- Arrastra cargas"), tmpCarga.IndexOf("\n", intPosicionFinal));
                            }
                            if (tmpCarga.IndexOf("-- Además") != -1)
                            {
                                intPosicionFinal = tmpCarga.IndexOf("-- Además");
                                tmpCarga = tmpCarga.Remove(tmpCarga.IndexOf("-- Además"), tmpCarga.IndexOf("\n", intPosicionFinal));
                            }

                            foreach (string titulo in DefinicionTitulos.ToList())
                            {
                                if (tmpCarga.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                                {
                                    if (tmpCarga.IndexOf("º\n") != -1 || tmpCarga.IndexOf("ª\n") != -1)
                                    {
                                        intPosicionFinal = tmpCarga.IndexOf("º\n");
                                        if(intPosicionFinal == -1) intPosicionFinal = tmpCarga.IndexOf("ª\n") + 1;
                                        ListaBloquesCargas.Add(tmpCarga.Substring(0, intPosicionFinal));
                                        tmpCarga = tmpCarga.Remove(0, intPosicionFinal);
                                    }
                                    else if (tmpCarga.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        intPosicionFinal = tmpCarga.LastIndexOf("\nEl derecho objeto");
                                        ListaBloquesCargas.Add(tmpCarga.Substring(intPosicionFinal));
                                        tmpCarga = tmpCarga.Remove(intPosicionFinal);
                                    }                                    
                                    ListaBloquesCargas.Add(tmpCarga);
                                    break;
                                }
                            }
                        }
                    }
                    else if (pText.Contains(".\"\n"))
                    {
                        string textoRestante = pText;
                        while (textoRestante.IndexOf(".\"\n") != -1)
                        {
                            var textoCarga = textoRestante.Substring(0, textoRestante.IndexOf(".\"\n"));
                            textoRestante = textoRestante.Remove(0, textoRestante.IndexOf(".\"\n") + ".\"\n".Length);
                            ListaBloquesCargas.Add(textoCarga);
                        }
                        ListaBloquesCargas.Add(textoRestante);
                    }
                    else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                    {                        
                        var separador2 = new string[] {
	                       ".\n" 
                        };

                        var listado = pText.Split(separador2, StringSplitOptions.RemoveEmptyEntries);
                        string tmpTexto = "";
                        foreach (var str in listado)
                        {
                            if (DefinicionTitulos.Where(s => str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                            {
                                ListaBloquesCargas.Add(tmpTexto);
                                tmpTexto = str;
                                continue;
                            }
                            
                            var lisNL = str.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var strSub in lisNL)
                            {
                                if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                                {
                                    ListaBloquesCargas.Add(tmpTexto);
                                    tmpTexto = strSub;
                                    continue;
                                }
                                else tmpTexto = tmpTexto + " " + strSub;
                            }
                        }
                        ListaBloquesCargas.Add(tmpTexto);
                    }
                    else
                    {
                        separador = new string[] {
							"-\n"
						};
						
						pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                        pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                        pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                        pText = pText.Replace("POR PROCEDENCIA:", "");
						while (pText.IndexOf("- Por razón de la matriz ") != -1)
						{
							intPosicionFinal = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
							var matriz = pText.Substring(intPosicionFinal, pText.IndexOf("\n", intPosicionFinal) - intPosicionFinal);
							pText = pText.Replace("- Por razón de la matriz " + matriz, "");
						}
						pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");
                        
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            var posInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
							var posFinal = pText.IndexOf("Fecha de Documento", posInicio);
                            if(posFinal != -1) posFinal = pText.IndexOf("\n", posFinal);
                            else posFinal = pText.IndexOf("\n", posInicio);
                            if (posFinal == pText.IndexOf("\ny", posInicio)) posFinal = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
							pText = pText.Replace(pText.Substring(posInicio, posFinal - posInicio), string.Empty);                            
                        }

                        listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();

                        #region Nuevo método
                        if (listaBloquesCargasTmp.Count > 1)
                        {
                            foreach (var bloqueCarga in listaBloquesCargasTmp)
                            {
                                intPosicionFinal = 0;
                                var colPos = new List<int>();
                                var blnEncontrado = false;

                                for (int pos = 0; pos <= DefinicionTitulos.GetUpperBound(0); pos++)
                                {
                                    intPosicionFinal = 0;
                                    var blnContinar = true;
                                    while (blnContinar)
                                    {
                                        if (bloqueCarga.IndexOf("\n" + DefinicionTitulos[pos] + " ", intPosicionFinal, StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (bloqueCarga.IndexOf(DefinicionTitulos[pos] + ",", intPosicionFinal, StringComparison.CurrentCultureIgnoreCase) != -1) intPosicionFinal = bloqueCarga.IndexOf(DefinicionTitulos[pos] + ",", intPosicionFinal, StringComparison.CurrentCultureIgnoreCase);
                                            else intPosicionFinal = bloqueCarga.IndexOf("\n " + DefinicionTitulos[pos], intPosicionFinal, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (bloqueCarga.IndexOf(DefinicionTitulos[pos] + "\n", intPosicionFinal, StringComparison.CurrentCultureIgnoreCase) != -1) intPosicionFinal = bloqueCarga.IndexOf(DefinicionTitulos[pos] + "\n", intPosicionFinal, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[pos] + "\n").Length;
                                        else intPosicionFinal = bloqueCarga.IndexOf("\n" + DefinicionTitulos[pos], intPosicionFinal, StringComparison.CurrentCultureIgnoreCase);

                                        if (intPosicionFinal != -1)
                                        {
                                            colPos.Add(intPosicionFinal);
                                            blnEncontrado = true;
                                            intPosicionFinal++;
                                        }
                                        else blnContinar = false;
                                    }
                                }
                                
                                if (!blnEncontrado)
                                    ListaBloquesCargas.Add(bloqueCarga);
                                else
                                {
                                    colPos = colPos.Cast<int>().OrderBy(i => i).ToList();

                                    if (colPos.Count == 1)
                                        ListaBloquesCargas.Add(bloqueCarga);
                                    else if (colPos.Count == 2 && colPos[1] - colPos[0] < 50)
                                        ListaBloquesCargas.Add(bloqueCarga);
                                    else
                                    {
                                        for (var pos = 0; pos <= colPos.Count - 1; pos++)
                                        {
                                            intPosicionFinal = colPos[pos];
                                            var posFin = 0;

                                            if (pos < colPos.Count - 1)
                                                posFin = colPos[pos + 1];
                                            else
                                                posFin = bloqueCarga.Length;

                                            ListaBloquesCargas.Add(bloqueCarga.Substring(intPosicionFinal, posFin - intPosicionFinal));
                                        }
                                    }
                                }
                            }
                        }
                        #endregion Nuevo método
                        else
                        {
                            listaBloquesCargasTmp = pText.Split('\n').ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

                            var UltTitulo = string.Empty;

                            #region Method 3
                            if (DefinicionTitulos.Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Cast<string>().ToList().Select(titulo => titulo.ToUpper()).Count() > 0)
                            {
                                foreach (var bloqueCarga in listaBloquesCargasTmp)
                                {
                                    //Si la línea es por sí sola uno de los títulos conocidos arranca una nueva carga, si no la agrupa con la anterior
                                    var tituloTmp = bloqueCarga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                    if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

                                    var titulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                    if (titulos.Count() == 0)
                                    {
                                        UltTitulo = UltTitulo + " " + bloqueCarga;
                                    }
                                    else
                                    {
                                        if (UltTitulo != string.Empty) ListaBloquesCargas.Add(UltTitulo);
                                        UltTitulo = bloqueCarga;
                                    }
                                }
                                ListaBloquesCargas.Add(UltTitulo);
                            }
                            #endregion
                            #region Method 4
                            else
							{
								if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
								{
									separador = new string[] {
										"- Carga de procedencia por"
									};
									listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
									listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

									foreach (var carga in listaBloquesCargasTmp)
									{
										colPosiciones = new List<int>();
										var blnEncontrado = false;
										intPosicionFinal = 0;
										
										for (int pos = 0; pos <= DefinicionTitulos.GetUpperBound(0); pos++)
										{
											intPosicionFinal = 0;
											var blnContinar = true;
											while (blnContinar)
											{
												if (carga.IndexOf("\n" + DefinicionTitulos[pos] + " ", intPosicionFinal, StringComparison.CurrentCultureIgnoreCase) != -1) intPosicionFinal = carga.IndexOf("\n" + DefinicionTitulos[pos], intPosicionFinal, StringComparison.CurrentCultureIgnoreCase);
												else if (carga.IndexOf("\n " + DefinicionTitulos[pos] + " ", intPosicionFinal, StringComparison.CurrentCultureIgnoreCase) != -1) intPosicionFinal = carga.IndexOf("\n " + DefinicionTitulos[pos], intPosicionFinal, StringComparison.CurrentCultureIgnoreCase);
												else intPosicionFinal = 0;

												if (intPosicionFinal != -1 && intPosicionFinal != 0)
												{
													colPosiciones.Add(intPosicionFinal);
													blnEncontrado = true;
													intPosicionFinal = intPosicionFinal + 2;
												}
												else blnContinar = false;
											}
										}

										if (!blnEncontrado)
											ListaBloquesCargas.Add(carga);
										else
										{
											colPosiciones.Add(0);
											colPosiciones = colPosiciones.Cast<int>().OrderBy(i => i).ToList();

											for (var pos = 0; pos <= colPosiciones.Count - 1; pos++)
											{
												intPosicionFinal = colPosiciones[pos];
												var posFin = 0;

												if (pos < colPosiciones.Count - 1) posFin = colPosiciones[pos + 1];
												else posFin = carga.Length;

												ListaBloquesCargas.Add(carga.Substring(intPosicionFinal, posFin - intPosicionFinal));
											}
										}
									}
								}
								else
								{
									separador = new string[] {
										".\n",
										",\n"
									};
									
									listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
									foreach (var carga in listaBloquesCargasTmp)
									{
										var blnContieneTitulo = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count() > 0;

                                        //Remueve el texto '- Carga de procedencia por .' para evitar incoherencias en la detección del título
										var tmpCarga = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                        //Si la carga en evaluación contiene algún tipo de carga conocido se le aplica el algoritmo complejo de detección del título
										if (blnContieneTitulo)
										{
											//Trabaja con más comodidad sin la palabra 'Una' ya que interfiere en la detección del título
											var TmpTexto = tmpCarga.Replace(":", " ").Replace("Una ", "").Trim();

											colPosiciones = new List<int>();
											intPosicionFinal = 0;
											
                                            //Detecta el título que tenga un salto de línea adelante y que no esté precedido por la palabra 'DE LA'.
                                            foreach (var s in DefinicionTitulos.ToList())
											{
												intPosicionFinal = 0;
												var blnContinar = true;
												while (blnContinar)
												{
                                                    if (TmpTexto.IndexOf("\n" + s.ToUpper(), intPosicionFinal) != -1 && (TmpTexto.IndexOf("DE LA\n", intPosicionFinal) == -1 || TmpTexto.IndexOf("DE LA\n", intPosicionFinal) != -1 && TmpTexto.IndexOf("DE LA\n", intPosicionFinal) + "DE LA".Length != TmpTexto.IndexOf("\n" + s.ToUpper(), intPosicionFinal)))
													{
														intPosicionFinal = TmpTexto.IndexOf("\n" + s.ToUpper(), intPosicionFinal);
														colPosiciones.Add(intPosicionFinal);
														intPosicionFinal++;
													}
													else blnContinar = false;
												}
											}
                                            
                                            //Si no se ha detectado ningún título con salto de línea delante desjoya el bloque de carga mediante un simple punto.
                                            if (colPosiciones.Count < 1)
                                            {
                                            	if(tmpCarga.Split(' ').Length > 1)
                                                {
                                                    if (tmpCarga.Split(' ')[0] == tmpCarga.Split(' ')[1] + ":")
                                                    {
                                                		tmpCarga = tmpCarga.Substring(tmpCarga.Split(' ')[0].Length);
                                                    }
                                                    else if(tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && tmpCarga.IndexOf("TERMINOS:") != -1 && tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA") < tmpCarga.IndexOf("TERMINOS:"))
                                                    {
                                                        var indice = ListaBloquesCargas.Count - 1;
                                                	    var cad = tmpCarga.Substring(tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        tmpCarga = tmpCarga.Remove(tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        ListaBloquesCargas.Add(tmpCarga);
                                                	    tmpCarga = cad;
                                                    }
                                                    else if(tmpCarga.StartsWith("-CONSTITUIDA") || tmpCarga.StartsWith("Constituida"))
                                                    {
                                                	    var indice = ListaBloquesCargas.Count - 1;
                                                        ListaBloquesCargas[indice] = ListaBloquesCargas[indice] + " " + tmpCarga;
                                                        tmpCarga = string.Empty;
                                                    }
                                                }
                                                ListaBloquesCargas.Add(tmpCarga);	
                                            }
                                            //Si detecta los delimitadores camotea los bloques y conserva el resto del texto dentro de lo que inspecciona.
                                            else
                                            {
												if (!colPosiciones.Contains(0)) colPosiciones.Add(0);
												colPosiciones = (from i in colPosiciones.Cast<int>() group i by new cg<int>(i) into agrup orderby agrup.Key.i select agrup.Key.i).ToList();

												for (var pos = 0; pos <= colPosiciones.Count - 1; pos++)
												{
													intPosicionFinal = colPosiciones[pos];
													var posFin = 0;

													if (pos < colPosiciones.Count - 1) posFin = colPosiciones[pos + 1];
													else posFin = tmpCarga.Length;

													if (tmpCarga.Substring(intPosicionFinal, posFin - intPosicionFinal).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && tmpCarga.Substring(intPosicionFinal, posFin - intPosicionFinal).IndexOf("ASIENTO:") == -1 && tmpCarga.Substring(intPosicionFinal, posFin - intPosicionFinal).IndexOf("TOMO:") == -1)
													{
                                                        if (tmpCarga.Substring(intPosicionFinal, posFin - intPosicionFinal).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                            ListaBloquesCargas[ListaBloquesCargas.Count - 1] = ListaBloquesCargas[ListaBloquesCargas.Count - 1] + " " + tmpCarga.Substring(intPosicionFinal, posFin - intPosicionFinal);
                                                        else
                                                            ListaBloquesCargas.Add(tmpCarga.Substring(intPosicionFinal, posFin - intPosicionFinal));
                                                    }
												}
											}
										}
										else
										{
											if (ListaBloquesCargas.Count == 0) ListaBloquesCargas.Add(tmpCarga);
											else
											{
												if (tmpCarga.StartsWith("- ")) ListaBloquesCargas.Add(tmpCarga);
												else if (tmpCarga.StartsWith("Al margen de la inscripción")) ListaBloquesCargas.Add(tmpCarga);
												else if (tmpCarga.IndexOf("Esta finca queda afecta") != -1) ListaBloquesCargas.Add(tmpCarga.Substring(tmpCarga.IndexOf("Esta finca queda afecta")));
												else ListaBloquesCargas[ListaBloquesCargas.Count - 1] = ListaBloquesCargas[ListaBloquesCargas.Count - 1] + "\n" + tmpCarga;
											}
										}
									}
								}
							}
                            #endregion
                        }
                    }
                }
                #endregion

                #region Limpiar
                var listaBloquesCargas = new List<string>();
                for (var indice = 0; indice < ListaBloquesCargas.Count(); indice++)
                {
                    var carga = ListaBloquesCargas[indice].Trim();
					
					carga = Regex.Replace(carga, @"(?=Por Procedencia|Que Procedía).*(?<=seg(ú|u)n la cual|Fecha: \d+/\d+/\d+)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    carga = Regex.Replace(carga, @"De PROCEDENCIA por .*\.", "").Trim();
                    
                    if(carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        intPosicionFinal = ("Por razón de su procedencia, la siguiente carga:").Length;
                        carga = carga.Substring(intPosicionFinal);
                        if(carga.StartsWith("\n")) carga = carga.Substring(2).Trim();
                        if(carga.StartsWith(")")) carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1) carga = ListaBloquesCargas[indice].Substring(0, ListaBloquesCargas[indice].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")")) carga = ListaBloquesCargas[indice].Substring(0, ListaBloquesCargas[indice].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                    {
                        intPosicionFinal = listaBloquesCargas.Count - 1;
                        listaBloquesCargas[intPosicionFinal] = listaBloquesCargas[intPosicionFinal] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA")) carga = string.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.")) carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (carga == "- cedula.") carga = string.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA.")) carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (carga.Contains("- SERVIDUMBRE.")) carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN.")) carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
					else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
					{
						separador = new string[] {
							"DISTRIBUCION HIPOTECA"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
						else carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
					}
					else if (carga.Contains("- MODIFICACION HIPOTECA."))
					{
						separador = new string[] {
							"MODIFICACION HIPOTECA"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
						else carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
					}
					else if (carga.Contains("- HIPOTECA."))
					{
						separador = new string[] {
							"HIPOTECA"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
						else carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
					}
					else if (carga.Contains("SERVIDUMBRE:"))
					{
						separador = new string[] {
							"SERVIDUMBRE"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
						else carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
					}
					else if (carga.Contains("AFECCION:"))
					{
						separador = new string[] {
							"AFECCION:"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("AFECCION:", string.Empty).Trim();
						else if (carga.Contains(": Afección")) carga = carga.Replace("AFECCION:", string.Empty).Trim();
						else carga = carga.Replace("AFECCION:", "AFECCION").Trim();
					}
					else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
					{
						intPosicionFinal = listaBloquesCargas.Count - 1;
						listaBloquesCargas[intPosicionFinal] = listaBloquesCargas[intPosicionFinal] + carga;
						carga = string.Empty;
					}
					else if (carga.StartsWith("Afección"))
					{
						separador = new string[] {
							"Afección"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Remove(0, "Afección".Length).Trim();
					}
					else if (carga.StartsWith("Hipoteca"))
					{
						separador = new string[] {
							"Hipoteca"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Remove(0, "Hipoteca".Length).Trim();
					}
					else if (carga.StartsWith("Servidumbre"))
					{
						separador = new string[] {
							"Servidumbre"
						};
						if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Remove(0, "Servidumbre".Length).Trim();
					}
					else if (!(carga.Split(' ').Count() > 1)) carga = string.Empty;

					// Se comprueban varias condiciones sobre si es parte de la carga anterior o se trata de una nueva carga
					if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
					{
						if (listaBloquesCargas.LastOrDefault() != null) listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + carga;
						carga = string.Empty;
					}
					else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
					{
						if (listaBloquesCargas.LastOrDefault() != null) listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + carga;
						carga = string.Empty; 
					}
					else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
					{
						if (listaBloquesCargas.LastOrDefault() != null) listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + carga;
						carga = string.Empty;
					}


					if (listaBloquesCargas.Count > 0 && listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith(" esta"))
					{
						listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + carga;
						carga = string.Empty;
					}
					else if (listaBloquesCargas.Count > 0 && listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith("sujeta a la"))
					{
						listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + carga;
						carga = string.Empty;
					}
					else if (listaBloquesCargas.Count > 0 && listaBloquesCargas[listaBloquesCargas.Count - 1].EndsWith("de la siguiente manera:"))
					{
						listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + carga;
						carga = string.Empty;
					}

					carga = carga.Replace("---------------------------------------------------------------------------------", "");
					carga = carga.Replace("\n----------------------------------------------------------------------.", "");
					carga = carga.Replace("-----------", "");
                    if(carga.Length > 0) listaBloquesCargas.Add(carga);
                }
                return listaBloquesCargas;
                #endregion
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

		private bool CargaEsHipoteca(string pText)
		{
            bool result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) result = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) result = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) result = true;
            return result;
		}

		private string ObtenerTituloCarga(string pText)
		{
			var titulo = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
                int intPosicionFinal2;

                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    intPosicionBloque = pText.IndexOf("-");
                    intPosicionBloque += "-".Length;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    if(intPosicionFinal == -1 || intPosicionFinal - intPosicionBloque > 50) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    if(intPosicionFinal == -1 || intPosicionFinal - intPosicionBloque > 50) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);

                    if (intPosicionFinal != -1)
                    {
                        titulo = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1 || titulo.IndexOf("MODIFICACION DE LA HIPOTECA", StringComparison.CurrentCultureIgnoreCase) != -1) titulo = "HIPOTECA";
                    }
                    else
                    {
                        intPosicionBloque = 0;
                        intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                        if (intPosicionFinal != -1) titulo = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                        else titulo = DatoNoHallado;
                    }
                }
                else
                {
					intPosicionBloque = 0;
					while (intPosicionBloque <= DefinicionTitulos.GetUpperBound(0))
					{
						intPosicionFinal = 0;
						
						if (pText.IndexOf(DefinicionTitulos[intPosicionBloque], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[intPosicionBloque], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
							titulo = DefinicionTitulos[intPosicionBloque].ToUpper();
							break;
						}
						
						if (pText.IndexOf(DefinicionTitulos[intPosicionBloque], StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							if (titulo == string.Empty) titulo = DefinicionTitulos[intPosicionBloque].ToUpper();
							else
							{
								intPosicionFinal = pText.IndexOf(DefinicionTitulos[intPosicionBloque], StringComparison.CurrentCultureIgnoreCase);
								intPosicionFinal2 = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
								if (intPosicionFinal < intPosicionFinal2) titulo = DefinicionTitulos[intPosicionBloque].ToUpper();
							}
						}
						intPosicionBloque++;
					}

                    if(pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) titulo = "AFECCION";
                }

				return titulo.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Título";
			}
		}

		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string NotarioCarga = "";
			
			try
			{
				pText = pText.Replace("\n", " ");
				
				int intPosicionBloque;
				int intPosicionFinal;
                
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "Notario don ".Length;
					intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					if (intPosicionFinal == -1)
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    if(pText.IndexOf(" de ", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(" de ", intPosicionBloque);
                    else if (pText.IndexOf("COMO SUSTITUTO", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1) intPosicionFinal = pText.IndexOf("COMO SUSTITUTO", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
					
                    NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					NotarioCarga = NotarioCarga.Replace(".", "");
				}
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "don ".Length;
					intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					if (intPosicionFinal == -1 || intPosicionFinal - intPosicionBloque > LongitudMaximaNotario) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    if (intPosicionFinal == -1 && pText.Length > LongitudMaximaNotario) intPosicionFinal = LongitudMaximaNotario;
					NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					if (NotarioCarga.Length > LongitudMaximaNotario)
					{
						intPosicionBloque = NotarioCarga.LastIndexOf(" el ");
						NotarioCarga = NotarioCarga.Substring(0, intPosicionBloque);
					}
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1) NotarioCarga = string.Empty;
				}
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque += "doña ".Length;
                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					if (NotarioCarga.Contains(" de las")) NotarioCarga = NotarioCarga.Replace(" de las", ""); 
					if (intPosicionFinal - intPosicionBloque > LongitudMaximaNotario)
					{
						var indice = NotarioCarga.Split(' ');
						NotarioCarga = String.Format("{0} {1} {2}", indice[0], indice[1], indice[2]);
					}
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "Autorizante :".Length;
					if (pText.IndexOf(":", intPosicionBloque) != -1) intPosicionBloque = pText.IndexOf(":", intPosicionBloque) + 1;
					intPosicionFinal = pText.IndexOf("Notario de :", intPosicionBloque);
					if (intPosicionFinal != -1) NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					if (NotarioCarga.Length > 0)
					{
						if (NotarioCarga.EndsWith(".")) NotarioCarga = NotarioCarga.Substring(0, NotarioCarga.LastIndexOf("."));
						NotarioCarga = NotarioCarga.Replace("D.", "");
					}
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "notario de".Length;
					intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
					var ct2 = pText.IndexOf(",", intPosicionBloque);
					if (ct2 == -1 || (intPosicionFinal < ct2 && intPosicionFinal != -1)) NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim(); 
					else
					{
						NotarioCarga = pText.Substring(intPosicionBloque, ct2 - intPosicionBloque).Trim();
						if (NotarioCarga.Length <= 20) 
					    {
					    	ct2++;
					    	var ct3 = pText.IndexOf(",", ct2);
					    	if(ct3 == -1) ct3 = pText.IndexOf(".", ct2);
					    	NotarioCarga = pText.Substring(ct2, ct3 - ct2).Trim();
					    }
					}		
					NotarioCarga = NotarioCarga.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
					if (NotarioCarga.Length > LongitudMaximaNotario)
					{
						if (NotarioCarga.IndexOf("y") != -1) NotarioCarga = NotarioCarga.Substring(0, NotarioCarga.IndexOf("y"));
					}
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    intPosicionBloque = pText.IndexOf("autorizada por ");
					intPosicionBloque += "autorizada por ".Length;
					intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    
                    if (NotarioCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        intPosicionFinal = intPosicionFinal + 1;
                        var intPosicionFinal2 = pText.IndexOf(",", intPosicionFinal);
                        if (intPosicionFinal2 != -1) NotarioCarga = pText.Substring(intPosicionFinal, intPosicionFinal2 - intPosicionFinal);
						else 
                        {
							intPosicionBloque = NotarioCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length;
							NotarioCarga = NotarioCarga.Substring(intPosicionBloque);
						}
                    }
					else if (NotarioCarga.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = NotarioCarga.IndexOf("el Notario ");
						intPosicionBloque += ("el Notario ").Length;
						intPosicionFinal = NotarioCarga.Length;
						if (NotarioCarga.IndexOf(" de ") != -1) 
							intPosicionFinal = NotarioCarga.IndexOf(" de ");
						NotarioCarga = NotarioCarga.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
					else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("el/la notario", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque); 
						NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim(); 
					}
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
					intPosicionBloque = pText.IndexOf("autorizada en ");
					if (pText.IndexOf("por", intPosicionBloque) != -1)
                    {
                        intPosicionBloque = pText.IndexOf("por", intPosicionBloque);
                        intPosicionBloque += "por".Length;
                        intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						if (intPosicionFinal == -1 && pText.IndexOf("el día ", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("el día ", intPosicionBloque);
						if (pText.IndexOf("Notario", intPosicionBloque, intPosicionFinal - intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) > intPosicionBloque)
						{
							intPosicionBloque = pText.IndexOf("Notario", intPosicionBloque, intPosicionFinal - intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
							intPosicionBloque += "Notario".Length;
						}
                        NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                    }
                    else if (pText.IndexOf(",", intPosicionBloque) != -1)
                    {
                        intPosicionBloque = pText.IndexOf(",", intPosicionBloque) + 1;
                        if (pText.IndexOf(",", intPosicionBloque) != -1)
                        {
                            intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque = pText.IndexOf(",", intPosicionBloque) + 1;
                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
					intPosicionBloque = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "Población y notario:".Length;
					intPosicionFinal = pText.IndexOf("Fecha", intPosicionBloque);
					if (intPosicionFinal != -1 && pText.IndexOf(",", intPosicionBloque) != -1 && pText.IndexOf(",", intPosicionBloque) < intPosicionFinal)
                        intPosicionBloque = pText.IndexOf(",", intPosicionBloque) + 1;
					NotarioCarga = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        intPosicionBloque = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        intPosicionBloque += "notario ".Length;

                        var colaPosicion1 = pText.IndexOf(",", intPosicionBloque);
                        var colaPosicion2 = pText.IndexOf(".", intPosicionBloque);

                        if (colaPosicion1 != -1 && colaPosicion1 < colaPosicion2) NotarioCarga = pText.Substring(intPosicionBloque, colaPosicion1 - intPosicionBloque);
                        else NotarioCarga = pText.Substring(intPosicionBloque, colaPosicion2 - intPosicionBloque);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
						intPosicionBloque += "notario,".Length;
						var crg = pText.Substring(intPosicionBloque).Trim();
						var crgs = crg.Split(' ');
						NotarioCarga = String.Format("{0} {1} {2}", crgs[0], crgs[1], crgs[2]);
					}
					else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						intPosicionBloque = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
						intPosicionBloque += "notari".Length;
						var crg = pText.Substring(intPosicionBloque).Trim();
						var crgs = crg.Split(' ');
						foreach (var x in crgs)
						{
							if (x == x.ToUpper()) NotarioCarga = NotarioCarga + " " + x;
							else break;
						}
					}
                    else
                    {
                        //Busca coincidencias con los notarios en la titularidad(Nota Simple completa)
                        var colNotariosTitulares = new string[] { " , " };
                        var colNotariosCarga = pNotarioTitularidad.Split(colNotariosTitulares, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var strNotario in colNotariosCarga)
                        {
                            if (pText.Replace("\n", " ").IndexOf(strNotario) != -1) NotarioCarga = strNotario;
                        }
                    }
                }
                
                if (NotarioCarga.Contains("el día")) NotarioCarga = NotarioCarga.Substring(0, NotarioCarga.IndexOf("el día"));

				return NotarioCarga.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener el Notario";
			}
		}

		private string ObtenerCapitalCarga(string pText)
        {
            string Capital = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
				
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "Principal: ".Length;
					intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
					Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					if (Capital.Contains(";")) Capital = Capital.Substring(0, Capital.IndexOf(";"));
				}
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    intPosicionBloque += "préstamo de ".Length;
                    intPosicionFinal = pText.IndexOf("EUROS", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
					if (intPosicionFinal != -1)
					{
						if (pText.IndexOf("CENTIMOS", intPosicionFinal) != -1 && pText.IndexOf("CENTIMOS", intPosicionFinal) - intPosicionBloque < LongitudMaximaImporte)
						{
							intPosicionFinal = pText.IndexOf("CENTIMOS", intPosicionFinal);
							intPosicionFinal += "CENTIMOS".Length;
						}	
						else intPosicionFinal = intPosicionFinal + "EUROS".Length;
					}
					else
					{
						intPosicionFinal = pText.ToUpper().IndexOf("PESETAS", intPosicionBloque);
						intPosicionFinal += "PESETAS".Length;
					}
					
                    Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					if (Capital.Contains("la cantidad de")) Capital = Capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("cantidad de");
                    intPosicionFinal = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    
                    if (intPosicionBloque == -1 || intPosicionBloque > intPosicionFinal)
                    {
                        intPosicionBloque = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (intPosicionBloque == -1 || intPosicionBloque > intPosicionFinal)
                        {
						    pText = pText.Replace("responder\nde", "responder de");
						    intPosicionBloque = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
						    if (intPosicionBloque == -1)
						    {
							    intPosicionBloque = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
							    if (intPosicionBloque != -1) intPosicionBloque += "préstec de".Length;
						        else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += "préstec concedit de".Length;
						        }
						        else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += "reclamación de".Length;
						            if(intPosicionBloque != -1 && pText.IndexOf("un total de", intPosicionBloque) != -1)
						                intPosicionBloque = pText.IndexOf("un total de", intPosicionBloque) + "un total de".Length;
						        }
						        else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += "en garantía de".Length;
								    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > intPosicionBloque)
									    intPosicionBloque = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
							    }
							    else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += "en garantia de".Length;
						        }
						        else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += "préstamo concedido de".Length;
						        }
						        else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += "un préstamo por".Length;
						        }
						        else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += ", de".Length;
						        }
						        else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
						        {
						            intPosicionBloque = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
						            intPosicionBloque += "importe global de".Length;
						            if (pText.IndexOf("esta finca ", intPosicionBloque, intPosicionFinal - intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1) intPosicionBloque = pText.IndexOf("esta finca ", intPosicionBloque, intPosicionFinal - intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
						        }
						    }
						    else intPosicionBloque += "responder de".Length;
                        }
                        else intPosicionBloque += "quantitat de".Length;
                    
                        if (intPosicionBloque != -1) Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                    }
                    else if (intPosicionBloque != -1 && intPosicionBloque < intPosicionFinal)
                    {
                        intPosicionBloque += "cantidad de".Length;
                        Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    intPosicionBloque = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque += "un principal de ".Length;
					intPosicionFinal = 0;
                    if (pText.IndexOf("euros", intPosicionBloque) != -1)
                    {
                        intPosicionFinal = pText.IndexOf("euros", intPosicionBloque);
                        intPosicionFinal += "euros".Length;
                    }
                    else if (pText.IndexOf(",", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    intPosicionBloque = pText.IndexOf("hipotecada por");
                    intPosicionBloque += "hipotecada por".Length;
                    intPosicionFinal = pText.IndexOf("de capital");
                    Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
					intPosicionBloque = pText.IndexOf("crédito de");
                    intPosicionFinal = pText.IndexOf("de capital");
					
					if (intPosicionBloque != -1) intPosicionBloque += "crédito de".Length;
					else {
                        if (pText.IndexOf("garantía de") != -1)
						{
							intPosicionBloque = pText.IndexOf("garantía de");
						    intPosicionBloque += "garantía de".Length;
						    if (pText.IndexOf("la cantidad de ", intPosicionBloque, intPosicionFinal - intPosicionBloque) != -1) intPosicionBloque = pText.IndexOf("la cantidad de ", intPosicionBloque, intPosicionFinal - intPosicionBloque) + "la cantidad de ".Length;
						}
						else if (pText.IndexOf("garantia de") != -1)
						{
							intPosicionBloque = pText.IndexOf("garantia de");
						    intPosicionBloque += "garantia de".Length;
						}
					}
					if (intPosicionBloque != -1) Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    intPosicionFinal = pText.IndexOf("en concepto de límite del crédito");
                    intPosicionBloque = pText.IndexOf("hasta un máximo de");

                    if (intPosicionBloque != -1 && intPosicionBloque < intPosicionFinal)
                    {
                        intPosicionBloque += "hasta un máximo de".Length;
                        Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
					pText = pText.Replace("\n", " ");
                    intPosicionBloque = pText.IndexOf("Capital:");
                    intPosicionBloque += "Capital:".Length;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
					
					if (pText.IndexOf("Intereses:", intPosicionBloque) != -1 && intPosicionFinal != -1 && intPosicionFinal > pText.IndexOf("Intereses:", intPosicionBloque)) intPosicionFinal = pText.IndexOf("Intereses:", intPosicionBloque);

                    if (intPosicionBloque < intPosicionFinal) Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					if (Capital.IndexOf("Es de ") == 0) Capital = Capital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    intPosicionBloque = pText.IndexOf("precio aplazado de");
                    intPosicionBloque += "precio aplazado de".Length;
                    intPosicionFinal = pText.IndexOf("euros", intPosicionBloque);
                    if (intPosicionFinal != -1) intPosicionFinal += "euros".Length;
                    if (intPosicionBloque < intPosicionFinal) Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    intPosicionBloque = pText.IndexOf("principal :");
                    intPosicionBloque += "principal :".Length;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    if (intPosicionBloque < intPosicionFinal) Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    intPosicionBloque = pText.IndexOf("Cantidad afecta:");
                    intPosicionBloque += "Cantidad afecta:".Length;
                    intPosicionFinal = pText.IndexOf("euros", intPosicionBloque);
                    intPosicionFinal = pText.IndexOf("euros", intPosicionBloque) + "euros".Length;
                    if (intPosicionBloque < intPosicionFinal) Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    intPosicionBloque = pText.IndexOf("deuda por la suma de");
                    intPosicionBloque += "deuda por la suma de".Length;
                    intPosicionFinal = pText.IndexOf("por principal", intPosicionBloque);
                    intPosicionFinal = pText.IndexOf("por principal", intPosicionBloque);
                    if (intPosicionBloque < intPosicionFinal) Capital = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (Regex.IsMatch(pText.Replace("\n", " "), @"(?<=para responder de).*(?= de(l|) principal)", RegexOptions.IgnoreCase))
                {
                    var mt = Regex.Match(pText.Replace("\n", " "), @"(?<=para responder de).*(?=de(l|) principal)", RegexOptions.IgnoreCase);
                    Capital = mt.Value.Trim();
                }

                if (Capital.Length > LongitudMaximaImporte)
                {
                	var arreglo = Capital.Split(' ');

                    var tmpTexto = string.Empty;
                	
				    // Recorre el texto de atrás a delante, en cuanto detecta la primera palabra en minúscula significa que ya no es parte de la carga, entonces paraliza el bucle
					for (var cntr = arreglo.Length - 1; cntr >= 0; cntr--)
					{
						if (arreglo[cntr] == arreglo[cntr].ToUpper()) tmpTexto = string.Format("{0} {1}", arreglo[cntr], tmpTexto);
						else break;
					}

                	Capital = tmpTexto.Trim();
                }
                
                return Capital.Replace("\n", " ");
			}
			catch (Exception)
			{
				return "Error al obtener el Capital";
			}
		}

		private string ObtenerCostasCarga(string pText)
        {
            var Costas = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;

				var textoOriginal = pText.Replace("\n", " ");
				
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
				{
					pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
					intPosicionBloque = pText.IndexOf("Costas / Gastos: ");
					intPosicionBloque += "Costas / Gastos: ".Length;
					if (pText.IndexOf("Prestac. Accesorias:") != -1 && intPosicionBloque == pText.IndexOf("Prestac. Accesorias:")) intPosicionBloque = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
					intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
					Costas = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    intPosicionBloque = pText.IndexOf("Intereses y Costas:");
                    intPosicionBloque += "Intereses y Costas:".Length;
                    intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
                    Costas = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
				else if (textoOriginal.IndexOf("costas y gastos: ") != -1)
				{
					intPosicionBloque = textoOriginal.IndexOf("costas y gastos: ");
					intPosicionBloque += "costas y gastos: ".Length;
					intPosicionFinal = textoOriginal.ToUpper().IndexOf("EUROS", intPosicionBloque);
					if (intPosicionFinal != -1) intPosicionFinal += "EUROS".Length;
					else 
                    {
						intPosicionFinal = textoOriginal.ToUpper().IndexOf("PESETAS", intPosicionBloque);
						intPosicionFinal += "PESETAS".Length;
					}
					Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
				else if (textoOriginal.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionFinal = textoOriginal.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
					
					if (textoOriginal.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) intPosicionFinal = textoOriginal.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);											
					intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("intereses de demora");
					if (intPosicionBloque != -1 && intPosicionBloque < intPosicionFinal)
					{
						intPosicionBloque += "intereses de demora".Length;
						Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						if (Costas.Contains("la cantidad de")) Costas = Costas.Substring(Costas.IndexOf("la cantidad de") + "la cantidad de".Length);
						else if (Costas.Contains("y de")) Costas = Costas.Substring(Costas.IndexOf("y de") + "y de".Length);
						else if (Costas.Contains("y,")) Costas = Costas.Substring(Costas.IndexOf("y,") + "y,".Length).Trim(); 
						else if (Costas.Contains("que ascienden a")) 
                        {
							Costas = Costas.Substring(Costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
							if (Costas.IndexOf(",") != -1) Costas = Costas.Substring(Costas.IndexOf(",") + 1);
						}
						Costas = Costas.Replace(",", "").Trim(); 
						Costas = Costas.Replace(" por ciento", "%");
						if (Costas.StartsWith("y")) Costas = Costas.Substring(1);
					}
					else if (textoOriginal.IndexOf("intereses ordinarios") != -1)
					{
						intPosicionBloque = textoOriginal.IndexOf("intereses ordinarios");
						intPosicionBloque = "intereses ordinarios".Length + intPosicionBloque;
						if (textoOriginal.IndexOf(";", intPosicionBloque) != -1 && textoOriginal.IndexOf(";", intPosicionBloque) + 1 < intPosicionFinal) intPosicionBloque = textoOriginal.IndexOf(";", intPosicionBloque) + 1; 
						Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
					else
					{
						if (textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(", y") != -1)
						{
							intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(", y");
							intPosicionBloque += ", y".Length;
						}
        				else if (textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("la cantidad de") != -1)
						{
							intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("la cantidad de");
							intPosicionBloque += "la cantidad de".Length;
						}
        				else if (textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("anual ") != -1 && textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(";") > textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("anual "))
						{
							intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(";");
							intPosicionBloque += ";".Length;
						}
					    else if (textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("anual ") != -1)
						{
							intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("anual ");
							intPosicionBloque += "anual ".Length;
						}
        				else if (textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(" y de ") != -1)
						{
							intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(" y de ");
							intPosicionBloque += " y de ".Length;
						}
        				else if (textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(" y ") != -1)
						{
							intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(" y ");
							intPosicionBloque += " y ".Length;
						}
        				else if (textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("; ") != -1)
                        {
                            intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("; ");
                            intPosicionBloque += "; ".Length;
                        }
						Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
						if (Costas.EndsWith(",")) Costas = Costas.Remove(Costas.LastIndexOf(","));
						if (Costas.IndexOf(" que") != -1) Costas = Costas.Remove(Costas.LastIndexOf(" que"));
					}
				}
				else if (textoOriginal.IndexOf("para costas") != -1)
				{
					intPosicionFinal = textoOriginal.IndexOf("para costas");
					intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("intereses de demora");
					if (intPosicionBloque == -1)
					{
						intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("de ");
						if (intPosicionBloque != -1 && intPosicionBloque < intPosicionFinal) intPosicionBloque += "de ".Length;
					}
					else
                    {
						intPosicionBloque += "intereses de demora".Length;
                        if (intPosicionBloque < textoOriginal.IndexOf("la cantidad de", intPosicionBloque))
                        {
						    intPosicionBloque = textoOriginal.IndexOf("la cantidad de", intPosicionBloque);
						    intPosicionBloque += "la cantidad de".Length;
                        }
                        else if (intPosicionBloque < textoOriginal.IndexOf("y de", intPosicionBloque))
                        {
						    intPosicionBloque = textoOriginal.IndexOf("y de", intPosicionBloque);
						    intPosicionBloque += "y de".Length;
                        }
					}
					if (intPosicionBloque < intPosicionFinal) 
                    {
						Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace(",", "").Trim();
						if (Costas.StartsWith("y")) Costas = Costas.Substring(1);
					}
				}
				else if (textoOriginal.IndexOf("de costas y gastos") != -1)
				{
					intPosicionFinal = textoOriginal.IndexOf("de costas y gastos");
					intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("de ");
					if (intPosicionBloque != -1 && intPosicionBloque < intPosicionFinal)
					{
						intPosicionBloque += "de ".Length;
						if (textoOriginal.IndexOf(";", intPosicionBloque, intPosicionFinal - intPosicionBloque) != -1) intPosicionBloque = textoOriginal.IndexOf(";", intPosicionBloque, intPosicionFinal - intPosicionBloque) + 1;
						Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						if (Costas.Contains("EUROS")) Costas = Costas.Substring(0, Costas.IndexOf("EUROS") + "EUROS".Length);
					}
				}
				else if (textoOriginal.IndexOf("per a costes") != -1)
				{
					intPosicionFinal = textoOriginal.IndexOf("per a costes");
					intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("de ");
					if (intPosicionBloque != -1 && intPosicionBloque < intPosicionFinal) 
                    {
						intPosicionBloque += "de ".Length;
						Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
				}
				else if (textoOriginal.IndexOf("per costes") != -1)
				{
					intPosicionFinal = textoOriginal.IndexOf("per costes");
					intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf("quantitat de ");
					if (intPosicionBloque != -1 && intPosicionBloque < intPosicionFinal) 
                    {
						intPosicionBloque += "quantitat de ".Length;
						Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
				}
				else if (textoOriginal.IndexOf("costas y gastos judiciales") != -1)
				{
					intPosicionBloque = textoOriginal.IndexOf("costas y gastos judiciales");
					intPosicionBloque += "costas y gastos judiciales".Length;
					intPosicionFinal = textoOriginal.IndexOf("euros", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
					intPosicionFinal += "euros".Length;
					Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					Costas = Costas.Replace("de ", "");
				}
				else if (textoOriginal.IndexOf("Costas:") != -1)
                {
					pText = pText.Replace("\n", " ");
					intPosicionBloque = pText.IndexOf("Costas:");
					intPosicionBloque += "Costas:".Length;
					intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
					if (pText.IndexOf("Plazo", intPosicionBloque) != -1 && intPosicionFinal != -1 && intPosicionFinal > pText.IndexOf("Plazo", intPosicionBloque)) intPosicionFinal = pText.IndexOf("Plazo", intPosicionBloque);
					if (intPosicionBloque < intPosicionFinal) Costas = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					if (Costas.IndexOf("Son ") == 0) Costas = Costas.Remove(0, "Son ".Length);
                }
                else if(textoOriginal.IndexOf("por intereses y costas") != -1)
                {
					intPosicionFinal = textoOriginal.IndexOf("por intereses y costas");
					intPosicionBloque = textoOriginal.IndexOf("y", 0, intPosicionFinal);
					if (intPosicionBloque != -1) intPosicionBloque += "y".Length;
					else if (textoOriginal.IndexOf(";", 0, intPosicionFinal) != -1) intPosicionBloque = textoOriginal.IndexOf(";", 0, intPosicionFinal) + ";".Length;
					Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    intPosicionBloque = pText.IndexOf("\ncostas :");
                    intPosicionBloque = ("\ncostas :").Length + intPosicionBloque;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    Costas = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
				{
					pText = pText.Replace("\n", " ").Trim();
					intPosicionBloque = pText.IndexOf("de costas por");
					intPosicionBloque = ("de costas por").Length + intPosicionBloque;
					intPosicionFinal = 0;
					if (pText.IndexOf("€", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("€", intPosicionBloque) + 1;
					else
                    {
						intPosicionFinal = pText.IndexOf("euros", intPosicionBloque);
						intPosicionFinal += "euros".Length;
					}
					Costas = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
				}
				else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
				{
					textoOriginal = textoOriginal.Replace("por\ncostas judiciales", "por costas judiciales");
					intPosicionBloque = textoOriginal.IndexOf("por costas judiciales");
					intPosicionFinal = textoOriginal.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
					
					if (textoOriginal.IndexOf(";", intPosicionBloque) != -1 && intPosicionBloque + "por costas judiciales".Length == textoOriginal.IndexOf(";", intPosicionBloque))
                    {
						intPosicionFinal = textoOriginal.IndexOf("por costas judiciales", intPosicionBloque);
						intPosicionBloque = textoOriginal.Substring(0, intPosicionFinal).LastIndexOf(";");
					}
					Costas = textoOriginal.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					Costas = Costas.Replace("de ", "");
					Costas = Costas.Replace(";", "");
				}
				
				return Costas.Trim();
			}
			catch (Exception)
			{
				return "Error al obtener las Costas";
			}
		}
		
		/// <summary>
		/// Returns the lender. Names containing BANCO, GARRILIX or CAJA are read up to the next comma.
		/// Other known lenders are matched by fixed names.
		/// </summary>
		private string ObtenerBancoCarga(string pText)
		{
			var banco = "";
			
			try
			{
                pText = pText.Replace("\n", " ");

				int intPosicionBloque, intPosicionFinal;
				if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					// BANCO takes priority over GARRILIX, and GARRILIX over CAJA. The first occurrence
					// is used, even if it belongs to another party.
					intPosicionBloque = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (intPosicionBloque == -1) intPosicionBloque = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (intPosicionBloque == -1) intPosicionBloque = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);					
                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    banco = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    if (banco.Length > LongitudMaximaDescripcionBanco)
                    {
						intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
						if (intPosicionFinal != -1) banco = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA")) banco = "BANCO BRIVETRO SA";
                    }
				}
                else if (pText.Contains("BANKINTER")) banco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    intPosicionBloque = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    banco = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) banco = "INSTITUT CATALÀ DE FINANCES";
				else if (pText.Contains("AGENCIA"))
                {
                    intPosicionBloque = pText.IndexOf("AGENCIA");
                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    banco = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    intPosicionBloque = pText.IndexOf("a favor de la entidad");
                    intPosicionBloque += "a favor de la entidad".Length;
                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                    banco = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }

				var palabras = banco.Split(' ');
				if (palabras.Length > 6)
				{
					banco = string.Empty;
					for (var posPalabras = 0; posPalabras < palabras.Length; posPalabras++)
					{
						if (palabras[posPalabras] == palabras[posPalabras].ToUpper()) banco = banco + " " + palabras[posPalabras];
						else break;
					}
				}
				banco = banco.Replace("\n", " ");
				
				if (banco.EndsWith(";")) 
                    banco = banco.Remove(banco.LastIndexOf(";"));
				
                return banco.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener la Entidad";
			}
        }
		
		private string ObtenerFechaEscrituraCarga(string pText)
		{
			var FechaEscritura = "";
			
			try
			{
				var intPosicionBloque = pText.LastIndexOf("escritura");
				if (intPosicionBloque == pText.LastIndexOf("escritura hasta")) intPosicionBloque = pText.IndexOf("escritura");
				if (intPosicionBloque == -1 && pText.IndexOf("escriptura") != -1) intPosicionBloque = pText.IndexOf("escriptura");
			    else if (intPosicionBloque == -1 && pText.IndexOf("- FORMALIZADA") != -1) intPosicionBloque = pText.IndexOf("- FORMALIZADA");
                else if (intPosicionBloque == -1 && pText.IndexOf("-FORMALIZADA") != -1) intPosicionBloque = pText.IndexOf("-FORMALIZADA");
				
				if (intPosicionBloque != -1)
				{
				    var blnContinar = true;
					var intPosicionComa = -1;
					
					if(pText.IndexOf("día", intPosicionBloque) != -1) intPosicionComa = pText.IndexOf("día", intPosicionBloque);
					else if(pText.IndexOf("dia", intPosicionBloque) != -1) intPosicionComa = pText.IndexOf("dia", intPosicionBloque);

                    if (intPosicionComa == -1 || intPosicionComa - intPosicionBloque > 100) blnContinar = false;
                    else intPosicionBloque = intPosicionComa;

					int intPosicionFinal;
					string tmp;
					if (blnContinar)
					{
                        intPosicionBloque += "día ".Length;
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        tmp = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);

                        if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            //Comprueba que la posición menos uno sea menor que la longitud total del buffer antes de tratar de evaluarlo, puesto que si no es menor Lanza una excepción
                            if (pText.Length >= intPosicionFinal + 1) intPosicionFinal = pText.IndexOf(".", intPosicionFinal + 1);
                        }
                        
                        if (intPosicionFinal == -1 || intPosicionFinal > pText.IndexOf(",", intPosicionBloque) && pText.IndexOf(",", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                        else if (intPosicionFinal == -1 || intPosicionFinal > pText.IndexOf(" que", intPosicionBloque) && pText.IndexOf(" que", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(" que", intPosicionBloque);
                        if (intPosicionFinal != -1 && pText.IndexOf(" ante", intPosicionBloque) != -1 && pText.IndexOf(" ante", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(" ante", intPosicionBloque);
						
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						
					}
					else if (Regex.IsMatch(pText, @"(?<=- FORMALIZADA en escritura).*(?= - CONSTITUIDA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
					{
						var mt = Regex.Match(pText, @"(?<=- FORMALIZADA en escritura).*(?= - CONSTITUIDA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
						intPosicionBloque = 0;
						intPosicionFinal = mt.Value.Length;
						if (mt.Value.IndexOf("el día") != -1)
						{
							intPosicionBloque = mt.Value.IndexOf("el día") + ("el dia").Length;
							intPosicionFinal = mt.Value.IndexOf(".", intPosicionBloque);
							FechaEscritura = mt.Value.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						}
					}
					else if (pText.IndexOf("- FORMALIZADA") != -1)
					{
						intPosicionBloque = pText.IndexOf("- FORMALIZADA");
						if (pText.IndexOf(" resulta del indicado asiento y fecha.", intPosicionBloque) != -1)
						{
							if (pText.IndexOf("Con Fecha ") != -1)
							{
								intPosicionBloque = pText.IndexOf("Con Fecha ");
								intPosicionBloque += "Con Fecha ".Length;
							}
						}
                        else if (pText.IndexOf("de fecha ", intPosicionBloque) != -1)
						{
							intPosicionBloque = pText.IndexOf("de fecha ", intPosicionBloque);
							intPosicionBloque += "de fecha ".Length;
						}
						else if (pText.IndexOf("con la fecha ", intPosicionBloque) != -1)
						{
							intPosicionBloque = pText.IndexOf("con la fecha ", intPosicionBloque);
							intPosicionBloque += "con la fecha ".Length;
						}
						intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						if (intPosicionFinal > pText.IndexOf(",", intPosicionBloque)) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						
						tmp = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                        if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= intPosicionFinal + 1) intPosicionFinal = pText.IndexOf(".", intPosicionFinal + 1);
                        }
						
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
						if (!Regex.IsMatch(FechaEscritura, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && 
                            !Regex.IsMatch(FechaEscritura, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && 
                            !Regex.IsMatch(FechaEscritura, @"[0-9]+/[0-9]+/[\d]"))
                            FechaEscritura = DatoNoHallado;

                        if (FechaEscritura.IndexOf("de ") != -1 && FechaEscritura.IndexOf("de ") < 2)
							FechaEscritura = FechaEscritura.Substring(2);
                        if (FechaEscritura.IndexOf("- CONSTITUIDA") != -1) FechaEscritura = FechaEscritura.Substring(0, FechaEscritura.IndexOf("- CONSTITUIDA"));
					}
					else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
					{
						intPosicionBloque = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
						intPosicionBloque += "el día".Length;
						intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
					else if (pText.IndexOf("escritura autorizada el") != -1)
					{
						intPosicionBloque = pText.IndexOf("escritura autorizada el");
						intPosicionBloque += "escritura autorizada el".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						if (intPosicionFinal - intPosicionBloque > 100) intPosicionFinal = -1;
						if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf("por el notario", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
						if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf("por la notaria", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
						if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
					else if (pText.IndexOf("escritura autorizada por") != -1)
					{
						intPosicionBloque = pText.IndexOf("escritura autorizada por");
						if (pText.IndexOf("fecha", intPosicionBloque) != -1 && pText.IndexOf("fecha", intPosicionBloque) - intPosicionBloque < 100)
						{
							intPosicionBloque = pText.IndexOf("fecha", intPosicionBloque);
							if (intPosicionBloque != -1)
							{
								intPosicionBloque += "fecha".Length;
								intPosicionFinal = pText.IndexOf("que ha motivado", intPosicionBloque);
								if (intPosicionFinal != -1) FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", " ").Trim();										
								else if (pText.IndexOf(".", intPosicionBloque) != -1)
								{
									if (pText.IndexOf("ante el Notario", intPosicionBloque) != -1 && pText.IndexOf("ante el Notario", intPosicionBloque) < pText.IndexOf(".", intPosicionBloque))
									{
										intPosicionFinal = pText.IndexOf("ante el Notario", intPosicionBloque);
										FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", " ").Trim();
									}
									else if (pText.IndexOf(",", intPosicionBloque) != -1 && pText.IndexOf(",", intPosicionBloque) < pText.IndexOf(".", intPosicionBloque))
									{
										intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
										FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", " ").Trim();										
									}
									else intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
									FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", " ").Trim();		
								}
							}
						}
						else if (pText.IndexOf(", el", intPosicionBloque) != -1 && pText.IndexOf(", el", intPosicionBloque) - intPosicionBloque < 100)
                        {
							intPosicionBloque = pText.IndexOf(", el", intPosicionBloque);	
							intPosicionBloque += ", el".Length;
							intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
							FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Replace("\n", " ").Trim();
						}
					}
					else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
					{
						intPosicionBloque = pText.IndexOf("escritura otorgada el");
						if (intPosicionBloque == -1) intPosicionBloque = pText.IndexOf("escritura otorgada en");
						intPosicionBloque += "escritura otorgada el".Length;
						if (pText.IndexOf("escritura otorgada en") != -1)
						{
							if(pText.IndexOf("el", intPosicionBloque) != -1 && pText.IndexOf("el", intPosicionBloque) > intPosicionBloque && pText.IndexOf("el", intPosicionBloque) < pText.IndexOf(", ante", intPosicionBloque))
								intPosicionBloque = pText.IndexOf("el", intPosicionBloque) + "el".Length;
						}	
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf("por el notario", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
						if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						if (intPosicionFinal == -1 || pText.IndexOf("de fecha ", intPosicionBloque) != -1 && intPosicionFinal < pText.IndexOf("de fecha ", intPosicionBloque))
                        {
							intPosicionBloque = pText.IndexOf("de fecha ", intPosicionBloque) + "de fecha ".Length;
							intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						}
						if (intPosicionFinal == -1 || pText.IndexOf("ante ", intPosicionBloque, intPosicionFinal - intPosicionBloque) != -1 && intPosicionFinal > pText.IndexOf("ante ", intPosicionBloque, intPosicionFinal - intPosicionBloque))
							intPosicionFinal = pText.IndexOf("ante ", intPosicionBloque, intPosicionFinal - intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						FechaEscritura = FechaEscritura.Replace(".", "");
					}
                    else if (pText.IndexOf(" escritura de") != -1)
					{
						intPosicionBloque = pText.IndexOf(" escritura de");
						intPosicionBloque += " escritura de".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
					else if (pText.IndexOf(" en escritura") != -1)
					{
						intPosicionBloque = pText.IndexOf(" en escritura");
						intPosicionBloque += " en escritura".Length;
						if (pText.IndexOf(" de fecha", intPosicionBloque) != -1) intPosicionBloque = pText.IndexOf(" de fecha", intPosicionBloque) + " de fecha".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
					else if (pText.IndexOf("el ", intPosicionBloque) != -1)
                    {
						intPosicionBloque = pText.IndexOf("el ", intPosicionBloque);
						intPosicionBloque += "el ".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					}
					else if (pText.IndexOf("fecha", intPosicionBloque) != -1)
					{
						intPosicionBloque = pText.IndexOf("fecha", intPosicionBloque);
						intPosicionBloque += "fecha".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					}
					else if (pText.IndexOf("\nFecha escritura :") != -1)
					{
						intPosicionBloque = pText.IndexOf("\nFecha escritura :") + ("\nFecha escritura :").Length;
						intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						if (FechaEscritura.EndsWith(".")) FechaEscritura = FechaEscritura.Substring(0, FechaEscritura.LastIndexOf("."));
						FechaEscritura = FechaEscritura.Replace(":", "").Trim();
					}
					else if (pText.IndexOf("Fecha escritura:") != -1)
					{
						intPosicionBloque = pText.IndexOf("Fecha escritura:") + ("Fecha escritura:").Length;
						intPosicionFinal = pText.IndexOf("Participación:", intPosicionBloque);
						FechaEscritura = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
					}
				}
				
				if (FechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) FechaEscritura = FechaEscritura.Substring(0, FechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
				if (FechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) FechaEscritura = FechaEscritura.Substring(0, FechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
				if (FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) FechaEscritura = FechaEscritura.Substring(0, FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				
				if (FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) FechaEscritura = FechaEscritura.Substring(0, FechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				
				return FechaEscritura.Replace("\n", " ").Trim();
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Escritura";
			}
		}

		private string ObtenerFechaInscripcionCarga(string pText)
		{
            string FechaInscripcion = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
				if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque = pText.IndexOf("Fecha:", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
					if (intPosicionBloque != -1)
					{
						intPosicionBloque += "Fecha:".Length;
						intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
						if (intPosicionFinal != -1) FechaInscripcion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
						else if (pText.IndexOf("Población", intPosicionBloque) != -1) FechaInscripcion = pText.Substring(intPosicionBloque, pText.IndexOf("Población", intPosicionBloque) - intPosicionBloque);
						else FechaInscripcion = pText.Substring(intPosicionBloque);
					}
				}
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    intPosicionBloque = pText.IndexOf("\nInscripción");
                    if(intPosicionBloque != -1) 
					{
						if (pText.IndexOf("de fecha") != -1) intPosicionBloque = pText.IndexOf("de fecha", intPosicionBloque) + "de fecha".Length;
						else intPosicionBloque = pText.IndexOf("de", intPosicionBloque) + "de".Length;
						
					}
                    intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
                    if (intPosicionFinal == -1 || intPosicionFinal != -1 && pText.IndexOf(".", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    FechaInscripcion = arreglarFecha(pText, intPosicionBloque, intPosicionFinal);
                    if(FechaInscripcion.EndsWith(".")) FechaInscripcion = FechaInscripcion.Substring(0, FechaInscripcion.LastIndexOf("."));
                }
                else
                {
					if (pText.IndexOf("- CONSTITUIDA") != -1)
					{
						intPosicionBloque = pText.IndexOf("- CONSTITUIDA");
						if (pText.IndexOf("con la fecha ", intPosicionBloque) != -1)
						{
							intPosicionBloque = pText.IndexOf("con la fecha ", intPosicionBloque);
							intPosicionBloque += "con la fecha ".Length;
						}
                        else if (pText.IndexOf("con fecha ", intPosicionBloque) != -1)
						{
							intPosicionBloque = pText.IndexOf("con fecha ", intPosicionBloque);
							intPosicionBloque += "con fecha ".Length;
						}
                        else if (pText.IndexOf("de fecha ", intPosicionBloque) != -1)
						{
							intPosicionBloque = pText.IndexOf("de fecha ", intPosicionBloque);
							intPosicionBloque += "de fecha ".Length;
						}
						intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						var tmp = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                        if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= intPosicionFinal + 1) intPosicionFinal = pText.IndexOf(".", intPosicionFinal + 1);
                        }
						FechaInscripcion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
						if (FechaInscripcion.IndexOf("de ") != -1 && FechaInscripcion.IndexOf("de ") < 3) FechaInscripcion = FechaInscripcion.Substring(3);
					}
                    else if (pText.IndexOf("Constituída") != -1)
                    {
						intPosicionBloque = pText.IndexOf("Constituída");
                        if (pText.IndexOf("de fecha ", intPosicionBloque) != -1 || pText.IndexOf("de\nfecha ", intPosicionBloque) != -1)
                        {
                            if (pText.IndexOf("de fecha ", intPosicionBloque) != -1) intPosicionBloque = pText.IndexOf("de fecha ", intPosicionBloque);
                            else intPosicionBloque = pText.IndexOf("de\nfecha ", intPosicionBloque);
                            intPosicionBloque += "de fecha ".Length;
                        }
						intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
						if (intPosicionFinal == -1 && pText.IndexOf("\n", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
						if(pText.EndsWith("Constituída")) FechaInscripcion = DatoNoHallado;
						else FechaInscripcion = arreglarFecha(pText, intPosicionBloque, intPosicionFinal);
                    }
                    else
					{
						intPosicionBloque = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
						if (intPosicionBloque == -1) intPosicionBloque = pText.IndexOf("inscripció");
						
						if (intPosicionBloque != -1)
						{
							if (pText.IndexOf("fecha", intPosicionBloque) != -1)
							{
								intPosicionBloque = pText.IndexOf("fecha", intPosicionBloque);
								intPosicionBloque += "fecha ".Length;
								intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
								
								if (intPosicionFinal == -1 || intPosicionFinal > pText.IndexOf(",", intPosicionBloque) && pText.IndexOf(",", intPosicionBloque) != -1)
									intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
								
								if (intPosicionFinal != -1)
								{
									var tmp = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                                    tmp = tmp.Replace("\n", " ");
                                    if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        //Comprueba que la posición menos uno sea menor que la longitud total del buffer antes de tratar de evaluarlo, puesto que si no es menor Lanza una excepción
                                        if (pText.Length >= intPosicionFinal + 1)
                                        {
                                            if (pText.IndexOf("\n", intPosicionFinal) != -1) intPosicionFinal = pText.IndexOf("\n", intPosicionFinal);
                                            else if (pText.IndexOf(" Folio", intPosicionFinal) != -1) intPosicionFinal = pText.IndexOf(" Folio", intPosicionFinal);
                                            else intPosicionFinal = -1;
                                        }
                                        if (intPosicionFinal > pText.IndexOf(",", intPosicionBloque) && pText.IndexOf(",", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                                    }
								}

                                if (intPosicionFinal == -1) FechaInscripcion = pText.Substring(intPosicionBloque);
                                else FechaInscripcion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);

								if (FechaInscripcion.IndexOf("al folio") != -1) FechaInscripcion = FechaInscripcion.Substring(0, FechaInscripcion.IndexOf("al folio"));
								FechaInscripcion = FechaInscripcion.Replace(".", "");
							}
                            else if (pText.IndexOf("data", intPosicionBloque) != -1)
                            {
                                intPosicionBloque = pText.IndexOf("data", intPosicionBloque);
                                intPosicionBloque += "data ".Length;
                                intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                                if (intPosicionFinal == -1 || intPosicionFinal > pText.IndexOf(",", intPosicionBloque) && pText.IndexOf(",", intPosicionBloque) != -1)
                                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);

                                if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
                                if (intPosicionFinal == -1) FechaInscripcion = pText.Substring(intPosicionBloque);
                                else FechaInscripcion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                            }
                            else if (pText.IndexOf("de fecha ", 0, intPosicionBloque) != -1)
                            {
                                intPosicionBloque = pText.IndexOf("de fecha ", 0, intPosicionBloque);
                                intPosicionBloque += "de fecha ".Length;
                                intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                                if (pText.IndexOf("motivada por", intPosicionBloque) != -1 && pText.IndexOf("motivada por", intPosicionBloque) < intPosicionFinal) 
                                    intPosicionFinal = pText.IndexOf("motivada por", intPosicionBloque);
                                else if (intPosicionFinal == -1 && pText.IndexOf(".", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                                FechaInscripcion = arreglarFecha(pText, intPosicionBloque, intPosicionFinal).Trim();
                            }
                            else if (pText.IndexOf("día", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", intPosicionBloque) == -1 ||
                                                                                                                                    (pText.IndexOf("día de hoy", intPosicionBloque) != -1 && pText.IndexOf("día de hoy", intPosicionBloque) != pText.IndexOf("día", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase))))
                            {
                                intPosicionBloque = pText.IndexOf("día", intPosicionBloque);
                                intPosicionBloque += "dia ".Length;
                                intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                                if (intPosicionFinal == -1 || intPosicionFinal > pText.IndexOf(",", intPosicionBloque) && pText.IndexOf(",", intPosicionBloque) != -1) 
                                    intPosicionFinal = pText.IndexOf(",", intPosicionBloque);

                                if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
                                if (intPosicionFinal == -1) FechaInscripcion = pText.Substring(intPosicionBloque);
                                else FechaInscripcion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                            }
                            else if (pText.IndexOf("practicada el ", intPosicionBloque) != -1)
                            {
                                intPosicionBloque = pText.IndexOf("practicada el ", intPosicionBloque);
                                intPosicionBloque += "practicada el ".Length;
                                intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                                if (intPosicionFinal == -1 && pText.IndexOf(" en", intPosicionBloque) != -1) intPosicionFinal = pText.IndexOf(" en", intPosicionBloque);
                                FechaInscripcion = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                            }
							else if (pText.IndexOf("suscrita en ") != -1)
							{
								pText = pText.Replace("\n", " ");
								intPosicionBloque = pText.IndexOf("suscrita en ");
								intPosicionBloque += "suscrita en ".Length;
								if (pText.IndexOf(" el ", intPosicionBloque) != -1) intPosicionBloque = pText.IndexOf(" el ", intPosicionBloque) + " el ".Length;
								intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
								FechaInscripcion = arreglarFecha(pText, intPosicionBloque, intPosicionFinal);
							}
							else
							{
							    if (pText.LastIndexOf("fecha") != -1)
						        {
						            var tmp = pText.LastIndexOf("fecha");
						            if (tmp < intPosicionBloque)
						            {
						                tmp += "fecha".Length;
						                intPosicionFinal = pText.IndexOf(",", tmp);
						                if (intPosicionFinal == -1) intPosicionFinal = pText.IndexOf(".", tmp);
						                var str2 = pText.Substring(tmp, intPosicionFinal - tmp);
						                if (str2.Substring(str2.LastIndexOf(" ")).Trim().Length < 2)
						                {
						                    if (pText.Length >= intPosicionFinal + 1) intPosicionFinal = pText.IndexOf("\n", intPosicionFinal);
						                }
						                FechaInscripcion = pText.Substring(tmp, intPosicionFinal - tmp);
						                if (FechaInscripcion.EndsWith(".")) FechaInscripcion = FechaInscripcion.Substring(0, FechaInscripcion.LastIndexOf("."));
						            }
						        }
							}
						}
					}
				}

				FechaInscripcion = FechaInscripcion.Replace(".", "");
                return FechaInscripcion.Replace("\n", " ");
			}
			catch (Exception)
			{
				return "Error al obtener la Fecha de Inscripción";
			}
		}

		private string ObtenerFechaVencimientoCarga(string pText)
		{
			var FechaVencimiento = "";
			
			try
			{
				int intPosicionBloque;
				int intPosicionFinal;
				
				if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
				    intPosicionBloque = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "Vencimiento: El día".Length;
					intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
					FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
				}
				else if (pText.IndexOf("- VENCIMIENTO:") != -1)
				{	
                    intPosicionBloque = pText.IndexOf("- VENCIMIENTO:");
                    intPosicionBloque += "- VENCIMIENTO:".Length;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    FechaVencimiento = arreglarFecha(pText, intPosicionBloque, intPosicionFinal).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "Vencimiento:".Length;
					intPosicionFinal = pText.IndexOf("\n", intPosicionBloque);
					if (pText.IndexOf("-", intPosicionBloque) != -1 && (intPosicionFinal == -1 || intPosicionFinal != -1 && intPosicionFinal > pText.IndexOf("-", intPosicionBloque))) intPosicionFinal = pText.IndexOf("-", intPosicionBloque);
					if (pText.IndexOf("PLAZO:", intPosicionBloque) != -1 && intPosicionFinal > pText.IndexOf("PLAZO:", intPosicionBloque)) intPosicionFinal = pText.IndexOf("PLAZO:", intPosicionBloque);
                    

					FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					if (FechaVencimiento.EndsWith(".")) FechaVencimiento = FechaVencimiento.Remove(FechaVencimiento.LastIndexOf("."));
				}
				else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "vencimiento final el día".Length;
					intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
					FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
				}
				else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					if(pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1) pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
					intPosicionBloque = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "fecha de vencimiento del".Length;
					intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					if (intPosicionFinal == -1 || pText.IndexOf(".", intPosicionBloque) != -1 && pText.IndexOf(".", intPosicionBloque) < intPosicionFinal)
                    {
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        if (intPosicionFinal != -1)
                        {
                            var tmp = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                            if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= intPosicionFinal + 1) intPosicionFinal = pText.IndexOf(".", intPosicionFinal + 1);
                            }
                        }
                    }
					FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					FechaVencimiento = FechaVencimiento.Replace("\n", " ");
				}
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque += "vencimiento el".Length;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    FechaVencimiento = arreglarFecha(pText, intPosicionBloque, intPosicionFinal).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
					intPosicionBloque = pText.IndexOf("PLAZO:");
					intPosicionBloque += "PLAZO:".Length;
					if (pText.IndexOf(" Hasta el", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1 && intPosicionBloque == pText.IndexOf(" Hasta el", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase)) intPosicionBloque = pText.IndexOf(" Hasta el", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
					intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
					if (pText.IndexOf(" el ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) < intPosicionFinal) intPosicionBloque = pText.IndexOf(" el ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
					FechaVencimiento = arreglarFecha(pText, intPosicionBloque, intPosicionFinal);
					FechaVencimiento = FechaVencimiento.Trim().Replace("día ", "");
				}
				else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					intPosicionBloque = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque += "plazo de amortización".Length;
					intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					if (pText.IndexOf("hasta el día", intPosicionBloque, intPosicionFinal - intPosicionBloque) != -1) intPosicionBloque = pText.IndexOf("hasta el día", intPosicionBloque, intPosicionFinal - intPosicionBloque) + "hasta el día".Length;
					FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
				}
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intPosicionBloque = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque += "vencerá día".Length;
                    intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
					intPosicionBloque = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque = pText.IndexOf("termina el", intPosicionBloque);
                    if (intPosicionBloque != -1)
                    {
                        intPosicionBloque += "termina el".Length;
                        intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                        FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        intPosicionBloque = pText.IndexOf("hasta el día");
                        intPosicionBloque += "hasta el día".Length;
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        var intPosicionFinal1 = pText.IndexOf(",", intPosicionBloque);
						if (intPosicionFinal != -1 && (intPosicionFinal < intPosicionFinal1 || intPosicionFinal1 == -1)) FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                        else FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal1 - intPosicionBloque).Trim();
                        FechaVencimiento = arreglarFecha(pText, intPosicionBloque, intPosicionFinal);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        intPosicionBloque = pText.IndexOf("finaliza el día");
                        intPosicionBloque += "finaliza el día".Length;
                        intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
					{
						intPosicionBloque = pText.IndexOf("exceder en ningún caso del día");
						intPosicionBloque += "exceder en ningún caso del día".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
						FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					}
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
					intPosicionBloque = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
					intPosicionBloque = pText.IndexOf("en el termini de", intPosicionBloque);
					if (intPosicionBloque != -1)
                    {
						intPosicionBloque += "en el termini de".Length;
						intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
					    FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque).Trim();
					}
                }
				else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
                    var intPosicionBloque1 = 0;
                    var intPosicionBloque2 = 0;
                    var intPosicionBloque3 = 0;

                    intPosicionBloque = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    intPosicionBloque1 = pText.IndexOf("día", intPosicionBloque);
                    intPosicionBloque2 = pText.IndexOf(",", intPosicionBloque);
                    intPosicionBloque3 = pText.IndexOf(".", intPosicionBloque);
                    if (intPosicionBloque1 != -1 && intPosicionBloque1 - intPosicionBloque < 100)
                    {
                        intPosicionBloque = intPosicionBloque1 + "día".Length;
                        if (intPosicionBloque2 != -1 && intPosicionBloque2 < intPosicionBloque3) FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionBloque2-intPosicionBloque).Trim();
                        else if (intPosicionBloque3 != -1) FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionBloque3-intPosicionBloque).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intPosicionBloque = pText.IndexOf("el ", intPosicionBloque, StringComparison.CurrentCultureIgnoreCase);
                            intPosicionBloque += "el ".Length;
                            intPosicionFinal = pText.IndexOf(",", intPosicionBloque);
                            if (intPosicionFinal != -1) FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                        }
                    }
                }
                else if(Regex.IsMatch(pText,@"hasta( |\n)el( |\n)día"))
                {
                    var mt = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    intPosicionBloque = pText.IndexOf(mt.Value);
                    intPosicionBloque += mt.Value.Length;
                    intPosicionFinal = pText.IndexOf(";", intPosicionBloque);
                    if (intPosicionFinal == -1 || pText.IndexOf(".", intPosicionBloque) != -1 && pText.IndexOf(".", intPosicionBloque) < intPosicionFinal) intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                    FechaVencimiento = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                }
                if (FechaVencimiento == "vencimiento alnevexdo" || FechaVencimiento == "vencimiento del préstamo") FechaVencimiento = string.Empty; 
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
			    string numInscripcion = "";
                Match mt;
                if (Regex.IsMatch(pText, @"inscripción \d+", RegexOptions.IgnoreCase))
                {
                    mt = Regex.Match(pText, @"inscripción \d+", RegexOptions.IgnoreCase);
                    numInscripcion = mt.Value.ToUpper().Replace("INSCRIPCIÓN", "");
                }
                else if (Regex.IsMatch(pText, @"inscripción/anotación \d+", RegexOptions.IgnoreCase))
                {
                    mt = Regex.Match(pText, @"inscripción/anotación \d+", RegexOptions.IgnoreCase);
                    numInscripcion = mt.Value.ToUpper().Replace("INSCRIPCIÓN/ANOTACIÓN", "");
                }
                return numInscripcion;
			}
			catch (Exception)
			{
				return "Error al obtener el número de inscripción";
			}
		}

		protected string arreglarFecha(string pText, int p1, int p2)
		{
			try
            {
                var fecha = pText.Substring(p1, p2 - p1);
                fecha = fecha.Replace("\n", " ");
                int dato = -1;
                if (Int32.TryParse(fecha.Split(' ').Last(), out dato))
                {
                    if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1) p2 = pText.IndexOf(".", p2 + 1);
                        fecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return fecha;
            }
			catch (Exception e)
			{
				throw e;
			}
        }
		#endregion

		#region Asientos Pendientes
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
            string strBloqueCargas = "";
			
			try
			{
				if(pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					strBloqueCargas = "NO hay documentos pendientes de despacho.";
				}
                else
                {
                    int intPosicionBloque;

                    if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        intPosicionBloque = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        var intPosicionFinal = pText.IndexOf(".", intPosicionBloque);
                        strBloqueCargas = pText.Substring(intPosicionBloque, intPosicionFinal - intPosicionBloque);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        intPosicionBloque = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        intPosicionBloque += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        if (pText.IndexOf("SIN PENDES", intPosicionBloque) != -1) strBloqueCargas = SinAsientosPendientes;
                        else if (pText.IndexOf("--- FIN DE LA NOTA SIMPLE ---", intPosicionBloque) != -1) strBloqueCargas = pText.Substring(intPosicionBloque, pText.IndexOf("--- FIN DE LA NOTA SIMPLE ---", intPosicionBloque) - intPosicionBloque);
                        else if (pText.IndexOf("ADVERTENCIA:", intPosicionBloque) != -1) strBloqueCargas = pText.Substring(intPosicionBloque, pText.IndexOf("ADVERTENCIA:", intPosicionBloque) - intPosicionBloque);
                        else if (pText.IndexOf("AVISO:", intPosicionBloque) != -1) strBloqueCargas = pText.Substring(intPosicionBloque, pText.IndexOf("AVISO:", intPosicionBloque) - intPosicionBloque);
                        if (strBloqueCargas.Trim().Length == 0) strBloqueCargas = SinAsientosPendientes;
                        strBloqueCargas = strBloqueCargas.Replace("\n", " ");
                    }
                    else
                    {
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1) strBloqueCargas = SinAsientosPendientes;
                    }
				}
                if(strBloqueCargas.Length == 0) strBloqueCargas = DatoNoHallado;
				return strBloqueCargas.TrimEnd().TrimStart();
			}
			catch (Exception)
			{
				return "Error al obtener los asientos pendientes.";
			}
		}
		#endregion
		#endregion
	}
}
