/*
 * Parses the text of a property registry note, read from a PDF into NotaSimple.TextoCompleto, into
 * structured fields on the same NotaSimple. Procesar first deletes page-footer lines from the
 * text, then fills the pending diary entries, the property data, the ownership data and the
 * charges, in that order. Each section is cut out with regex lookarounds that sit between headings
 * ruled with underscores, and field extractors then run patterns over that section, or over the
 * whole text as a fallback. Extractors catch their own exceptions and return an empty string, an
 * inherited marker value or an error sentence, so one failing field leaves the others filled.
 * ExtraerCargas reads pNota.Titularidad, so it depends on ExtraerTitularidades having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// DatoMultiple, DatoNoHallado, FincaLibreCargas, NoHayCargasRegistradas and DefinicionTitulos
    /// are not declared here and come from UtilesProcesarNotas. Their values decide what several
    /// fields hold when a pattern finds several matches, finds nothing, or when a note has no
    /// charges.
    /// </summary>
    public class IJHuelva2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Works on pNota in place and returns that same instance. TextoCompleto is overwritten
        /// with the cleaned text before any extractor reads it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Subsanamos posibles errores de procesamiento del Pdf
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // Same removal for the abbreviated "Pág." footer form. Both passes run before any
            // section is cut, so footer text does not end up inside blocks or field values.
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");
            // Reads only the full text, so it does not depend on the other steps.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Must run before ExtraerCargas's argument is evaluated: ExtraerTitularidades creates
            // pNota.Titularidad, and the call below dereferences it.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Each field is extracted from the raw ownership block, line breaks included.
        /// ObtenerTitulares, ObtenerFolio, ObtenerTomo and ObtenerLibro anchor on "\n".
        /// ObtenerFecha, ObtenerNotario and ObtenerTitulo flatten their own copy.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string BloqueTitularidadesCompletos = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any earlier one, so a second call does not merge results.
            pNota.Titularidad = new Titularidad();
            // Only the stored copy is flattened, with "\n" turned into spaces and "\r" dropped.
            // The extractors below still receive the line breaks.
            pNota.Titularidad.Bloque = BloqueTitularidadesCompletos.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = this.ObtenerTitulares(BloqueTitularidadesCompletos);
            pNota.Titularidad.Fecha = this.ObtenerFecha(BloqueTitularidadesCompletos);
            pNota.Titularidad.Notario = this.ObtenerNotario(BloqueTitularidadesCompletos);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(BloqueTitularidadesCompletos);
            pNota.Titularidad.Folio = this.ObtenerFolio(BloqueTitularidadesCompletos);
            pNota.Titularidad.Tomo = this.ObtenerTomo(BloqueTitularidadesCompletos);
            pNota.Titularidad.Libro = this.ObtenerLibro(BloqueTitularidadesCompletos);
        }

        /// <summary>
        /// Fields that may also appear outside the description (Direccion, Idufir,
        /// ReferenciaCatastral) are looked for in the description first and in the full text when
        /// that returns "". The fallback checks only for Length == 0, so an error sentence from a
        /// catch block is kept as the value.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string BloqueDatosFincaCompletos = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = BloqueDatosFincaCompletos.Replace("\n", " ").Replace("\r", "");
            // Superficie, Direccion, Coeficiente, Idufir and ReferenciaCatastral read the
            // flattened description, so their patterns see no line breaks there.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            // The number comes from the full text. ObtenerNumeroFinca's first pattern needs the
            // "FINCA DE ... Nº:" line with its original line breaks.
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Read from the full text, so the first "Sección" mention anywhere in the note wins.
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds one Cargas per block that SepararBloqueCargas returns. Every field is taken from
        /// the block's flattened text. The field extractors catch their own errors, but anything
        /// thrown here directly is rethrown to Procesar's caller.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // The list is created before the block is read, so a note with no charges or an
                // unreadable charges section ends with an empty list, not null.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
                // Takes the raw block with its line breaks, because the split pattern detects the
                // start of each charge at the beginning of a line.
                List<string> Bloques = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas objCarga;
                foreach (string Bloque in Bloques)
                {
                    objCarga = new Cargas();
                    // From here on every extractor reads this flattened description, not the raw
                    // block.
                    objCarga.Descripcion = Bloque.Replace("\n", " ").Replace("\r", "");
                    objCarga.Capital = this.ObtenerCapitalCarga(objCarga.Descripcion);
                    objCarga.Costas = this.ObtenerCostasCarga(objCarga.Descripcion);
                    objCarga.Entidad = this.ObtenerBancoCarga(objCarga.Descripcion);
                    objCarga.Hipoteca = this.CargaEsHipoteca(objCarga.Descripcion);
                    objCarga.Titulo = this.ObtenerTituloCarga(objCarga.Descripcion);
                    objCarga.Notario = this.ObtenerNotarioCarga(objCarga.Descripcion, pNotarioTitular);
                    objCarga.FechaEscritura = this.ObtenerFechaEscrituraCarga(objCarga.Descripcion);
                    objCarga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(objCarga.Descripcion);
                    objCarga.FechaVencimiento = this.ObtenerFechaVencimientoCarga(objCarga.Descripcion);
                    objCarga.NumeroInscripcion = this.ObtenerNumInscripcion(objCarga.Descripcion);
                    pNota.Cargas.Add(objCarga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Parseo de Finca
        //_________________________________________________________________________________________
        // DESCRIPCION DE LA FINCA
        //_________________________________________________________________________________________
        private string ObtenerDescripcionFinca(string pText)
        {
            // The lookbehind needs a rule of 10 to 40 underscores, the heading "DESCRIPCIÓN DE LA
            // FINCA" (accent optional), another such rule and a newline. The lazy body stops at
            // the next rule-framed "TITULARIDADES" heading. If either heading is absent, the
            // result is "".
            string DescripcionFinca = "";
            try
            {
                Match objMatch = Regex.Match(pText, "(?<=(_){10,40}(\\s+){0,1}DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA(\\s+){0,1}(_){10,40}\\n).*?(?=(_){10,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (objMatch != null && objMatch.Value.Length > 0)
                    DescripcionFinca = objMatch.Value;
                return DescripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // This non-empty sentence becomes DescripcionFinca, and the extractors that read
                // the description then run their patterns over it.
                return "Error al obtener la Descripción";
            }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string Direccion = "";
            try
            {
                // Takes the text after "Localización:", "Dirección:" or "Vía pública:" up to the
                // first whitespace followed by a following label such as Ref., Nº ORDEN,
                // Superficie, Cuota, "Con una", Descripción or Referencia. For example,
                // "Dirección: Calle Mayor 5 Superficie: ..." yields "Calle Mayor 5" after
                // trimming. Without one of those labels there is no match, and the caller retries
                // on the full text.
                Match objMatch = Regex.Match(pText, "(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\\s+p[uú]blica)(\\:|\\s+\\:)).*?(?=(\\n|\\s+)(Ref\\.|Nº(\\s+|)ORDEN|Superf[ií]cie|Cuota|Con\\s+una\\s+|Descripci[oó]n|Referencia))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (objMatch != null && objMatch.Value.Length > 0)
                    Direccion = objMatch.Value;
                Direccion = Direccion.Replace("\n", " ");
                Direccion = Direccion.Replace("\r", "");
                return Direccion.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries three labels in order: built-up area ("Construida"), then usable area ("Útil"),
        /// then plot area ("Terreno"). A later label is tried only when the earlier one matched
        /// nothing. At each level exactly one match is taken as the value, and more than one gives
        /// DatoMultiple.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string Superficie = "";
            try
            {
                // Captures from after "Superficie Construida:" lazily up to the first unit word:
                // cuadrados, decímetros, área(s), m2 or m², plus a closing bracket if present. For
                // example, "Superficie Construida: 85,50 m2." gives "85,50 m2" after trimming.
                MatchCollection objMatch = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:(\s+|)Constru[ií]da(\s+|)\:).*?(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Count > 0)
                {
                    if (objMatch.Count == 1)
                        Superficie = objMatch[0].Value;
                    else
                        Superficie = DatoMultiple;
                }
                else
                {
                    // Same unit ending, but the label is "Superficie:" followed later by "Útil:".
                    // The lazy ".*?" in the lookbehind lets other text come between the two words.
                    objMatch = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:.*?(\s+|)[UÚ]til(\s+|)\:).*?(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (objMatch != null && objMatch.Count > 0)
                    {
                        if (objMatch.Count == 1)
                            Superficie = objMatch[0].Value;
                        else
                            Superficie = DatoMultiple;
                    }
                    else
                    {
                        // The plot-area pass also accepts "centiárea(s)" as a unit.
                        objMatch = Regex.Matches(pText, @"(?<=Superf[ií]cie(s|)(\s+|)\:.*?(\s+|)Terreno(\s+|)\:).*?(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|(centi|(?<=centi))[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (objMatch != null && objMatch.Count > 0)
                        {
                            if (objMatch.Count == 1)
                                Superficie = objMatch[0].Value;
                            else
                                Superficie = DatoMultiple;
                        }
                    }
                }

                // Keeps only the part after the first "es de ", so "la superficie es de 90 m2"
                // becomes "90 m2". The space left after "es de" is removed by the trim below.
                if (Superficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) > -1)
                    Superficie = Superficie.Substring(Superficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);
                Superficie = Superficie.Replace("\n", " ");
                Superficie = Superficie.Replace("\r", "");
                return Superficie.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string NumeroFinca = "";
            try
            {
                // Flattened copy used only by the fallback pattern. The first pattern reads pText
                // because a line break is one of its terminators.
                string NuevoBloque = pText.Replace("\n", " ").Replace("\r", "");
                // The number follows "FINCA DE <any text> Nº: ". It has 1 to 9 digits or dots,
                // then an optional slash, more digits and up to 4 letters. It must be followed by
                // " (por", a period not followed by a digit, a line end, IDUFIR or "CÓDIGO
                // IDENTIF". For example, "FINCA DE X Nº: 12.345/B" followed by a line break yields
                // "12.345/B".
                Match objMatch = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\s+\(por|\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+C[OÓ]DIGO\s+IDENTIF)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    NumeroFinca = objMatch.Value;
                else
                {
                    // When there is no "Nº:" heading, NFinca is given address text instead of a
                    // number. The phrase starts at a street or plot word (calle, avenida, plaza,
                    // parcela, manzana, ...). It runs up to a connector such as "y ocupa", ",
                    // destinada", "con frente", "con la", "tiene" or a period not followed by a
                    // digit.
                    objMatch = Regex.Match(NuevoBloque, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=y\s+ocupa|\,\s+(?!(situad[oa]|sit[oa]))(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa])|con\s+(frente|fachada|acceso|azotea|cabida|una)|\.(?![0-9])|con\s+la|tiene)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (objMatch != null && objMatch.Value.Length > 0)
                        NumeroFinca = objMatch.Value;
                }

                NumeroFinca = NumeroFinca.Replace("\n", " ");
                NumeroFinca = NumeroFinca.Replace("\r", "");
                return NumeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Two passes that share the same prefixes: "Cuota:" (optionally followed by "Cuota
        /// general/particular"), "% en relación ... y", or " Cuota general/particular ". The first
        /// pass allows only digits, commas, dots and spaces before "por ciento" or "%". For
        /// example, "Cuota: 2,50 por ciento" yields "2,50 por ciento". Several matches give
        /// DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string Coeficiente = "";
            try
            {
                MatchCollection objMatch = Regex.Matches(pText, @"(?<=(Cuota)(\s+|)\:(\s+Cuota\s+(general|particular)\s+|(?!\s+Cuota\s+(general|particular)\s+))|(por\s+ciento|%)\s+en\s+relaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{0,100}\s+y\s+|\s+Cuota\s+(general|particular)\s+)[0-9,. ]{1,}(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Count > 0)
                {
                    if (objMatch.Count == 1)
                        Coeficiente = objMatch[0].Value;
                    else
                        Coeficiente = DatoMultiple;
                }
                else
                {
                    // Looser second pass: any text may come between the prefix and "por
                    // ciento"/"%". It is used only when the strict pass found nothing.
                    objMatch = Regex.Matches(pText, @"(?<=(Cuota)(\s+|)\:(\s+Cuota\s+(general|particular)\s+|(?!\s+Cuota\s+(general|particular)\s+))|(por\s+ciento|%)\s+en\s+relaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{0,100}\s+y\s+|\s+Cuota\s+(general|particular)\s+).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (objMatch != null && objMatch.Count > 0)
                    {
                        if (objMatch.Count == 1)
                            Coeficiente = objMatch[0].Value;
                        else
                            Coeficiente = DatoMultiple;
                    }
                }
                Coeficiente = Coeficiente.Replace("\n", " ");
                Coeficiente = Coeficiente.Replace("\r", "");
                return Coeficiente.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string Seccion = "";
            try
            {
                // Takes the first number after "Sección ". If there is none, it takes the number
                // before "ª Sección". So "Sección 2" gives "2" and "3ª Sección" gives "3". Each
                // pattern is evaluated twice, once by IsMatch and once by Match.
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return Seccion.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string Idufir = "";
            try
            {
                // Digits that follow an IDUFIR label. The label may be in brackets or dashes, may
                // have " Nº", or may be written out as "Identificador Único de (la) Finca
                // (Registral)", optionally with "(Floti)". A colon, space, newline or opening
                // bracket may come next. The number must then be followed by whitespace, ")", "."
                // or "-", so a number that ends the text is not matched. "IDUFIR: 123456 " gives
                // "123456".
                Match objMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))(\s+Nº|)|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (objMatch != null && objMatch.Value.Length > 0)
                    Idufir = objMatch.Value;

                return Idufir.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ReferenciaCatastral = "";
            try
            {
                // Accepts many label forms: "Referencia catastral", "Ref. cat.", "Refª catastral",
                // optionally with "número"/"nº", a colon or ".-", middle dots and line breaks. The
                // value is 14 to 50 characters of letters, digits, "/" and "-". It ends at
                // punctuation, a newline, a capitalised word, further numbers, middle dots, " y"
                // or end of text. For example, "Ref. catastral: 0123456789ABCD." yields
                // "0123456789ABCD".
                Match objMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (objMatch != null && objMatch.Value.Length > 0)
                    ReferenciaCatastral = objMatch.Value;

                return ReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Parseo de Titularidades

        //_________________________________________________________________________________________
        // TITULARIDADES
        //_________________________________________________________________________________________
        private string ObtenerBloqueTitularidades(string pText)
        {
            string BloqueTitularidadesCompletos = "";
            try
            {
                // Same underscore-rule framing as the description block: the body runs from the
                // "TITULARIDADES" heading to the "CARGAS" heading. If either heading is missing,
                // the result is "".
                Match objMatch = Regex.Match(pText, "(?<=(_){10,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){10,40}\\n).*?(?=(_){10,40}(\\s+){0,1}CARGAS(\\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (objMatch != null && objMatch.Value.Length > 0)
                    BloqueTitularidadesCompletos = objMatch.Value;

                return BloqueTitularidadesCompletos.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Returns "" rather than an error sentence, so the ownership extractors then run
                // on empty text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the owners' names joined as "A; B". The patterns have no IgnoreCase, so names
        /// must be written in capitals to be found.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string Titulares = "";
            try
            {
                // Removes the table header, from "NOMBRE TITULAR" through one or two runs of 4 to
                // 5 dashes and the line break, so the column titles are not read as a name.
                pText = Regex.Replace(pText, @"NOMBRE\s+TITULAR.*?(\s+(\-){4,5}){1,2}\n", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Finds candidate lines of 5 to 100 capitals, digits and punctuation. A candidate
                // either ends in an identity number (digits plus letter, letter plus digits, or
                // letter-digits-letter), is followed by a line starting with "N,", ends in four
                // numbers in a row, is followed by a line "n/n del", or is a bare capitalised
                // line.
                MatchCollection objMatch = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del|(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$))", RegexOptions.Singleline);

                if (objMatch != null && objMatch.Count > 0)
                {
                    Match subMatch;
                    string Titular;
                    foreach (Match Linea in objMatch)
                    {
                        // The four sub-patterns below are tried in order, and the first hit gives
                        // the name. This first one takes the text before an identity number, so
                        // "AAAA BBBB 12345678Z" followed by a line break yields "AAAA BBBB".
                        // Candidates that none of the four match are dropped.
                        subMatch = Regex.Match(Linea.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", RegexOptions.Singleline);
                        if (subMatch != null && subMatch.Value.Length > 0)
                        {
                            Titular = subMatch.Value.Replace("\n", " ").Trim();
                            if (Titular.EndsWith(","))
                                Titular = Titular.Substring(0, Titular.LastIndexOf(","));
                            // The duplicate test is a case-insensitive substring check, so "AAAA
                            // BBBB" is skipped if "AAAA BBBB CCCC" was added earlier.
                            if (!Titulares.ToUpper().Contains(Titular.ToUpper().Trim()))
                                Titulares += Titular.Trim() + "; ";
                        }
                        else
                        {
                            // Second form: the name is followed by four or five numbers on the
                            // same row, as in the register-data columns.
                            subMatch = Regex.Match(Linea.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (subMatch != null && subMatch.Value.Length > 0)
                            {
                                Titular = subMatch.Value.Replace("\n", " ").Trim();
                                if (Titular.EndsWith(","))
                                    Titular = Titular.Substring(0, Titular.LastIndexOf(","));
                                if (!Titulares.ToUpper().Contains(Titular.ToUpper().Trim()))
                                    Titulares += Titular.Trim() + "; ";
                            }
                            else
                            {
                                // Third form: the name is followed by a line starting with "N," or
                                // by dotted numbers such as "1.2.".
                                subMatch = Regex.Match(Linea.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (subMatch != null && subMatch.Value.Length > 0)
                                {
                                    Titular = subMatch.Value.Replace("\n", " ").Trim();
                                    if (Titular.EndsWith(","))
                                        Titular = Titular.Substring(0, Titular.LastIndexOf(","));
                                    if (!Titulares.ToUpper().Contains(Titular.ToUpper().Trim()))
                                        Titulares += Titular.Trim() + "; ";
                                }
                                else
                                {
                                    // Fourth form: the name is followed by a share written as "n/n
                                    // del".
                                    subMatch = Regex.Match(Linea.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    if (subMatch != null && subMatch.Value.Length > 0)
                                    {
                                        Titular = subMatch.Value.Replace("\n", " ").Trim();
                                        if (Titular.EndsWith(","))
                                            Titular = Titular.Substring(0, Titular.LastIndexOf(","));
                                        if (!Titulares.ToUpper().Contains(Titular.ToUpper().Trim()))
                                            Titulares += Titular.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
                }

                Titulares = Titulares.TrimEnd().TrimStart();
                // Removes the final separator, leaving "A; B" without a trailing ";".
                if (Titulares.EndsWith(";"))
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(";"));
                return Titulares.TrimEnd();
            }
            catch (Exception ex)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string Fechas = "";
            try
            {
                string NuevoBloque = pText.Replace("\n", " ").Replace("\r", "");
                // Works on the flattened block and collects every value after "Fecha:", "Fecha del
                // Título:", "el día", "de/con fecha", "número de protocolo N, el (día)" or
                // "inscrita el (día)". A value ends at a comma, a semicolon, a period not followed
                // by a digit, "otorgado", "por", " en ", "ante", "TITULARES", "Autor" or end of
                // text. Because of the digit rule, dots inside a dotted date do not end it.
                MatchCollection objMatch = Regex.Matches(NuevoBloque, @"(?<=Fecha(\s+del\s+T[ií]tulo(\s+|)(\.){0,}(\s+|)|)\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|\n|TITULARES|Autor|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match Linea in objMatch)
                {
                    // Skips a value that is already a case-insensitive substring of the collected
                    // text, so a repeated date appears once.
                    if (!Fechas.ToUpper().Contains(Linea.Value.ToUpper().Trim()))
                        Fechas += Linea.Value.Trim() + " , ";
                }
                // At least one value was added, so the string ends with " , ", and that last
                // separator is cut off.
                if (Fechas.IndexOf(" , ") != -1)
                    Fechas = Fechas.Substring(0, Fechas.Length - " , ".Length);

                return Fechas.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            string Notarios = "";
            try
            {
                string NuevoBloque = pText.Replace("\n", " ").Replace("\r", "");
                // Takes the name after "Autorizada/Constituida/otorgada/sustituido por/ante".
                // Optional "el notario"/"el juzgado", "de <PLACE>," and "Don/Doña/D." may come
                // first. The name ends at a comma, semicolon, "-CONSTITUIDA", "inscripción", " el
                // día", "sustituto", " el <number>", " con " or a final period.
                MatchCollection objMatch = Regex.Matches(NuevoBloque, @"(?<=((Autorizada|Constitu[ií]da|otorgada|sustituid[oa])\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(\,|)(\s+|)(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada|sustituid[oa])(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+|\.(\n|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string Notario;
                foreach (Match Linea in objMatch)
                {
                    Notario = Linea.Value.Trim().Replace("\n", " ").Replace("\r", "");
                    // Removes a leading honorific (Don, Doña, Don/ña, D., D/ña.) so the same
                    // notary written with different honorifics dedupes to one entry.
                    Notario = Regex.Replace(Notario, @"^(\s+|)(Don/ña|Don|Doña|D\.|D\/ña\.)\s+", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (!Notarios.ToUpper().Contains(Notario.ToUpper()))
                        Notarios += Notario.Trim() + "; ";
                }

                // Gives "A; B" with the final separator removed. Unlike the other ownership
                // fields, the result is not trimmed again after the ";" is cut off.
                Notarios = Notarios.TrimEnd().TrimStart();
                if (Notarios.EndsWith(";"))
                    Notarios = Notarios.Substring(0, Notarios.LastIndexOf(";"));
                return Notarios;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string Titulos = "";
            try
            {
                string NuevoBloque = pText.Replace("\n", " ").Replace("\r", "");
                // Takes the text after "por título de" or "Adquirida por" up to ", en virtud", a
                // period (not one before " DE HIPOTECA"), ", con car", "Formalizada",
                // "Autorizada", "Consitu", " para " or "en estado". For example, "por título de
                // compraventa, en virtud" yields "compraventa".
                MatchCollection objMatch = Regex.Matches(NuevoBloque, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,\s+|(?!\,\s+))en\s+estado)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string Titulo;
                foreach (Match Linea in objMatch)
                {
                    Titulo = Linea.Value.Replace("\n", " ").Trim();
                    // The check includes the " , " separator, so a title counts as a duplicate
                    // only when an earlier entry ends with the same text. This differs from the
                    // plain substring test in ObtenerFecha.
                    if (!Titulos.ToUpper().Contains(Titulo.ToUpper() + " , "))
                        Titulos += Titulo + " , ";
                }
                if (Titulos.IndexOf(" , ") != -1)
                    Titulos = Titulos.Substring(0, Titulos.Length - " , ".Length);
                Titulos = Titulos.Replace("\n", " ").Replace("\r", "");

                return Titulos.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string Folio = "";
            try
            {
                Match objMatch;
                // Folio, Tomo and Libro read the first row shaped like "<capitals> n1 n2 n3 [n4]"
                // that ends in a line break: Tomo is n1, Libro is n2 and Folio is n3. For "AAAA
                // BBBB 1234 56 78 2" followed by a line break, this returns 78.
                objMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (objMatch.Value != null && objMatch.Value.Length > 0)
                {
                    Folio = objMatch.Value;
                }
                return Folio.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string Tomo = "";
            try
            {
                Match objMatch;
                // Returns the first number after the row's text: 1234 in the "AAAA BBBB 1234 56 78
                // 2" example.
                objMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (objMatch.Value != null && objMatch.Value.Length > 0)
                {
                    Tomo = objMatch.Value;
                }
                return Tomo.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string Libro = "";
            try
            {
                Match objMatch;
                // Returns the second number of the row: 56 in the "AAAA BBBB 1234 56 78 2"
                // example.
                objMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (objMatch.Value != null && objMatch.Value.Length > 0)
                {
                    Libro = objMatch.Value;
                }
                return Libro.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Parseo de Cargas
        //_________________________________________________________________________________________
        // CARGAS
        private string ObtenerBloqueCargas(string pText)
        {
            string CargasCompletas = "";
            try
            {
                // Here the heading word comes directly before the rule ("CARGAS" followed by 10 to
                // 70 underscores and a newline). The body ends at a newline followed by a rule of
                // 10 to 120 underscores, or by DOCUMENTOS, OBSERVACIONES or AVISO.
                Match objMatch = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=\n(\s+|)(_{10,120}(\s+|)|DOCUMENTOS|OBSERVACIONES|AVISO))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    CargasCompletas = objMatch.Value;
                return CargasCompletas.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Returns "". ExtraerCargas stores that as BloqueCompletoCargas and gets no charge
                // blocks from it.
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> ListaCargas = new List<string>();
                // Removes the subheading lines "Cargas por procedencia:" and "Cargas propias de
                // esta/la finca:", so they are not treated as part of a charge.
                pText = Regex.Replace(pText, @"(^|\n)(\s+|)(\-|)(\s+|)Cargas\s+(por\s+procedencia|propias\s+de\s+([eé]sta|la)\s+finca)(\s+|)\:.*?(?=\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // Removes lines that hold only a no-charges marker. The markers are the inherited
                // FincaLibreCargas and NoHayCargasRegistradas values and the literal "LIBRE DE
                // CARGAS".
                pText = Regex.Replace(pText, String.Format(@"(^|\n)(\s+|)({0}|{1}|{2})(\s+|)\n", FincaLibreCargas, NoHayCargasRegistradas, "LIBRE DE CARGAS"), "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // Removes marginal notes that run from "Al margen de la inscripción" to a "FECHA:
                // d/m/yy." line. This runs before the shorter "nota:" form below, so such a note
                // is removed whole, up to its date.
                pText = Regex.Replace(pText, @"(Al\s+margen\s+de\s+la\s+inscripci[oó]n.*?FECHA\:(\s+|)(\n|)(\s+|)\d+\/\d+\/[0-9.]{2,5}\.\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"(Al\s+margen\s+de\s+la\s+inscripci[oó]n.*?nota\:)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // Removes "POR PROCEDENCIA DE LA FINCA Nº: ... Titulo" lines that point to another
                // property.
                pText = Regex.Replace(pText, @"\nPOR PROCEDENCIA DE LA FINCA Nº:.*?Titulo.*?(?=\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                // If any no-charges marker is still present anywhere after cleanup, the note is
                // treated as having no charges and an empty list is returned.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Splits the text into charges. A charge starts at a line that begins with
                    // optional dashes, an optional lead-in ("Con la", "La", "Un(a)", "la finca de
                    // este número", "En la hipoteca objeto de la inscripción N se", ...) and a
                    // charge keyword such as HIPOTECA, AFECCIÓN, ANOTACIÓN, EMBARGO, SERVIDUMBRE
                    // or CONDICIÓN RESOLUTORIA. The charge runs to the next such start or to end
                    // of text. There is no IgnoreCase, so most keywords must be in capitals, and
                    // text before the first start is dropped.
                    MatchCollection IteradorBloques = Regex.Matches(pText, @"(^|\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|Un\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Un(a|)\s+))(HIPOTECA(?!RIO)|hipoteca(?!rio)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|Derecho\s+de\s+tanteo\s+y\s+retracto|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|C(ONDICI[OÓ]N|ondici[oó]n)\s+(R(ESOLUTORIA|esolutoria(\s+|)\:)|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Gravad[oa]\s+con\s+servidumbre|Al\s+margen\s+de\s+la\s+(inscrip|anota)ci[oó]n|Esta\s+finca\s+queda\s+(AFECTA|afecta)).*?(?=((\n|\\-\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|Un\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Un(a|)\s+))(HIPOTECA(?!RIO)|hipoteca(?!rio)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|Derecho\s+de\s+tanteo\s+y\s+retracto|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|C(ONDICI[OÓ]N|ondici[oó]n)\s+(R(ESOLUTORIA|esolutoria(\s+|)\:)|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Gravad[oa]\s+con\s+servidumbre|Al\s+margen\s+de\s+la\s+(inscrip|anota)ci[oó]n)|((\-\n)|(\n(\s+|)))Esta\s+finca\s+queda\s+(AFECTA|afecta)|$))", RegexOptions.Singleline);
                    string NuevoBloque;
                    foreach (Match objMatch in IteradorBloques)
                    {
                        // Blocks that are empty after trimming are not added.
                        NuevoBloque = objMatch.Value.TrimStart().TrimEnd();
                        if (NuevoBloque.Length > 0)
                            ListaCargas.Add(NuevoBloque.Trim());
                    }
                }
                return ListaCargas;
            }
            catch (Exception ex)
            {
                // Returns an empty list, which leaves pNota.Cargas empty without stopping the rest
                // of Procesar.
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool EsHipoteca = false;
            // The word HIPOTECA counts only when followed by a space, ".", ",", ":" or a newline,
            // or in "hipoteca constituída", with any casing. So "crédito hipotecario" is false,
            // and HIPOTECA at the very end of the text is also false.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                EsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                EsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                EsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                EsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                EsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                EsHipoteca = true;
            return EsHipoteca;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string Titulo = "";
            try
            {
                // Case-sensitive: takes a run of capitals at the start of the text, optionally
                // after one capitalised lowercase word, that is followed by a lowercase word. So
                // "Una HIPOTECA a favor" yields "HIPOTECA".
                Match objMatch = Regex.Match(pText, @"(?<=(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1}[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}|(^|^\s+)(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1}[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline);
                if (objMatch.Value != null && objMatch.Value.Length > 0)
                    Titulo = objMatch.Value.Trim();
                else
                {
                    // Case-insensitive fallback for "Una/La hipoteca" at the start of the text. It
                    // always yields the word as written in the text.
                    objMatch = Regex.Match(pText, @"(?<=(^|^\s+)(Una|La)\s+)HIPOTECA", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (objMatch.Value != null && objMatch.Value.Length > 0)
                        Titulo = objMatch.Value.Trim();
                    else
                    {
                        // Last resort: the first entry of the inherited DefinicionTitulos list
                        // (read as strings) that occurs anywhere in the text, returned in
                        // capitals. List order decides between several hits, and no hit gives "".
                        Titulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                        if (Titulo == null)
                            Titulo = string.Empty;
                    }
                }
                return Titulo;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Notario = "";
            try
            {
                // The name follows "ante/por el/la/su notario/a", an optional "de <PLACE>," and an
                // optional honorific, and must not start with "del ". It ends at a comma, a
                // semicolon, a dash, "CONSTITUIDA", "inscripción", " el día", "sustituto", " el
                // <number>", "como", "con ", "de <PLACE>." or a period. A period directly after a
                // single capital does not end it, so initials such as "J." stay in the name.
                Match objMatch = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|D\/ña\.|(?!Don/ña|Don|Doña|D\.|D\/ña\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    Notario = objMatch.Value.Trim();
                // Removes a leading honorific left over when the lookbehind matched without one.
                Notario = Regex.Replace(Notario, @"^(\s+|)(Don/ña|Don|Doña|D\.|D\/ña\.)\s+", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                return Notario.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }
        private string ObtenerCapitalCarga(string pText)
        {
            string Capital = "";
            try
            {
                // Takes the amount after guarantee wording ("préstamo de", "responde de/por",
                // "respondiendo de", "garantía de la devolución de", "importe/principal de",
                // "correspondiendo a esta finca"), optionally followed by "las siguientes
                // cantidades:", "un total de", "hasta un máximo de" or "un principal (inicial)
                // de". The lazy body stops at "importe", "por", "de principal/capital/importe", ",
                // de", " en ", a period not followed by a digit, ";" and similar. "respondiendo de
                // 120.000,00 euros de principal" gives "120.000,00 euros " (the value is not
                // trimmed).
                Match objMatch = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá]|garant[ií]a\s+de\s+la\s+devoluci[oó]n\s+de\s+)\s+(de(?!\s+la\s+inscripci[oó]n)|por((\s+raz[oó]n\s+de\s+la\s+(modificaci[oó]n|ampliaci[oó]n)|tanto)\s+de|(?!\s+(raz[oó]n\s+de\s+la\s+(modificaci[oó]n|ampliaci[oó]n)|tanto)\s+de)))(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(las\s+siguientes\s+cantidades(\s+|)(\:|(?!\:))(\s+|)|(?!las\s+siguientes\s+cantidades(\s+|)(\:|)(\s+|)))(un\s+total\s+de\s+|(?!un\s+total\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|(importe(?!\s+de\s+dichas\s+)|pr[eé]stamo|prin[ce]ipal)\s+de(?!vengar))(un\s+prin[ce]ipal\s+(inicial\s+|)de\s+|(?!un\s+prin[ce]ipal\s+(inicial\s+|)de\s+))).*?(?=importe|por|de(l|)\s+(capital|prin[ce]ipal|importe)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;|\s+de\s+l[ií]mite|(\,|)(\s+|)que\s+(se\s+|(?!se\s+))corres|(\,|)(\s+|)conforme|(\,|)(\s+|)el\s+pago|(\,|)(\s+|)a\s+que\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    Capital = objMatch.Value;

                // When the capture contains an amount set between dashes, such as "- 60.000,00
                // EUROS -", only that amount is kept.
                if (Regex.IsMatch(Capital, @"(?<=\-(\s+|))[0-9., #€]{1,}(EUROS|(?!EUROS))(?=(\s+|)\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Capital = Regex.Match(Capital, @"(?<=\-(\s+|))[0-9., #€]{1,}(EUROS|(?!EUROS))(?=(\s+|)\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                // Removes a peseta equivalent in brackets or dashes that follows a euro amount.
                // For example, "60.000 euros (10.000.000 pesetas)" becomes "60.000 euros ".
                if (Regex.IsMatch(Capital, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Capital = Regex.Replace(Capital, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                return Capital;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string Costas = "";
            try
            {
                // Takes an amount of capitals, digits and symbols, optionally with lowercase words
                // between dashes and a currency word. It must come after " de", " y", ";", "hasta"
                // or "," and be followed by "de/para/por" plus costas, gastos, comisiones or
                // "intereses, costas y gastos". "y 12.000 euros para costas y gastos" yields
                // "12.000 euros ".
                Match objMatch = Regex.Match(pText, @"(?<=(?i)((\s+de(?!\s+su\s+principal)|\s+y|\;|hasta|\,)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.0-9()€\-\#]{1,}((\s+|)(\-|)[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\s+|)(\-|)|)(\s+(euro|c[eé]ntimo|peseta)(s|)(\-|)(\s+|)|)(?=(?i)((de|para|por|\,\s+que\s+se\s+prev[eé]n\s+para\,\s+en\s+su\s+caso\,)(\s+(costas|comisiones)\s+y\s+gastos|\s+costas|\s+gastos|\s+comisiones|\s+intereses\,\s+costas\s+y\s+gastos)))", RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    Costas = objMatch.Value;
                else
                {
                    // Retry with case-insensitive letter and currency groups, used when the
                    // case-sensitive pass found nothing.
                    objMatch = Regex.Match(pText, @"(?<=(?i)((\s+de(?!\s+su\s+principal)|\s+y|\;|hasta|\,)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.0-9()€\-\#]{1,}((\s+|)(\-|)(?i)[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\s+|)(\-|)|)(\s+(?i)(euro|c[eé]ntimo|peseta)(s|)(\-|)(\s+|)|)(?=(?i)((de|para|por|\,\s+que\s+se\s+prev[eé]n\s+para\,\s+en\s+su\s+caso\,)(\s+(costas|comisiones)\s+y\s+gastos|\s+costas|\s+gastos|\s+comisiones|\s+intereses\,\s+costas\s+y\s+gastos)))", RegexOptions.Singleline);
                    if (objMatch != null && objMatch.Value.Length > 0)
                        Costas = objMatch.Value;
                }

                // Applies the same dash-amount and peseta cleanup as ObtenerCapitalCarga.
                if (Regex.IsMatch(Costas, @"(?<=\-(\s+|))[0-9., #€]{1,}(EUROS|(?!EUROS))(?=(\s+|)\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Costas = Regex.Match(Costas, @"(?<=\-(\s+|))[0-9., #€]{1,}(EUROS|(?!EUROS))(?=(\s+|)\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                if (Regex.IsMatch(Costas, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Costas = Regex.Replace(Costas, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                return Costas;
            }
            catch (Exception ex)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string Entidad = "";
            try
            {
                // Takes the beneficiary after "a/en favor del/de/de la [entidad|sociedad]",
                // optionally quoted, unless it starts with Don, Doña or Dª. A comma before " S.A."
                // and a period followed by "A.", "U." or " COOP." do not end the name, so "X,
                // S.A." is not cut at its comma or first dot. Other commas and periods, ";", " por
                // ", " para ", "en ", ":", "según" and similar end it.
                Match objMatch = Regex.Match(pText, @"(?<=(a|en)\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad|(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?!([AU]|\s+COOP)\.)|\;|\s+(por|para)\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta|seg[uú]n|para\s+responder))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    Entidad = objMatch.Value.Replace('"', ' ');
                return Entidad;
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string Fecha = "";
            try
            {
                // The date follows "otorgado/autorizado/constituido en <PLACE>, ante el notario
                // [de <PLACE>,] [Don] <NAME>[,] el día" (or "practicada el día"). It runs to a
                // comma, a period not followed by a digit, ";", "-CONSTITUIDA" or "inscripción".
                // With IgnoreCase, the capital-letter classes also accept lowercase.
                Match objMatch = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -']{2,}(\,|)\s+(practicada\s+el\s+d[íi]a|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    Fecha = objMatch.Value;
                else
                {
                    // Same as the first pass but without the "en <PLACE>," part before "ante/por".
                    objMatch = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -']{2,}(\,|)\s+(practicada\s+el\s+d[íi]a|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (objMatch != null && objMatch.Value.Length > 0)
                        Fecha = objMatch.Value;
                }

                return Fecha.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string Fecha = "";
            try
            {
                // First pass: text after "inscripción/anotación/inscrita <number or letter> [de
                // esta finca]" followed by "fecha", "con fecha", "el día" or "practicada el día".
                // "Fecha:" alone or "suscrita ... fecha" also start the value. It runs to a comma,
                // ";", a period not followed by a digit, "hasta", "en cuanto", ":", "por ", "--"
                // or end of text.
                Match objMatch = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)(\s+|(?!\s+))((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|y\s+subrog|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    Fecha = objMatch.Value;
                else
                {
                    // Second pass: the date after "Constituida mediante escritura otorgada en
                    // <PLACE>, el día", up to a comma, a period, ";" or "ante el/la".
                    objMatch = Regex.Match(pText, @"(?<=Constitu[ií]d[oa]\s+mediante\s+escritura\s+(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|))(\,|)\s+(practicada\s+el\s+d[íi]a|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|ante\s+(el|la))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (objMatch != null && objMatch.Value.Length > 0)
                        Fecha = objMatch.Value;
                    else
                    {
                        // Last pass accepts only a numeric d/m/yyyy date (1 to 2, 1 to 2 and 2 to
                        // 4 digits) after "fecha de inicio de la hipoteca es el".
                        objMatch = Regex.Match(pText, @"(?<=fecha\s+de\s+inicio\s+de\s+la\s+hipoteca\s+es\s+el\s+)[0-9]{1,2}\/[0-9]{1,2}\/[0-9]{2,4}(?=([;,.]|\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (objMatch != null && objMatch.Value.Length > 0)
                            Fecha = objMatch.Value;
                    }
                }

                return Fecha.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string Fecha = "";
            try
            {
                // Takes the date after "vencimiento"/"vencerá", with optional "de las mismas
                // (en)", "del préstamo" and "será", "definitivamente", "es de", "el día", "el" or
                // ":". It runs to a comma, a period not followed by a digit, or a stem such as
                // HIPOTEC, DEUD, COSTA, CAPITAL, INTER or Fecha. With IgnoreCase these stems also
                // match lowercase words, for example "intereses".
                Match objMatch = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de))(el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (objMatch != null && objMatch.Value.Length > 0)
                    Fecha = objMatch.Value;
                else
                {
                    // Fallback: the date after "plazo" or "duración (del préstamo/crédito)"
                    // followed by "... hasta" or "que termina", then "el (día)". It runs to a
                    // comma, ";" or a period not followed by a digit.
                    objMatch = Regex.Match(pText, @"(?<=(plazo|duraci[oó]n\s+(del\s+(pr[eé]stamo|cr[eé]dito)|(?!del\s+(pr[eé]stamo|cr[eé]dito))))(.*?hasta|que\s+termina)\s+(el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (objMatch != null && objMatch.Value.Length > 0)
                        Fecha = objMatch.Value;
                }

                return Fecha.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string NumeroInscripcion = "";
                // RightToLeft makes the last mention in the block win. The value is 1 to 5 digits
                // or one capital letter after "inscripción", "inscº", "anotación", "anotado con la
                // (letra)", "inscripción/anotación" or "insc/anot". In "inscripción 3ª ...
                // anotación letra A." this returns "A". The inline (?i) covers only the labels, so
                // a letter value must be a capital.
                Match objMatch = Regex.Match(pText, @"(?<=(?i)(insc(ripci[óo]n(es|)|º)(\:|)(\s+|(?=\d+))|(anotaci[óo]n(es|)|anotad[oa]\s+con\s+la)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$|de\s+fecha))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (objMatch != null && objMatch.Value.Length > 0)
                    NumeroInscripcion = objMatch.Value;
                return NumeroInscripcion;
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion

        #region Parseo Asientos Presentados y Pendientes Diario

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string Asientos = "";
            try
            {
                // The phrase is matched case-sensitively. When it is found, a fixed sentence is
                // returned instead of the surrounding text.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    Asientos = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+.*?presente\s+nota(\s+|)(\:)).*?(?=\n(\s+|)((_){40,}|ADVERTENCIAS))", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Asientos = Regex.Match(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+.*?presente\s+nota(\s+|)(\:)).*?(?=\n(\s+|)((_){40,}|ADVERTENCIAS))", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                // When neither form is present, the inherited DatoNoHallado value is returned,
                // trimmed, in place of "".
                if (Asientos.Length == 0)
                    Asientos = DatoNoHallado;
                return Asientos.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
