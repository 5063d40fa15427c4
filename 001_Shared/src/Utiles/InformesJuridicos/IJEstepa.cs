/*
 * Turns the plain text of a land-registry simple note (NotaSimple) into structured fields by
 * running regular expressions over sections of TextoCompleto. Procesar is the entry point. It
 * strips page footers, then fills the pending-documents text, the property data, the ownership
 * data and the list of charges, in that order. Sections are found by headings framed with runs of
 * underscores (DESCRIPCIÓN DE LA FINCA, TITULARIDAD, CARGAS). Several fields are first searched
 * inside their section and then in the full text when the section yields nothing. The field
 * extractors catch their own exceptions and return either an empty string (no match) or a fixed
 * Spanish error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles.InformesJuridicos;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for notes in this registry's layout. It relies on the inherited members
    /// DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas and DefinicionTitulos,
    /// and it keeps no state of its own between calls.
    /// </summary>
    public class IJEstepa : UtilesProcesarNotas 
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. TextoCompleto must be non-null,
        /// because Regex.Replace throws ArgumentNullException on a null input. The call order
        /// matters: ExtraerCargas reads pNota.Titularidad.Notario, so ExtraerTitularidades must run
        /// first or Titularidad is still unset.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the registry website footer with its page number ("Pág. N" or "Pag. N")
            // wherever a page break fell. Without this, the footer would sit inside sections and
            // fields and break the lazy section matches and field terminators that follow.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            // Independent of the other sections; it searches the whole cleaned text on its own.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Hands the ownership notary to the charge parser, which is why titularity must
            // already be extracted.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDAD and CARGAS headings. The
        /// block is empty when either heading is missing or the search fails.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloquetitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Bloque is the block flattened to one line so that date, notary and title patterns
            // can run across line breaks. Titulares, folio, tomo and libro get the raw block
            // instead, because their fallback patterns rely on newline and whitespace boundaries
            // between table cells.
            pNota.Titularidad.Bloque = bloquetitularidades.Replace('\n', ' ').Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloquetitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(bloquetitularidades);
            // Falls back to the whole note when the block gives nothing. Either the inherited
            // DatoNoHallado marker or an empty result counts as nothing; with an empty block,
            // ObtenerFolio returns "" and the full text is searched.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloquetitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloquetitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces DatosFinca wholesale and fills it from the text between the DESCRIPCIÓN DE LA
        /// FINCA and TITULARIDAD headings. Fields the description lacks are retried against the
        /// full note text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string datosfinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The flattened description is what most field patterns scan; the raw datosfinca is
            // kept only for the address, whose pattern needs the surrounding newlines.
            pNota.DatosFinca.DescripcionFinca = datosfinca.Replace('\n', ' ').Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            // Uses the unflattened block because the address pattern requires a line consisting of
            // "LOCALIZACIÓN" followed by a newline. If the block gives nothing, the full text is
            // tried.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(datosfinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The "FINCA DE ... Nº:" heading lies outside the description block, so only the full
            // text is searched.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // Section number is looked up only in the full text.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR is tried in the flattened description first; the whole note is used only when
            // that yields an empty string.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            // Same description-then-full-text order as IDUFIR.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Rebuilds pNota.Cargas. It splits the CARGAS section into one block per charge and fills
        /// a Cargas object per block. pNotarioTitular is passed through to ObtenerNotarioCarga.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // The list is replaced before anything else, so a note with no charges section
                // still ends with an empty list, not null.
                pNota.Cargas = new List<Cargas>();
                // Stored as-is (trimmed) so callers keep the complete section text, even when
                // splitting yields no blocks.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> bloquescarga = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (string bloquecarga in bloquescarga)
                {
                    carga = new Cargas();
                    // Flattens line breaks once per block; every per-field extractor below works
                    // on this single-line text.
                    carga.Descripcion = bloquecarga.Replace('\n', ' ').Replace("\r", "");
                    // The title is read before the leading heading is removed on the next line,
                    // since ObtenerTituloCarga depends on a leading "WORDS:" prefix.
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    // Strips a leading heading of letters and spaces ending in a colon, optionally
                    // preceded by one or two dashes, plus every "--" followed by whitespace. With
                    // IgnoreCase the heading may be any case: "-- HIPOTECA: A favor de ..."
                    // becomes "A favor de ...", and "Hipoteca: constituida ..." becomes
                    // "constituida ...".
                    carga.Descripcion = Regex.Replace(carga.Descripcion, @"(?<=^)((\-){0,2}(\s+|(?!\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(\s+|(?!\s+))\:)|\-\-\s+", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception error)
            {
                // Rethrows whatever failed. Charges added before the failure stay in pNota.Cargas,
                // and the exception reaches Procesar's caller.
                throw error;
            }
        }

        /// <summary>
        /// Thin wrapper so Procesar can assign the result directly.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Métodos Finca

        private string ObtenerDescripcionFinca(string pText)
        {
            string datosFinca = "";
            try
            {
                // Heading lines look like a run of 15 to 50 underscores, the heading words, and
                // another such run. The lazy .*? stops at the first TITULARIDAD heading, so text
                // of a later titularity section is not included.
                if ((Regex.IsMatch(pText, @"(?<=\n_{15,50}(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)_{15,50}\n).*?(?=\n_{15,50}(\s+|)TITULARIDAD(\s+|)_{15,50})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    datosFinca = Regex.Match(pText, @"(?<=\n_{15,50}(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)_{15,50}\n).*?(?=\n_{15,50}(\s+|)TITULARIDAD(\s+|)_{15,50})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                return datosFinca.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // The error text is returned in place of the description and is then flattened and
                // scanned by the field extractors like any other description.
                return "Error al obtener la Descripción";
            }
        }


        private string ObtenerDireccionFinca(string pText)
        {
            string direccionfinca = "";
            try
            {
                // Captures the line right after a line that reads exactly LOCALIZACIÓN (or
                // LOCALIZACION), up to its end or an inline SUPERFICIE. Example:
                // "\nLOCALIZACIÓN\nCalle X 5 SUPERFICIE ..." yields "Calle X 5 ".
                if ((Regex.IsMatch(pText, @"(?<=\nLOCALIZACI[OÓ]N\n).*?(?=\n|SUPERFICIE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    direccionfinca = Regex.Match(pText, @"(?<=\nLOCALIZACI[OÓ]N\n).*?(?=\n|SUPERFICIE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                direccionfinca = direccionfinca.Replace("\n", " ");
                direccionfinca = direccionfinca.Replace("\r", "");
                return direccionfinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries four area wordings in a fixed order and uses the first one present: "Superficie
        /// ... Construida:", "de/con N m2 construidos", "Superficie ... Útil:", and "Superficie
        /// Terreno:". When the chosen wording matches more than once, the inherited DatoMultiple
        /// marker is returned rather than picking one.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";
            try
            {
                // Captures from the colon up to "cuadrados", "m2", "m²" or LINDEROS. Example:
                // "Superficie construida: 85,50 metros cuadrados" gives " 85,50 metros ", trimmed
                // to "85,50 metros".
                if (Regex.IsMatch(pText, @"(?<=SUPERFIC[IÍ]E.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=SUPERFIC[IÍ]E.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(pText, @"(?<=SUPERFIC[IÍ]E.*?Constru[ií]da\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(de\s+|con\s+)).*?(?=(cuadrados|m2|m²)\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // RightToLeft scans back from the unit, so the lazy capture stops at the
                    // nearest preceding "de " or "con ". Example: "vivienda de dos plantas con 90
                    // m2 construidos" yields "90", not "dos plantas con 90".
                    if (Regex.Matches(pText, @"(?<=(de\s+|con\s+)).*?(?=(cuadrados|m2|m²)\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Count == 1)
                        superficie = Regex.Match(pText, @"(?<=(de\s+|con\s+)).*?(?=(cuadrados|m2|m²)\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUPERFIC[IÍ]E.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Usable area is used only when neither built-area wording matched.
                    if (Regex.Matches(pText, @"(?<=SUPERFIC[IÍ]E.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(pText, @"(?<=SUPERFIC[IÍ]E.*?[UÚ]til\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUPERFIC[IÍ]E\s+Terreno\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Plot area is the last resort; with no match at all the method returns an
                    // empty string.
                    if (Regex.Matches(pText, @"(?<=SUPERFIC[IÍ]E\s+Terreno\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(pText, @"(?<=SUPERFIC[IÍ]E\s+Terreno\:).*?(?=(cuadrados|m2|m²|LINDEROS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;
                }
                // Needed for the full-text fallback cases, where the lazy capture can span lines.
                superficie = superficie.Replace("\n", " ");
                superficie = superficie.Replace("\r", "");
                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string numerofinca = "";
            try
            {
                // Takes what follows "FINCA DE <anything> Nº:" and whitespace, up to the end of
                // that line or IDUFIR. Example: "FINCA DE X Nº: 1234 IDUFIR ..." yields "1234 "
                // before trimming.
                if ((Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)))
                {
                    numerofinca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=\n|IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                numerofinca = numerofinca.Replace("\n", " ");
                numerofinca = numerofinca.Replace("\r", "");
                return numerofinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerCoeficienteFinca(string pText) 
        {
            string coeficientefinca = "";
            try
            {
                coeficientefinca = coeficientefinca.Replace("\n", " ");
                coeficientefinca = coeficientefinca.Replace("\r", "");
                return coeficientefinca.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
	            // The "Sección N" form wins over "Nª Sección". Only the digits are taken, and an
	            // empty string is returned when neither form appears.
	            if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // Takes a run of digits after any of these labels: "IDUFIR" (with optional
                // dashes), "Identificador Único de Finca Registral", or "Identificador Único [de
                // la finca] (Floti)". An optional colon, newline or opening parenthesis may come
                // between label and digits. The digits must be followed by whitespace, a newline,
                // ")" or ".". Example: "IDUFIR: 123456 " yields "123456".
                Match referencia = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match with an empty Value instead of null,
                // so the length test is what decides.
                if (referencia != null && referencia.Value.Length > 0)
                    idufir = referencia.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refcatastral = "";
            try
            {
                // The inline (?i) covers only the label group, so the label may be any case
                // ("Referencia catastral", "Ref. cat.", with optional "número"/"nº", middle dots,
                // colons or newlines). The reference itself must be 14 to 50 uppercase letters,
                // digits, "/" or "-". Example: "Referencia catastral: 1234567AB1234C0001XY."
                // yields "1234567AB1234C0001XY", ending at the period.
                Match referencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (referencia != null && referencia.Value.Length > 0)
                    refcatastral = referencia.Value;
                return refcatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Métodos Titularidad

        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloquecompletotitularidad = "";
            try
            {
                // The block ends at the first CARGAS heading after TITULARIDAD. Both framed
                // headings must exist or the result is empty.
                if (Regex.IsMatch(pText, @"(?<=\n_{15,50}(\s+|)TITULARIDAD(\s+|)_{15,50}\n).*?(?=\n_{15,50}(\s+|)CARGAS(\s+|)_{15,50})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    bloquecompletotitularidad = Regex.Match(pText, @"(?<=\n_{15,50}(\s+|)TITULARIDAD(\s+|)_{15,50}\n).*?(?=\n_{15,50}(\s+|)CARGAS(\s+|)_{15,50})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                return bloquecompletotitularidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returns empty rather than an error text, so every titularity field is searched
                // in empty text, and folio, tomo and libro fall back to the full note.
                return string.Empty;
            }
        }

        /// <summary>
        /// Devuelve una lista con los titulares de la finca separados por ";"
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                // Case-sensitive on purpose (no IgnoreCase): a holder is a run of 5 to 100
                // uppercase letters, digits, spaces, dots, commas or hyphens. It must be followed
                // by an ID-like token (digits ending in one letter, one letter plus 7 to 10
                // digits, or 7 to 10 digits plus a letter) and whitespace, or by a newline and a
                // dash. Example: "TITULAR UNO 12345678A\n" yields "TITULAR UNO".
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?<!([0-9](\-|(?!\-))[A-Z]|[A-Z](\-|(?!\-))[0-9]{4,10}|\d+\s+\d+\s+\d+))\n\-))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?<!([0-9](\-|(?!\-))[A-Z]|[A-Z](\-|(?!\-))[0-9]{4,10}|\d+\s+\d+\s+\d+))\n\-))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match titular in coincidencias)
                    {
                        string valor = titular.Value.Replace("\n", " ").Trim();
                        // Drops a trailing comma left before the ID, such as "TITULAR UNO,".
                        if (valor.EndsWith(","))
                            valor = valor.Substring(0, valor.LastIndexOf(","));
                        // Deduplicates by substring, so a name already contained in an earlier
                        // entry is skipped. Entries are joined with "; ".
                        if (!titulares.Contains(valor.Trim()))
                            titulares += valor.Trim() + @"; ";
                    }
                }
                titulares = titulares.TrimEnd().TrimStart();
                // Removes the separator left after the last entry: "A; B; " becomes "A; B" after
                // trimming.
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                return titulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string fecha = "";
            try
            {
                // Takes text after "Fecha:", "el día", "de fecha" or "con fecha". It stops at a
                // comma, semicolon, a period not followed by digits, "otorgado/a", "por", " en "
                // or "ante". Because a period followed by digits does not end the capture, dotted
                // numeric dates stay whole. Example: "con fecha X, ante" yields "X".
                if (Regex.IsMatch(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match fch in coincidencias)
                    {   
                        // Skips values already contained in the accumulated text. Distinct dates
                        // are joined with " , ".
                        if (!fecha.Contains(fch.Value.Trim()))
                            fecha += @fch.Value.Trim() + " , ";
                    }
                }
                // Each append ends with " , ", so when any date was found the last three
                // characters are that separator and are cut. "A , B , " becomes "A , B".
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            string notario = "";
            try
            {
                // Takes the name after "autorizado/a por" or " ante", skipping an optional
                // "el/la/su Notario/a" and "don/doña/D.". It runs lazily until an optional comma
                // or semicolon followed by whitespace and "el", "en" or "con". Example: "ante el
                // Notario don X Y, el día" yields "X Y". All distinct names are joined with "; ".
                MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(autorizad[oa]\s+por\s+|\s+ante\s+)((el|la|su)\s+Notari[oa]\s+|(?!(el|la|su)\s+Notari[oa]))(don|doña|d\.|(?!don|doña|d\.))).*?(?=(\,|\;|(?!\,|\;))\s+(el|en|con))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match nt in coincidencias)
                {
                    if (!notario.Contains(nt.Value.Trim()))
                        notario += nt.Value.Trim() + "; ";
                }
                notario = notario.TrimEnd().TrimStart();
                // Drops the final separator after trimming, so one notary comes back without a
                // trailing ";".
                if (notario.EndsWith(";"))
                    notario = notario.Substring(0, notario.LastIndexOf(";"));
                return notario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que devuelve el texto entre "por título de" y "." o entre "por título de" y "en virtud", admite múltiple
        /// Ej: por título de compraventa / por título de adjudicación. En virtud
        /// </summary>
        /// <param name="pText">Texto</param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                // Each value must be followed by " en virtud", a period, or ", con ".
                // Deduplication compares the value plus the separator, so only exact repeats are
                // dropped. Example: "por título de compraventa. ... por título de herencia en
                // virtud" yields "compraventa , herencia".
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\s+en\s+virtud|\.|\,\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\s+en\s+virtud|\.|\,\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match tit in coincidencias)
                    {
                        string value = tit.Value.Replace("\n", " ").Trim();
                        if (!titulo.Contains(value + " , "))
                            titulo += value + " , ";
                    }
                }
                // Same trailing " , " removal as in ObtenerFecha.
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                titulo = titulo.Replace("\n", " ").Replace("\r", "");
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                // A labelled form such as "FOLIO 123" or "folio123" anywhere in the text wins and
                // gives 1 to 6 digits or dots.
                if (Regex.IsMatch(pText, @"(?<=FOLIO(\s+|(?!\s+)))[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    folio = Regex.Match(pText, @"(?<=FOLIO(\s+|(?!\s+)))[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Otherwise it reads a holder table row: an uppercase name, an ID token, then
                    // three numbers taken as tomo, libro and folio. Folio is the third number, and
                    // it must be followed by whitespace. Example: "TITULAR UNO 12345678A 1234 56
                    // 78 " gives folio "78", libro "56", tomo "1234".
                    folio = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                // Same approach as ObtenerFolio: a labelled "TOMO N" first, then the table row.
                if (Regex.IsMatch(pText, @"(?<=TOMO(\s+|(?!\s+)))[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    tomo = Regex.Match(pText, @"(?<=TOMO(\s+|(?!\s+)))[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // In the table-row fallback, the tomo is the first number after the ID token,
                    // and two more numbers must follow it.
                    tomo = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string libro = "";    
            try
            {
                if (Regex.IsMatch(pText, @"(?<=LIBRO(\s+|(?!\s+)))[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A labelled "LIBRO N" wins over the table row.
                    libro = Regex.Match(pText, @"(?<=LIBRO(\s+|(?!\s+)))[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // In the table-row fallback, the libro is the second number after the ID
                    // token, and one more number must follow it.
                    libro = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)[0-9.]{1,5}(\s+|\n))[0-9.]{1,5}(?=(\s+|\n)[0-9.]{1,5}(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        
        #endregion

        #region Métodos Cargas

        private string ObtenerBloqueCargas(string pText)
        {
            string bloqueCompletoCargas = "";
            try
            {
                // The section ends at the first line that starts, after optional whitespace, with
                // "Documentos relativos" or "ADVERTENCIA". If neither follows the CARGAS heading,
                // the result is empty even though the heading exists.
                if (Regex.IsMatch(pText, @"(?<=\n_{15,50}(\s+|)CARGAS(\s+|)_{15,50}\n).*?(?=\n(\s+|)(Documentos\s+relativos|ADVERTENCIA))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    bloqueCompletoCargas = Regex.Match(pText, @"(?<=\n_{15,50}(\s+|)CARGAS(\s+|)_{15,50}\n).*?(?=\n(\s+|)(Documentos\s+relativos|ADVERTENCIA))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                return bloqueCompletoCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges section into one string per charge. It first erases the sub-headings
        /// and the "free of charges" phrases, so a note without charges produces no blocks.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> bloquescargas = new List<string>();
                pText = Regex.Replace(pText, "_{5,}(\\s+|)CARGAS\\s+POR\\s+PROCEDENCIA(\\s+|)_{5,}" , "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"_{5,}(\s+|)CARGAS\s+PROPIAS\s+DE\s+LA\s+FINCA(\s+|)_{5,}", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                // FincaLibreCargas and NoHayCargasRegistradas are inherited and used here as regex
                // patterns, not literal text.
                pText = Regex.Replace(pText, FincaLibreCargas, "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, NoHayCargasRegistradas, "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, "LIBRE DE CARGAS", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                // A block starts at a charge keyword such as Hipoteca, Afección, Embargo,
                // Servidumbre or Derecho, and runs lazily until a newline (optionally with
                // whitespace or dashes) followed by another keyword, or a few free-standing
                // markers, or the end. The match is case-sensitive, which is why both spellings
                // such as "Embargo" and "EMBARGO" are listed. Without Multiline, "^" means start
                // of text, so the line-start alternative can only open the first block.
                MatchCollection coincidencias = Regex.Matches(pText, "((^|\\n|\\n\\s+|\\n(\\-){1,2}\\s+|\\n(\\s+|)(\\-){1,2}(\\s+|))^|Hipoteca(\\s+|\\n)|(La|Una)\\s+(hipoteca|HIPOTECA)|Afecci[oó]n|AFECCI[OÓ]N|Anotaci[oó]n\\n|Gravada|Expedida|EXPEDIDA|Salvo|No\\s+aportaci[oó]n|HIPOTECA(\\s+|)(\\n|[Aa]\\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|Embargo|EMBARGO|Derecho|DERECHO|LIMITACI[OÓ]N\\s+URBAN[IÍ]STICA|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\\s+finca\\s+matriz|Condici[oó]n\\s+resolutoria|Tiene|La\\s+vivienda\\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\\s+afecciones|Al\\s+margen\\s+de\\s+la\\s+inscripci[oó]n|LEY\\s+DE\\s+SUELO|\\-(\\s+|)CUALQUIER\\s+CARGA\\:\\n|\\n--(\\s+)Por\\s+el\\s+acto\\s+de\\s+).*?(?=((\\n|\\n\\s+|\\n(\\-){1,2}\\s+|\\n(\\s+|)(\\-){1,2}(\\s+|))(Hipoteca(\\s+|\\n)|Afecci[oó]n|AFECCI[OÓ]N|Anotaci[oó]n\\n|Expedida|EXPEDIDA|Gravada|Salvo|No\\s+aportaci[oó]n|HIPOTECA(\\s+|)(\\n|[Aa]\\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|(La|Una)\\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Embargo|EMBARGO|LIMITACI[OÓ]N\\s+URBAN[IÍ]STICA|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\\s+exenci[oó]n|Novaci[oó]|Pendiente|La\\s+finca\\s+matriz|SUJETA|Sujeta|Condici[oó]n\\s+resolutoria|Tiene|La\\s+vivienda\\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\\s+afecciones|Al\\s+margen\\s+de\\s+la\\s+inscripci[oó]n)|LEY\\s+DE\\s+SUELO|\\-(\\s+|)CUALQUIER\\s+CARGA\\:\\n|\\n--(\\s+)Por\\s+el\\s+acto\\s+de\\s+|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match coincidencia in coincidencias)
                {
                    string texto = coincidencia.Value.TrimStart().TrimEnd();
                    // Drops empty matches and matches that are only a heading, such as "--
                    // HIPOTECA:", which would otherwise become charges with no content.
                    if (texto.Length > 0 && !Regex.IsMatch(texto, @"^(\-){0,2}(\s+|(?!\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(\s+|(?!\s+))\:$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        bloquescargas.Add(texto.Trim());
                }
                return bloquescargas;
            }
            catch (Exception)
            {
                // A failure gives an empty list, so ExtraerCargas records no charges instead of
                // throwing.
                return new List<string>();
            }
        }

        /// <summary>
        /// Decides whether a charge description concerns a mortgage. It has no try/catch, so an
        /// exception here propagates through ExtraerCargas.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;
            // Erases "Por el acto de ... de la inscripción N" references and a leading "El plazo
            // de duración de la hipoteca". A mortgage mentioned only in those phrases therefore
            // does not mark the charge as one.
            pText = Regex.Replace(pText, @"(Por\s+el\s+acto\s+de\s+.*?de\s+la\s+(inscripci[oó]n|anotaci[oó]n)\s+[A-Z0-9](ª|(?!ª))|^El\s+plazo\s+de\s+duraci[oó]n\s+de\s+la\s+hipoteca)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            // The word must be followed by a space, period, comma or newline, or appear as
            // "hipoteca constituída" or "hipoteca:". "HIPOTECARIA" alone gives false, because a
            // letter follows.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esHipoteca = true;
            return esHipoteca;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                // Checked first: this phrase forces the title "AFECCIÓN" whatever heading the
                // block has.
                if (pText.IndexOf("esta finca queda AFECTA", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    titulo = "AFECCIÓN";
                else if (Regex.IsMatch(pText, @"(?<=^(\-){0,2}(\s+|(?!\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(\s+|(?!\s+))(?=\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = Regex.Match(pText, @"(?<=^(\-){0,2}(\s+|(?!\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,}(\s+|(?!\s+))(?=\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // A result shorter than two characters is treated as no title. Example: "A favor
                // de ..." gives "A" from the uppercase rule. The first entry of DefinicionTitulos,
                // in its own order, found anywhere in the text (compared in uppercase) is used
                // instead, uppercased. If none is found, the title is empty.
                if (titulo.Length < 2)
                {
                    titulo = DefinicionTitulos.Cast<string>().Where(definicion => pText.ToUpper().Contains(definicion.ToUpper())).Select(definicion => definicion.ToUpper()).FirstOrDefault();
                    if (titulo == null)
                        titulo = string.Empty;
                }
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                // First form: a name after "Notario de ," (no place between "de" and the comma).
                if (Regex.IsMatch(pText, @"(?<=Notari[oa]\s+de\s+\,\s+).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, @"(?<=Notari[oa]\s+de\s+\,\s+).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                // First form: an amount after "préstamo", "responder(á)", "responsabilidad" or
                // "respondiendo (ésta)", then "de" or "por", with optional "hasta un máximo de",
                // "la suma de" and "un principal de". Example: "responder de 100.000 euros de
                // principal" gives "100.000 euros". The period in 100.000 does not end the capture
                // because a digit follows it.
                if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|responsabilidad|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))(un\s+principal\s+de|(?!un\s+principal\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, @"(?<=(pr[eé]stamo|responder|responsabilidad|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))(un\s+principal\s+de|(?!un\s+principal\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=un\s+principal\s+de\s+).*?(c[eé]ntimos|euros|€)(?=\s+equivalente\s+a\s+|[,.;](?!equivalente\s+a\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, @"(?<=un\s+principal\s+de\s+).*?(c[eé]ntimos|euros|€)(?=\s+equivalente\s+a\s+|[,.;](?!equivalente\s+a\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(por)(\s+por|(?!\s+por))\s+).*?(?=de(l|)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, @"(?<=(por)(\s+por|(?!\s+por))\s+).*?(?=de(l|)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                // First form: "la cantidad de ... euros/céntimos/€" followed by a costs phrase,
                // "equivalente a" or punctuation. Example: "la cantidad de 6.000 euros para costas
                // y gastos" gives "6.000 euros".
                if (Regex.IsMatch(pText, @"(?<=la\s+cantidad\s+de\s+).*?(c[eé]ntimos|euros|€)(?=\s+equivalente\s+a\s+|[,.;](?!equivalente\s+a\s+)|(\s+(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    costas = Regex.Match(pText, @"(?<=la\s+cantidad\s+de\s+).*?(c[eé]ntimos|euros|€)(?=\s+equivalente\s+a\s+|[,.;](?!equivalente\s+a\s+)|(\s+(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\;(?!\s+de|\s+por)|((de|por)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    costas = Regex.Match(pText, @"(?<=\;(?!\s+de|\s+por)|((de|por)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9., ]{2,}(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                costas = costas.Trim();
                // The fallback can end on a comma before "de costas", so a trailing comma is
                // removed.
                if (costas.EndsWith(","))
                    costas = costas.Remove(costas.LastIndexOf(","));
                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                // Captures the name after "a favor del", "de" or "de la [entidad]", optionally
                // quoted. A period does not end it when followed by "A." or "U.". Example: "a
                // favor de BANCO EJEMPLO S.A.U., por" yields "BANCO EJEMPLO S.A.U".
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // Quotes that survive inside or around the capture become spaces and are trimmed
                // off at the ends.
                banco = banco.Replace('"', ' ');
                return banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fecharegistro = "";
            try
            {
                // Tried in order: a date after "otorgado/autorizado/librado/dictado el (día)",
                // then after "mandamiento expedido", then after a notary phrase ending in "el
                // día". Each capture stops at a comma, semicolon, a period not before digits,
                // "ante", "constituida", "por" or "que". Example: "otorgada el día X ante" yields
                // "X".
                if (Regex.IsMatch(pText, @"(?<=(otorgad[oa]|autorizad[oa]|librad[oa]|dictad[oa])\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fecharegistro = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|librad[oa]|dictad[oa])\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=mandamiento\s+expedido\s+((el\s+d[ií]a|el\s+(?!d[ií]a))|(con|de)\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fecharegistro = Regex.Match(pText, @"(?<=mandamiento\s+expedido\s+((el\s+d[ií]a|el\s+(?!d[ií]a))|(con|de)\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|\;|Constitu[ií]da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fecharegistro = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|\;|Constitu[ií]da)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return fecharegistro.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fecharegistro = "";
            try
            {
                // Main form: "inscripción N(ª)" or "anotación letra L", then optionally "al folio
                // F, del tomo T, libro L" and "de la finca", then "(de|con) fecha" or "practicada
                // el día". The date runs to punctuation, "hasta", "de la finca" or "que".
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n|anotaci[oó]n)\s+([0-9]{1,9}(ª|)|letra\s+[A-Z](\,|(?!\,)))(\s+al\s+folio\s+[0-9.]{1,6}\,\s+del\s+tomo\s+[0-9.]{1,6}\,\s+libro\s+[0-9.]{1,6}|(?!\s+al\s+folio\s+[0-9.]{1,6}\,\s+del\s+tomo\s+[0-9.]{1,6}\,\s+libro\s+[0-9.]{1,6}))(\s+de\s+la\s+finca|(?!\s+de\s+la\s+finca))(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fecharegistro = Regex.Match(pText, @"(?<=(inscripci[óo]n|anotaci[óo]n)\s+([0-9]{1,9}(ª|)|letra\s+[A-Z](\,|(?!\,)))(\s+al\s+folio\s+[0-9.]{1,6}\,\s+del\s+tomo\s+[0-9.]{1,6}\,\s+libro\s+[0-9.]{1,6}|(?!\s+al\s+folio\s+[0-9.]{1,6}\,\s+del\s+tomo\s+[0-9.]{1,6}\,\s+libro\s+[0-9.]{1,6}))(\s+de\s+la\s+finca|(?!\s+de\s+la\s+finca))(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+|en\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fecharegistro = Regex.Match(pText, @"(?<=(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|que\s+|en\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=se\s+practic[oó]\s+el).*?(?=(\,|\;|)\s+en\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fecharegistro = Regex.Match(pText, @"(?<=se\s+practic[oó]\s+el).*?(?=(\,|\;|)\s+en\s+virtud)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return fecharegistro.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fechavencimiento = "";
            try
            {
                // The date follows "vencimiento" or "vencerá", with optional "final", "del
                // mismo/préstamo", "(que) será" or "definitivamente", "es", then "del", "el" or
                // "la del" and an optional "día". It stops at a comma, semicolon or a period not
                // before digits. Example: "vencimiento final del préstamo será el día X," yields
                // "X".
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|(?!final\s+))((del|el)\s+(mismo|pr[eé]stamo)\s+|(?!(del|el)\s+(mismo|pr[eé]stamo)\s+))((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|(?!es\s+))(del\s+|el|la\s+del)(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fechavencimiento = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|(?!final\s+))((del|el)\s+(mismo|pr[eé]stamo)\s+|(?!(del|el)\s+(mismo|pr[eé]stamo)\s+))((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|(?!es\s+))(del\s+|el|la\s+del)(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return fechavencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        //Conseguimos el número de inscripción según el tipo de documento
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string num = "";
                // RightToLeft returns the last reference in the block, not the first: "inscripción
                // 3ª ... anotación letra B." gives "B". The value is 1 to 5 digits or, with
                // IgnoreCase, a single letter. It must be followed by "ª", whitespace, a period,
                // comma, semicolon or the end.
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    num = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase))
                    num = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)(\s+preventiva\s+de\s+embargo|(?!\s+preventiva\s+de\s+embargo))\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                    num = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)(\s+preventiva\s+de\s+embargo|(?!\s+preventiva\s+de\s+embargo))\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    num = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+de\s+dicha\s+hipoteca\s+es\s+la\s+)[0-9]", RegexOptions.IgnoreCase))
                    num = Regex.Match(pText, @"(?<=inscripci[oó]n\s+de\s+dicha\s+hipoteca\s+es\s+la\s+)[0-9]", RegexOptions.IgnoreCase).Value;
                return num.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        

        #endregion

        #region Métodos Asientos / Documentos Pendientes

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string bloqueCompletoAsientosPendientesDiario = "";
            try
            {
                // The exact, case-sensitive sentence wins and is normalised to that sentence with
                // a closing period.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    bloqueCompletoAsientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                else if (Regex.IsMatch(pText, @"(?<=Documentos\s+(relativos\s+a\s+la\s+finca\s+presentados\s+y\s+|(?!relativos\s+a\s+la\s+finca\s+presentados\s+y\s+))pendientes\s+de\s+despacho(\s+|).*?nota(\s+|)\:).*?(?=ADVERTENCIAS|NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    bloqueCompletoAsientosPendientesDiario = Regex.Match(pText, @"(?<=Documentos\s+(relativos\s+a\s+la\s+finca\s+presentados\s+y\s+|(?!relativos\s+a\s+la\s+finca\s+presentados\s+y\s+))pendientes\s+de\s+despacho(\s+|).*?nota(\s+|)\:).*?(?=ADVERTENCIAS|NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                    
                // An empty result becomes the inherited DatoNoHallado marker, so this field is
                // never returned empty by a successful run.
                if (bloqueCompletoAsientosPendientesDiario.Length == 0)
                    bloqueCompletoAsientosPendientesDiario = DatoNoHallado;

                return bloqueCompletoAsientosPendientesDiario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                
                return "Error al obtener los asientos pendientes.";
            }

        }
        #endregion
    }
}
