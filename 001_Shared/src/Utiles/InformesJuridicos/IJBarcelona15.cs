/*
 * Parses the plain text of a property-registry simple note (NotaSimple) in one specific layout
 * into structured fields. Procesar fills the passed object in place and returns it, running four
 * stages in a fixed order: ownership, property description, encumbrances, then pending diary
 * entries. Most stages first strip page footer markers from the text. Each then cuts out a section
 * bounded by heading words, using regex lookbehind and lookahead, and applies field-specific
 * patterns to that section. Most field extractors return an empty string on no match and an empty
 * string or a message on an exception, while the stage methods and ExtraerDireccionFinca rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Inherits the FincaLibreCargas and NoHayCargasRegistradas phrases, which ExtraerDatosCarga
    /// uses unqualified.
    /// </summary>
    public class IJBarcelona15 : UtilesProcesarNotas
    {
        #region "Métodos públicos"
        /// <summary>
        /// Mutates pNota and returns the same instance. TextoCompleto must be set:
        /// ExtraerTitularidades runs first and rethrows the exception raised by Replace on a null
        /// text, so nothing after it runs.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Receives the raw full text and does its own footer stripping. It never throws,
            // because it returns a message on any failure.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        #endregion

        #region "Métodos privados"

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Removes the footer markers for pages 1 through 9 so that they do not end up
                // inside fields whose text crosses a page break.
                string cadena = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 2", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 3", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 4", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 5", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 6", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 7", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 8", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 9", "");

                // The ownership section is the text between the first TITULARIDADES and the next
                // CARGAS. It is empty if either heading is missing, and every extractor below then
                // returns an empty string.
                string bloqueTitularidades = ObtenerBloqueTitularidades(cadena);

                // A new Titularidad replaces any previous one, and the raw section is kept in
                // Bloque alongside the parsed fields.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;

                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidades);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidades);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidades);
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
                // DatosFinca is created before any parsing, so it exists even if a later step
                // throws.
                pNota.DatosFinca = new DatosFinca();

                string cadena = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 2", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 3", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 4", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 5", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 6", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 7", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 8", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 9", "");

                // Coefficient, address and surface are searched only inside the description
                // section. The property number is searched in the whole cleaned text.
                string datosFinca = ExtraerDescripcionFinca(cadena);
                pNota.DatosFinca.DescripcionFinca = datosFinca;
                
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(datosFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(datosFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(cadena);
                // This layout provides no section, so Seccion is always set to an empty string.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(datosFinca);

                // Idufir is first searched in the description and then in the unstripped full text
                // when that gives nothing. A caught exception returns a non-empty message, which
                // skips the fallback.
                pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.TextoCompleto);

                // The cadastral reference uses the same two-step search as Idufir and has the same
                // non-empty error message behaviour.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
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
                // The section is cut before the footers are removed, and the stored
                // BloqueCompletoCargas is the version without them. The cut starts at the first
                // "cargas" in any letter case.
                string contenido = ExtraerBloqueCargas(pNota.TextoCompleto);
                contenido = contenido.Replace("http://www.registradores.org Pág. 1", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 2", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 3", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 4", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 5", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 6", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 7", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 8", "");
                contenido = contenido.Replace("http://www.registradores.org Pág. 9", "");
                pNota.BloqueCompletoCargas = contenido;

                //Quitamos el texto de "Cargas por procedencia" y "Cargas propias de la finca"
                contenido = System.Text.RegularExpressions.Regex.Replace(contenido, @"CARGAS(\s+POR\s+PROCEDENCIA|\s+PROPIAS\s+DE\s+LA\s+FINCA)(\n|\s+\n)", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);

                // Cargas is always a fresh list, so a note without encumbrances ends with an empty
                // list, not null.
                pNota.Cargas = new List<Cargas>();

                // Both sides are upper-cased, so the check ignores case. If any of the three "free
                // of encumbrances" phrases appears anywhere in the section, no entries are parsed.
                if (contenido.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                    && contenido.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1
                    && contenido.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Splits the section on dashed separator lines. Without Multiline, ^ and $ are
                    // the string bounds, so each match starts at the beginning or after "---\n"
                    // and runs lazily up to "\n----" or the end. For example, "A\n----\nB" yields
                    // "A" and "B", plus short or empty fragments around the dashes.
                    MatchCollection cargasCollection = System.Text.RegularExpressions.Regex.Matches(contenido,
                        @"(?<=---\n|^).*?(?=\n----|$)",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                        System.Text.RegularExpressions.RegexOptions.Compiled |
                        System.Text.RegularExpressions.RegexOptions.Singleline);

                    Cargas carga;
                    foreach (System.Text.RegularExpressions.Match cargaMatch in cargasCollection)
                    {
                        if (cargaMatch.Value.ToString().Length > 2) //Las que tienen un ascii vacío
                        {
                            carga = new Cargas();
                            carga.Capital = ObtenerCapital(cargaMatch.Value);
                            carga.Costas = ObtenerCostas(cargaMatch.Value);
                            // The raw title runs from the first "- " up to and including the first
                            // period or newline.
                            string tituloCarga = ObtenerTituloCarga(cargaMatch.Value);

                            // Traced example: "- HIPOTECA." becomes "HIPOTECA" after newlines turn
                            // into spaces, all periods and hyphens are removed, and the result is
                            // trimmed. Hyphens inside the title are lost as well.
                            carga.Titulo = tituloCarga.Replace('\n', ' ').Replace(".", "").Replace("-", "").Trim();

                            string cadena = "";
                            if (tituloCarga != null && tituloCarga.Length > 0)
                            {
                                // Each occurrence of the raw title in the entry is replaced by the
                                // cleaned title plus ": ". For example, "- HIPOTECA. Capital: ..."
                                // gives the description "- HIPOTECA:  Capital: ...".
                                cadena = cargaMatch.Value.Replace(tituloCarga, string.Format("{0}: ", carga.Titulo));
                                carga.Descripcion = string.Format("- {0}", cadena.TrimStart());
                            }
                            else
                                carga.Descripcion = cargaMatch.Value;

                            // The mortgage flag depends only on the cleaned title containing
                            // HIPOTECA in any case, not on the body of the entry.
                            carga.Hipoteca = carga.Titulo.ToUpper().Contains("HIPOTECA");
                            // Every field extractor below receives the raw matched entry, not the
                            // rewritten description.
                            carga.Entidad = ObtenerBancoCarga(cargaMatch.Value);
                            carga.Notario = ObtenerNotarioCarga(cargaMatch.Value);
                            carga.NumeroInscripcion = ObtenerNumeroInscripcion(cargaMatch.Value);
                            carga.FechaEscritura = ObtenerFechaEscrituraCarga(cargaMatch.Value);
                            carga.FechaInscripcion = ObtenerFechaInscripcionCarga(cargaMatch.Value);
                            carga.FechaVencimiento = ObtenerFechaVencimientoCarga(cargaMatch.Value);

                            pNota.Cargas.Add(carga);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Here pNota is the note's text string, not a NotaSimple.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientos = "";

                string cadena = pNota.Replace("http://www.registradores.org Pág. 1", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 2", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 3", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 4", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 5", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 6", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 7", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 8", "");
                cadena = cadena.Replace("http://www.registradores.org Pág. 9", "");

                // Captures the text after the pending-diary heading up to a space followed by
                // seven underscores.
                Regex regex = new Regex("(?<=DOCUMENTACI[ÓO]N PRESENTADA EN EL LIBRO DIARIO PENDIENTE DE DESPACHO:).*?(?= _______)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                // Newlines are turned into spaces before matching. This lets "." cross lines
                // without Singleline and lets a line break before the underscore rule satisfy the
                // " _______" lookahead. No match yields an empty string.
                asientos = regex.Match(cadena.Replace('\n', ' ')).Value;

                return asientos.Trim();
            }
            catch (Exception)
            {
                // Any exception is turned into this fixed message, which is stored as the field
                // value.
                return "Error al obtener los asientos pendientes.";
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Unlike the other section cuts, this one has no IgnoreCase, so only the
                // upper-case headings TITULARIDADES and CARGAS bound it.
                Regex regex = new Regex(@"(?<=TITULARIDADES).*?(?=CARGAS)", RegexOptions.Compiled | RegexOptions.Singleline);
                string titularidades = regex.Match(pTexto).Value;

                return titularidades;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string porcentaje = "";

                // Each name starts at the start of the flattened section or right after a
                // "Tomo/libro/folio : n/n/n " reference. It ends before ", con" or
                // "Participación", so every owner entry after the first is found through the book
                // reference that ends the entry before it.
                MatchCollection tituCollection = System.Text.RegularExpressions.Regex.Matches(pTitularidad.Replace('\n', ' '),
                    @"(?<=^|Tomo/libro/folio( ){1,}: [0-9]{1,4}/[0-9]{1,4}/[0-9]{1,4} ).*?(?=, con|Participaci[óo]n)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Compiled |
                    System.Text.RegularExpressions.RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match titMatch in tituCollection)
                {
                    // Duplicates are skipped with a substring test on the joined string. A name
                    // that already appears inside an earlier one is therefore also dropped.
                    if (!porcentaje.Contains(titMatch.Value))
                        porcentaje = string.Format("{0}{1}; ", porcentaje, titMatch.Value);
                }

                // Removes the final "; ", so two owners give "Ana; Luis". An empty result stays
                // empty.
                if (porcentaje.Length > 2)
                    porcentaje = porcentaje.Substring(0, porcentaje.Length - 2);

                return porcentaje.Trim();
            }
            catch (Exception ex)
            {
                // On failure the exception message is returned as the owners value.
                return ex.Message;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // The title is the text between "Título :" (with at least one space before the
                // colon) and "Notario", with newlines flattened so it may span lines.
                Regex regex = new Regex(@"(?<=T[íi]tulo( ){1,}:).*?(?=Notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = regex.Match(pTexto.Replace("\n", " ")).Value;

                return titulo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // The date is the text between "Fecha documento :" and the next "Inscripción".
                Regex regex = new Regex("(?<=Fecha documento( ){1,}:).*?(?=Inscripci[óo]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regex.Match(pTexto.Replace('\n', ' ')).Value;
                fecha = fecha.Trim();

                return fecha;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // The notary is the text between "Notario/Autoridad :" and "Población".
                Regex regex = new Regex(@"(?<=Notario/Autoridad( ){1,}:).*?(?=Poblaci[óo]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string notario = regex.Match(pTexto.Replace("\n", " ")).Value;

                return notario.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // For "Tomo/libro/folio : 1234/56/78\n" this returns "78". The text is not
                // flattened here because the end of the line is the terminator, so the folio runs
                // to the line end.
                Regex regex = new Regex(@"(?<=Tomo/libro/folio( ){1,}: [0-9]{1,4}/[0-9]{1,4}/).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string folio = regex.Match(pTexto).Value;

                return folio.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string cadena = pTexto.Replace("\n", " ");
                // The second number, which is "56" in the same example, is read up to the next
                // slash after the first number.
                Regex regex = new Regex(@"(?<=Tomo/libro/folio( ){1,}: [0-9]{1,4}/).*?(?=/)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string libro = regex.Match(cadena).Value;

                return libro.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string cadena = pTexto.Replace("\n", " ");
                // Everything after the colon up to the first slash is taken and trimmed, which is
                // "1234" in the example. This relies on exactly one space after the colon only in
                // the sibling patterns.
                Regex regex = new Regex(@"(?<=Tomo/libro/folio( ){1,}:).*?(?=/)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string tomo = regex.Match(cadena).Value;

                return tomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description is the text between the first "DESCRIPCIÓN DE LA FINCA" heading
                // and TITULARIDADES, trimmed.
                Regex regex = new Regex(@"(?<=DESCRIPCI[ÓO]N DE LA FINCA).*?(?=TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripFinca = regex.Match(pDatosFinca).ToString();

                return descripFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Accepts several lead-ins for the share and reads up to "por ciento". For
                // example, "COEFICIENTE: 2,50 por ciento" gives "2,50".
                Regex regex = new Regex(@"(?<=relaci[óo]n (al valor total|a la totalidad) del inmueble de(l)? |COEFICIENTE:|CUOTA:|COEFICIENTE de).*?(?=por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficiente = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();

                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // The address starts after a dwelling, floor or premises lead-in and stops at the
                // first sentence that begins the layout, size or access details. Unlike its
                // siblings, this method rethrows, so a failure here propagates out of
                // ExtraerDatosFinca.
                Regex regex = new Regex(@"(?<=VIVIENDA(, en construcci[óo]n,)? en|Vivienda ubicada en la|\.- (PISO|VIVIENDA PISO|LOCAL|Piso)).*?(?=\. Tiene su acceso|\. Compuesto de|\. De SUPERFICIE|\. Se compone de|\. Consta de|\. Tiene una SUPERFICIE|\. Ocupa una SUPERFICIE|, que tiene una superficie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string cadena = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return cadena.Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The variable-width lookbehind allows any text between "FINCA DE" and "Nº:". The
                // number ends at ", antes FINCA" or IDUFIR, so "FINCA DE X Nº: 123 IDUFIR" gives
                // "123".
                Regex regex = new Regex(@"(?<=FINCA DE (.)* Nº:).*?(?=, antes FINCA|IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numero = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return numero.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string superficie = "";

                // The surface is captured after one of several size phrases and ends at the
                // boundaries phrase or the usable-area clause. For example, "De SUPERFICIE 80
                // metros cuadrados. LINDA" gives "80 metros cuadrados".
                Regex regex = new Regex(@"(?<=Tiene una superficie aproximada de|Ocupa una extensi[óo]n superficial de |Tiene una SUPERFICIE [úu]til de |De SUPERFICIE |(Tiene|Ocupa|que tiene) una SUPERFICIE (constru[íi]da )?de).*?(?=\. LINDA|y LINDA|, y [úu]til de|\. Consta de|, y linda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                superficie = regex.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return superficie.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerIdufir(string pDatosFinca)
        {
            string Idufir = "";

            try
            {
                // Matches the digits after "IDUFIR" or an "Identificador Único de Finca..." label.
                // The constructs of the form (x|(?!x)) make each piece optional, including dashes,
                // a colon, whitespace and a line break. The digits must be followed by whitespace,
                // so digits at the very end of the text are not taken.
                Match IdufirMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match returns an unsuccessful Match rather than null, so the length test
                // is what detects no match.
                if (IdufirMatch != null && IdufirMatch.Value.Length > 0)
                    Idufir = IdufirMatch.Value;

                return Idufir.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ReferenciaCatastral = "";

            try
            {
                // Takes a run of 14 to 50 capital letters and digits after a "Referencia
                // catastral" label, which may span lines and allows optional number abbreviations
                // and a colon. The run must be followed by punctuation, a line break, a
                // capitalised word, trailing numbers or the end of the text.
                Match ReferCatastralMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);

                if (ReferCatastralMatch != null && ReferCatastralMatch.Value.Length > 0)
                    ReferenciaCatastral = ReferCatastralMatch.Value;

                return ReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The encumbrance section is cut lazily from the first "cargas" in any case to the
                // first run of 21 underscores. It is empty if either is missing.
                Regex regex = new Regex(@"(?<=CARGAS).*?(?=_____________________)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string cargas = regex.Match(pTexto).Value;

                return cargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";

                // Capital is the text between "Capital :" and the next "Interés".
                Regex regex = new Regex(@"(?<=Capital( )*:).*?(?=Inter[ée]s)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                capital = regex.Match(pCarga.Replace('\n', ' ')).Value;

                return capital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";

                // Costs stop at the first "Gast" or "Tasación", whichever comes first.
                Regex regex = new Regex(@"(?<=Costas y gastos( )*:).*?(?=Gast|Tasaci[óo]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = regex.Match(pCarga.Replace('\n', ' ')).Value;

                return costas.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                string titulo = "";

                // Drops exactly one leading newline before searching.
                if (pText.StartsWith("\n"))
                    pText = pText.Substring(pText.IndexOf("\n") + "\n".Length);

                // Starts at the first "- " and lazily ends just after the first period or newline.
                // For example, "- HIPOTECA a favor.\n" gives "- HIPOTECA a favor.".
                Regex regex = new Regex(@"(?=- ).*?(?<=\.|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                titulo = regex.Match(pText).Value;

                return titulo.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // The beneficiary entity is the text between "A favor de :" and "Participación".
                Regex regex = new Regex(@"(?<=A favor de( )*:).*?(?=Participaci[óo]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string capital = regex.Match(pText.Replace('\n', ' ')).Value;

                return capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Skips an optional "Don", "Doña" or "D." after the notary lead-in. The name ends
                // at the protocol number, "Población" or the first period, so an initial with a
                // period cuts the name short.
                Regex regex = new Regex(@"(?<=([Nn]otario/Autoridad( )*:|Notario |ante su [nN]otario )(Don|Doña|D\.|(?!Don|Doña|D\.))).*?(?=, [Nn]º de [Pp]rotocolo|Poblaci[óo]n|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = regex.Match(pText.Replace('\n', ' ')).Value;

                return notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string numInscripcion = "";

                // For ", Inscripción 3ª de fecha ..." the lead-in ", Inscripción" and the
                // terminator "de fecha" leave "3ª".
                Regex regex = new Regex(@"(?<=Asiento [Dd]e ([Ii]nscripci[óo]n|[Nn]ota [Mm]arginal)|[Rr]esulta de la inscripci[óo]n|, [Ii]nscripci[óo]n|Inscripci[óo]n( )*:|(seg[úu]n|al margen de) la inscripci[óo]n |(seg[úu]n|al margen de) la inscripci[óo]n/anotaci[óo]n).*?(?=[Cc]on [Ff]echa|y nota a su margen|de la finca|(de|,) fecha|Fecha inscripci[óo]n|, al folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                numInscripcion = regex.Match(pText.Replace('\n', ' ')).Value;

                return numInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción.";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string fechaInscripcion = "";

                // No IgnoreCase is set here, so the alternative casings are spelled out with
                // character classes. For example, "Fecha inscripción : 12/03/2010 Tomo/libro"
                // gives "12/03/2010".
                Regex regex = new Regex(@"(?<=Asiento [Dd]e ([Ii]nscripci[óo]n|[Nn]ota [Mm]arginal) [0-9]{1,} [Cc]on [Ff]echa|, [Ii]nscripci[óo]n [0-9]{1,} de fecha|Fecha inscripci[óo]n( )*:|seg[úu]n nota de fecha|seg[úu]n la inscripci[óo]n [0-9]{1,}(.)*, de fecha).*?(?=, (TOMO|[Tt]omo)|Tomo/libro|, al margen de la inscripci[óo]n|\.)", RegexOptions.Compiled | RegexOptions.Singleline);
                fechaInscripcion = regex.Match(pText.Replace('\n', ' ')).Value;

                return fechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The first attempt works on flattened text: a date after "en escritura otorgada
                // en ... el" or "Fecha escritura :", up to ", ante su Notario" or "Inscripción".
                Regex regex = new Regex(@"(?<=en escritura otorgada en (.)* el |Fecha escritura( )*:).*?(?=, ante su [Nn]otario|Inscripci[óo]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fechaEscritura = regex.Match(pText.Replace('\n', ' ')).Value;

                // The fallbacks run on the unflattened text and accept only d/m/y shapes made of
                // digits or dots that are followed by whitespace. The "Fecha documento:" form is
                // tried before "Fecha de documento".
                if (fechaEscritura.Length == 0)
                {
                    if (Regex.IsMatch(pText, @"(?<=Fecha\s+documento(\:|\s+\:)(\s+|))([0-9.]){1,2}\/([0-9.]){1,2}\/([0-9.]){1,5}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        fechaEscritura = Regex.Match(pText, @"(?<=Fecha\s+documento(\:|\s+\:)(\s+|))([0-9.]){1,2}\/([0-9.]){1,2}\/([0-9.]){1,5}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                    else if (Regex.IsMatch(pText, @"(?<=Fecha\s+de\s+documento(\s+|))([0-9.]){1,2}\/([0-9.]){1,2}\/([0-9.]){1,5}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        fechaEscritura = Regex.Match(pText, @"(?<=Fecha\s+de\s+documento(\s+|))([0-9.]){1,2}\/([0-9.]){1,2}\/([0-9.]){1,5}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                return fechaEscritura.Trim();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // A stated expiry date is taken first, as the text between "con fecha de
                // vencimiento del" and "Notario".
                Regex regex = new Regex(@"(?<=con fecha de vencimiento del ).*?(?=Notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fechaVencimiento = regex.Match(pText.Replace('\n', ' ')).Value;

                if (fechaVencimiento.Length == 0)
                {
                    // For a lease, the start is read up to "de mil" or "de dos", so the year is
                    // left out. For example, "a contar desde el uno de enero de dos mil diez"
                    // gives "uno de enero".
                    regex = new Regex(@"(?<=a contar desde el |como arrendatario desde ).*?(?=de (mil|dos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fechaVencimiento = regex.Match(pText.Replace('\n', ' ')).Value;
                    if (fechaVencimiento.Length > 0)
                    {
                        regex = new Regex(@"(?<=igual d[íi]a de(l año)? ).*?(?=\. El precio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        // The end year is appended from the text between "igual día del año" and
                        // ". El precio". The same example with "igual día del año dos mil veinte.
                        // El precio" gives "uno de enero dos mil veinte".
                        fechaVencimiento = string.Format("{0} {1}", fechaVencimiento.Trim(), regex.Match(pText.Replace('\n', ' ')).Value);
                    }
                }

                return fechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        #endregion

    }
}
