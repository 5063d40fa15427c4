/*
 * Parses the plain text of a land-registry simple note (pNota.TextoCompleto) into the note's
 * structured fields: property data, current ownership, charges and pending diary entries. Procesar
 * first strips page footers and then cuts the text into sections framed by dashed, letter-spaced
 * headings: LOCALIZACIÓN, TITULARES DE LA FINCA and CARGAS, with a run of underscores closing the
 * charges section. Each section is handed to small extractor methods that each run one or more
 * regular expressions and return a trimmed string. Most extractors return an empty string when
 * nothing matches and a fixed Spanish error text if an exception is thrown. Ownership must be
 * extracted before charges, because the charge step reads pNota.Titularidad.Notario.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Relies on DatoNoHallado, DatoMultiple, DefinicionTitulos, FincaLibreCargas and
    /// NoHayCargasRegistradas, which are not declared in this class and are inherited members.
    /// </summary>
    public class IJEivissa1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the fields of the same NotaSimple instance it receives and returns that instance,
        /// so callers can ignore the return value or chain on it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Page footers (the registry site address, "Pág." and a page number) are removed
            // before any section is cut, so a page break inside a block does not leave footer text
            // in the extracted values.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // Property data and ownership read only TextoCompleto, so these two calls could run in
            // either order, but both must run after the footer cleanup.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);

            // pNota.Titularidad is created in ExtraerTitularidades. Calling this before that
            // method would dereference null and throw.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// The flattened Bloque is stored for display, but the extractors receive the raw block
        /// because ObtenerTitulares anchors names at line starts and needs the newlines.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string _BloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = _BloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(_BloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(_BloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(_BloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(_BloqueTitularidades);

            // If the ownership block yields no folio (empty or DatoNoHallado), the whole note is
            // searched and the first "FOLIO:" value anywhere is used. An error text returned by
            // ObtenerFolio is non-empty, so it does not trigger the fallback.
            pNota.Titularidad.Folio = ObtenerFolio(_BloqueTitularidades);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same block-then-whole-text fallback as Folio, applied to the volume number.
            pNota.Titularidad.Tomo = ObtenerTomo(_BloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same block-then-whole-text fallback, applied to the book number.
            pNota.Titularidad.Libro = ObtenerLibro(_BloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a fresh DatosFinca. Most fields are searched first in the description block and
        /// only fall back to the whole note when the block gives an empty string, so a value inside
        /// the block always wins over one elsewhere.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            // The block is everything between the LOCALIZACIÓN heading and the TITULARES DE LA
            // FINCA heading. It is empty if either heading is absent, in which case every field
            // below falls through to the full text.
            string _BloqueDescripciónFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // Surface, coefficient, IDUFIR and cadastral reference are matched on this single-line
            // copy, so labels and values split across lines still match.
            pNota.DatosFinca.DescripcionFinca = _BloqueDescripciónFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            // The address uses the raw block, because its second pattern ends the value at a
            // newline.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(_BloqueDescripciónFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The finca number and section are always taken from the full text. Their labels
            // usually sit in the note header, not in the description block.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // DatoMultiple is non-empty, so a block with several quotas keeps that marker and is
            // not replaced by a full-text search.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
            {
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            // The dashed "DESCRIPCIÓN DE LA FINCA" sub-heading is removed only from the stored
            // description. This happens after every field has already been read from it.
            if (System.Text.RegularExpressions.Regex.IsMatch(pNota.DatosFinca.DescripcionFinca, "(\\-){4,9}\\s+DESCRIPCI[OÓ]N DE LA FINCA\\s+(\\-){4,9}", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                pNota.DatosFinca.DescripcionFinca = System.Text.RegularExpressions.Regex.Replace(pNota.DatosFinca.DescripcionFinca, "(\\-){4,9}\\s+DESCRIPCI[OÓ]N DE LA FINCA\\s+(\\-){4,9}", "", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).ToString();
            }
            // A final flatten and trim, because the sub-heading removal can leave leading or
            // trailing spaces.
            pNota.DatosFinca.DescripcionFinca = pNota.DatosFinca.DescripcionFinca.Replace("\n", " ").Replace("\r", "").Trim();
        }
        /// <summary>
        /// Builds one Cargas entry per charge paragraph. The list is recreated on each call, so
        /// reprocessing a note replaces the earlier charges instead of appending to them.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();

                // The charges block is kept on the note as well as being split. It is empty when
                // the CARGAS heading or the closing underscore rule is absent, and the list then
                // stays empty.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                // Returns an empty list when the block states that the property is free of
                // charges, so such notes end with pNota.Cargas empty.
                List<string> _ListaBloqueCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas _Carga;
                foreach (string _TextoCarga in _ListaBloqueCargas)
                {
                    _Carga = new Cargas();

                    _Carga.Descripcion = _TextoCarga.Replace("\n", " ").Replace("\r", "");
                    // A leading "De procedencia por … ." sentence, up to its first period, is
                    // removed so that amounts and parties are read from the charge itself. For
                    // example, "De procedencia por segregación. Una HIPOTECA a favor…" becomes
                    // "Una HIPOTECA a favor…".
                    _Carga.Descripcion = System.Text.RegularExpressions.Regex.Replace(_Carga.Descripcion, "^De procedencia por .*?(\\.)", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
                    // Every field below is extracted from this cleaned, single-line description,
                    // independently of the others. One field failing only puts that field's error
                    // text in place.
                    _Carga.Capital = ObtenerCapitalCarga(_Carga.Descripcion);
                    _Carga.Costas = ObtenerCostasCarga(_Carga.Descripcion);

                    _Carga.Entidad = ObtenerBancoCarga(_Carga.Descripcion);
                    _Carga.Hipoteca = CargaEsHipoteca(_Carga.Descripcion);

                    _Carga.Titulo = ObtenerTituloCarga(_Carga.Descripcion);

                    _Carga.Notario = ObtenerNotarioCarga(_Carga.Descripcion, pNotarioTitular);

                    _Carga.FechaEscritura = ObtenerFechaEscrituraCarga(_Carga.Descripcion);
                    _Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(_Carga.Descripcion);
                    _Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(_Carga.Descripcion);
                    _Carga.NumeroInscripcion = ObtenerNumInscripcion(_Carga.Descripcion);
                    pNota.Cargas.Add(_Carga);
                }
            }
            catch (Exception e)
            {
                // Any exception while building the list propagates to Procesar's caller. Charges
                // added before the failure stay in pNota.Cargas.
                throw e;
            }
        }
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Takes the text between a LOCALIZACIÓN heading, written with spaces between its letters
        /// and framed by 4–9 dashes plus a newline, and the next line that starts with 1–9 dashes
        /// and the spaced TITULARES DE LA FINCA heading. Singleline lets the lazy body span lines.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(\\-){4,9}\\s+L\\s+O\\s+C\\s+A\\s+L\\s+I\\s+Z\\s+A\\s+C\\s+I\\s+[OÓ]\\s+N\\s+(\\-){4,9}\\n).*?(?=\\n(\\-){1,9}\\s+T\\s+I\\s+T\\s+U\\s+L\\s+A\\s+R\\s+E\\s+S\\s+D\\s+E\\s+L\\s+A\\s+F\\s+I\\s+N\\s+C\\s+A\\s+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=(\\-){4,9}\\s+L\\s+O\\s+C\\s+A\\s+L\\s+I\\s+Z\\s+A\\s+C\\s+I\\s+[OÓ]\\s+N\\s+(\\-){4,9}\\n).*?(?=\\n(\\-){1,9}\\s+T\\s+I\\s+T\\s+U\\s+L\\s+A\\s+R\\s+E\\s+S\\s+D\\s+E\\s+L\\s+A\\s+F\\s+I\\s+N\\s+C\\s+A\\s+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).ToString();
                }

                // The result is an empty string when the headings are not found. Only an exception
                // produces the error text.
                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Prefers the text after "Vía Pública:" up to the first "Código Postal:", "Nombre:" or
        /// "Superficie" label. If none of those follows, it takes "Vía Pública:" through "Planta:"
        /// to the end of that line, and in that case the "Planta:" label is part of the result.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=V[ií]a P[uú]blica:).*?(?=(C[oó]digo Postal\\:|Nombre\\:|Superf[íi]cie))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=V[ií]a P[uú]blica:).*?(?=(C[oó]digo Postal\\:|Nombre\\:|Superf[íi]cie))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, "(?<=V[ií]a P[uú]blica:).*?(Planta\\:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=V[ií]a P[uú]blica:).*?(Planta\\:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Newlines are flattened because the first pattern can span several lines before
                // it reaches the closing label.
                _resultado = _resultado.Replace("\n", " ");
                _resultado = _resultado.Replace("\r", "");
                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Takes the built area if one is labelled, otherwise the usable area. The value runs
        /// lazily from after the colon to the first unit word ending it, so "Superficie Construida:
        /// 85 metros cuadrados y Superficie útil: 70 metros cuadrados" gives "85 metros cuadrados".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string _resultado = "";
            try
            {
                //NOTA: 1036237 01 Superficie Construida: 00 metros cuadrados y Superficie útil: 00 metros cuadrados
                if (Regex.IsMatch(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Superf[ií]cie [uú]til:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=Superf[ií]cie [uú]til:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                _resultado = _resultado.Replace("\n", " ");
                _resultado = _resultado.Replace("\r", "");
                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// The first pattern is case-sensitive: "Finca:" or "Finca :", whitespace, then up to 10
        /// digits or dots, so "Finca: 12.345" gives "12.345". Otherwise the case-insensitive
        /// fallback returns the rest of the first line that follows "Finca:".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Finca(\\:|\\s+\\:)\\s+)([0-9\\.]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=Finca(\\:|\\s+\\:)\\s+)([0-9\\.]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=Finca:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=Finca:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                _resultado = _resultado.Replace("\n", " ");
                _resultado = _resultado.Replace("\r", "");
                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Returns the text after "CUOTA:" or "COEFICIENTE:" through "por ciento" or "%", for
        /// example "CUOTA: 2,50 por ciento" gives "2,50 por ciento". More than one such match
        /// returns DatoMultiple instead of choosing one.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection _Matches = Regex.Matches(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (_Matches.Count == 1)
                        _resultado = Regex.Match(pText, "(?<=(CUOTA|COEFICIENTE):).*?(por ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        _resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=(CUOTAS|COEFICIENTE):).*?(por ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection _Matches = Regex.Matches(pText, "(?<=(CUOTAS|COEFICIENTE):).*?(por ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (_Matches.Count == 1)
                        _resultado = Regex.Match(pText, "(?<=(CUOTAS|COEFICIENTE):).*?(por ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        _resultado = DatoMultiple;
                }

                _resultado = _resultado.Replace("\n", " ");
                _resultado = _resultado.Replace("\r", "");
                return _resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Accepts three forms, checked in order with the first match winning: "Secc. 2", "Sección
        /// 2" and "2ª Sección". Only the digits are returned.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Secc\\.\\s+)\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=Secc\\.\\s+)\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// The label may be "IDUFIR" (optionally between dashes), "Identificador Único de Finca
        /// Registral" or "Identificador Único de la finca (Floti)", with optional colon, spaces,
        /// newline and opening parenthesis. The value is the digit run that follows, ending at
        /// whitespace, newline, ")" or ".".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string _resultado = "";
            try
            {
                // The (x|(?!x)) groups in this pattern act as "x is optional". For example,
                // "IDUFIR: 0712345." yields "0712345".
                Match _Match = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (_Match != null && _Match.Value.Length > 0)
                    _resultado = _Match.Value;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// The label "Referencia catastral" or "Ref. cat.", with optional "la", "número" or "nº",
        /// colon, middle dots and line breaks, is matched case-insensitively through the inline
        /// (?i). The code itself is matched case-sensitively as 14–50 characters from digits,
        /// uppercase A–Z, "/" and "-".
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string _resultado = "";
            try
            {
                // The code must be followed by punctuation, a newline, a capitalised word, further
                // numbers, middle dots, " y" or the end of the text. This stops it from running
                // into following prose, so "Referencia catastral: 1234567AB1234C0001XY." gives the
                // 20-character code.
                Match _Match = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                if (_Match != null && _Match.Value.Length > 0)
                    _resultado = _Match.Value;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Takes the text from the TITULARES DE LA FINCA heading (1–9 dashes) to the dashed CARGAS
        /// heading (4–10 dashes), then removes the table column header and its dashed underline
        /// rows. Owner rows then start directly after a newline, where ObtenerTitulares expects
        /// them.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(\\-){1,9}\\s+T\\s+I\\s+T\\s+U\\s+L\\s+A\\s+R\\s+E\\s+S\\s+D\\s+E\\s+L\\s+A\\s+F\\s+I\\s+N\\s+C\\s+A\\s+(\\-){1,9}\\n).*?(?=\\n(\\-){4,10}\\s+C\\s+A\\s+R\\s+G\\s+A\\s+S\\s+(\\-){4,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=(\\-){1,9}\\s+T\\s+I\\s+T\\s+U\\s+L\\s+A\\s+R\\s+E\\s+S\\s+D\\s+E\\s+L\\s+A\\s+F\\s+I\\s+N\\s+C\\s+A\\s+(\\-){1,9}\\n).*?(?=\\n(\\-){4,10}\\s+C\\s+A\\s+R\\s+G\\s+A\\s+S\\s+(\\-){4,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                    _resultado = Regex.Replace(_resultado, "\\nNOMBRE\\s+TITULAR\\s+N\\.I\\.F\\.\\s+TOMO\\s+LIBRO\\s+FOLIO\\s+ALTA", "", RegexOptions.Compiled | RegexOptions.Singleline);
                    _resultado = Regex.Replace(_resultado, "\\n\\-{40,50}\\s+\\-{10,20}\\s+\\-{4,10}\\s+\\-{4,10}\\s+\\-{4,10}\\s+\\-{2,6}", "", RegexOptions.Compiled | RegexOptions.Singleline);
                    _resultado = Regex.Replace(_resultado, "\\n\\-{60,80}", "", RegexOptions.Compiled | RegexOptions.Singleline);
                }

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returns an empty string on error, not an error text, so the fields below see an
                // empty block and the folio, volume and book lookups fall back to the whole note.
                return string.Empty;
            }
        }
        /// <summary>
        /// Each owner is an uppercase run of letters, spaces, dots, commas and hyphens at a line
        /// start. It must be followed by an ID-like token (letter plus 6–8 digits plus letter, 6–8
        /// digits plus letter, letter plus 6–8 digits, or dotted or hyphenated digit groups) and
        /// then two whitespace-separated numbers.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string _resultado = "";
            try
            {
                // The class [^A-Z\d+] makes each name end with one extra character, typically the
                // space before the ID. Trim removes that character afterwards.
                if (Regex.IsMatch(pText, "(?<=^|\\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{1,}[^A-Z\\d+])(?=(([a-zA-Z]\\d{6,8}[a-zA-Z])|\\d{6,8}[a-zA-Z]|[a-zA-Z]\\d{6,8}|(\\d+[\\.\\-]){1,5}\\w)\\s+\\d+\\s+\\d+)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection _Matches = Regex.Matches(pText, "(?<=^|\\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{1,}[^A-Z\\d+])(?=(([a-zA-Z]\\d{6,8}[a-zA-Z])|\\d{6,8}[a-zA-Z]|[a-zA-Z]\\d{6,8}|(\\d+[\\.\\-]){1,5}\\w)\\s+\\d+\\s+\\d+)", RegexOptions.Compiled | RegexOptions.Singleline);
                    string _Titular;
                    foreach (Match _M in _Matches)
                    {
                        _Titular = _M.Value.Replace("\n", " ").Trim();
                        // A trailing comma from a "SURNAMES, NAME," layout is removed before the
                        // duplicate check.
                        if (_Titular.EndsWith(","))
                            _Titular = _Titular.Substring(0, _Titular.LastIndexOf(","));

                        // Duplicates are detected by substring containment, so a name that already
                        // appears inside an earlier, longer name is not added again. Names are
                        // joined with "; ".
                        if (!_resultado.Contains(_Titular))
                            _resultado = _resultado + _Titular + "; ";
                    }


                }
                // After trimming, the last "; " becomes ";", which is then removed, leaving a
                // clean list or an empty string.
                _resultado = _resultado.TrimEnd().TrimStart();
                if (_resultado.EndsWith(";"))
                    _resultado = _resultado.Substring(0, _resultado.LastIndexOf(";"));

                return _resultado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        private string ObtenerFecha(string pText)
        {
            string _resultado = "";
            try
            {
                // Newlines are flattened first, so a "FECHA:" label and its value on separate
                // lines still match.
                pText = pText.Replace("\n", " ").Replace("\r", "");
                if (Regex.IsMatch(pText, "(?<=FECHA(\\:|\\s+\\:))(\\s+|)([0-9\\./]){1,15}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Each value is up to 15 digits, dots or slashes after "FECHA:" or "FECHA :".
                    // Distinct values are joined with " , ", so two dates "01/02/2003" and
                    // "04/05/2006" give "01/02/2003 , 04/05/2006".
                    MatchCollection _Matches = Regex.Matches(pText, "(?<=FECHA(\\:|\\s+\\:))(\\s+|)([0-9\\./]){1,15}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match _M in _Matches)
                    {
                        if (!_resultado.Contains(_M.Value.Trim()))
                            _resultado = _resultado + _M.Value.Trim() + " , ";
                    }
                }
                // Removes exactly one trailing " , ". It only runs when at least one value was
                // appended.
                if (_resultado.IndexOf(" , ") != -1)
                    _resultado = _resultado.Substring(0, _resultado.Length - " , ".Length);

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Finds text after "autorizada en/por" or "notario/notaria de", then a 5–90 character
        /// place phrase, a comma, an optional "por" and an optional "Don", "Doña" or "D.". The name
        /// ends at "nº", a comma, a period not followed by digits, a semicolon, "-CONSTITUIDA",
        /// "inscripción", " el día" or "según".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string _resultado = "";
            try
            {
                MatchCollection _Matches;
                // With IgnoreCase the uppercase character class also accepts lowercase letters, so
                // a phrase like "el Notario de Ibiza" fits the place part.
                if (Regex.IsMatch(pText, "(?<=(autorizada\\s+(en|por)|notari[oa](\\s+|\\n)de)\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{5,90}\\,(\\s+|\\n)(por(\\s+|\\n)|(?!por))(Don|Doña|D\\.|(?!Don|Doña|D\\.))).*?(?=nº|\\,\\s+el\\s+|\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _Matches = Regex.Matches(pText, "(?<=(autorizada\\s+(en|por)|notari[oa](\\s+|\\n)de)\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{5,90}\\,(\\s+|\\n)(por(\\s+|\\n)|(?!por))(Don|Doña|D\\.|(?!Don|Doña|D\\.))).*?(?=nº|\\,\\s+el\\s+|\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string _Notario;
                    foreach (Match _M in _Matches)
                    {
                        // Honorifics are removed from every match. Distinct names are then joined
                        // with "; " using the same containment check as the owners list.
                        _Notario = Regex.Replace(_M.Value, "DON\\s+|DOÑA|Dº|D\\.", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                        _Notario = _Notario.Trim();

                        if (!_resultado.Contains(_Notario))
                            _resultado = _resultado + _Notario + "; ";
                    }
                }
                _resultado = _resultado.TrimEnd().TrimStart();
                if (_resultado.EndsWith(";"))
                    _resultado = _resultado.Substring(0, _resultado.LastIndexOf(";"));

                _resultado = _resultado.Replace("\n", " ").Replace("\r", "");
                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Prefers the phrases after "por título de", each up to the next comma, semicolon or
        /// period, joined with " , ". Only when no such phrase exists does it scan for the fixed
        /// title terms in DefinicionTitulos.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string _resultado = "";
            try
            {
                string _Titulo;
                if (Regex.IsMatch(pText, "(?<=por\\s+t[ií]tulo\\s+de).*?(?=\\,|\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection _Matches = Regex.Matches(pText, "(?<=por\\s+t[ií]tulo\\s+de).*?(?=\\,|\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match _M in _Matches)
                    {
                        _Titulo = _M.Value.Replace("\n", " ").Trim();
                        if (!_resultado.Contains(_Titulo + " , "))
                            _resultado = _resultado + _Titulo + " , ";
                    }
                }
                else
                {
                    // Each term from DefinicionTitulos found anywhere in the text, compared
                    // case-insensitively under the current culture, is appended once in uppercase.
                    // The while loop moves pos past every hit, so it ends after the last
                    // occurrence.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int pos = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                            pos += DefinicionTitulos[i].Length;
                            if (!_resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                _resultado = _resultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Cuts the final " , " separator from whichever branch built the list.
                if (_resultado.IndexOf(" , ") != -1)
                    _resultado = _resultado.Substring(0, _resultado.Length - " , ".Length);
                _resultado = _resultado.Replace("\n", " ").Replace("\r", "");

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Returns the first "FOLIO:" or "FOLIO :" value of up to 10 digits or dots, trimmed, or an
        /// empty string. ObtenerTomo and ObtenerLibro follow the same pattern for "TOMO" and
        /// "LIBRO".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=FOLIO(\\:|\\s+\\:))(\\s+|)([0-9\\.]){1,10}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=FOLIO(\\:|\\s+\\:))(\\s+|)([0-9\\.]){1,10}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        private string ObtenerTomo(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=TOMO(\\:|\\s+\\:))(\\s+|)([0-9\\.]){1,10}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=TOMO(\\:|\\s+\\:))(\\s+|)([0-9\\.]){1,10}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        private string ObtenerLibro(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=LIBRO(\\:|\\s+\\:))(\\s+|)([0-9\\.]){1,10}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=LIBRO(\\:|\\s+\\:))(\\s+|)([0-9\\.]){1,10}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Takes the text after the letter-spaced CARGAS heading, framed by 4–10 dashes and a
        /// newline, up to the next line made of 20–90 underscores. It is empty if either marker is
        /// absent.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(\\-){4,10}\\s+C\\s+A\\s+R\\s+G\\s+A\\s+S\\s+(\\-){4,10}\\n).*?(?=\\n(_){20,90})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=(\\-){4,10}\\s+C\\s+A\\s+R\\s+G\\s+A\\s+S\\s+(\\-){4,10}\\n).*?(?=\\n(_){20,90})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Splits the charges block into one string per charge. A block that contains the
        /// FincaLibreCargas or NoHayCargasRegistradas wording (compared after ToUpperInvariant)
        /// yields an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> _resultado = new List<string>();
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1)
                {//Si la finca NO es de libre transmisibilidad
                    // This pattern is case-sensitive. A charge starts at the beginning of a line
                    // (indentation allowed) with one of the listed openings, such as "Una
                    // hipoteca", "Afección" or "Un"/"Una" plus an uppercase word of 5 or more
                    // letters. It runs lazily until the next line with such an opening, or to the
                    // end of the block.
                    MatchCollection _Matches = Regex.Matches(pText, "(?<=(^|\\n|\\n\\s+))(Esta\\s+finca\\s+queda|Afecci[óo]n|De\\s+procedencia\\s+por|De\\s+PROCEDENCIA\\s+por|El\\s+derecho|SUBROGADA|AMPLIADA|Una\\s+hipoteca|(Un|Una|UN|UNA)\\s+([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{5,})).*?(?=((\\n|\\n\\s+)(Esta\\s+finca\\s+queda|Afecci[óo]n|De\\s+procedencia\\s+por|De\\s+PROCEDENCIA\\s+por|El\\s+derecho|Una\\s+hipoteca|SUBROGADA|AMPLIADA|(Un|Una|UN|UNA)\\s+([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}))|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                    string _Cadena;
                    foreach (Match _M in _Matches)
                    {
                        _Cadena = _M.Value.TrimStart().TrimEnd();
                        // Matches that are only whitespace are dropped, so the list never holds
                        // empty strings.
                        if (_Cadena.Length > 0)
                            _resultado.Add(_Cadena.Trim());
                    }
                }
                return _resultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Returns true when "HIPOTECA" in any case is followed by a space, period, comma, colon or
        /// newline, or when the text contains "hipoteca constituída" or "HIPOTECARIO". A
        /// description ending exactly in "hipoteca" with nothing after it returns false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool _resultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                _resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                _resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                _resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                _resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                _resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                _resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECARIO") != -1)
                _resultado = true;
            return _resultado;
        }
        /// <summary>
        /// Takes the first uppercase run that follows 2–20 lowercase letters or spaces and precedes
        /// whitespace plus a lowercase letter. For "Una HIPOTECA a favor" the run found is "
        /// HIPOTECA", which is trimmed to "HIPOTECA".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=[a-záéíóúàèìòùäëïöüâêîôûñç ]{2,20})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=[a-záéíóúàèìòùäëïöüâêîôûñç ]{2,20})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                // A result under 2 characters falls back to the first DefinicionTitulos term
                // contained in the text, compared case-insensitively and returned uppercased. If
                // none is found the result is an empty string.
                if (_resultado.Length < 2)
                {
                    _resultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (_resultado == null)
                        _resultado = string.Empty;
                }

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Returns the first text after "autorizada por" (optionally with "Don", "Doña" or "Dª") up
        /// to ", Notario de" or ", Notaria con". An empty string is returned when that phrasing is
        /// absent.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=autorizada\\s+por(\\s+Don|\\s+Doña|\\s+Dª| (?!Don|Doña|Dª))).*?(?=\\,\\s+Notari[oa](\\s+)(de|con))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=autorizada\\s+por(\\s+Don|\\s+Doña|\\s+Dª| (?!Don|Doña|Dª))).*?(?=\\,\\s+Notari[oa](\\s+)(de|con))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Runs from after "principal de" to the first "euros", and also takes a following " con …
        /// céntimos" when present. For example, "principal de 100.000 euros, intereses" gives
        /// "100.000 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string _resultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=principal\\s+de).*?euros( con .*? c[eé]ntimos)?", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=principal\\s+de).*?euros( con .*? c[eé]ntimos)?", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return _resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string _resultado = "";
            try
            {
                // RightToLeft makes the engine start from the end of the description. The amount
                // is the text between a preceding ",", ".", ";" or "y" (plus optional "de" or
                // "hasta") and "por", "de" or "para" followed by "costas" or "gastos".
                if (Regex.IsMatch(pText, "(?<=[,.;y]\\s+(de|hasta|)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    _resultado = Regex.Match(pText, "(?<=[,.;y]\\s+(de|hasta|)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).ToString();

                // Parenthesised peseta amounts are removed and then a trailing comma, so "15.000
                // euros (2.495.790 pesetas)," becomes "15.000 euros".
                if (Regex.IsMatch(_resultado, "\\(.*?(Pesetas|Pts|Pts\\.|Pessetes)\\)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Replace(_resultado, "\\(.*?(Pesetas|Pts|Pts\\.|Pessetes)\\)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                _resultado = _resultado.Trim();
                if (_resultado.EndsWith(","))
                    _resultado = _resultado.Remove(_resultado.LastIndexOf(","));
                return _resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        private string ObtenerBancoCarga(string pText)
        {
            string _resultado = "";
            try
            {
                // Takes the beneficiary after "a favor del", "a favor de" or "a favor de la
                // (entidad)", with an optional quote that may be preceded by a backslash. It stops
                // before the first comma, period or semicolon, so "a favor de la entidad CAJA
                // EJEMPLO, en garantía" gives "CAJA EJEMPLO".
                if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string _resultado = "";
            try
            {
                // Three phrasings are tried in order. The stop rule "\.(?!\d+)" ignores periods
                // followed by digits, so a dotted date such as "01.02.2003" is kept whole.
                if (Regex.IsMatch(pText, "(?<=se\\sinicia\\s+el(\\s+d[ií]a|\\s+(?!d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|por|\\s+y))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=se\\sinicia\\s+el(\\s+d[ií]a|\\s+(?!d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|por|\\s+y))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=autorizada por (el|la) Notario de (.)* (Don|Doña|).*? (el d[ií]a|el (?!d[ií]a))).*?(?=(\\,|\\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=autorizada por (el|la) Notario de (.)* (Don|Doña|).*? (el d[ií]a|el (?!d[ií]a))).*?(?=(\\,|\\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=autorizada por (Don|Doña|).*?Notario de (.)* (el d[ií]a|el (?!d[ií]a))).*?(?=(\\,|\\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=autorizada por (Don|Doña|).*?Notario de (.)* (el d[ií]a|el (?!d[ií]a))).*?(?=(\\,|\\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return _resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string _resultado = "";
            try
            {
                // Tried in order: "inscripción 3ª de/en fecha", then "inscrita con fecha … el
                // día", then "a contar del día". Each value ends at ", ", a period not followed by
                // digits, or a semicolon, with the later forms also stopping at "por", " y" or the
                // end.
                if (Regex.IsMatch(pText, "(?<=inscripci[oó]n\\s+(\\d+ª|\\d+(?!ª))\\s+(en|de)\\s+fecha).*?(?=\\,\\s+|\\.(?!\\d+)|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=inscripci[oó]n\\s+(\\d+ª|\\d+(?!ª))\\s+(en|de)\\s+fecha).*?(?=\\,\\s+|\\.(?!\\d+)|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=inscrita\\s+con\\s+fecha.*\\s+el(\\s+d[ií]a|\\s+(?!el d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|por|\\s+y))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=inscrita\\s+con\\s+fecha.*\\s+el(\\s+d[ií]a|\\s+(?!el d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|por|\\s+y))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=a\\s+contar\\s+del\\s+d[ií]a).*?(?=(\\,|\\.(?!\\d+)|\\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    _resultado = Regex.Match(pText, "(?<=a\\s+contar\\s+del\\s+d[ií]a).*?(?=(\\,|\\.(?!\\d+)|\\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return _resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string _resultado = "";
            try
            {
                // Used for charges with a term: the date follows "finaliza el" or "vencimiento
                // del", optionally with "día", and ends at the same stop words as the deed date.
                if (Regex.IsMatch(pText, "(?<=(finaliza\\s+el|vencimiento\\s+del)(\\s+d[ií]a|\\s+(?!d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|por|\\s+y))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    _resultado = Regex.Match(pText, "(?<=(finaliza\\s+el|vencimiento\\s+del)(\\s+d[ií]a|\\s+(?!d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|por|\\s+y))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return _resultado.Trim();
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
                string _NumeroInscripcion = "";

                // The lookbehind excludes only the word, so the result keeps its leading space and
                // is not trimmed. "inscripción 3ª" gives " 3", while a lone letter not followed by
                // another letter is also accepted.
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    _NumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    _NumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    _NumeroInscripcion = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase))
                    _NumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase).Value;

                return _NumeroInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// The phrase checks are exact, case-sensitive substring searches. A note with neither
        /// phrase, or with nothing between the phrase and the closing rule, returns DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string _resultado = "";
            try
            {
                if (pText.IndexOf(@"NO hay documentos pendientes de despacho") != -1)
                {
                    //Primer condicional, cuando no tiene asientos pendientes
                    _resultado = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf(@"al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int pos = pText.IndexOf(@"al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    pos += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    // The entries run up to the next run of ten underscores. If no such run
                    // follows, endpos is -1, Substring throws, and the catch returns the error
                    // text.
                    int endpos = pText.IndexOf("__________", pos);
                    _resultado = pText.Substring(pos, endpos - pos).Replace("\n", " ");
                }
                if (_resultado.Length == 0)
                    _resultado = DatoNoHallado;

                return _resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return @"Error al obtener los asientos pendientes.";
            }
        }
    }
}
