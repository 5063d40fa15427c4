/*
 * Parses the plain text of a registry note into structured fields with regular expressions:
 * property data, ownership, charges and the pending diary entries. Procesar first strips page
 * footers from the full text. It then cuts the text into blocks at fixed upper-case headings: the
 * description ends at TITULARIDAD, ownership ends at CARGAS, and charges end at SIN MÁS CARGAS.
 * One extractor runs per field on the matching block, and several retry on the whole text when the
 * block gives nothing. Most extractors return a trimmed string, an empty string when nothing
 * matches, and a fixed Spanish message if an exception is thrown. Results are written onto the
 * note passed in, which is also returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Extractor for one note layout. It relies on members inherited from UtilesProcesarNotas
    /// (DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas, DefinicionTitulos),
    /// whose values come from the base class.
    /// </summary>
    public class IJValencia9 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates and returns the same note. ExtraerTitularidades must run before ExtraerCargas
        /// because it creates the Titularidad object whose Notario is read and passed on; reversing
        /// the two would read Titularidad before this method assigns it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes every footer made of the registry web address followed by 'Pág.' or 'Pag.'
            // and a page number, so page breaks do not split the text the later patterns read. The
            // address part is case-sensitive and its dots match any character.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Replaces any previous Titularidad with a new one built from the text between the
        /// TITULARIDAD and CARGAS headings.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string BloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Bloque keeps a flattened copy for display. The extractors below read the raw block
            // instead, because ObtenerTitulares anchors each name at a line start and needs the
            // newlines.
            pNota.Titularidad.Bloque = BloqueTitularidad.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(BloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(BloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(BloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(BloqueTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(BloqueTitularidad);
            // Folio, tomo and libro often sit outside the ownership block. When the block gives an
            // empty string or DatoNoHallado, the search repeats on the full text and takes the
            // first occurrence anywhere in the note; an error message is not empty, so it is kept.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(BloqueTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(BloqueTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills a fresh DatosFinca. Surface, address, coefficient, IDUFIR and cadastral reference
        /// are read from the flattened description block. All of these except the surface retry on
        /// the full text when the block gives an empty string. The finca number and the section are
        /// read from the full text only.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            string DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Newlines become spaces so that patterns written with single literal spaces, such as
            // 'sita en', match across line breaks.
            pNota.DatosFinca.DescripcionFinca = DescripcionFinca.Replace("\n", " ").Replace("\r", "");

            //Superficie
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            //Direccion
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty string triggers the retry; an error message from the first call stays
            // as the address.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            //Nfinca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            //Coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            //Seccion
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            //IDUFIR
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            //Referencia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds one Cargas entry per charge that SepararBloqueCargas finds. An empty block, or
        /// one that states the property is free of charges, yields an empty list. The ownership
        /// notary is passed along to the per-charge notary extractor.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Both Cargas and BloqueCompletoCargas are overwritten, so processing the same note
            // twice does not accumulate charges.
            pNota.Cargas = new List<Shared.Utiles.Cargas>();
            pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            List<string> Cargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
            Shared.Utiles.Cargas Carga;
            foreach (string Texto in Cargas)
            {
                Carga = new Shared.Utiles.Cargas();
                // The text is flattened once, and every field extractor below reads this flattened
                // Descripcion rather than the raw entry.
                Carga.Descripcion = Texto.Replace("\n", " ").Replace("\r", "");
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

        /// <summary>
        /// Delegates to the block reader, which substitutes DatoNoHallado for an empty result.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);

        }

        #region Metodos Bloque Finca

        /// <summary>
        /// Case-sensitive: takes the text between the first 'DESCRIPCION DE LA FINCA' or
        /// 'DESCRIPCIÓN DE LA FINCA' heading and the nearest following 'TITULARIDAD'. Singleline
        /// lets the lazy .*? cross lines. Without a TITULARIDAD heading the result is empty.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string DescripcionFinca = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA).*?(?=TITULARIDAD)", RegexOptions.Compiled | RegexOptions.Singleline))
                    DescripcionFinca = Regex.Match(pText, @"(?<=DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA).*?(?=TITULARIDAD)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return DescripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries five patterns in order and keeps the first that matches, each running up to the
        /// first ';' or '.'. The first returns what follows 'sita en', 'sito en' or the same with
        /// 'el'/'la', without the keyword; for example 'Vivienda sita en calle Mayor 5; ...' gives
        /// 'calle Mayor 5'. The second returns text that starts with 'piso', 'planta', 'sita' or
        /// 'sito' and keeps that word. The last handles 'asigna el número ...'.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string DireccionFinca = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { DireccionFinca = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"((piso|planta|sit[oa])).*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { DireccionFinca = Regex.Match(pText, @"((piso|planta|sit[oa])).*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { DireccionFinca = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { DireccionFinca = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { DireccionFinca = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                return DireccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Prefers 'superficie (total) construida (es de|de)' up to the first unit word: cuadrados,
        /// decímetros, quadrats, decimetres, m2 or m². Only when that phrase is absent does it look
        /// at 'superficie útil'. For either phrase, more than one occurrence gives DatoMultiple
        /// rather than picking one. Example: '... superficie construida de noventa metros cuadrados
        /// ...' gives 'noventa metros cuadrados'.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string Superficie = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    {
                        Superficie = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        if (Regex.IsMatch(Superficie, @"(?<=de\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)) ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            Superficie = Regex.Match(Superficie, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else
                        Superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]til)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        Superficie = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]til)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        Superficie = DatoMultiple;
                }
                Superficie = Superficie.Replace("\n", " "); Superficie = Superficie.Replace("\r", "");
                return Superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Case-sensitive: takes the rest of the line after 'FINCA DE &lt;place&gt; Nº:'. For
        /// example, 'FINCA DE X Nº: 1234' followed by a newline gives '1234'. It must read raw
        /// text, because the value ends at '\n'; without a newline after the number nothing
        /// matches.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string NumeroFinca = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    NumeroFinca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return NumeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Reads 'Cuota:' first, then 'Cuota de participación:', each up to 'por ciento' or '%' and
        /// keeping the unit; for example 'Cuota: 2,50 %' gives '2,50 %'. The first pattern needs
        /// the colon right after 'Cuota', so only the second handles the longer label. Each form
        /// gives DatoMultiple when it occurs more than once.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string Coeficiente = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Cuota(\:|\s+\:)).*?(?<=por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=Cuota(\:|\s+\:)).*?(?<=por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        Coeficiente = Regex.Match(pText, @"(?<=Cuota(\:|\s+\:)).*?(?<=por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        Coeficiente = DatoMultiple;
                }

                else if (Regex.IsMatch(pText, @"(?<=Cuota\s+de\s+participaci[oó]n(\:|\s+\:)).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=Cuota\s+de\s+participaci[oó]n(\:|\s+\:)).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        Coeficiente = Regex.Match(pText, @"(?<=Cuota\s+de\s+participaci[oó]n(\:|\s+\:)).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        Coeficiente = DatoMultiple;
                }
                Coeficiente = Coeficiente.Replace("\n", " "); Coeficiente = Coeficiente.Replace("\r", "");
                return Coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Accepts 'Sección 2', with digits after the word, or '2ª Sección', with digits before it.
        /// Only the digits of the first occurrence are returned.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string Seccion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the digit run that follows an IDUFIR-style label. Accepted labels are 'IDUFIR'
        /// with optional dashes, parentheses and spaces around it, 'Identificador Único de Finca
        /// Registral', or 'Identificador único (de la finca)' with an optional '(Floti)'. The label
        /// may be followed by a colon and an opening parenthesis. The digits must be followed by
        /// such things as whitespace, ')', '.' or '-', so 'IDUFIR: 123.' gives '123'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string Idufir = "";
            try
            {
                Match Idufirs = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match with an empty Value rather than null,
                // so the length test is what detects the absence of a match.
                if (!(Idufirs == null) && !(Idufirs.Value.Length == 0))
                    Idufir = Idufirs.Value;
                return Idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Looks for a run of 14 to 50 digits, upper-case letters, '/' and '-' after a label such
        /// as 'Referencia catastral:', 'Ref. cat.' or 'Referencias catastrales número'. The inline
        /// (?i) makes only the label case-insensitive, so the code itself must be upper case. The
        /// run must end at '.', ',', ';', a newline, '-', a capitalised word, trailing numbers,
        /// middle dots, ' y' or the end of the text. Both 14-character and 20-character references
        /// fit the range.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ReferenciaCatastral = "";
            try
            {
                Match RefCas = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (RefCas != null && RefCas.Value.Length > 0)
                    ReferenciaCatastral = RefCas.Value;
                return ReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Metodos Bloque Titularidad

        /// <summary>
        /// Case-sensitive: takes the text from the first 'TITULARIDAD' to the next 'CARGAS'. On an
        /// exception it returns an empty string rather than a message, so the extractors that
        /// follow simply find nothing.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string Titularidades = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=TITULARIDAD).*?(?=CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline))
                    Titularidades = Regex.Match(pText, @"(?<=TITULARIDAD).*?(?=CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return Titularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects each holder name. A name starts at a line start, after an optional 'Don',
        /// 'Doña' or 'D.', and ends before 'con' plus D.N.I., N.I.F., N.I.E., C.I.F. or
        /// 'Pasaporte'. RightToLeft makes Matches run from the end of the block backwards, so names
        /// are listed last-first. A name already contained in the string built so far is skipped;
        /// for example, matches 'B', 'A', 'B' give 'B; A'.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string Titulares = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n)(Don|Doña|D\.|(?!Don\s+|Doña\s+|D\.))).*?(?=(con\s+([CND]\.[NI]\.[IFE]|Pasaporte)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection listNombre = Regex.Matches(pText, @"(?<=(^|\n)(Don|Doña|D\.|(?!Don\s+|Doña\s+|D\.))).*?(?=(con\s+([CND]\.[NI]\.[IFE]|Pasaporte)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    foreach (Match Nombre in listNombre)
                    {
                        // Newlines inside a name become spaces before the duplicate test, so a
                        // name split across lines compares equal to the same name on one line.
                        string sNombre = Nombre.Value.Replace("\n", " ").Trim();
                        if (!Titulares.Contains(sNombre))
                            Titulares += sNombre + "; ";
                    }
                }
                Titulares = Titulares.TrimEnd().TrimStart();
                // Drops the final separator: 'B; A; ' trims to 'B; A;', and cutting at the last
                // ';' gives 'B; A'.
                if (Titulares.EndsWith(";"))
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(";"));
                return Titulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Gathers each text after 'el día' or 'de fecha' up to ',', ';' or a '.' not followed by a
        /// digit, so dotted numbers such as '1.000' do not end the value. A value is skipped when
        /// it already occurs as a substring of what was gathered, and the rest are joined with ' ,
        /// '.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string Fecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection listFecha = Regex.Matches(pText, @"(?<=(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match MFecha in listFecha)
                    {
                        if (!Fecha.Contains(MFecha.Value))
                            Fecha += MFecha.Value + " , ";
                    }
                }
                // Each appended value ends with ' , ', so when any separator is present the last
                // three characters are one: ' X , Y , ' becomes ' X , Y' before trimming.
                if (!(Fecha.IndexOf(" , ") == -1))
                    Fecha = Fecha.Substring(0, Fecha.Length - " , ".Length);
                return Fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Takes text after 'notario'/'notaria', or after 'por el' when no 'notario' follows,
        /// skipping an optional 'Don', 'Doña' or 'D.'. The name ends at ',', ';', '.', '|', ' con
        /// ', ' en ', ' de fecha' or ' el día'. Names are deduplicated and joined with '; ', in
        /// text order because no RightToLeft is used. Example: 'ante el Notario Don X, el día ...'
        /// gives 'X'.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string Notario = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(notari[oa]|por\s+el(?!\s+notari[oa]))(\s+Don|\s+Doña|\s+D\.|\s+(?!(Don|Doña|D\.)))).*?(?=([\,|\;|.]|\s+(con |en |de\s+fecha)|\s+el\s+d[ií]a))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection listNotario = Regex.Matches(pText, @"(?<=(notari[oa]|por\s+el(?!\s+notari[oa]))(\s+Don|\s+Doña|\s+D\.|\s+(?!(Don|Doña|D\.)))).*?(?=([\,|\;|.]|\s+(con |en |de\s+fecha)|\s+el\s+d[ií]a))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match MNotario in listNotario)
                    {
                        string SNotario = MNotario.Value.Replace("\n", " ").Trim();
                        if (!Notario.Contains(SNotario))
                            Notario += SNotario + "; ";
                    }
                }

                Notario = Notario.TrimEnd().TrimStart();
                if (Notario.EndsWith(";"))
                    Notario = Notario.Substring(0, Notario.LastIndexOf(";"));
                return Notario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Takes what follows 'Adquirida por' up to ', en' or ', mediante'; for example 'Adquirida
        /// por compraventa, en virtud ...' gives 'compraventa'. A title is skipped only when the
        /// same value followed by ' , ' is already in the list.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string Titulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Adquirida\s+por).*?(?=\,\s+(en|mediante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection listTitulo = Regex.Matches(pText, @"(?<=Adquirida\s+por).*?(?=\,\s+(en|mediante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match MTitulo in listTitulo)
                    {
                        string STitulo = MTitulo.Value.Replace("\n", " ").Trim();
                        if (!Titulo.Contains(STitulo + " , "))
                            Titulo += STitulo + " , ";
                    }
                }
                if (!(Titulo.IndexOf(" , ") == -1))
                    Titulo = Titulo.Substring(0, Titulo.Length - " , ".Length);
                Titulo = Titulo.Replace("\n", " "); Titulo = Titulo.Replace("\r", "");
                return Titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// The first form reads a 'tomo … libro … folio …' phrase and returns what follows 'folio'
        /// up to a '.' not followed by a digit. The second reads a labelled 'FOLIO:' with up to
        /// five digits or dots. Example: 'tomo 1 libro 2 folio 3.' gives '3'.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Folio = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=tomo.*?\s+libro.*?\s+folio).*?(?=\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Folio = Regex.Match(pText, @"(?<=tomo.*?\s+libro.*?\s+folio).*?(?=\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=FOLIO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Folio = Regex.Match(pText, @"(?<=FOLIO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// With the same phrase, the value runs from 'tomo' to the whitespace before 'libro', so
        /// 'tomo 1 libro 2 folio 3.' gives '1'. The fallback reads 'TOMO:' with up to five digits
        /// or dots.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string Tomo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=tomo).*?(?=\s+libro.*?\s+folio.*?\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Tomo = Regex.Match(pText, @"(?<=tomo).*?(?=\s+libro.*?\s+folio.*?\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=TOMO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Tomo = Regex.Match(pText, @"(?<=TOMO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// The value runs from 'libro' to the whitespace before 'folio', so 'tomo 1 libro 2 folio
        /// 3.' gives '2'. The fallback reads 'LIBRO:' with up to five digits or dots.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string Libro = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo.*?\s+libro).*?(?=\s+folio.*?\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Libro = Regex.Match(pText, @"(?<=Tomo.*?\s+libro).*?(?=\s+folio.*?\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=LIBRO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Libro = Regex.Match(pText, @"(?<=LIBRO(\s+\:|\:)(\s+|))[0-9\.]{1,5}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Metodos Bloque Cargas

        /// <summary>
        /// Case-sensitive: takes the text between the first 'CARGAS' and 'SIN MAS CARGAS' or 'SIN
        /// MÁS CARGAS'. Without that closing phrase the block is empty, and no charges are produced
        /// even if some are listed.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string BloqueCompleto = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=CARGAS).*?(?=SIN\s+M[AÁ]S\s+CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline))
                    BloqueCompleto = Regex.Match(pText, @"(?<=CARGAS).*?(?=SIN\s+M[AÁ]S\s+CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return BloqueCompleto.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the block only when it contains neither the FincaLibreCargas nor the
        /// NoHayCargasRegistradas phrase, compared in upper case. An entry starts right after a ':'
        /// that follows a line beginning with upper-case letters or spaces, or after 'Una '. It
        /// ends before the next such line, any later 'Una ', or the end of the text. The heading
        /// lies in the lookbehind, so it is not part of the entry. For example, 'HIPOTECA: Una
        /// hipoteca a favor ...' yields only 'hipoteca a favor ...', because the blank piece before
        /// 'Una ' is dropped. Any exception gives an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> BloqueCargas = new List<string>();

                if ((pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1) && (pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1))
                {
                    MatchCollection SeccionCargas = Regex.Matches(pText, @"(?<=(\n|^)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}).*?\:|Una\s+).*?(?=\n([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}.*?\:)|Una\s+|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match Carga in SeccionCargas)
                    {
                        string SCarga = Carga.Value.TrimStart().TrimEnd();
                        if (SCarga.Length > 0)
                            BloqueCargas.Add(SCarga.Trim());
                    }
                }
                return BloqueCargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        #endregion

        #region Metodos Carga

        /// <summary>
        /// True when 'hipoteca' appears in any case followed by a space, '.', ',', ':' or a
        /// newline, or as 'hipoteca constituída'. 'hipotecaria' alone does not count, because the
        /// next character is a letter.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool Hipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                Hipoteca = true;
            return Hipoteca;
        }

        /// <summary>
        /// Takes the run of upper-case letters and spaces at the very start of the entry when a
        /// lower-case word follows; for example 'EMBARGO a favor de ...' gives 'EMBARGO'. A result
        /// shorter than two characters, such as 'A' from 'A favor ...', is replaced. The
        /// replacement is the first DefinicionTitulos item, in its own order, found anywhere in the
        /// text, compared and returned in upper case. If none is found, the title is empty.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string Titulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    Titulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                if (Titulo.Length < 2)
                {
                    Titulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (Titulo == null)
                        Titulo = string.Empty;
                }
                return Titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// The first pattern reads 'ante' or 'por', then 'el'/'la Notario'/'Notaria', then an
        /// optional 'Don', 'Doña' or 'Dª', up to the first '.', ',' or ';'. It refuses a 'D.'
        /// prefix, so 'por el Notario D. X, el día ...' falls to the second pattern. The second
        /// ends at ', el', 'el día' or punctuation followed by ' de', which gives 'D. X'.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Notario = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(el|la)\s+Notari[oa]\s+(Don|Doña|Dª|(?!Don|Doña|Dª|D\.))).*?(?=[\.\,\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Notario = Regex.Match(pText, @"(?<=(ante|por)\s+(el|la)\s+Notari[oa]\s+(Don|Doña|Dª|(?!Don|Doña|Dª|D\.))).*?(?=[\.\,\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a)|[\.\,\;] de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Notario = Regex.Match(pText, @"(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a)|[\.\,\;] de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Tries six patterns in order and returns the first hit, trimmed. The first takes what
        /// lies between 'responde'/'respondiendo de'/'por' and 'de principal'/'de capital'; for
        /// example 'respondiendo de 100.000 euros de principal' gives '100.000 euros'. Patterns two
        /// and three use RightToLeft, so they return the rightmost match. The last three stop at a
        /// currency word (euros, céntimos or €) and keep it.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string Capital = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de (principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Capital = Regex.Match(pText, @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de (principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=\d+\).*principal.*de).*?(?<=(euros|c[eé]ntimos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    Capital = Regex.Match(pText, @"(?<=\d+\).*principal.*de).*?(?<=(euros|c[eé]ntimos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=\s+de).*?(?=(por|de)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    Capital = Regex.Match(pText, @"(?<=\s+de).*?(?=(por|de)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=principal\s+de(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Capital = Regex.Match(pText, @"(?<=principal\s+de(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=cantidad\s+de).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;|\s+por\s+autoliquidaci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Capital = Regex.Match(pText, @"(?<=cantidad\s+de).*?(euros|c[eé]ntimos|€)(?=\,|\.|\;|\s+por\s+autoliquidaci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=pr[eé]stamo\s+(de|por)(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\s+de\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Capital = Regex.Match(pText, @"(?<=pr[eé]stamo\s+(de|por)(\s+un\s+m[aá]ximo\s+de|\s+(?!un\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\s+de\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return Capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Four patterns in order, all RightToLeft, so each returns the match nearest the end. In
        /// the first, the match ends just before the rightmost 'por', 'de' or 'para' followed by
        /// 'costas' or 'gastos'. It starts after the closest preceding ', de', '; de', ', por' or
        /// '; por'. For example, '...; de 5.000 euros, para costas' gives ' 5.000 euros, '.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string Costas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(\,|\;)\s+(de|por)).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    Costas = Regex.Match(pText, @"(?<=(\,|\;)\s+(de|por)).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=cantidad\s+(adicional\s+|)de).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    Costas = Regex.Match(pText, @"(?<=cantidad\s+(adicional\s+|)de).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=[,.;y]\s+(de|hasta)).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    Costas = Regex.Match(pText, @"(?<=[,.;y]\s+(de|hasta)).*?(?=(por|de|para)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=costas\s+y\s+gastos\s+(judiciales\s+de\s+|de\s+(?!judiciales))).*?(euros|c[eé]ntimos|€)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    Costas = Regex.Match(pText, @"(?<=costas\s+y\s+gastos\s+(judiciales\s+de\s+|de\s+(?!judiciales))).*?(euros|c[eé]ntimos|€)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                Costas = Costas.Trim();
                // A trailing comma left by the match is removed: ' 5.000 euros, ' trims to '5.000
                // euros,' and becomes '5.000 euros'.
                if (Costas.EndsWith(","))
                    Costas = Costas.Remove(Costas.LastIndexOf(","));
                return Costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Takes the name after 'a favor del', 'a favor de' or 'a favor de la (entidad)',
        /// optionally opened by a quote, up to an optional quote and ',', '.' or ';'. Two patterns
        /// are tried in order. For example, 'a favor de la entidad "Caja X", ...' matches '"Caja
        /// X'.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string BancoCarga = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    BancoCarga = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    BancoCarga = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // The lookbehind can settle on the plain space before the opening quote, leaving
                // the quote in the value. Turning quotes into spaces and trimming at the end
                // removes it: '"Caja X' becomes 'Caja X'.
                BancoCarga = BancoCarga.Replace('"', ' ');
                // A value containing 'don' or 'doña' in any case is treated as a person rather
                // than an entity and cleared. The test is a plain substring search.
                if (Regex.IsMatch(BancoCarga, @"Don|Doña", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    BancoCarga = string.Empty;
                return BancoCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Five patterns in order. The first needs 'en &lt;place&gt;' between 'escritura
        /// otorgada/autorizada/aprobada' and 'el día'. Therefore 'escritura otorgada el día X, ante
        /// ...' is read by the second, which stops at punctuation or 'por' followed by 'ante',
        /// 'por', 'que' or a word, and gives 'X'. The last requires an upper-case place name of at
        /// least four characters after 'en'.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string FechaEscritura = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(autorizada|otorgada|aprobada)\s+en.*?\s+el\s+d[íi]a).*?(?=(\,|\.(?!\d+)|\;|por|ante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaEscritura = Regex.Match(pText, @"(?<=escritura\s+(autorizada|otorgada|aprobada)\s+en.*?\s+el\s+d[íi]a).*?(?=(\,|\.(?!\d+)|\;|por|ante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+(autorizada|otorgada|aprobada)\s+el\s+d[íi]a).*?(?=(\,|\.(?!\d+)|\;|por)\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaEscritura = Regex.Match(pText, @"(?<=escritura\s+(autorizada|otorgada|aprobada)\s+el\s+d[íi]a).*?(?=(\,|\.(?!\d+)|\;|por)\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|ante|por)\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaEscritura = Regex.Match(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|ante|por)\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaEscritura = Regex.Match(pText, @"(?<=escritura\s+otorgada\s+el).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(escritura|instancia)\s+(otorgada|novada|suscrita)\s+(en\s+((\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b)(\s+|\,\s+))(el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que|complementada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaEscritura = Regex.Match(pText, @"(?<=(escritura|instancia)\s+(otorgada|novada|suscrita)\s+(en\s+((\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b)(\s+|\,\s+))(el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;|)\s+(ante|por|que|complementada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return FechaEscritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Five patterns in order. For example, 'inscripción 3ª de fecha X, al folio ...' gives 'X'
        /// through the first pattern, which spells 'inscripción' only with the accent. The later
        /// ones allow a comma after the number, 'con fecha', any text between 'inscripción' and
        /// 'fecha', or an end at 'al folio'.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string Fecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripción\s+(\d+|\w)(ª|º|)\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Fecha = Regex.Match(pText, @"(?<=inscripción\s+(\d+|\w)(ª|º|)\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+(\d+|\w)(ª|º|)\,\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Fecha = Regex.Match(pText, @"(?<=inscripci[oó]n\s+(\d+|\w)(ª|º|)\,\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n.*(con|de)\s+fecha).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Fecha = Regex.Match(pText, @"(?<=inscripci[oó]n.*(con|de)\s+fecha).*?(?=(\,|\.(?!\d+)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n.*\,\s+fecha).*?(?=(\,|\.(?!\d+)|\;)\s+(al folio|de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Fecha = Regex.Match(pText, @"(?<=inscripci[oó]n.*\,\s+fecha).*?(?=(\,|\.(?!\d+)|\;)\s+(al folio|de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n.*de\s+fecha).*?(?=(\,|\.(?!\d+)|\;|)\s+(al folio))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Fecha = Regex.Match(pText, @"(?<=inscripci[oó]n.*de\s+fecha).*?(?=(\,|\.(?!\d+)|\;|)\s+(al folio))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Six patterns in order. The first reads 'vencimiento (final) el (día)', so 'con
        /// vencimiento final el día X, ...' gives 'X'. Depending on the pattern, values stop at
        /// ',', ' y', ';' or a '.' not followed by a digit. The last reads a labelled
        /// 'Vencimiento:'.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string FechaVencimiento = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=vencimiento\s+(final\s+|(?!final))(el d[ií]a|el (?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaVencimiento = Regex.Match(pText, @"(?<=vencimiento\s+(final\s+|(?!final))(el d[ií]a|el (?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=vencimiento final .* el día).*?(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaVencimiento = Regex.Match(pText, @"(?<=vencimiento final .* el día).*?(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=plazo.*hasta\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaVencimiento = Regex.Match(pText, @"(?<=plazo.*hasta\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=vencimiento\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaVencimiento = Regex.Match(pText, @"(?<=vencimiento\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=venciendo.*el pr[eé]stamo\s+(el d[ií]a|el (!d[ií]a))).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaVencimiento = Regex.Match(pText, @"(?<=venciendo.*el pr[eé]stamo\s+(el d[ií]a|el (!d[ií]a))).*?(?=\,|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Vencimiento\:).*?(?=(\,|\;|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaVencimiento = Regex.Match(pText, @"(?<=Vencimiento\:).*?(?=(\,|\;|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return FechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the mark after 'inscripción' with its leading space, which is not trimmed:
        /// 'inscripción 3ª' gives ' 3'. A single letter counts only when no letter follows it,
        /// since IgnoreCase makes [a-z] match both cases. So 'inscripción A.' gives ' A', while
        /// 'inscripción de' fails there and later occurrences and patterns are tried.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string NumInscripcion = "";

                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    NumInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    NumInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    NumInscripcion = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase))
                    NumInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase).Value;
                return NumInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region Bloque Asientos Pendientes de Diario

        /// <summary>
        /// A literal, case-sensitive 'NO hay documentos pendientes de despacho' wins and yields
        /// that fixed sentence. Otherwise the method takes what follows 'al cierre del Libro Diario
        /// del día anterior a la fecha de expedición de la presente nota:', whose words may be
        /// split by line breaks. The text runs up to 'AVISO:' or 'AVISOS:' in any case.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string BloqueCompleto = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    BloqueCompleto = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=al(\s+|\n)cierre(\s+|\n)del(\s+|\n)Libro(\s+|\n)Diario(\s+|\n)del(\s+|\n)d[ií]a(\s+|\n)anterior(\s+|\n)a(\s+|\n)la(\s+|\n)fecha(\s+|\n)de(\s+|\n)expedici[oó]n(\s+|\n)de(\s+|\n)la(\s+|\n)presente(\s+|\n)nota\:).*?(?=(AVISO\:|AVISOS\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    BloqueCompleto = Regex.Match(pText, @"(?<=al(\s+|\n)cierre(\s+|\n)del(\s+|\n)Libro(\s+|\n)Diario(\s+|\n)del(\s+|\n)d[ií]a(\s+|\n)anterior(\s+|\n)a(\s+|\n)la(\s+|\n)fecha(\s+|\n)de(\s+|\n)expedici[oó]n(\s+|\n)de(\s+|\n)la(\s+|\n)presente(\s+|\n)nota\:).*?(?=(AVISO\:|AVISOS\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // An empty result becomes DatoNoHallado, so a note without this section still gets
                // a non-empty marker from the base class.
                if (BloqueCompleto.Length == 0)
                    BloqueCompleto = DatoNoHallado;
                return BloqueCompleto.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
