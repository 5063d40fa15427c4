/*
 * Turns the plain text of a land-registry note held in NotaSimple.TextoCompleto into structured
 * fields for ownership, property data, charges and pending diary entries. Procesar strips
 * page-footer strings from the text, then fills Titularidad, DatosFinca and Cargas on the same
 * note object, and finally sets AsientosPendientesDiario. Each field is cut out by a regular
 * expression anchored with lookbehind and lookahead on fixed Spanish phrases, so a field comes
 * back empty when its phrases are absent. The per-field methods catch exceptions and return an
 * empty string or a fixed message, while ExtraerTitularidades, ExtraerDatosFinca,
 * ExtraerDatosCarga and ExtraerCargas rethrow to the caller.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;

namespace Shared.Utiles.InformesJuridicos {
	public class IJFelanitx2 : UtilesProcesarNotas {
        /// <summary>
        /// Mutates pNota in place and returns the same instance; an exception rethrown by any of
        /// the three Extraer steps leaves the note partly filled.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota) {
            // The footer strings for pages 1 to 6 are removed before any extraction so they cannot
            // end up inside a captured field; a footer for a higher page number stays in the text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

			// Order matters only in that every step reads the cleaned TextoCompleto; the three
			// steps do not read each other's results.
			ExtraerTitularidades(pNota);
			ExtraerDatosFinca(pNota);
			ExtraerDatosCarga(pNota);

			// Depends only on the full text, not on the blocks extracted above.
			pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

		/// <summary>
		/// Most Titularidad fields are read from the TITULAR block only, but Folio, Libro and Tomo
		/// are searched in the whole text because they sit outside that block.
		/// </summary>
		private void ExtraerTitularidades(NotaSimple pNota) {
			try {
				string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
				pNota.Titularidad = new Titularidad();
				pNota.Titularidad.Bloque = bloqueTitularidades;
				pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
				pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
				pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
				pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
				pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
				pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
				pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
			} catch (Exception ex) { throw ex; }
		}

        /// <summary>
        /// DescripcionFinca must be set first: Coeficiente, Direccion, Superficie and the first
        /// attempts for Idufir and ReferenciaCatastral all read it, and if it is empty those fields
        /// come back empty too.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota) {
            try {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
				// Seccion is never extracted for this note layout and is always set to an empty
				// string.
				pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // Falls back to the whole text only when the description gives nothing; an error
                // message from ObtenerIdufir has non-zero length, so it does not trigger the
                // fallback.
                if(pNota.DatosFinca.Idufir.Length==0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same two-step search as the Idufir, first in the description and then in the
                // full text.
                if(pNota.DatosFinca.ReferenciaCatastral.Length==0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            } catch (Exception ex) { throw ex; }
        }

		/// <summary>
		/// BloqueCompletoCargas is stored before parsing, so the note keeps the raw block even when
		/// no individual charge is recognised.
		/// </summary>
		private void ExtraerDatosCarga(NotaSimple pNota) {
			try {
				pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
				pNota.Cargas = new List<Cargas>();
				pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
			} catch (Exception ex) { throw ex; }
		}

		/// <summary>
		/// Returns "No hay asientos pendientes" only when the phrase "SIN ASIENTOS PENDIENTES"
		/// occurs in any case; otherwise the result is an empty string.
		/// </summary>
		private String ExtraerAsientosPendientesDiario(string pNota) {
			try {
				string resultado = "";
				if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES")) {
					resultado = "No hay asientos pendientes";
				}
				return resultado.Trim();
			} catch (Exception) {
				return "Error al obtener los asientos pendientes.";
			}
		}

		/// <summary>
		/// The match starts at the header line made of dashes around " TITULAR " and ends just
		/// before the next line made only of dashes, optionally preceded by a space; the header
		/// itself is included, which ExtraerTitulares relies on.
		/// </summary>
		private String ObtenerBloqueTitularidades(String pTexto) {
			try {
				string resultado = "";
				// Singleline lets the lazy .*? cross newlines, so the block may span many lines; a
				// failed match yields an empty string.
				var Patron = new Regex(@"(\n-* TITULAR -*\n).*?(?=\n-+\n|\n -+\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
				resultado = Patron.Match(pTexto).ToString();

				return resultado;
			} catch (Exception) { return String.Empty; }

		}

        private String ExtraerTitulares(String pTitularidad) {
            //Coger el texto que viene antes de ", N.I.F."
            try {
                // The lookbehind only holds right after a TITULAR header, so each match is the
                // text from that header up to the first ", N.I.F." that follows it.
                var regex2 = new Regex(@"(?<=\n-* TITULAR -*\n).*?(?=, N.I.F.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);              
                string titularidades = "";
                string titularidades2 = "";
                foreach (Match match in regex2.Matches(pTitularidad)) {
                    // Values are collected as "a;b;" and a value is appended only if "value;" is
                    // not already in the string, which drops repeated holders.
                    if (!titularidades.Contains(match.Value.ToString() + ";")) titularidades = titularidades + match + ";";

                }
                string titularidades3 = titularidades.Trim();
                if (titularidades3 != "") {
                    // Removes the final ';', turning for example "A;B;" into "A;B"; an empty
                    // collection leaves the result empty.
                    titularidades2 = titularidades3.Remove(titularidades3.Length - 1);
                }
                return titularidades2;
            } catch (Exception) { return string.Empty;  }
        }

        private String ExtraerFecha(String pTexto) {
            try {
                var regex2 = new Regex(@"(?<=\nFecha título.*:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string fechas = "";
                string fechas2 = "";
                // Only the pattern text of regex2 is reused here with IgnoreCase, so without
                // Singleline each '.' stays within one line and the match runs from after the
                // colon of a "Fecha título...:" line to the end of that line.
                foreach (Match match in Regex.Matches(pTexto, regex2.ToString(), RegexOptions.IgnoreCase)) {
                    if (!fechas.Contains(match.Value.ToString() + ";")) fechas = fechas + match + ";";
                }
                string fechas3 = fechas.Trim();
                if (fechas3 != "") {
                    fechas2 = fechas3.Remove(fechas3.Length - 1);
                }
                return fechas2;
            } catch (Exception) { return string.Empty;  }
        }

        private String ExtraerFolio(String pTexto) {
            try {
                String Folio = "";
                // Newlines become spaces so Folio and IDUFIR: can be matched even when they are on
                // different lines.
                pTexto = pTexto.Replace("\n", " ");
                // Takes the text between the first "Folio" and the next "IDUFIR:", for example
                // "Folio 67 IDUFIR:" gives "67".
                var regexFolio = new Regex(@"(?<=Folio).*?(?=IDUFIR:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Folio = regexFolio.Match(pTexto).ToString();
                return Folio.Trim();
            } catch (Exception) {return string.Empty; }
        }

        private String ExtraerLibro(String pTexto) {
            try {
                string Libro = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the text between "Libro" and the following "Folio", for example "Libro 45
                // Folio 67" gives "45".
                var PatronA = new Regex(@"(?<=Libro).*?(?=Folio)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Libro = PatronA.Match(pTexto.Replace('\n', ' ')).ToString();
                return Libro.Trim();
            } catch (Exception) { return string.Empty;  }
        }

        private String ExtraerTomo(String pTexto) {
            try {
                string Tomo = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the text between "Tomo" and the following "Libro", for example "Tomo 123
                // Libro 45" gives "123".
                var PatronA = new Regex(@"(?<=Tomo).*?(?=Libro)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Tomo = PatronA.Match(pTexto.Replace("\n","")).ToString();
                return Tomo.Trim();
            } catch (Exception) {  return string.Empty; }
        }
        /// <summary>
        /// Extraer notarios y añadir un trozo sólo si no existe ya... 
        /// </summary>
        private String ExtraerNotario(String pTexto) {
            try {
                // Used through its pattern text with IgnoreCase only, so each match is the rest of
                // a single "Autoridad...:" line.
                var regex2 = new Regex(@"(?<=\nAutoridad.*:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string notarios = "";
                string notario2 = "";

                foreach (Match match2 in Regex.Matches(pTexto, regex2.ToString(), RegexOptions.IgnoreCase)) {
                    notario2 = match2.ToString().Trim();
                    if (!notarios.Contains(notario2 + ";")) notarios = notarios + notario2 + ";";
                }

                // With no matches notarios is empty and Remove throws, which the catch turns into
                // an empty string; otherwise it drops the trailing ';'.
                string notarios3 = notarios.Remove(notarios.Length - 1);
                return notarios3;
            } catch (Exception) { return string.Empty; }
        }

        private String ExtraerTitulo(String pTexto) {
            try {
                // Same single-line scheme as the notary: each match is the rest of a line starting
                // with "Título" and containing a colon, trimmed and deduplicated.
                var regex2 = new Regex(@"(?<=\nTítulo.*:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titulo = "";
                string titulo2 = "";
                string titulo3 = "";

                foreach (Match match2 in Regex.Matches(pTexto, regex2.ToString(), RegexOptions.IgnoreCase)) {
                    titulo3 = match2.ToString().Trim();
                    if (!titulo.Contains(titulo3 + ";")) titulo = titulo + titulo3 + ";";
                }

                // As in ExtraerNotario, an empty result makes Remove throw and the method returns
                // an empty string from the catch.
                titulo2 = titulo.Remove(titulo.Length - 1);
                return titulo2;
            } catch (Exception) { return string.Empty; }
        }

        private String ExtraerDescripcionFinca(String pDatosFinca) {
            try {
                // Captures from "URBANA:" up to the TITULAR header, so the description is only
                // found for notes whose property text begins with that label; otherwise every
                // field derived from it is empty.
                var regex = new Regex(@"(URBANA:).*?(?=\n-* TITULAR -*\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string Ambito = regex.Match(pDatosFinca).ToString();
                return Ambito;
            } catch (Exception) { return string.Empty; }
        }

        private String ExtraerCoeficienteFinca(String pDatosFinca) {
            try {
                // Each alternative in the lookbehind is a phrase that can precede a share
                // percentage, and the value runs lazily up to "POR CIENTO", so the number and any
                // words between are captured.
                var regex =new Regex(@"(?<=CUOTA.-|CUOTA:.*inmueble|común. CUOTA:|visitable. CUOTA:|orden. CUOTA:|primero. CUOTA:|participa en los|edificio, y).*?(?=POR CIENTO)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string coeficientes = "";
                string coeficientes2 = "";
                // Newlines are flattened so a phrase split across lines still matches; the same
                // dedup-and-join scheme as the holders produces "x;y".
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                foreach (System.Text.RegularExpressions.Match match in Regex.Matches(pDatosFinca, regex.ToString(), RegexOptions.IgnoreCase| RegexOptions.Singleline)) {
                    if (!coeficientes.Contains(match.Value.ToString() + ";")) {
                        coeficientes = coeficientes + match + ";";
                    }
                }
                string coeficientes3 = coeficientes.Trim();
                if (coeficientes3 != "") {
                    coeficientes2 = coeficientes3.Remove(coeficientes3.Length - 1);
                }
                return coeficientes2;
            } catch (Exception) { return string.Empty; }
        }

        private String ExtraerDireccionFinca(String pDatosFinca) {
            try {
                string direccion = "";
                // The address is the text after "URBANA:" up to the first of several phrases that
                // open the physical description, such as ". Tiene" or ", que ocupa".
                var regex = new Regex(@"(?<=URBANA:).*?(?=\. Tiene|\. Mide|, que ocupa|\. La planta baja|, que se compone)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                direccion = regex.Match(pDatosFinca).ToString();

                return direccion.Trim();
            } catch (Exception) { return string.Empty;  }
        }

        private String ExtraerNumeroFinca(String pDatosFinca) {
            try {
                // The number is the text between "Finca de Santanyí" and the following "Tomo",
                // searched in the full text after flattening newlines.
                var regex = new Regex(@"(?<=Finca de Santanyí).*?(?=Tomo)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                var numeroDeFinca = ((System.Text.RegularExpressions.Match)(regex.Match(pDatosFinca))).Value;
                return numeroDeFinca.Trim();
            } catch (Exception) { return string.Empty; }
        }

        private String ExtraerSuperficieFinca(String pDatosFinca) {
            try {                
                string superficies = "";
                string superficies2 = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                System.Text.RegularExpressions.Regex regex;

                // IndexOf here is case-sensitive, so only lowercase "construida" selects the
                // built-area pattern; otherwise a broader set of area phrases is used.
                int existeConstruida = pDatosFinca.IndexOf("construida");

                if (existeConstruida != -1) {
                    // Captures the text after a built-area phrase up to ". Mirando", ", edificada"
                    // or ". Linda:", where the unescaped dot before Mirando and Linda matches any
                    // character.
                    regex = new Regex(@"(?<=superficie construida computable de|total superficie construida de|mide aproximadamente).*?(?=. Mirando|, edificada|. Linda:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else {
                    // Lists many possible openers for area amounts and stops at words that usually
                    // follow a quantity, so several partial areas can be captured and joined with
                    // ';'.
                    regex = new Regex(@"(?<=superficie útil de|\bmás\b|\. Ocupa una superficie de|\. Tiene una superficie de|una superficie aproximada de|Mide|porche y|siguente forma:|dicha,|el resto,|piscina de).*?(?=\bmás\b|de terraza|. Linda|de porche|de terraza|corresponden a|a porches|constituyen|. Edificada)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }

                foreach (Match match in regex.Matches(pDatosFinca)) {
                    if (!superficies.Contains(match.Value.ToString() + ";")) {
                        superficies = superficies + match + ";";
                    }
                }

                string superficies3 = superficies.Trim();
                if (superficies3 != "") {
                    superficies2 = superficies3.Remove(superficies3.Length - 1);
                    superficies2 = superficies2.Replace("\n", " ");
                    // Commas are replaced by spaces after joining, so a decimal comma also becomes
                    // a space, for example "85,50 m2" turns into "85 50 m2".
                    superficies2 = superficies2.Replace(",", " ");
                }
                return superficies2;
            } catch (Exception) { return string.Empty; }
        }

        private String ObtenerIdufir(String pDatosFinca) {
            string Idufir = "";
            try {
                // Accepts the number after labels like "IDUFIR", "Identificador Único de Finca
                // Registral" or "Identificador Único (Floti)", with optional dashes, colon,
                // newline and opening parenthesis between label and digits; only the digit run is
                // returned, and it must be followed by whitespace, newline, ')' or '.'.
                Match resultado = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (resultado != null && resultado.Value.Length > 0) Idufir = resultado.Value;
                return Idufir.TrimEnd().TrimStart();
            } catch (Exception) { return "Error al obtener el Idufir"; }
        }

        private String ObtenerReferenciaCatastral(String pDatosFinca) {
            string refCatastral = "";
            try {
                // The first attempt needs a catastral-reference label followed by 14 to 50
                // characters from digits, uppercase letters, '/' and '-'; the lookahead then
                // requires punctuation, a newline, a capitalised word, digit groups, middle dots,
                // " y" or the end.
                Match resultado = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (resultado != null && resultado.Value.Length > 0) refCatastral = resultado.Value;
                else {
                    // The second attempt differs only by also allowing a '.' where the first one
                    // allows a colon after the label.
                    resultado = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                    if (resultado != null && resultado.Value.Length > 0) refCatastral = resultado.Value;
                    else {
                        // The last attempt allows up to 150 uppercase letters, punctuation or
                        // spaces between label and code, accepts codes of 1 to 50 characters and
                        // up to four trailing digit groups, but requires punctuation, newline or
                        // end after it.
                        resultado = Regex.Match(pDatosFinca, @"(?<=(?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|)(\n|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,;:. \n]{1,150})[0-9A-Z/-]{1,50}(([ 0-9]{1,5}){0,4})(?=\.|\,|\;|\n|$)", RegexOptions.Singleline);
                        if (resultado != null && resultado.Value.Length > 0) refCatastral = resultado.Value;
                    }

                }
                return refCatastral.TrimEnd().TrimStart();
            } catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }

        private String ExtraerBloqueCargas(String pTexto) {

            try {
                String Cargas = "";


                // "SIN CARGAS" anywhere in the text wins over any charges block; the fixed text
                // "Libre de cargas" contains no newline, so ExtraerCargas returns an empty list
                // for it.
                if (pTexto.ToUpper().Contains("SIN CARGAS")) {
                    Cargas = "Libre de cargas";
                }
                else {
                    // The block starts at a "RESUMEN DE CARGAS" line, optionally preceded by a
                    // space, and ends before a line of dashes followed by " ASIENTOS".
                    var regex = new Regex(@"(\n RESUMEN DE CARGAS|\nRESUMEN DE CARGAS).*?(?=\n-* ASIENTOS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    Cargas = regex.Match(pTexto).ToString();
                }
                return Cargas;
            } catch (Exception) { return string.Empty;  }
        }

        private List<Cargas> ExtraerCargas(String pCargas) {
            try {
                var consultaCargas = new List<Cargas>();
				Cargas unaCarga;
                // Splits the block into segments that each start at a newline followed by an
                // opening phrase such as "La finca", "Afecta" or "AFECCIÓN:" and run to the next
                // such phrase or the end of the block.
                var regex = new Regex(@"(\nLa finca|\nEsta finca|\nAfecta|\n Afecta|\nGravada con una|\nEn unión|\nAFECCIÓN:|\nPor razón).*?(?=$|\nLa finca|\nEsta finca|\nAfecta|\n Afecta|\nGravada con una|\nEn unión|\nAFECCIÓN:|\nPor razón)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

                MatchCollection matches = regex.Matches(pCargas);

                string propias;
                foreach (Match match in matches) {
					propias = match.Value.Replace("\n", " ").Trim();
					// After flattening and trimming, the underscore rule is removed; a segment
					// that becomes empty is skipped and yields no charge.
					propias = propias.Replace("_______________________________________________________________", "");

					if (propias.Length > 0) {
						unaCarga = new Cargas();
						unaCarga.Descripcion = propias;
						unaCarga.Capital = ObtenerCapital(propias);
						unaCarga.Entidad = ObtenerBancoCarga(propias);
						// A charge is marked as a mortgage when the word appears anywhere in its
						// text, in any case.
						unaCarga.Hipoteca = (propias.ToUpper().Contains("HIPOTECA")) ? true : false;
						unaCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(propias);
						unaCarga.FechaEscritura = ObtenerFechaEscrituraCarga(propias);
						unaCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(propias);
						unaCarga.NumeroInscripcion = ObtenerNumeroInscripcion(propias);
						unaCarga.Notario = ObtenerNotarioCarga(propias);
						unaCarga.Titulo = ObtenerTituloCarga(propias);

						// Costas is only searched when the text mentions "COSTAS"; otherwise it is
						// set to an empty string rather than left unset.
						if (propias.ToUpper().Contains("COSTAS")) unaCarga.Costas = ObtenerCostas(propias);
						else unaCarga.Costas = "";

						consultaCargas.Add(unaCarga);
					}
                }
                return consultaCargas;
            } catch (Exception ex) { throw ex; }
        }

		private String ObtenerCapital(String pCarga) {
			try {
				string capital = "";
				// This pattern has no IgnoreCase, so the opening phrases must be lowercase as
				// written; the capture ends at "de capital", ", de los intereses" or the third
				// alternative.
				var regex = new Regex(@"(?<=la cantidad de|en garantía de|censo de).*?(?=de capital|, de los intereses|een concepto)", RegexOptions.Compiled | RegexOptions.Singleline);
				capital = ((System.Text.RegularExpressions.Match)(regex.Match(pCarga.Replace('\n', ' ')))).Value;

				// Known wording that precedes the amount is removed, so "un préstamo de 100.000
				// euros" leaves "100.000 euros".
				capital = capital.Replace("una cuenta corriente de crédito hasta un tope máximo de", "");
				capital = capital.Replace("un crédito estructurado en forma de cuenta corriente, hasta un tope máximo de", "");
				capital = capital.Replace("un préstamo de", "");

				return capital.Trim();
			} catch (Exception) { return string.Empty; }
		}

		private String ObtenerCostas(String pCarga) {
			try {
				string costa = "";
				// Takes the amount after "de la cantidad de" or "accesorias, y de" up to "para
				// costas" or "que se señalan".
				var regex = new Regex(@"(?<=de la cantidad de|accesorias[,;] y de).*?(?=para costas|que se señalan)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
				costa = regex.Match(pCarga.Replace('\n', ' ')).ToString();

				return costa.Trim();
			} catch (Exception) { return string.Empty; }

		}

		private String ObtenerBancoCarga(String pText) {
			//Recoge el texto que viene despues de "a favor de" y antes de ", en garantía de"
			try {
				string banco = "";
				// The word boundaries keep "a favor de" from matching inside longer words; the
				// capture stops at ", en garantía" or ", que constan".
				var regex = new Regex(@"(?<=\ba favor de\b|\ba favor del\b).*?(?=, en garantía|, que constan)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

				banco = regex.Match(pText.Replace('\n', ' ')).ToString();
				// Every standalone lowercase word "la" is removed; letters inside words are kept.
				banco = Regex.Replace(banco, @"\bla\b", "");

				return banco.Trim();
			} catch (Exception) { return "Error al obtener la Entidad"; }
		}

		private String ObtenerFechaEscrituraCarga(String pText) {
			try {
				string feescritura = "";
				// Takes the text between "escritura otorgada el" and "ante el"; commas are then
				// removed so "5 de mayo, de 2010" becomes "5 de mayo de 2010".
				var regex = new Regex(@"(?<=escritura otorgada el).*?(?=ante el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				feescritura = regex.Match(pText).ToString();

				feescritura = feescritura.Replace(",", "");

				return feescritura.Trim();
			} catch (Exception) {
				return "Error al obtener la fecha";
			}
		}

		private String ObtenerFechaInscripcionCarga(String pText) {
			try {
				string fecinscripcion = "";


				// The lookbehind allows any text between "inscripción" and "lleva fecha", or
				// between "Notario" and "con fecha"; the value ends at the end of the text, ", la
				// inscripción" or a Modificada or Rectificada sentence.
				var regex = new Regex(@"(?<=inscripción.*lleva fecha|Notario.*con fecha).*?(?=$|, la inscripción|.\ Modificada|\. Rectificada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				fecinscripcion = regex.Match(pText).ToString();
				return fecinscripcion.Trim();
			} catch (Exception) {
				return "Error al obtener la fecha";
			}
		}

		private String ObtenerFechaVencimientoCarga(String pText) {
			try {
				// The value after "plazo de", "vencerá el día" or "una duración de" runs to ", a
				// la revisión", ". La citada" or ", al pago", where the unescaped dot matches any
				// character.
				var regex = new Regex(@"(?<=plazo de|vencerá el día|una duración de).*?(?=, a la revisión|. La citada|, al pago)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
				string resultado = regex.Match(pText.Replace('\n', ' ')).ToString();
				return resultado.Trim();
			} catch (Exception) {
				return "Error al obtener la fecha";
			}
		}

		private String ObtenerNotarioCarga(String pText) {
			try {
				string notario = "";
				// Captures the text between the first "Don" that follows "escritura" and the next
				// comma; "Don" is added back because the lookbehind excludes it.
				var regex = new Regex(@"(?<=escritura.*Don).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				notario = regex.Match(pText.Replace('\n', ' ')).ToString();
				if (notario != "") {
					notario = "Don " + notario;
				}
				return notario.Trim();
			} catch (Exception) {
				return "Error al obtener el notario.";
			}
		}

		private String ObtenerNumeroInscripcion(String pText) {
			try {
				string numInscripcion = "";
				// Takes the text between "la inscripción" and "de la finca" and removes commas, so
				// "la inscripción 5ª, de la finca" gives "5ª".
				var regex = new Regex(@"(?<=la inscripción).*?(?=de la finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
				numInscripcion = regex.Match(pText).ToString();

				numInscripcion = numInscripcion.Replace(",", "");
				return numInscripcion.Trim();
			} catch (Exception) {
				return "Error al obtener el número de inscripción";
			}
		}

		private String ObtenerTituloCarga(String pText) {
			//Buscas de entre todas las opciones (titulos y texto original, en este caso con las 
			//minusculas y acentos) en cual coincide y te lo quedas
			try {
				// Each entry of DefinicionTitulos is compared case-insensitively with the whole
				// charge text, and the first entry found is returned in uppercase; with no match
				// FirstOrDefault gives null, not an empty string.
				string titulo = DefinicionTitulos.Cast<string>().Where(t => pText.ToUpper().Contains(t.ToUpper())).Select(t => t.ToUpper()).FirstOrDefault();
				return titulo;
			} catch (Exception) {
				return "Error al obtener el título.";
			}
		}

    }
}
