/*
 * Parses the plain text of a registry note into structured fields: pending entries, property data,
 * ownership and a list of charges. Procesar drives the run. It first strips page footers from
 * TextoCompleto, then fills AsientosPendientesDiario, DatosFinca, Titularidad and Cargas on the
 * same note object, in that order. Each section is cut out of the text between banners of
 * underscores. Small regex extractors then pull single values from that section, and many retry on
 * the whole text when the section yields nothing. Every Obtener method catches its own exceptions
 * and returns an empty value, an empty list or an error sentence, so a failed field shows up as
 * text rather than as an exception.
 */
using Generic.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Relies on inherited members DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas and DefinicionTitulos, which are used below as result markers and
    /// lookup lists. The class declares no fields, so all state lives in the NotaSimple passed to
    /// Procesar.
    /// </summary>
    public class IJAlmonte : UtilesProcesarNotas
    {
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminar Links de la Nota, Por defecto antes de Almonte
            //http://www.registradores.org
            //Página 4/4
            //http://www.registradores.org
            //Pág. 4/4
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");

            //Extraer Asientos Pendientes de Despacho
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            //Extraer Datos Finca
            ExtraerDatosFinca(pNota);

            //Extraer Titularidad
            ExtraerTitularidades(pNota);

            //Extraer Cargas
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }
        
        /// <summary>
        /// Extrae los datos de la Titularidad de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The raw block keeps its line breaks because ObtenerTitulares and the Folio, Tomo and
            // Libro patterns anchor on "\n". The flattened copy stored in Bloque is what the date,
            // notary and title extractors read, since their patterns span phrases rather than
            // lines. If the ownership banner is missing, the block is an empty string and every
            // value read from it comes back empty.
            string sBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A new Titularidad replaces any earlier one, so running Procesar again on the same
            // note does not mix old and new values.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = sBloqueTitularidades.Replace("\n", " ").Replace("\r", "");

            pNota.Titularidad.Titulares = ObtenerTitulares(sBloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);

            // Folio, Tomo and Libro are each read first from the ownership block. Only when that
            // read is empty or equals DatoNoHallado is the whole text searched. A matching line
            // inside the block therefore wins over one elsewhere in the note. An error sentence is
            // non-empty, so it is kept without a retry.
            pNota.Titularidad.Folio = ObtenerFolio(sBloqueTitularidades);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(sBloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(sBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae los datos de la Finca de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // DescripcionFinca is stored flattened onto one line. Superficie is read from the raw
            // description instead, because its pattern can stop at a newline. If the description
            // banner is missing, the description is empty, and the description-first lookups below
            // fall through to the whole text.
            pNota.DatosFinca = new DatosFinca();
            string sDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = sDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(sDescripcionFinca);
            // Direccion, Idufir and ReferenciaCatastral follow the same rule: search the flattened
            // description first, then the whole note only when the first result has length zero.
            // An error sentence from the first try is non-empty, so it is kept and no second
            // search happens.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // NFinca and Seccion are read from the whole text only. Coeficiente is read from the
            // description only. None of these three has a fallback.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae las Cargas de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pNota"></param>
        /// <param name="pNotarioTitular">Notario de la Titularidad.</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the field extractors, this method lets failures reach Procesar. A null
            // description or an unexpected error while building the list ends the whole processing
            // run.
            try
            {
                // The charge list is rebuilt from scratch. BloqueCompletoCargas keeps the trimmed
                // charges section with its line breaks, because SepararBloqueCargas splits on
                // header lines. An empty or charge-free block yields an empty list, and Cargas
                // then stays empty.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> listCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                // Produces one Cargas per piece, in the order the pieces appear in the note. Each
                // extractor below sees only its own piece, so values never leak from one charge to
                // the next.
                foreach (string sCarga in listCargas)
                {
                    carga = new Cargas();
                    carga.Hipoteca = CargaEsHipoteca(sCarga);
                    carga.Titulo = ObtenerTituloCarga(sCarga);

                    //Eliminar el Titulo de carga de la Descripcion.
                    if (Regex.IsMatch(sCarga, @"(?<=^(\s+|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .]{1,}(\.|)\n", RegexOptions.Singleline))
                        carga.Descripcion = Regex.Replace(sCarga, @"(?<=^(\s+|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .]{1,}(\.|)\n", "", RegexOptions.Singleline);

                    // Descripcion is still null when no title line was removed, and the whole
                    // piece is then used instead. Either way, newlines become spaces and carriage
                    // returns are dropped. Every extractor below therefore works on a single line
                    // of text.
                    carga.Descripcion = carga.Descripcion != null ? carga.Descripcion.Replace("\n", " ").Replace("\r", "").Trim() : sCarga.Replace("\n", " ").Replace("\r", "").Trim();

                    // Each value is extracted independently from the same flattened description. A
                    // missing value is an empty string, so one failed field does not affect the
                    // others.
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
            catch (Exception ex)
            {
                // Rethrows the caught exception, so the caller of Procesar receives it.
                throw ex;
            }
        }

        /// <summary>
        /// Reads only TextoCompleto. It must run after the footer removal in Procesar so that
        /// footer lines do not end up inside the block.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #region Descripcion Finca

        /// <summary>
        /// Extrae la Descripción de la Finca de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Returns the text between the "DATOS DE LA FINCA" banner and the next "TITULARIDADES"
            // banner, or an empty string when either banner is missing.
            string retorno = "";
            try
            {
                // Each banner needs 10 to 40 underscores on both sides of its word. The letters
                // may be separated by whitespace, so a spaced-out "D A T O S  D E  L A  F I N C A"
                // still matches. The opening banner must end with a newline. The lazy .*? stops at
                // the first ownership banner, so text after a second ownership banner is never
                // part of the description.
                Match bloqueTitularidades = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}D(\s+|)A(\s+|)T(\s+|)O(\s+|)S(\s+|)D(\s+|)E(\s+|)L(\s+|)A(\s+|)F(\s+|)I(\s+|)N(\s+|)C(\s+|)A(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}T(\s+|)I(\s+|)T(\s+|)U(\s+|)L(\s+|)A(\s+|)R(\s+|)I(\s+|)D(\s+|)A(\s+|)D(\s+|)E(\s+|)S(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                    retorno = bloqueTitularidades.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This sentence becomes DescripcionFinca, and the description-based extractors
                // that follow then search it as if it were real text.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Extrae la Direccion de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            string retorno = "";
            try
            {
                // Takes the text after "Localización:", "Dirección:" or "Vía pública:" up to the
                // whitespace before the next label, such as Ref., Nº ORDEN, Superficie, Cuota,
                // "Con una", Descripción or Referencia. On flattened text the label is preceded by
                // a space, so the \s+ branch of the stop is the one that matches. With no
                // following label there is no match, and the result is empty.
                Match bloqueTitularidades = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\s+p[uú]blica)(\:|\s+\:)).*?(?=(\n|\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n|Referencia))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                    retorno = bloqueTitularidades.Value;

                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Extrae la SuperficieConstruida de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string retorno = "";
            try
            {
                // Tries three kinds of area in a fixed order: the "construida" value after a
                // "Superficie:" label, then the "útil" value, then the "terreno" value. Each value
                // runs up to a unit word (cuadrados, metros, m2, m², área). It must then be
                // followed by punctuation, a newline, the next "LABEL:" or "Estado".
                MatchCollection bloqueTitularidades = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:.*?constru[ií]da(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)Estado)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Count > 0)
                {
                    // Exactly one match gives its text. Two or more matches of the same kind give
                    // DatoMultiple instead of picking one. A later kind is tried only when the
                    // earlier kind found nothing at all, so a single "útil" match is never
                    // combined with several "construida" matches.
                    if (bloqueTitularidades.Count == 1)
                        retorno = bloqueTitularidades[0].Value;
                    else
                        retorno = DatoMultiple;
                }
                else
                {
                    bloqueTitularidades = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:.*?[úu]til(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)Estado)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (bloqueTitularidades != null && bloqueTitularidades.Count > 0)
                    {
                        if (bloqueTitularidades.Count == 1)
                            retorno = bloqueTitularidades[0].Value;
                        else
                            retorno = DatoMultiple;
                    }
                    else
                    {
                        bloqueTitularidades = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:.*?terreno(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)Estado)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (bloqueTitularidades != null && bloqueTitularidades.Count > 0)
                        {
                            if (bloqueTitularidades.Count == 1)
                                retorno = bloqueTitularidades[0].Value;
                            else
                                retorno = DatoMultiple;
                        }
                    }
                }

                // Newlines inside the captured area are turned into spaces after matching, so a
                // value split over two lines comes back on one line.
                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Extrae el Número de Finca de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            string retorno = "";
            try
            {
                // Captures the number after "FINCA DE ... Nº: ": up to nine digits or dots, an
                // optional "/" with more digits or dots, and up to four letters. For example,
                // "FINCA DE X Nº: 12.345/B IDUFIR" gives "12.345/B". The number must be followed
                // by " (por", a period not followed by a digit, a newline, IDUFIR or "CÓDIGO
                // IDENTIF". Otherwise the result is empty.
                Match bloqueTitularidades = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\s+\(por|\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+C[OÓ]DIGO\s+IDENTIF)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                    retorno = bloqueTitularidades.Value;

                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Extrae el Coeficiente de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string retorno = "";
            try
            {
                // Captures a share after "CUOTA" or "COEFICIENTE", with optional "DE
                // PARTICIPACIÓN" and punctuation, up to a percent sign, "por ciento", "por 100" or
                // "centésima(s)". For example, "Cuota de participación: 2,50%." matches " 2,50%",
                // and the final Trim turns it into "2,50%". Several matches give DatoMultiple.
                MatchCollection bloqueTitularidades = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|(?!\s+))(\:|(?!\:))(\.|(?!\.))(\-|(?!\-))(\,|(?!\,))(\#|(?!\#))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|\s+Orden|\n|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Count > 0)
                {
                    if (bloqueTitularidades.Count == 1)
                        retorno = bloqueTitularidades[0].Value;
                    else
                        retorno = DatoMultiple;
                }
                else
                {
                    // Runs only when the first pattern found nothing. It is the same pattern with
                    // "entero(s)" added as an accepted ending, so a share written in whole units
                    // is found only when no percent-style share exists in the description.
                    bloqueTitularidades = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|(?!\s+))(\:|(?!\:))(\.|(?!\.))(\-|(?!\-))(\,|(?!\,))(\#|(?!\#))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s))|entero(s|))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|\s+Orden|\n|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (bloqueTitularidades != null && bloqueTitularidades.Count > 0)
                    {
                        if (bloqueTitularidades.Count == 1)
                            retorno = bloqueTitularidades[0].Value;
                        else
                            retorno = DatoMultiple;
                    }
                }

                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Extrae la Seccion de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            string retorno = "";
            try
            {
                // The number after "Sección" wins. For example, "Sección 2" gives "2". Only when
                // that form is absent is the ordinal form "2ª Sección" tried, which also gives
                // "2". With neither form present, the result is empty.
                Match bloqueTitularidades = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                    retorno = bloqueTitularidades.Value;
                else
                {
                    bloqueTitularidades = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                        retorno = bloqueTitularidades.Value;
                }
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Extrae el Idufir de la Descripcion de la Finca de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pDatosFinca">Bloque de Descripcion Finca de la nota</param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                // Captures the run of digits after "IDUFIR", "Identificador Único de Finca
                // Registral" or "Identificador Único de la finca (Floti)". An optional colon, line
                // break or opening parenthesis may sit between the label and the digits. For
                // example, "IDUFIR: 123456 " gives "123456". The digits must be followed by
                // whitespace, a newline, ")" or ".", so a number at the very end of the text is
                // not matched.
                Match bloqueTitularidades = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                    retorno = bloqueTitularidades.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Extrae la ReferenciaCatastral de la Descripcion de la Finca de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pDatosFinca">Bloque de Descripcion Finca de la nota</param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                // The label part is case-insensitive through the inline (?i), but the code itself
                // must be 14 to 50 uppercase letters or digits. For example, "Referencia
                // catastral: 1234567AB1234C0001XY." gives the 20-character code. The code must end
                // at punctuation, a newline, a capitalised word, trailing numbers or the end of
                // the text.
                Match bloqueTitularidades = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                    retorno = bloqueTitularidades.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Titularidad

        /// <summary>
        /// "Extrae el Bloque de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Returns the ownership section, or an empty string when the banner is missing or an
            // error occurs. Callers treat both cases the same way.
            string retorno = "";
            try
            {
                //Obtener Bloque de Titularidades
                Match bloqueTitularidades = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}T(\s+|)I(\s+|)T(\s+|)U(\s+|)L(\s+|)A(\s+|)R(\s+|)I(\s+|)D(\s+|)A(\s+|)D(\s+|)E(\s+|)S(\s+){0,1}(_){10,40}\n).*?(?=Documentos\s+relativos\s+a\s+la\s+finca|(_){10,40}(\s+){0,1}C(\s+|)A(\s+|)R(\s+|)G(\s+|)A(\s+|)S(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueTitularidades != null && bloqueTitularidades.Value.Length > 0)
                    retorno = bloqueTitularidades.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// "Extrae los Titulares de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            // Returns the owner names joined by "; ", with no trailing separator, or an empty
            // string when none are found.
            string retorno = "";
            try
            {                
                //El ?! del inicio es para evitar fallos atomaticos alprincipio, bueno de hecho evitar que lo coja todo un titular.
                //El ?! de la parte del medio es para evitar que coja la linea del DNI:
                //517C':                          0006                    6800                    0001                    8300
                //442C':                          0004                    3500                    0002                    7700
                //491C': 

                //limitar que la herencia yacente no acabe en las lineas de abajo
                //RD                            SD.-

                //El (?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)) de este punto:
                //\s+\d+\s+\d+\s+\d+\s+\d+\n
                //es para que no coja ese patron cuando es un bloque de números.

                MatchCollection bloqueTitularidades = Regex.Matches(
                                                                        pText, 
                                                                        @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del|(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$))", 
                                                                        RegexOptions.Singleline);
                string sTitular;
                // Each candidate is a run of 5 to 100 uppercase letters, digits, spaces, dots,
                // commas or hyphens. It ends at one of: an identity-number-like token, a following
                // line that starts with a number and a comma, a row of four numbers, a fraction
                // followed by "del", or the end of a line. No IgnoreCase is set, so a lowercase
                // letter breaks the run.
                if (bloqueTitularidades != null && bloqueTitularidades.Count > 0)
                {
                    Match sTitularReal;
                    // Each candidate is narrowed to the name alone by up to four patterns, tried
                    // in order; the first non-empty one wins. The first pattern takes the name
                    // before an identity-number-like token. For example, "TITULAR EJEMPLO,
                    // 12345678Z\n" gives "TITULAR EJEMPLO" once the trailing comma is cut. A
                    // candidate that none of the four patterns narrows is dropped.
                    foreach (Match titular in bloqueTitularidades)
                    {
                        sTitularReal = Regex.Match(
                                                        titular.Value,
                                                        @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", 
                                                        RegexOptions.Singleline);

                        if (sTitularReal != null && sTitularReal.Value.Length > 0)
                        {
                            sTitular = sTitularReal.Value.Replace("\n", " ").Trim();
                            if (sTitular.EndsWith(","))
                                sTitular = sTitular.Substring(0, sTitular.LastIndexOf(","));

                            // The case-insensitive substring test skips a name already present in
                            // the result. This includes a name that is only part of an earlier,
                            // longer name.
                            if (!retorno.ToUpper().Contains(sTitular.ToUpper().Trim()))
                                retorno = retorno + sTitular.Trim() + "; ";
                        }
                        else
                        {
                            //Si no encuentra Normal, tratar de encontrar patron de separador numerico tipo: 2,
                            sTitularReal = Regex.Match(
                                                            titular.Value,
                                                            @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))",
                                                            RegexOptions.Singleline);

                            // Second pattern: takes the name that stands before a row of four or
                            // five whitespace-separated numbers.
                            if (sTitularReal != null && sTitularReal.Value.Length > 0)
                            {
                                sTitular = sTitularReal.Value.Replace("\n", " ").Trim();
                                if (sTitular.EndsWith(","))
                                    sTitular = sTitular.Substring(0, sTitular.LastIndexOf(","));

                                if (!retorno.ToUpper().Contains(sTitular.ToUpper().Trim()))
                                    retorno = retorno + sTitular.Trim() + "; ";
                            }
                            else
                            {
                                // Third pattern: takes the name before a following line of the
                                // form "number,number". It also accepts a name before a run of
                                // dotted number groups such as "12.34.".
                                sTitularReal = Regex.Match(titular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);

                                if (sTitularReal != null && sTitularReal.Value.Length > 0)
                                {
                                    sTitular = sTitularReal.Value.Replace("\n", " ").Trim();
                                    if (sTitular.EndsWith(","))
                                        sTitular = sTitular.Substring(0, sTitular.LastIndexOf(","));

                                    if (!retorno.ToUpper().Contains(sTitular.ToUpper().Trim()))
                                        retorno = retorno + sTitular.Trim() + "; ";
                                }
                                else
                                {
                                    // Fourth pattern: takes the name that precedes a fraction such
                                    // as "1/2" followed by "del", with an optional comma before
                                    // it.
                                    sTitularReal = Regex.Match(titular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    
                                    if (sTitularReal != null && sTitularReal.Value.Length > 0)
                                    {
                                        sTitular = sTitularReal.Value.Replace("\n", " ").Trim();
                                        if (sTitular.EndsWith(","))
                                            sTitular = sTitular.Substring(0, sTitular.LastIndexOf(","));

                                        if (!retorno.ToUpper().Contains(sTitular.ToUpper().Trim()))
                                            retorno = retorno + sTitular.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
                }
                // Every name is added with "; ", so after trimming the result ends in ";". That
                // last separator is cut off. For example, "A; B; " becomes "A; B".
                retorno = retorno.TrimEnd().TrimStart();
                if (retorno.EndsWith(";"))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(";"));
                return retorno.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Extrae la Fecha de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            string retorno = "";
            try
            {
                MatchCollection matches;
                //Para Prueba: inscrita el día 9 de marzo de 2012 según Nota Devolutiva extendida por la Registradora de la Propiedad
                matches = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|acreditativ[ao])", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match match in matches)
                {
                    // Adds a value with the separator " , " unless the same text, compared
                    // case-insensitively, already appears in the result.
                    if (!retorno.ToUpper().Contains(match.Value.ToUpper().Trim()))
                        retorno = retorno + match.Value.Trim() + " , ";
                }
                // When anything was added, the result ends with exactly one trailing " , ", and
                // its three characters are cut off here.
                if (retorno.IndexOf(" , ") != -1)
                {
                    retorno = retorno.Substring(0, retorno.Length - " , ".Length);
                }

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Extrae el Notario de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            string retorno = "";
            try
            {
                MatchCollection matches;

                //Autorizada en 
                matches = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(\,|)(\s+|)(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match match in matches)
                {
                    // Every distinct notary is kept and joined with "; ". Duplicates are skipped
                    // with the same case-insensitive containment test used for owners, and the
                    // final ";" is removed on the lines after the loop.
                    if (!retorno.ToUpper().Contains(match.Value.ToUpper().Trim()))
                        retorno = retorno + match.Value.Trim() + "; ";
                }
                retorno = retorno.TrimEnd().TrimStart();
                if (retorno.EndsWith(";"))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(";"));
                return retorno;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extrae el Titulo de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string retorno = "";
            try
            {
                MatchCollection matches;
                // Collects the text after "por título de" or "Adquirida por". Each value runs up
                // to "en virtud", a period (unless it is followed by " DE HIPOTECA"), "con
                // car...", "Formalizada", "Autorizada", "Consitu...", " para " or "en estado".
                matches = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,\s+|(?!\,\s+))en\s+estado)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string valueMatch;
                foreach (Match match in matches)
                {
                    valueMatch = match.Value.Replace("\n", " ").Trim();
                    // A value is skipped only when it already appears in the result followed by "
                    // , ". For example, after "COMPRAVENTA , " has been built, a second
                    // "COMPRAVENTA" adds nothing.
                    if (!retorno.ToUpper().Contains(valueMatch.ToUpper() + " , "))
                        retorno = retorno + valueMatch + " , ";
                }
                if (retorno.IndexOf(" , ") != -1)
                {
                    retorno = retorno.Substring(0, retorno.Length - " , ".Length);
                }
                retorno = retorno.Replace("\n", " ").Replace("\r", "");
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Extrae el Folio de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            string retorno = "";
            try
            {
                // Reads a line made of a text label followed by three or four numbers, and returns
                // the third number. For example, "TITULAR 1200 45 130 7\n" gives 130. The label
                // class also accepts digits and spaces, but the leftmost match starts right after
                // the label. The line must end in "\n", so a table row on the last line without a
                // newline is not found.
                Match match = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (match.Value != null && match.Value.Length > 0)
                    retorno = match.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Extrae el Tomo de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            string retorno = "";
            try
            {
                // On the same kind of line, returns the first number, the one followed by two or
                // three more numbers and a newline. For example, "TITULAR 1200 45 130 7\n" gives
                // 1200.
                Match match = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (match.Value != null && match.Value.Length > 0)
                    retorno = match.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Extrae el Libro de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            string retorno = "";
            try
            {
                // On the same kind of line, returns the second number, the one followed by one or
                // two more numbers and a newline. For example, "TITULAR 1200 45 130 7\n" gives 45.
                Match match = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (match.Value != null && match.Value.Length > 0)
                    retorno = match.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Cargas

        /// <summary>
        /// Extrae el Bloque de Cargas de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // Returns the charges section, or an empty string when the banner is missing or an
            // error occurs.
            string retorno = "";
            try
            {
                //Obtener Bloque de Cargas
                Match bloqueCargas = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}C(\s+|)A(\s+|)R(\s+|)G(\s+|)A(\s+|)S(\s+){0,1}(_){10,40}\n).*?(?=(_){10,120})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloqueCargas != null && bloqueCargas.Value.Length > 0)
                    retorno = bloqueCargas.Value;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Separa el Bloque de Cargas de las Cargas de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> retorno = new List<string>();
                // Returns an empty list when the section contains either inherited "no charges"
                // phrase or "LIBRE DE CARGAS". All three checks compare uppercased text, so letter
                // case in the note does not matter.
                if ((pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1) &&
                    (pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1) &&
                    (pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1))
                {
                    // Splits on header lines of the form "- WORD:\n", with optional spaces around
                    // the dash and before the colon. For example, "- HIPOTECA:\ntext A\n-
                    // EMBARGO:\ntext B" gives "text A" and "text B". The header lines themselves
                    // are not part of any piece. Text before the first header is dropped, and a
                    // section with no header gives an empty list.
                    MatchCollection bloqueCargas = Regex.Matches(pText, @"(?<=(^|\n)(\s+|)(\-)(\s+|)(Propia|[A-Z]{1,})(\s+|)\:(\n)).*?(?=(^|\n)(\s+|)(\-)(\s+|)(Propia|[A-Z]{1,})(\s+|)\:(\n)|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    string sCarga;
                    foreach (Match match in bloqueCargas)
                    {
                        sCarga = match.Value.TrimStart().TrimEnd();
                        // Pieces that are empty after trimming are skipped, so two consecutive
                        // headers do not produce a blank charge.
                        if (sCarga.Length > 0)
                            retorno.Add(sCarga.Trim());
                    }
                }
                return retorno;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Determina si una carga es hipoteca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            // Counts a charge as a mortgage when "HIPOTECA" appears in any case and is followed by
            // a space, period, comma, colon or newline, or when the text contains "hipoteca
            // constituída". A longer word such as "HIPOTECARIA" does not count by itself.
            bool retorno = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) return true;
            if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) return true;
            if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) return true;
            if (pText.ToLower().IndexOf("hipoteca constituída") != -1) return true;
            if (pText.ToLower().IndexOf("hipoteca:") != -1) return true;
            if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) return true;
            return retorno;
        }

        /// <summary>
        /// Extrae el Titulo de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            string retorno = "";
            try
            {
                //Punto Final o 2 Puntos más Enter.
                Match cargaTitulo = Regex.Match(pText, @"(?<=^(\s+|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .]{1,}(?=\.(\n|\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,1}|(\:){1,2}\n|\s+A\s+FAVOR)", RegexOptions.Singleline);
                if (cargaTitulo != null && cargaTitulo.Length > 0)
                    retorno = cargaTitulo.Value;
                else
                {
                    // Second try: an uppercase run at the start of the piece that is directly
                    // followed by a lowercase word.
                    cargaTitulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline);
                    if (cargaTitulo != null && cargaTitulo.Length > 0)
                        retorno = cargaTitulo.Value;
                    else
                    {
                        // Third try: a run of at least six uppercase characters. It may follow
                        // other leading letters of any case and must be followed by a lowercase
                        // word or a colon.
                        cargaTitulo = Regex.Match(pText, @"(?<=(^|^\s+)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{0,}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{6,}(?=\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{0,1}[a-záéíóúàèìòùäëïöüâêîôûñç]|\:)", RegexOptions.Singleline);
                        if (cargaTitulo != null && cargaTitulo.Length > 0)
                            retorno = cargaTitulo.Value;
                    }
                }

                // A result shorter than two characters, which includes the empty one, is replaced
                // by the first entry of DefinicionTitulos that the piece contains, ignoring case.
                // That entry is returned in uppercase, or as an empty string when no entry is
                // contained.
                if(retorno.Length < 2)
                {
                    retorno = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (retorno == null)
                        retorno = string.Empty;
                }

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Extrae el Notario de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string retorno = "";
            try
            {
                Match notario;

                {
                    //Autorizada en 
                    notario = Regex.Match(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|D\/ña\.|(?>!Don/ña|Don|Doña|D\.|D\/ña\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|D\/ña\.|(?>!Don/ña|Don|Doña|D\.|D\/ña\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|como\s+sustituto|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (notario != null && notario.Value.Length > 0)
                        retorno = notario.Value;
                    else
                    {
                        // Fallback: the name after "ante" or "por" followed by "el notario" or "la
                        // notaria", with an optional "de PLACE,". A period preceded by whitespace
                        // and a single letter does not end the name, so initials stay inside it.
                        // The name also ends before "como", "con " or a "de PLACE." phrase.
                        notario = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)|de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|))))(?!del\s+)(Don/ña|Don|Doña|D\.|D\/ña\.|D\/Dª|(?!Don/ña|Don|Doña|D\.|D\/ña\.|D\/Dª))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de(\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (notario != null && notario.Value.Length > 0)
                            retorno = notario.Value;
                    }
                }
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extrae el Capital de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string retorno = "";
            try
            {
                // Takes the amount after phrases such as "préstamo de", "responde de",
                // "respondiendo esta finca de", "hasta un máximo de", "correspondiendo a esta
                // finca", "importe de" or "principal de". The amount ends at "importe", "por",
                // "del capital" or "del principal", ", de", " en ", ";" or a period not followed
                // by a digit. For example, "responde de 100.000,00 euros de principal" gives
                // "100.000,00 euros".
                Match capital = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá]|garant[ií]a\s+de\s+la\s+devoluci[oó]n\s+de\s+)\s+(de(?!\s+la\s+inscripci[oó]n)|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(un\s+total\s+de\s+|(?!un\s+total\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|(importe(?!\s+de\s+dichas\s+)|pr[eé]stamo|principal)\s+de(?!vengar))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (capital != null && capital.Value.Length > 0)
                    retorno = capital.Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Extrae las Costas de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            string retorno = "";
            try
            {
                // Takes the amount after "de las costas y gastos", "de los gastos", "unas costas"
                // and similar wording, followed by up to 50 letters and then "de" or "por". The
                // amount ends at a comma, semicolon or period not followed by a digit, at " y", "
                // otra" or "con un". For example, "de las costas y gastos de 5.000 euros." gives
                // "5.000 euros".
                Match costas = Regex.Match(pText, @"(?<=(de\s+l[oa]s|un[ao]s)\s+(costas\s+y\s+gastos|costas|gastos)\s+([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{0,50})(de|por)\s+).*?(?=\,(?!\d+)|\;(?!\d+)|\.(?!\d+)|\s+(y|otra)|(\s+|)con\s+un)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (costas != null && costas.Value.Length > 0)
                    retorno = costas.Value;

                retorno = retorno.Trim();
                // Drops one trailing comma left by the match, so the value ends with the amount
                // itself.
                if (retorno.EndsWith(","))
                    retorno = retorno.Remove(retorno.LastIndexOf(","));

                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Extrae el Banco de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            string retorno = "";
            try
            {
                // Takes the name after "a favor del", "a favor de" or "a favor de la (entidad)",
                // unless it begins with Don, Doña or Dª. It ends at a comma, a period not followed
                // by "A." or "U.", a semicolon not part of "&acute;", " por ", " en ", " SE ", a
                // colon or "=". For example, "a favor de BANCO EJEMPLO, por" gives "BANCO
                // EJEMPLO".
                Match banco = Regex.Match(
                                            pText,
                                            @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+|(?!\s+)))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|(?<!\&acute)\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|\=))",
                                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (banco != null && banco.Value.Length > 0)
                    retorno = banco.Value;
                // Quote characters are turned into spaces and then trimmed, so a name quoted in
                // the note comes back without quotes.
                retorno = retorno.Replace('"', ' ');
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Extrae la FechaEscritura de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string retorno = "";
            try
            {

                // Takes the date text after "otorgada", "autorizada" or "suscrita", an optional
                // "por/ante NAME", and then "el día" or "de fecha". It ends at a comma, a
                // semicolon, a period not followed by a digit, "ante ", "constituida", "por ",
                // "con " or "NOTA".
                Match fechaEscritura = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+((por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.'/ª\- ]{1,}\s+|(?!(por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.'/ª\- ]{1,}\s+))(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|y\s+con\s+|con\s+|NOTA)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fechaEscritura != null && fechaEscritura.Value.Length > 0)
                    retorno = fechaEscritura.Value;

                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Extrae la FechaInscripcion de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string retorno = "";
            try
            {
                // Takes the text after "inscripción", "anotación" or "inscrita" with its number or
                // letter and an optional "de esta finca". This must be followed by "fecha", "de
                // fecha", "con fecha", "practicada el día" or "el día". A bare "Fecha:" also
                // starts a value. The value ends at punctuation, "hasta", "de la finca", "en
                // cuanto", a colon, "por ", "--" or the end of the text.
                Match fechaInscripcion = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)(\s+|(?!\s+))((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fechaInscripcion != null && fechaInscripcion.Value.Length > 0)
                    retorno = fechaInscripcion.Value;
                else
                {
                    // Runs only when the first pattern finds nothing. It takes the text after
                    // "practicada con fecha", "practicada el día" or "practicada el".
                    fechaInscripcion = Regex.Match(pText, @"(?<=practicada\s+(con\s+fecha|el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (fechaInscripcion != null && fechaInscripcion.Value.Length > 0)
                        retorno = fechaInscripcion.Value;
                }
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Extrae la FechaVencimiento de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string retorno = "";
            try
            {
                // Takes the text after "vencimiento" or "vencerá" with optional connecting words
                // such as "de las mismas", "del préstamo", "será", "es de", "el día" or a colon.
                // The value ends at a comma, semicolon or period not followed by a digit, or at a
                // word starting with HIPOTEC, DEUD, AUTOR, COSTA, GASTO, CAPITAL, INTER, PARTI or
                // Fecha. The comparison ignores case.
                Match fechaVencimiento = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de))(el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(\s+|)(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|\;|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fechaVencimiento != null && fechaVencimiento.Value.Length > 0)
                    retorno = fechaVencimiento.Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Extrae el NumeroInscripcion de una carga de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string retorno = "";
                // RightToLeft returns the rightmost acceptable entry number. An "inscripción"
                // preceded by "Modificada por la/su" or "Objeto de ... por la/su" is rejected. For
                // example, "inscripción 2ª ... Modificada por la inscripción 5ª" gives "2". The
                // number is up to five digits or a single letter. It can also follow "anotación
                // (letra)", "inscripción/anotación" or "insc/anot".
                Match cargaNumInscripcion = Regex.Match(pText, @"(?<=(?i)((?<!(Modificada\s+por|Objeto\s+de(\s+(modificaci[oó]n\s+y\s+ampliaci[oó]n|modificaci[oó]n|ampliaci[oó]n|novaci[oó]n)\s+por|))\s+(la|su)\s+)inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (cargaNumInscripcion != null && cargaNumInscripcion.Value.Length > 0)
                    retorno = cargaNumInscripcion.Value;
                else
                {
                    //Anotada con la letra H
                    cargaNumInscripcion = Regex.Match(pText, @"(?<=(?i)anotad[oa]\s+con\s+(la\s+letra\s+|el\s+n[uú]mero\s+))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Singleline);
                    // Fallback for "anotado/a con la letra X" or "con el número N". For example,
                    // "anotada con la letra H" gives "H".
                    if (cargaNumInscripcion != null && cargaNumInscripcion.Value.Length > 0)
                        retorno = cargaNumInscripcion.Value;
                }
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region Asientos Pendientes
        /// <summary>
        /// Extrae los Asientos Pendientes de Diario de la Nota Simple proporcionada.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string retorno = "";
            try
            {
                // This case-sensitive check finds the fixed "no pending documents" sentence and
                // returns it in a normalised form, without reading any block.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    retorno = "NO hay documentos pendientes de despacho.";
                }
                //Documentos relativos a la finca presentados y pendientes de despacho.-
                else if (Regex.IsMatch(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?(\.\n|\:(?!\d+))).*?(?=(_){10,40}(\s+){0,1}C(\s+|)A(\s+|)R(\s+|)G(\s+|)A(\s+|)S(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    //Obtener Bloque de Asientos Pendientes.
                    retorno = Regex.Match(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?(\.\n|\:(?!\d+))).*?(?=(_){10,40}(\s+){0,1}C(\s+|)A(\s+|)R(\s+|)G(\s+|)A(\s+|)S(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                
                // Both "nothing found" cases map to DatoNoHallado: a missing heading and an empty
                // block.
                if (retorno.Length == 0)
                    retorno = DatoNoHallado;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
