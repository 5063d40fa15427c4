/*
 * Turns the raw text of a NotaSimple into structured ownership, property and charge data, using
 * regular expressions keyed to fixed Spanish labels and dash separator lines. Procesar fills
 * Titularidad, DatosFinca, the charge list and the pending-entries text on the same NotaSimple, in
 * that order, and returns it. Each section is cut out of TextoCompleto first, and field helpers
 * then search only inside that section. The field helpers catch their own exceptions and return an
 * empty string or a fixed Spanish message, so one bad field does not stop the others. The
 * section-level methods rethrow whatever reaches them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Every dependency on the base class is limited to being a UtilesProcesarNotas, which supplies
    /// the DefinicionTitulos list used by ObtenerTituloCarga.
    /// </summary>
    public class IJCieza1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates the NotaSimple it is given and returns that same instance. TextoCompleto must
        /// already be set, because every step reads from it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Runs on the whole text, not on a section. On failure it stores an error message
            // instead of throwing.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Empty when the headings are missing, and every field below then comes out empty.
                string strBloquePropiedades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = strBloquePropiedades;
                // Each extractor below splits the same block on "--\n" separators and reads its
                // own label, so the block is passed unchanged to all of them.
                pNota.Titularidad.Titulares = ExtraerTitulares(strBloquePropiedades);
                pNota.Titularidad.Fecha = ExtraerFecha(strBloquePropiedades);
                pNota.Titularidad.Folio = ExtraerFolio(strBloquePropiedades);
                pNota.Titularidad.Libro = ExtraerLibro(strBloquePropiedades);
                pNota.Titularidad.Tomo = ExtraerTomo(strBloquePropiedades);
                pNota.Titularidad.Notario = ExtraerNotario(strBloquePropiedades);
                pNota.Titularidad.Titulo = ExtraerTitulo(strBloquePropiedades);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                // DescripcionFinca must be assigned before the next lines, because coefficient,
                // address, surface, IDUFIR and cadastral reference are first searched inside it.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // No section value is parsed for this layout, so Seccion is always left empty.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // Falls back to the whole text only when the description gave nothing. An error
                // message from ObtenerIdufir has non-zero length, so it suppresses the fallback.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same description-then-full-text fallback as the IDUFIR, with the same effect for
                // an error message.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                string strCargasCompleto = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = strCargasCompleto;
                // This literal must match exactly the sentinel that ExtraerBloqueCargas returns
                // for a property with no charges. Otherwise the sentinel would be parsed as a
                // charge.
                if (strCargasCompleto != "Sin cargas registradas.")
                    pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
                else
                    pNota.Cargas = new List<Cargas>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string strTexto = "";

                // Uppercasing makes the "no pending documents" check case-insensitive.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO")) strTexto = "Sin asientos pendientes";
                else
                {
                    // Without Singleline, '.' cannot cross line breaks, so the next line turns
                    // newlines into spaces first. The lazy match stops at the first "FIN DE LA
                    // NOTA" after the label.
                    Regex expRegex = new Regex(@"(?<=ASIENTO/S PRESENTACI[OÓ]N PENDIENTE/S).*?(?=FIN DE LA NOTA)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // When either marker is missing, the match is empty and the result is an empty
                    // string. Leading and trailing dashes and spaces from separator lines are
                    // stripped.
                    strTexto = expRegex.Match(pNota.Replace('\n', ' ')).ToString().Trim(new char[] { '-', ' ' });
                }

                return strTexto.Trim();
            }
            catch (Exception) { return "Error al obtener los asientos pendientes."; }
        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // The greedy .* with Singleline runs to the last "CARGAS" that is followed by any
                // two characters and "--". The block therefore spans every line between the
                // ownership heading and that charges heading.
                Regex re = new Regex(@"(?<=TITULARIDAD).*(?=CARGAS..--)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloquePropiedad = re.Match(pTexto).ToString();

                return bloquePropiedad;
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string strTitulares = "";

                // Splits the block into the pieces between "--\n" separators. Without Multiline, ^
                // and $ only anchor at the ends of the whole string. Zero-length matches can
                // occur, and they yield nothing below.
                Regex expRegex = new Regex(@"(?<=^|--\n).*?(?=--\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection coincidencias = expRegex.Matches(pTitularidad);

                foreach (Match coincidencia in coincidencias)
                {
                    // Takes the text after "don", "doña" or "la entidad" up to the next ", con" or
                    // ", en". For example, "doña NOMBRE APELLIDO, con DNI" gives " NOMBRE
                    // APELLIDO".
                    Regex reBloqueTitularidades = new Regex(@"(?<=don|doña|la entidad).*?(?=, con|, en)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    MatchCollection coincidenciasTitulares = reBloqueTitularidades.Matches(coincidencia.Value);
                    foreach (Match coincidenciaTitular in coincidenciasTitulares)
                    {
                        // A name is skipped if it already appears as a substring of the
                        // accumulated list, which removes owners repeated across entries.
                        if (coincidenciaTitular.Value.Length > 0 && !strTitulares.Contains(coincidenciaTitular.Value))
                            strTitulares = string.Format("{0}{1}, ", strTitulares, coincidenciaTitular.Value.Replace('\n', ' '));
                    }
                }

                // Removes the trailing ", " left by the last append.
                if (strTitulares.Length > 0)
                    strTitulares = strTitulares.Substring(0, strTitulares.Length - 2);

                return strTitulares.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Takes only the first "DE FECHA:" in the block, up to the next comma or line
                // break.
                Regex expRegex = new Regex(@"(?<=DE FECHA:).*?(?=,|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = expRegex.Match(pTexto).ToString();

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // The number must be followed by a space. A folio number at the end of a line does
                // not match, because newlines are not replaced here.
                Regex expRegex = new Regex(@"(?<=folio: )\d{1,4}(?= )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = expRegex.Match(pTexto).ToString();

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                Regex expRegex = new Regex(@"(?<=libro: )\d{1,4}(?= )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Unlike folio and tomo, newlines become spaces here, so a book number followed by
                // a line break still matches.
                string strTexto = expRegex.Match(pTexto.Replace('\n', ' ')).ToString();

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // Dots are allowed inside the number. Because of the * quantifier, a "tomo: "
                // directly followed by a space yields an empty value.
                Regex expRegex = new Regex(@"(?<=tomo: )[0-9\.]*(?= )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = expRegex.Match(pTexto).ToString();

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerNotario(string pTitularidad)
        {
            try
            {
                string strTitles = "";

                Regex expRegex = new Regex(@"(?<=^|--\n).*?(?=--\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection coincidencias = expRegex.Matches(pTitularidad);

                foreach (Match coincidencia in coincidencias)
                {
                    // Takes the text after "autorizante: " up to the first comma, one per
                    // separator-delimited piece. Duplicates are dropped by substring test, as for
                    // owners.
                    Regex reTitulo = new Regex(@"(?<=autorizante: ).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string strValorTitulo = reTitulo.Match(coincidencia.Value).Value;
                    if (strValorTitulo.Length > 0 && !strTitles.Contains(strValorTitulo)) strTitles = string.Format("{0}{1}, ", strTitles, strValorTitulo);
                }

                if (strTitles.Length > 0)
                    strTitles = strTitles.Substring(0, strTitles.Length - 2);

                // Not trimmed, so the leading space of a value is kept.
                return strTitles;
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                string strTitles = "";

                Regex expRegex = new Regex(@"(?<=^|--\n).*?(?=--\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection coincidencias = expRegex.Matches(pTexto);

                foreach (Match coincidencia in coincidencias)
                {
                    // Takes the text after "Adquirida por" up to the end of its line. A piece
                    // whose last line has no newline does not match.
                    Regex reTitulo = new Regex(@"(?<=Adquirida por).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string strValorTitulo = reTitulo.Match(coincidencia.Value).ToString();
                    if (strValorTitulo.Length > 0 && !strTitles.Contains(strValorTitulo)) strTitles = string.Format("{0}{1}, ", strTitles, strValorTitulo);
                }

                if (strTitles.Length > 0)
                    strTitles = strTitles.Substring(0, strTitles.Length - 2);

                return strTitles.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // .NET allows variable-length lookbehind. The match starts after the dash line
                // that follows "DATOS DE LA FINCA" and ends at the first point where dashes or
                // spaces run into a newline.
                Regex reDescripcion = new Regex(@"(?<=DATOS DE LA FINCA.*?--\n).*?(?=[- ]+\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = reDescripcion.Match(pDatosFinca).ToString();
                return strTexto;
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Reads either the value after "cuota de participación de ", or what follows a
                // colon that comes within 75 characters of "cuota". It ends at the first period or
                // "en el índice". For example, "cuota de participación de 5,20 enteros." gives
                // "5,20 enteros".
                Regex expRegex = new Regex(@"(?<=cuota de participaci[óo]n de |cuota.{0,75}:).*?(?=\.|en el [ií]ndice)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = expRegex.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // A lookahead, not a lookbehind, so the street word is kept. For example, "Calle
                // Mayor 3, que consta de..." gives "Calle Mayor 3,".
                Regex expRegex = new Regex(@"(?=calle|camino|plaza).*?(?=\.|que consta)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = expRegex.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerNumeroFinca(string pTextNota)
        {
            try
            {
                // The property number is whatever follows this exact label, up to the end of its
                // line.
                Regex expRegex = new Regex(@"(?<=FINCA DE CIEZA Nº: ).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = expRegex.Match(pTextNota).ToString();

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string strValorFinal = "";

                // Each match starts at a "superficie" and includes it, then runs lazily to the
                // nearest "cuadrados", which can be on a later line. All such spans are collected.
                Regex expRegex = new Regex(@"(?=superficie).*?cuadrados", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection coincidencias = expRegex.Matches(pDatosFinca);

                foreach (Match coincidencia in coincidencias)
                {
                    if (coincidencia.Value.Length > 0)
                        strValorFinal = string.Format("{0}{1}, ", strValorFinal, coincidencia.Value);
                }

                // Drops the final ", " separator. Line breaks inside the joined spans are then
                // turned into spaces.
                if (strValorFinal.Length > 2)
                    strValorFinal = strValorFinal.Substring(0, strValorFinal.Length - 2);

                return strValorFinal.Replace('\n', ' ');
            }
            catch (Exception) { return string.Empty; }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string strValor = "";

            try
            {
                // Each (X|(?!X)) group makes X optional. The lookbehind accepts "IDUFIR" with
                // optional dashes, the long "Identificador Único ... Registral" forms, or
                // "Identificador Único" with an optional "( Floti )", then an optional colon,
                // newline and opening parenthesis. The digits must be followed by whitespace, ')'
                // or '.'.
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (m != null && m.Value.Length > 0) strValor = m.Value;

                return strValor.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Idufir"; }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string strValor = "";

            try
            {
                // The (?i) applies only inside the lookbehind, so labels such as "Ref. cat." or
                // "Referencia catastral nº:" match in any case. The 14–50 character value must be
                // uppercase letters, digits, '/' or '-'. It must end before punctuation, a
                // newline, a capitalised word, trailing numbers, middle dots, " y" or the end of
                // the text.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (m != null && m.Value.Length > 0) strValor = m.Value;

                return strValor.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // This test is case-sensitive. On a hit it returns the sentinel that
                // ExtraerDatosCarga compares against.
                if (pTexto.Contains("NO hay cargas registradas"))
                    return "Sin cargas registradas.";
                // Takes everything after the "CARGAS" heading and its dash underline, up to
                // "Documentos relativos a la finca".
                Regex expRegex = new Regex(@"(?<=CARGAS\n-{2,}\n).*?(?=Documentos relativos a la finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strTexto = expRegex.Match(pTexto).Value;
                // The greedy .* stops at the last newline followed by "--", which cuts off the
                // closing separator line. If no such newline exists, the block becomes empty.
                Regex expRegex1 = new Regex(@".*(?=\n--)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                strTexto = expRegex1.Match(strTexto).Value;

                return strTexto.Trim();
            }
            catch (Exception) { return string.Empty; }
        }
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> coleccionCargas = new List<Cargas>();
                Cargas carga;

                // Splits the charges block on runs of five or more dashes. Each piece between
                // runs, or between a run and either end of the block, is one charge candidate.
                Regex expRegex = new Regex(@"(?<=^|-{5,}).*?(?=-{5,}|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection coincidencias = expRegex.Matches(pCargas);

                foreach (Match coincidencia in coincidencias)
                {
                    // Pieces that are empty after removing spaces and dashes produce no Cargas
                    // entry.
                    string textoTotal = coincidencia.Value.Trim(new char[] { ' ', '-' });
                    if (textoTotal.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = textoTotal;
                        carga.Capital = ObtenerCapital(textoTotal);
                        carga.Costas = ObtenerCostas(textoTotal);
                        // True when "HIPOTECA" appears anywhere in the charge text, in any case.
                        carga.Hipoteca = textoTotal.ToUpper().Contains("HIPOTECA");
                        carga.Entidad = ObtenerBancoCarga(textoTotal);
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(textoTotal);
                        carga.Notario = ObtenerNotarioCarga(textoTotal);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(textoTotal);
                        carga.Titulo = ObtenerTituloCarga(textoTotal);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(textoTotal);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(textoTotal);
                        coleccionCargas.Add(carga);
                    }
                }

                return coleccionCargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string strCapital = "";

                // Takes the rest of the line after the first colon that follows "capital" or
                // "principal". A value on the last line with no newline after it is not found.
                Regex re = new Regex(@"(?<=capital.*?:|principal.*?:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                strCapital = re.Match(pCarga).Value;

                return strCapital.Replace('\n', ' ').Trim();
            }
            catch (Exception) { return string.Empty; }

        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string strCostas = "";

                // Same label-then-colon pattern as capital, keyed on "costas".
                Regex re = new Regex(@"(?<=costas.*?:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                strCostas = re.Match(pCarga).ToString();

                return strCostas.Trim();
            }
            catch (Exception) { return string.Empty; }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // The entity is the rest of the line after "a favor de:", or the rest of the text
                // if this is the last line.
                Regex rEntidad = new Regex(@"(?<=a favor de:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strEntidad = rEntidad.Match(pText).Value;

                return strEntidad.Trim();
            }
            catch (Exception) { return "Error al obtener la Entidad"; }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // Tries "desde:", "fecha de alta...:" and "fecha de auto...:" first. The plain "de
                // fecha:" form is only a fallback, cut at the first comma or newline.
                Regex rEntidad = new Regex(@"(?<=desde:|fecha de alta.*?:|fecha de auto.*?:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strEntidad = rEntidad.Match(pText).Value;

                if (strEntidad.Length == 0)
                {
                    rEntidad = new Regex(@"(?<=de fecha(:)).*?(?=,|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    strEntidad = rEntidad.Match(pText).Value;
                }

                return strEntidad.Replace('\n', ' ').Trim();
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // Needs "inscri" followed later by "fecha:". The value is the rest of that line.
                Regex re = new Regex(@"(?<=inscri.*?fecha:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strFecha = re.Match(pText).ToString();

                return strFecha.Trim();
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Three label sets are tried in order: caducidad/vencimiento, then "plazo
                // amortizacion:" (unaccented), then "hasta el" up to the next '.', ',', ';' or
                // '-'. The first non-empty result wins.
                Regex rEntidad = new Regex(@"(?<=fecha de caducidad.*?:|vencimiento:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strEntidad = rEntidad.Match(pText).Value;

                if (strEntidad.Length == 0)
                {
                    rEntidad = new Regex(@"(?<=plazo amortizacion:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    strEntidad = rEntidad.Match(pText).Value;
                }

                if (strEntidad.Length == 0)
                {
                    rEntidad = new Regex(@"(?<=hasta( el)).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    strEntidad = rEntidad.Match(pText).Value;
                }

                return strEntidad.Replace('\n', ' ').Trim();
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Same "autorizante: " up-to-comma rule as ExtraerNotario, but only the first
                // occurrence in this charge, with line breaks turned into spaces.
                Regex rEntidad = new Regex(@"(?<=autorizante: ).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strEntidad = rEntidad.Match(pText).Value;

                return strEntidad.Replace('\n', ' ').Trim();
            }
            catch (Exception) { return "Error al obtener el notario."; }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // Three forms are tried in order: "inscripción:" plus spaces, "inscripción ", and
                // "insc/anot: ". For example, "inscripción: 3ª" gives "3". The first two need the
                // ordinal 'ª' right after the digits.
                Regex rEntidad = new Regex(@"(?<=inscripci[óo]n:( )*)[0-9]*(?=ª)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strEntidad = rEntidad.Match(pText).Value;
                if (strEntidad.Length == 0)
                {
                    rEntidad = new Regex(@"(?<=inscripci[óo]n )[0-9]*(?=ª)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    strEntidad = rEntidad.Match(pText).Value;
                }

                if (strEntidad.Length == 0)
                {
                    rEntidad = new Regex(@"(?<=insc/anot: )[0-9]*(?= )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    strEntidad = rEntidad.Match(pText).Value;
                }

                return strEntidad.Trim();
            }
            catch (Exception) { return "Error al obtener el número de inscripción"; }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Compares uppercased texts, so the match ignores case. The result is the first
                // entry of DefinicionTitulos, in list order, that occurs in the charge, returned
                // uppercased, or null if none occurs.
                string strTitulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).
                FirstOrDefault();

                return strTitulo;
            }
            catch (Exception) { return "Error al obtener el título."; }
        }
    }
}
