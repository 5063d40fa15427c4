/*
 * Turns the plain text of a land-registry note into structured fields on a NotaSimple with regular
 * expressions. Procesar first strips page footers from TextoCompleto. It then fills the pending
 * diary entries, the property data, the ownership block and the charges in that order, each step
 * reading TextoCompleto. Sections are found between underscore-ruled headings, and several fields
 * are searched in their section first and in the whole text when that yields nothing.
 * SepararBloqueCargas cuts the charges into one string per charge before each is mined for
 * amounts, dates, notary and lender. Most extractors catch their own exceptions and return an
 * error message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos {
    /// <summary>
    /// Draws on the inherited DatoNoHallado and DatoMultiple markers and on the DefinicionTitulos
    /// array; the title and charge-splitting methods compare text against every entry of that
    /// array.
    /// </summary>
    public class IJMontcadaiReixac : UtilesProcesarNotas {

        #region Métodos Protegidos

        /// <summary>
        /// Procesa el fichero de la nota para montcada
        /// </summary>
        /// <param name="pNota">objeto nota</param>
        /// <returns>nota procesada</returns>
        public NotaSimple Procesar(NotaSimple pNota) {
            // Footer text ending in "Pág." or "Pag." and a page number is deleted before any
            // extraction, so a footer falling inside a section does not end up inside an extracted
            // block or value.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            // Reads the whole text, so it does not depend on the section extractors that follow.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            // ExtraerTitularidades runs first because it builds the Titularidad whose Notario is
            // passed here.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a fresh Titularidad from the TITULARIDADES section. The extractors receive the
        /// raw section with its line breaks, because the Titulares, Folio, Tomo and Libro patterns
        /// anchor on the start of a line; only the stored Bloque is flattened.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota) {
            string vBloqueTitularidad = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();

            // Line feeds become spaces and carriage returns vanish, so a "\r\n" break turns into a
            // single space.
            pNota.Titularidad.Bloque = vBloqueTitularidad.Replace("\n", " ").Replace("\r", "");

            pNota.Titularidad.Titulares = this.ObtenerTitulares(vBloqueTitularidad);

            pNota.Titularidad.Fecha = this.ObtenerFecha(vBloqueTitularidad);

            pNota.Titularidad.Notario = this.ObtenerNotario(vBloqueTitularidad);

            pNota.Titularidad.Titulo = this.ObtenerTitulo(vBloqueTitularidad);

            pNota.Titularidad.Folio = this.ObtenerFolio(vBloqueTitularidad);
            // When the section yields an empty or DatoNoHallado result, the same pattern is tried
            // on the whole text; an error message is neither, so it is kept without a retry.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) {
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            }

            // Same fallback rule as Folio: the whole text is searched only when the section gave
            // an empty or DatoNoHallado result.
            pNota.Titularidad.Tomo = this.ObtenerTomo(vBloqueTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) {
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            }

            pNota.Titularidad.Libro = this.ObtenerLibro(vBloqueTitularidad);

            // Same fallback rule as Folio and Tomo.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) {
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
            }
        }

        /// <summary>
        /// Creates a fresh DatosFinca. Surface comes from the description only; address,
        /// coefficient, IDUFIR and cadastral reference try the description first and the whole text
        /// when the result is empty; the property number and section are searched in the whole text
        /// alone.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota) {
            pNota.DatosFinca = new DatosFinca();
            // Comes back already trimmed and flattened; an empty string here means the two
            // headings that bound the description were not matched.
            string vDatosFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = vDatosFinca.Replace("\n", " ").Replace("\r", "");
            // No fallback: if the description has no surface phrase, Superficie stays empty, or
            // holds DatoMultiple when the phrase repeats.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The whole-text retry happens only on an empty result; an error message counts as a
            // result and is kept.
            if (pNota.DatosFinca.Direccion.Length == 0) {
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            }

            // The "FINCA DE ... Nº:" heading is searched in the whole text, not in the
            // description.
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // If the description lists several quotas, DatoMultiple is returned and kept; only an
            // empty result triggers the whole-text search.
            if (pNota.DatosFinca.Coeficiente.Length == 0) {
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
            }

            // The section number comes from the first "Sección N" or "Nª Sección" in the whole
            // text.
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            // Runs first on the flattened description, which holds no line breaks, so the second
            // IDUFIR pattern, which needs a line break after the number, can only match in the
            // whole-text retry below.
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) {
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            }

            // The cadastral pattern wants an uppercase code of 14 to 50 characters after a
            // reference label; if the description has none, the whole text is tried.
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) {
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
        }

        /// <summary>
        /// Replaces any previous charge list. The raw CARGAS section is stored in
        /// BloqueCompletoCargas and split into pieces, and each piece is flattened before every
        /// field is extracted from it, so all the per-charge extractors see single-line text.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular) {
            try {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
                // An empty list, from a missing section or from a failure inside
                // SepararBloqueCargas, simply leaves Cargas empty.
                List<string> listaCargas = this.SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas vCarga;
                foreach (string _carga in listaCargas) {
                    vCarga = new Cargas();
                    // Line feeds become spaces, carriage returns vanish and doubled periods
                    // collapse to one; Descripcion is the text that every following extractor
                    // reads.
                    vCarga.Descripcion = _carga.Replace("\n", " ").Replace("\r", "").Replace("..", ".").Trim();
                    vCarga.Capital = this.ObtenerCapitalCarga(vCarga.Descripcion);
                    vCarga.Costas = this.ObtenerCostasCarga(vCarga.Descripcion);
                    vCarga.Entidad = this.ObtenerBancoCarga(vCarga.Descripcion);
                    vCarga.Hipoteca = this.CargaEsHipoteca(vCarga.Descripcion);
                    vCarga.Titulo = this.ObtenerTituloCarga(vCarga.Descripcion);
                    vCarga.Notario = this.ObtenerNotarioCarga(vCarga.Descripcion, pNotarioTitular);
                    vCarga.FechaEscritura = this.ObtenerFechaEscrituraCarga(vCarga.Descripcion);
                    vCarga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(vCarga.Descripcion);
                    vCarga.FechaVencimiento = this.ObtenerFechaVencimientoCarga(vCarga.Descripcion);
                    vCarga.NumeroInscripcion = this.ObtenerNumInscripcion(vCarga.Descripcion);
                    pNota.Cargas.Add(vCarga);
                }
            } catch (Exception ex) {
                // Exceptions raised while building the list are rethrown to the caller of
                // Procesar, unlike the Obtener methods, which swallow theirs.
                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota) {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Métodos Privados

        /// <summary>
        /// Returns the text between the "DESCRIPCIÓN DE LA FINCA" heading and the next
        /// "TITULARIDADES" heading, flattened and trimmed, or an empty string when either heading
        /// is missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText) {
            string vDescripcionFinca = "";
            try {
                // Each heading sits between runs of 20 to 45 underscores. The lookbehind requires
                // the line break after the first heading, and the lazy body, with Singleline
                // letting "." cross lines, stops at the first underscore run followed by
                // TITULARIDADES. IgnoreCase and [oó] accept the heading with or without accent.
                // The pattern runs twice, once to test and once to take the match.
                if (Regex.IsMatch(pText, @"(?<=(_){20,45}(\s+|)DESCRIPCI[oó]N DE LA FINCA(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)TITULARIDADES)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vDescripcionFinca = Regex.Match(pText, @"(?<=(_){20,45}(\s+|)DESCRIPCI[oó]N DE LA FINCA(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)TITULARIDADES)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();
                }

                // Flattening here hands callers single-line text; a "\r\n" pair ends up as one
                // space.
                vDescripcionFinca = vDescripcionFinca.Replace("\n", " ");
                vDescripcionFinca = vDescripcionFinca.Replace("\r", "");
                return vDescripcionFinca.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries the address patterns in order and returns the first that matches, trimmed, or an
        /// empty string. ExtraerDatosFinca passes either the flattened description or the whole
        /// text, and Singleline lets the lazy bodies cross lines in the second case.
        /// </summary>
        private string ObtenerDireccionFinca(string pText) {
            string vDireccionFinca = "";
            try {
                // Takes the text after "sito/sita en" up to a semicolon, a period, or a comma
                // before "tiene" or before a "con" not followed by "frente". Because the article
                // group has an empty alternative, the match can start right after "en ": "sita en
                // la calle X, tiene" gives "la calle X".
                if (Regex.IsMatch(pText, @"(?<=sit[ao]\s+(en (el|la|))).*?(?=\;|\.|\,\s+(tiene|con(?!\s+frente)))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vDireccionFinca = Regex.Match(pText, @"(?<=sit[ao]\s+(en (el|la|))).*?(?=\;|\.|\,\s+(tiene|con(?!\s+frente)))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(n[uú]mero).*?(identificad[ao]).*?(calle|calles|pasaje|avenida|ronda|carretera|plaza).*?(?=\,\s+con|\,\s+del|\.|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vDireccionFinca = Regex.Match(pText, @"(n[uú]mero).*?(identificad[ao]).*?(calle|calles|pasaje|avenida|ronda|carretera|plaza).*?(?=\,\s+con|\,\s+del|\.|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(piso|planta|sit[ao]) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vDireccionFinca = Regex.Match(pText, @"(piso|planta|sit[ao]) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=sit[ao]\s+(en\s+(el|la))).*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vDireccionFinca = Regex.Match(pText, @"(?<=sit[ao]\s+(en\s+(el|la))).*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=asigna\s+el\s+)n[uú]mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vDireccionFinca = Regex.Match(pText, @"(?<=asigna\s+el\s+)n[uú]mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                return vDireccionFinca.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Returns one surface value, DatoMultiple, or an empty string. It tries built surface,
        /// then useful surface, then any "superficie de", and stops at the first kind found;
        /// despite the variable name, the value may be a useful or general surface.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText) {
            string vSuperficieConstruida = "";
            try {
                // Each value runs lazily from after the phrase to the first unit word: cuadrados,
                // decímetros, quadrats, decímetres, m2 or m². Example: "superficie construida de
                // 85 metros cuadrados" gives "85 metros cuadrados" after trimming.
                if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    // Exactly one match is taken as the value; two or more give DatoMultiple
                    // rather than picking one. Once this kind matched, the later kinds are not
                    // tried.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1) {
                        vSuperficieConstruida = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    } else {
                        vSuperficieConstruida = DatoMultiple;
                    }
                } else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1) {
                        vSuperficieConstruida = Regex.Match(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    } else {
                        vSuperficieConstruida = DatoMultiple;
                    }
                } else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1) {
                        vSuperficieConstruida = Regex.Match(pText, @"(?<=superf[ií]cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    } else {
                        vSuperficieConstruida = DatoMultiple;
                    }
                }
                return vSuperficieConstruida.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the property number from the "FINCA DE &lt;place&gt; Nº:" heading, trimmed, or
        /// an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText) {
            string vNumeroFinca = "";
            try {
                // Case-sensitive: the place must be at least four capitals, spaces or punctuation
                // marks. The number is 1 to 10 digits, letters, dots or hyphens, so a longer code
                // is cut at 10. Example: "FINCA DE MONTCADA Nº: 4321" gives "4321".
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+((\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ\-\,\. ]){4,})\b) Nº\:\s+)([0-9.\-A-Za-z]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vNumeroFinca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+((\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ\-\,\. ]){4,})\b) Nº\:\s+)([0-9.\-A-Za-z]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                } else if (Regex.IsMatch(pText, @"(?<=Finca\s+de.*Nº\:\s+)([0-9.\-A-Za-z]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vNumeroFinca = Regex.Match(pText, @"(?<=Finca\s+de.*Nº\:\s+)([0-9.\-A-Za-z]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                return vNumeroFinca.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Tries four quota patterns in order. Within the first that matches, a single occurrence
        /// is returned trimmed and several give DatoMultiple; an empty string means none matched.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText) {
            string vCoeficienteFinca = "";
            try {
                MatchCollection vCoficienteCollectionTmp;

                // Labelled form: after "CUOTA:" or "COEFICIENTE:" up to and including "por
                // ciento". Example: "CUOTA: 2,50 por ciento" gives "2,50 por ciento".
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vCoficienteCollectionTmp = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (vCoficienteCollectionTmp.Count == 1) {
                        vCoeficienteFinca = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    } else {
                        vCoeficienteFinca = DatoMultiple;
                    }
                } else if (Regex.IsMatch(pText, @"(?<=(coeficiente|cuota)\s+de\s+participaci[oó]n.*?del).*?(?<=(por\s+ciento|%))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vCoficienteCollectionTmp = Regex.Matches(pText, @"(?<=(coeficiente|cuota)\s+de\s+participaci[oó]n.*?del).*?(?<=(por\s+ciento|%))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (vCoficienteCollectionTmp.Count == 1) {
                        vCoeficienteFinca = Regex.Match(pText, @"(?<=(coeficiente|cuota)\s+de\s+participaci[oó]n.*?del).*?(?<=(por\s+ciento|%))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    } else {
                        vCoeficienteFinca = DatoMultiple;
                    }
                } else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente).*?(de\s+))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-0-9]{1,})(POR\s+CIENTO|%)", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vCoficienteCollectionTmp = Regex.Matches(pText, @"(?<=(cuota|coeficiente).*?(de\s+))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-0-9]{1,})(POR\s+CIENTO|%)", RegexOptions.Compiled | RegexOptions.Singleline);
                    if (vCoficienteCollectionTmp.Count == 1) {
                        vCoeficienteFinca = Regex.Match(pText, @"(?<=(cuota|coeficiente).*?(de\s+))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-0-9]{1,})(POR\s+CIENTO|%)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    } else {
                        vCoeficienteFinca = DatoMultiple;
                    }
                } else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vCoficienteCollectionTmp = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (vCoficienteCollectionTmp.Count == 1) {
                        vCoeficienteFinca = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    } else {
                        vCoeficienteFinca = DatoMultiple;
                    }
                }
                return vCoeficienteFinca.Trim();
            } catch (Exception) {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the first section number found, from "Sección N" or else from "Nª Sección", or
        /// an empty string.
        /// </summary>
        private string ObtenerSeccion(string pText) {
            string vSeccionFinca = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vSeccionFinca = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vSeccionFinca = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                return vSeccionFinca.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Sección";

            }
        }

        /// <summary>
        /// Returns the IDUFIR digits, trimmed, or an empty string. It tries a labelled number
        /// first, then a number printed after the property number on the "FINCA DE ... Nº:" line.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca) {
            string vIDUFIRFinca = "";
            try {
                // Accepts the label "IDUFIR", optionally between hyphens, or spelled-out forms
                // such as "Identificador Único de Finca Registral" and "Identificador Único de la
                // finca (Floti)" with optional parts. An optional colon, line break and opening
                // parenthesis may follow. The digit run must be followed by whitespace, a line
                // break, ")" or ".". Example: "IDUFIR: 12345." gives "12345".
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (m != null && m.Value.Length > 0) {
                    vIDUFIRFinca = m.Value;
                } else {
                    // Fallback: after "FINCA DE ... Nº:" and the property number (up to 9 digits
                    // or dots, an optional "/" part and up to four capitals), takes the next digit
                    // run that ends a line. Example: "FINCA DE MONTCADA Nº: 4321 56789\n" gives
                    // "56789".
                    m = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})\s+)[0-9]{1,}(?=\n)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (m != null && m.Value.Length > 0) {
                        vIDUFIRFinca = m.Value;
                    }
                }
                return vIDUFIRFinca.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the cadastral reference that follows a label, trimmed, or an empty string.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca) {
            string vReferenciaCatastralFinca = "";
            try {
                // The inline (?i) makes only the label case-insensitive: "Referencia",
                // "Referència" or "Ref." with "catastral", "cadastral", "cat." or "cad.", plus
                // optional "la", "número"/"nº", colon, middle dots and line breaks. The value is
                // case-sensitive: 14 to 50 digits, capitals, "/" or "-". It must be followed by
                // punctuation, a line break, a capitalised word, up to five numbers, middle dots,
                // " y" or the end of text. Example: "Referencia catastral: 1234567AB1234C." gives
                // "1234567AB1234C".
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) {
                    vReferenciaCatastralFinca = m.Value;
                }
                return vReferenciaCatastralFinca.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the TITULARIDADES section up to the underscore rule before CARGAS, with its line
        /// breaks kept, or an empty string. With an empty section the ownership fields come out
        /// empty, and Folio, Tomo and Libro retry on the whole text.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText) {
            string vBloqueTitularidad = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=(_){20,45}(\s+|)TITULARIDADES(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vBloqueTitularidad = Regex.Match(pText, @"(?<=(_){20,45}(\s+|)TITULARIDADES(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();    
                }
                return vBloqueTitularidad.TrimEnd().TrimStart();
            } catch (Exception) {
                return string.Empty; //Salir sin un valor es simple y rápido. Porque es una función llamada desde otro lado.
            }
        }

        /// <summary>
        /// Collects owner names from rows that look like a name, an optional ID and at least two
        /// numbers, and joins the distinct names with "; ". Example row: "APELLIDO, NOMBRE
        /// 12345678Z 1234 56 78" gives "APELLIDO, NOMBRE".
        /// </summary>
        private string ObtenerTitulares(string pText) {
            string vTitular = "";
            try {
                // Without Multiline, "^" matches only at the start of the text, so the "\n"
                // alternative catches the rows further down. The name is a run of capitals,
                // spaces, dots, commas and hyphens. The ID is 6 to 8 digits with a letter after or
                // before them, or up to five digit groups ending in dots or hyphens plus one
                // character.
                if (Regex.IsMatch(pText, @"(?<=^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(?=((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|)\s+\d+\s+\d+)", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    MatchCollection vTitularesTMP = Regex.Matches(pText, @"(?<=^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(?=((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|)\s+\d+\s+\d+)", RegexOptions.Compiled | RegexOptions.Singleline);
                    string TitularTmp;
                    foreach (Match match in vTitularesTMP) {
                        TitularTmp = match.Value.Replace("\n", " ").Trim();
                        // A name that ended in a comma before the ID loses that comma.
                        if (TitularTmp.EndsWith(",")) {
                            TitularTmp = TitularTmp.Substring(0, TitularTmp.LastIndexOf(","));
                        }
                        // Duplicates are dropped by a substring test on the joined result, so a
                        // name already contained inside an earlier name is skipped too.
                        if (!vTitular.Contains(TitularTmp)) {
                            vTitular += TitularTmp + "; ";
                        }
                    }
                }
                vTitular = vTitular.TrimEnd().TrimStart();
                // Removes the last "; " separator left by the loop.
                if (vTitular.EndsWith(";")) {
                    vTitular = vTitular.Substring(0, vTitular.LastIndexOf(";"));
                }
                return vTitular.TrimEnd();
            } catch (Exception) {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the registration or authorisation dates from the ownership section, distinct
        /// values joined with " , ", or an empty string.
        /// </summary>
        private string ObtenerFecha(string pText) {
            string vFechaTitular = "";
            try {
                // Flattening first lets the terminators below find a comma or period that sat at a
                // line end, and keeps the returned dates on one line.
                pText = pText.Replace("\n", " ").Replace("\r", "");
                // Takes the text after "inscrita con fecha", or after "el día" with "autorizada"
                // somewhere before it. It ends at a comma, a period not followed by a digit, a
                // semicolon, "por" or " y"; the period rule keeps dotted dates whole.
                if (Regex.IsMatch(pText, @"(?<=inscrita\s+con\s+fecha|autorizada.*el d[ií]a).*?(?=(\,|\.(?!\d+)|\;|por|\s+y))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    MatchCollection vFechasTMP = Regex.Matches(pText, @"(?<=inscrita\s+con\s+fecha|autorizada.*el d[ií]a).*?(?=(\,|\.(?!\d+)|\;|por|\s+y))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    foreach (Match match in vFechasTMP) {
                        if (!vFechaTitular.Contains(match.Value.Trim())) {
                            vFechaTitular += match.Value.Trim() + " , ";
                        }
                    }
                }
                // Every appended value ends in " , ", so when any was added the last three
                // characters are exactly the final separator, and they are cut.
                if (vFechaTitular.IndexOf(" , ") != -1) {
                    vFechaTitular = vFechaTitular.Substring(0, vFechaTitular.Length - " , ".Length);
                }
                return vFechaTitular.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects the notary names from the ownership section, distinct values joined with "; ".
        /// </summary>
        private string ObtenerNotario(string pText) {
            string vNotarioTitular = "";
            try {
                pText = pText.Replace("\n", " ").Replace("\r", "");
                // The name starts after "notario"/"notaria", or after a "por el" not followed by a
                // notary word, skipping an honorific Don, Doña or D. It ends at a comma, semicolon
                // or period, or before " con ", " en " or "de fecha". Example: "notario Don NOMBRE
                // APELLIDO, con" gives "NOMBRE APELLIDO".
                if (Regex.IsMatch(pText, @"(?<=(notari[oa]|por\s+el(?!\s+notari[oa]))(\s+Don|\s+Doña|\s+D\.|\s+(?!(Don|Doña|D\.)))).*?(?=([\,|\;|.]|\s+(con |en |de\s+fecha)))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    MatchCollection vNotarios = Regex.Matches(pText, @"(?<=(notari[oa]|por\s+el(?!\s+notari[oa]))(\s+Don|\s+Doña|\s+D\.|\s+(?!(Don|Doña|D\.)))).*?(?=([\,|\;|.]|\s+(con |en |de\s+fecha)))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    string vNotarioTMP;
                    foreach (Match match in vNotarios) {
                        vNotarioTMP = match.Value.Replace("\n", " ").Trim();
                        // Same substring-based duplicate test as in ObtenerTitulares.
                        if (!vNotarioTitular.Contains(vNotarioTMP)) {
                            vNotarioTitular += vNotarioTMP + "; ";
                        }
                    }
                }
                vNotarioTitular = vNotarioTitular.TrimEnd().TrimStart();
                if (vNotarioTitular.EndsWith(";")) {
                    vNotarioTitular = vNotarioTitular.Substring(0, vNotarioTitular.LastIndexOf(";"));
                }
                return vNotarioTitular;
            } catch (Exception) {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the deed titles found in the ownership section, joined with " , ", or "Error" if
        /// anything throws.
        /// </summary>
        private string ObtenerTitulo(string pText) {
            string vTitulo = "";
            try {
                MatchCollection vTitulosTMP;
                // Case-sensitive: takes each phrase after "por título de" up to a comma, semicolon
                // or period.
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\,|\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vTitulosTMP = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\,|\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline);
                    string TituloTmp;
                    foreach (Match match in vTitulosTMP) {
                        TituloTmp = match.Value.Replace("\n", " ").Trim();
                        // The test looks for the value plus its separator. A title that ends an
                        // earlier one, such as "VENTA" after "COMPRAVENTA", is therefore skipped,
                        // while "COMPRA" would still be added.
                        if (!vTitulo.Contains(TituloTmp + " , ")) {
                            vTitulo += TituloTmp + " , ";
                        }
                    }
                } else {
                    // Without that phrase, every DefinicionTitulos entry that occurs anywhere,
                    // ignoring case, is added once in uppercase, in array order rather than text
                    // order.
                    for (int i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++) {
                        int vPos = 0;
                        // The while loop steps past each occurrence of the entry, and the Contains
                        // check keeps the entry from being added more than once.
                        while (pText.IndexOf(this.DefinicionTitulos[i], vPos, StringComparison.CurrentCultureIgnoreCase) != -1) {
                            vPos = pText.IndexOf(this.DefinicionTitulos[i], vPos, StringComparison.CurrentCultureIgnoreCase);
                            vPos += this.DefinicionTitulos[i].Length;
                            if (!(vTitulo.ToUpper().Contains(this.DefinicionTitulos[i].ToUpper()))) {
                                vTitulo += this.DefinicionTitulos[i].ToUpper() + " , ";
                            }
                        }
                    }
                }
                // Each added item ends in " , ", so the last three characters are the trailing
                // separator.
                if (vTitulo.IndexOf(" , ") != -1) {
                    vTitulo = vTitulo.Substring(0, vTitulo.Length - " , ".Length);
                }
                vTitulo = vTitulo.Replace("\n", " ").Replace("\r", "");
                return vTitulo.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the third number of the first owner row that has three numbers after the name
        /// and optional ID, or an empty string. With the ObtenerTitulares example row, "...
        /// 12345678Z 1234 56 78" gives "78".
        /// </summary>
        private string ObtenerFolio(string pText) {
            string vFolio = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|)\s+\d+\s+\d+\s+)\d+", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vFolio = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|)\s+\d+\s+\d+\s+)\d+", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return vFolio.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Returns the first number after the name and optional ID when two more numbers follow it.
        /// The match includes the leading whitespace, which the trim removes. With "... 12345678Z
        /// 1234 56 78" it gives "1234".
        /// </summary>
        private string ObtenerTomo(string pText) {
            string vTomo = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|))\s+\d+(?=\s+\d+\s+\d+)", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vTomo = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|))\s+\d+(?=\s+\d+\s+\d+)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return vTomo.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Returns the second number of the same kind of row when a further number follows it; "...
        /// 12345678Z 1234 56 78" gives "56".
        /// </summary>
        private string ObtenerLibro(string pText) {
            string vLibro = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|)\s+\d+\s+)\d+(?=\s+\d+)", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vLibro = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})((\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})|(\d+[\.\-]){1,5}\w|)\s+\d+\s+)\d+(?=\s+\d+)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return vLibro.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the CARGAS section, from the line after its heading up to the first point
        /// followed by at least 60 underscores, trimmed. Section headings use 20 to 45 underscores,
        /// so they do not end the block.
        /// </summary>
        private string ObtenerBloqueCargas(string pText) {
            string vCargasTitularidad = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=(_){20,45}(\s+|)CARGAS(\s+|)(_){20,45}\n).*?(?=(_){60,100})", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vCargasTitularidad = Regex.Match(pText, @"(?<=(_){20,45}(\s+|)CARGAS(\s+|)(_){20,45}\n).*?(?=(_){60,100})", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();                    
                }
                return vCargasTitularidad.TrimEnd().TrimStart();
            } catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the raw CARGAS text into one string per charge in three stages. Boilerplate lines
        /// are removed or rewritten into markers. The text is cut with the strategy that fits its
        /// layout. A cleanup pass then strips headings, glues continuation fragments onto the
        /// previous charge and drops empty pieces. Any exception returns an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText) {
            try {
                List<string> vListaCargas = new List<string>();
                List<int> vPosible = new List<int>();
                List<string> listaBloquesCargasTmp = new List<string>();

                // In the first layout each charge ends with a line that closes in a hyphen.
                string[] vSeparador = { "-\n" };


                // A line starting "De PROCEDENCIA por" is replaced by a bare line break.
                pText = Regex.Replace(pText, @"(?<=^|\n|\s+\n|\n\s+)De PROCEDENCIA por", "\n");
                // Amount lines ending in a hyphen would otherwise count as charge separators.
                // "CENTIMOS-" loses both its hyphen and its break, while "PESETAS-" keeps its
                // hyphen but loses the break.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                // The fixed notes and sub-headings below are deleted so they never become pieces
                // of their own.
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                // A mortgage novation heading becomes the "-NOVACION" marker, which the cleanup
                // pass later deletes.
                pText = Regex.Replace(pText, @"NOVACI[O|Ó]N DE HIPOTECA\.", "-NOVACION");
                // A line beginning "Afección durante el plazo" gets a "- AFECCIÓN." line inserted
                // before it, so it has a heading to split on; the cleanup pass removes that marker
                // text again.
                pText = Regex.Replace(pText, @"(^|\n)(?=Afecci[o|ó]n durante el plazo)", Environment.NewLine + "- AFECCIÓN." + Environment.NewLine);

                // Deletes every "- Por razón de la matriz " phrase with the rest of its line,
                // keeping the line break. Replace removes all identical copies at once, and the
                // loop ends when none is left.
                while (pText.IndexOf("- Por razón de la matriz ") != -1) {
                    int vPos = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    string vStrEliminar = pText.Substring(vPos, pText.IndexOf("\n", vPos) - vPos);
                    pText = pText.Replace("- Por razón de la matriz " + vStrEliminar, "");
                }
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");
                // Removes each "POR PROCEDENCIA DE LA FINCA" passage. The cut runs to the end of
                // the line holding the next "Fecha de Documento" when there is one, and otherwise
                // to the end of its own line.
                while (pText.Contains("POR PROCEDENCIA DE LA FINCA")) {
                    int vPosInicialTmp = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                    int vPosFinalTmp = pText.IndexOf("Fecha de Documento", vPosInicialTmp);
                    if (vPosFinalTmp != -1) {
                        vPosFinalTmp = pText.IndexOf("\n", vPosFinalTmp);
                    } else {
                        vPosFinalTmp = pText.IndexOf("\n", vPosInicialTmp);
                    }

                    // When the cut point lands on a "\ny" continuation, it is moved to the end of
                    // that next line, searching on from the continuation found after
                    // vPosInicialTmp.
                    if (vPosFinalTmp == pText.IndexOf("\ny", vPosInicialTmp)) {
                        vPosFinalTmp = pText.IndexOf("\n", vPosFinalTmp + "\ny".Length);
                    }
                    // Replace deletes every copy of that exact passage, so repeated identical
                    // passages all go in one pass.
                    pText = pText.Replace(pText.Substring(vPosInicialTmp, vPosFinalTmp - vPosInicialTmp), string.Empty);
                }
                // More than one non-empty piece after splitting on "-\n" means the
                // hyphen-terminated layout; otherwise the layouts in the else branch are tried.
                listaBloquesCargasTmp = pText.Split(vSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (listaBloquesCargasTmp.Count > 1) {
                    string strTmp;
                    bool vTienePosicion;
                    int i;
                    // For each piece, positions are collected wherever a DefinicionTitulos entry
                    // appears as a heading, ignoring case: at a line start followed by a space,
                    // followed by a comma, or after a newline and a space.
                    foreach (string _cargaTmp in listaBloquesCargasTmp) {
                        strTmp = _cargaTmp;
                        vPosible = new List<int>();
                        vTienePosicion = false;
                        int vPosBloque;
                        int vPosFinalBloque;
                        for (i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++) {
                            vPosBloque = 0;
                            bool exit = false;
                            while (exit == false) {
                                // When the entry is not at a line start followed by a space, a
                                // following comma is searched first, then a newline-space prefix.
                                // When it is, an occurrence followed by a line break takes
                                // precedence, and its position is recorded just after that break.
                                if (strTmp.IndexOf("\n" + this.DefinicionTitulos[i] + " ", vPosBloque, StringComparison.CurrentCultureIgnoreCase) == -1) {
                                    if (strTmp.IndexOf(this.DefinicionTitulos[i] + ",", vPosBloque, StringComparison.CurrentCultureIgnoreCase) != -1) {
                                        vPosBloque = strTmp.IndexOf(this.DefinicionTitulos[i] + ",", vPosBloque, StringComparison.CurrentCultureIgnoreCase);
                                    } else {
                                        vPosBloque = strTmp.IndexOf("\n " + this.DefinicionTitulos[i], vPosBloque, StringComparison.CurrentCultureIgnoreCase);
                                    }                                    
                                } else if (strTmp.IndexOf(this.DefinicionTitulos[i] + "\n", vPosBloque, StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    vPosBloque = strTmp.IndexOf(this.DefinicionTitulos[i] + "\n", vPosBloque, StringComparison.CurrentCultureIgnoreCase) + (this.DefinicionTitulos[i] + "\n").Length;
                                } else {
                                    vPosBloque = strTmp.IndexOf("\n" + this.DefinicionTitulos[i], vPosBloque, StringComparison.CurrentCultureIgnoreCase);
                                }

                                // Each found position is recorded and the search restarts one
                                // character later, so every occurrence is found; -1 ends the
                                // search for that entry.
                                if (vPosBloque != -1) {
                                    vPosible.Add(vPosBloque);
                                    vTienePosicion = true;
                                    vPosBloque++;
                                } else {
                                    exit = true;
                                }
                            }
                        }

                        // A piece without any heading stays whole.
                        if (vTienePosicion == false) {
                            vListaCargas.Add(strTmp);
                        } else {
                            // Positions arrive grouped by entry, so they are sorted before
                            // cutting.
                            vPosible = vPosible.Cast<int>().OrderBy(pos => pos).ToList();
                            if (vPosible.Count == 1) {
                                vListaCargas.Add(strTmp);
                            } else if (vPosible.Count == 2 && vPosible[1] - vPosible[0] < 50) {
                                vListaCargas.Add(strTmp);
                            } else {
                                // Each cut runs from one position to the next, and the last one
                                // runs to the end of the piece. Text before the first position is
                                // dropped: positions 3 and 120 in a 300-character piece give the
                                // ranges 3 to 120 and 120 to 300.
                                for (i = 0; i <= vPosible.Count - 1; i++) {
                                    vPosBloque = vPosible[i];
                                    vPosFinalBloque = 0;
                                    if (i < vPosible.Count - 1) {
                                        vPosFinalBloque = vPosible[i + 1];
                                    } else {
                                        vPosFinalBloque = strTmp.Length;
                                    }
                                    vListaCargas.Add(strTmp.Substring(vPosBloque, vPosFinalBloque - vPosBloque));
                                }
                            }
                        }
                    }
                } else {
                    string strTmp;
                    bool vTienePosicion;
                    int i;
                    // Single-piece layout: the text is handled line by line, dropping lines that
                    // are only "-".
                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();
                    string vStrTitulo = string.Empty;
                    string vTituloTmp = string.Empty;
                    // If the first line, with periods removed, exactly equals a DefinicionTitulos
                    // entry ignoring case, each line that is a title starts a new charge.
                    if (this.DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).Count() > 0) {
                        foreach (string _cargaTmp in listaBloquesCargasTmp) {
                            strTmp = _cargaTmp;
                            // The tax notes ": Transmisiones autoliquidada" and ": Transmisiones
                            // exenta" and a final period are ignored when testing whether a line
                            // is a title; the line itself is kept intact.
                            vTituloTmp = strTmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                            if (vTituloTmp.EndsWith(".")) {
                                vTituloTmp = vTituloTmp.Substring(0, vTituloTmp.Length - 1);
                            }
                            List<string> vIsTituloList = this.DefinicionTitulos.Cast<string>().Where(titulo => titulo.ToUpper() == vTituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                            // A non-title line is appended with a space, and a title line closes
                            // the current charge and starts the next. With lines T1, a, b, T2, c,
                            // where T1 and T2 are entries, the result is "T1 a b" and "T2 c".
                            if (vIsTituloList.Count() == 0) {
                                vStrTitulo = vStrTitulo + " " + strTmp;
                            } else {
                                if (vStrTitulo != string.Empty) {
                                    vListaCargas.Add(vStrTitulo);
                                }
                                vStrTitulo = strTmp;
                            }
                        }
                        // Adds the charge still open when the lines run out.
                        vListaCargas.Add(vStrTitulo);
                    } else {
                        // In the layout where charges are introduced by "- Carga de procedencia
                        // por", the text is split on that phrase.
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por")) {
                            string[] vSeparador2 = { "- Carga de procedencia por" };
                            listaBloquesCargasTmp = pText.Split(vSeparador2, StringSplitOptions.RemoveEmptyEntries).ToList();
                            // Pieces equal to "-\n" are dropped, and each remaining piece loses
                            // everything up to and including its first period. A piece without a
                            // period is kept whole, because IndexOf gives -1 and the cut starts at
                            // 0.
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                            foreach (string _cargaTmp in listaBloquesCargasTmp) {
                                strTmp = _cargaTmp;
                                vPosible = new List<int>();
                                vTienePosicion = false;

                                for (i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++) {
                                    int vPosBloque = 0;
                                    bool exit = false;
                                    while (exit == false) {
                                        // Only titles at a line start count, with or without one
                                        // leading space and followed by a space; matching ignores
                                        // case.
                                        if (strTmp.IndexOf("\n" + this.DefinicionTitulos[i] + " ", vPosBloque, StringComparison.CurrentCultureIgnoreCase) != -1) {
                                            vPosBloque = strTmp.IndexOf("\n" + this.DefinicionTitulos[i], vPosBloque, StringComparison.CurrentCultureIgnoreCase);
                                        } else if (strTmp.IndexOf("\n " + this.DefinicionTitulos[i] + " ", vPosBloque, StringComparison.CurrentCultureIgnoreCase) != -1) {
                                            vPosBloque = strTmp.IndexOf("\n " + this.DefinicionTitulos[i], vPosBloque, StringComparison.CurrentCultureIgnoreCase);
                                        } else {
                                            vPosBloque = 0;
                                        }

                                        // Zero doubles as the stop signal, so a heading at the
                                        // very start is not recorded here; position 0 is added
                                        // afterwards anyway. The search resumes two characters
                                        // later.
                                        if (vPosBloque != -1 && vPosBloque != 0) {
                                            vPosible.Add(vPosBloque);
                                            vTienePosicion = true;
                                            vPosBloque += 2;
                                        } else {
                                            exit = true;
                                        }
                                    }
                                }

                                if (vTienePosicion == false) {
                                    vListaCargas.Add(strTmp);
                                } else {
                                    // Position 0 is added so the text before the first heading
                                    // becomes its own charge, unlike in the first layout.
                                    vPosible.Add(0);
                                    vPosible = vPosible.Cast<int>().OrderBy(pos => pos).ToList();
                                    for (i = 0; i <= vPosible.Count - 1; i++) {
                                        int vPosBloque = vPosible[i];
                                        int vPosFinalBloque = 0;
                                        if (i < vPosible.Count - 1) {
                                            vPosFinalBloque = vPosible[i + 1];
                                        } else {
                                            vPosFinalBloque = strTmp.Length;
                                        }
                                        vListaCargas.Add(strTmp.Substring(vPosBloque, vPosFinalBloque - vPosBloque));
                                    }
                                }
                            }
                        } else {
                            // The remaining layout splits on line breaks that follow a period or
                            // comma, so each line ending a sentence closes a piece.
                            string[] vSeparador3 = { ".\n", ",\n", ".\r\n" };
                            listaBloquesCargasTmp = pText.Split(vSeparador3, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (string carga in listaBloquesCargasTmp) {
                                // Contains is case-sensitive, so a piece counts as titled only
                                // when an entry appears in capitals; colons are read as spaces for
                                // this test.
                                List<string> vIsTituloList = this.DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList();
                                // The split consumed the final period or comma, so a period is
                                // appended; an empty "- Carga de procedencia por ." introduction
                                // is removed first.
                                string cargaTMP = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                if (vIsTituloList.Count > 0) {
                                    // Positions are searched in a copy with colons turned into
                                    // spaces and "Una " removed.
                                    string vTMP = cargaTMP.Replace(":", " ").Replace("Una ", "").Trim();
                                    List<int> vPositions = new List<int>();

                                    foreach (string titulo in this.DefinicionTitulos.Cast<string>().ToList()) {
                                        int vPos = 0;
                                        // For each entry written in capitals at a line start,
                                        // positions are recorded. The scan for that entry stops at
                                        // an occurrence whose line break directly follows "DE LA",
                                        // so a title word wrapped after "DE LA" is not used as a
                                        // cut.
                                        while (vTMP.IndexOf("\n" + titulo.ToUpper(), vPos) != -1 && ((vTMP.IndexOf("DE LA\n", vPos) == -1) || (vTMP.IndexOf("DE LA\n", vPos) != -1 && vTMP.IndexOf("DE LA\n", vPos) + "DE LA".Length != vTMP.IndexOf("\n" + titulo.ToUpper(), vPos)))) {
                                            vPos = vTMP.IndexOf("\n" + titulo.ToUpper(), vPos);
                                            vPositions.Add(vPos);
                                            vPos++;
                                        }
                                    }

                                    // Without line-start titles, three special cases adjust the
                                    // piece before it is added.
                                    if (vPositions.Count < 1) {
                                        if (cargaTMP.Split(' ').Length > 1) {
                                            // When the first word is the second word plus a colon,
                                            // as in "X: X resto", the first word is removed.
                                            if (cargaTMP.Split(' ')[0] == cargaTMP.Split(' ')[1] + ":") {
                                                cargaTMP = cargaTMP.Substring(cargaTMP.Split(' ')[0].Length);
                                            } else if (cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTMP.IndexOf("TERMINOS:") != -1 && cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTMP.IndexOf("TERMINOS:")) {
                                                string vStrCargaTmp = cargaTMP.Substring(cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargaTMP = cargaTMP.Remove(cargaTMP.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                vListaCargas.Add(cargaTMP);
                                                cargaTMP = vStrCargaTmp;
                                            } else if ((cargaTMP.StartsWith("-CONSTITUIDA") || cargaTMP.StartsWith("Constituida")) && vListaCargas.Count > 0) {
                                                int vTMPPos = vListaCargas.Count - 1;
                                                vListaCargas[vTMPPos] = vListaCargas[vTMPPos] + " " + cargaTMP;
                                                cargaTMP = string.Empty;
                                            }
                                        }
                                        vListaCargas.Add(cargaTMP);
                                    } else {
                                        // Position 0 is included so the text before the first
                                        // title is kept as a piece.
                                        if (!vPositions.Contains(0)) {
                                            vPositions.Add(0);
                                        }
                                        // Positions are grouped and ordered through cg<int> keys,
                                        // and one position per group is kept for cutting.
                                        vPositions = vPositions.Cast<int>().GroupBy(pos => new cg<int>(pos)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        for (i = 0; i <= vPositions.Count - 1; i++) {
                                            int vPosBloque = vPositions[i];
                                            int vPosFinalBloque = 0;
                                            if (i < vPositions.Count - 1) {
                                                vPosFinalBloque = vPositions[i + 1];
                                            } else {
                                                vPosFinalBloque = cargaTMP.Length;
                                            }
                                            // Pieces mentioning "QUE PROCEDÍA DE LA FINCA Nº:",
                                            // "ASIENTO:" or "TOMO:" are dropped entirely.
                                            if (cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque).IndexOf("ASIENTO:") == -1 && cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque).IndexOf("TOMO:") == -1) {
                                                // Si la carga empezo en la anterior nota, esta nota empieza por 'Constituida'
                                                if (vListaCargas.Count > 0 && cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase)) {
                                                    vListaCargas[vListaCargas.Count - 1] += " " + cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque);
                                                } else if (vListaCargas.Count > 0 && cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque).TrimStart().IndexOf("La prestataria solicita", StringComparison.CurrentCultureIgnoreCase) == 0) {
                                                    vListaCargas[vListaCargas.Count - 1] += " " + cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque);
                                                } else if (vListaCargas.Count > 0 && vListaCargas[vListaCargas.Count - 1].TrimEnd().ToUpper().EndsWith(" UN")) {
                                                    vListaCargas[vListaCargas.Count - 1] += " " + cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque);
                                                } else {
                                                    vListaCargas.Add(cargaTMP.Substring(vPosBloque, vPosFinalBloque - vPosBloque));
                                                }
                                            }
                                        }
                                    }
                                } else {
                                    // The first untitled piece starts the list. Later ones start a
                                    // new charge when they open with "- ", "Al margen de la
                                    // inscripción" or "La antes citada hipoteca", or contain "Al
                                    // aseguramiento" while the previous charge contains "fecha".
                                    // Otherwise they are appended to the previous charge after a
                                    // line break.
                                    if (vListaCargas.Count == 0) {
                                        vListaCargas.Add(cargaTMP);
                                    } else {
                                        if (cargaTMP.StartsWith("- ")) {
                                            vListaCargas.Add(cargaTMP);
                                        } else if (cargaTMP.StartsWith("Al margen de la inscripción")) {
                                            vListaCargas.Add(cargaTMP);
                                        } else if (cargaTMP.IndexOf("Esta finca queda afecta") != -1) {
                                            // A piece containing "Esta finca queda afecta" becomes
                                            // a new charge from that phrase on; the text before it
                                            // is discarded.
                                            vListaCargas.Add(cargaTMP.Substring(cargaTMP.IndexOf("Esta finca queda afecta")));
                                        } else if (cargaTMP.IndexOf("Al aseguramiento") != -1 && vListaCargas.Count > 0 && vListaCargas[vListaCargas.Count - 1].IndexOf("fecha", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                            vListaCargas.Add(cargaTMP);
                                        } else if (cargaTMP.TrimStart().IndexOf("La antes citada hipoteca", StringComparison.CurrentCultureIgnoreCase) == 0) {
                                            vListaCargas.Add(cargaTMP);
                                        } else {
                                            vListaCargas[vListaCargas.Count - 1] += "\n" + cargaTMP;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Cleanup pass. Each raw piece is trimmed and the first matching rule of the chain
                // below applies. A gate then decides whether it stands alone or joins the previous
                // kept piece, and a second chain rejoins broken sentences.
                List<string> vListaBloquesCargasFinal = new List<string>();
                for (int m = 0; m < vListaCargas.Cast<string>().Count(); m++) {
                    string strTmp = vListaCargas[m].Trim();

                    // Removes the introducing "Por razón de su procedencia, la siguiente carga:"
                    // and a line break or closing parenthesis right after it.
                    if (strTmp.StartsWith("Por razón de su procedencia, la siguiente carga:")) {
                        int vPos = "Por razón de su procedencia, la siguiente carga:".Length;
                        strTmp = strTmp.Substring(vPos);
                        if (strTmp.StartsWith("\n")) {
                            strTmp = strTmp.Substring(2).Trim();
                        }
                        if (strTmp.StartsWith(")")) {
                            strTmp = strTmp.Substring(1).Trim();
                        }
                    } else if (strTmp.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1) {

                        // When that phrase appears later in the piece, only the text before it is
                        // kept, minus the character just before the phrase.
                        strTmp = vListaCargas[m].Substring(0, vListaCargas[m].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    } else if (strTmp.EndsWith(")")) {
                        // For a piece ending in ")", the text from the last "." onwards is
                        // dropped, removing a trailing parenthetical. If there is no ".", the
                        // piece is kept as it is.
                        if (vListaCargas[m].LastIndexOf(".") != -1) {
                            strTmp = vListaCargas[m].Substring(0, vListaCargas[m].LastIndexOf("."));
                        }
                    } else if (strTmp.StartsWith("Según nota al margen") || strTmp.StartsWith("hipoteca fue ") || strTmp.StartsWith("En relación con el préstamo") || strTmp.StartsWith("En relación al préstamo")) {
                        // Pieces opening with these phrases continue the previous kept charge and
                        // are appended to it directly, without a separating space.
                        int vPos = vListaBloquesCargasFinal.Count - 1;
                        vListaBloquesCargasFinal[vPos] = vListaBloquesCargasFinal[vPos] + strTmp;
                        strTmp = string.Empty;
                    } else if (strTmp.StartsWith("NO SE COMPRENDEN EN ESTA NOTA")) {
                        // The note about expired entries is dropped when it opens the piece, and
                        // cut out when it appears inside it.
                        strTmp = string.Empty;
                    } else if (strTmp.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.")) {
                        strTmp = strTmp.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    } else if (strTmp == "- cedula.") {
                        // A bare "- cedula." piece is dropped.
                        strTmp = string.Empty;
                    } else if (strTmp.Contains("- LIMITACION URBANISTICA.")) {
                        // Heading markers such as "- LIMITACION URBANISTICA.", "- SERVIDUMBRE.",
                        // "- AFECCIÓN." and "-NOVACION" are deleted, leaving the body; the last
                        // two were inserted by the normalisation above.
                        strTmp = strTmp.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    } else if (strTmp.Contains("- SERVIDUMBRE.")) {
                        strTmp = strTmp.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    } else if (strTmp.Contains("- AFECCIÓN.")) {
                        strTmp = strTmp.Replace("- AFECCIÓN.", string.Empty).Trim();
                    } else if (strTmp.Contains("-NOVACION")) {
                        strTmp = strTmp.Replace("-NOVACION", string.Empty).Trim();
                    } else if (strTmp.Contains("- DISTRIBUCION HIPOTECA.")) {
                        // Split with RemoveEmptyEntries counts the text around each keyword. More
                        // than two parts means the keyword occurs again in the body, so the "- "
                        // heading is deleted; otherwise the heading is kept without its "- "
                        // prefix. Example: "- DISTRIBUCION HIPOTECA. texto" splits into "- " and
                        // ". texto", two parts, and becomes "DISTRIBUCION HIPOTECA. texto".
                        string[] sep = { "DISTRIBUCION HIPOTECA" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 2) {
                            strTmp = strTmp.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        } else {
                            strTmp = strTmp.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                        }
                    } else if (strTmp.Contains("- MODIFICACION HIPOTECA.")) {
                        // Same part-count rule for the modification heading.
                        string[] sep = { "MODIFICACION HIPOTECA" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 2) {
                            strTmp = strTmp.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        } else {
                            strTmp = strTmp.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                        }
                    } else if (strTmp.Contains("- HIPOTECA.")) {
                        // Same part-count rule for the plain mortgage heading.
                        string[] sep = { "HIPOTECA" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 2) {
                            strTmp = strTmp.Replace("- HIPOTECA.", string.Empty).Trim();
                        } else {
                            strTmp = strTmp.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                        }
                    } else if (strTmp.Contains("SERVIDUMBRE:")) {
                        // Here the threshold is one part. "SERVIDUMBRE: texto" leaves only ":
                        // texto" once empties are removed, so the colon goes and the word stays;
                        // with text before the label too, the label is deleted.
                        string[] sep = { "SERVIDUMBRE" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 1) {
                            strTmp = strTmp.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        } else {
                            strTmp = strTmp.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                        }
                    } else if (strTmp.Contains("AFECCION:")) {
                        // The label is removed when it occurs at least twice with text around it,
                        // or when the body already says ": Afección"; otherwise only its colon
                        // goes.
                        string[] sep = { "AFECCION:" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 2) {
                            strTmp = strTmp.Replace("AFECCION:", string.Empty).Trim();
                        } else if (strTmp.Contains(": Afección")) {
                            strTmp = strTmp.Replace("AFECCION:", string.Empty).Trim();
                        } else {
                            strTmp = strTmp.Replace("AFECCION:", "AFECCION").Trim();
                        }
                    } else if (strTmp.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || strTmp.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")) {
                        // A piece reporting modified conditions of the preceding mortgage is
                        // appended to the previous kept charge without a space.
                        int vPos = vListaBloquesCargasFinal.Count - 1;
                        vListaBloquesCargasFinal[vPos] = vListaBloquesCargasFinal[vPos] + strTmp;
                        strTmp = string.Empty;
                    } else if (strTmp.StartsWith("Afección")) {
                        // A leading "Afección", "Hipoteca" or "Servidumbre" is removed only when
                        // the word occurs again later. "Hipoteca a favor" splits into one
                        // non-empty part and stays as it is, while "Hipoteca ... Hipoteca ..."
                        // gives two and loses its first word.
                        string[] sep = { "Afección" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 1) {
                            strTmp = strTmp.Remove(0, "Afección".Length).Trim();
                        }
                    } else if (strTmp.StartsWith("Hipoteca")) {
                        string[] sep = { "Hipoteca" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 1) {
                            strTmp = strTmp.Remove(0, "Hipoteca".Length).Trim();
                        }
                    } else if (strTmp.StartsWith("Servidumbre")) {
                        string[] sep = { "Servidumbre" };
                        if (strTmp.Split(sep, StringSplitOptions.RemoveEmptyEntries).Length > 1) {
                            strTmp = strTmp.Remove(0, "Servidumbre".Length).Trim();
                        }
                    } else if (strTmp.Split(' ').Count() <= 1) {
                        strTmp = string.Empty;
                    }

                    // Gate: a piece stands alone when it is empty, starts with "- " or "A favor
                    // de", mentions "se halla", or has a first word of at least two characters.
                    // The inner test then sends first words shorter than three characters that
                    // contain a comma, such as "y,", to the previous charge.
                    if (strTmp.Length == 0 || strTmp.Split(' ').Length == 0 || strTmp.Split(' ')[0].Length >= 2 || strTmp.ToLower().IndexOf("se halla") != -1 || strTmp.StartsWith("- ") || strTmp.StartsWith("A favor de")) {
                        if (strTmp.Length == 0 || strTmp.Split(' ').Length == 0 || strTmp.Split(' ')[0].Length >= 3 || !(strTmp.Split(' ')[0].Contains(",")) || strTmp.ToLower().IndexOf("se halla") != -1 || strTmp.StartsWith("- ")) {
                            // Pieces opening "- FORMALIZADA", "- CONSTITUIDA" or "- VENCIMIENTO",
                            // in any case, are appended to the previous kept charge.
                            if (strTmp.Length > 0 && (strTmp.ToUpperInvariant().StartsWith("- FORMALIZADA") || strTmp.ToUpperInvariant().StartsWith("- CONSTITUIDA") || strTmp.ToUpperInvariant().StartsWith("- VENCIMIENTO"))) {
                                // When there is no previous kept charge the fragment is lost,
                                // since strTmp is emptied either way.
                                if (vListaBloquesCargasFinal.LastOrDefault<string>() != null) {
                                    vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                                }
                                strTmp = string.Empty;
                            }
                        } else {
                            if (vListaBloquesCargasFinal.LastOrDefault<string>() != null) {
                                vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                            }
                            strTmp = string.Empty;
                        }
                    } else {
                        // A first word of one character, as in "y la ...", marks a continuation,
                        // and the piece is appended to the previous kept charge.
                        if (vListaBloquesCargasFinal.LastOrDefault<string>() != null) {
                            vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        }
                        strTmp = string.Empty;
                    }

                    // The second chain rejoins broken sentences. The piece is appended with a
                    // space when the previous kept charge ends with " esta", "sujeta a la", "de la
                    // siguiente manera:", " una", "que," or "que.". It is also appended when the
                    // piece itself starts with "tiene ", "por " or a form of "formado".
                    if (vListaBloquesCargasFinal.Count > 0 && vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1].EndsWith(" esta")) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (vListaBloquesCargasFinal.Count > 0 && vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1].EndsWith("sujeta a la")) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (vListaBloquesCargasFinal.Count > 0 && vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1].EndsWith("de la siguiente manera:")) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (vListaBloquesCargasFinal.Count > 0 && strTmp.StartsWith("tiene ")) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (vListaBloquesCargasFinal.Count > 0 && strTmp.StartsWith("por ")) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (vListaBloquesCargasFinal.Count > 0 && vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1].EndsWith(" una")) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (vListaBloquesCargasFinal.Count > 0 && (strTmp.StartsWith("formadas") || strTmp.StartsWith("formada") || strTmp.StartsWith("formados") || strTmp.StartsWith("formado"))) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (vListaBloquesCargasFinal.Count > 0 && (vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1].EndsWith("que,") || vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1].EndsWith("que."))) {
                        vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] = vListaBloquesCargasFinal[vListaBloquesCargasFinal.Count - 1] + " " + strTmp;
                        strTmp = string.Empty;
                    } else if (strTmp.StartsWith("DIVISIÓN HORIZONTAL.") || strTmp.StartsWith("DIVISION HORIZONTAL.")) {
                        strTmp = strTmp.Substring("DIVISIÓN HORIZONTAL.".Length);
                    } else if (strTmp.StartsWith("AGRUPACION.") || strTmp.StartsWith("AGRUPACIÓN.")) {
                        strTmp = strTmp.Substring("AGRUPACIÓN.".Length);
                    } else if (strTmp.Contains("HIPOTECA.")) {
                        strTmp = strTmp.Replace("HIPOTECA.", string.Empty).Trim();
                    }

                    // The longer dash rules are removed before the 11-dash run, which would
                    // otherwise break them into remnants that no longer match.
                    strTmp = strTmp.Replace("---------------------------------------------------------------------------------", "");
                    strTmp = strTmp.Replace("\n----------------------------------------------------------------------.", "");
                    strTmp = strTmp.Replace("-----------", "");
                    // Only non-empty pieces are kept, so fragments that were appended elsewhere or
                    // emptied above never appear as charges.
                    if (strTmp.Length > 0) {
                        vListaBloquesCargasFinal.Add(strTmp);
                    }
                }
                return vListaBloquesCargasFinal;
            } catch (Exception) {
                // Any exception discards all pieces, so the note ends up with no charges.
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns true when "HIPOTECA" is followed by a space, period, comma, colon or line break,
        /// in any case, or when "hipoteca constituída" appears. "Hipoteca a favor" gives true;
        /// "hipotecaria" and a final "hipoteca" with nothing after it give false.
        /// </summary>
        private bool CargaEsHipoteca(string pText) {
            bool vEsHipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) {
                vEsHipoteca = true;
            } else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) {
                vEsHipoteca = true;
            } else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) {
                vEsHipoteca = true;
            } else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) {
                vEsHipoteca = true;
            } else if (pText.ToLower().IndexOf("hipoteca:") != -1) {
                vEsHipoteca = true;
            } else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) {
                vEsHipoteca = true;
            }
            return vEsHipoteca;
        }

        /// <summary>
        /// Returns the charge title from four tries. It looks for a capitalised heading at the
        /// start before "POR IMPORTE", then a capitalised heading before other markers, then the
        /// first participle such as "Ampliada" or "Cancelado". Failing those, every
        /// DefinicionTitulos entry found is joined with " , ".
        /// </summary>
        private string ObtenerTituloCarga(string pText) {
            string vTituloCarga = "";
            try {
                // Case-sensitive and anchored at the start: at least four capitals or spaces,
                // ending on a word boundary right before "POR IMPORTE". Example: "EMBARGO POR
                // IMPORTE de ..." gives "EMBARGO".
                if (Regex.IsMatch(pText, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(?=POR IMPORTE)", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vTituloCarga = Regex.Match(pText, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(?=POR IMPORTE)", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                } else if (Regex.IsMatch(pText, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(?=(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR|\n|\.\n|\:\n|(!(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR))))", RegexOptions.Compiled | RegexOptions.Singleline)) {
                    vTituloCarga = Regex.Match(pText, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(?=(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR|\n|\.\n|\:\n|(!(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR))))", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                } else if (Regex.IsMatch(pText, @"(Ampliad[oa]|Subrogad[oa]|Novad[oa]|Distribuid[oa]|Cancelad[oa]|Subsanad[ao])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vTituloCarga = Regex.Match(pText, @"(Ampliad[oa]|Subrogad[oa]|Novad[oa]|Distribuid[oa]|Cancelad[oa]|Subsanad[ao])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                } else {
                    // Same scan as the fallback of ObtenerTitulo: each entry found, ignoring case,
                    // is added once in uppercase, in array order.
                    for (int i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++) {
                        int vPos = 0;
                        while (pText.IndexOf(this.DefinicionTitulos[i], vPos, StringComparison.CurrentCultureIgnoreCase) != -1) {
                            vPos = pText.IndexOf(this.DefinicionTitulos[i], vPos, StringComparison.CurrentCultureIgnoreCase);
                            vPos += this.DefinicionTitulos[i].Length;
                            if (!(vTituloCarga.ToUpper().Contains(this.DefinicionTitulos[i].ToUpper()))) {
                                vTituloCarga += this.DefinicionTitulos[i].ToUpper() + " , ";
                            }
                        }
                    }
                }

                if (vTituloCarga.EndsWith(" , ")) {
                    vTituloCarga = vTituloCarga.Substring(0, vTituloCarga.LastIndexOf(" , "));
                }
                return vTituloCarga.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Returns the notary named in the charge, trimmed, or an empty string.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad) {
            string vNotarioCarga = "";
            try {
                // The name follows "ante/por el/la Notario/a" and an optional Don, Doña or Dª, and
                // ends before ", que", ", protocolo" or ", según". Example: "ante el Notario Don
                // NOMBRE APELLIDO, protocolo" gives "NOMBRE APELLIDO".
                if (Regex.IsMatch(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, (que|protocolo|seg[uú]n))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vNotarioCarga = Regex.Match(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, (que|protocolo|seg[uú]n))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                } else if (Regex.IsMatch(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de\s+.*\s+(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=(\,\s+(nº|que|protocolo|seg[uú]n)|\.))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vNotarioCarga = Regex.Match(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de\s+.*\s+(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=(\,\s+(nº|que|protocolo|seg[uú]n)|\.))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                } else if (Regex.IsMatch(pText, @"(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a)|[\.\,\;] de)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vNotarioCarga = Regex.Match(pText, @"(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a)|[\.\,\;] de)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                }
                return vNotarioCarga.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the secured principal from the first of four patterns that matches, trimmed, or
        /// an empty string.
        /// </summary>
        private string ObtenerCapitalCarga(string pText) {
            string vCapitalCarga = "";
            try {
                // RightToLeft makes the search start at the end of the text. When several "N.- la
                // cantidad de ... por/de/para capital/principal" clauses are listed, the last one
                // is used.
                if (Regex.IsMatch(pText, @"(?<=\d+\.\-\s+la\s+cantidad\s+de).*?(?=(por|de|para)\s+(capital|principal))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vCapitalCarga = Regex.Match(pText, @"(?<=\d+\.\-\s+la\s+cantidad\s+de).*?(?=(por|de|para)\s+(capital|principal))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;

                } else if (Regex.IsMatch(pText, @"(?<=principal\s+de(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vCapitalCarga = Regex.Match(pText, @"(?<=principal\s+de(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                } else if (Regex.IsMatch(pText, @"(?<=cantidad\s+de).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;|\s+por\s+autoliquidaci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vCapitalCarga = Regex.Match(pText, @"(?<=cantidad\s+de).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;|\s+por\s+autoliquidaci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                } else if (Regex.IsMatch(pText, @"(?<=pr[eé]stamo\s+(de|por)(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\s+de\s+principal)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vCapitalCarga = Regex.Match(pText, @"(?<=pr[eé]stamo\s+(de|por)(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\s+de\s+principal)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }

                return vCapitalCarga.Trim();
            } catch (Exception) {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Returns the costs amount from four patterns, each searched from the end of the text so
        /// the last occurrence wins; a trailing comma is removed.
        /// </summary>
        private string ObtenerCostasCarga(string pText) {
            string vCostasCarga = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=\d+\.\-\s+y\s+de).*?(?=que.*?(por|de|para)\s+(costas|gastos))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vCostasCarga = Regex.Match(pText, @"(?<=\d+\.\-\s+y\s+de).*?(?=que.*?(por|de|para)\s+(costas|gastos))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;

                } else if (Regex.IsMatch(pText, @"(?<=cantidad\s+(adicional\s+|)de).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vCostasCarga = Regex.Match(pText, @"(?<=cantidad\s+(adicional\s+|)de).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;

                } else if (Regex.IsMatch(pText, @"(?<=[,.;y]\s+(de|hasta)).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vCostasCarga = Regex.Match(pText, @"(?<=[,.;y]\s+(de|hasta)).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;

                } else if (Regex.IsMatch(pText, @"(?<=costas\s+y\s+gastos\s+(judiciales\s+de\s+|de\s+(?!judiciales))).*?(euros|c[eé]ntimos|€)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vCostasCarga = Regex.Match(pText, @"(?<=costas\s+y\s+gastos\s+(judiciales\s+de\s+|de\s+(?!judiciales))).*?(euros|c[eé]ntimos|€)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;

                }
                vCostasCarga = vCostasCarga.Trim();
                if (vCostasCarga.EndsWith(",")) {
                    vCostasCarga = vCostasCarga.Remove(vCostasCarga.LastIndexOf(","));
                }
                return vCostasCarga.Trim();
            } catch (Exception) {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the beneficiary after "a favor del", "a favor de" or "a favor de la (entidad)",
        /// up to an optional quote and a comma, period or semicolon, or an empty string.
        /// </summary>
        private string ObtenerBancoCarga(string pText) {
            string vBancoCarga = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vBancoCarga = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vBancoCarga = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                // Quotes become spaces, so quotes around the name disappear in the final trim.
                vBancoCarga = vBancoCarga.Replace('"', ' ');
                // A result containing "Don" or "Doña" in any case is cleared, so a charge in
                // favour of someone addressed that way yields no entity. Example: "a favor de la
                // entidad ENTIDAD EJEMPLO, con" gives "ENTIDAD EJEMPLO".
                if (Regex.IsMatch(vBancoCarga, "Don|Doña", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vBancoCarga = string.Empty;
                }
                return vBancoCarga.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Returns the deed date text, with any "el día" removed and trimmed, or an empty string.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText) {
            string vFechaEscrituraCarga = "";
            try {
                // Dates end at a comma, a period not followed by a digit, a semicolon or "por",
                // followed by whitespace and "ante", "por", "que" or a letter; with IgnoreCase,
                // [a-z] accepts any letter. This test is a separate if, so a match in the chain
                // below replaces its value.
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(autorizada|otorgada|aprobada)\s+el\s+d[íi]a).*?(?=(\,|\.(?!\d+)|\;|por)\s+(ante|por|que|[a-z]))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaEscrituraCarga = Regex.Match(pText, @"(?<=escritura\s+(autorizada|otorgada|aprobada)\s+el\s+d[íi]a).*?(?=(\,|\.(?!\d+)|\;|por)\s+(ante|por|que|[a-z]))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                // The chain tries "escritura otorgada el", then "otorgada/novada/suscrita en
                // <PLACE>, el", then "aprobada (definitivamente) el", then a notary clause
                // followed by ", el día"; the first that matches wins.
                if (Regex.IsMatch(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|ante|por)\s+(ante|por|que|[a-z]))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaEscrituraCarga = Regex.Match(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|ante|por)\s+(ante|por|que|[a-z]))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaEscrituraCarga = Regex.Match(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=(escritura|instancia)\s+(otorgada|novada|suscrita)\s+(en\s+((\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b)(\s+|\,\s+))(el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que|complementada))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaEscrituraCarga = Regex.Match(pText, @"(?<=(escritura|instancia)\s+(otorgada|novada|suscrita)\s+(en\s+((\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b)(\s+|\,\s+))(el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que|complementada))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=aprobada\s+(definitivamente\s+|)el).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaEscrituraCarga = Regex.Match(pText, @"(?<=aprobada\s+(definitivamente\s+|)el).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=por (el|la) Notari[oa] (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaEscrituraCarga = Regex.Match(pText, @"(?<=por (el|la) Notari[oa] (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                // Removes any "el día" left inside the value by the looser patterns.
                if (Regex.IsMatch(vFechaEscrituraCarga, @"el\s+d[íi]a", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaEscrituraCarga = Regex.Replace(vFechaEscrituraCarga, "el\\s+d[íi]a", "", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                }
                return vFechaEscrituraCarga.Trim();
            } catch (Exception) {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Returns the registration date from the first of six patterns that matches, trimmed, or
        /// an empty string. Each pattern ends at a comma, a semicolon or a period not followed by a
        /// digit, so dotted dates stay whole.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText) {
            string vFechaInscripcionCarga = "";
            try {
                // The tightest form is "inscripción 3ª, de fecha", with a number or a single
                // character as the ordinal.
                if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+(\d+|\w)(ª|º|)\,\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaInscripcionCarga = Regex.Match(pText, @"(?<=inscripci[oó]n\s+(\d+|\w)(ª|º|)\,\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n.*(con|de)\s+fecha).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaInscripcionCarga = Regex.Match(pText, @"(?<=inscripci[oó]n.*(con|de)\s+fecha).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n.*\,\s+fecha).*?(?=(\,|\.(?!\d+)|\;)\s+(al folio|de))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaInscripcionCarga = Regex.Match(pText, @"(?<=inscripci[oó]n.*\,\s+fecha).*?(?=(\,|\.(?!\d+)|\;)\s+(al folio|de))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n.*de\s+fecha).*?(?=(\,|\.(?!\d+)|\;|)\s+(al folio))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaInscripcionCarga = Regex.Match(pText, @"(?<=inscripci[oó]n.*de\s+fecha).*?(?=(\,|\.(?!\d+)|\;|)\s+(al folio))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=Fecha\:).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaInscripcionCarga = Regex.Match(pText, @"(?<=Fecha\:).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=nota\s+(con|de)\s+fecha).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaInscripcionCarga = Regex.Match(pText, @"(?<=nota\s+(con|de)\s+fecha).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } 
                return vFechaInscripcionCarga.Trim();
            } catch (Exception) {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Returns the maturity date from the first of six patterns that matches, trimmed, or an
        /// empty string.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText) {
            string vFechaVencimientoCarga = "";
            try {
                // Takes the text after "vencimiento (final) el día" or "vencimiento el", up to a
                // comma, " y", a semicolon or a period not followed by a digit.
                if (Regex.IsMatch(pText, @"(?<=vencimiento\s+(final\s+|(?!final))(el d[ií]a|el (?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaVencimientoCarga = Regex.Match(pText, @"(?<=vencimiento\s+(final\s+|(?!final))(el d[ií]a|el (?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=vencimiento final .* el día).*?(?=\.(?!\d+)|\,|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaVencimientoCarga = Regex.Match(pText, @"(?<=vencimiento final .* el día).*?(?=\.(?!\d+)|\,|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=plazo.*hasta\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaVencimientoCarga = Regex.Match(pText, @"(?<=plazo.*hasta\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=vencimiento\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaVencimientoCarga = Regex.Match(pText, @"(?<=vencimiento\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=venciendo.*el pr[eé]stamo\s+(el d[ií]a|el (!d[ií]a))).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaVencimientoCarga = Regex.Match(pText, @"(?<=venciendo.*el pr[eé]stamo\s+(el d[ií]a|el (!d[ií]a))).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                } else if (Regex.IsMatch(pText, @"(?<=Vencimiento\:).*?(?=(\,|\;|\.(?!\d+)))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
                    vFechaVencimientoCarga = Regex.Match(pText, @"(?<=Vencimiento\:).*?(?=(\,|\;|\.(?!\d+)))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                return vFechaVencimientoCarga.Trim();
            } catch (Exception) {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the inscription or annotation number, searched from the end so the last mention
        /// wins, or an empty string.
        /// </summary>
        private string ObtenerNumInscripcion(string pText) {
            try {
                string vNumeroInscripcion = "";
                // The number is one or more digits, or one character not followed by a lowercase
                // letter, which with IgnoreCase means not followed by any letter; "inscripción de"
                // therefore does not match. The leading space belongs to the pattern and the value
                // is returned untrimmed: "inscripción 5ª" gives " 5".
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vNumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                } else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vNumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                } else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vNumeroInscripcion = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                } else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft)) {
                    vNumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                }
                return vNumeroInscripcion;
            } catch (Exception) {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the pending-diary text. A fixed sentence is used when the note says no documents
        /// are pending; otherwise the text runs from the closing-of-diary phrase to the next run of
        /// ten underscores, flattened. DatoNoHallado is returned when neither is present.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText) {
            string vAsientosPendientesDiario = "";
            try {
                // The "no documents pending" sentence is checked first, so its fixed text wins
                // even when the diary phrase is also present.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1) {
                    vAsientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                } else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1) {
                    int vPos = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    vPos += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    int vPosEnd = pText.IndexOf("__________", vPos);
                    vAsientosPendientesDiario = pText.Substring(vPos, vPosEnd - vPos).Replace("\n", " ");
                }
                // A zero-length result becomes DatoNoHallado; the check runs before trimming.
                if (vAsientosPendientesDiario.Length == 0) {
                    vAsientosPendientesDiario = DatoNoHallado;
                }
                return vAsientosPendientesDiario.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
