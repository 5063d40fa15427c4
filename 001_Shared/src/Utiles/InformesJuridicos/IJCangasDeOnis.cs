/*
 * Parses the plain text of a Spanish land-registry note into the fields of a NotaSimple: property
 * data, ownership, charges and pending diary entries. Procesar first strips page footers from
 * TextoCompleto. Each Extraer method then cuts one section out of the text with a regex whose
 * lookbehind matches the section heading and whose lookahead matches the next heading, and fills
 * one part of the note from that section. Most field getters return an empty string when nothing
 * matches, and a fixed Spanish error text when the regex engine throws. Several callers retry a
 * field on the whole text when the section yields an empty value. Ownership must be extracted
 * before charges, because the charge step reads pNota.Titularidad.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJCangasDeOnis : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates and returns the same NotaSimple instance. The call order matters: the footers go
        /// first, and titularidades come before cargas.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes footer lines such as the registradores.org URL followed by "Página 3" or
            // "Pág. 3". Without this, a footer falling inside a section would end up in the
            // extracted block and could break the terminators of later field patterns.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]gina \d+", "");
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            // The diary block is read from the cleaned full text. Its end marker is independent of
            // the other sections.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // ExtraerTitularidades must run first, because it is the step that creates
            // pNota.Titularidad; reading Notario before then would dereference null.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the block between the ownership heading and the charges
        /// heading. The raw block keeps its line breaks only for ObtenerTitulares, whose pattern
        /// anchors names on line starts.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string noEditado = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Flattens the block to a single line. Date, title and registry-volume patterns then
            // can match across wrapped lines.
            pNota.Titularidad.Bloque = noEditado.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(noEditado);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.Titularidad.Bloque);
            // The Tomo/Libro/Folio getters return "" when the "Tomo N, Libro N, Folio N" sequence
            // is not in the ownership block, so this retry searches the whole note. An error text
            // is not empty, so it does not trigger the retry.
            if (pNota.Titularidad.Folio == IJCangasDeOnis.DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Tomo == IJCangasDeOnis.DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Libro == IJCangasDeOnis.DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills DatosFinca from the description section between "DESCRIPCIÓN DE LA FINCA" and the
        /// ownership heading. Surface comes only from that section. Address, quota, IDUFIR and
        /// cadastral reference fall back to the full text when the section gives "". Finca number
        /// and section are read from the full text only.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string noEditado = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = noEditado.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the full-text retry. A returned error string is kept
            // as the address.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The "FINCA Nº:" header normally sits above the description section, so it is
            // searched for in the whole text.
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
        /// Rebuilds pNota.Cargas from scratch. The charges section is split into one segment per
        /// "--" entry, and each segment becomes one Cargas. The list stays empty when the section
        /// is missing or reports the property as free of charges.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> bloquesCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas carga;
                foreach (string cargaActual in bloquesCargas)
                {
                    carga = new Cargas();
                    // Each segment is flattened to one line before any field is extracted. All
                    // field getters below receive this flattened text, not the raw segment.
                    carga.Descripcion = cargaActual.Replace("\n", " ").Replace("\r", "");
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the text following the "Con relación a dicha finca ... dice:" line, or the
        /// DatoNoHallado marker when that part is absent.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        private string ObtenerDescripcionFinca(string pText)
        {
            string noEditado = "";
            try
            {
                // The lookbehind requires the heading to sit on its own line (a newline before and
                // after it, with optional spaces). Singleline lets the lazy body span lines until
                // the first ownership heading.
                Match m = Regex.Match(pText, @"(?<=\n(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)(TITULARIDADES|TITULARES)(\s+|)\n)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match with an empty Value rather than null,
                // so the length test is what decides whether anything was found.
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string noEditado = "";
            try
            {
                // Takes the text after "Localización:" or "Dirección:" up to the next label that
                // follows whitespace or a newline: Ref., Nº ORDEN, Superficie, Cuota, "Con una" or
                // Descripción. Lazy matching stops at the first such label.
                Match m = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n)(\:|\s+\:)).*?(?=(\n|\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                noEditado = noEditado.Replace("\n", " ");
                noEditado = noEditado.Replace("\r", "");
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries seven patterns in turn, from explicitly labelled built surface down to any " de
        /// ... metros/m2" phrase, and stops at the first pattern with any match. In every stage,
        /// exactly one match gives its value, and more than one match gives the DatoMultiple marker
        /// instead of picking one.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string noEditado = "";
            
            try
            {
                // Needs "superficie total construida de" (or "es de"). For example, "superficie
                // total construida de 90 metros cuadrados, distribuida" yields "90 metros
                // cuadrados", because the value must end in a unit and be followed by a comma,
                // semicolon, period, dash or "distrib".
                MatchCollection mc = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total)\s+constru[ií]da\s+(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-|distrib)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mc != null && mc.Count > 0)
                {
                    if (mc.Count == 1)
                        noEditado = mc[0].Value;
                    else
                        noEditado = IJCangasDeOnis.DatoMultiple;
                }
                else
                {
                    // Second stage: also accepts the word order "superficie construida total", and
                    // also ends before " y una".
                    mc = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+total\s+constru[ií]da\s+|superf[ií]cie\s+constru[ií]da\s+total\s+)(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-|\s+y\s+una)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (mc != null && mc.Count > 0)
                    {
                        if (mc.Count == 1)
                            noEditado = mc[0].Value;
                        else
                            noEditado = IJCangasDeOnis.DatoMultiple;
                    }
                    else
                    {
                        // Third stage: allows "construida" with or without a preceding
                        // "superficie", an optional "total", and optional uppercase words before
                        // "de".
                        mc = Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da\s+(total(\s+|\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (mc != null && mc.Count > 0)
                        {
                            if (mc.Count == 1)
                                noEditado = mc[0].Value;
                            else
                                noEditado = IJCangasDeOnis.DatoMultiple;
                        }
                        else
                        {
                            // Fourth stage: accepts "superficie construida" or "superficie neta"
                            // followed by "de" or "es de". It also ends before " y una" or " y
                            // consta".
                            mc = Regex.Matches(pText, @"(?<=superf[ií]cie\s+(constru[ií]da|neta)\s+(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-|distrib|\s+y\s+(una|consta))",
                       RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (mc != null && mc.Count > 0)
                            {
                                if (mc.Count == 1)
                                    noEditado = mc[0].Value;
                                else
                                    noEditado = IJCangasDeOnis.DatoMultiple;
                            }
                            else
                            {
                                // Fifth stage: useful surface ("superficie útil", optionally
                                // "aproximada"). The value is a run of at least two letters,
                                // digits, dots, commas and spaces ending in a unit. A "cuadrados"
                                // or decimetre wording is only accepted when no later m2/m² form
                                // appears, so the metric form is preferred.
                                mc = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\, ]{2,}((?i)cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))",
                  RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (mc != null && mc.Count > 0)
                                {
                                    if (mc.Count == 1)
                                        noEditado = mc[0].Value;
                                    else
                                        noEditado = IJCangasDeOnis.DatoMultiple;
                                }
                                else
                                {
                                    // Sixth stage: any "superficie de" followed by up to 100 such
                                    // characters and a unit, areas included. RightToLeft makes the
                                    // scan start from the end of the text.
                                    mc = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2|m²|[aá]reas))",
                                   RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (mc != null && mc.Count > 0)
                                    {
                                        if (mc.Count == 1)
                                            noEditado = mc[0].Value;
                                        else
                                            noEditado = IJCangasDeOnis.DatoMultiple;
                                    }
                                    else
                                    {
                                        // Last resort: any text after " de " that ends in a unit,
                                        // also scanned right to left. Being so broad, this stage
                                        // easily finds several matches and returns DatoMultiple.
                                        mc = Regex.Matches(pText, @"(?<=(\s+de\s+)).*?((cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2|m²|[aá]reas))",
                                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                        if (mc != null && mc.Count > 0)
                                        {
                                            if (mc.Count == 1)
                                                noEditado = mc[0].Value;
                                            else
                                                noEditado = IJCangasDeOnis.DatoMultiple;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                noEditado = noEditado.Replace("\n", " ");
                noEditado = noEditado.Replace("\r", "");
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string noEditado = "";
            try
            {
                // Example: "FINCA Nº: 12.345 IDUFIR" gives "12.345". The number is 1 to 9 digits
                // or dots, with an optional "/" part and a trailing letter. It must end at a
                // period not followed by digits, at a line end, or before IDUFIR/IDENT, so
                // thousands dots are kept.
                Match m = Regex.Match(pText, @"(?<=FINCA\s+Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,1})(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+IDENT)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                noEditado = noEditado.Replace("\n", " ");
                noEditado = noEditado.Replace("\r", "");
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            string noEditado = "";
            try
            {
                // Three stages, each giving DatoMultiple on several matches. The first needs
                // "CUOTA:" or "COEFICIENTE:" directly before a number with %, "por ciento", "por
                // 100" or "centésima(s)". For example, "CUOTA: 2,5%;" gives "2,5%".
                MatchCollection mc = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)\:(\s+|))[0-9',.]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mc != null && mc.Count > 0)
                {
                    if (mc.Count == 1)
                        noEditado = mc[0].Value;
                    else
                        noEditado = IJCangasDeOnis.DatoMultiple;
                }
                else
                {
                    // Second stage, scanned right to left: allows "de participación" and
                    // intervening words ending in "de"/"del" between the label and the percentage.
                    // It skips a "de" followed by "otra".
                    mc = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|\:|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (mc != null && mc.Count > 0)
                    {
                        if (mc.Count == 1)
                            noEditado = mc[0].Value;
                        else
                            noEditado = IJCangasDeOnis.DatoMultiple;
                    }
                    else
                    {
                        // Third stage: phrasing such as "se asigna una cuota de ... por ciento".
                        // Because the closing part is a lookbehind, the unit itself is included in
                        // the value.
                        mc = Regex.Matches(pText, @"(?<=asigna\s+(un\s+porcentaje|una\s+cuota)\s+de).*?(?<=(por\s+ciento|%))",
                         RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (mc != null && mc.Count > 0)
                        {
                            if (mc.Count == 1)
                                noEditado = mc[0].Value;
                            else
                                noEditado = IJCangasDeOnis.DatoMultiple;
                        }
                    }
                }
                noEditado = noEditado.Replace("\n", " ");
                noEditado = noEditado.Replace("\r", "");
                return noEditado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string noEditado = "";
            try
            {
                // Accepts "Sección 2" or, failing that, "2ª Sección". Only the digits are
                // returned.
                Match m = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                else
                {
                    m = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        noEditado = m.Value;
                }
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string noEditado = "";
            try
            {
                // Accepts the IDUFIR label with optional dashes around it, or the spelled-out
                // "Identificador Único de Finca Registral" and "Identificador Único de la finca
                // (Floti)" variants. Colon, line break and an opening parenthesis are optional.
                // For example, "IDUFIR: 123 " yields "123".
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                else
                {
                    // Fallback for a bare "IDENTIFICADOR" label followed by digits.
                    m = Regex.Match(pDatosFinca, @"(?<=IDENTIFICADOR(\s+|)(\:|)(\s+|))[0-9]{1,}(?=\n|\s+|\.)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        noEditado = m.Value;
                }
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string noEditado = "";
            try
            {
                // The (?i) applies only inside the label lookbehind ("Referencia catastral", "Ref.
                // cat.", with optional "número/nº", colon and middle dots). The value itself is
                // case-sensitive: 14 to 50 uppercase letters, digits, slashes or dashes. It must
                // end at punctuation, a line end, a capitalised word, trailing numbers, dots, " y"
                // or the end of the text.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                        RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ObtenerBloqueTitularidades(string pText)
        {
            string noEditado = "";
            try
            {
                // Takes the text from the TITULARIDADES/TITULARES heading line up to the "CARGAS
                // AL DÍA DE LA FECHA" heading. On an exception it returns "" rather than an error
                // text, so the fields derived from it come out empty.
                Match m = Regex.Match(pText, @"(?<=\n(\s+|)(TITULARIDADES|TITULARES)(\s+|)\n).*?(?=\n(\s+|)CARGAS\s+AL\s+D[IÍ]A\s+DE\s+LA\s+FECHA(\s+|)(\:|)(\s+|)(\n|\.))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerTitulares(string pText)
        {
            string noEditado = "";
            try
            {
                // The pattern is case-sensitive, so a name is a run of 5 to 100 uppercase letters,
                // digits, spaces, dots, commas, dashes or line breaks. It must start at a line
                // start, after " y ", after a "1)" numbering, or after "casado/a con". Optional
                // "Los cónyuges" and "Don/Doña" prefixes come before it. It must be followed by an
                // ID document (DNI, NIE, NIF and similar), " y ", ", casado con", ", en régimen"
                // or "en cuanto a". For example, "JUAN PEREZ LOPEZ, con DNI" yields "JUAN PEREZ
                // LOPEZ".
                MatchCollection mc = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n)|(^|\n)(\s+|)\d+\)|\s+casad[ao]\s+con\s+)(?![0-9])((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=((\,|(?<!\,))(\s+|\n)(con\s+|)([CND](\.|)[NI](\.|)[IEF](\.|)|TARJETA\s+DE\s+RESIDENCIA)(\s+n[úu]mero|)|(\s+|\n)y(\s+|\n)|\,\s+casad[ao]\s+con|\,(\n|)(\s+|)en\s+r[eé]gimen|(\,|(?!\,))\s+en\s+cuanto\s+a))",
                     RegexOptions.Singleline);
                if (mc != null && mc.Count > 0)
                {
                    string noEditadotmp;
                    foreach (Match m in mc)
                    {
                        noEditadotmp = m.Value.Replace("\n", " ").Trim();
                        if (noEditadotmp.EndsWith(",")) //quitamos la ultima coma de los resultados
                            noEditadotmp = noEditadotmp.Substring(0, noEditadotmp.LastIndexOf(","));
                        // Names are joined with "; ". A name already contained,
                        // case-insensitively, in the accumulated text is skipped, so repeats and
                        // names that are substrings of earlier ones are dropped.
                        if (!noEditado.ToUpper().Contains(noEditadotmp.ToUpper().Trim()))
                            noEditado = noEditado + noEditadotmp.Trim() + @"; ";
                    }
                }
                noEditado = noEditado.TrimEnd().TrimStart();
                // Removes the separator left after the last name. The earlier trim has already
                // dropped its trailing space.
                if (noEditado.EndsWith(";")) //quitamos la ultima punto y coma
                    noEditado = noEditado.Substring(0, noEditado.LastIndexOf(";"));
                return noEditado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        private string ObtenerFecha(string pText)
        {
            string noEditado = "";
            try
            {
                // Takes text after "Fecha:", "Fecha de Documento", "el día", or "de/con fecha". It
                // ends at a comma, semicolon, a period not followed by digits, otorgado/a, "por",
                // " en ", "ante", a line break, "--" or the end of the text.
                MatchCollection mc = Regex.Matches(pText, @"(?<=Fecha\:(\s+|(?!\s+))|Fecha\s+de\s+Documento\s+|el\s+d[ií]a\s+|(de|con)\s+fecha(\s+|(?!\s+))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|\n|\--|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in mc)
                {
                    // Several dates are joined with " , ", skipping any value already contained in
                    // the result. Because every appended value ends with the separator, cutting
                    // one separator length off the end removes only the last one.
                    if (!noEditado.ToUpper().Contains(m.Value.ToUpper().Trim()))
                        noEditado = noEditado + m.Value.Trim() + " , ";
                }
                if (noEditado.IndexOf(" , ") != -1) //quitamos la ultima coma de los resultados quitando espacios previos y posteriores
                    noEditado = noEditado.Substring(0, noEditado.Length - " , ".Length);
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerNotario(string pText)
        {
            string noEditado = "";
            try
            {
                noEditado = noEditado.TrimEnd().TrimStart();
                if (noEditado.EndsWith(";")) //quitamos la ultima punto y coma
                    noEditado = noEditado.Substring(0, noEditado.LastIndexOf(";"));
                return noEditado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string noEditado = "";
            try
            {
                // Takes the acquisition title after "por título de" or "Adquirida por". It ends
                // before ", en virtud", a period (unless followed by " DE HIPOTECA"), ", con
                // car...", "Formalizada", "Consitu" or " para ".
                MatchCollection mc = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|Formalizada|Consitu|\s+para\s+)"
                    , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string noEditadotmp;
                foreach (Match m in mc)
                {
                    noEditadotmp = m.Value.Replace("\n", " ").Trim();
                    // The containment test includes the separator, so only a value already present
                    // as a complete entry followed by " , " is skipped.
                    if (!noEditado.ToUpper().Contains(noEditadotmp.ToUpper() + " , "))
                        noEditado = noEditado + noEditadotmp + " , ";
                }
                if (noEditado.IndexOf(" , ") != -1) //quitamos la ultima coma de los resultados quitando espacios previos y posteriores
                    noEditado = noEditado.Substring(0, noEditado.Length - " , ".Length);
                noEditado = noEditado.Replace("\n", " ").Replace("\r", "");
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string noEditado = "";
            try
            {
                // Folio, Tomo and Libro all require the full sequence "Tomo N, Libro N, Folio N"
                // (commas optional), and each returns one of its numbers. For example, "Tomo
                // 1.234, Libro 56, Folio 78" gives Tomo "1.234", Libro "56" and Folio "78".
                // Without the sequence, each returns "".
                Match m = Regex.Match(pText, @"(?<=Tomo\s+[0-9.]{1,9}(\,|)\s+Libro\s+[0-9.]{1,9}(\,|)\s+Folio\s+)[0-9.]{1,9}",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        private string ObtenerTomo(string pText)
        {
            string noEditado = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=Tomo\s+)[0-9.]{1,9}(?=(\,|)\s+Libro\s+[0-9.]{1,9}(\,|)\s+Folio\s+[0-9.]{1,9})",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        private string ObtenerLibro(string pText)
        {
            string noEditado = "";
            try
            {
                Match m = Regex.Match(pText, @"(?<=Tomo\s+[0-9.]{1,9}(\,|)\s+Libro\s+)[0-9.]{1,9}(?=(\,|)\s+Folio\s+[0-9.]{1,9})",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        private string ObtenerBloqueCargas(string pText)
        {
            string noEditado = "";
            try
            {
                // Takes the text from the "CARGAS AL DÍA DE LA FECHA" heading to the first of
                // these: an AVISO or AVISO LEGAL line, a line of ten or more dashes, "Con relación
                // a dicha finca", or an ADVERTENCIAS line. The pending-diary section therefore
                // never ends up inside the charges block.
                Match m = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS\s+AL\s+D[IÍ]A\s+DE\s+LA\s+FECHA(\s+|)(\:|)(\s+|)(\n|\.)).*?(?=(\n(\s+|)(AVISO|AVISO\s+LEGAL|(\-){10,})(\s+|)(\:|)(\s+|)|\n(\s+|)Con\s+relaci[oó]n\s+a\s+dicha\s+finca|\nADVERTENCIAS\n))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lstStrings = new List<string>();
                // Removes "-- LIBRE DE CARGAS" entry lines first. This pattern is case-sensitive.
                pText = Regex.Replace(pText, @"(?<=(^|\n))(\s+|)\-\-(\s+|)LIBRE\s+DE\s+CARGAS(\s+|)\n", "", RegexOptions.Singleline).Trim();
                // Any remaining free-of-charges wording, either the two base-class markers or
                // "LIBRE DE CARGAS", compared in upper case, means no entries are produced at all.
                if (pText.ToUpperInvariant().IndexOf(IJCangasDeOnis.FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(IJCangasDeOnis.NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Each entry is the text after a "--" at a line start, up to the next line
                    // starting with "--" or the end. For example, "--Hipoteca a favor de
                    // X\n--Afección fiscal" gives two entries. Text before the first "--" is
                    // dropped.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=(\n|^)(\s+|)\-\-).*?(?=\n(\s+|)\-\-|$)",
                        RegexOptions.Singleline);
                    string encontrado;
                    foreach (Match m in mc)
                    {
                        encontrado = m.Value.TrimStart().TrimEnd();
                        if (encontrado.Length > 0)
                            lstStrings.Add(encontrado.Trim());
                    }
                }
                return lstStrings;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Decides by plain substring tests on the charge text, in upper or lower case. The word
        /// must be followed by a space, period, comma, colon or line break, or appear as "hipoteca
        /// constituída". For example, "préstamo hipotecario" alone is not classed as a mortgage,
        /// because "HIPOTECA" is followed by "R".
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)//para capturar la palabra concreta de hipoteca bien sea nueva,modificada,etc..
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)//capturamos si el punto esta pegado a la palabra "HIPOTECA"
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)//capturamos si la coma esta pegado a la palabra "HIPOTECA"
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)//capturamos si la hipoteca la han constituido en el momento
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)//capturamos las hipotecas que ponen hipoteca: y la describen
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)//capturamos las hipotecas que ponen en la siguiente línea "hipoteca" solo
                esHipoteca = true;

            return esHipoteca;
        }

        private string ObtenerTituloCarga(string pText)
        {
            //A veces aparece en mayusculas, el titulo que describe la carga, ya sea
            //Apertura de Crédito, Prestamo Hipotecario, Hipoteca Unilateral,...etc
            string noEditado = "";
            try
            {
                // Case-sensitive: takes the leading run of uppercase letters and spaces that
                // precedes a lowercase word. For example, "HIPOTECA UNILATERAL a favor de" gives
                // "HIPOTECA UNILATERAL".
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    noEditado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                        RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // When the leading run is missing or shorter than 2 characters, the result is the
                // first DefinicionTitulos entry, in collection order, that appears in the text
                // case-insensitively. It is returned upper-cased, or "" if none appears.
                if (noEditado.Length < 2)
                {
                    noEditado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                    .Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (noEditado == null)
                        noEditado = string.Empty;
                }
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string noEditado = "";
            try
            {
                // Matches "ante/por su/el/la notario/a", an optional "de PLACE," and an optional
                // Don/Doña/D. prefix, then takes the name lazily. The name ends at a comma, a
                // period not before digits, a semicolon, a dash, or words such as CONSTITUIDA,
                // inscripción, "el día", sustituto, "como" or "con ".
                Match m = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string noEditado = "";
            try
            {
                // Three stages. The first, scanned right to left, takes the amount between "hasta
                // la cantidad de" and "en concepto de límite de crédito", so the last such phrase
                // in the charge wins.
                Match m = Regex.Match(pText, @"(?<=hasta\s+la\s+cantidad\s+de).*?(?=en\s+concepto\s+de\s+l[ií]mite\s+de\s+cr[eé]dito)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                else
                {
                    // Second stage: the amount after phrasings such as "responde de", "préstamo
                    // de", "correspondiendo a esta finca" or "un importe total de". For example,
                    // "responde de 60.000 euros de principal" gives "60.000 euros", because a
                    // period followed by digits does not end the value.
                    m = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(sobre\s+(la\s+|(?!la\s+))reclamaci[oó]n\s+de|(?!sobre\s+(la\s+|(?!la\s+))reclamaci[oó]n\s+de))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|un\s+importe\s+total\s+de)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        noEditado = m.Value;
                    else
                    {
                        // Third stage: "en garantía de ... hasta la cuantía máxima de". Up to 50
                        // letters, spaces or punctuation are allowed between the two phrases.
                        m = Regex.Match(pText, @"(?<=en\s+garant[ií]a\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -',]{0,50}hasta\s+la\s+cuant[íi]a\s+m[aá]xima\s+de).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0)
                            noEditado = m.Value;
                    }
                }
                return noEditado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string noEditado = "";

            try
            {
                // Scanned right to left, so the last match in the text wins. It takes the text
                // after a comma (with optional "y", "de", "otros", "la cantidad de") up to
                // "de/para costas", "gastos" or "que se fijan", with an optional "más" and
                // "fijados prudencialmente" before it.
                Match m = Regex.Match(pText, @"(?<=\,\s+(y\s+|(?!y\s+))(de\s+|(?!de\s+))(otros\s+|(?!otros))(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?(?=(m[aá]s(\,\s+|\s+)|)(fijados\s+prudencialmente\s+|(?<!fijados\s+prudencialmente\s+))(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                else
                {
                    // Fallback for "cantidad igual al ... que se fijan/consignan ... para costas".
                    m = Regex.Match(pText, @"(?<=cantidad\s+igual\s+al).*?(?=que\s+se\s+(fijan|consignan).*?(para|por)\s+costas)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Value.Length > 0)
                        noEditado = m.Value;
                }
                //quitamos el total, por ejemplo en: 275,25. =20% del principal
                Match m2 = Regex.Match(noEditado, @"(?<=\=)([0-9.,%]){1,9}(?>(\=\s+del\s+principal)|(?=\=))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // When the found text has "=" followed by up to nine digits, dots, commas or
                // percent signs and then another "=" (or "= del principal"), only that part
                // replaces the whole value.
                if (m2.Success)
                    noEditado = m2.Value;
                noEditado = noEditado.Trim();
                if (noEditado.EndsWith(","))//quitamos la ultima coma de los resultados
                    noEditado = noEditado.Remove(noEditado.LastIndexOf(","));
                return noEditado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string noEditado = "";
            try
            {
                // Turns the "&acute;" entity into an apostrophe first, so its trailing semicolon
                // is not taken as the end of the entity name.
                pText = pText.Replace("&acute;", "'");
                // Takes the beneficiary after "a favor del/de/de la [entidad]", with an optional
                // opening quote. Matches starting with Don/Doña/Dª are rejected, so individuals
                // are not returned as the entity. A period followed by "A." or "U." does not end
                // the name.
                Match m = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+|(?!\s+)))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|(?<!\&acute)\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|\=))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                // Remaining double quotes become spaces, and the trim then removes those at the
                // ends.
                noEditado = noEditado.Replace('"', ' ');
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string noEditado = "";
            try
            {
                // Only an explicit "Fecha de (la) escritura (de) hipoteca" label is accepted. The
                // date ends at punctuation, "ante", "constituida" or "por".
                Match m = Regex.Match(pText, @"(?<=Fecha\s+(de\s+la\s+|de\s+(?!la\s+)|)escritura\s+(de\s+|(?!de\s+))hipoteca(\s+|)(\:|(?!\:))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string noEditado = "";
            try
            {
                // The first stage looks for inscription or annotation wording ("inscripción 3ª",
                // "anotación A", "inscrita", "suscrita") followed by "fecha", "practicada el día"
                // or "el día", or for a bare "Fecha:". The date ends at punctuation, "hasta",
                // "por", "--", "en cuanto" or the end.
                Match m = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                else
                {
                    // The fallback accepts looser wording, such as "a partir del día", "desde el
                    // día", "con/de fecha" or "tomado con fecha", and has a longer list of stop
                    // words.
                    m = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)|(con|de)\s+fecha|tomad[oa]\s+con\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        noEditado = m.Value;
                }
                return noEditado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string noEditado = "";
            try
            {
                // Takes the text after "vencimiento" or "vencerá" (optionally "del préstamo",
                // "será el día", "es de", or a colon). It ends at a comma, a period not before
                // digits, "Fecha", or words starting HIPOTEC, DEUD, AUTOR, COSTA, GASTO, CAPITAL,
                // INTER or PARTI in any case.
                Match m = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de))(el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                return noEditado.Trim();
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
                string noEditado = "";
                // Scanned right to left, so the last label in the charge wins. The label part is
                // case-insensitive, but a letter value must be a single uppercase letter;
                // otherwise the value is 1 to 5 digits. For example, "inscripción 3ª" gives "3".
                Match m = Regex.Match(pText, @"(?<=(?i)(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                    RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                else
                {
                    // Fallback for "anotación/inscripción a favor de NAME letra B", which gives
                    // "B". The name may be up to 110 uppercase letters, spaces or punctuation.
                    m = Regex.Match(pText, @"(?<=(?i)(anotaci[oó]n|inscripci[oó]n)\s+a\s+favor\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -',\=]{1,110}\s+letra\s+)([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                        RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (m != null && m.Value.Length > 0)
                        noEditado = m.Value;
                }
                return noEditado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string noEditado = "";
            try
            {
                // The start line may be numbered, as in "2) Con relación a dicha finca ... dice:".
                // The block runs from the next line up to an AVISO, AVISO LEGAL or ADVERTENCIAS
                // line.
                Match m = Regex.Match(pText, @"(?<=\n(\s+|)((\d+\)(\s+|)|(?!\d+\))))Con\s+relaci[oó]n\s+a\s+dicha\s+finca.*?dice(\s+|)\:(\s+|)\n).*?(?=\n(\s+|)(AVISO|AVISO\s+LEGAL|ADVERTENCIAS)(\s+|)(\:|)(\s+|))",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    noEditado = m.Value;
                // An absent block is reported with the DatoNoHallado marker instead of "", unlike
                // the other section getters.
                if (noEditado.Length == 0)
                    noEditado = IJCangasDeOnis.DatoNoHallado;
                return noEditado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
