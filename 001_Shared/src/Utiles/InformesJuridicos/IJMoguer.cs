/*
 * Parses the plain text of a registry note into structured fields with regular expressions,
 * writing the results back into the NotaSimple it receives. Procesar first strips per-page URL
 * footers from TextoCompleto, then fills the pending diary entries, the property data, the
 * ownership block and finally the charges. The ownership step must run before the charges step
 * because the ownership notary is handed to charge extraction. Sections are cut from the text
 * between heading lines (DESCRIPCIÓN DE LA FINCA, TITULARIDADES, CARGAS, DOCUMENTOS PENDIENTES),
 * and many fields are looked for in their section first, then in the whole text. The Obtener
 * methods catch their own exceptions and return a Spanish message, or an empty value, in place of
 * the field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Uses DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas and
    /// DefinicionTitulos from UtilesProcesarNotas. It declares no fields of its own, so each call
    /// works only on the note passed in.
    /// </summary>
    public class IJMoguer : UtilesProcesarNotas
    {
        /// <summary>
        /// Changes pNota in place, including TextoCompleto, which loses its page footers before any
        /// extractor runs. Every later regex therefore sees text without those URLs. If the order
        /// of the steps is changed, ExtraerTitularidades must still come before ExtraerCargas,
        /// because pNota.Titularidad is read when the charges are built.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Limpiamos el texto completo de la URL que viene en cada hoja al crear la imagen PDF.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            //Extraemos los Asientos Pendientes en Diario:
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            //Extraemos la descripcion de la finca y sus datos:
            ExtraerDatosFinca(pNota);

            //Extraemos el bloque de titularidades:
            ExtraerTitularidades(pNota);

            //Extraemos las Cargas:
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // Returns the same instance it was given, already filled. A caller that still holds
            // pNota sees the same changes.
            return pNota;
        }

        #region Extracción de Titularidades

        /// <summary>
        /// Replaces any existing Titularidad with a new object built only from this note. Names,
        /// date, notary and title come from the TITULARIDADES block alone. Folio, Tomo and Libro
        /// can fall back to the full text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // This is the text between the TITULARIDADES and CARGAS heading lines. It is empty
            // when either heading is missing, and then every field below searches an empty string.
            String UTitulares = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Only the stored Bloque is flattened to one line. The extractors receive the raw
            // UTitulares because the patterns for titulars, folio, tomo and libro rely on line
            // breaks and whitespace between columns.
            pNota.Titularidad.Bloque = UTitulares.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(UTitulares); //Los titulares se sacan SOLO del bloque de titularidades
            pNota.Titularidad.Fecha = ObtenerFecha(UTitulares); //En este caso la fecha sí que está junto a los propietarios, asó que la sacamos del mismo bloque de titularidades.
            pNota.Titularidad.Notario = ObtenerNotario(UTitulares);
            pNota.Titularidad.Titulo = ObtenerTitulo(UTitulares);
            pNota.Titularidad.Folio = ObtenerFolio(UTitulares);
            // If nothing is found in the block, the same pattern is run over the whole note. An
            // error message is not empty, so it does not trigger this fallback.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // Tomo, Libro and Folio share one anchor: an uppercase name, an identity-like token,
            // then three numbers. They take the first, second and third number respectively. For
            // example, "TITULAR EJEMPLO 12345678A 1234 56 78 " gives Tomo 1234, Libro 56 and Folio
            // 78.
            pNota.Titularidad.Tomo = ObtenerTomo(UTitulares);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(UTitulares);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        #endregion Extracción de Titularidades

        #region Extracción de datos de la Finca

        /// <summary>
        /// Builds a new DatosFinca. Most fields are tried on the description block first and then
        /// on the full text when the result is empty.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // This is the text between the DESCRIPCIÓN DE LA FINCA and TITULARIDADES heading
            // lines. A missing heading gives an empty string, and the fallbacks below then do all
            // the work.
            String UDescrFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = UDescrFinca.Replace("\n", " ").Replace("\r", "");
            // Searches the flattened description. The superficie patterns cross lines anyway, so
            // the newline removal does not change what they can find.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            // Passes the unflattened description because the first address pattern must start at a
            // newline. The full text is tried only when the result is empty.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(UDescrFinca);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The finca number and the section are read from the full text only, with no attempt
            // on the description first.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coeficiente pattern stops at a newline, and the flattened description has none,
            // so there it runs to "Orden" or to the end of the description. The full text, with
            // its line breaks, is used when that finds nothing.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // The IDUFIR and the referencia catastral use the same description-then-full-text
            // order. Because the flattened description is searched first, labels split across
            // lines in the original are still seen as one line there.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        #endregion Extracción de datos de la Finca

        #region Extracción de Cargas

        /// <summary>
        /// Rebuilds pNota.Cargas from scratch. Each piece returned by SepararBloqueCargas becomes
        /// one Cargas entry, in the order it appears in the text.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, String pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                // This is the text between the CARGAS and DOCUMENTOS PENDIENTES heading lines,
                // trimmed. It is empty when either heading is missing, which leaves Cargas as an
                // empty list rather than null.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Empty when the block states the property is free of charges. The loop then adds
                // nothing.
                List<String> UCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas UnaCarga;
                foreach (String Carga in UCargas)
                {
                    UnaCarga = new Cargas();
                    // Descripcion is flattened first so that the extractors fed
                    // UnaCarga.Descripcion see single-line text. Titulo, capital, costas and
                    // entidad receive the raw Carga because their patterns stop at a newline.
                    UnaCarga.Descripcion = Carga.Replace("\n", " ").Replace("\r", "");
                    UnaCarga.Titulo = ObtenerTituloCarga(Carga);
                    UnaCarga.Capital = ObtenerCapitalCarga(Carga);
                    UnaCarga.Costas = ObtenerCostasCarga(Carga);
                    UnaCarga.Entidad = ObtenerBancoCarga(Carga);
                    UnaCarga.Hipoteca = CargaEsHipoteca(UnaCarga.Descripcion);
                    UnaCarga.Notario = ObtenerNotarioCarga(UnaCarga.Descripcion, pNotarioTitular);
                    UnaCarga.FechaEscritura = ObtenerFechaEscrituraCarga(UnaCarga.Descripcion);
                    UnaCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(UnaCarga.Descripcion);
                    UnaCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(UnaCarga.Descripcion);
                    UnaCarga.NumeroInscripcion = ObtenerNumInscripcion(UnaCarga.Descripcion);
                    // Overwrites the temporary Descripcion. The leading heading line is removed
                    // from the raw charge, then the rest is flattened. For example, "-
                    // HIPOTECA:\nA favor de X" becomes "A favor de X". The heading is not lost,
                    // since ObtenerTituloCarga captured it above. With only Singleline set, ^
                    // matches the start of the string, so just the first line can be removed.
                    UnaCarga.Descripcion = Regex.Replace(Carga, @"^(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ.: ]{2,}\n", "", (RegexOptions.Singleline | RegexOptions.Compiled)).ToString().Replace("\n", " ").Replace("\r", "").Trim();

                    pNota.Cargas.Add(UnaCarga);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the loop reaches Procesar's caller. pNota.Cargas then keeps the
                // charges added before the failure.
                throw ex;
            }
        }

        #region Extracción de Asientos pendientes en el Diario

        /// <summary>
        /// A thin wrapper over ObtenerBloqueAsientosPendientesDiario. It runs on TextoCompleto
        /// after the page footers are removed, and yields DatoNoHallado when the section is not
        /// found.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion Extracción de Asientos pendientes en el Diario

        #endregion Extracción de Cargas

        #region Obtención de datos de la finca

        /// <summary>
        /// Each extractor tests with Regex.IsMatch and then runs the identical pattern again with
        /// Match, so both copies must be edited together. "(\s+|)" means optional whitespace. With
        /// IgnoreCase the headings may be in any case, and the lazy .*? stops at the first
        /// TITULARIDADES heading after the description heading.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            String UFinca = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARIDADES(\s+|)\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    UFinca = Regex.Match(pText, @"(?<=\n(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARIDADES(\s+|)\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).ToString();

                return UFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // This message becomes DescripcionFinca. The superficie, coeficiente, IDUFIR and
                // catastral extractors then search this text, and the non-empty message blocks the
                // address fallback.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Two forms are tried. The first is a line of up to 220 letters, digits, spaces or commas,
        /// not starting with Naturaleza, Obra or Finca, that reaches "Número:" or "Paraje:". Text
        /// is taken lazily up to the next line that starts with Superficie, Cuota, Linderos,
        /// Referencia or Situación. For example, "\nCalle Mayor Número: 5\nSuperficie" gives "Calle
        /// Mayor Número: 5". Otherwise a rural "SUERTE DE TIERRA ... SITIO DE" phrase is used.
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            String UFinca = "";
            try
            {
                String URemplazar = pText.Replace("\n", " ").Replace("\r", "");
                if (Regex.IsMatch(pText, @"\n(?!Naturaleza|Obra|Finca)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,220}(N[uú]mero|Paraje)(\s+|)\:.*?(?=(\n(Superf[ií]cie|Cuota|Linderos|Referencia|Situaci[oó]n)|(!Portal|Piso|Planta)\n(?!Superf[ií]cie|Cuota|Linderos|Referencia|Situaci[oó]n)))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                {
                    UFinca = Regex.Match(pText, @"\n(?!Naturaleza|Obra|Finca)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,220}(N[uú]mero|Paraje)(\s+|)\:.*?(?=(\n(Superf[ií]cie|Cuota|Linderos|Referencia|Situaci[oó]n)|(!Portal|Piso|Planta)\n(?!Superf[ií]cie|Cuota|Linderos|Referencia|Situaci[oó]n)))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUERTE\s+DE\s+TIERRA\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}SITIO\s+DE\s+).*?(\.|\;|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                {
                    UFinca = Regex.Match(pText, @"(?<=SUERTE\s+DE\s+TIERRA\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}SITIO\s+DE\s+).*?(\.|\;|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                }
                // The first pattern's match begins with the newline it requires, and the second
                // may span lines. Flattening and trimming leave one clean line. The second form
                // keeps its terminator, so "...SITIO DE Los Llanos; linda" gives "Los Llanos;".
                UFinca = UFinca.Replace("\n", " ");
                UFinca = UFinca.Replace("\r", "");
                return UFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Built, then useful, then land area are tried in that order, and the first kind present
        /// decides. The value runs from the colon to "cuadrados", "m2", "m²" or "LINDEROS". For
        /// example, "Superficie Construida: 85,50 metros cuadrados" gives "85,50 metros". When the
        /// chosen label occurs more than once, DatoMultiple is returned instead of picking one.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            String USuperf = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=SUPERFIC[IÍ]E.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                {
                    // Each match must start right after a "Construida:" that has a SUPERFICIE
                    // somewhere before it. The count is therefore the number of such labels in the
                    // text.
                    if (Regex.Matches(pText, @"(?<=SUPERFIC[IÍ]E.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Count == 1)
                        USuperf = Regex.Match(pText, @"(?<=SUPERFIC[IÍ]E.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                    else
                        USuperf = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUPERFIC[IÍ]E.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                {
                    if (Regex.Matches(pText, @"(?<=SUPERFIC[IÍ]E.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Count == 1)
                        USuperf = Regex.Match(pText, @"(?<=SUPERFIC[IÍ]E.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                    else
                        USuperf = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUPERFIC[IÍ]E.*?Terreno\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                {
                    if (Regex.Matches(pText, @"(?<=SUPERFIC[IÍ]E.*?Terreno\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Count == 1)
                        USuperf = Regex.Match(pText, @"(?<=SUPERFIC[IÍ]E.*?Terreno\:).*?(?=(cuadrados|m2|m²|LINDEROS))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                    else
                        USuperf = DatoMultiple;
                }
                USuperf = USuperf.Replace("\n", " ");
                USuperf = USuperf.Replace("\r", "");
                return USuperf.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Takes the value after "FINCA DE &lt;anything&gt; Nº:" up to the end of the line or an
        /// IDUFIR label, optionally preceded by "(". For example, "FINCA DE X Nº: 12345 (IDUFIR"
        /// gives "12345". The space before "Nº" is literal. Returns an empty string when the
        /// heading is not there.
        /// </summary>
        private String ObtenerNumeroFinca(String pText)
        {
            String UFinca = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|(\(|)(\s+|)IDUFIR)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    UFinca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|(\(|)(\s+|)IDUFIR)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).ToString();
                UFinca = UFinca.Replace("\n", " ");
                UFinca = UFinca.Replace("\r", "");
                return UFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// "(\s+|(?!\s+))" is the file's idiom for optional whitespace: either the whitespace or a
        /// position not followed by it. At least one whitespace character must follow the colon.
        /// For example, "Cuota: 2,35%\n" gives "2,35%".
        /// </summary>
        private String ObtenerCoeficienteFinca(String pText)
        {
            String UCoeficiente = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Cuota(\s+|(?!\s+))\:\s+).*?(?=\n|Orden)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    UCoeficiente = Regex.Match(pText, @"(?<=Cuota(\s+|(?!\s+))\:\s+).*?(?=\n|Orden)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).ToString();
                UCoeficiente = UCoeficiente.Replace("\n", " ");
                UCoeficiente = UCoeficiente.Replace("\r", "");
                return UCoeficiente.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns digits only, from either "Sección 2" or "2ª Sección", preferring the first form.
        /// Returns an empty string when neither appears.
        /// </summary>
        private String ObtenerSeccion(String pText)
        {
            String USeccion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    USeccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    USeccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return USeccion.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Accepts the labels "IDUFIR" (optionally between dashes), "Identificador Único de
        /// Finca(s) Registral(es)" and "Identificador Único de la finca (Floti)". These may be
        /// followed by a colon, a line break or "(". The digits must be followed by whitespace,
        /// ")", "." or "-". So "IDUFIR: 123456 " gives "123456", while a number at the very end of
        /// the text with nothing after it is not taken.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            String UIdufir = "";
            try
            {
                Match MIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", (RegexOptions.Singleline | RegexOptions.IgnoreCase));
                if (MIdufir != null)
                    if (MIdufir.Value.Length > 0)
                        UIdufir = MIdufir.Value;
                // An unmatched Match has an empty Value, which leaves the result as an empty
                // string.
                return UIdufir.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The inline (?i) makes only the label case-insensitive: "Referencia catastral", "Ref.
        /// cat.", "Ref.cad.", with optional "número" or "nº", middle dots, a colon and line breaks.
        /// The value must be 14 to 50 uppercase letters, digits, "/" or "-". For example,
        /// "Referencia catastral: 1234567AB1234C0001XY.\n" gives the 20-character code before the
        /// period.
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String UReferenciaCatastral = "";
            try
            {
                Match MReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (MReferenciaCatastral != null)
                    if (MReferenciaCatastral.Value.Length > 0)
                        UReferenciaCatastral = MReferenciaCatastral.Value;
                return UReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion Obtención de datos de la finca

        #region Obtención de datos de Titularidades

        /// <summary>
        /// Returns String.Empty on failure as well as on no match. The caller then finds no
        /// titulars, and the folio, tomo and libro fall back to the full text.
        /// </summary>
        private String ObtenerBloqueTitularidades(String pText)
        {
            String BloqueTitularidades = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)TITULARIDADES(\s+|)\n).*?(?=\n(\s+|)CARGAS(\s+|)\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    BloqueTitularidades = Regex.Match(pText, @"(?<=\n(\s+|)TITULARIDADES(\s+|)\n).*?(?=\n(\s+|)CARGAS(\s+|)\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).ToString();

                return BloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// The pattern has no IgnoreCase, so names must be uppercase runs of 5 to 100 characters
        /// that do not start with 1 to 3 digits or dots. Each must be followed either by an
        /// identity-like token (digits then a letter, a letter then 7 to 10 digits, or 7 to 10
        /// digits then a letter) or by a newline and a dash. For example, "TITULAR EJEMPLO
        /// 12345678A" yields "TITULAR EJEMPLO".
        /// </summary>
        private String ObtenerTitulares(String pText)
        {
            String UTitulares = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?<!([0-9](\-|(?!\-))[A-Z]|[A-Z](\-|(?!\-))[0-9]{4,10}|\d+\s+\d+\s+\d+))\n\-))", (RegexOptions.Singleline | RegexOptions.Compiled)))
                {
                    MatchCollection MTits = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?<!([0-9](\-|(?!\-))[A-Z]|[A-Z](\-|(?!\-))[0-9]{4,10}|\d+\s+\d+\s+\d+))\n\-))", (RegexOptions.Singleline | RegexOptions.Compiled));
                    foreach (Match UneMatch in MTits)
                    {
                        String nombreTitular = UneMatch.Value.Replace("\n", " ").Trim();
                        // A trailing comma left by the column layout is cut off before the
                        // duplicate check.
                        if (nombreTitular.EndsWith(",")) nombreTitular = nombreTitular.Substring(0, nombreTitular.LastIndexOf(","));
                        // The duplicate check is a substring test on the text gathered so far. A
                        // name contained in an earlier one, such as "TITULAR" after "TITULAR UNO",
                        // is skipped.
                        if (!UTitulares.Contains(nombreTitular.Trim())) UTitulares += nombreTitular.Trim() + "; ";
                    }
                }
                UTitulares = UTitulares.TrimEnd().TrimStart();
                // "A; B; " trims to "A; B;" and then becomes "A; B". With no matches the result is
                // an empty string.
                if (UTitulares.EndsWith(";")) UTitulares = UTitulares.Substring(0, UTitulares.LastIndexOf(";"));
                return UTitulares.TrimEnd();
            }
            catch (Exception ex)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every phrase introduced by "de/en la/con fecha", "el día", "inscrito el día" or
        /// "inscrita el". Each runs up to a comma, semicolon, "por", "ante", "en ", "al ", or a
        /// period not followed by a digit, so dotted numeric dates stay whole. Values are joined
        /// with " , " and repeats are dropped by substring test.
        /// </summary>
        private String ObtenerFecha(String pText)
        {
            String UFecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=((de|en\s+la|con)\s+fecha\s+)|el\s+d[ií]a\s+|inscrit[oa](\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|;|\.(?!\d+)|por|ante|en\s+|al\s+)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                {
                    MatchCollection MFechas = Regex.Matches(pText, @"(?<=((de|en\s+la|con)\s+fecha\s+)|el\s+d[ií]a\s+|inscrit[oa](\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))).*?(?=\,|;|\.(?!\d+)|por|ante|en\s+|al\s+)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase));
                    foreach (Match UneMatch in MFechas)
                    {
                        if (!UFecha.Contains(UneMatch.Value.Trim())) UFecha += UneMatch.Value.Trim() + " , ";
                    }
                }
                // Removes only the final " , " separator, so "X , Y , " becomes "X , Y".
                if (!(UFecha.IndexOf(" , ") == -1)) UFecha = UFecha.Substring(0, UFecha.Length - " , ".Length);
                return UFecha.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Finds text after "autorizado por" or " ante", skipping an optional "el/la/su Notario/a"
        /// or "el juzgado" and an optional "don", "doña" or "D.", up to the next comma or
        /// semicolon. For example, "ante el Notario don NOMBRE APELLIDO, en" gives "NOMBRE
        /// APELLIDO". There is no IsMatch guard, so no matches simply give an empty string.
        /// </summary>
        private String ObtenerNotario(String pText)
        {

            String UNotario = "";
            try
            {
                    MatchCollection MNotarios = Regex.Matches(pText, @"(?<=(autorizad[oa]\s+por\s+|\s+ante\s+)((el|la|su|el\/la)\s+Notari[oa](\/[oa]|(?!\/[oa]))\s+|el\s+juzgado|(?!((el|la|su|el\/la)\s+Notari[oa](\/[oa]|(?!\/[oa]))|el\s+juzgado)))(don|doña|d\.|(?!don|doña|d\.))).*?(?=(\,|\;))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase));
                    foreach (Match UneMatch in MNotarios)
                    {
                        if (!UNotario.Contains(UneMatch.Value.Trim())) UNotario += UneMatch.Value.Trim() + "; ";
                    }
                UNotario = UNotario.TrimEnd().TrimStart();
                // Repeats are dropped by substring test and results are joined with "; ". The
                // trailing ";" left after trimming is removed.
                if (UNotario.EndsWith(";")) UNotario = UNotario.Substring(0, UNotario.LastIndexOf(";"));

                return UNotario;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Takes what follows "por título de" up to " en virtud", a period or ", con ". For
        /// example, "por título de compraventa, con" gives "compraventa". Several titles are joined
        /// with " , ".
        /// </summary>
        private String ObtenerTitulo(String pText)
        {
            String UTitulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\s+en\s+virtud|\.|\,\s+con\s+)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                {
                    System.Text.RegularExpressions.MatchCollection MTitulos = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\s+en\s+virtud|\.|\,\s+con\s+)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase));
                    foreach (Match UneMatch in MTitulos)
                    {
                        String txtTitulo = UneMatch.Value.Replace("\n", " ").Trim();
                        // The duplicate test includes the separator, so a title is skipped only
                        // when the same text, followed by " , ", is already present.
                        if (!UTitulo.Contains(txtTitulo + " , ")) UTitulo += txtTitulo + " , ";
                    }
                }
                if (!(UTitulo.IndexOf(" , ") == -1)) UTitulo = UTitulo.Substring(0, UTitulo.Length - " , ".Length);
                UTitulo = UTitulo.Replace("\n", " ").Replace("\r", "");
                return UTitulo.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Unlike the other extractors, the failure value here is just "Error".
                return "Error";
            }
        }

        /// <summary>
        /// Same anchor as ObtenerTomo, but the third number after the identity token is returned.
        /// For example, "TITULAR EJEMPLO 12345678A 1234 56 78 " gives "78". At least one whitespace
        /// character must follow it.
        /// </summary>
        private String ObtenerFolio(String pText)
        {
            String UFolio = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    UFolio = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return UFolio.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// The first of the three numbers after the identity-like token is returned, and two more
        /// numbers must follow. The name must not start with 1 to 3 digits or dots. Numbers may
        /// contain dots, such as "1.234".
        /// </summary>
        private String ObtenerTomo(String pText)
        {
            String UTomo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    UTomo = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return UTomo.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// The middle of the three numbers is returned. For example, "TITULAR EJEMPLO 12345678A
        /// 1234 56 78 " gives "56".
        /// </summary>
        private String ObtenerLibro(String pText)
        {
            String ULibro = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    ULibro = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return ULibro.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion Obtención de datos de Titularidades

        #region Obtención de datos de Cargas

        /// <summary>
        /// The charges run from the CARGAS heading to the DOCUMENTOS PENDIENTES heading. Without
        /// the second heading the block is empty and no charges are produced, even if charges are
        /// listed.
        /// </summary>
        private String ObtenerBloqueCargas(String pText)
        {
            String BloqueCargas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)CARGAS(\s+|)\n).*?(?=\n(\s+|)DOCUMENTOS\s+PENDIENTES(\s+|)\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    BloqueCargas = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS(\s+|)\n).*?(?=\n(\s+|)DOCUMENTOS\s+PENDIENTES(\s+|)\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).ToString();

                return BloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns charges in document order. The list is empty when the block declares the
        /// property free of charges, when no entry marker is found, or when an exception occurs.
        /// </summary>
        private List<String> SepararBloqueCargas(String pText)
        {
            try
            {
                List<String> NCargas = new List<String>();
                // Removes runs of ten or more dashes that end a line, keeping the newline.
                // Otherwise the lazy entry pattern would carry them into the text of the preceding
                // charge.
                pText = Regex.Replace(pText, @"\-{10,}(?=\n)", "", (RegexOptions.Singleline | RegexOptions.Compiled));

                // If any of the three "free of charges" phrases appears anywhere in the block,
                // ignoring case, no charge is extracted at all.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // An entry begins at the start or after a newline, with optional whitespace,
                    // one or two dashes and a listed keyword. It runs lazily to just before the
                    // next line of the same shape or to the end. For example, "- HIPOTECA: ...\n-
                    // AFECCIÓN: ..." gives two entries. Text before the first marker is dropped.
                    MatchCollection MNCargas = Regex.Matches(pText, @"(^|\n)((\s+|)(\-){1,2}(\s+|))(HIPOTECA|AFECCI[OÓ]N|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA).*?(?=((\n)((\s+|)(\-){1,2}(\s+|))(HIPOTECA|AFECCI[OÓ]N|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA)|$))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase));
                    foreach (Match Carga in MNCargas)
                    {
                        // Entries after the first begin with the newline the pattern consumed, so
                        // trimming removes it. Empty entries are skipped.
                        String LaCarga = Carga.Value.TrimStart().TrimEnd();

                        if (LaCarga.Length > 0) NCargas.Add(LaCarga.Trim());
                    }
                }

                return NCargas;
            }
            catch (Exception ex)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// The text is uppercased or lowercased so each check ignores case. A match anywhere in the
        /// charge counts, so a charge that only mentions a hipoteca also returns true. For example,
        /// "- HIPOTECA:" is caught by the "hipoteca:" check.
        /// </summary>
        private Boolean CargaEsHipoteca(String pText)
        {
            Boolean Hipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) Hipoteca = true;

            return Hipoteca;
        }

        /// <summary>
        /// Three steps are tried. The first is the uppercase run after a leading "-" up to ":", "."
        /// or a newline, so "- HIPOTECA:\n" gives "HIPOTECA". The second is a leading uppercase run
        /// followed by a lowercase word, so "EMBARGO a favor" gives "EMBARGO". The patterns are
        /// case-sensitive.
        /// </summary>
        private String ObtenerTituloCarga(String pText)
        {
            String Titulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=^(\s+|)\-(\s+|(?!\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(?=\:|\.|\n)", (RegexOptions.Singleline | RegexOptions.Compiled)))
                    Titulo = Regex.Match(pText, @"(?<=^(\s+|)\-(\s+|(?!\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(?=\:|\.|\n)", (RegexOptions.Singleline | RegexOptions.Compiled)).ToString();
                else if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", (RegexOptions.Singleline | RegexOptions.Compiled)))
                    Titulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", (RegexOptions.Singleline | RegexOptions.Compiled)).ToString();

                // If no title of at least two characters was found, the first DefinicionTitulos
                // entry contained in the text, ignoring case, is returned in uppercase.
                if (Titulo.Length < 2)
                {
                    Titulo = DefinicionTitulos.Cast<String>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    // FirstOrDefault returns null when no entry matches. The result is replaced so
                    // the Trim calls below work.
                    if (Titulo == null) Titulo = String.Empty;
                }

                return Titulo.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Same shape as ObtenerNotario but without the "el juzgado" form. Only the first match is
        /// returned, and no match gives an empty string.
        /// </summary>
        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            String Notario = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(autorizad[oa]\s+por\s+|\s+ante\s+)((el|la|su|el\/la)\s+Notari[oa](\/[oa]|(?!\/[oa]))\s+|(?!(el|la|su|el\/la)\s+Notari[oa](\/[oa]|(?!\/[oa]))))(don|doña|d\.|(?!don|doña|d\.))).*?(?=(\,|\;))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    Notario = Regex.Match(pText, @"(?<=(autorizad[oa]\s+por\s+|\s+ante\s+)((el|la|su|el\/la)\s+Notari[oa](\/[oa]|(?!\/[oa]))\s+|(?!(el|la|su|el\/la)\s+Notari[oa](\/[oa]|(?!\/[oa]))))(don|doña|d\.|(?!don|doña|d\.))).*?(?=(\,|\;))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return Notario.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Takes the text after "Capital principal:" or "principal:", in any case, up to Inter,
        /// Tipo, Valor, Respond, Otro/Otra, Costas, Gastos or a newline. A trailing comma stays:
        /// "Principal: 100.000,00 euros, Intereses" gives "100.000,00 euros,".
        /// </summary>
        private String ObtenerCapitalCarga(String pText)
        {
            String Capital = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(Capital\s+principal|principal)(\s+|)\:).*?(?=Inter|Tipo|Valor|Respond|Otr[oa]|Costas|Gastos|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    Capital = Regex.Match(pText, @"(?<=(Capital\s+principal|principal)(\s+|)\:).*?(?=Inter|Tipo|Valor|Respond|Otr[oa]|Costas|Gastos|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                    
                return Capital.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// The combined "Costas y Gastos:" or "Costas/Gastos:" label is tried before a single
        /// "Costas:" or "Gastos:" label. The end markers include "Prestac" but not "Costas" or
        /// "Gastos".
        /// </summary>
        private String ObtenerCostasCarga(String pText)
        {
            String Costas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Costas(\s+|)(/|y)(\s+|)Gastos(\s+|)\:).*?(?=Inter|Tipo|Valor|Respond|Prestac|Otr[ao]|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    Costas = Regex.Match(pText, @"(?<=Costas(\s+|)(/|y)(\s+|)Gastos(\s+|)\:).*?(?=Inter|Tipo|Valor|Respond|Prestac|Otr[ao]|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=(Costas|Gastos)(\s+|)\:).*?(?=Inter|Tipo|Valor|Respond|Prestac|Otr[ao]|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    Costas = Regex.Match(pText, @"(?<=(Costas|Gastos)(\s+|)\:).*?(?=Inter|Tipo|Valor|Respond|Prestac|Otr[ao]|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                Costas = Costas.Trim();
                // Remove from the last comma drops just that comma, since the string ends with it.
                // "5.000 euros," becomes "5.000 euros".
                if (Costas.EndsWith(",")) Costas = Costas.Remove(Costas.LastIndexOf(","));
                return Costas.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener las Costas";
            }
        }

        private String ObtenerBancoCarga(String pText)
        {
            String Banco = "";
            try
            {
                // The labelled form "A FAVOR DE:" is tried first and ends at a comma, semicolon,
                // newline, PARTICIPACIÓN, PRINCIPAL or "CLASE PROCED". Then prose forms "a favor
                // del/de/de la (entidad)" follow, with an optional opening quote. These end at a
                // comma, a semicolon, a colon, " por ", " SE ", " en ", or a period not followed
                // by "A." or "U.". For example, "a favor de BANCO EJEMPLO, en garantía" gives
                // "BANCO EJEMPLO".
                if (Regex.IsMatch(pText, @"(?<=A\s+FAVOR\s+DE(\s+|)\:).*?(?=\,|\;|\n|PARTICIPACI[ÓO]N|PRINCIPAL|CLASE\s+PROCED|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    Banco = Regex.Match(pText, @"(?<=A\s+FAVOR\s+DE(\s+|)\:).*?(?=\,|\;|\n|PARTICIPACI[ÓO]N|PRINCIPAL|CLASE\s+PROCED|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    Banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    Banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                // Quote characters are turned into spaces, so a name captured with its closing
                // quote reduces to the bare name after trimming.
                Banco = Banco.Replace('"', ' ');
                return Banco.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// The first form is "escritura otorgada/autorizada en &lt;place&gt;, [ante el/su notario
        /// &lt;name&gt;,] el día". It takes the following text up to a comma, semicolon, "ante",
        /// "constituida", "por", or a period not followed by a digit. Otherwise the value after a
        /// "Desde:" label is used, up to Deudor, Observaciones, Fecha, Hasta or a newline.
        /// </summary>
        private String ObtenerFechaEscrituraCarga(String pText)
        {
            String FechaEscritura = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    FechaEscritura = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=DESDE(\s+|)\:).*?(?=Deudor|Observaciones|Fecha|Hasta|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    FechaEscritura = Regex.Match(pText, @"(?<=DESDE(\s+|)\:).*?(?=Deudor|Observaciones|Fecha|Hasta|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return FechaEscritura.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Four forms are tried in priority order. First is "inscripción N[ª][,] (de/con) fecha" or
        /// "practicada el día". Second is a private "instancia" executed somewhere "el día". Third
        /// is a numeric "FECHA: d/m/y" label. Last is "desde el día". Each stops at punctuation or
        /// a listed word, and a period followed by a digit does not stop it.
        /// </summary>
        private String ObtenerFechaInscripcionCarga(String pText)
        {
            String FechaInscripcion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    FechaInscripcion = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=instancia\s+(privada\,\s+|(?!privada\,\s+))(otorgada|au[rt]orizada|suscrita)(\s+por\s+las\s+partes|)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+y\s+legitimada)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    FechaInscripcion = Regex.Match(pText, @"(?<=instancia\s+(privada\,\s+|(?!privada\,\s+))(otorgada|au[rt]orizada|suscrita)(\s+por\s+las\s+partes|)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+y\s+legitimada)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=FECHA(\s+|)\:(\s+|))[0-9]{1,2}/[0-9]{1,2}/[0-9.]{1,5}(?=\n|\s+|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    FechaInscripcion = Regex.Match(pText, @"(?<=FECHA(\s+|)\:(\s+|))[0-9]{1,2}/[0-9]{1,2}/[0-9.]{1,5}(?=\n|\s+|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=desde\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    FechaInscripcion = Regex.Match(pText, @"(?<=desde\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|$)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return FechaInscripcion.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Only the labelled "Hasta:" form is read, up to Deudor, Observaciones, Fecha or a
        /// newline. It returns an empty string otherwise.
        /// </summary>
        private String ObtenerFechaVencimientoCarga(String pText)
        {
            String FechaVencimiento = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=HASTA(\s+|)\:).*?(?=Deudor|Observaciones|Fecha|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    FechaVencimiento = Regex.Match(pText, @"(?<=HASTA(\s+|)\:).*?(?=Deudor|Observaciones|Fecha|\n)", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;

                return FechaVencimiento.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private String ObtenerNumInscripcion(String pText)
        {
            try
            {
                String UNumInscripcion = "";
                // RightToLeft makes the search start from the end of the text, so when a charge
                // cites several entries the last one wins. For example, "inscripción 3ª ...
                // anotación letra B." gives "B". A single letter is accepted only when not
                // followed by " favor", so "anotación a favor" is not read as letter "a".
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z](?!\s+favor))(?=(ª|\s+|\.|\,|\;|$))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)))
                    UNumInscripcion = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z](?!\s+favor))(?=(ª|\s+|\.|\,|\;|$))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.RightToLeft)).Value;
                else if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n|anotaci[óo]n)(\s+letra|(?!\s+letra))(\s+|(?!\s+))\:(\s+|(?!\s+)))([0-9]{1,5}|[A-Z](?!\s+favor))(?=(ª|\s+|\.|\,|\;|tomo|$))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)))
                    UNumInscripcion = Regex.Match(pText, @"(?<=(inscripci[óo]n|anotaci[óo]n)(\s+letra|(?!\s+letra))(\s+|(?!\s+))\:(\s+|(?!\s+)))([0-9]{1,5}|[A-Z](?!\s+favor))(?=(ª|\s+|\.|\,|\;|tomo|$))", (RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", (RegexOptions.IgnoreCase)))
                    UNumInscripcion = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", (RegexOptions.IgnoreCase)).Value; //en lugar de -Inscripción:- se cita -La presente anotación preventiva al margen de la inscripción primera-
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", (RegexOptions.IgnoreCase)))
                    UNumInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", (RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", (RegexOptions.IgnoreCase)))
                    UNumInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", (RegexOptions.IgnoreCase)).Value;
                else if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n(\s+|(?!\s+))|anotaci[óo]n\s+(letra\s+|(?!letra\s+))))([0-9]{1,5})(?=(ª|\s+|\.|\,|\;|$))", (RegexOptions.IgnoreCase)))
                    UNumInscripcion = Regex.Match(pText, @"(?<=(inscripci[óo]n(\s+|(?!\s+))|anotaci[óo]n\s+(letra\s+|(?!letra\s+))))([0-9]{1,5})(?=(ª|\s+|\.|\,|\;|$))", (RegexOptions.IgnoreCase)).Value;

                // Later forms run only if the earlier ones find nothing: a "inscripción:" label
                // (which may end at "tomo"), the margin wording, "letra" forms, then plain digits
                // after "inscripción". Returns an empty string when none matches.
                return UNumInscripcion.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #region Obtención de Asientos pendientes en Diario

        /// <summary>
        /// The literal "NO hay documentos pendientes de despacho" wins first and becomes a fixed
        /// sentence. Otherwise the text after an uppercase DOCUMENTOS PENDIENTES heading is taken
        /// up to a line of 10 to 50 dashes or that phrase. There is no IgnoreCase here. This
        /// heading is also where ObtenerBloqueCargas stops.
        /// </summary>
        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            String AsientosPendientesDiario = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    AsientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                else if (Regex.IsMatch(pText, @"(?<=(\n|)(\s+|)DOCUMENTOS\s+PENDIENTES(\s+|)(\n|)).*?(?=\n(\s+|)\-{10,50}\n|(\n|)(\s+|)NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho)", (RegexOptions.Singleline | RegexOptions.Compiled)))
                    AsientosPendientesDiario = Regex.Match(pText, @"(?<=(\n|)(\s+|)DOCUMENTOS\s+PENDIENTES(\s+|)(\n|)).*?(?=\n(\s+|)\-{10,50}\n|(\n|)(\s+|)NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho)", (RegexOptions.Singleline | RegexOptions.Compiled)).Value;
                // An empty result becomes DatoNoHallado, so this field is never left empty.
                if (AsientosPendientesDiario.Length == 0) AsientosPendientesDiario = DatoNoHallado;

                return AsientosPendientesDiario.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion Obtención de Asientos pendientes en Diario

        #endregion Obtención de datos de Cargas
    }
}
