/*
 * Turns the plain text of a property registry note held in a NotaSimple into structured fields,
 * using regular expressions throughout. Procesar first removes the page footer lines from
 * TextoCompleto and then fills four parts in a fixed order: pending diary entries, property data,
 * ownership and charges. The text is cut into sections by headings framed by runs of 20 to 45
 * underscores (DESCRIPCIÓN DE LA FINCA, TITULARIDADES, CARGAS), and each Obtener helper searches
 * one section. Some fields are searched again in the whole text when the section gives nothing.
 * Most helpers return an empty string when nothing matches and a fixed Spanish message when a
 * regex call throws, so callers receive strings rather than exceptions.
 */
using Generic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Processor for one note layout. DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas and DefinicionTitulos are not declared here and are taken from
    /// UtilesProcesarNotas.
    /// </summary>
    public class IJHuelva1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Changes pNota in place and returns the same instance. The order of the calls matters:
        /// ExtraerCargas reads pNota.Titularidad.Notario, so if ExtraerTitularidades has not run
        /// first, Titularidad is null and the call throws.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The footer is removed before any section is cut out. Otherwise a footer that falls
            // inside a section would be carried into the descriptions, names or charges taken from
            // it.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the section between the TITULARIDADES and CARGAS headings.
        /// Names, folio, tomo and libro are read from the raw block, because their patterns depend
        /// on line breaks and the column layout of the owners table. Date, notary and title are
        /// read from the flattened Bloque, where a sentence broken over lines reads as one line.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string _bloqueCompletoTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();

            // " \n" and "\n " are replaced before the bare "\n", so a line break next to a space
            // becomes one space rather than two. For example "a \nb" becomes "a b", not "a  b".
            pNota.Titularidad.Bloque = _bloqueCompletoTitularidades.Replace(" \n", " ").Replace("\n ", " ").Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(_bloqueCompletoTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);

            pNota.Titularidad.Folio = ObtenerFolio(_bloqueCompletoTitularidades);
            // When the block gives no folio, the whole text is searched instead. ObtenerFolio
            // returns "" when it finds nothing, so the length test is what normally starts the
            // retry. Its error message is not empty and is kept as it is. Tomo and Libro below
            // follow the same rule.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(_bloqueCompletoTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(_bloqueCompletoTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills a new DatosFinca. Surface, address and quota are read from the raw description,
        /// because their patterns end at line breaks. Idufir and catastral reference are read first
        /// from the flattened DescripcionFinca. Number and section are always read from the whole
        /// text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            string _descripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // The flattened copy is stored and also used for Idufir and ReferenciaCatastral. Both
            // of those patterns accept an optional line break, so they still match once newlines
            // are gone.
            pNota.DatosFinca.DescripcionFinca = _descripcionFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(_descripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(_descripcionFinca);
            // If the description has no "Vía Pública:" line, the whole note is searched. An error
            // message is not empty, so it does not start this retry.
            if(pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The finca number and section are searched in the whole text, not in the description
            // section.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(_descripcionFinca);
            if(pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // The second Idufir pattern needs a newline after the number, and the flattened
            // description has none. Only the retry on the full text below can reach that form.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if(pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if(pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Cuts the CARGAS section into single charges and builds one Cargas entry for each.
        /// pNotarioTitular is passed on unchanged to ObtenerNotarioCarga.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // A new list is made on every call, so processing the same note twice replaces its
                // charges instead of adding to them.
                pNota.Cargas = new List<Cargas>();

                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                List<string> _cargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas _carga;

                foreach (String _cargaIndividual in _cargas)
                {
                    _carga = new Cargas();

                    // Every field below is read from this flattened description. For that reason
                    // the field patterns use \s+ rather than explicit line breaks.
                    _carga.Descripcion = _cargaIndividual.Replace("\n", " ").Replace("\r", "");
                    _carga.Capital = ObtenerCapitalCarga(_carga.Descripcion);
                    _carga.Costas = ObtenerCostasCarga(_carga.Descripcion);
                    _carga.Entidad = ObtenerBancoCarga(_carga.Descripcion);
                    _carga.Hipoteca = CargaEsHipoteca(_carga.Descripcion);
                    _carga.Titulo = ObtenerTituloCarga(_carga.Descripcion);
                    _carga.Notario = ObtenerNotarioCarga(_carga.Descripcion, pNotarioTitular);
                    _carga.FechaEscritura = ObtenerFechaEscrituraCarga(_carga.Descripcion);
                    _carga.FechaInscripcion = ObtenerFechaInscripcionCarga(_carga.Descripcion);
                    _carga.FechaVencimiento = ObtenerFechaVencimientoCarga(_carga.Descripcion);
                    _carga.NumeroInscripcion = ObtenerNumInscripcion(_carga.Descripcion);

                    pNota.Cargas.Add(_carga);
                }
            }
            catch (Exception _ex)
            {
                throw _ex;
            }
        }

        /// <summary>
        /// Thin wrapper that hands the full text to the pending-diary parser.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Procesamiento de la Finca

        /// <summary>
        /// Returns the text between the DESCRIPCIÓN DE LA FINCA heading and the underscore run that
        /// comes before TITULARIDADES. Both headings must be present; if either is missing, the
        /// result is "". Singleline lets the lazy .*? span lines, so it stops at the first
        /// TITULARIDADES heading.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string _retorno = "";

            try
            {
                // IgnoreCase lets the headings match in any letter case. The lookbehind requires
                // the heading line to end with a newline, so the captured text starts on the line
                // after the heading.
                if (Regex.IsMatch(pText, @"(?<=(_){20,45}(\s+|)DESCRIPCI[OÓ]N DE LA FINCA(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _retorno = Regex.Match(pText, @"(?<=(_){20,45}(\s+|)DESCRIPCI[OÓ]N DE LA FINCA(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Captures what follows "Vía Pública:" up to the first line break whose next line, after
        /// optional spaces, starts with a known label such as Superficie, Cuota, Urbana or Nº
        /// Orden. An address spread over several lines is therefore kept whole. For example " CALLE
        /// A 3\n PLANTA 2\nSuperficie" gives " CALLE A 3  PLANTA 2" after the newline replacement,
        /// which is then trimmed.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=V[ií]a\s+P[uú]blica(\s+|)\:).*?(?=\n(\s+|)(Superf[ií]cie|Divisi[oó]n|Cuota|Urbana|Nº\s+Orden|R[uú]stica))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _retorno = Regex.Match(pText, @"(?<=V[ií]a\s+P[uú]blica(\s+|)\:).*?(?=\n(\s+|)(Superf[ií]cie|Divisi[oó]n|Cuota|Urbana|Nº\s+Orden|R[uú]stica))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                _retorno = _retorno.Replace("\n", " ");
                _retorno = _retorno.Replace("\r", "");

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries three surface labels in order: built (Construida), useful (Útil), then land
        /// (Terreno). The first label found decides the result, even if a later label is also
        /// present. If the chosen label appears more than once in the text, DatoMultiple is
        /// returned instead of picking one.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string _retorno = "";

            try
            {
                // The lookahead stops before the unit word or LINDEROS, so the unit is left out.
                // For example "SUPERFICIE Construida: 85,50 metros cuadrados" gives " 85,50 metros
                // ", which is trimmed to "85,50 metros".
                if (Regex.IsMatch(pText, @"(?<=SUPERF[IÍ]CIE.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The pattern is run a third time only to count matches. A count of exactly 1
                    // is needed to return a value.
                    if (Regex.Matches(pText, @"(?<=SUPERF[IÍ]CIE.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        _retorno = Regex.Match(pText, @"(?<=SUPERF[IÍ]CIE.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        _retorno = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUPERF[IÍ]CIE.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=SUPERF[IÍ]CIE.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        _retorno = Regex.Match(pText, @"(?<=SUPERF[IÍ]CIE.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        _retorno = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUPERF[IÍ]CIE.*?Terreno\:).*?(cuadrados|m2|m²|[aá]reas|centi[aá]reas)(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=SUPERF[IÍ]CIE.*?Terreno\:).*?(cuadrados|m2|m²|[aá]reas|centi[aá]reas)(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        _retorno = Regex.Match(pText, @"(?<=SUPERF[IÍ]CIE.*?Terreno\:).*?(cuadrados|m2|m²|[aá]reas|centi[aá]reas)(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        _retorno = DatoMultiple;
                }

                _retorno = _retorno.Replace("\n", " ");
                _retorno = _retorno.Replace("\r", "");

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Takes the value after "FINCA DE … Nº: " up to a newline or to an IDUFIR mark with an
        /// optional "(". For example "FINCA DE X Nº: 12345 (IDUFIR" gives "12345", because the
        /// lookahead succeeds at the "(" and the space before it is trimmed.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|(\(|)(\s+|)IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|(\(|)(\s+|)IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                _retorno = _retorno.Replace("\n", " ");
                _retorno = _retorno.Replace("\r", "");

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Returns the rest of the line after "Cuota:". A lookahead \n is required, so a quota on
        /// the last line with no newline after it is not found and gives "". For example "Cuota:
        /// 2,50 %\n" gives "2,50 %".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Cuota(\s+|)\:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=Cuota(\s+|)\:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Accepts "Sección 2" first and "2ª Sección" second. Only the digits are returned, so both
        /// forms give "2".
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// The first pattern accepts several labels before the number: IDUFIR with optional dashes,
        /// or the long "Identificador Único …" forms. After the label it allows an optional colon,
        /// line break and "(". The digit run must end at whitespace, ")", "." or "-". The second
        /// pattern covers "IDUFIR - Nº: digits" and only matches when a newline follows the number.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string _retorno = "";

            try
            {
                Match idufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match returns an unsuccessful Match rather than null, so the Value length
                // is the test that counts. An empty Value moves on to the second pattern.
                if (idufir != null && idufir.Value.Length > 0)
                    _retorno = idufir.Value;
                else
                {
                    idufir = Regex.Match(pDatosFinca, @"(?<=(\-|(?!\-))(\s+|)IDUFIR(\s+|)(\-|(?!\-))(\s+|)(Nº|(?!Nº))(\s+|)\:(\s+|))[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    if (idufir != null && idufir.Value.Length > 0)
                        _retorno = idufir.Value;
                }

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The inline (?i) sits inside the lookbehind group, so only the label is case-insensitive.
        /// The code itself must be 14 to 50 characters of uppercase letters, digits, "/" or "-".
        /// The lookahead ends it at punctuation, a newline, a capitalised word, trailing numbers,
        /// middle dots, " y" or the end of the text. For example "Referencia catastral:
        /// 1234567AB1234C0001XY," gives the 20-character code.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string _retorno = "";

            try
            {
                Match refCatastral = Regex.Match(pDatosFinca,
                        @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", 
                        RegexOptions.Singleline
                    );

                if (refCatastral != null && refCatastral.Value.Length > 0)
                    _retorno = refCatastral.Value;

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Procesamiento de las Titularidades

        /// <summary>
        /// Same method as ObtenerDescripcionFinca, but between the TITULARIDADES heading and the
        /// underscore run before CARGAS. On an exception it returns "" rather than a message. The
        /// caller then gets empty ownership fields, and the folio, tomo and libro retries search
        /// the full text.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(_){20,45}(\s+|)TITULARIDADES(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _retorno = Regex.Match(pText, @"(?<=(_){20,45}(\s+|)TITULARIDADES(\s+|)(_){20,45}\n).*?(?=(_){20,45}(\s+|)CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a "; "-separated list of owner names from the raw ownership block. The matching
        /// is case-sensitive, so only uppercase names are found. If nothing matches, the result is
        /// "".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string _retorno = "";

            try
            {
                // Removes the table header, from NOMBRE TITULAR up to the first dash run of 2 to
                // 10 dashes and its newline. This keeps header words from being read as a name.
                pText = Regex.Replace(pText, @"NOMBRE\s+TITULAR.*?(\-){2,10}\n", "", RegexOptions.Compiled | RegexOptions.Singleline);

                // Finds candidate rows: an uppercase run of 5 to 100 characters that does not
                // start with up to three digits or dots. It must be followed by an identity
                // number, by a line starting with digits and a comma, or by four numbers and such
                // a line. The identity number has one of three shapes: digits or dots then a
                // letter, a letter then 7 to 10 digits, or 7 to 10 digits then a letter.
                MatchCollection _miMatch = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n(\s+|)\d+\,)",
                                        RegexOptions.Compiled | RegexOptions.Singleline);

                if (_miMatch != null && _miMatch.Count > 0)
                {
                    string _nuevoTitular;

                    foreach (Match _nuevaCoincidencia in _miMatch)
                    {
                        // First shape: name, whitespace, identity number, whitespace. For example
                        // "TITULAR UNO 12345678Z 1100 200 45 2" gives "TITULAR UNO". Each
                        // candidate is tested against the three shapes in order, and the first
                        // that fits supplies the name.
                        if (Regex.IsMatch(_nuevaCoincidencia.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            _nuevoTitular = Regex.Match(_nuevaCoincidencia.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline).Value.Replace("\n", " ").Trim();

                            // A comma left by "SURNAMES, NAME" layouts at the end of the run is
                            // cut off.
                            if (_nuevoTitular.EndsWith(","))
                                _nuevoTitular = _nuevoTitular.Substring(0, _nuevoTitular.LastIndexOf(","));

                            // The duplicate check uses Contains on the text built so far. A name
                            // already present, or one that is part of an earlier longer name, is
                            // not added again.
                            if (!_retorno.Contains(_nuevoTitular.Trim()))
                                _retorno = _retorno + _nuevoTitular.Trim() + "; ";
                        }
                        else if (Regex.IsMatch(_nuevaCoincidencia.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            _nuevoTitular = Regex.Match(_nuevaCoincidencia.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Compiled | RegexOptions.Singleline).Value.Replace("\n", " ").Trim();

                            if (_nuevoTitular.EndsWith(","))
                                _nuevoTitular = _nuevoTitular.Substring(0, _nuevoTitular.LastIndexOf(","));

                            if (!_retorno.Contains(_nuevoTitular.Trim()))
                                _retorno = _retorno + _nuevoTitular.Trim() + "; ";
                        }
                        else if (Regex.IsMatch(_nuevaCoincidencia.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n\d+\,(\d+|$))", RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            _nuevoTitular = Regex.Match(_nuevaCoincidencia.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n\d+\,(\d+|$))", RegexOptions.Compiled | RegexOptions.Singleline).Value.Replace("\n", " ").Trim();

                            if (_nuevoTitular.EndsWith(","))
                                _nuevoTitular = _nuevoTitular.Substring(0, _nuevoTitular.LastIndexOf(","));

                            if (!_retorno.Contains(_nuevoTitular.Trim()))
                                _retorno = _retorno + _nuevoTitular.Trim() + "; ";
                        }
                    }
                }

                // Removes the last "; " separator. The final TrimEnd clears the space left before
                // it.
                _retorno = _retorno.TrimEnd().TrimStart();
                if (_retorno.EndsWith(";"))
                    _retorno = _retorno.Substring(0, _retorno.LastIndexOf(";"));

                return _retorno.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Gathers every date phrase after "Fecha:", "el día", "de fecha" or "con fecha". Each
        /// phrase ends at a comma, semicolon, "otorgado/a", "por", " en ", "ante", or a period not
        /// followed by a digit. A period followed by a digit does not end it, so "con fecha
        /// dd.mm.aaaa," keeps the whole dotted date. Repeats are skipped, and the parts are joined
        /// with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string _retorno = "";

            try
            {
                MatchCollection _coincidencias = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (Match _nuevaCoincidencia in _coincidencias)
                {
                    if (!_retorno.Contains(_nuevaCoincidencia.Value.Trim()))
                        _retorno = _retorno + _nuevaCoincidencia.Value.Trim() + " , ";
                }

                // Every append adds " , ", so if the separator is present at all, the text ends
                // with it. The last three characters are then dropped.
                if (_retorno.IndexOf(" , ") != -1)
                    _retorno = _retorno.Substring(0, _retorno.Length - " , ".Length);

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects every name that follows "ante/por su/el notario/notaria". An optional "de
        /// &lt;PLACE&gt;," and an optional honorific are skipped. Each name ends at a comma,
        /// semicolon, a period not followed by a digit, "-CONSTITUIDA", "inscripción" or " el día".
        /// Distinct names are joined with "; ", and the last separator is removed.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string _retorno = "";

            try
            {
                MatchCollection _coincidencias = Regex.Matches(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (Match _nuevaCoincidencia in _coincidencias)
                {
                    if (!_retorno.Contains(_nuevaCoincidencia.Value.Trim()))
                        _retorno = _retorno + _nuevaCoincidencia.Value.Trim() + "; ";
                }

                _retorno = _retorno.TrimEnd().TrimStart();
                if (_retorno.EndsWith(";"))
                    _retorno = _retorno.Substring(0, _retorno.LastIndexOf(";"));

                return _retorno;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects each phrase after "por título de" up to " en virtud", a period or ", con ".
        /// Line breaks inside a phrase become spaces.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\s+en\s+virtud|\.|\,\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection _coincidencias = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\s+en\s+virtud|\.|\,\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    string _nuevoTitulo;

                    foreach (Match _nuevaCoincidencia in _coincidencias)
                    {
                        _nuevoTitulo = _nuevaCoincidencia.Value.Replace("\n", " ").Trim();
                        // The duplicate check looks for the title followed by the separator. So an
                        // entry is skipped only if an earlier entry ends with the same text.
                        if (!_retorno.Contains(_nuevoTitulo + " , "))
                            _retorno = _retorno + _nuevoTitulo + " , ";
                    }
                }

                if (_retorno.IndexOf(" , ") != -1)
                    _retorno = _retorno.Substring(0, _retorno.Length - " , ".Length);

                _retorno = _retorno.Replace("\n", " ").Replace("\r", "");

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the folio from a row of the owners table laid out as name, identity number, then
        /// the tomo, libro and folio columns. The folio is the third numeric column. For example
        /// "TITULAR UNO 12345678Z 1100 200 45 2" gives "45". Each column in the identity-number
        /// form is 1 to 5 digits or dots.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)\d+\s+\d+\s+)\d+(?=\s+\d+(\n|(?!\n)\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)\d+\s+\d+\s+)\d+(?=\s+\d+(\n|(?!\n)\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// The tomo is the first numeric column after the identity number, and two more numeric
        /// columns must follow it. In "TITULAR UNO 12345678Z 1100 200 45 2" that is "1100". Without
        /// an identity number, it is the first of four numbers after the name.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n))\d+(?=\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n))\d+(?=\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// The libro is the second numeric column after the identity number, and one more must
        /// follow it. In the same row that is "200". Without an identity number, it is the second
        /// of four numbers after the name, as with ObtenerFolio and ObtenerTomo.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)\d+\s+)\d+(?=\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)\d+\s+)\d+(?=\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Procesamiento de las Cargas

        /// <summary>
        /// Returns the text after the CARGAS heading up to a newline that comes before a line of 50
        /// to 100 underscores or before "Documentos relativos". If neither end mark exists, the
        /// result is "" and no charges are produced. On an exception the result is also "".
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(_){20,45}(\s+|)CARGAS(\s+|)(_){20,45}\n).*?(?=\n(\s+|)((_){50,100}\n|Documentos\s+relativos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _retorno = Regex.Match(pText, @"(?<=(_){20,45}(\s+|)CARGAS(\s+|)(_){20,45}\n).*?(?=\n(\s+|)((_){50,100}\n|Documentos\s+relativos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Strips sub-headings and "free of charges" wording from the block, then cuts what remains
        /// into one string per charge. An empty list means there are no charges, or that the block
        /// could not be split.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> _retorno = new List<string>();

                pText = Regex.Replace(pText, @"CARGAS\s+POR\s+PROCEDENCIA(\s+|)\:", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"CARGAS\s+PROPIAS\s+DE\s+LA\s+FINCA(\s+|)\:", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, FincaLibreCargas, "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();                
                pText = Regex.Replace(pText, NoHayCargasRegistradas, "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, "LIBRE DE CARGAS", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                // Also removes each "Por procedencia de la finca …" line, up to and including its
                // newline.
                pText = Regex.Replace(pText, @"Por\s+procedencia\s+de\s+la\s+finca\s+.*?\n", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // The split is done only when none of the three "free of charges" phrases is still
                // in the text. The test is case-insensitive because both sides are upper-cased
                // with ToUpperInvariant.
                if ((pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1) 
                    && (pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1) 
                    && (pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1))
                {
                    // A charge begins at the very start of the text or at a keyword such as
                    // Hipoteca, Afección, Anotación, Servidumbre, SUBROGADA or Condición
                    // resolutoria. It runs lazily until a newline, optionally followed by spaces
                    // or "- ", that comes before one of those keywords, or until the end of the
                    // text. There is no IgnoreCase, so only the cases written in the pattern
                    // count. A keyword in the middle of a line stays inside the current charge.
                    // For example "Hipoteca a favor …\nAfección fiscal …" gives two charges.
                    MatchCollection _coincidencias = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA(?!\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{2,})|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA(?!\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{2,})|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n)|$))", RegexOptions.Compiled | RegexOptions.Singleline);

                    string _otraCarga;

                    foreach (Match _coincidencia in _coincidencias)
                    {
                        _otraCarga = _coincidencia.Value.TrimStart().TrimEnd();
                        // Whitespace-only matches are dropped, so the list holds only non-empty,
                        // trimmed charges.
                        if (_otraCarga.Length > 0)
                            _retorno.Add(_otraCarga.Trim());
                    }
                }

                return _retorno;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Reports a mortgage when "HIPOTECA" is followed by a space, period, comma, colon or
        /// newline, or when the text contains "hipoteca constituída". Letter case is ignored
        /// through ToUpper and ToLower. "HIPOTECARIA" alone does not count, and neither does
        /// "HIPOTECA" as the very last word with nothing after it.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool _retorno = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                _retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                _retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                _retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                _retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                _retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                _retorno = true;

            return _retorno;
        }

        /// <summary>
        /// First tries the uppercase run at the start of the charge that is followed by whitespace
        /// and a lowercase letter. For example "HIPOTECA a favor …" gives "HIPOTECA".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string _titulo = "";

            try
            {
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    _titulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // A result shorter than 2 characters means no usable heading; "Hipoteca a favor"
                // gives no match at all. In that case the first entry of DefinicionTitulos found
                // in the text, ignoring case, is returned in uppercase. The order of that
                // collection decides the result, and if no entry is found the result is "".
                if(_titulo.Length < 2)
                {
                    _titulo = (from titulo in DefinicionTitulos.Cast<string>()
                               where pText.ToUpper().Contains(titulo.ToUpper())
                               select titulo.ToUpper()).FirstOrDefault();
                    if (_titulo == null) _titulo = string.Empty;
                }
                return _titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// First uses the same notary pattern as ObtenerNotario, but keeps only the first match.
        /// The fallback takes the text after " notario " and an optional honorific. It can also
        /// start at a " Juzgado " mention: there the lookahead sits inside the lookbehind, so the
        /// value begins with "Juzgado …". The fallback stops at ", ", "inscripción:" or " con".
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(\s+notari[oa]\s+|(?=\s+Juzgado\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|inscripci[oó]n(\s+|)\:|\s+con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(\s+notari[oa]\s+|(?=\s+Juzgado\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|inscripci[oó]n(\s+|)\:|\s+con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.TrimEnd().TrimStart(); ;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Takes the amount after "préstamo", "responder", "respondiendo (ésta)" or "responderá",
        /// then "de" or "por". Optional phrases such as "hasta un máximo de" or "un principal de"
        /// are skipped. The amount ends at "importe", "por", "de(l) capital/principal", ", de", "
        /// en ", "-," or a period not followed by a digit. For example "responder de 100.000,00
        /// euros de principal" gives "100.000,00 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))(un\s+principal\s+de|(?!un\s+principal\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))(un\s+principal\s+de|(?!un\s+principal\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Removes a peseta amount written between dashes. For example "60.000 euros
                // -10.000.000 PESETAS-" becomes "60.000 euros".
                _retorno = Regex.Replace(_retorno, @"\-.*?PESETAS(\s+|)\-", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                return _retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Four patterns are tried in order. The first takes the amount after "pago de costas y
        /// gastos … cuantía máxima de" up to a semicolon or a period not followed by a digit. For
        /// example "pago de costas y gastos hasta una cuantía máxima de 6.000 euros." gives "6.000
        /// euros". The next two use RightToLeft, so the match found is the one nearest the end of
        /// the charge. The second is case-sensitive and the third ignores case.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=pago\s+de\s+costas\s+y\s+gastos.*?\s+cuant[ií]a\s+m[aá]xima\s+de).*?(?=\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=pago\s+de\s+costas\s+y\s+gastos.*?\s+cuant[ií]a\s+m[aá]xima\s+de).*?(?=\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=de\s+hasta\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    _retorno = Regex.Match(pText, @"(?<=de\s+hasta\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=\;(?!\s+de|\s+por)|((de|por)\s+)(hasta\s+|(?!hasta\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    _retorno = Regex.Match(pText, @"(?<=\;(?!\s+de|\s+por)|((de|por)\s+)(hasta\s+|(?!hasta\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=(\;|y)\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9.,\- ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(\;|y)\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9.,\- ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.Compiled | RegexOptions.Singleline).Value;

				_retorno = Regex.Replace(_retorno, @"\-.*?PESETAS(\s+|)\-", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				_retorno = _retorno.Trim();

                // The character runs allow commas, so a comma can be left at the end. It is cut
                // off here.
                if (_retorno.EndsWith(","))
                    _retorno = _retorno.Remove(_retorno.LastIndexOf(","));

                return _retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Takes the beneficiary after "a/en favor del", "de" or "de la (entidad)", allowing a
        /// leading quote. A period does not end the name when it is followed by "A.", "U.", "
        /// COOP." or " DE CRÉDITO". So "BANCO EJEMPLO S.A. por" keeps "S.A" and stops before the
        /// last period. Commas, semicolons, " por ", " en ", ":" and "para responder" also end it.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(a|en)\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.|\s+COOP\.|\s+DE\s+CR[EÉ]DITO)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:|para\s+responder))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(a|en)\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.|\s+COOP\.|\s+DE\s+CR[EÉ]DITO)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:|para\s+responder))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(a|en)\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.|\s+COOP\.|\s+DE\s+CR[EÉ]DITO)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:|para\s+responder))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(a|en)\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.|\s+COOP\.|\s+DE\s+CR[EÉ]DITO)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:|para\s+responder))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Any quote left inside the name becomes a space, and the trim that follows clears
                // the ends.
                _retorno = _retorno.Replace('"', ' ');

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// The first pattern needs the full phrase "escritura otorgada/autorizada en &lt;PLACE&gt;,
        /// ante el notario &lt;NAME&gt;," before "el día" or "el". The date then ends at a comma,
        /// semicolon, "ante ", "constituida", "por " or a period not followed by a digit. The
        /// fallback takes the text after the notary clause and the first " el día" that follows it.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|\;|Constitu[ií]da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|\;|Constitu[ií]da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Prefers "inscripción Nª, de/con fecha …" or "… practicada el día …", ending at a comma,
        /// semicolon, "hasta", " de la finca" or a period not followed by a digit. Otherwise it
        /// uses "asiento de nota marginal N con fecha …", ending at ", ", Tomo, Libro, Folio, ";"
        /// or ".".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=asiento\s+de\s+nota\s+marginal\s+\d+\s+con\s+fecha).*?(?=(\,\s+)|Tomo|Libro|Folio|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=asiento\s+de\s+nota\s+marginal\s+\d+\s+con\s+fecha).*?(?=(\,\s+)|Tomo|Libro|Folio|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Allows optional words between "vencimiento"/"vencerá" and the date, such as "final",
        /// "del mismo/préstamo", "será", "definitivamente" and "es". It then needs "del", "el" or
        /// "la del", with an optional "día". For example "vencimiento final el día dd.mm.aaaa."
        /// gives "dd.mm.aaaa", because periods followed by digits do not end the value.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string _retorno = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|(?!final\s+))((del|el)\s+(mismo|pr[eé]stamo)\s+|(?!(del|el)\s+(mismo|pr[eé]stamo)\s+))((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|(?!es\s+))(del\s+|el|la\s+del)(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _retorno = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|(?!final\s+))((del|el)\s+(mismo|pr[eé]stamo)\s+|(?!(del|el)\s+(mismo|pr[eé]stamo)\s+))((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|(?!es\s+))(del\s+|el|la\s+del)(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Five patterns are tried in order. The first takes a 1 to 5 digit number or a single
        /// letter after "inscripción", "anotación (letra)", "inscripción/anotación" or "insc/anot".
        /// It must be followed by "ª", whitespace, punctuation or the end. For example "inscripción
        /// 3ª" gives "3" and "anotación letra B," gives "B". IgnoreCase lets [A-Z] match lowercase
        /// letters too.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string _numero = "";

                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _numero = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase))
                    _numero = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                    _numero = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    _numero = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[óo]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\/anotaci[óo]n(\s+letra|(?!\s+letra)))\s+([0-9]{1,2}|[A-Z])(?=\s+|\,|\;|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _numero = Regex.Match(pText, @"(?<=inscripci[óo]n\/anotaci[óo]n(\s+letra|(?!\s+letra)))\s+([0-9]{1,2}|[A-Z])(?=\s+|\,|\;|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _numero.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion

        #region Procesamiento del D.P pendientes

        /// <summary>
        /// If the exact sentence "NO hay documentos pendientes de despacho" is present, that
        /// sentence is returned. Otherwise, if the diary lead-in phrase is found, the text after it
        /// up to the next run of ten underscores is taken, newlines become spaces and 45-dash
        /// separators are removed. An empty result becomes DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string _retorno = "";

            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    _retorno = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int _y = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    _y += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;

                    // If no underscore run follows the lead-in, _z is -1 and Substring throws. The
                    // catch then returns the error message.
                    int _z = pText.IndexOf("__________", _y);

                    _retorno = pText.Substring(_y, _z - _y).Replace("\n"," ");
                    _retorno = _retorno.Replace("---------------------------------------------", "");
                }

                // This covers both a note with neither phrase and a lead-in followed directly by
                // the underscores.
                if (_retorno.Length == 0) _retorno = DatoNoHallado;

                return _retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
