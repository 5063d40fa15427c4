/*
 * Turns the plain text of one registry note (a NotaSimple) into structured fields. Procesar first
 * strips the page footers for pages 1 to 6 from TextoCompleto. It then fills owner data, property
 * data, charges and pending entries in that order, changing and returning the same note object.
 * Each value is cut out of the text by a regex, and wider blocks feed narrower extractors: the
 * owners block feeds names, dates, authorities and titles; the description block feeds share,
 * address and surface; the charges block is split into one Cargas per entry. Most leaf extractors
 * catch their own errors and return an empty string or a Spanish error text, while the three
 * block-filling steps rethrow. Fields that can hold several values join them with ';'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJSantCugat1 : UtilesProcesarNotas
    {
        #region PublicMethods
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The footer removal runs first, so that every later extractor sees the text with the
            // page footers gone and a footer cannot end up inside a captured value. Only footers
            // for pages 1 to 6 are matched.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            // These steps each read TextoCompleto on their own and write separate properties of
            // the note. Errors from the first three reach the caller, while the pending-entries
            // step always returns a string.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        #endregion

        #region Titularidades
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The owners block is cut out once and reused for names, dates, authority and
                // title. Folio, libro and tomo are read from the whole text, so they take the
                // first occurrence anywhere in the note.
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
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
                // The description must be extracted first, because the share, address and surface,
                // and the first attempts at IDUFIR and cadastral reference, all read it rather
                // than the full text.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The whole text is searched only when the description gave an empty string. The
                // error text from a failed match has a nonzero length, so it is kept as the value.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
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
                // The charges block is the slice that begins at the charges summary header, and
                // ExtractCargas splits it into entries.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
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
                string seccionAsientosPendientes = "";
                // The text is uppercased before this check, so the phrase is found in any letter
                // case. It then yields a fixed message without running the regex.
                if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES"))
                {
                    seccionAsientosPendientes = "No hay asientos pendientes";
                }
                else
                {
                    Regex parseSeccionAsientosPendientes = new Regex(@"(ASIENTOS DE PRESENTACION PENDIENTES).*?(?=ADVERTENCIAS|De acuerdo con la Ley)",
                                                                RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    // Newlines become spaces because the pattern has no Singleline option, so
                    // without this '.' could not cross line breaks. With no match the value is an
                    // empty string, and Trim leaves it empty.
                    seccionAsientosPendientes = parseSeccionAsientosPendientes.Match(pNota.Replace('\n', ' ')).Value;
                }
                return seccionAsientosPendientes.Trim();

            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
        #region PrivateMethods
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Singleline lets the lazy match span lines, from the first "TITULARES ACTUALES"
                // up to just before "RESUMEN DE CARGAS". If either marker is missing the result is
                // an empty string.
                Regex regexTitularidades = new Regex(@"TITULARES ACTUALES.*?(?=RESUMEN DE CARGAS)", RegexOptions.Compiled
                    | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titularidadBruto = regexTitularidades.Match(pTexto).ToString();
                return titularidadBruto;
            }
            catch (Exception ex)
            {
                return string.Empty; 
            }
        }
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // The lookbehind places each value after a line holding "Nombre" and a colon, and
                // the value runs to the end of that line.
                Regex regexTitulares = new Regex(@"(?<=Nombre.*:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titulares = "";
                // Only the pattern text of the compiled regex is reused here: the matches run with
                // IgnoreCase alone, so '.' stops at line breaks and each hit stays within its
                // line.
                MatchCollection matchTitulares = Regex.Matches(pTitularidad, regexTitulares.ToString(), RegexOptions.IgnoreCase);
                foreach (Match matchTitular in matchTitulares)
                {
                    // A value is appended only when its text followed by ';' is not already in the
                    // joined string. For example, matches "A", "B", "A" give "A;B;".
                    if (!titulares.Contains(matchTitular.Value.ToString() + ";"))
                        titulares += matchTitular.ToString() + ";";
                }
                string titularesFinal = titulares.Trim();
                // This drops the trailing ';', so "A;B;" becomes "A;B". With no matches the string
                // is empty, Remove(-1) throws, and the catch returns an empty string.
                // ExtraerFecha, ExtraerNotario, ExtraerTitulo, ExtraerCoeficienteFinca and
                // ExtraerSuperficieFinca join and trim their values the same way.
                titularesFinal = titularesFinal.Remove(titularesFinal.Length - 1);
                return titularesFinal;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Each date starts after a "Fecha del Título" label and its colon. It ends at a
                // newline, at "complementada" or at ", junto", whichever comes first.
                Regex regexFecha = new Regex(@"(?<=Fecha del T[ií]tulo.*:).*?(?=\n|complementada|, junto)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string fechas = "";
                string fecha = "";
                Regex nuevaFecha;
                MatchCollection macthesFecha = Regex.Matches(pTexto, regexFecha.ToString(), RegexOptions.IgnoreCase);
                foreach (Match matchFecha in macthesFecha)
                {
                    nuevaFecha = new Regex(@"(?<=ellas el).*?(?=y)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    fecha = nuevaFecha.Match(matchFecha.ToString()).ToString();
                    // The else below belongs to the inner if. Both branches therefore run only
                    // when the full match text plus ';' is not yet in the list.
                    if (!fechas.Contains(matchFecha.Value.ToString() + ";"))
                        if (fecha != "")
                        {
                            // When a match holds a phrase like "ellas el X y", only that narrowed
                            // date is appended.
                            fechas += fecha + ";";
                        }
                        else
                        {
                            fechas += matchFecha.ToString() + ";";
                        }
                }
                string fechasFinal = fechas.Trim();
                fechasFinal = fechasFinal.Remove(fechasFinal.Length - 1);
                return fechasFinal;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // This takes the text after the first "Folio" up to the next newline, read from
                // the text with its line breaks kept.
                Regex regexFolio = new Regex(@"(?<=Folio).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string folio = regexFolio.Match(pTexto).ToString();
                return folio.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // Newlines become spaces, and the value is what lies between the first "Libro" and
                // the next "Folio". For "Tomo 1234\nLibro 56 Folio 78\n", Libro gives "56" and
                // Folio gives "78".
                Regex regexLibro = new Regex(@"(?<=Libro).*?(?=Folio)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string libro = regexLibro.Match(pTexto.Replace('\n', ' ')).ToString();
                return libro.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                Regex regexTomo = new Regex(@"(?<=Tomo).*?(?=Libro)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Newlines are removed here rather than turned into spaces, so "Tomo 1234\nLibro"
                // becomes "Tomo 1234Libro". The lazy match then yields " 1234", which is trimmed
                // to "1234".
                string tomo = regexTomo.Match(pTexto.Replace("\n", "")).ToString();
                return tomo.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // The "Autoridad" label must start a line, with at most one leading space. The
                // value runs from its colon to the end of that line.
                Regex regexNotario = new Regex(@"(?<=\nAutoridad.*:|\n Autoridad.*:).*?(?=\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string notarios = "";
                MatchCollection matchNotario = Regex.Matches(pTexto, regexNotario.ToString(), RegexOptions.IgnoreCase);
                foreach (Match NotarioText in matchNotario)
                {
                    if (!notarios.Contains(NotarioText.Value.ToString() + ";"))
                        notarios += NotarioText.ToString() + ";";
                }
                string notariosFinal = notarios.Trim();
                notariosFinal = notariosFinal.Remove(notariosFinal.Length - 1);
                return notariosFinal;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Because Matches runs without Singleline, the title and its label must sit on one
                // line, and the next line must begin with "Naturaleza".
                Regex regexTitulo = new Regex(@"(?<=T[ií]tulo.*:).*?(?=\nNaturaleza)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titulos = "";
                MatchCollection matchTitulos = Regex.Matches(pTexto, regexTitulo.ToString(), RegexOptions.IgnoreCase);
                foreach (Match tituloText in matchTitulos)
                {
                    if (!titulos.Contains(tituloText.Value.ToString() + ";"))
                        titulos += tituloText.ToString() + ";";
                }
                string titulosFinal = titulos.Trim();
                titulosFinal = titulosFinal.Remove(titulosFinal.Length - 1);
                return titulosFinal;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Data Finca
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description is the text from the first "DESCRIPCION" or "DESCRIPCIÓN", in
                // any case, up to just before "TITULARES ACTUALES". It is empty when either marker
                // is missing.
                Regex regexDescFinca = new Regex(@"DESCRIPCI[OÓ]N.*?(?=TITULARES ACTUALES)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string descFinca = regexDescFinca.Match(pDatosFinca).ToString();
                return descFinca;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // The share value follows one of the share labels and ends before "por ciento".
                // For example, "CUOTA: 2,50 por ciento" yields " 2,50 ".
                Regex regexCoefFinca = new Regex(@"(?<=CUOTA:|GENERAL,|PARTICULAR ESCALERA,|PARTICULAR PARKING,|de la participaci[oó]n de).*?(?=por ciento|\npor ciento|por ciento;)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string coefFinca = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                MatchCollection matchCoeficiente = Regex.Matches(pDatosFinca, regexCoefFinca.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match coeficienteText in matchCoeficiente)
                {
                    if (!coefFinca.Contains(coeficienteText.Value.ToString() + ";"))
                    {
                        coefFinca += coeficienteText.ToString() + ";";
                        // Colons are stripped from the whole joined string after each append, so
                        // any colon left inside a captured value is removed from the result.
                        coefFinca = coefFinca.Replace(":", "").Replace("\n", " ");
                    }
                }
                string coefFincaFinal = coefFinca.Trim();
                coefFincaFinal = coefFincaFinal.Remove(coefFincaFinal.Length - 1);
                return coefFincaFinal;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // The keyword that opens the match is part of the value, because it sits in a
                // capture group and not in a lookbehind. The unescaped '.' in the lookahead stands
                // for any single character before phrases such as " Tiene".
                Regex regexDireccionFinca = new Regex(@"(Vivienda|: Plaza|- Cuerpo|planta sótano).*?(?=. Está|. Tiene|. Ocupa|. Se compone|. Consta|, INSCRITO)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string direccionFinca = regexDireccionFinca.Match(pDatosFinca).ToString();
                direccionFinca = direccionFinca.Replace("\n", " ");
                // Newlines, colons and hyphens all become spaces. This can leave runs of spaces
                // inside the address, and only the ends are trimmed.
                direccionFinca = direccionFinca.Replace(":", " ");
                direccionFinca = direccionFinca.Replace("-", " ");
                return direccionFinca.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The value is the text after the first "Finca ... : " up to the next "de", in any
                // case. For example, "Finca nº: 1234 de ..." gives "1234".
                Regex regexNFinca = new Regex(@"(?<=Finca.*: ).*?(?=de)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string nFinca = regexNFinca.Match(pDatosFinca).ToString();
                return nFinca.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string listaSuperficies = "";
                string superficie = "";
                // This check is case-sensitive and runs on the raw description, so the phrase must
                // appear in lowercase and on a single line to pick the built-area patterns.
                // Otherwise the useful- or total-surface patterns are used.
                int indexSupCostruida = pDatosFinca.IndexOf("superficie construida");
                if (indexSupCostruida != -1)
                {
                    Regex regexSuperficie1 = new Regex(@"(?<=superf[ií]cie constuida de|superf[ií]cie construida|lavadero de|una superf[ií]cie construida de|Sur y de|tiene una superficie de).*?(?=y un lavadero|. LINDA|, que linda|en planta en|en el cuerpo|en el cuerpo situado|CUOTAS:|. Edificada)",
                    RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    pDatosFinca = pDatosFinca.Replace("\n", " ");
                    foreach (Match superficieConstruida in regexSuperficie1.Matches(pDatosFinca))
                    {
                        listaSuperficies += superficieConstruida.ToString() + ";";
                    }
                    string listasSuperficiesBruto = listaSuperficies.Trim();
                    superficie = listasSuperficiesBruto.Remove(listasSuperficiesBruto.Length - 1);
                    superficie = superficie.Replace("\n", " ");

                }
                else
                {
                    // For example, "superficie útil de 70 metros cuadrados, más" matches after
                    // "útil de" and stops at ", más". That joins as " 70 metros cuadrados;", which
                    // trims and cuts down to "70 metros cuadrados".
                    Regex regexSuperficie2 = new Regex(@"(?<=superf[ií]cie [uú]til de|superf[ií]cie [uú]til aproximada de|superf[íi]cie total de|una superf[ií]cie de|extensi[oó]n superficial de).*?(?=, más|y LINDAN|, y el trastero|. LINDA)",
                    RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    pDatosFinca = pDatosFinca.Replace("\n", " ");
                    foreach (Match superficieConstruida in regexSuperficie2.Matches(pDatosFinca))
                    {
                        listaSuperficies += superficieConstruida.ToString() + ";";
                    }
                    string listasSuperficiesBruto = listaSuperficies.Trim();
                    superficie = listasSuperficiesBruto.Remove(listasSuperficiesBruto.Length - 1);
                    superficie = superficie.Replace("\n", " ");

                }
                return superficie;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // The lookbehind accepts the IDUFIR label or the spelled-out single-identifier
                // wordings, with optional hyphens, colon, newline or opening parenthesis. The
                // value itself is digits only and must be followed by whitespace, a newline, ')'
                // or '.'. For example, "IDUFIR: 1234 " gives "1234".
                Match regexIdufir = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regexIdufir != null && regexIdufir.Value.Length > 0)
                    idufir = regexIdufir.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";
            try
            {
                // The inline (?i) makes only the label, such as "Referencia catastral" or "Ref.
                // cat.", case-insensitive. The reference itself must be 14 to 50 uppercase
                // letters, digits, '/' or '-', followed by punctuation, a newline, a capitalised
                // word, numbers, middle dots, " y" or the end of the text.
                Match regexRefCatastral = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                                RegexOptions.Singleline);
                if (regexRefCatastral != null && regexRefCatastral.Value.Length > 0)
                    refCatastral = regexRefCatastral.Value;
                else
                {
                    // This second attempt runs only when the first found nothing. It allows up to
                    // 150 uppercase or punctuation characters between the label and a required
                    // colon, and it also accepts '-' as the end of the value.
                    regexRefCatastral = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,;:. \n]{1,150})(\s+|\·|)(\n|)(\s+|\·|)(\:)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                                RegexOptions.Singleline);
                    if (regexRefCatastral != null && regexRefCatastral.Value.Length > 0)
                        refCatastral = regexRefCatastral.Value;
                }
                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion
        #region Cargas
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The block starts with the header "RESUMEN DE CARGAS:" followed directly by a
                // newline, and it ends before whichever pending-entries marker comes first. It is
                // empty if the header or both markers are missing.
                Regex regexCargas = new Regex(@"(RESUMEN DE CARGAS:\n).*?(?=SIN ASIENTOS PENDIENTES|ASIENTOS DE PRESENTACION PENDIENTES)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string cargasBruto = regexCargas.Match(pTexto).ToString();
                return cargasBruto;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> listaCargas = new List<Cargas>();
                Cargas carga;
                // This pattern is case-sensitive. Each entry starts at one of the opening phrases
                // and runs to the end of the text or to the next HIPOTECA, Sujeta or "APORTADA la
                // CÉDULA". An entry opened by "Comunicado al" or "POR RAZON DE PROCEDENCIA" is
                // therefore only cut at one of those three phrases.
                Regex regexCargasFinal = new Regex(@"(POR RAZON DE PROCEDENCIA|HIPOTECA|Sujeta|Comunicado al|APORTADA la CÉDULA).*?(?=$|HIPOTECA|Sujeta|APORTADA la CÉDULA)",
                    RegexOptions.Compiled | RegexOptions.Singleline);
                // Newlines become spaces before matching, so the '$' end anchor refers to the end
                // of the whole block. Entries never contain line breaks.
                pCargas = pCargas.Replace("\n", " ");
                MatchCollection matchesCargas = regexCargasFinal.Matches(pCargas);
                foreach (Match matchCarga in matchesCargas)
                {
                    string cargaText = matchCarga.Value.Replace('\n', ' ').Trim();
                    if (cargaText.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = cargaText;
                        carga.Capital = ObtenerCapital(cargaText);
                        carga.Entidad = ObtenerBancoCarga(cargaText);
                        // Hipoteca is true whenever the entry's text contains HIPOTECA in any
                        // case, even as part of a longer description.
                        carga.Hipoteca = cargaText.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(cargaText);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(cargaText);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(cargaText);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(cargaText);
                        carga.Notario = ObtenerNotarioCarga(cargaText);
                        carga.Titulo = ObtenerTituloCarga(cargaText);
                        // Costs are searched only when COSTAS appears in any case. Otherwise the
                        // field is an empty string, never null.
                        if (cargaText.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(cargaText);
                        else
                            carga.Costas = "";
                        listaCargas.Add(carga);
                    }
                }
                return listaCargas;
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
                string capital = "";
                // This is case-sensitive and takes the first amount after a guarantee or amount
                // phrase, up to the wording that follows the amount. For example, "en garantía de
                // 100.000 euros de principal" gives "100.000 euros".
                Regex regexCapital = new Regex(@"(?<=\ben garant[ií]a de\b|del capital de|\bresponder de\b|cantidad de|responder del importe de).*?(?=de capital|de principal|; del|por importe|, cantidad)",
                        RegexOptions.Compiled | RegexOptions.Singleline);
                capital = regexCapital.Match(pCarga.Replace('\n', ' ')).ToString();
                return capital.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";
                // For example, "y de la cantidad de 5.000 euros para costas" gives "5.000 euros".
                Regex regexCostas = new Regex(@"(?<=y de la cantidad de|como de la cantidad de|euro; y de|y de la suma de).*?(?=para costas|fijadas para costas)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                costas = regexCostas.Match(pCarga.Replace('\n', ' ')).ToString();
                return costas.Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string banco = "";
                // Double quotes are turned into '#' so the pattern can mark the start and end of
                // the name with '#'. For example, a favor de "ENTIDAD X", gives "ENTIDAD X" once
                // the '#' characters are removed.
                pText = pText.Replace('"', '#');
                Regex regexBanco = new Regex(@"(?<=de la entidad #|a favor de #).*?(?=#,)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                banco = regexBanco.Match(pText.Replace('\n', ' ')).ToString();
                banco = banco.Replace("#", "").ToString();
                return banco.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The lookbehind needs "escritura" somewhere earlier, followed by ", a" or ", el".
                // The date runs to ", que motivó", ", número" or ", manifiesta".
                Regex regexFecha = new Regex(@"(?<=escritura.*, a|escritura.*, el).*?(?=, que motiv[oó]|, n[uú]mero|, manifiesta)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string fechaEntidad = regexFecha.Match(pText.Replace('\n', ' ')).ToString();
                return fechaEntidad.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string fechaInscripcion = "";
                // Entries carried over from an earlier property ("POR RAZON DE PROCEDENCIA") get
                // an empty registration date.
                if (!pText.ToUpper().Contains("POR RAZON DE PROCEDENCIA"))
                {
                    // The date follows ", con fecha" or "de fecha" and stops at ", la inscripción"
                    // or at the first literal period.
                    Regex regexFecha = new Regex(@"(?<=, con fecha|de fecha).*?(?=, la inscripci[oó]n|\.)",
                            RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    fechaInscripcion = regexFecha.Match(pText.Replace('\n', ' ')).ToString();
                }
                return fechaInscripcion.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The first attempt needs the exact form "la última el día DD de month de year",
                // where the year may carry a thousands dot. For example, "la última el día 15 de
                // marzo de 2.030" gives "15 de marzo de 2.030".
                Regex regexVencimiento = new Regex(@"(?<=la última el día )[0-9]{2} de \b[a-zA-Z]*\b de \d(\.)?\d\d\d",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string fechaVencimiento = regexVencimiento.Match(pText.Replace('\n', ' ')).ToString();
                if (fechaVencimiento.Length == 0)
                {
                    // This fallback runs only when the first pattern found nothing. It captures up
                    // to the next '.', ',', ';' or '-'.
                    regexVencimiento = new Regex(@"(?<=el d[ií]a del vencimiento.*será| vencer[áa] el d[íi]a|exceder.*del d[ií]a).*?(?=[.,;-])",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    fechaVencimiento = regexVencimiento.Match(pText.Replace('\n', ' ')).ToString();
                }
                if (fechaVencimiento.Length == 0)
                {
                    // The last fallback returns a duration rather than a date. For example,
                    // "vigente durante 30 años, ..." gives "30 años".
                    regexVencimiento = new Regex(@"(?<=vigente durante).*?(?=[.,;-])",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    fechaVencimiento = regexVencimiento.Match(pText.Replace('\n', ' ')).ToString();
                }
                // Any literal "día" left in the captured text is removed, with case kept as
                // written.
                fechaVencimiento = fechaVencimiento.Replace("día", "");
                return fechaVencimiento.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string notario = "";
                // The notary pattern depends on the kind of entry: mortgages look after "notario
                // ... don" or "notario de ...,", carried-over entries look after "escritura ...,",
                // and other entries look after "notario de ...,". In each case the value runs to
                // the next comma.
                if (pText.ToUpper().Contains("HIPOTECA"))
                {
                    Regex regexNotario = new Regex(@"(?<=notario.*don|notario de.*,).*?(?=,)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    notario = regexNotario.Match(pText.Replace('\n', ' ')).ToString();
                }
                else if (pText.ToUpper().Contains("POR RAZON DE PROCEDENCIA"))
                {
                    Regex regexNotario = new Regex(@"(?<=escritura.*,).*?(?=,)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    notario = regexNotario.Match(pText.Replace('\n', ' ')).ToString();
                }
                else
                {
                    Regex regexNotario = new Regex(@"(?<=notario de.*,).*?(?=,)",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    notario = regexNotario.Match(pText.Replace('\n', ' ')).ToString();
                }
                // "Don" is added in front only when the match is not empty and does not already
                // contain DON in any case. For example, " X Y" becomes "Don X Y".
                if (!notario.ToUpper().Contains("DON") && notario != "")
                {
                    notario = "Don" + notario.ToString();
                }
                return notario.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el notario.";
            }
        }
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // For example, "de la inscripción 5ª de la finca" gives "5ª".
                Regex regexNumInscripcion = new Regex(@"(?<=, la inscripción|de la inscripción).*?(?=de la finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string numeroInscripcion = regexNumInscripcion.Match(pText.Replace('\n', ' ')).ToString();
                return numeroInscripcion.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        private string ObtenerTituloCarga(string pText)
        {
            string tituloCarga;
            try
            {
                // The text is compared in uppercase with each entry of DefinicionTitulos in order.
                // The first entry found is returned in uppercase, or null when none is found.
                tituloCarga = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return tituloCarga;
            }
            catch (Exception ex)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion
    }
}
