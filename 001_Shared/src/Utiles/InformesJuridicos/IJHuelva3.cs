/*
 * Parses the plain text of a land-registry note held in a NotaSimple and fills the note's fields
 * in place using regular expressions. Procesar first strips page-footer lines and then runs four
 * steps in a fixed order: pending journal entries, property data, ownership, and charges. The
 * charges step reads the notary found by the ownership step, so ownership must run first. Most
 * extractors first isolate a section bounded by underscore-ruled headings (FINCA, TITULARIDADES,
 * CARGAS, DOCUMENTOS), run field patterns on it, and retry on the whole text when the section
 * yields nothing. Every Obtener method catches exceptions and returns either a fixed Spanish
 * message or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Holds no fields of its own. It relies on members inherited from UtilesProcesarNotas: the
    /// DatoNoHallado and DatoMultiple markers, the free-of-charges phrases FincaLibreCargas and
    /// NoHayCargasRegistradas, and the DefinicionTitulos list.
    /// </summary>
    public class IJHuelva3 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates the note passed in and returns that same instance. Each extractor overwrites its
        /// target object, so calling this twice on the same note rebuilds the fields rather than
        /// appending to them.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the site footer followed by "Página N" or "Pág. N" before any section is
            // located. This keeps page-break footers out of the extracted blocks and field values
            // that span a page break.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");

            // The pending-entries text is set first because it only reads TextoCompleto and
            // nothing later depends on it.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }



        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDADES and CARGAS rules. The
        /// raw block, with its line breaks, goes to the extractors whose patterns anchor on
        /// newlines (titulares, notario, folio, tomo, libro). The flattened copy goes to the date
        /// and title extractors. When the block is empty, every field comes back empty, and folio,
        /// tomo and libro then fall back to the whole text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string Bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Flattening turns "\n" into a space and drops "\r", so "A\r\nB" becomes "A B".
            pNota.Titularidad.Bloque = Bloque.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(Bloque);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(Bloque);
            // Folio, tomo and libro are retried on the whole note when the block gives an empty
            // string or DatoNoHallado. An error message from the catch is neither of those, so it
            // is kept as the value with no retry.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length==0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(Bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(Bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);

        }
        /// <summary>
        /// Builds a fresh DatosFinca. Superficie comes only from the FINCA block. Dirección,
        /// coeficiente, IDUFIR and catastral reference are tried on the block first and then on the
        /// whole text when the block gives "". Número de finca and sección are always read from the
        /// whole text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string Bloque = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = Bloque.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(Bloque);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(Bloque);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion=ObtenerDireccionFinca(pNota.TextoCompleto);
            // The finca number pattern needs the "FINCA DE ... Nº:" header line, so it is searched
            // in the whole text rather than in the description block.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(Bloque);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente=ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR and the catastral reference are searched in the flattened description. Their
            // label patterns still accept a newline, so the same patterns also work on the raw
            // full text used as the fallback.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir= ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral=ObtenerReferenciaCatastral(pNota.TextoCompleto);
                                                                
            
        }
        /// <summary>
        /// Replaces the charges list, splits the CARGAS section into one string per entry, and
        /// builds one Cargas object per entry. Every field of an entry is extracted from that
        /// entry's flattened text, so a pattern can never match text from a neighbouring entry.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                // Comes back empty when the section is missing, when it states that the property
                // is free of charges, or when splitting fails. In each of these cases the loop
                // adds nothing and Cargas stays an empty list.
                var bloques = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas Carga;
                foreach (var cargas in bloques)
                {
                    Carga = new Cargas();
                    // Descripcion is flattened before any field extraction, so the field patterns
                    // below see spaces where the note had line breaks.
                    Carga.Descripcion = cargas.Replace("\n", " ").Replace("\r", "");
                    Carga.Capital = ObtenerCapitalCarga(Carga.Descripcion);
                    Carga.Costas = ObtenerCostasCarga(Carga.Descripcion);
                    Carga.Entidad = ObtenerBancoCarga(Carga.Descripcion);
                    Carga.Hipoteca = CargaEsHipoteca(Carga.Descripcion);
                    Carga.Titulo = ObtenerTituloCarga(Carga.Descripcion);
                    Carga.Notario = ObtenerNotarioCarga(Carga.Descripcion, pNotarioTitular);
                    Carga.FechaEscritura = ObtenerFechaEscrituraCarga(Carga.Descripcion);
                    Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(Carga.Descripcion);
                    Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(Carga.Descripcion);

                    Carga.NumeroInscripcion = ObtenerNumInscripcion(Carga.Descripcion);
                    pNota.Cargas.Add(Carga);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Thin wrapper, so Procesar can assign the pending-entries text in one step.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        
        /// <summary>
        /// Returns the text between the rule that follows "FINCA" and the rule around
        /// "TITULARIDADES". Singleline lets "." cross lines, and the lazy ".*?" stops at the first
        /// TITULARIDADES rule. It returns "" when either heading is absent. The error message from
        /// the catch would become DescripcionFinca.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string Resultado="";
            try
            {
                // The lookbehind needs "FINCA", optional whitespace, 10 to 100 underscores and a
                // newline. For "FINCA ____________\nVivienda en planta baja\n__________
                // TITULARIDADES __________", the result is "Vivienda en planta baja".
                Match coincidencia = Regex.Match(pText, @"(?<=FINCA(\s+|)(_){10,100}\n(\s+|)).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;


                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Takes the text after a "Localización:", "Dirección:" or "Vía pública:" label. The value
        /// ends lazily at the first line break or space that comes before the next field label
        /// (Ref., Nº ORDEN, Superficie, Cuota, "Con una", Descripción, Referencia). For
        /// "Localización: Calle Mayor 5\nReferencia catastral" the result is "Calle Mayor 5".
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\s+p[uú]blica)(\:|\s+\:)).*?(?=(\n|\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n|Referencia))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", "");
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Tries four patterns in priority order: built area ("superficie: ... construida:"),
        /// useful area ("útil:"), land area ("terreno:"), and free-form "superficie construida ...
        /// de/es de/:". Each pattern counts its matches: exactly one gives the value, two or more
        /// give DatoMultiple, and none moves to the next pattern. A value always ends with a unit
        /// word such as cuadrados, decímetros, m2, m² or área(s).
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string Resultado = "";
            try
            {
                // IgnoreCase makes the uppercase class match any letter, so any word followed by a
                // colon ends the value, as do punctuation, a newline, Estado, División, Cuota or
                // Coeficiente. Only this first pattern also accepts end of text as a terminator.
                MatchCollection coincidencias = Regex.Matches(pText,
                    @"(?<=(superf[ií]cie(s|)\:.*?constru[ií]da(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente)|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A note that lists several built areas, for example one per floor, yields
                // DatoMultiple rather than the first of them.
                if (coincidencias != null && coincidencias.Count > 0)
                {
                    if (coincidencias.Count == 1)
                        Resultado = coincidencias[0].Value;
                    else
                        Resultado = DatoMultiple;
                }
                else
                {
                    coincidencias = Regex.Matches(pText,
                    @"(?<=(superf[ií]cie(s|)\:.*?[úu]til(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (coincidencias != null && coincidencias.Count > 0)
                    {
                        if (coincidencias.Count == 1)
                            Resultado = coincidencias[0].Value;
                        else
                            Resultado = DatoMultiple;
                    }
                    else
                    {
                        // A comma ends the value unless up to 90 letters, spaces or commas and
                        // then "área(s)" follow it, so areas written in words stay together. "una
                        // hectárea, veinte áreas, treinta centiáreas." is returned whole, because
                        // each comma is followed by another área word. "1 hectárea, 20 áreas"
                        // stops at "1 hectárea", because digits are not in that class.
                        coincidencias = Regex.Matches(pText,
                    @"(?<=(superf[ií]cie(s|)\:(\s+|)terreno(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|centi[aá]rea(s|)|(?!centi)[aá]rea(s|)))(?=\,(?!(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ, ]{1,90}(\s+|)[aá]rea(s|))|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (coincidencias != null && coincidencias.Count > 0)
                        {
                            if (coincidencias.Count == 1)
                                Resultado = coincidencias[0].Value;
                            else
                                Resultado = DatoMultiple;
                        }
                        else
                        {
                            // This is the last resort, for sentences like "superficie construida
                            // de noventa metros cuadrados, ...", which yields "noventa metros
                            // cuadrados". Only a comma, semicolon, period or hyphen ends the value
                            // here, and área units are not accepted.
                            coincidencias = Regex.Matches(pText,
                    @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da(\s+|(?!\s+))(total(\s+|\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\s+de\s+|de\s+(?!es)|\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (coincidencias != null && coincidencias.Count > 0)
                            {
                                if (coincidencias.Count == 1)
                                    Resultado = coincidencias[0].Value;
                                else
                                    Resultado = DatoMultiple;
                            }
                        }
                    }
                }
                // Values can span lines under Singleline, so line breaks are flattened before
                // trimming.
                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", "");
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Reads the number after "FINCA DE ... Nº: ". The number is 1 to 9 digits or dots,
        /// optionally followed by a slash, more digits and up to four letters. It must be followed
        /// by "(por", a period not followed by a digit, a line break, IDUFIR or CÓDIGO IDENTIF.
        /// "Nº: 12.345\n" gives "12.345", and "Nº: 1234/B IDUFIR" gives "1234/B".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\s+\(por|\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+C[OÓ]DIGO\s+IDENTIF)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", "");
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Returns "" without running any pattern unless CUOTA or COEFICIENTE appears somewhere.
        /// The three patterns follow the same one-match or DatoMultiple rule as the area extractor.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string Resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(CUOTA|COEFICIENTE)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // The first pattern needs the percentage, "por ciento", "por 100" or
                    // "centésimas" to be directly followed (across an optional line break) by "Nº
                    // Orden" or "Nº de Orden".
                    MatchCollection coincidencias = Regex.Matches(pText,
                        @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(\:|(?!\:))).*?(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\n|)(\s+|)Nº\s+(de\s+|)Orden)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (coincidencias != null && coincidencias.Count > 0)
                    {
                        if (coincidencias.Count == 1) Resultado = coincidencias[0].Value;
                        else Resultado = DatoMultiple;
                    }
                    else
                    {
                        // Accepts an optional "de participación", stray punctuation and a lead-in
                        // ending in "de"/"del" (but not "de otra"), and then a plain number and
                        // unit. "Cuota: 2,50 %." gives "2,50 %": a period followed by a digit
                        // would not end it, but this one is followed by nothing.
                        coincidencias = Regex.Matches(pText,
                        @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|(?!\s+))(\:|(?!\:))(\.|(?!\.))(\-|(?!\-))(\,|(?!\,))(\#|(?!\#))(.*?de(l|(?!l))(?!\s+otra)|))(\s+|)[0-9,.']{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|\s+Orden|\n|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (coincidencias != null && coincidencias.Count > 0)
                        {
                            if (coincidencias.Count == 1) Resultado = coincidencias[0].Value;
                            else Resultado = DatoMultiple;
                        }
                        else
                        {
                            // Same prefix as the previous pattern, but any text may precede the
                            // unit. This catches figures written in words.
                            coincidencias = Regex.Matches(pText,
                        @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|(?!\s+))(\:|(?!\:))(\.|(?!\.))(\-|(?!\-))(\,|(?!\,))(\#|(?!\#))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|\s+Orden|\n|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (coincidencias != null && coincidencias.Count > 0)
                            {
                                if (coincidencias.Count == 1) Resultado = coincidencias[0].Value;
                                else Resultado = DatoMultiple;
                            }
                        }
                    }
                }

    
                Resultado = Resultado.Replace("\n", " "); 
                Resultado = Resultado.Replace("\r", "");
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Takes the digits after "Sección"; if there are none, it takes the digits before "ª
        /// Sección". "Sección 2" and "2ª Sección" both give "2". Only digits are returned.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                else
                {
                    coincidencia = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                }
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Returns the digits that follow an IDUFIR label in any of several spellings: "IDUFIR"
        /// optionally in parentheses or hyphens, "Identificador Único de Finca Registral", or
        /// "Identificador Único de la finca (Floti)". These may be followed by an optional Nº,
        /// colon, line break or parenthesis. The digits must be followed by whitespace, ")", "." or
        /// "-", so a number at the very end of the text is not matched.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pDatosFinca,
                    @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(Nº|(?!Nº))(\s+|(?!\s+))(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", 
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// No IgnoreCase is passed. The inline (?i) sits inside the lookbehind group, so only the
        /// label is case-insensitive and the value must be 14 to 50 digits, uppercase letters,
        /// slashes or hyphens. The label accepts "Ref."/"Referencia", "cat."/"cad."/"catastral",
        /// optional "número"/"nº", a colon and middle dots. "Referencia catastral:
        /// 1234567AB1234C0001XY." gives "1234567AB1234C0001XY".
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pDatosFinca,
                    @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between the underscore rule around TITULARIDADES and the one around
        /// CARGAS. A single whitespace run is allowed between each rule and its heading word. It
        /// returns "" when either rule is missing or on an exception, and the ownership fields are
        /// then empty or come from the whole-text fallbacks.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Works in two passes. The first pass finds candidate owner lines in the raw block. The
        /// second pass cuts the name out of each candidate with up to four patterns, each tried
        /// only when the previous one fails. Names are appended with "; " and skipped when already
        /// contained in the result. No IgnoreCase is used, so names must be written in uppercase.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string Resultado = "";
            try
            {
                // A candidate is an uppercase run of 5 to 100 letters, digits, spaces, dots,
                // commas or hyphens, followed by one of these: a code of digits and a single
                // letter (such as 12345678-Z or X1234567), a line break and "digits,", a row of
                // four numbers, "n/m del", or simply the end of its line.
                MatchCollection coincidencias = Regex.Matches(pText,
                    @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del|(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$))",
                     RegexOptions.Singleline);
                if (coincidencias != null && coincidencias.Count>0)
                {
                    
                    Match coincidencia;
                    string Propietario;
                   
                    foreach (Match s in coincidencias)
                    {
                        // The name must be directly followed by a code made of digits with a
                        // letter on either side, each side optional.
                        coincidencia = Regex.Match(s.Value,
                    @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))",
                    RegexOptions.Singleline);
                        //Nombre y Apellidos
                        if (coincidencia != null && coincidencia.Value.Length>0)
                        {
                            // A trailing comma is dropped. The containment check means a later
                            // candidate "BBBB CCCC" is skipped once "AAAA BBBB CCCC; " is already
                            // in the result.
                            Propietario = coincidencia.Value.Replace("\n"," ").Trim();
                            if (Propietario.EndsWith(",")) Propietario = Propietario.Substring(0, Propietario.LastIndexOf(","));
                            if (!(Resultado.ToUpper().Contains(Propietario.ToUpper().Trim()))) Resultado += Propietario.Trim() + "; ";
                        }
                        else
                        {
                            // This fallback takes the name when it is followed by four or five
                            // whitespace-separated numbers.
                            coincidencia = Regex.Match(s.Value,
                        @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))",
                        RegexOptions.Singleline);
                            //Nombre y Apellidos
                            if (coincidencia != null && coincidencia.Value.Length > 0)
                            {
                                Propietario = coincidencia.Value.Replace("\n", " ").Trim();
                                if (Propietario.EndsWith(",")) Propietario = Propietario.Substring(0, Propietario.LastIndexOf(","));
                                if (!(Resultado.ToUpper().Contains(Propietario.ToUpper().Trim()))) Resultado += Propietario.Trim() + "; ";
                            }
                            else
                            {
                                // Takes the name when it is followed by dotted number groups, or
                                // by a line break and "digits,digits".
                                coincidencia = Regex.Match(s.Value,
                            @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))",
                            RegexOptions.Singleline);
                                //Nombre y Apellidos
                                if (coincidencia != null && coincidencia.Value.Length > 0)
                                {
                                    Propietario = coincidencia.Value.Replace("\n", " ").Trim();
                                    if (Propietario.EndsWith(",")) Propietario = Propietario.Substring(0, Propietario.LastIndexOf(","));
                                    if (!(Resultado.ToUpper().Contains(Propietario.ToUpper().Trim()))) Resultado += Propietario.Trim() + "; ";
                                }
                                else
                                {
                                    // Last fallback: takes the name when it is followed by an "n/m
                                    // del" share such as "1/2 del".
                                    coincidencia = Regex.Match(s.Value,
                            @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)",
                            RegexOptions.Singleline);
                                    //Nombre y Apellidos
                                    if (coincidencia != null && coincidencia.Value.Length > 0)
                                    {
                                        Propietario = coincidencia.Value.Replace("\n", " ").Trim();
                                        if (Propietario.EndsWith(",")) Propietario = Propietario.Substring(0, Propietario.LastIndexOf(","));
                                        if (!(Resultado.ToUpper().Contains(Propietario.ToUpper().Trim()))) Resultado += Propietario.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
              
                }
                // Removes the final "; " so "AAAA; BBBB; " is returned as "AAAA; BBBB".
                Resultado = Resultado.TrimEnd().TrimStart();
                if (Resultado.EndsWith(";"))Resultado=Resultado.Substring(0,Resultado.LastIndexOf(";"));
                return Resultado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Collects every value that follows "Fecha:", "el día", "de fecha"/"con fecha", "número de
        /// protocolo N, el día" or "inscrita el día". A value ends at a comma, semicolon, period
        /// not followed by a digit, "otorgado", "por", " en ", "ante" or "siendo". Because a dot
        /// followed by a digit does not end a value, "Fecha: 12.03.2001." gives "12.03.2001".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string Resultado = "";
            try
            {
                MatchCollection coincidencias = Regex.Matches(pText, 
                    @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|siendo)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match coincidencia in coincidencias)
                {
                    // A value already contained in the result is skipped, so "2001" is not added
                    // after "12.03.2001".
                    if (!Resultado.ToUpper().Contains(coincidencia.Value.ToUpper().Trim()))
                        Resultado += coincidencia.Value.Trim() + " , ";
                }
                // Every appended value is followed by " , ", so when any value was added, the last
                // three characters are that separator and are cut.
                if (Resultado.IndexOf(" , ") != -1) Resultado = Resultado.Substring(0, Resultado.Length - (" , ").Length);
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Collects every notary or court name that follows "Autorizada", "Constituida", "otorgada"
        /// or "sustituido/a", then "por"/"ante", then optionally "su/el/la notario/a/juzgado", an
        /// optional "de/en" place, and an optional Don/Doña/D. The results are deduplicated and
        /// joined with "; ".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string Resultado = "";
            try
            {
                string Texto = pText.Replace("\n", " ").Replace("\r", "");

                // The search runs on the raw block. A value ends at a comma, semicolon,
                // "-CONSTITUIDA", "inscripción", " el día", "sustituto", " el <digit>", " con " or
                // a period at a line or text end. "otorgada ante el notario de Sevilla, Don AAAA
                // BBBB, el día" gives "AAAA BBBB".
                MatchCollection coincidencias = Regex.Matches(pText,
                    @"(?<=((Autorizada|Constitu[ií]da|otorgada|sustituid[oa])\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(\,|)(\s+|)(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada|sustituid[oa])(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+|\.(\n|$))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string Nombre;
                foreach (Match coincidencia in coincidencias)
                {
                    Nombre = coincidencia.Value.Trim().Replace("\n", " ").Replace("\r", "");
                    // Line breaks inside a match are flattened here, because this pattern runs on
                    // the unflattened block.
                    if (!(Resultado.ToUpper().Contains(Nombre.ToUpper()))) Resultado += Nombre.Trim() + "; ";
                }
                Resultado = Resultado.TrimEnd().TrimStart();
                if (Resultado.EndsWith(";")) Resultado = Resultado.Substring(0, Resultado.LastIndexOf(";"));
                return Resultado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Collects every text after "por título de" or "Adquirida por". A value stops at ", en
        /// virtud", a period (unless " DE HIPOTECA" follows), ", con car", "Formalizada",
        /// "Autorizada", "Consitu", " para " or "en estado". "por título de compraventa, en virtud
        /// de" gives "compraventa". On an exception it returns just "Error".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string Resultado = "";
            try
            {
                MatchCollection coincidencias = Regex.Matches(pText,
                    @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,\s+|(?!\,\s+))en\s+estado)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string Titulo;
                foreach (Match coincidencia in coincidencias)
                {
                    Titulo = coincidencia.Value.Replace("\n", " ").Trim();
                    // The containment test includes the separator, so a title is skipped when any
                    // earlier value ends with the same text.
                    if (!(Resultado.ToUpper().Contains(Titulo.ToUpper() + " , "))) Resultado += Titulo + " , ";
                }

                // Cuts the trailing " , " that follows the last appended title.
                if (!(Resultado.IndexOf(" , ") == -1)) Resultado = Resultado.Substring(0, Resultado.Length - (" , ").Length);
                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", "");
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Folio, tomo and libro are all read from a table row: an uppercase name followed by three
        /// or four numbers and then a line break. Folio is the third number. For "AAAA BBBB 1234 56
        /// 78 9\n" the folio is 78. The optional fourth number is allowed but not returned.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (coincidencia.Value != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// Tomo is the first number of the same row, 1234 in "AAAA BBBB 1234 56 78 9\n". The
        /// lookahead requires at least two more numbers before the line break.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (coincidencia.Value != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// Libro is the second number of the row, 56 in "AAAA BBBB 1234 56 78 9\n". As with the
        /// folio and tomo patterns, no IgnoreCase is passed, so the name part must be uppercase.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (coincidencia.Value != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the text from the line after "CARGAS" and its 10 to 70 underscores up to the
        /// rule of 10 to 170 underscores before "DOCUMENTOS". It returns "" when either boundary is
        /// missing or on an exception.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,170}(\s+|\n(\s+|)|)DOCUMENTOS)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Cleans the charges section and splits it into entries. If a free-of-charges phrase is
        /// still present after cleaning, the whole section counts as having no charges and the list
        /// is returned empty.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                var Resultado = new List<string>();

                // Removes subheading lines such as "Cargas por procedencia:" or "Cargas propias de
                // esta finca:" up to the next line break, so they are not mistaken for entries.
                pText = Regex.Replace(pText, @"(^|\n)(\s+|)(\-|)(\s+|)Cargas\s+(por\s+procedencia|propias\s+de\s+([eé]sta|la)\s+finca)(\s+|)\:.*?(?=\n)", "",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                // Removes lines that contain only a free-of-charges phrase. Such a line needs a
                // following line break, so a phrase on the last line, or one inside a sentence,
                // survives and makes the check below return no charges.
                pText = Regex.Replace(pText, string.Format(@"(^|\n)(\s+|)({0}|{1}|{2})(\s+|)\n", FincaLibreCargas, NoHayCargasRegistradas, "LIBRE DE CARGAS"), "",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                // Removes marginal notes from "Al margen de la inscripción" through the first
                // "FECHA: d/m/y." that ends a line. Notes not ending this way survive and become
                // their own entry through the "Al margen de la" keyword below.
                pText = Regex.Replace(pText, @"(Al\s+margen\s+de\s+la\s+inscripci[oó]n.*?FECHA\:(\s+|)(\n|)(\s+|)\d+\/\d+\/[0-9.]{2,5}\.\n)", "",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {

                    // Each entry starts at a line start with an optional lead-in (Con la, La, Una,
                    // "la finca de este número", "En la hipoteca ... se") and one of the listed
                    // keywords (HIPOTECA but not HIPOTECARIO, EMBARGO, AFECCIÓN, ANOTACIÓN, and
                    // others). The entry runs lazily until the next line that starts another
                    // entry, or the end of the text. Keywords are case-sensitive except where (?i)
                    // or explicit lowercase forms appear.
                    MatchCollection coincidencias = Regex.Matches(pText,
                        @"(^|\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+))(HIPOTECA(?!RIO)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|Derecho\s+de\s+tanteo\s+y\s+retracto|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|C(ONDICI[OÓ]N|ondici[oó]n)\s+(R(ESOLUTORIA|esolutoria(\s+|)\:)|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Al\s+margen\s+de\s+la\s+(inscrip|anota)ci[oó]n|Esta\s+finca\s+queda\s+(AFECTA|afecta)).*?(?=((\n|\\-\n)((\s+|)(\-){0,2}(\s+|))(Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+|(?!Con\s+la\s+|La\s+|la\s+finca\s+de\s+este\s+n[uú]mero\s+|((?i)En\s+(dicho\s+cr[eé]dito\s+hipotecario|la\s+(hipoteca|HIPOTECA)\s+(objeto|constitu[ií]da)(\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|)|(?!\s+(de|por)\s+la\s+inscri(c|)p(c|)i[oó]n\s+[0-9A-Za-zª]{1,5}(\,|))))\s+se\s+)|Con\s+la\s+siguiente\s+|Una\s+))(HIPOTECA(?!RIO)|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|Derecho\s+de\s+tanteo\s+y\s+retracto|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|C(ONDICI[OÓ]N|ondici[oó]n)\s+(R(ESOLUTORIA|esolutoria(\s+|)\:)|SUSPENSIVA)|TANTEO\s+Y\s+RETRACTO|((?i)HA\s+SUBROGADO|QUEDA\s+AFECTA)|Expedida\s+(Certificaci[oó]n|CERTIFICACI[ÓO]N)\s+de\s+(cargas|esta\s+finca)|CL[AÁ]USULA\s+RESOLUTORIA|Con\s+[a-záéíóúàèìòùäëïöüâêîôûñç0-9 ]{1,20}\s+afecci[óo]n(es|)\s+caducadas|Gravad[oa]\s+con\s+las\s+limitaciones\s+propias|Al\s+margen\s+de\s+la\s+(inscrip|anota)ci[oó]n)|((\-\n)|(\n(\s+|)))Esta\s+finca\s+queda\s+(AFECTA|afecta)|$))",
                        RegexOptions.Singleline);
                    string Tmp;
                    foreach (Match Carga in coincidencias)
                    {
                        // Entries that are empty after trimming are dropped.
                        Tmp = Carga.Value.TrimStart().TrimEnd();
                        if (Tmp.Length > 0) Resultado.Add(Tmp.Trim());
                    }
                }

                return Resultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Checks with case-insensitive substring tests, in order, for "hipoteca" followed by a
        /// space, period, comma, colon or line break, or for "hipoteca constituída". "crédito
        /// hipotecario" alone gives false, because "R" follows.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool Resultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) //Para casos como...Igual que Hipoteca, pero con Capital Nuevo: Siete mil euros.
                Resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                Resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                Resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                Resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                Resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                Resultado = true;
            return Resultado;
        }
        private string ObtenerTituloCarga(string pText)
        {
            string Resultado = "";
            try
            {
                // First case: an entry opening with "Al margen de la inscripción ... consta la
                // siguiente nota:" and then optionally "Esta finca queda". The title is the word
                // AFECTA as written in the text.
                if (Regex.IsMatch(pText, @"(?<=^(\s+|)(Al\s+margen\s+de\s+la\s+inscripci[oó]n.*?consta\s+la\s+siguiente\s+nota(\s+|)\:)(\n|)(\s+|)(Esta\s+finca\s+queda\s+|))AFECTA", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    Resultado = Regex.Match(pText, @"(?<=^(\s+|)(Al\s+margen\s+de\s+la\s+inscripci[oó]n.*?consta\s+la\s+siguiente\s+nota(\s+|)\:)(\n|)(\s+|)(Esta\s+finca\s+queda\s+|))AFECTA", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value.ToString();
                }
                else if (Regex.IsMatch(pText, @"(?<=^(\s+|)(Esta\s+finca\s+queda\s+|))AFECTA", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // Second case: an entry that starts with "AFECTA" or "Esta finca queda
                    // afecta".
                    Resultado = Regex.Match(pText, @"(?<=^(\s+|)(Esta\s+finca\s+queda\s+|))AFECTA", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value.ToString();
                }
                else if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline))
                {
                    // Third case: the leading run of uppercase letters and spaces before a
                    // lowercase word. This is case-sensitive, so "EMBARGO PREVENTIVO a favor"
                    // gives "EMBARGO PREVENTIVO".
                    Resultado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline).ToString();

                }

                // Si Resultado == "" hay que coger del conjunto de títulos, el que se encuentre primero
                if (Resultado.Length < 2)
                {
                    // Reached when no case matched or a match had fewer than two characters, as
                    // with "A favor de", where the third case yields only "A". The first
                    // DefinicionTitulos entry found in the text wins, uppercased, so that list's
                    // order sets the priority. It falls back to "" when none is found.
                    Resultado = DefinicionTitulos.Cast<string>()
                        .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                        .Select(titulo => titulo.ToUpper())
                        .FirstOrDefault();

                    if (Resultado == null) Resultado = string.Empty;
                }


                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }

        }
        /// <summary>
        /// Returns only the first name that follows "ante/por su/el/la notario/a", optionally "de
        /// &lt;place&gt;," and Don/Doña/D./D/ña. A period after a single capital does not end the
        /// value, so "ante el notario de Sevilla, Don AAAA B. CCCC, el día" gives "AAAA B. CCCC".
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)(\,|)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|D\/ña\.|(?!Don/ña|Don|Doña|D\.|D\/ña\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.|n[uú]mero)"
                    , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;

                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Takes the first amount introduced by a secured-amount phrase ("préstamo de", "responde
        /// de", "respondiendo esta finca de", "por razón de la ampliación de", "garantía de la
        /// devolución de", "importe de", "principal de" and others). The amount ends at "importe",
        /// "por", "del capital", ", de", " en ", a period not before a digit, ";", " de límite",
        /// "que corresponde" or "conforme".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá]|garant[ií]a\s+de\s+la\s+devoluci[oó]n\s+de\s+)\s+(de(?!\s+la\s+inscripci[oó]n)|por((\s+raz[oó]n\s+de\s+la\s+(modificaci[oó]n|ampliaci[oó]n)|tanto)\s+de|(?!\s+(raz[oó]n\s+de\s+la\s+(modificaci[oó]n|ampliaci[oó]n)|tanto)\s+de)))(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(las\s+siguientes\s+cantidades(\s+|)(\:|(?!\:))(\s+|)|(?!las\s+siguientes\s+cantidades(\s+|)(\:|)(\s+|)))(un\s+total\s+de\s+|(?!un\s+total\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|(importe(?!\s+de\s+dichas\s+)|pr[eé]stamo|prin[ce]ipal)\s+de(?!vengar))(un\s+prin[ce]ipal\s+(inicial\s+|)de\s+|(?!un\s+prin[ce]ipal\s+(inicial\s+|)de\s+))).*?(?=importe|por|de(l|)\s+(capital|prin[ce]ipal|importe)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;|\s+de\s+l[ií]mite|(\,|)(\s+|)que\s+(se\s+|(?!se\s+))corres|(\,|)(\s+|)conforme)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;

                // When euros are followed by a bracketed or hyphenated peseta amount, that part is
                // deleted. "6.010,12 euros (1.000.000 pesetas)" becomes "6.010,12 euros".
                if (Regex.IsMatch(Resultado, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Resultado = Regex.Replace(Resultado, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)",
                        string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                else if (Regex.IsMatch(Resultado, @"(?<=(peseta)(s|)(\s+|)(\(|\-))[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+((euro|c[eé]ntimo)(s|))(?=((\s+|)\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Resultado = Regex.Match(Resultado, @"(?<=(peseta)(s|)(\s+|)(\(|\-))[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+((euro|c[eé]ntimo)(s|))(?=((\s+|)\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                // Otherwise, when pesetas come first, only the euro figure inside the brackets is
                // kept. "1.000.000 pesetas (6.010,12 euros)" becomes "6.010,12 euros". The result
                // is then trimmed.
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Finds the amount placed before "para/de/por costas", "gastos" or "comisiones". The first
        /// pattern is case-sensitive outside its (?i) groups, so it takes only digits and
        /// uppercase. "hasta 1.200 euros para costas y gastos" gives "1.200 euros".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=(?i)((\s+de|\s+y|\;|hasta|\,)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.0-9()€\-]{1,}(\s+(euro|c[eé]ntimo|peseta)(s|)(\s+|)|)(?=(?i)((de|para|por|\,\s+que\s+se\s+prev[eé]n\s+para\,\s+en\s+su\s+caso\,)(\s+(costas|comisiones)\s+y\s+gastos|\s+costas|\s+gastos|\s+comisiones)))", RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                else
                {
                    // The fallback adds IgnoreCase, so amounts written in words are accepted (up
                    // to 120 characters before the currency word). RightToLeft picks the amount
                    // nearest the end. After "de", the "una cuantía máxima de" phrasing is
                    // accepted only in the "; y de" form.
                    coincidencia = Regex.Match(pText,
                        @"(?<=(?i)((\s+de(?!\s+una\s+cuant[ií]a\s+m[aá]xima\s+de)|\;(?!\s+y\s+de\s+una\s+cuant[ií]a\s+m[aá]xima\s+de)|hasta|\;\s+y\s+de\s+una\s+cuant[ií]a\s+m[aá]xima\s+de)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.0-9()€\-]{1,120}(euro|c[eé]ntimo|peseta)(s|)(\s+|)(?=(?i)((\-|)(\s+|)(de|para|por|\,\s+que\s+se\s+prev[eé]n\s+para\,\s+en\s+su\s+caso\,)(\s+(costas|comisiones)\s+y\s+gastos|\s+costas|\s+gastos|\s+comisiones)))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
                    if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                }

                if (Regex.IsMatch(Resultado, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Resultado = Regex.Replace(Resultado, @"(?<=(euro|c[eé]ntimo|€)(s|)(\s+|))(\(|\-)[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+(peseta(s|))((\s+|)\-|\)|\s+|$)",
                        string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                else if (Regex.IsMatch(Resultado, @"(?<=(peseta)(s|)(\s+|)(\(|\-))[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+((euro|c[eé]ntimo)(s|))(?=((\s+|)\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Resultado = Regex.Match(Resultado, @"(?<=(peseta)(s|)(\s+|)(\(|\-))[0-9.,A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,120}\s+((euro|c[eé]ntimo)(s|))(?=((\s+|)\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                Resultado = Resultado.Trim();

                // The value class includes commas, so "hasta 3.000, para costas" first yields
                // "3.000,". The trailing comma is removed, giving "3.000".
                if (Resultado.EndsWith(",")) Resultado = Resultado.Remove(Resultado.LastIndexOf(","));
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Takes the beneficiary after "a favor del", "a favor de" or "a favor de la entidad". It
        /// skips values starting with Don, Doña or Dª. A comma before "S.A." and a period before
        /// "A." or "U." do not end the value. "a favor de BANCO X, S.A., en garantía" gives "BANCO
        /// X, S.A".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\\""|\s+(?!\\\"")))(?!Don|Doña|Dª).*?(?=(\\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+(por|para)\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                // Double quotes around the name become spaces, which the trim then removes from
                // the ends.
                Resultado = Resultado.Replace('"', ' ');
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// First pattern: "otorgada/autorizada/suscrita/constituido" plus an optional "por/ante
        /// &lt;name&gt;", then "el día" or "de fecha". The date ends at a comma, semicolon, period
        /// not before a digit, ante, constituida, por, con or NOTA. "otorgada ante el notario Don
        /// Y, el día 3 de marzo de 2005, ante" gives "3 de marzo de 2005".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=(otorgada|autorizada|suscrita|constitu[ií]d[oa])\s+((por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.'/ª\- ]{1,}\s+|(?!(por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.'/ª\- ]{1,}\s+))(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|y\s+con\s+|con\s+|NOTA)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                else
                {
                    // Fallback for the order "otorgado en <place>, ante [el notario] [de <place>,]
                    // Don <name>, el día <date>", where the place comes before the notary.
                    coincidencia = Regex.Match(pText,
                        @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -']{2,}(\,|)\s+(practicada\s+el\s+d[íi]a|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)"
                        , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                }
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Takes the date after "inscripción/anotación/inscrita N [de esta finca]" plus "de fecha",
        /// "con fecha", "el día" or "practicada el día", or after "suscrita", "inscrita" or
        /// "Fecha:". "inscripción 3ª de esta finca, de fecha 10/05/2006, por" gives "10/05/2006".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=(((inscripci[óo]n|anotaci[óo]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)(\s+|(?!\s+))((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Takes the date after "vencimiento" or "vencerá" and optional connectives (del préstamo,
        /// de la hipoteca, será, es de, el día, ":"). It ends at a comma, semicolon, period not
        /// before a digit, or a word starting HIPOTEC, DEUD, AUTOR, COSTA, GASTO, CAPITAL, INTER,
        /// PARTI or Fecha. "vencimiento del préstamo será el día 1 de junio de 2030." gives "1 de
        /// junio de 2030".
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string Resultado = "";
            try
            {
                Match coincidencia = Regex.Match(pText,
                    @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))(\s+de\s+la\s+hipoteca|(?!\s+de\s+la\s+hipoteca))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|es\s+|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de|es\s+))(el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|\;|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.Trim();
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
                string Resultado = "";
                // RightToLeft returns the last number or letter after "inscripción", "anotación
                // [letra]", "inscripción/anotación" or "insc/anot". With "inscripción 2ª ...
                // inscripción 7ª." the result is "7". The letter must be uppercase, because (?i)
                // applies only inside the lookbehind.
                Match coincidencia = Regex.Match(pText,
                @"(?<=(?i)(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))",
                RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string Resultado = "";
            try
            {
                // This exact, case-sensitive sentence short-circuits the search and is returned as
                // the value.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    Resultado = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Otherwise, takes the text after the fixed sentence about the close of the
                    // Libro Diario on the day before the note was issued. It runs up to a rule of
                    // 50 to 100 underscores, ADVERTENCIA, AVISO or "A los efectos de lo previsto".
                    Match coincidencia = Regex.Match(pText,
                        @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=(_){50,100}|ADVERTENCIA|AVISO|A\s+los\s+efectos\s+de\s+lo\s+previsto)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (coincidencia != null && coincidencia.Value.Length > 0) Resultado = coincidencia.Value;
                }
                // Unlike the other extractors, this one reports nothing found as DatoNoHallado
                // instead of "".
                if (Resultado.Length == 0) Resultado = DatoNoHallado;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
