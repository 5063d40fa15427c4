/*
 * Pulls structured fields out of the plain text of a property registry note with regular
 * expressions and writes them onto the NotaSimple it receives. Procesar is the only public entry
 * point: it fills ownership, property and charge data in that order, then the pending-entries
 * text, and each step reads TextoCompleto. Each section is first cut out between fixed headings
 * and underscore rules. The smaller extractors then search only inside that block, usually after
 * turning line breaks into spaces so phrases split across lines still match. Most extractors
 * return an empty string when nothing matches, and several return a fixed message instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJPalma6 : UtilesProcesarNotas
    {
        /// <summary>
        /// The same instance is modified and returned. A failure rethrown by the first three steps
        /// stops the remaining ones, while the pending-entries step never throws.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerDatosCarga(pNota);

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        /// <summary>
        /// Replaces any existing Titularidad. Every field is parsed from the same block, so when
        /// the headings are missing the block is empty and the fields come back empty rather than
        /// failing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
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
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Coeficiente, Direccion and Superficie come from the description block, while NFinca and
        /// Seccion are searched in the full text. ExtraerDireccionFinca rethrows its failures, so
        /// an error there aborts this method.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                string bloqueDatosFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = bloqueDatosFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(bloqueDatosFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(bloqueDatosFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = ExtraerSeccion(pNota.TextoCompleto);
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(bloqueDatosFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

                // When the description block yields no IDUFIR, the whole note is searched instead.
                // The message ObtenerIdufir returns on failure is not empty, so it suppresses this
                // retry.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

                // Same fallback for the cadastral reference, with the same effect of its error
                // message.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                string bloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);

                // Removes page-footer strings for pages 1 to 9 that can sit between charge
                // entries, so they don't end up inside a charge description.
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 1", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 2", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 3", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 4", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 5", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 6", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 7", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 8", "");
                bloqueCompletoCargas = bloqueCompletoCargas.Replace("http://www.registradores.org Pág. 9", "");


                pNota.BloqueCompletoCargas = bloqueCompletoCargas;

                pNota.Cargas = new List<Cargas>();

                // Splits the block into entries. Each entry starts after a line start followed by
                // a possibly empty run of letters ending in a colon, "HIPOTECA." (optionally after
                // "RECTIFICACION "), or "POR PROCEDENCIA ". It runs lazily up to the next such
                // marker at a line start, or to the end of the block. Singleline lets an entry
                // span lines. The marker sits in a lookbehind and is not part of the value, so
                // "\nHIPOTECA. A favor de…" yields "A favor de…".
                MatchCollection cargas = Regex.Matches(bloqueCompletoCargas, @"(?<=(\n|^)([A-Z]*:|(RECTIFICACION )?HIPOTECA\.|POR PROCEDENCIA )).*?(?=(\n[A-Z]*:|\nPOR PROCEDENCIA |\n(RECTIFICACION )?HIPOTECA\.|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                Cargas carga;
                foreach (Match ma in cargas)
                {
                    carga = new Cargas();
                    carga.Descripcion = ma.Value;
                    carga.Capital = ObtenerCapital(ma.Value);
                    carga.Costas = ObtenerCostas(ma.Value);
                    // Only the entry text is tested, and that text excludes the opening marker. An
                    // entry opened by "HIPOTECA." therefore counts only if the word appears again
                    // in its body.
                    carga.Hipoteca = ma.Value.ToUpper().Contains("HIPOTECA");
                    carga.Titulo = ObtenerTituloCarga(ma.Value);
                    carga.Entidad = ObtenerBancoCarga(ma.Value);
                    carga.Notario = ObtenerNotarioCarga(ma.Value);
                    carga.NumeroInscripcion = ObtenerNumeroInscripcion(ma.Value);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(ma.Value);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(ma.Value);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(ma.Value);
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string bloqueAsientosPendientes = "";
                // Takes everything after "de la presente nota:" up to the first run of fourteen
                // underscores. Line breaks are replaced first, so the result is a single line, and
                // no match gives an empty string.
                Regex datosTitularidad = new Regex(@"(?<=de la presente nota:).*?(?=______________)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                bloqueAsientosPendientes = datosTitularidad.Match(pNota.Replace('\n', ' ')).Value;
                return bloqueAsientosPendientes.Trim();
            }
            catch (Exception e)
            {
                // Any failure is reported as this message in place of the value.
                return "Error al obtener los asientos pendientes.";
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Any underscores beyond those in the two delimiters land in the block, where they
                // are turned into spaces and trimmed away.
                Regex datosTitularidad = new Regex(@"(?<=TITULARIDADES ____________________).*?(?=________________ CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloqueTitularidad = datosTitularidad.Match(pTexto).Value;
                bloqueTitularidad = bloqueTitularidad.Replace('_', ' ');
                return bloqueTitularidad.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string titulares = "";
                string t = pTitularidad.Replace('\n', ' ').Trim();
                // Each holder starts after " ---- ", after ", el día dd/dd/dd" or after "JUZGADO".
                // It ends just before an identifier shaped as one letter, seven digits and a
                // letter or digit followed by a space, or as dd.ddd.ddd-. Because case is ignored,
                // the letter slots also accept lowercase.
                MatchCollection titularesMatch = Regex.Matches(t, @"(?<= ---- |, el d[íi]a [0-9]{2}/[0-9]{2}/[0-9]{2}|JUZGADO).*?(?=(([A-Z]{1}[0-9]{7}([A-Z]|[0-9]) |[0-9]{2}\.[0-9]{3}\.[0-9]{3}-)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match ma in titularesMatch)
                {
                    titulares += ma.Value + "; ";
                }
                // Drops the final separator, so the matches "A" and "B" build "A; B; ", which
                // becomes "A; B".
                if (titulares.Length > 2)
                    titulares = titulares.Substring(0, titulares.Length - 2);

                return titulares.Trim();
            }
            catch (Exception e)
            {
                // On failure the exception message itself becomes the holders text.
                return e.Message;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Takes the phrase between "Adquirida por" and " en virtud de".
                Regex datosTitulo = new Regex(@"(?<=Adquirida por).*?(?= en virtud de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = datosTitulo.Match(pTexto.Replace("\n", " ")).Value;
                return titulo.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Collects the text after "el día" up to the next identifier of the shape used in
                // ExtraerTitulares. Only the first match is used.
                MatchCollection txt1 = Regex.Matches(pTexto.Replace('\n', ' '), @"(?<=el d[íi]a).*?(?=(([A-Z]{1}[0-9]{7}([A-Z]|[0-9]) |[0-9]{2}\.[0-9]{3}\.[0-9]{3}-)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titularidad = "";
                // Takes the text from the start up to the first space followed by a letter, so "
                // 12/34/5678 Nombre…" gives " 12/34/5678", which is then trimmed.
                Regex fechaRegex = new Regex(@"(?<=^).*?(?= [A-Z])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (txt1.Count > 0)
                {
                    titularidad = fechaRegex.Match(txt1[0].Value).Value;
                    titularidad = titularidad.Trim();
                }
                else
                {
                    // Used when no such text is followed by an identifier: everything after ", el
                    // día" to the end of the block, left untrimmed.
                    fechaRegex = new Regex(@"(?<=, el día).*?(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    titularidad = fechaRegex.Match(pTexto.Replace('\n', ' ')).Value;
                }


                return titularidad;
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Takes the text after "por el/la notario/a " up to the first ", ".
                Regex datosTitulo = new Regex(@"(?<=por el/la notario/a ).*?(?=, )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = datosTitulo.Match(pTexto.Replace("\n", " ")).Value;
                return titulo.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string bloqueExtraido = pTexto.Replace("\n", " ");
                // Expects a row such as "X1234567Y 1234 56 78 9 ". The lookbehind needs a space,
                // four digits, a space, one to three digits and a space. The value then runs to
                // the next single digit set off by spaces, so this row gives "78"; no identifier
                // is required here.
                Regex datosTitulo = new Regex(@"(?<= [0-9]{4} [0-9]{1,3} ).*?(?= [0-9]{1} )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = datosTitulo.Match(bloqueExtraido).Value;
                return titulo.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string bloqueExtraido = pTexto.Replace("\n", " ");
                // On the same row, takes the value after the identifier and the four-digit number,
                // up to the next one-to-three-digit number, giving "56". The dotted identifier
                // form must have a letter after its hyphen here.
                Regex datosTitulo = new Regex(@"(?<=(([A-Z]{1}[0-9]{7}([A-Z]|[0-9])|[0-9]{2}\.[0-9]{3}\.[0-9]{3}-[A-Z]{1})) [0-9]{4} ).*?(?= [0-9]{1,3} )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = datosTitulo.Match(bloqueExtraido).Value;
                return titulo.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string bloqueExtraido = pTexto.Replace("\n", " ");
                // Takes the text right after the identifier up to the first one-to-three-digit
                // number set off by spaces, giving "1234" for the same row. The dotted form has no
                // trailing space in the lookbehind, so Trim removes the leading space.
                Regex datosTitulo = new Regex(@"(?<=(([A-Z]{1}[0-9]{7}([A-Z]|[0-9]) |[0-9]{2}\.[0-9]{3}\.[0-9]{3}-[A-Z]{1}))).*?(?= [0-9]{1,3} )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = datosTitulo.Match(bloqueExtraido).Value;
                return titulo.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Takes the block between the description heading rule and the TITULARIDADES rule,
                // with its underscores turned into spaces.
                Regex datosFinca = new Regex(@"(?<=DESCRIPCI[ÓO]N DE LA FINCA ___________).*?(?=___________ TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string datos = datosFinca.Match(pDatosFinca).ToString();
                datos = datos.Replace('_', ' ');
                return datos.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }



        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Takes the text after "cuota es del" or "participación en los elementos comunes
                // de" up to "por ciento", so "cuota es del 2,50 por ciento" gives "2,50".
                Regex datosFinca = new Regex(@"(?<=cuota es del|participaci[óo]n en los elementos comunes de).*?(?=por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string datos = datosFinca.Match(pDatosFinca.Replace("\n", " ")).ToString();

                return datos.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // Takes the address after "sita en", "situada en" or "señalado con el", ending at
                // ", en término de" or ", de esta ciudad". Unlike its siblings, a failure here
                // rethrows.
                Regex datosFinca = new Regex(@"(?<=(sita|situada) en|señalado con el).*?(?=, en término de|, de esta ciudad)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string datos = datosFinca.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return datos.Trim();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Takes the text between "Nº:" and "IDUFIR". It is empty when either marker is
                // missing.
                Regex datosFinca = new Regex(@"(?<=Nº:).*?(?=IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string datos = datosFinca.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return datos.Trim();
            }
            catch (Exception e)
            {

                return string.Empty;
            }
        }

        private string ExtraerSeccion(string pDatosFinca)
        {
            try
            {
                // Line breaks are not replaced here, so a value that spans lines keeps its inner
                // breaks.
                Regex datosFinca = new Regex(@"(?<=Secci[óo]n).*?(?=Nº)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string datos = datosFinca.Match(pDatosFinca).Value;

                return datos.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string datos = "";
                // Takes the text after "superficie de", "superficie es de" or "mide " up to the
                // first period followed by a space. With line breaks replaced, a period at a line
                // end also ends it: "mide cien metros. Linda" gives "cien metros".
                Regex datosFinca = new Regex(@"(?<=superficie( es)? de|[Mm]ide ).*?(?=\. )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                datos = datosFinca.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return datos.Trim();
            }
            catch (Exception e)
            {

                return string.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                // Returns only the digits after an IDUFIR label. The label can be "IDUFIR" with
                // optional hyphens, parentheses and spaces, or forms of "Identificador Único de
                // Finca Registral", or "Identificador Único" with optional "de la finca" and
                // "(Floti)". Then come an optional colon, spaces, a literal backslash-n and "(".
                // The digits must be followed by whitespace, a literal backslash-n, ")", "." or
                // "-", so "IDUFIR: 12345 " gives "12345", but digits at the very end of the text
                // don't match.
                Match ma = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (ma != null && ma.Value.Length > 0)
                    retorno = ma.Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                // A failure returns this message rather than an empty string.
                return "Error al obtener el Idufir";
            }

        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                // The inline (?i) makes only the label inside the lookbehind case-insensitive. The
                // value must be 14 to 50 digits, uppercase letters, "/" or "-". Labels are "Ref."
                // or "Referencia(s)" plus a "cat"/"cad" form, optionally followed by "la",
                // "núm"/"número"/"nº" and ":", ".-" or ".". Spaces, line breaks or middle dots may
                // sit between the parts. The value must end before punctuation, a line break, a
                // capitalised word, numbers, middle dots, " y" or the end. "Referencia catastral:
                // ABCD1234EFGH5678. Linda" gives "ABCD1234EFGH5678".
                Match ma = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (ma != null && ma.Value.Length > 0)
                    retorno = ma.Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Referencia Catastral";
            }

        }

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Takes the text from the CARGAS rule up to "Documentos relativos" and turns its
                // underscores into spaces. It is empty when the end marker is absent.
                Regex bloqueCompletoCargas = new Regex(@"(?<=CARGAS ___________).*?(?=Documentos relativos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloqueCargas = bloqueCompletoCargas.Match(pTexto).Value;
                bloqueCargas = bloqueCargas.Replace('_', ' ');
                return bloqueCargas.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }


        #region Métodos de cargas.


        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string retorno = "";
                // There is no IgnoreCase here. The lead-in must be a lowercase
                // "préstamo"/"prestamo" followed by "por " or "de ", and the value ends at "
                // euros" or "EUROS", so "préstamo de 100.000,00 euros" gives "100.000,00".
                Regex datosFinca = new Regex(@"(?<=pr[ée]stamo (por|de) ).*?(?= euros|EUROS)", RegexOptions.Compiled | RegexOptions.Singleline);

                retorno = datosFinca.Match(pCarga.Replace('\n', ' ')).ToString();
                return retorno.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                pCarga = pCarga.Replace('\n', ' ');

                string retorno = "";
                // Takes the text after "de la suma de " or "costas y gastos judiciales de ", up to
                // "con un plazo de " or "para costas y gastos judiciales". Whichever lead-in
                // appears first decides the start.
                Regex datosFinca = new Regex(@"(?<=de la suma de |costas y gastos judiciales de ).*?(?=con un plazo de |para costas y gastos judiciales)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                retorno = datosFinca.Match(pCarga).Value;
                return retorno.Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Picks the first entry of DefinicionTitulos, in that collection's order, whose
                // text occurs in the charge ignoring case, and returns it in uppercase.
                // Cast<String> throws on a non-string element, and the catch handles that.
                var retorno = DefinicionTitulos.Cast<String>().Where(titulo => (pText.ToUpper()).Contains(titulo.ToUpper())).
                    Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return retorno ?? "";
            }
            catch (Exception e)
            {

                return "Error al obtener el título.";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // Takes the text after "a favor de " up to an optional comma and " en garantía de
                // ". The earliest start wins, so "a favor de la entidad X, en garantía de" yields
                // "la entidad X".
                Regex datosCarga = new Regex(@"(?<=a favor de( la entidad)? ).*?(?=(,)? en garant[íi]a de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string retorno = datosCarga.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Takes the name after "por el/la Notario", or after " ante el Notario de …
                // don/doña", ending at ", de " or " que ha motivado". The result is not trimmed,
                // so a leading space stays.
                Regex datosCarga = new Regex(@"(?<=por el/la Notario| ante el Notario de (.)* ([dD]on|[dD]oña)).*?(?=(, de | que ha motivado))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string retorno = datosCarga.Match(pText.Replace('\n', ' ')).Value;
                return retorno;
            }
            catch (Exception e)
            {
                return "Error al obtener el notario.";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // Takes the text after "ANOT/INSC:", after "por" or a "motiv…" word followed later
                // by "la (presente) inscripción", or after "según su inscripción". It ends at ",
                // TOMO", "de fecha" or ", con ", so "según su inscripción 3ª de fecha" gives "3ª".
                Regex datosCarga = new Regex(@"(?<=(ANOT/INSC:|(motiv[^ó]|por)(.)*la( )?(presente)? inscripci[óo]n|seg[úu]n su inscripci[óo]n)).*?(?=, TOMO|de( )? fecha|, con )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string retorno = datosCarga.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // Takes the text after "escritura autorizada …, el día", "de escritura otorgada
                // el" or "de Diligencia de fecha". It ends at the first ". ", "ante el Notario" or
                // "suscrita por".
                Regex datosCarga = new Regex(@"(?<=escritura autorizada (.)*, el día|de escritura otorgada el|de Diligencia de fecha).*?(?=\. |ante el Notario|suscrita por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string retorno = datosCarga.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // Takes the text after "a partir del ", "FECHA:", "DE FECHA:" or "inscripción N(ª)
                // de fecha". It runs to the end of the entry, dropping a final period, or stops at
                // "CARGAS VARIAS" or "a favor de". Since line breaks were replaced, $ can only
                // match at the end of the entry.
                Regex datosCarga = new Regex(@"(?<=a partir del |(DE )?FECHA:|inscripci[oó]n [0-9]{1,3}(ª)? de fecha).*?(?=(\.)?$|CARGAS VARIAS|a favor de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string retorno = datosCarga.Match(pText.Replace('\n', ' ')).Value;


                return retorno.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Inscripción";
            }


        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Takes the text after "fecha de vencimiento del" or "con vencimiento el día" up
                // to the first ";" or ".". A date written with periods therefore keeps only its
                // first part.
                Regex datosCarga = new Regex(@"(?<=fecha de vencimiento del|con vencimiento el d[íi]a).*?(?=;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string retorno = datosCarga.Match(pText.Replace('\n', ' ')).Value;
                return retorno.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }





        #endregion
    }


}
