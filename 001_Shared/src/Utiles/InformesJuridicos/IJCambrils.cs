/*
 * Turns the plain text of a property-registry note (pNota.TextoCompleto) into structured fields,
 * using string searches and regular expressions. Procesar runs four passes in a fixed order:
 * pending diary entries, property data, ownership, then charges, and each pass writes its results
 * onto the same note object. Each Obtener* extractor takes a string and returns empty text when
 * nothing is found. Apart from CargaEsHipoteca and arreglarFecha, each one turns an exception into
 * a fixed Spanish error message instead of throwing. Several fields are searched first in a
 * narrower block, such as the property description or the ownership block, and again in the whole
 * text when that first search comes back empty. The charges block is split into items, and every
 * item goes through its own set of per-field extractors.
 */
namespace Shared.Utiles.InformesJuridicos
{
	using System;
	using System.Text.RegularExpressions;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Esta clase se utiliza para Procesar una Nota Simple del Registro de la Propiedad de la Localidad de Cambrils
	/// </summary>
	public class IJCambrils : UtilesProcesarNotas
	{
		#region Metodos Publicos
		/// <summary>
		/// Fills the note in place and returns the same instance. Ownership must be extracted
		/// before charges, because ExtraerCargas reads pNota.Titularidad.Notario, which only exists
		/// once ExtraerTitularidades has created the Titularidad object.
		/// </summary>
		public NotaSimple Procesar(NotaSimple pNota)
		{
			// Extraer los Asientos pendientes de Diario
			pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
			
			// Extraer Datos Finca
			ExtraerDatosFinca(pNota);

			// Extraer Titularidades
			ExtraerTitularidades(pNota);

            // Extraer Cargas
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
			
			// The returned object is the one passed in, so callers can ignore the return value or
			// chain on it.
			return pNota;
		}
		#endregion
		
		#region Metodos Privados
		/// <summary>
		/// Cuts out the ownership block and builds a new Titularidad from it. Titulares, Fecha,
		/// Notario and Titulo are read only from that block. Folio, Tomo and Libro get a second
		/// attempt against the whole note text.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota)
		{
			// When the TITULARIDADES/CARGAS headings are missing this is an empty string, so every
			// block-based extractor below returns empty and only the full-text fallbacks can still
			// produce values.
			string lBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
			
			// A new object replaces whatever Titularidad the note already held, so fields from an
			// earlier run do not survive.
			pNota.Titularidad = new Titularidad();
			
			pNota.Titularidad.Bloque = lBloqueTitularidades;
			
			pNota.Titularidad.Titulares = ObtenerTitulares(lBloqueTitularidades);
			
			pNota.Titularidad.Fecha = ObtenerFecha(lBloqueTitularidades);
			
			pNota.Titularidad.Notario = ObtenerNotario(lBloqueTitularidades);
			
			pNota.Titularidad.Titulo = ObtenerTitulo(lBloqueTitularidades);
			
			pNota.Titularidad.Folio = ObtenerFolio(lBloqueTitularidades);
			// The fallback fires on the not-found marker or an empty result, but not on the
			// "Error" text that ObtenerFolio returns on exception. Example: the block lacks
			// "FOLIO: ", but the full text contains "FOLIO: 78", so the block gives "" and the
			// second call gives "78".
			if ( pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0 )
				pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
			
			// Same two-step lookup as Folio. The full-text search returns the first "TOMO:
			// <digits>" anywhere in the note.
			pNota.Titularidad.Tomo = ObtenerTomo(lBloqueTitularidades);
			if ( pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0 )
				pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
			
			pNota.Titularidad.Libro = ObtenerLibro(lBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
		}

		/// <summary>
		/// Reads the description first because Direccion, Coeficiente, Idufir and
		/// ReferenciaCatastral are searched in it before the full text. Superficie, NFinca and
		/// Seccion are always read from the full text.
		/// </summary>
		private void ExtraerDatosFinca(NotaSimple pNota)
		{
			// A new DatosFinca replaces any earlier one on the note.
			pNota.DatosFinca = new DatosFinca();

			pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
			
			pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
			
			// The fallback depends only on length. An error message from the description pass is
			// non-empty, so it is kept and no retry happens.
			pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
			if ( pNota.DatosFinca.Direccion.Length == 0 )
				pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
			
			pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
			
			// Percentage-style coefficients are looked for in the description first; an empty
			// result triggers a search of the whole note.
			pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
			if ( pNota.DatosFinca.Coeficiente.Length == 0 )
				pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

			
			pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

			// The description has had its newlines turned into spaces, so the identifier regex
			// sees a single line here and the original line breaks only in the full-text retry.
			pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
			if ( pNota.DatosFinca.Idufir.Length == 0 )
				pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

			// Same description-then-full-text order. The retry matters when the cadastral
			// reference sits outside the "DESCRIPCIÓN DE LA FINCA" block.
			pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
			if ( pNota.DatosFinca.ReferenciaCatastral.Length == 0 )
				pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
			
		}

        /// <summary>
        /// Produces one of three results. If the charges block is missing, the list holds one
        /// placeholder charge. If the block equals the free-of-charges or no-charges text, the list
        /// stays empty. Otherwise the list gets one Cargas per item that SepararBloqueCargas finds.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string lBloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            // Both heading phrases are removed before the block is stored and compared, so they
            // never show up in BloqueCompletoCargas or in any item description.
            lBloqueCargas = lBloqueCargas.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = lBloqueCargas;
            pNota.Cargas = new List<Cargas>();

            // In the placeholder only the text fields listed get the not-found marker. Hipoteca,
            // Capital, Costas, FechaVencimiento and NumeroInscripcion keep the defaults of Cargas.
            if (lBloqueCargas == DatoNoHallado)
                pNota.Cargas.Add(new Cargas
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado
                });
            else
            {
                // FincaLibreCargas is compared exactly. NoHayCargasRegistradas is compared after
                // upper-casing both sides, so only that phrase ignores case. Either match leaves
                // the charges list empty.
                if (lBloqueCargas != FincaLibreCargas && lBloqueCargas.ToUpperInvariant() != NoHayCargasRegistradas.ToUpperInvariant())
                {
                    // An empty list, from no regex matches or from an exception inside the
                    // splitter, adds no charges even though the block had text.
                    List<string> lCargasSeparadas = SepararBloqueCargas(lBloqueCargas);

                    foreach (string lCarga in lCargasSeparadas)
                    {
                        // Each field comes from its own extractor run on the same item text.
                        // Because SepararBloqueCargas already turned newlines into spaces,
                        // extractors that look for "\n" only ever see spaces in these items.
                        pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = CargaEsHipoteca(lCarga),
                            Titulo = ObtenerTituloCarga(lCarga),
                            Notario = ObtenerNotarioCarga(lCarga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(lCarga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(lCarga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga),
                            Descripcion = lCarga.Replace("\n"," ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(lCarga),
                            Costas = ObtenerCostasCarga(lCarga),
                            NumeroInscripcion = ObtenerNumInscripcion(lCarga)
                        });

                    }
                }
            }
        }

		/// <summary>
		/// Thin wrapper so that Procesar treats every pass the same way; the result is stored as-is
		/// on the note.
		/// </summary>
		private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
		{
			return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
		}

