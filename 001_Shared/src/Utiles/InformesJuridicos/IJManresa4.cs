/*
 * Turns the plain text of a registry note into structured data on the same NotaSimple object:
 * ownership, property description and identifiers, charges, and a pending-entries flag. Procesar
 * first strips page footers from TextoCompleto and then runs the extraction steps in order, so
 * each later step reads the cleaned text. Each step finds a section by its headings with a regular
 * expression, then pulls single fields from that section or from the whole text. Most field
 * helpers swallow their own exceptions and return an empty string or an error message, so one
 * field that cannot be read leaves the rest intact.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos {
    public class IJManresa4 : UtilesProcesarNotas {
        public NotaSimple Procesar(NotaSimple pNota) {
            // Removes the footer text for pages 1 to 6 so it cannot end up inside a matched
            // section or field; footers from any later page stay in the text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            // The order matters only through TextoCompleto, which every step reads; none of the
            // four steps reads a result written by another.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }
        private void ExtraerTitularidades(NotaSimple pNota) {
            try {
                // Ownership fields such as holders, date, notary and title are read only from this
                // section; folio, libro and tomo are read from the whole text.
                string aux = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = aux;
                pNota.Titularidad.Titulares = ExtraerTitulares(aux);
                pNota.Titularidad.Fecha = ExtraerFecha(aux);
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(aux);
                pNota.Titularidad.Titulo = ExtraerTitulo(aux);
            } catch (Exception e) {
                throw e;
            }
        }
        private void ExtraerDatosFinca(NotaSimple pNota) {
            try {
                pNota.DatosFinca = new DatosFinca();
                // The description must be set first because the coefficient, address, area, IDUFIR
                // and cadastral reference are extracted from it.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                // If the description has no IDUFIR, the whole text is searched instead; an error
                // message from the first call is non-empty, so no fallback happens then.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca); if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca); if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);


            } catch (Exception ex) {
                throw ex;
            }
        }
        private void ExtraerDatosCarga(NotaSimple pNota) {
            try {
                // The charges section is cut out first, and each charge is then split from that
                // section alone; the list created on the next line is replaced by the result of
                // ExtraerCargas.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            } catch (Exception ex) {
                throw ex;
            }
        }
        private string ExtraerAsientosPendientesDiario(string pNota) {
            try {
                string resultado = "";
                // Only the explicit phrase is recognised; any other wording yields an empty
                // string, not a negative answer.
                if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES")) resultado = "No hay asientos pendientes";
                return resultado.Trim();
            } catch (Exception) {
                return "Error al obtener los asientos pendientes.";
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto) {
            try {
                // Lazy match from the heading up to the first "Libre" or "Cargas", heading
                // included; when there is no such end word, nothing matches and the section is
                // empty.
                Regex regex = new Regex("TITULARES ACTUALES.*?(?=Libre|Cargas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pTexto).ToString();
                return aux;
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerTitulares(string pTitularidad) {
            try {
                // Only the pattern text of this object is reused below, and it runs there with
                // IgnoreCase alone, so '.' does not cross a newline and each match is the rest of
                // one line after a "Nombre...:" label.
                Regex regex = new Regex("(?<=Nombre.*:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = "";
                foreach (Match match in Regex.Matches(pTitularidad, regex.ToString(), RegexOptions.IgnoreCase)) {
                    // A value is skipped when it already appears anywhere in the joined text, even
                    // as part of a longer name. Example: lines "Nombre: ABC" and "Nombre: DEF"
                    // give " ABC; DEF;", which is trimmed and loses its last ';' to become "ABC;
                    // DEF".
                    if (!aux.Contains(match.Value)) aux = aux + match.ToString() + ";";
                }
                string auxOk1 = aux.Trim();
                // When nothing matched, the text is empty and Remove(-1) throws; the catch turns
                // that into string.Empty.
                string auxOk2 = auxOk1.Remove(auxOk1.Length - 1);
                return auxOk2;
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerFecha(string pTexto) {
            try {
                // Same scheme as ExtraerTitulares: each value is the rest of the line after a
                // "Fecha del Título...:" label, joined with ';', and a repeat is dropped if it is
                // already a substring of the result.
                Regex regex = new Regex("(?<=Fecha del T[ií]tulo.*:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = "";
                foreach (Match match in Regex.Matches(pTexto, regex.ToString(), RegexOptions.IgnoreCase)) {
                    if (!aux.Contains(match.Value)) aux = aux + match.ToString() + ";";
                }
                string auxOk1 = aux.Trim();
                string auxOk2 = auxOk1.Remove(auxOk1.Length - 1);
                return auxOk2;
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerFolio(string pTexto) {
            try {
                // With Singleline the lookbehind can reach back across lines, so the value is the
                // text from a colon that follows some "folio" up to the next newline, taken from
                // the first position that meets this.
                Regex regex = new Regex("(?<=folio.*:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pTexto).ToString();
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerLibro(string pTexto) {
            try {
                Regex regex = new Regex("(?<=Libro.*:).*?(?=Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Newlines become spaces so a value split over lines still matches; the value runs
                // from a "Libro...:" label to the next "Folio", which is why the libro is read
                // before the folio label.
                string aux = regex.Match(pTexto.Replace('\n', ' ')).ToString();
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerTomo(string pTexto) {
            try {
                Regex regex = new Regex("(?<=Tomo.*:).*?(?=Libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Unlike ExtraerLibro, newlines are removed without a space, so pieces of a split
                // value are joined directly; the value runs up to the next "Libro".
                string aux = regex.Match(pTexto.Replace("\n", "")).ToString();
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerNotario(string pTexto) {
            try {
                // The label must start a line, with at most one leading space, which keeps
                // "Autoridad" from matching in the middle of a sentence; the value is the rest of
                // that line.
                Regex regex = new Regex("(?<=\\nAutoridad.*:|\\n Autoridad.*:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = "";
                foreach (Match match in Regex.Matches(pTexto, regex.ToString(), RegexOptions.IgnoreCase)) {
                    // Unlike the holders, the check looks for the value followed by ';', so only a
                    // repeat of a whole entry is dropped rather than any substring.
                    if (!aux.Contains(match.Value.ToString() + ";")) aux = aux + match.ToString() + ";";
                }
                string auxOk1 = aux.Trim();
                string auxOk2 = auxOk1.Remove(auxOk1.Length - 1);
                return auxOk2;
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerTitulo(string pTexto) {
            try {
                // Runs with IgnoreCase only below, so the title must sit on one line that is
                // directly followed by a line starting with "Naturaleza". A "Fecha del Título:"
                // line also passes the lookbehind, but is kept only if that next line follows it.
                Regex regex = new Regex("(?<=T[ií]tulo.*:).*?(?=\\nNaturaleza)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = "";
                foreach (Match match in Regex.Matches(pTexto, regex.ToString(), RegexOptions.IgnoreCase)) {
                    if (!aux.Contains(match.Value.ToString() + ";")) aux = aux + match.ToString() + ";";
                }
                string auxOk1 = aux.Trim();
                string auxOk2 = auxOk1.Remove(auxOk1.Length - 1);
                return auxOk2;
            } catch (Exception) {
                return string.Empty;
            }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca) {
            try {
                // Takes everything from the first "DESCRIPCIÓN" heading, which is kept in the
                // result, up to "TITULARES ACTUALES"; when that heading is absent the description
                // and every field read from it are empty.
                Regex regex = new Regex("DESCRIPCI[OÓ]N.*?(?=TITULARES ACTUALES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pDatosFinca).ToString();
                return aux;
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerCoeficienteFinca(string pDatosFinca) {
            try {
                // Example: "COEFICIENTE: 2,50 por ciento" captures ": 2,50 ", and the colon
                // removal and trim below leave "2,50".
                Regex regex = new Regex("(?<=COEFICIENTE).*?(?=por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pDatosFinca).ToString();
                aux = aux.Replace(":", "");
                aux = aux.Replace("\n", " ");
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerDireccionFinca(string pDatosFinca) {
            try {
                // The match keeps the leading keyword, such as "VIVIENDA", and stops before the
                // first phrase that introduces size or layout, so the address is the text in
                // between with newlines turned into spaces.
                Regex regex = new Regex("(PLANTA|NAVE|CASA|EDIFICIO|PLANTA|PARCELA SEÑALADA|URBANIZACI[OÓ]N|VIVIENDA).*?(?=, bloque|, que mide|, compuesto|, de superf[ií]cie|de\\nfigura|, con una|. Consta\\nde|, que se compone)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pDatosFinca).ToString();
                aux = aux.Replace("\n", " ");
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerNumeroFinca(string pDatosFinca) {
            try {
                // The value starts after the first "Finca...: " and stops at the next "de" in any
                // case, even inside a word. Example: "Finca de X nº: 1234 de Y" gives "1234".
                Regex regex = new Regex("(?<=Finca.*: ).*?(?=de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pDatosFinca).ToString();
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ExtraerSuperficieFinca(string pDatosFinca) {
            try {
                string aux = "";
                string resultado = "";
                // Both searches are case-sensitive and pick which of three patterns is used: the
                // "superficie construida" form comes first, then the "metros cuadrados
                // construidos" form, and otherwise the general one.
                int posSuperficieConstruida = pDatosFinca.IndexOf("superficie construida");
                int posMetrosConstruidos = pDatosFinca.IndexOf("metros cuadrados construidos");
                if (posSuperficieConstruida != -1) {
                    // Every area stated in the description is collected, joined with ';' and
                    // stripped of its last ';'; if the phrase is present but nothing matches,
                    // Remove(-1) throws and the result is string.Empty.
                    Regex regex = new Regex("(?<=, de superf[ií]cie construida|una superf[ií]cie construida de|Navarcles, de\\nsuperf[ií]cie|con una superf[ií]cie de).*?(?=; y [úu]til|y [uú]til|, estando|; dentro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match match in regex.Matches(pDatosFinca)) {
                        aux = aux + match.ToString() + ";";
                    }
                    string aux2 = aux.Trim();
                    resultado = aux2.Remove(aux2.Length - 1);
                    resultado = resultado.Replace("\n", " ");
                } else if (posMetrosConstruidos != -1) {
                    // Areas are read after "mide" or after a named floor and stop at the next ';',
                    // ',' or clause, so a description with one figure per floor yields several
                    // values.
                    Regex regex = new Regex("(?<=mide|planta primera|planta segunda).*?(?=;|,|y la planta|\\. Todas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in regex.Matches(pDatosFinca)) {
                        aux = aux + match.ToString() + ";";
                    }
                    string aux2 = aux.Trim();
                    resultado = aux2.Remove(aux2.Length - 1);
                    resultado = resultado.Replace("\n", " ");
                } else {
                    // Only the first match is used here, and no separator handling is needed; when
                    // nothing matches the result is an empty string rather than an exception.
                    Regex regex = new Regex("(?<=[uú]til\\n|que mide|cabida|construida|irregular y de|Castellet, de superf[ií]cie).*?(?=\\.|, y [uú]til|, con entrada|de superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    resultado = regex.Match(pDatosFinca).ToString();
                    resultado = resultado.Replace("\n", " ");
                }
                return resultado;
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ObtenerIdufir(string pDatosFinca) {
            string strResultado = "";
            try {
                // Accepts the short label or the long "Identificador Único..." forms, with
                // optional dashes, colon, newline or opening bracket. It then takes a run of
                // digits that must be followed by whitespace, a newline, ')' or '.'.
                System.Text.RegularExpressions.Match mResultado = System.Text.RegularExpressions.Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (((mResultado != null)) && (mResultado.Value.Length > 0)) strResultado = mResultado.Value;
                strResultado = strResultado.TrimEnd().TrimStart();
            } catch {
                // Returns a message instead of an empty string, so callers that test only for
                // length treat it as a found value.
                strResultado = "Error al obtener el Idufir";
            }
            return strResultado;
        }
        private string ObtenerReferenciaCatastral(string pDatosFinca) {
            string strResultado = "";
            try {
                // The inline (?i) makes only the label case-insensitive; the code itself must be
                // 14 to 50 uppercase letters, digits, '/' or '-'. It ends at punctuation, a
                // newline, a capitalised word, up to five numbers, middle dots, " y" or the end of
                // the text.
                System.Text.RegularExpressions.Match mResultado = System.Text.RegularExpressions.Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", System.Text.RegularExpressions.RegexOptions.Singleline);
                if (((mResultado != null)) && (mResultado.Value.Length > 0)) strResultado = mResultado.Value;
                strResultado = strResultado.TrimEnd().TrimStart();
            } catch {
                strResultado = "Error al obtener la Referencia Catastral";
            }
            return strResultado;
        }
        private string ExtraerBloqueCargas(string pTexto) {
            try {
                // The section lies between a line reading exactly "Cargas" and the "Sin asientos
                // pendientes" phrase; if either is missing the section is empty and no charges are
                // produced.
                Regex regex = new Regex("(?<=\\nCargas\\n).*?(?=Sin asientos pendientes)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pTexto).ToString();
                return aux;
            } catch (Exception) {
                return string.Empty;
            }
        }
        private List<Cargas> ExtraerCargas(string pCargas) {
            try {
                List<Cargas> lstResultado = new List<Cargas>();
                Cargas cargas;
                // Case-sensitive. Each charge begins at one of the opening phrases and, being
                // lazy, runs only until the next opening phrase or the end of the section, so
                // consecutive entries are split apart.
                Regex regex = new Regex("(SUJETA por su origen|SUJETA a la necesidad|\\nSUJETA|\\nAfecta, por su origen|Hipoteca\\n|POR SU ORIGEN|Afecci[oó]n\\n|GRAVADA, POR SU ORIGEN|GRAVADA).*?(?=\\nHipoteca\\n|Hipoteca\\n|\\nAfecci[óo]n\\n|\\nPOR SU ORIGEN|\\nSUJETA, por su|GRAVADA con la opci[óo]n|\\nAfecta, por su origen|\\nGRAVADA, por su origen|SUJETA a la necesidad|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection regexMatch = regex.Matches(pCargas);
                foreach (Match cargasMatch in regexMatch) {
                    string aux = cargasMatch.Value.Replace('\n', ' ').Trim();
                    if (aux.Length > 0) {
                        cargas = new Cargas();
                        cargas.Descripcion = aux;
                        cargas.Capital = ObtenerCapital(aux);
                        cargas.Entidad = ObtenerBancoCarga(aux);
                        // Counted as a mortgage only when "HIPOTECA" appears and "AFECTA" does
                        // not, so a tax lien that mentions a mortgage is not flagged.
                        cargas.Hipoteca = aux.ToUpper().Contains("HIPOTECA") && (!aux.ToUpper().Contains("AFECTA"));
                        cargas.FechaInscripcion = ObtenerFechaInscripcionCarga(aux);
                        cargas.FechaEscritura = ObtenerFechaEscrituraCarga(aux);
                        cargas.FechaVencimiento = ObtenerFechaVencimientoCarga(aux);
                        cargas.NumeroInscripcion = ObtenerNumeroInscripcion(aux);
                        cargas.Notario = ObtenerNotarioCarga(aux);
                        cargas.Titulo = ObtenerTituloCarga(aux);
                        // The costs pattern runs only when the word appears; otherwise the field
                        // is set to an empty string rather than left unset.
                        if (aux.ToUpper().Contains("COSTAS")) cargas.Costas = ObtenerCostas(aux); else cargas.Costas = "";
                        lstResultado.Add(cargas);
                    }
                }
                return lstResultado;

            } catch (Exception ex) {
                throw ex;
            }
        }
        private string ObtenerCapital(string pCarga) {
            try {
                string aux = "";
                // Case-sensitive. Example: "la cantidad de 100.000 euros de capital" gives
                // "100.000 euros".
                Regex regex = new Regex("(?<=devoluci[oó]n de|la cantidad de|, hasta|del pr[ée]stamo de).*?(?=de capital|, satisfechas por autoliquidaci[óo]n|por principal|de principal|, en concepto de límite del crédito|. La prima)", RegexOptions.Compiled | RegexOptions.Singleline);
                aux = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ObtenerCostas(string pCarga) {
            try {
                string aux = "";
                Regex regex = new Regex("(?<=y de la cantidad de|como de la cantidad de).*?(?=para costas|, en concepto de costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                aux = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return aux.Trim();
            } catch (Exception) {
                return string.Empty;
            }
        }
        private string ObtenerBancoCarga(string pText) {
            try {
                string aux = "";
                // Double quotes become '#' so the end markers can include a closing quote.
                // Example: `hipoteca a favor de "ENTIDAD X, S.A.",` stops at ".#,", leaving
                // "ENTIDAD X, S.A" once the '#' is removed and the text trimmed.
                pText = pText.Replace('"', '#');
                Regex regex = new Regex("(?<=\\bhipoteca a favor de\\b|\\bhipoteca a favor del\\b|hipoteca a favor de la|hipoteca constituida a favor de del|compra a favor de la sociedad|a favor de tres fincas vendidas a la compañ[ií]a).*?(?=\\.,|\\.#,|#,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                aux = aux.Replace("#", "").ToString();
                return aux.Trim();
            } catch (Exception) {
                return "Error al obtener la Entidad";
            }
        }
        private string ObtenerFechaEscrituraCarga(string pText) {
            try {
                // The lookbehinds allow any text between "escritura" and "el", so the date is
                // taken after the first such "el" and stops before "ante" or a following clause.
                Regex regex = new Regex("(?<=mediante escritura.*el|de escritura.*el|en escritura.*el|escritura.*el d[íi]a|,el d[ií]a).*?(?=, ante|ante|, que|, del tenor literal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                aux = aux.Replace("día", "").ToString();
                aux = aux.Replace("dia", "").ToString();
                return aux.Trim();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerFechaInscripcionCarga(string pText) {
            try {
                // Stops at the first comma or at the end of the charge, so a date written with a
                // comma inside is cut short.
                Regex regex = new Regex("(?<=Inscrita con fecha|a partir del d[íi]a|de fecha|fechada el).*?(?=, al pago|obrante|, de la finca|,|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                return aux.Trim();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerFechaVencimientoCarga(string pText) {
            try {
                // Tries three patterns in order of precision: a full written date after "la última
                // el día" (two digits, month word, year with an optional dot after the first
                // digit), then text after "vencerá el" or "exceder del día", then a term after
                // "plazo".
                Regex regex = new Regex("(?<=la última el día )[0-9]{2} de \\b[a-zA-Z]*\\b de \\d(\\.)?\\d\\d\\d", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                if (aux.Length == 0) {
                    regex = new Regex("(?<=vencer[áa] el|exceder del d[ií]a).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                }
                if (aux.Length == 0) {
                    regex = new Regex("(?<=plazo( de)|plazo contado).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                }
                // Only the accented "día" is removed here, unlike ObtenerFechaEscrituraCarga,
                // which also drops "dia".
                aux = aux.Replace("día", "");
                return aux.Trim();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerNotarioCarga(string pText) {
            try {
                string aux = "";
                // The lookbehind consumes "don", so it is added back below; an empty match stays
                // empty rather than becoming a lone "Don".
                Regex regex = new Regex("(?<=notario.*don).*?(?=,|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                if (aux != "") {
                    aux = "Don" + aux.ToString();
                }
                return aux.Trim();
            } catch (Exception) {
                return "Error al obtener el notario.";
            }
        }
        private string ObtenerNumeroInscripcion(string pText) {
            try {
                // The number ends at the next "de" in any case, including inside a word. Example:
                // "inscripción 3ª de fecha" gives "3ª".
                Regex regex = new Regex("(?<=\\binscripci[óo]n\\b|\\binscripciones\\b).*?(?=, de|de|, obrante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string aux = regex.Match(pText.Replace('\n', ' ')).ToString();
                return aux.Trim();
            } catch (Exception) {
                return "Error al obtener el número de inscripción";
            }
        }
        private string ObtenerTituloCarga(string pText) {
            try {
                // Returns the first entry of the inherited DefinicionTitulos, compared without
                // case and returned in upper case; FirstOrDefault gives null when no entry occurs
                // in the text.
                string aux = DefinicionTitulos.Cast<String>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return aux;
            } catch (Exception) {
                return "Error al obtener el título.";
            }
        }

    }
}
