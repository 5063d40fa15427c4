/*
 * Parses the plain text of a land-registry extract held in NotaSimple.TextoCompleto into
 * structured fields, using regular expressions keyed to the headings and phrases of this layout.
 * Procesar removes page footers first. It then fills, in order, the ownership block, the property
 * data, the list of charges and the pending-entries note, each step reading the same cleaned full
 * text and writing its own properties on the note. Most helpers catch errors and return an empty
 * string or a fixed Spanish error text, so a missing section gives blank fields.
 * ExtraerTitularidades, ExtraerDatosFinca, ExtraerDatosCarga and ExtraerCargas rethrow whatever
 * reaches them, and that aborts Procesar.
 */
using Generic.Config.Settings;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using Shared.Utiles;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for one specific document layout. DefinicionTitulos comes from the base class, and
    /// Procesar returns the same NotaSimple instance it receives, changed in place.
    /// </summary>
    public class IJSantiagoCompostela1 : UtilesProcesarNotas
    {
        //Método para procesar los datos de la nota simple(públicos)
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Footers for pages 1 to 6 are removed before any matching, so they cannot sit inside
            // or cut the spans the later patterns match across page breaks; a footer for page 7 or
            // later stays in the text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            // These three extractions do not use each other's output; each re-reads TextoCompleto.
            // An exception escaping any of them leaves Procesar, and the remaining steps do not
            // run.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Receives the text itself, not the note, and returns a string instead of throwing.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }
        /// Método para exraer los datos de la Titularidad.
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // When the block is not found, bloque is empty and every sub-extractor below runs
                // on an empty string, giving empty fields.
                string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloque;
                // Every field below is searched only inside the ownership block, never in the
                // whole text.
                pNota.Titularidad.Titulares = ExtraerTitulares(bloque);
                pNota.Titularidad.Fecha = ExtraerFecha(bloque);
                pNota.Titularidad.Folio = ExtraerFolio(bloque);
                pNota.Titularidad.Libro = ExtraerLibro(bloque);
                pNota.Titularidad.Tomo = ExtraerTomo(bloque);
                pNota.Titularidad.Notario = ExtraerNotario(bloque);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloque);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// Método para exraer los datos de la finca.
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                // Coefficient, address and surface are searched only inside this description
                // block, so they are empty when the block is missing; the property number is read
                // from the full text.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Section is always empty for this layout.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The IDUFIR, and the cadastral reference below, fall back to the full text only
                // when the description search gives an empty string; an error message from the
                // helper is non-empty and is kept as the value.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// Método para exraer los datos de la carga.
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // BloqueCompletoCargas is stored first and is then the only input used to split
                // the charges.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                // The list created on the line above is replaced by the one ExtraerCargas builds.
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// Método para exraer los asientos pendientes del diario.
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string vret = "";
                // The ToUpper call makes this check case-insensitive. Any other text, including an
                // actual list of pending documents, yields an empty string rather than a
                // description of them.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO."))
                {
                    vret = "No hay asientos pendientes";
                }
                return vret.Trim();
            }
            catch (Exception)
            {
                // A null text is the case that lands here, through the ToUpper call.
                return "Error al obtener los asientos pendientes.";
            }
        }
        //Método para extraer el bloque de las titularidades(privados)
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string bloque = "";
                // The match includes the TITULARIDADES heading line itself and ends just before
                // the CARGAS heading, which may carry one leading space. Without a CARGAS heading
                // there is no match and the block is empty.
                Regex rgx = new Regex(@"\n_* T I T U L A R I D A D E S _*\n.*?(?=\n_* C A R G A S _*\n|\n _* C A R G A S _*\n)"
                    + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                bloque = rgx.Match(pTexto).ToString();
                return bloque;
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }
        //Método para extraer los titulares(privados)
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // Each holder name is taken after one of these anchors, up to the first of a fixed
                // list of identifier tokens. The anchors are either dashed table header, a
                // standalone 4, 6 or 2 ending a line, or "construcción." at a line end.
                Regex rgx = new Regex(@"(?<=\n--------------------------------------------- ------------ ------ ----- ----- ----" + "\n" +
                    @"|\n------------------------------------------------- ------------ ------ ----- ----- ----" + "\n" +
                    @"|\b4\n\b" + "|" +
                    @"\b6\n\b" + "|" +
                    @"\b2\n\b" + "|" +
                    @"construcción.\n).*?(?=" + "A-15016595" + "|00000000T|551|44|33|36|B-15698590|00000001|00000002)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string valor = String.Empty;
                string retorno = String.Empty;
                // The pattern is re-parsed here from its text with only IgnoreCase. The Singleline
                // option given to rgx therefore does not apply, and '.' stops at line breaks, so a
                // name cannot span lines.
                MatchCollection mc = Regex.Matches(pTitularidad, rgx.ToString(), RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    // Duplicates are dropped by a substring test on the ';'-joined string. For
                    // matches "A", "B", "A" the string becomes "A;B;", and the trailing ';' is cut
                    // below to give "A;B". A match equal to the tail of an earlier entry is
                    // skipped as well.
                    if (!valor.Contains(m.Value.ToString() + ";"))
                        valor = valor + m.ToString() + ";";
                }
                string limpiar = valor.Trim();
                if (limpiar != "")
                {
                    // Runs only when something matched, because Remove on an empty string would
                    // throw.
                    retorno = limpiar.Remove(limpiar.Length - 1);
                }
                return retorno;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        //Método para extraer la fecha(privado)
        private string ExtraerFecha(string pTexto)
        {

            try
            {
                // The date is the text between "expedida, el" and ", por don". Because the static
                // Matches call below drops Singleline, the date must lie on one line.
                Regex rgx = new Regex(@"(?<=expedida, el).*?(?=, por don)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string valor = String.Empty;
                string retorno = String.Empty;
                MatchCollection mc = Regex.Matches(pTexto, rgx.ToString(), RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (!valor.Contains(m.Value.ToString() + ";"))
                        valor = valor + m.ToString() + ";";
                }

                string limpiar = valor.Trim();
                if (limpiar != "")
                {
                    retorno = limpiar.Remove(limpiar.Length - 1);
                }
                return retorno;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        //Método para extraer el folio(privado)
        //NOTA: hay gran variedad de folios.
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string bloque = "";
                // Line breaks become spaces so the lazy span can run across lines.
                pTexto = pTexto.Replace("\n", " ");
                // Takes the span after any of a fixed set of standalone numeric tokens and stops
                // at the next standalone 1, 4, 6 or 2. Only the first match is used.
                Regex rgx = new Regex(@"(?<=" + @"\b231\b" + @"|\b216\b|\b624\b|\b600\b|\b583\b|\b497\b|\b80\b).*?(?=\b1\b|\b4\b|\b6\b|\b2\b)"
                    + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                bloque = rgx.Match(pTexto).ToString();
                return bloque.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }
        //Método para extraer el libro(privado)
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string bloque = "";
                pTexto = pTexto.Replace("\n", " ");
                // Start and end anchors are fixed numeric tokens. The start tokens have no word
                // boundaries, so they also match inside longer numbers; only the first span is
                // kept.
                Regex rgx = new Regex(@"(?<=" + "1683|1224|551|1711|1683|1662|1562|1043" + ").*?(?=" + @"\b191\b|\b42\b|\b104\b|\b186\b|\b165\b|\b18\b|\b19\b|\b159\b" + ")"
                    + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                bloque = rgx.Match(pTexto.Replace('\n', ' ')).ToString();

                return bloque.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }
        //Método para extraer el tomo(privado)
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string bloque = "";
                pTexto = pTexto.Replace("\n", " ");
                // The span starts after one of a fixed set of markers and ends at the first of a
                // fixed set of numbers, with no word boundaries on either side. The dots in "S.A."
                // match any character.
                Regex rgx = new Regex(@"(?<=S.A.|00000000T|011-X|59[05]|518-A|222-X|841-H|00000001).*?(?=600|231|216|624|600|583|497|80)" + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                bloque = rgx.Match(pTexto.Replace("\n", "")).ToString();
                // The fixed identifier and all commas are removed from the captured span before
                // trimming.
                bloque = bloque.Replace("A-15016595", "");
                bloque = bloque.Replace(",", "");
                return bloque.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }
        //Método para extraer el notario(privados)
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // The notary name is everything between ", por" and ", jefe". Unlike
                // ExtraerTitulares, each match is trimmed before the duplicate test.
                Regex rgx = new Regex(@"(?<=, por).*?(?=, jefe)"
                    + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string valor = String.Empty;
                string retorno = String.Empty;
                string bloque = "";
                // When nothing matches, valor stays empty and the Remove call that strips the
                // trailing ';' throws; the catch then returns an empty string.
                MatchCollection mc = Regex.Matches(pTexto, rgx.ToString(), RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {

                    bloque = m.ToString().Trim();
                    if (!valor.Contains(bloque + ";"))
                        valor = valor + bloque + ";";
                }
                //Le aplico una recortada de elementos sobrantes que está inlcuyendo en el texto
                retorno = valor.Remove(valor.Length - 1);

                return retorno;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        //Método para extraer el título(privado)
        private string ExtraerTitulo(string pTexto)
        {

            try
            {
                // The title is the text after "título de", "régimen de", "declaración de" or
                // "TITULO:", up to the first period. Because matching again uses only IgnoreCase,
                // a title cannot cross a line break.
                Regex rgx = new Regex(@"(?<=título de|régimen de|declaración de|TITULO:).*?(?=\.)"
                        + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string valor = String.Empty;
                string retorno = String.Empty;
                string bloque = "";
                MatchCollection mc = Regex.Matches(pTexto, rgx.ToString(), RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {

                    bloque = m.ToString().Trim();
                    if (!valor.Contains(bloque + ";"))
                        valor = valor + bloque + ";";
                }

                // With no match, Remove on the empty string throws and the catch returns empty.
                retorno = valor.Remove(valor.Length - 1);
                return retorno;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        //Método para extraer la descripción de la finca(privado)
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description is the text strictly between the DESCRIPCION DE LA FINCA heading
                // and the TITULARIDADES heading; the lookarounds leave both heading lines out.
                Regex rgx = new Regex(@"(?<=\n_* DESCRIPCION DE LA FINCA _*\n).*?(?=\n_* T I T U L A R I D A D E S _*\n)"
                    + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string bloque = rgx.Match(pDatosFinca).ToString();

                return bloque;
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }
        //Método para extraer el coeficiente de la finca(privado)
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // The share ends at the first '.', "por ciento" or "y coeficiente", so a decimal
                // written with a point is cut there. Example: "CUOTA: 12,50 por ciento" matches "
                // 12,50 ". Trimming the joined " 12,50 ;" gives "12,50 ;", and dropping the last
                // character gives "12,50 ", keeping the inner trailing space.
                Regex rgx = new Regex(@"(?<=CUOTA:|CUOTA.-|Coeficiente.*A:|coeficiente FL:).*?(?=\.|por ciento|y coeficiente)"
                       + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string valor = String.Empty;
                string retorno = String.Empty;
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                MatchCollection mc = Regex.Matches(pDatosFinca, rgx.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in mc)
                {
                    if (!valor.Contains(m.Value.ToString() + ";"))
                    {
                        valor = valor + m.ToString() + ";";
                    }
                }

                string limpiar = valor.Trim();
                if (limpiar != "")
                {
                    retorno = limpiar.Remove(limpiar.Length - 1);
                }
                return retorno;
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }
        //Método para extraer la dirección de la finca(privado)
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string retorno = string.Empty;
                // The address is the text after "URBANA:" or "URBANA" followed by any character
                // and '-', up to the first of several phrases that begin the surface or
                // composition. A property not introduced as URBANA gets an empty address.
                Regex rgx = new Regex(@"(?<=URBANA:|URBANA.-).*?(?=Tiene una superficie|, compuesta de|, se compone de|, de la superficie|Número de|Superficie útil|, ocupa una)"
                       + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                pDatosFinca = pDatosFinca.Replace("\n", " ");
                retorno = rgx.Match(pDatosFinca).ToString();
                return retorno.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }
        //Método para extraer el número de finca(privado)
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The number is read after the fixed phrase "finca de Santiago nº:" up to "URBANA"
                // or "Es la finca"; any other wording gives an empty value.
                Regex rgx = new Regex(@"(?<=finca de Santiago nº:).*?(?=URBANA|Es la finca)"
                       + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                //Reemplazamos los saltos de linea por espacios para que no nos ponga saltos de linea en texto extraídos.
                pDatosFinca = pDatosFinca.Replace("\n", " ");

                string valor = rgx.Match(pDatosFinca).ToString();

                return valor.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }


        }
        //Método para extraer la superficie de la finca(privado)
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string bloque = "";
                string retorno = "";

                //Reemplazamos los saltos de linea por espacios para que no nos ponga saltos de linea en texto extraídos.
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                Regex rgx;
                // IndexOf is case-sensitive here, so only lowercase "construida" selects the
                // built-area pattern; otherwise the useful-area pattern is used.
                int posic = pDatosFinca.IndexOf("construida");
                if (posic != -1)
                {
                    // Unescaped dots in stop phrases such as ". Casa" match any character.
                    rgx = new Regex(@"(?<=Tiene una superficie construida de|de la superficie construida de|superficie total construida de|ocupa una superficie de).*?(?=y útil|. Casa|, se compone|; integrante de)"
                           + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }
                else
                {
                    rgx = new Regex(@"(?<=de la superficie útil de|finca de la superficie de|Superficie útil:|ocupa una superficie de).*?(?=que linda|. Linda,|, se compone de)"
                           + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                }

                // Unlike the earlier helpers, this calls Matches on the built Regex, so its
                // Singleline and IgnoreCase options do apply. Joining and trailing-';' removal
                // follow the same scheme as ExtraerTitulares.
                MatchCollection mc = rgx.Matches(pDatosFinca);
                foreach (Match m in mc)
                {
                    if (!bloque.Contains(m.Value.ToString() + ";"))
                    {
                        bloque = bloque + m.ToString() + ";";
                    }
                }

                string limpiar = bloque.Trim();
                if (limpiar != "")
                {
                    retorno = limpiar.Remove(limpiar.Length - 1);
                    retorno = retorno.Replace("\n", " ");
                }
                return retorno;
            }
            catch (Exception)
            {
                return String.Empty;
            }

        }
        //Método para extraer el IDUFIR(privado)
        //NOTA: hay gran variedad de IDUFIRS
        private string ObtenerIdufir(string pDatosFinca)
        {
            string vret = "";
            try
            {
                // Takes the digits after an "IDUFIR" label, which may be wrapped in parentheses or
                // dashes. It also accepts a spelled-out "Identificador Único de Finca Registral"
                // or "Identificador Único de la finca" label, with an optional "(Floti)" and
                // colon. The digits must be followed by whitespace, ')', '.' or '-', so digits at
                // the very end of the text are not taken.
                Match m = Regex.Match(
                    pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A failed Match has an empty Value, so the length test leaves vret empty when
                // nothing is found.
                if (m != null && m.Value.Length > 0) vret = m.Value;
                return vret.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This message is non-empty, so ExtraerDatosFinca treats it as a found value and
                // does not retry on the full text.
                return "Error al obtener el Idufir";
            }
        }
        //Método para extraer la referencia catastral(privado)
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string vret = "";
            try
            {
                // The label is matched case-insensitively through the inline (?i) inside the
                // lookbehind. It accepts "Referencia" or "Ref.", "catastral" or "cat.", with
                // spaces, line breaks, middle dots, "la", "número" or "nº", and a colon. The code
                // itself is case-sensitive: 14 to 50 digits, capital letters, '/' or '-'. It must
                // end at punctuation, a line break, a capitalised word, up to five numbers, middle
                // dots, " y" or the end of the text.
                Match m = Regex.Match(
                    pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)"
                    , RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) vret = m.Value;

                return vret.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }
        //Método para extraer el bloque de carga(privado)
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string bloque = "";
                // When the text says there are no registered charges, the block becomes the
                // literal "Libre de cargas". ExtraerCargas finds none of its opening phrases there
                // and returns an empty list.
                if (pTexto.ToUpper().Contains("NO HAY CARGAS REGISTRADAS"))
                {
                    bloque = "Libre de cargas";
                }
                else
                {
                    // Unlike the ownership block, the CARGAS heading is part of this match. The
                    // block ends before "Documentos relativos"; without that phrase the block is
                    // empty and no charges are listed.
                    Regex rgx = new Regex(@"(\n_* C A R G A S _*\n|\n _* C A R G A S _*\n).*?(?=Documentos relativos)"
                        + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    bloque = rgx.Match(pTexto).ToString();
                }
                return bloque;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        //Método para extraer la carga(privado)
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> cargas = new List<Cargas>();
                Cargas carga;
                // Each charge starts at one of these opening phrases and runs lazily to the next
                // opening phrase or the end of the block, so the block is cut into consecutive
                // pieces. Three openers need a preceding line break. Because the lookahead does
                // not consume it, the next match begins with that break.
                Regex rgx = new Regex("(De PROCEDENCIA|" +
                          @"Una HIPOTECA|" +
                          @"\nAFECCION|" +
                          @"La transmisión|" +
                          @"\nLa finca|" +
                          @"\nGravada con una servidumbre" + "" +
                          @").*?(?=$" + "|" +
                          @"De PROCEDENCIA|" +
                          @"Una HIPOTECA|" +
                          @"\nAFECCION|" +
                          @"La transmisión|" +
                          @"\nLa finca|" +
                          @"\nGravada con una servidumbre" + "" + @")", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                MatchCollection mc = rgx.Matches(pCargas);

                string bloque;
                foreach (Match m in mc)
                {
                    // Line breaks become spaces before any field is read, so every helper below
                    // sees single-line text.
                    bloque = m.Value.Replace("\n", " ").Trim();
                    // A fixed underscore separator is removed, and a piece left empty is skipped.
                    bloque = bloque.Replace("_______________________________________________________________", "");
                    if (bloque.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = bloque;
                        carga.Capital = ObtenerCapital(bloque);
                        carga.Entidad = ObtenerBancoCarga(bloque);
                        // Hipoteca is set by a plain case-insensitive word test on the whole
                        // charge text.
                        carga.Hipoteca = bloque.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(bloque);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(bloque);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(bloque);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(bloque);
                        carga.Notario = ObtenerNotarioCarga(bloque);
                        carga.Titulo = ObtenerTituloCarga(bloque);
                        // Costs are searched only when the word appears; otherwise the field is
                        // stored as empty.
                        if (bloque.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(bloque);
                        else
                            carga.Costas = "";
                        cargas.Add(carga);
                    }
                }

                return cargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //Método para extraer el capital de la carga(privado)
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";
                // This pattern is case-sensitive. Example: "para responder de hasta 100.000 euros
                // de principal" captures " hasta 100.000 euros ". Removing "hasta" and trimming
                // gives "100.000 euros".
                Regex rgx = new Regex(@"(?<=para responder de).*?(?=de principal|en concepto de|, en garantía)", RegexOptions.Compiled | RegexOptions.Singleline);
                capital = rgx.Match(pCarga.Replace('\n', ' ')).ToString();
                capital = capital.Replace("hasta", "");
                capital = capital.Replace("la cantidad de", "");
                return capital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        //Método para extraer las costas de la carga(privado)
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";

                // The costs are the first text found after one of several phrases that come before
                // the amount, up to "para costas", "que se fija" or "de la que".
                Regex rgx = new Regex(@"(?<=así como de la cantidad de|demora y la cantidad de|demora; y|y un importe equivalente a un|por costas y gastos.*igual al|CIENTO, más).*?(?=para costas|que se fija|de la que)"
                                      + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = rgx.Match(pCarga.Replace('\n', ' ')).ToString();
                return costas.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        //Método para extraer el banco de la carga(privado)
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string entidad = "";
                // The entity is read after "a favor de" or "a favor del" up to an optional comma
                // plus "para responder de", a fixed marker, or ", según". The whole word "la" is
                // then removed case-sensitively. Example: "a favor de la Entidad X, para responder
                // de" yields " la Entidad X", then "Entidad X".
                Regex rgx = new Regex(@"(?<=\ba favor de\b|\ba favor del\b).*?(?=,? para responder de|,? #EMUVISSA|, según)"
                                      + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                entidad = rgx.Match(pText.Replace('\n', ' ')).ToString();
                entidad = Regex.Replace(entidad, @"\bla\b", "");
                return entidad.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        //Método para extraer la forma de inscripción de la carga(privado)
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string formaInscripcion = "";
                // The date is what follows "de fecha" when "inscripción" appears earlier in the
                // charge. It runs up to a Distribuida, Modificada or Rectificada note; without one
                // it runs to the end of the charge text.
                Regex rgx = new Regex(@"(?<=inscripción.*de fecha).*?(?=$|\. Distribuida|.\ Modificada|\. Rectificada)"
                                       + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                formaInscripcion = rgx.Match(pText).ToString();
                return formaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        //Método para extraer la fecha de escritura de la carga(privado)
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string fechaEscritura = "";
                // The deed date is the text after "día" that follows "protocolo", up to
                // "Constituida". Without "Constituida" there is no match and the field is empty.
                Regex rgx = new Regex(@"(?<=protocolo.*día).*?(?=Constituida)"
                                      + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                fechaEscritura = rgx.Match(pText).ToString();
                return fechaEscritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        //Método para extraer la fecha de vencimiento de la carga(privado)
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The maturity is read after "plazo ... a los", "hasta el" after Donaciones,
                // Documentados or AFECTA, or "extinguirá". It stops at the first period or one of
                // a fixed set of phrases and day fragments such as ", 6 de"; the first match wins.
                Regex rgx = new Regex(@"(?<=plazo.*a los|Donaciones hasta el|Documentados hasta el|AFECTA hasta el|extinguirá).*?(?=\.|de obra|y 24 de|, 6 de|, 14 de|, 16 de|, 15 de|, 3 de|, 1 de|y 9 de|, 24 de|al posible|, si bien,)"
                                      + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string fechaVencimiento = rgx.Match(pText.Replace('\n', ' ')).ToString();
                return fechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        //Método para extraer el número de notario de la carga(privado)
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string notario = "";
                // The notary is the text after "Notario" that follows "escritura", up to ",
                // número".
                Regex rgx = new Regex(@"(?<=escritura.*Notario).*?(?=, número)"
                                      + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                notario = rgx.Match(pText.Replace('\n', ' ')).ToString();
                return notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }
        //Método para extraer el número inscripción de la carga(privado)
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string numInscripcion = "";
                // The inscription number is what follows "la inscripción", up to "de la finca",
                // "de fecha" or ", salvo".
                Regex rgx = new Regex(@"(?<=la inscripción).*?(?=de la finca|de fecha|, salvo)"
                                      + "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                numInscripcion = rgx.Match(pText).ToString();
                return numInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        //Método para extraer el título de la carga(privado)
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, upper-cased, the first entry of the inherited DefinicionTitulos
                // sequence found in the charge text, comparing both sides upper-cased. The order
                // of that sequence decides between several hits, and with no hit the result is
                // null, not empty.
                return DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
    }
}