		/// <summary>
		/// Tries a series of labels in a fixed order, and the first label present decides the
		/// method even if its value cannot be cut out. Any out-of-range Substring is caught and
		/// replaced by an error message. Example: "Finca Nº 12345 de" yields "12345", running from
		/// just after the label to the next space.
		/// </summary>
		private string ObtenerNumeroFinca(string pText)
		{
			string lValorFinal = "";
			try
			{
				int lPos1, lPos2;
                // The label includes its trailing space, so the value starts right at the number.
                // Without a space after the number, lPos2 is -1 and the catch returns the error
                // text.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    lPos1 = pText.IndexOf("Finca Nº ");
                    lPos1 += "Finca Nº ".Length;
                    lPos2 = pText.IndexOf(" ", lPos1);
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Trim();
                }
				else if(pText.IndexOf("Nº:") != -1)
				{
                    // Takes the rest of the line after "Nº:". Example: "Nº: 4567 IDUFIR: 99" is
                    // longer than six characters and does not end in BIS, so it is cut at
                    // "IDUFIR", giving "4567", which the return trim cleans up.
                    lPos1 = pText.IndexOf("Nº:");
                    lPos1 += "Nº:".Length;
					lPos2 = pText.IndexOf("\n", lPos1);

					lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Trim();
					// Values of six characters or fewer, and values ending in "BIS", are kept
					// whole so suffixes like "123 BIS" are not trimmed away.
					if(lValorFinal.Length > 6 && !lValorFinal.EndsWith("BIS"))
					{
						if (lValorFinal.IndexOf("IDUFIR") != -1)
							lValorFinal = lValorFinal.Substring(0, lValorFinal.IndexOf("IDUFIR"));
						else if (lValorFinal.IndexOf("de la sección") != -1)
							lValorFinal = lValorFinal.Substring(0, lValorFinal.IndexOf("de la sección"));
						else
						{
							if(lValorFinal.IndexOf(".") != -1)
								lValorFinal = lValorFinal.Substring(0, lValorFinal.IndexOf("."));
							else if(lValorFinal.IndexOf("\n") != -1)
								lValorFinal = lValorFinal.Substring(0, lValorFinal.IndexOf("\n"));
						}
					}
                    // LongitudMaximaNumFinca comes from the base class. A value that is still
                    // longer than that keeps only its first space-separated word.
                    if (lValorFinal.Length > LongitudMaximaNumFinca)
                    {
                        lPos2 = lValorFinal.IndexOf(" ");
                        if (lPos2 != -1)
                            lValorFinal = lValorFinal.Substring(0, lPos2);
                    }
				}
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    // Runs up to the first " de" after the label. Surrounding spaces are removed
                    // by the final trim at the end of the method.
                    lPos1 = pText.IndexOf("Número de Finca Registral:");
                    lPos1 += "Número de Finca Registral:".Length;
                    lPos2 = pText.IndexOf(" de", lPos1);
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                }
				else
				{
					// The position is taken after "Finca:", skipping one space when the colon
					// is followed by one.
					if(pText.IndexOf("Finca:") != -1)
					{
                        lPos1 = pText.IndexOf("Finca:");
                        lPos1 += "Finca:".Length;
                        if (lPos1 < pText.Length && pText[lPos1] == ' ')
                            lPos1++;
						lPos2 = pText.IndexOf(" ", lPos1);
						long lValor;
						// If the token before the next space does not parse as a long, the value
						// becomes the rest of the line. Example: "Finca: A-12 bis\n" fails to
						// parse "A-12", so the value becomes "A-12 bis".
						if (!long.TryParse(pText.Substring(lPos1, lPos2 - lPos1), out lValor))
						{
							lPos2 = 0;
							if (pText.IndexOf("\n", lPos1) != -1)
							{
								lPos2 = pText.IndexOf("\n", lPos1);
							}
						}
						// lPos2 is reset to 0 when neither a numeric token nor a later newline was
						// found, and in that case the value stays empty.
						if (lPos2 != 0)
							lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
					else if(pText.IndexOf("Finca :") != -1)
					{
                        // Reads to the end of the line, but stops earlier at " de" when that
                        // appears on the same line. Example: "Finca : 321 de Reus\n" yields "321".
                        lPos1 = pText.IndexOf("Finca :");
                        lPos1 += "Finca :".Length;
						lPos2 = pText.IndexOf("\n", lPos1);
						if(lPos2 != -1 && pText.IndexOf(" de", lPos1, lPos2 - lPos1) != -1)
							lPos2 = pText.IndexOf(" de", lPos1, lPos2 - lPos1);
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
					else if(pText.IndexOf("Datos Registrales Finca número" ) != -1)
					{
                        // The number sits between this phrase and the next "Tomo".
                        lPos1 = pText.IndexOf("Datos Registrales Finca número");
                        lPos1 += "Datos Registrales Finca número".Length;
						lPos2 = pText.IndexOf("Tomo", lPos1);
                        if (lPos2 != 0)
                            lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
				}
				// Removes the spaces that several branches leave around the value.
				return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener el Numero de Finca";
			}
		}

		/// <summary>
		/// Detects the address through a long chain of labels and keywords, where the first
		/// condition that holds picks the branch. The result is then cut at "\nSUPERFICIE" and its
		/// line breaks are flattened. On the description pass the input has no newlines, so
		/// branches that end at "\n" fall back to their other terminators or throw into the catch.
		/// </summary>
		private string ObtenerDireccionFinca(string pText)
		{
			string lValorFinal = "";
			try
			{
                // The label search ignores case and needs a following space. When no newline
                // follows, as in the single-line description, the value ends at "Referencia
                // Catastral:", or at "Situación:" if that comes first.
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int lPos1 = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    lPos1 += "Vía Pública:".Length;
                    int lPos2 = pText.IndexOf("\n", lPos1);
                    if (lPos2 == -1 && pText.IndexOf("Referencia Catastral:", lPos1) != -1)
                    {
                        lPos2 = pText.IndexOf("Referencia Catastral:", lPos1);
                        if (pText.IndexOf("Situación:", lPos1) != -1 && lPos2 > pText.IndexOf("Situación:", lPos1))
                            lPos2 = pText.IndexOf("Situación:", lPos1);
                    }
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // The abutting text is taken up to the first period after the label.
                    int lPos1 = pText.IndexOf("Lindante:");
                    lPos1 += "Lindante:".Length;
                    int lPos2 = pText.IndexOf(".", lPos1);
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?=carrer).*?(?=(\.|\,)(?![0-9])|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // The lookahead keeps "carrer" in the value. The lazy part stops at a period
                    // or comma that is not followed by a digit, or at the end of the text.
                    // Example: "carrer de la Mar 12, planta 2" yields "carrer de la Mar 12".
                    lValorFinal = Regex.Match(pText, @"(?=carrer).*?(?=(\.|\,)(?![0-9])|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else
                {
                    // Starts at "sector", then moves to a later "calle" or "Avenida" if one
                    // exists. Example: "Sector Norte, calle Mayor número 5, planta" has no period,
                    // so the value runs from "calle" to the comma after "número 5": "calle Mayor
                    // número 5".
                    if(pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
                        int lPos1 = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
						int lPos2 = pText.IndexOf(",", lPos1);
                        int lPos3 = pText.IndexOf(".", lPos1);
                            
                        if(pText.IndexOf("calle", lPos1, StringComparison.CurrentCultureIgnoreCase) != -1)
							lPos1 = pText.IndexOf("calle", lPos1, StringComparison.CurrentCultureIgnoreCase);
						else if(pText.IndexOf("Avenida", lPos1, StringComparison.CurrentCultureIgnoreCase) != -1)
							lPos1 = pText.IndexOf("Avenida", lPos1, StringComparison.CurrentCultureIgnoreCase);
                            
						// For " números A y B," the end moves to the first comma after the "y", so
						// both numbers are kept.
						if(pText.IndexOf(" números", lPos1) != -1)
                        {
							if(pText.IndexOf(" y ", pText.IndexOf(" números", lPos1) + " números".Length) != -1)
                            {
								lPos2 = pText.IndexOf("y", pText.IndexOf(" números", lPos1) + " números".Length);
								if(pText.IndexOf(",", lPos2) != -1)
									lPos2 = pText.IndexOf(",", lPos2);
                            }
                        }
						else if(pText.IndexOf(" número", lPos1) != -1)
							lPos2 = pText.IndexOf(",", pText.IndexOf(" número", lPos1) + " número".Length);
                            
						// The earlier terminator wins. lPos3 is the first period after "sector",
						// not after the street word. If neither a comma nor a period is found, the
						// value stays empty.
						if(lPos3 < lPos2 && lPos3 != -1)
							lValorFinal = pText.Substring(lPos1, lPos3 - lPos1);
						else if(lPos2 != -1)
							lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                            
						// Text that runs on into an upper-case SUPERFICIE label is cut there.
						if(lValorFinal.IndexOf("SUPERFICIE") != -1)
							lValorFinal = lValorFinal.Substring(0, lValorFinal.IndexOf("SUPERFICIE"));
						lValorFinal = lValorFinal.Replace("\r\n", " ");
					}
					else if(pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
					{
                        // The location runs to "Ref.Catastral:", or to "NºOrden:" when that label
                        // comes before it.
                        int lPos1 = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        lPos1 += "Localización:".Length;
                        int lPos2 = pText.IndexOf("Ref.Catastral:", lPos1);
                        if (pText.IndexOf("NºOrden:") != -1 && lPos2 > pText.IndexOf("NºOrden:", lPos1))
                            lPos2 = pText.IndexOf("NºOrden:", lPos1);
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
					else if(pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
                        // Both this branch and its condition search case-insensitively, and the
                        // value runs up to the ".-" separator. No ".-" means an empty value.
                        int lPos1 = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                        lPos1 += "identificada como".Length;
						int lPos2 = pText.IndexOf(".-", lPos1);
						if(lPos2 != -1)
							lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
					else if(pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
					{
                        // Used only if "planta" is absent or first appears after this phrase. The
                        // value ends at ".-", else at the first period, and stops earlier at
                        // "Tiene una superficie " when that comes first.
                        int lPos1 = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        lPos1 += "Vivienda situada ".Length;
						int lPos2 = pText.IndexOf(".-", lPos1);
						if(lPos2 == -1 && pText.IndexOf(".", lPos1) != -1)
							lPos2 = pText.IndexOf(".", lPos1);
						if(lPos2 != -1 && pText.IndexOf("Tiene una superficie ", lPos1) != -1 && lPos2 > pText.IndexOf("Tiene una superficie ", lPos1))
							lPos2 = pText.IndexOf("Tiene una superficie ", lPos1);
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
					else if(pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
					{
                        // Skipped when the exact lower-case phrase "situada en la planta" is
                        // present; that check is case-sensitive, unlike the search for "Situada en
                        // ".
                        int lPos1 = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        lPos1 += "Situada en ".Length;
						int lPos2 = pText.IndexOf(".", lPos1);
						// A first period that belongs to an "AV." abbreviation is not treated as
						// the end, so the value continues to " una superficie".
						if(pText.IndexOf("AV.", lPos1) != -1 && pText.IndexOf("AV.", lPos1) + "AV".Length == lPos2)
							lPos2 = -1;
				
						// Example: "situada en AV. del Mar 4, con una superficie" ends before "
						// una superficie", giving "AV. del Mar 4, con". Dropping " con" and then
						// the trailing comma leaves "AV. del Mar 4".
						if(lPos2 == -1 || (lPos2 != -1 && pText.IndexOf(" una superficie", lPos1) != -1 && lPos2 > pText.IndexOf(" una superficie", lPos1)))
							lPos2 = pText.IndexOf(" una superficie", lPos1);
							
						// When "Avenida" appears later, the value starts there rather than right
						// after the phrase.
						if(pText.IndexOf("Avenida", lPos1, StringComparison.CurrentCultureIgnoreCase) != -1)
							lPos1 = pText.IndexOf("Avenida", lPos1, StringComparison.CurrentCultureIgnoreCase);
    						
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Replace("\r\n", " ");
						// Every " y" and " con" substring is removed, including ones that start a
						// longer word.
						lValorFinal = lValorFinal.Replace(" y", "");
						lValorFinal = lValorFinal.Replace(" con", "");
						if(lValorFinal.EndsWith(","))
							lValorFinal = lValorFinal.Remove(lValorFinal.LastIndexOf(","));
					}
					else if(pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
					{
                        // Used when this is not a parking-space phrase and "planta" is absent or
                        // comes later. The value runs to ".-", or to an earlier period.
                        int lPos1 = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        lPos1 += "señalada con ".Length;
						int lPos2 = pText.IndexOf(".-", lPos1);
						// A period before ".-" wins, so the value never runs past the first
						// sentence.
						if(lPos2 == -1 || (lPos2 != -1 && pText.IndexOf(".", lPos1) != -1 && pText.IndexOf(".", lPos1) < lPos2))
							lPos2 = pText.IndexOf(".", lPos1);
						if(lPos2 != -1)
							lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
					else if(pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
                        // Starts after the first period following "URBANA:" when that period is on
                        // the same line, or when no newline follows at all. The value ends at the
                        // horizontal-property number label.
                        int lPos1 = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
						if((pText.IndexOf(".", lPos1) != -1 && pText.IndexOf(".", lPos1) < pText.IndexOf("\n", lPos1)) || pText.IndexOf("\n", lPos1) == -1)
							lPos1 = pText.IndexOf(".", lPos1) + 1;
						int lPos2 = pText.IndexOf("Número de Propiedad Horizontal:", lPos1, StringComparison.CurrentCultureIgnoreCase);
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
					}
                    else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        // The lookbehind needs "sita en el/la" or "sito en el/la" and leaves that
                        // wording out of the value. The value stops at the first semicolon or
                        // period.
                        lValorFinal = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        // Captures from the number word after "asigna el " through an "en ..."
                        // phrase, up to the next semicolon or period.
                        lValorFinal = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
				    {
                        // Looks for a street word in fixed priority: calle (before any carretera),
                        // carretera (before any polígono), polígono, avinguda (after "planta"),
                        // avenida, RONDA, PLAZA. Each sets its own comma and period ends. If the
                        // street word precedes "planta", the value starts at it; otherwise it
                        // starts at "planta".
                        int lPos1 = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        int lPos2 = -1;
                        int lPos3 = -1;

                        // The street word is used only when "carretera" is missing or appears
                        // later, so the earlier of the two road words wins.
                        int lPosInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (lPosInicio != -1 && (lPosInicio < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            lPos2 = pText.IndexOf(",", lPosInicio);
                            lPos3 = pText.IndexOf(".", lPosInicio);

                            // A comma that opens ", números" and is followed by " y " is skipped,
                            // and the end moves to the comma after the second number.
                            if (pText.IndexOf(", números", lPosInicio) != -1 && lPos2 == pText.IndexOf(", números", lPosInicio))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", lPosInicio) + ", números".Length) != -1)
                                {
                                    lPos2 = pText.IndexOf("y", pText.IndexOf(", números", lPosInicio) + ", números".Length);
                                    if (pText.IndexOf(",", lPos2) != -1)
                                        lPos2 = pText.IndexOf(",", lPos2);
                                }
                            }

                            // If the previous step did not move lPos2, it still sits on ",
                            // números", which also begins with ", número", so the end advances to
                            // the next comma. Example: "planta 2ª, calle Mayor, número 7, puerta
                            // 1." yields "planta 2ª, calle Mayor, número 7".
                            if (pText.IndexOf(", número", lPosInicio) != -1 && lPos2 == pText.IndexOf(", número", lPosInicio))
                                lPos2 = pText.IndexOf(",", pText.IndexOf(", número", lPosInicio) + ", número".Length);

                        }
                        else
                        {
                            // Reached when there is no "calle", or when "carretera" comes first.
                            lPosInicio = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (lPosInicio != -1 && (lPosInicio < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                lPos2 = pText.IndexOf(",", lPosInicio);
                                lPos3 = pText.IndexOf(".", lPosInicio);
                            }
                            else
                            {
                                lPosInicio = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (lPosInicio != -1)
                                {
                                    lPos2 = pText.IndexOf(",", lPosInicio);
                                    lPos3 = pText.IndexOf(".", lPosInicio);
                                }
                                else
                                {
                                    lPosInicio = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    // An "avinguda" is used only when it appears after "planta";
                                    // otherwise the avenida, RONDA and PLAZA checks follow.
                                    if (lPosInicio > lPos1 && lPosInicio != -1)
                                    {
                                        lPos2 = pText.IndexOf(",", lPosInicio);
                                        lPos3 = pText.IndexOf(".", lPosInicio);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            lPosInicio = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                            if (lPosInicio != -1)
                                            {
                                                lPos2 = pText.IndexOf(",", lPosInicio);
                                                lPos3 = pText.IndexOf(".", lPosInicio);

                                                if (pText.IndexOf(", número", lPosInicio) != -1 && lPos2 == pText.IndexOf(", número", lPosInicio))
                                                    lPos2 = pText.IndexOf(",", pText.IndexOf(", número", lPosInicio) + ", número".Length);
                                            }
                                        }
                                        else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            lPosInicio = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                            if (lPosInicio != -1)
                                            {
                                                // For RONDA the end is the "Planta" after it, or the
                                                // end of the line holding a later "Puerta". Without
                                                // "Planta" the value simply ends at the line end.
                                                // lPos3 stays -1, so only lPos2 matters.
                                                if (pText.IndexOf("Planta", lPosInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    lPos2 = pText.IndexOf("Planta", lPosInicio, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("Puerta", lPosInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && lPos2 != -1 && pText.IndexOf("Puerta", lPosInicio, StringComparison.CurrentCultureIgnoreCase) > lPos2)
                                                    {
                                                        lPos2 = pText.IndexOf("Puerta", lPosInicio, StringComparison.CurrentCultureIgnoreCase);
                                                        if (pText.IndexOf("\n", lPos2) != -1)
                                                            lPos2 = pText.IndexOf("\n", lPos2);
                                                    }
                                                }
                                                else
                                                {
                                                    lPos2 = pText.IndexOf("\n", lPosInicio, StringComparison.CurrentCultureIgnoreCase);
                                                }
                                            }
                                        }
                                        else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            // For PLAZA only the following period sets the end.
                                            lPosInicio = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                            if (lPosInicio != -1)
                                                lPos2 = pText.IndexOf(".", lPosInicio, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                }
                            }
                        }

                        // With no street word, the value runs from "planta" to the next period. A
                        // street word before "planta" moves the start back to it.
                        if (lPosInicio == -1)
                            lPos2 = pText.IndexOf(".", lPos1);
                        else if (lPosInicio < lPos1)
                            lPos1 = lPosInicio;
                            
						// The earlier of period and comma wins, and lPos3 counts only when it was
						// found. If neither end exists the result is the not-found marker rather
						// than empty.
						if(lPos3 < lPos2 && lPos3 != -1 )
							lValorFinal = pText.Substring(lPos1, lPos3 - lPos1).Replace("\r\n", " ");
                        else if (lPos2 != -1)
                            lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Replace("\r\n", " ");
                        else
                            lValorFinal = DatoNoHallado;
					}
					else if(pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1 )
					{
                        // Basic "calle" case. Example: "calle Mayor, número 3, 2º" with no period
                        // ends lPos2 at the space after "3,". lPos3 moves to the comma after "3",
                        // so the value is "calle Mayor, número 3".
                        int lPos1 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
						int lPos2 = pText.IndexOf( ".", lPos1 );
                        int lPos3 = pText.IndexOf(",", lPos1);

                        // With no period after "calle", the end is placed after the word following
                        // "número ".
                        if (lPos2 == -1 && pText.IndexOf("número ", lPos1) != -1)
                        {
                            lPos2 = pText.IndexOf("número ", lPos1);
                            if (pText.IndexOf(" ", lPos2 + "número ".Length) != -1)
                                lPos2 = pText.IndexOf(" ", lPos2 + "número ".Length);    
                        }

                        // ", número" is searched from the start of the text, so the comma is
                        // extended only when that first occurrence is exactly the comma found
                        // after "calle".
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == lPos3)
                            lPos3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        if(lPos3 < lPos2 && lPos3 != -1 )
							lValorFinal = pText.Substring(lPos1, lPos3 - lPos1).Replace("\r\n", " ");
                        else
                        {
							// A segment that crosses a line break is cut at the first newline
							// after "calle".
							if(pText.Substring(lPos1, lPos2 - lPos1).Contains("\n"))
								lPos2 = pText.IndexOf("\n", lPos1);
							
							lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);

							// The result is emptied when "domicilio profesional" appears after
							// "CARGAS DE LA FINCA". An empty description result then makes
							// ExtraerDatosFinca retry on the full text.
							if(pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
								lValorFinal = "";
                        }
					}
					else if(pText.IndexOf("Vía Pública:" ) != -1)
					{
                        // Reached only when "Vía Pública:" is not followed by a space, because the
                        // case-insensitive check with a trailing space at the top of the method is
                        // tried first.
                        int lPos1 = pText.IndexOf("Vía Pública:");
                        lPos1 += "Vía Pública:".Length;
						int lPos2 = pText.IndexOf("\n", lPos1);
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Trim();
					}
					else if(pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1 )
					{
                        int lPos1 = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        int lPos2 = pText.IndexOf(",", lPos1);
						if(pText.Substring(lPos1, lPos2 - lPos1).Contains("\n"))
							lPos2 = pText.IndexOf("\n", lPos1);
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Trim();
					}
					else if(pText.IndexOf("acceso por el " ) != -1)
					{
                        // The value runs from after this phrase up to the next comma.
                        int lPos1 = pText.IndexOf("acceso por el ");
                        lPos1 += "acesso por el ".Length;
						int lPos2 = pText.IndexOf(",", lPos1);
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Replace("\r\n", " ");
					}
					else if(pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
                        // The value ends at the period when it comes before the comma, otherwise
                        // at the comma. With neither present, Substring throws and the catch
                        // returns the error text.
                        int lPos1 = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
						int lPos2 = pText.IndexOf(".", lPos1);
                        int lPos3 = pText.IndexOf(",", lPos1);
                            
						if(lPos2 != -1 && lPos2 < lPos3)
							lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Replace("\r\n", " ");
						else
							lValorFinal = pText.Substring(lPos1, lPos3 - lPos1).Replace("\r\n", " ");
					}
					else if(pText.IndexOf("Local" , StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// Same period-or-comma rule as the carretera branch, starting at the first
						// "Local" in any case.
						int lPos1 = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
						int lPos2 = pText.IndexOf(".", lPos1);
						int lPos3 = pText.IndexOf(",", lPos1);
						
						if(lPos2 != -1 && lPos2 < lPos3)
							lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Replace("\r\n", " ");
						else
							lValorFinal = pText.Substring(lPos1, lPos3 - lPos1).Replace("\r\n", " ");
					}
				}
				// Applies to every branch: address text that ran into a SUPERFICIE line is cut
				// before it.
				if (lValorFinal.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int lPos2 = lValorFinal.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
					if (lPos2 != -1)
						lValorFinal = lValorFinal.Substring(0, lPos2);
				}
				// \r\n is replaced first so that each Windows line break becomes one space rather
				// than two.
				lValorFinal = lValorFinal.Replace("\r\n", " ");
				lValorFinal = lValorFinal.Replace("\n", " ");
				lValorFinal = lValorFinal.Replace("\r", " ");
				return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener la Dirección de la Finca";
			}
		}
		
		/// <summary>
		/// Newlines become spaces, then seven patterns are tried in priority order. The first
		/// pattern with any match decides the result: one match gives the value, more than one
		/// gives DatoMultiple. The {1,2} repetition lets a second unit word join the first.
		/// Example: "total superficie construida de 85,30 metros cuadrados" yields "85,30 metros
		/// cuadrados".
		/// </summary>
		private string ObtenerSuperficieConstruida(string pText)
		{
			string lValorFinal = "";
			try
			{
                pText = pText.Replace("\n", " ");
                
                // The label is inside the lookbehind, so it stays out of the value.
                // Matches(...).Count keeps two differing areas from being quietly reduced to the
                // first one.
                if (Regex.IsMatch(pText, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        lValorFinal = Regex.Match(pText, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        lValorFinal = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        lValorFinal = Regex.Match(pText, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        lValorFinal = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        lValorFinal = Regex.Match(pText, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        lValorFinal = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        lValorFinal = Regex.Match(pText, @"(?<=superf(i|í)cie de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        lValorFinal = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // Captures the area that precedes "se hallan edificados", which ends with
                    // "metros ".
                    if (Regex.Matches(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        lValorFinal = Regex.Match(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        lValorFinal = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(í|i)cie total constru(i|í)da (aproximada de| de)) .*?(?<=cuadrados|m2|m²)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // The closing lookbehind makes the lazy match stop right after the first
                    // "cuadrados", "m2" or "m²".
                    if (Regex.Matches(pText, @"(?<=superf(í|i)cie total constru(i|í)da (aproximada de| de)) .*?(?<=cuadrados|m2|m²)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        lValorFinal = Regex.Match(pText, @"(?<=superf(í|i)cie total constru(i|í)da (aproximada de| de)) .*?(?<=cuadrados|m2|m²)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        lValorFinal = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=de superf(í|i)cie) .*?(?<=cuadrados|m2|m²)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=de superf(í|i)cie) .*?(?<=cuadrados|m2|m²)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Count == 1)
                        lValorFinal = Regex.Match(pText, @"(?<=de superf(í|i)cie) .*?(?<=cuadrados|m2|m²)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    else
                        lValorFinal = DatoMultiple;
                }
                
				return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener la superficie de la finca";
			}
		}
		
		/// <summary>
		/// Returns the text between the "DESCRIPCIÓN DE LA FINCA ___" and "___ TITULARIDADES"
		/// rules, with line breaks as spaces. Without both headings the result is empty, which
		/// makes the description-first lookups in ExtraerDatosFinca go straight to the full text.
		/// </summary>
		private string ObtenerDescripcionFinca(string pText)
		{
			string lValorFinal = "";
			try
			{
                // The lookbehind needs only one underscore, so the match can begin with more rule
                // underscores. The Replace on the next line removes them.
                if (Regex.IsMatch(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{1,30}).*?(?=_{1,50} TITULARIDADES)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
				{
                    lValorFinal = Regex.Match(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{1,30}).*?(?=_{1,50} TITULARIDADES)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
					// Removes all underscores, including any that appear in the description
					// itself.
					lValorFinal = lValorFinal.Replace("_", "");
				}
				lValorFinal = lValorFinal.Replace("\n", " ");
				lValorFinal = lValorFinal.Replace("\r", " ");
				lValorFinal = lValorFinal.TrimEnd().TrimStart();
				return lValorFinal;
			}
			catch (System.Exception )
			{
				return "Error al obtener la Descripción";
			}
		}
		
		/// <summary>
		/// Three labelled patterns are tried in turn. Each runs lazily from the label to the first
		/// "ciento" or "%". Example: "CUOTA: 2,15 por ciento" yields "2,15 por ciento".
		/// </summary>
		private string ObtenerCoeficienteFinca(string pText)
		{
			string lValorFinal = "";
			try
			{
                // The lookbehind accepts any of the three labels and ignores case, so "cuota:"
                // also matches.
                if (Regex.IsMatch(pText, @"(?<=CUOTA:|CUOTA DE COMUNIDAD:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=CUOTA:|CUOTA DE COMUNIDAD:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;


				lValorFinal = lValorFinal.Replace("\r\n", " ");
				lValorFinal = lValorFinal.Replace("\r", " ");
				lValorFinal = lValorFinal.Replace("\n", " ");
				return lValorFinal.Trim();
			}
			catch (System.Exception )
			{
				return "Error al obtener el Coeficiente";
			}
		}
		
		/// <summary>
		/// Tries four section labels in a fixed order, and the first label found decides. The
		/// "Sección " branch accepts only short tokens.
		/// </summary>
		private string ObtenerSeccion(string pText)
		{
            string lValorFinal = "";
			try
			{
				int lPos1, lPos2;

                // Takes the text after "SECC." up to the next space.
                if (pText.IndexOf("SECC.") != -1)
                {
                    lPos1 = pText.IndexOf("SECC.");
                    lPos1 += "SECC.".Length;
                    lPos2 = pText.IndexOf(" ", lPos1);
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                }
				else if (pText.IndexOf("ª Sección ") != -1)
				{
					// For an ordinal such as "2ª Sección", the text is cut just after "ª", and the
					// value is the last word before it. Example: "finca de la 2ª Sección" yields
					// "2ª".
					string tempString = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
					lPos1 = tempString.LastIndexOf(" ");
					lValorFinal = tempString.Substring(lPos1);
				}
				else if (pText.IndexOf("Sección ") != -1)
				{
					// The token after "Sección " must be at most four characters. Example:
					// "Sección 1 de" ends at the space and yields "1".
					lPos1 = pText.IndexOf("Sección ");
					lPos1 += "Sección ".Length;
					lPos2 = pText.IndexOf(" ", lPos1);
					// A token longer than four characters is re-cut at the next period, then at
					// the next newline. If it is still too long, the value stays empty.
					if (lPos2 > lPos1 + 4)
						lPos2 = pText.IndexOf(".", lPos1);
					if (lPos2 > lPos1 + 4)
						lPos2 = pText.IndexOf("\n", lPos1);
					if (lPos2 <= lPos1 + 4)
						lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Replace("\n", "\r\n");
				}
				else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
                    // Runs to the next "de" after the label, even when it is part of a longer
                    // word.
                    lPos1 = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    lPos1 += "de la sección ".Length;
					lPos2 = pText.IndexOf("de", lPos1);
					lValorFinal = pText.Substring(lPos1, lPos2 - lPos1).Replace("\n", "\r\n");
				}


                return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener la Sección";
			}
		}
		
		/// <summary>
		/// A single regex accepts several labels: IDUFIR with optional dashes, "Identificador Único
		/// de Finca(s) Registral(es)", and "Identificador único de la finca" with an optional
		/// "(Floti)". After the label come an optional colon, spaces, one newline or an opening
		/// parenthesis, then the digit run.
		/// </summary>
		private string ObtenerIdufir(string pDatosFinca)
		{
            string lValorFinal = "";
            try
            {
                // The digits must be followed by whitespace, a newline or ")", so a number at the
                // very end of the text is not taken. Example: "IDUFIR: 1234567 " yields "1234567".
                Match lMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lValorFinal = lMatch.Value;

                return lValorFinal.TrimEnd().TrimStart();
            
            }
			catch (System.Exception )
			{
				return "Error al obtener el Idufir";
			}
		}
		
		/// <summary>
		/// The label part ignores case through an inline (?i) that applies only inside the
		/// lookbehind group. The code itself must be 14 to 50 characters from digits, upper-case
		/// letters, "/" and "-", so lower-case letters end or prevent the match.
		/// </summary>
		private string ObtenerReferenciaCatastral(string pDatosFinca)
		{
			string lValorFinal = "";
			try
			{
                // The match stops at punctuation, a newline, a capitalised word, a run of numbers,
                // middle dots, " y", or the end of the text. Example: "Referencia Catastral:
                // ABCDEFGHIJKLMN1234," yields the 18-character code before the comma.
                Match lMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lValorFinal = lMatch.Value;

                return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener la Referencia Catastral";
			}
		}
		
		/// <summary>
		/// Gives the block between "TITULARIDADES ___" and "___ CARGAS", without underscores. It
		/// returns "" rather than the not-found marker when the headings are missing or an
		/// exception occurs.
		/// </summary>
		private string ObtenerBloqueTitularidades(string pText)
		{
			string lValorFinal = "";
			try
			{
                // Lazy matching stops at the first underscore rule that precedes "CARGAS", so the
                // block never reaches past the charges heading.
                if (Regex.IsMatch(pText, @"(?<=TITULARIDADES _{1,50}).*?(?=_{1,50} CARGAS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=TITULARIDADES _{1,50}).*?(?=_{1,50} CARGAS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    lValorFinal = lValorFinal.Replace("_", "");
                }
				
				return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "";
			}
		}

		/// <summary>
		/// Builds a "; "-separated list of holder lines. The first pattern takes segments that end
		/// before "TOMO: n LIBRO: n". The second takes names bounded by the start, " y " or a
		/// comma, up to ", con" followed by an identity-document word or "nacionalidad".
		/// </summary>
		private string ObtenerTitulares(string pText)
		{
			string lValorFinal = "";
			try
			{
                // Each match is split into lines. Lines mentioning "Formalizada" are skipped, and
                // a line is added only if it has more than one word and is not already part of the
                // result.
                if (Regex.IsMatch(pText, @"(?=^|\n[A-Z]).*?(?=TOMO: \d+ LIBRO: \d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
				{
					MatchCollection coleccion = Regex.Matches(pText, @"(?=^|\n[A-Z]).*?(?=TOMO: \d+ LIBRO: \d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
					foreach (Match reg in coleccion)
					{
						string titularidades = reg.Value;
						string[] lTitularidades = titularidades.Split('\n');
						foreach (string lTitularidad in lTitularidades)
						{
							string lValorEvaluar = lTitularidad;
							if (lValorEvaluar.IndexOf("Formalizada", StringComparison.CurrentCultureIgnoreCase) == -1)
							{
								string lValorFormateado = lValorEvaluar.Trim();
								// Example: the lines "TITULAR A", "Titular B 50%" and "Formalizada
								// en escritura" give "TITULAR A; Titular B 50%; ", and the end of
								// the method turns this into "TITULAR A; Titular B 50%".
								if (lValorFormateado.Split(' ').Length > 1 && !lValorFinal.Contains(lValorFormateado))
									lValorFinal += lValorFormateado + "; ";
							}
						}
					}
				}
                else if ( Regex.IsMatch(pText, @"(?<=^|( |\n)y( |\n)|(?!\,( |\n)con)\,( |\n)).*?(?=\,( |\n)con( |\n)([C|D|N][I|N][F|I|E]|tarjeta|[C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline) )
                {
                    // Same line filtering as the first pattern, applied to name fragments that sit
                    // before an identity-document mention.
                    MatchCollection coleccion = Regex.Matches(pText, @"(?<=^|( |\n)y( |\n)|(?!\,( |\n)con)\,( |\n)).*?(?=\,( |\n)con( |\n)([C|D|N][I|N][F|I|E]|tarjeta|[C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
					foreach (Match reg in coleccion)
					{
						string titularidades = reg.Value;
						string[] lTitularidades = titularidades.Split('\n');
						foreach (string lTitularidad in lTitularidades)
						{
							string lValorEvaluar = lTitularidad;
							if (lValorEvaluar.IndexOf("Formalizada", StringComparison.CurrentCultureIgnoreCase) == -1)
							{
								string lValorFormateado = lValorEvaluar.Trim();
								if (lValorFormateado.Split(' ').Length > 1 && !lValorFinal.Contains(lValorFormateado))
									lValorFinal += lValorFormateado + "; ";
							}
						}
					}
				
				
				}
				// After trimming, the last separator ends in ";", and removing it leaves a clean
				// list.
				lValorFinal = lValorFinal.TrimEnd().TrimStart();
				if (lValorFinal.EndsWith(";"))
						lValorFinal = lValorFinal.Substring(0, lValorFinal.LastIndexOf(";"));
				return lValorFinal;
			}
			catch (System.Exception )
			{
				return "Error al obtener los titulares";
			}
		}
		
		/// <summary>
		/// Collects every "Fecha: " value, ignoring case, and joins the distinct values with " , ".
		/// Example: "Fecha: 12/03/2005.\nFecha: 01/02/2010\n" yields "12/03/2005 , 01/02/2010".
		/// </summary>
		private string ObtenerFecha(string pText)
		{
			string lValorFinal = "";
			try
			{
				if(pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					int pos1 = 0;
					// pos1 moves past each label it finds, so the loop ends after the last
					// occurrence.
					while( pText.IndexOf("Fecha: ", pos1, StringComparison.CurrentCultureIgnoreCase) != -1 )
					{
						pos1 = pText.IndexOf("Fecha: ", pos1, StringComparison.CurrentCultureIgnoreCase);
						pos1 += "Fecha: ".Length;
						// A value ends at ".\n". Otherwise it ends at the next newline, and when
						// there is none, at the last period in the whole text.
						int pos2 = pText.IndexOf( ".\n", pos1 );
						
						if(pos2 == -1 && pText.IndexOf("\n", pos1) != -1)
							pos2 = pText.IndexOf("\n", pos1);
						else if(pos2 == -1 && pText.LastIndexOf(".") != -1)
							pos2 = pText.LastIndexOf(".");
						if (!lValorFinal.Contains(pText.Substring(pos1, pos2 - pos1)))
							lValorFinal +=  pText.Substring(pos1, pos2 - pos1) + " , ";
				
					}
				}
				// Whenever a value was added the result ends in " , ", so removing that many
				// characters drops exactly the final separator.
				if(lValorFinal.IndexOf(" , ") != -1)
					lValorFinal = lValorFinal.Substring(0, lValorFinal.Length-" , ".Length);
				lValorFinal = lValorFinal.Replace("\n", " ");
				lValorFinal = lValorFinal.Replace("\r", " ");
				return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener la fecha";
			}
		}
		
		/// <summary>
		/// Newlines become spaces, then three "autorizada en" patterns are tried in order, and the
		/// first with any match decides. All distinct matches are joined with " , ". Example:
		/// "autorizada en Reus, por don Nombre Ejemplo, nº 123" yields "Nombre Ejemplo".
		/// </summary>
		private string ObtenerNotario(string pText)
		{
			string lValorFinal = "";
			try
			{
                pText = pText.Replace("\n", " ");
                MatchCollection lMatches;
                Match lMatch;
                // The place must be one word of 2 to 50 letters, case ignored. The name follows
                // either ", por don/doña" or a comma that is not followed by "por". It ends at a
                // period or ", nº".
                if (Regex.IsMatch(pText, @"(?<=autorizada en [A-Z]{2,50}(\, por (don|doña)|\, (?!por))).*?(?=\.|\, nº)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lMatches = Regex.Matches(pText, @"(?<=autorizada en [A-Z]{2,50}(\, por (don|doña)|\, (?!por))).*?(?=\.|\, nº)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    foreach (Match lMatchCollection in lMatches)
                    {
                        lMatch = lMatchCollection; if (!lValorFinal.Contains(lMatch.Value)) lValorFinal += lMatch.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=autorizada en .*? por (don|doña)).*?(?=\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
				{
                    // Accepts places of several words. The name runs from "por don/doña" to the
                    // next period.
                    lMatches = Regex.Matches(pText, @"(?<=autorizada en .*? por (don|doña)).*?(?=\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
					foreach (Match lMatchCollection in lMatches)
					{
						lMatch = lMatchCollection; if (!lValorFinal.Contains(lMatch.Value)) lValorFinal += lMatch.Value + " , ";
					}
				}
                else if (Regex.IsMatch(pText, @"(?<=autorizada en [A-Z]{2,50}\,).*?(?=\.|\, nº)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
				{
                    // Last resort: whatever follows the single-word place and its comma, up to a
                    // period or ", nº".
                    lMatches = Regex.Matches(pText, @"(?<=autorizada en [A-Z]{2,50}\,).*?(?=\.|\, nº)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
					foreach (Match lMatchCollection in lMatches)
					{
						lMatch = lMatchCollection; if (!lValorFinal.Contains(lMatch.Value)) lValorFinal += lMatch.Value + " , ";
					}
				}
				// Every stored value is followed by " , ", so this drops the final separator.
				if(lValorFinal.IndexOf(" , ") != -1)
					lValorFinal = lValorFinal.Substring(0, lValorFinal.Length-" , ".Length);
				return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener el Notario";
			}
		}
		
		/// <summary>
		/// If "título de" occurs (case-sensitive), each occurrence adds its phrase. Otherwise every
		/// DefinicionTitulos entry found anywhere in the text is added in upper case. Duplicates
		/// are dropped and the values are joined with " , ".
		/// </summary>
		private string ObtenerTitulo(string pText)
		{
			string lValorFinal = "";
			try
			{
				// Example: "título de compraventa." yields "compraventa", the text up to the
				// period.
				if(pText.IndexOf("título de") != -1)
				{
					int lPos1 = 0;
					while(pText.IndexOf("título de", lPos1) != -1)
					{
						lPos1 = pText.IndexOf( "título de", lPos1 );
						lPos1 += "título de".Length;

                        int lPos2 = pText.IndexOf(".", lPos1);
                        // If the period is more than 50 characters away, or missing, the phrase
                        // ends at the next comma instead.
                        if ((lPos2 - lPos1) > 50 || lPos2 == -1)
                        {
                            lPos2 = pText.IndexOf(",", lPos1);
                        }
						if (!lValorFinal.Contains(pText.Substring(lPos1, lPos2 - lPos1).Trim()))
							lValorFinal +=  pText.Substring(lPos1, lPos2 - lPos1).Trim() + " , ";
					}
				}
				else
				{
					// Entries are added in array order, not in order of their position in the
					// text.
					for(int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
					{
						int lPos1 = 0;
						while(pText.IndexOf(DefinicionTitulos[i], lPos1, StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							
							lPos1 = pText.IndexOf( DefinicionTitulos[i], lPos1, StringComparison.CurrentCultureIgnoreCase);
							lPos1 += DefinicionTitulos[i].Length;
							// The upper-cased containment check adds each entry at most once,
							// however often it appears.
							if (!lValorFinal.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
								lValorFinal +=  DefinicionTitulos[i].ToUpper() + " , ";
						}
					}
				}
				if(lValorFinal.IndexOf(" , ") != -1)
					lValorFinal = lValorFinal.Substring(0, lValorFinal.Length-" , ".Length);
				lValorFinal = lValorFinal.Replace("\r\n", " ");
				return lValorFinal.Replace("\n", " ").TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error";
			}
		}
		
		private string ObtenerFolio(string pText)
		{
            string lValorFinal = "";
			try
			{
                // Takes the first run of digits after "FOLIO: ", case ignored. The result is empty
                // when the label is absent.
                if (Regex.IsMatch(pText, @"(?<=FOLIO: )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=FOLIO: )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error";
			}
		}
		
		private string ObtenerTomo(string pText)
		{
            string lValorFinal = "";
			try
			{
                // First digits after "TOMO: ". An empty result triggers the full-text retry in
                // ExtraerTitularidades.
                if (Regex.IsMatch(pText, @"(?<=TOMO: )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=TOMO: )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error";
			}
		}
		
		private string ObtenerLibro(string pText)
		{
            string lValorFinal = "";
			try
			{
                // First digits after "LIBRO: ", same rules as Tomo and Folio.
                if (Regex.IsMatch(pText, @"(?<=LIBRO: )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=LIBRO: )\d+", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener el Libro";
			}
		}

        /// <summary>
        /// The charges block runs from "CARGAS ___" up to a rule of 40 to 90 underscores. The block
        /// is DatoNoHallado when either rule is missing.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string lValorFinal = "";
            try
            {
                // The end rule needs at least 40 underscores, so shorter underscore runs inside
                // the block are kept. The Replace that follows removes them.
                if (Regex.IsMatch(pText, @"(?<=CARGAS _{1,50}).*?(?=_{40,90})", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=CARGAS _{1,50}).*?(?=_{40,90})", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    // Strips every underscore, including those left from the heading rule.
                    lValorFinal = lValorFinal.Replace("_", "");
                }
                else
                    lValorFinal = DatoNoHallado;

                return lValorFinal.TrimEnd().TrimStart();
            }
            catch (System.Exception )
            {
                return "";
            }
        }

        /// <summary>
        /// Splits the charges block into items. Each item starts after a "- ... .\n" heading line
        /// or at "HIPOTECA a favor", must contain "Según" or "fecha", and ends before the next
        /// ".\n" or at the end. An empty list is returned when nothing matches or the regex throws.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lTemporal = new List<string>();
                // Matches are found left to right and never overlap, so each charge text belongs
                // to at most one item.
                MatchCollection lMatches = Regex.Matches(pText, @"((?<=\-.*?\.\n)|HIPOTECA a favor).*?(Según|fecha).*?(?=\.\n|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match lMatch in lMatches)
                {
                    string lValor = lMatch.Value;
                    // Removes every dash-led fragment ending in ".\n" inside the item, so heading
                    // lines swallowed by the match are dropped.
                    if (Regex.IsMatch(lValor, @"(\-.*?\.\n)(?=.*?$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                        lValor = Regex.Replace(lValor, @"(\-.*?\.\n)(?=.*?$)", "", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Newlines are flattened here, so later per-item extractors only ever see
                    // spaces.
                    lTemporal.Add(lValor.Replace("\n", " ").Trim());
                }

                return lTemporal;


            }
            catch (System.Exception )
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool lValorFinal = false;
            // Checks upper-cased text for "HIPOTECA" followed by a space, period or comma, and
            // lower-cased text for "hipoteca:". Any one hit marks the charge as a mortgage.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lValorFinal = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lValorFinal = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lValorFinal = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lValorFinal = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lValorFinal = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lValorFinal = true;
            return lValorFinal;
        }

        /// <summary>
        /// Item text that opens with a dash is treated as a title line; other items are matched
        /// against DefinicionTitulos. An "AFECTA" near the start overrides the result with
        /// "AFECCION".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string lValorFinal = "";
            try
            {
                // The dash may sit at index 0 or 1, which allows one leading character before it.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int lPos1 = pText.IndexOf("-");
                    lPos1 += "-".Length;
                    int lPos2 = pText.IndexOf(".", lPos1);
                    // The title ends at a period within 50 characters, else at a comma within 50,
                    // else at a newline with no length limit.
                    if (lPos2 == -1 || lPos2 - lPos1 > 50)
                        lPos2 = pText.IndexOf(",", lPos1);
                    if (lPos2 == -1 || lPos2 - lPos1 > 50)
                        lPos2 = pText.IndexOf("\n", lPos1);

                    if (lPos2 != -1)
                    {
                        lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                        // A title line that names a mortgage in favour of someone is reduced to
                        // the fixed "HIPOTECA".
                        if (lValorFinal.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            lValorFinal = "HIPOTECA";
                    }
                    else
                    {
                        // With none of the three ends found, the title is everything before the
                        // first comma, or the not-found marker if there is no comma.
                        lPos1 = 0;
                        lPos2 = pText.IndexOf(",", lPos1);
                        if (lPos2 != -1)
                            lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                        else
                            lValorFinal = DatoNoHallado;
                    }
                }
                else
                {
                    // An entry found at index 0 to 3 wins at once. Otherwise the entry found
                    // earliest in the text is kept.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            lValorFinal = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else
                        {
                            if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                // The first entry found is taken as the starting candidate. Later
                                // entries replace it only if they appear before it, using a
                                // case-insensitive search for the stored upper-case value.
                                if (lValorFinal == string.Empty)
                                    lValorFinal = DefinicionTitulos[i].ToUpper();
                                else
                                {
                                    int lValorTemporal1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                    int lValorTemporal2 = pText.IndexOf(lValorFinal, StringComparison.CurrentCultureIgnoreCase);
                                    if (lValorTemporal1 < lValorTemporal2)
                                        lValorFinal = DefinicionTitulos[i].ToUpper();
                                }
                            }
                        }
                    }

                    // A case-sensitive "AFECTA" at positions 1 to 14 overrides whatever entry was
                    // chosen.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        lValorFinal = "AFECCION";
                }

                return lValorFinal.TrimEnd().TrimStart();
            }
            catch (System.Exception )
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Returns the text between the first comma after "Población y notario:" and the next
        /// "Fecha". Example: "Población y notario: Tarragona, Nombre Ejemplo Fecha escritura"
        /// yields "Nombre Ejemplo".
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lValorFinal = "";
            try
            {
                pText = pText.Replace("\n", " ");
                // The lazy lookbehind lets the match start right after the first comma following
                // the label, so the town is left out.
                if (Regex.IsMatch(pText, @"(?<=Población y notario:.*?\,).*?(?=Fecha)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=Población y notario:.*?\,).*?(?=Fecha)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }

                return lValorFinal.TrimEnd().TrimStart();

            }
            catch (System.Exception )
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Tries a labelled amount between "Capital:" and "Intereses", then an amount after
        /// "cantidad de".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string lValorFinal = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Capital:).*?(?=Intereses)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=Capital:).*?(?=Intereses)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=cantidad de).*?(?=(\.|\,)(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // Periods and commas followed by a digit are part of the number. Example:
                    // "cantidad de 120.000,00 euros" stops before "euros" and yields "120.000,00".
                    lValorFinal = Regex.Match(pText, @"(?<=cantidad de).*?(?=(\.|\,)(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                return lValorFinal.Replace("\n", " ").Trim();
            }
            catch (System.Exception )
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string lValorFinal = "";
            try
            {
                // The costs value is whatever lies between "Costas:" and "Plazo", trimmed.
                if (Regex.IsMatch(pText, @"(?<=Costas:).*?(?=Plazo)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=Costas:).*?(?=Plazo)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                return lValorFinal.Replace("\n", " ").Trim();

            }
            catch (System.Exception )
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Picks the creditor entity from the first rule that applies: a labelled "a favor de: ...
        /// Capital" field, one of four entity keywords, a few exact uppercase keywords mapped to
        /// fixed names, "AGENCIA", "a favor de la entidad", "BANK", or a quoted name. Long results
        /// are then cut to their leading upper-case words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string lValorFinal = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int lPos1, lPos2;
                // The labelled form is preferred. The two replacements expand an abbreviated form
                // of one entity name and complete its truncated suffix.
                if (Regex.IsMatch(pText, @"(?<=a favor de:).*?(?=Capital)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=a favor de:).*?(?=Capital)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                    lValorFinal = lValorFinal.Replace("BCO BILBAO VIZCAYA", "BANCO BILBAO VIZCAYA");
                    lValorFinal = lValorFinal.Replace("BANCO BILBAO VIZCAYA A ", "BANCO BILBAO VIZCAYA ARGENTARIA");
                }
                else if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is the first keyword found in fixed priority order, not the
                    // earliest in the text, and the name runs to the next comma.
                    lPos1 = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (lPos1 == -1)
                        lPos1 = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (lPos1 == -1)
                        lPos1 = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    if (lPos1 == -1)
                        lPos1 = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);

                    lPos2 = pText.IndexOf(",", lPos1);
                    if (lPos2 != -1)
                        lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);

                    // LongitudMaximaDescripcionBanco comes from the base class. Over that length,
                    // the name is replaced by a fixed form, or cut right after " S.A." or " SA".
                    if (lValorFinal.Length > LongitudMaximaDescripcionBanco)
                    {
                        lPos2 = pText.IndexOf("\n", lPos1);
                        if (lPos2 != -1)
                            lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            lValorFinal = "BANCO BRIVETRO SA";
                        else if (lValorFinal.IndexOf(" S.A.") != -1)
                            lValorFinal = lValorFinal.Substring(0, lValorFinal.IndexOf(" S.A.") + " S.A.".Length);
                        else if (lValorFinal.IndexOf(" SA") != -1)
                            lValorFinal = lValorFinal.Substring(0, lValorFinal.IndexOf(" SA") + " SA".Length);
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    lValorFinal = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    lValorFinal = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    lPos1 = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    lPos2 = pText.IndexOf(",", lPos1);
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    lValorFinal = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    lPos1 = pText.IndexOf("AGENCIA");
                    lPos2 = pText.IndexOf(",", lPos1);
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    lPos1 = pText.IndexOf("a favor de la entidad");
                    lPos1 += "a favor de la entidad".Length;
                    lPos2 = pText.IndexOf(",", lPos1);
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                }
                else if (pText.IndexOf("BANK") != -1)
                {
                    // The name runs from after "a favor de " through the end of the first "BANK".
                    lPos2 = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
                    lPos2 += "BANK".Length;
                    lPos1 = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
                    if (lPos1 != -1)
                        lPos1 += "a favor de ".Length;
                    lValorFinal = pText.Substring(lPos1, lPos2 - lPos1);
                }
                else if (Regex.IsMatch(pText, @"(?<=a favor de \"").*?(?=\"")", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // Takes the text between the quotes that follow "a favor de ".
                    lValorFinal = Regex.Match(pText, @"(?<=a favor de \"").*?(?=\"")", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }

                // More than six space-separated words keeps only the leading run of upper-case
                // words. Example: "BANCO EJEMPLO SOCIEDAD ANONIMA con domicilio social en" yields
                // "BANCO EJEMPLO SOCIEDAD ANONIMA".
                string[] lValorTemporal1 = lValorFinal.Split(new char[] { ' ' });
                if (lValorTemporal1.Length > 6)
                {
                    lValorFinal = string.Empty;
                    for (int i = 0; i < lValorTemporal1.Length; i++)
                    {
                        // A word counts as upper case when it equals its own ToUpper, so numbers
                        // and punctuation also pass. Each kept word is prefixed with a space, and
                        // the final trim removes the leading one.
                        if (lValorTemporal1[i] == lValorTemporal1[i].ToUpper())
                            lValorFinal += " " + lValorTemporal1[i];
                        else
                        {
                            break;
                        }

                    }
                }

                lValorFinal = lValorFinal.Replace("\n", " ");

                // A trailing semicolon from the source sentence is removed before the final trim.
                if(lValorFinal.EndsWith(";"))
                    lValorFinal = lValorFinal.Remove(lValorFinal.LastIndexOf(";"));
                return lValorFinal.TrimEnd().TrimStart();
            }
            catch (System.Exception ){ return "Error al obtener la Entidad"; }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lValorFinal = "";
            try
            {
                // The deed date lies between "Fecha escritura:" and "Participación", and the
                // result is trimmed.
                if (Regex.IsMatch(pText, @"(?<=Fecha escritura:).*?(?=Participaci(o|ó)n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=Fecha escritura:).*?(?=Participaci(o|ó)n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                return lValorFinal.Replace("\n", " ").Trim();

            }
            catch (System.Exception )
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lValorFinal = "";
            try
            {
                // Needs "inscripción", 1 to 4 characters, then "de fecha". The date runs to a
                // period not followed by a digit, so "12.03.2005." keeps its inner periods. The
                // result is not trimmed, so a leading space from the text stays.
                if (Regex.IsMatch(pText, @"(?<=inscripci(o|ó)n .{1,4}de fecha).*?(?=\.(?![0-9])|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=inscripci(o|ó)n .{1,4}de fecha).*?(?=\.(?![0-9])|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(inscripci(o|ó)n|asiento) .*?(de|con) fecha).*?(?=\.(?![0-9])|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // The broader form accepts "inscripción" or "asiento" with any text before "de
                    // fecha" or "con fecha".
                    lValorFinal = Regex.Match(pText, @"(?<=(inscripci(o|ó)n|asiento) .*?(de|con) fecha).*?(?=\.(?![0-9])|$)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                return lValorFinal.Replace("\n", " ");
            }
            catch (System.Exception )
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lValorFinal = "";
            try
            {
                // The due date lies between the colon after "Plazo hasta" and "Población". It is
                // returned untrimmed.
                if (Regex.IsMatch(pText, @"(?<=Plazo( |\n)hasta.*?:).*?(?=Poblaci(o|ó)n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    lValorFinal = Regex.Match(pText, @"(?<=Plazo( |\n)hasta.*?:).*?(?=Poblaci(o|ó)n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                return lValorFinal.Replace("\n", " ");
            }
            catch (System.Exception )
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string lValorFinal = "";
                // After "inscripción " this takes a digit run, or a single word character
                // otherwise. Example: "inscripción 12ª de fecha" yields "12".
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    lValorFinal = Regex.Match(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    lValorFinal = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    lValorFinal = Regex.Match(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase))
                    lValorFinal = Regex.Match(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                    lValorFinal = Regex.Match(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lValorFinal = Regex.Match(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                // Checked on its own after the chain, so an "asiento" number replaces any value
                // found above whenever it matches.
                if (Regex.IsMatch(pText, @"(?<=asiento( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    lValorFinal = Regex.Match(pText, @"(?<=asiento( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;

                return lValorFinal;
            }
            catch (System.Exception )
            {
                return "Error al obtener el número de inscripción";
            }
        }
		
		protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                // Takes pText between p1 and p2 with line breaks as spaces. Out-of-range positions
                // throw.
                string lCadena = pText.Substring(p1, p2 - p1);
                lCadena = lCadena.Replace("\n", " ");
                int lValor = -1;
                // When the last word is an integer of one character, the end moves to the next
                // period after p2. Example: "Capital 1.500 euros." with p1 0 and p2 9 first gives
                // "Capital 1", then "Capital 1.500 euros".
                if (int.TryParse(lCadena.Split(' ').Last(), out lValor))
                {
                    if (lCadena.LastIndexOf(" ") != -1 && lCadena.Substring(lCadena.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2+1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        lCadena = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return lCadena;
            }
            catch (System.Exception lEx)
            {
                // Unlike the extractors above, this method passes exceptions on to its caller
                // instead of returning a message.
                throw lEx;
            }
        }

		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string lValorFinal = "";
			try
			{
				int lPos1, lPos2;
				// The heading must match exactly, including its two bare "\n" breaks. The value is
				// the line that follows it.
				if(pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
				{
					lPos1 = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
					lPos1 += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
					lPos2 = pText.IndexOf("\n", lPos1);
					lValorFinal = pText.Substring(lPos1, lPos2-lPos1);
				}
				else if(pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
				{
					// The value runs from after this phrase to the next run of ten underscores,
					// with line breaks as spaces.
					lPos1 = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
					lPos1 += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
					lPos2 = pText.IndexOf("__________", lPos1);
					lValorFinal = pText.Substring(lPos1, lPos2-lPos1).Replace("\n", " ");
				}
				else if(pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					lValorFinal = "NO hay documentos pendientes de despacho.";
				}
				else if(pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
				{
					// The sentence is returned without its final period.
					lPos1 = pText.IndexOf("No existe documento presentado en el Libro Diario");
					lPos2 = pText.IndexOf(".", lPos1);
					lValorFinal = pText.Substring(lPos1, lPos2-lPos1);
				}
				else
				{
					// Only these two exact spellings followed by "\n" give the base-class
					// SinAsientosPendientes value.
					if(pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
						lValorFinal = SinAsientosPendientes;
				}

				// Any branch that produced nothing, including a missing phrase, reports the
				// not-found marker instead of an empty string.
				if (lValorFinal.Length == 0)
					lValorFinal = DatoNoHallado;
				
				return lValorFinal.TrimEnd().TrimStart();
			}
			catch (System.Exception )
			{
				return "Error al obtener los asientos pendientes.";
			}
		}
		
		#endregion
	}
}
