/*
 * Parses the plain text of a NotaSimple (its TextoCompleto) with regular expressions and fills in
 * its ownership, property, charge and pending-entry fields in place. The text is cut into blocks
 * by headings: ownership between "TITULAR" and "CARGAS", the property description between
 * "DESCRIPCIÓN DE LA FINCA" and "DOMINIO", charges between "CARGAS" and "ASIENTOS PENDIENTES", and
 * pending entries up to the IDUFIR sentence. Each block is then searched for phrases that open and
 * close a field, and the text between them, trimmed, becomes the value. Most helpers return an
 * empty string when a phrase is absent, and many return a message string instead of throwing. The
 * ownership, property and charge steps rethrow, so their exceptions leave Procesar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// DatoMultiple and DefinicionTitulos are used here but come from the base class
    /// UtilesProcesarNotas.
    /// </summary>
    public class IJIllescas1 : UtilesProcesarNotas
    {
        #region INTERFACE PUBLICA
        /// <summary>
        /// Mutates pNota and returns that same instance. Each step reads TextoCompleto and writes
        /// its own part of the note, so the steps do not depend on one another's output.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Unlike the three calls above, this one never throws; on failure the field receives
            // an error message.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            
            return pNota;
        }
        #endregion

        #region EXTRAER TITULARIDADES
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // If "TITULAR" or a later "CARGAS" is missing, the block is empty, and every field
                // below then comes out empty.
                string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();

                pNota.Titularidad.Bloque = bloqueTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidad);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region EXTRAER DATOS FINCA
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                
                // The coefficient, address and area are searched only inside the description,
                // while the property number is searched in the whole text.
                string descripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = descripcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(descripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(descripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Always left empty; no section is extracted.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(descripcionFinca);

                // The description is searched first and the full text only when nothing is found
                // there. If ObtenerIdufir returns its error message, the length is not zero, so
                // the full text is not searched.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                // Same description-then-full-text fallback as the IDUFIR above, with the same
                // effect if the error message is returned.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region EXTRAER DATOS CARGAS
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // Case-insensitive matching means the block opens after the first "cargas" in any
                // case, provided "ASIENTOS PENDIENTES" follows somewhere later.
                string bloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                
                // Removes the page footer lines for pages 1 to 9 so they don't end up inside a
                // charge's text; later page numbers are left as they are.
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 1", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 2", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 3", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 4", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 5", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 6", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 7", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 8", "");
                bloqueCargas = bloqueCargas.Replace("http://www.registradores.org Pág. 9", "");
                pNota.BloqueCompletoCargas = bloqueCargas;
                pNota.Cargas = new List<Cargas>();
                Cargas item;
                // Each charge is the text after an opening marker ("Por procedencia de ",
                // "Directamente", "- La citada ", "- La hipoteca") up to a period and newline that
                // is followed, after an optional space, by another marker, "AFECCIONES" or the end
                // of the block. The marker itself is excluded by the lookbehind, so a value can
                // begin with a space when its marker has none.
                MatchCollection mc = Regex.Matches(bloqueCargas, @"(?<=Por procedencia de |Directamente|- La citada |- La hipoteca).*?(?=\.\n( )?(- La citada |Por procedencia de |AFECCIONES|Directamente|- La hipoteca|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                foreach (Match m in mc)
                {
                    item = new Cargas();
                    item.Descripcion = m.Value;
                    item.Capital = ObtenerCapital(m.Value);
                    // Costs are sought only when the phrase is present in any case; otherwise the
                    // field stays empty rather than taking a stray match.
                    if (m.Value.ToUpper().Contains("COSTAS Y GASTOS"))
                        item.Costas = ObtenerCostas(m.Value);
                    else
                        item.Costas = "";
                    // True for any charge whose text contains "hipoteca" in any case, including
                    // ones that only mention a mortgage.
                    item.Hipoteca = m.Value.ToUpper().Contains("HIPOTECA");//marcar como hipoteca siempre que exista indicado en la carga
                    item.Titulo = ObtenerTituloCarga(m.Value);
                    item.Entidad = ObtenerBancoCarga(m.Value);
                    item.Notario = ObtenerNotarioCarga(m.Value);
                    item.NumeroInscripcion = ObtenerNumeroInscripcion(m.Value);
                    item.FechaVencimiento = ObtenerFechaVencimientoCarga(m.Value);
                    // When several registrations are cited, the dates depend on the kind of text.
                    // Texts containing "AFECTA" (case-sensitive) get blank dates. Texts starting "
                    // constituida", as after the marker "- La hipoteca", still have their dates
                    // extracted. Any other text gets DatoMultiple for both dates.
                    if (item.NumeroInscripcion == DatoMultiple)
                    {
                        // las afecciones no tienen fecha de escritura
                        if (m.Value.Contains("AFECTA"))
                        {
                            item.FechaInscripcion = "";
                            item.FechaEscritura = "";
                        }
                        else
                        {
                            if (!m.Value.StartsWith(" constituida"))
                            {
                                item.FechaInscripcion = DatoMultiple;
                                item.FechaEscritura = DatoMultiple;
                            }
                            else
                            {
                                item.FechaInscripcion = ObtenerFechaInscripcionCarga(m.Value);
                                item.FechaEscritura = ObtenerFechaEscrituraCarga(m.Value);
                            }
                        }
                    }
                    else
                    {
                        item.FechaInscripcion = ObtenerFechaInscripcionCarga(m.Value);
                        item.FechaEscritura = ObtenerFechaEscrituraCarga(m.Value);
                    }
                    pNota.Cargas.Add(item);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region EXTRAER ASIENTOS PENDIENTES
        /// <summary>
        /// Newlines are turned into spaces first because the pattern has no Singleline option, so
        /// '.' would not cross a newline. The result is the trimmed text between "ASIENTOS
        /// PENDIENTES" and "El n.º de -IDUFIR-". If either phrase is missing, the result is empty.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientosPendientes = "";
                Regex reg = new Regex(@"(?<=ASIENTOS PENDIENTES).*?(?=El n\.º de -IDUFIR-)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                asientosPendientes = reg.Match(pNota.Replace('\n',' ')).Value;
                return asientosPendientes.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion

        #region FUNCIONES EXTRAER TITULARIDADES
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Lazy and Singleline: the block starts after the first "titular" in any case that
                // is followed by "cargas", and it stops at the nearest such "cargas".
                Regex reg = new Regex(@"(?<=TITULAR).*?(?=CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloqueTitularidades = reg.Match(pTexto).Value;
                return bloqueTitularidades;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Takes the text between "a favor de" and the next ", con", with newlines turned into
        /// spaces. For example, "a favor de los cónyuges, con carácter ganancial" gives "los
        /// cónyuges". On an exception it returns the exception message.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string sTitulares = "";
                Regex reg = new Regex(@"(?<=a favor de).*?(?=, con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sTitulares = reg.Match(pTitularidad.Replace('\n', ' ')).Value;
                sTitulares = sTitulares.Trim();
                return sTitulares;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Takes the date text between "otorgada el día" and ", ante el notario".
        /// </summary>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                Regex reg = new Regex(@"(?<=otorgada el día).*?(?=, ante el notario)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = reg.Match(pTexto.Replace('\n', ' ')).Value;
                fecha = fecha.Trim();
                return fecha;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Together with ExtraerLibro and ExtraerTomo, this reads a chain like ", al folio 45, del
        /// libro 120, tomo 1500." and gives "45", "120" and "1500". Each phrase marks the end of
        /// the field before it.
        /// </summary>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string pAux = pTexto.Replace("\n", " ");//elimino saltos de línea
                Regex reg = new Regex(@"(?<=, al folio).*?(?=, del libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string folio = reg.Match(pAux).Value;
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
                string pAux = pTexto.Replace("\n", " ");//elimino saltos de línea
                Regex reg = new Regex(@"(?<=del libro ).*?(?=, tomo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string tomo = reg.Match(pAux).Value;
                return tomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Newlines have become spaces, so a block ending in ".\n" now ends in ". ". The optional
        /// space before $ accepts that, so the volume runs to the final period of the block.
        /// </summary>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string pAux = pTexto.Replace("\n", " ");//elimino saltos de línea
                Regex reg = new Regex(@"(?<=, tomo ).*?(?=\.( )?$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string tomo = reg.Match(pAux).Value;
                return tomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Takes the text between "por título de " and "en escritura otorgada".
        /// </summary>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                Regex reg = new Regex(@"(?<=por título de ).*?(?=en escritura otorgada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = reg.Match(pTexto.Replace("\n", " ")).Value;
                return titulo.Trim();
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
                // The variable-length lookbehind makes the match start after the first ", " that
                // follows "ante el notario de", which skips the place name. The value then runs to
                // ", número ". For example, "ante el notario de Toledo, Fulano, número 812" gives
                // "Fulano".
                Regex reg = new Regex(@"(?<=ante el notario de(.)*, ).*?(?=, número )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = reg.Match(pTexto.Replace("\n", " ")).Value;
                return notario.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region FUNCIONES EXTRAER FINCA
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Accepts the heading with or without the accent and stops at the first "DOMINIO"
                // in any case.
                Regex reg = new Regex(@"(?<=DESCRIPCI[ÓO]N DE LA FINCA).*?(?=DOMINIO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripcion = reg.Match(pDatosFinca).ToString();
                return descripcion.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns empty when there is no participation quota, DatoMultiple when there are several,
        /// and otherwise the amount written after "que pertenece de " or " total finca de ", up to
        /// ". Acreditada" or " y en los del edificio".
        /// </summary>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // No IgnoreCase is set, so only the lower-case phrase counts. Each match runs to
                // the next occurrence of the phrase or the end of the description, so a count
                // above one means the phrase appears more than once.
                MatchCollection mc = Regex.Matches(pDatosFinca, @"(?<=cuota de participación).*?(?=cuota de participación|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                if (mc.Count == 0)
                    return "";

                if (mc.Count > 1)//en caso de que tenga mas de un coeficiente indicado
                    return DatoMultiple;

                // Searches only inside the single quota match, with newlines turned into spaces,
                // so an amount that belongs to another part of the description cannot be taken.
                Regex reg = new Regex(@"(?<=que pertenece de | total finca de ).*?(?=\. Acreditada| y en los del edificio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficiente = reg.Match(mc[0].Value.Replace("\n", " ")).ToString();

                if (coeficiente.Length > 0)
                    return coeficiente.Trim();

                return "";
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Unlike its sibling helpers, this rethrows, so a failure here aborts ExtraerDatosFinca
        /// and Procesar.
        /// </summary>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // The address starts after "Apartamento", "terminada," or "en construcción," and
                // ends before ". Tiene una superficie" or ", con entrada por".
                Regex reg = new Regex(@"(?<=Apartamento|terminada,|en construcción,).*?(?=\. Tiene una superficie|, con entrada por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string direccion = reg.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return direccion.Trim();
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
                // Scans the whole note for the first "finca " in any case and takes the text up to
                // the next "de ". For example, "Finca 12345 de ..." gives "12345".
                Regex reg = new Regex(@"(?<=Finca ).*?(?=de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numeroFinca = reg.Match(pDatosFinca).Value;
                return numeroFinca.Trim();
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
                // The area starts after "construida de ", "construida, de " or "metros cuadrados y
                // " and ends before "y útil de ", ". También cuenta" or "construidos.". For
                // example, "construida de 85 metros cuadrados y útil de 70" gives "85 metros
                // cuadrados".
                Regex reg = new Regex(@"(?<=(construida(,)? de )|(metros cuadrados y )).*?(?=(y útil de )|(\. También cuenta)|(construidos\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                superficie = reg.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return superficie.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // Accepts the label as "IDUFIR" with optional hyphens and spaces, or as one of the
                // long "Identificador Único..." forms, optionally with "(Floti)". An optional
                // colon, newline and opening parenthesis may follow. Only the run of digits is
                // returned, and it must be followed by whitespace, a newline, ")", "." or "-".
                Match mIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mIdufir != null && mIdufir.Value.Length > 0)
                    idufir = mIdufir.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaCatastral = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive: "Referencia catastral",
                // "Ref. cat.", optionally "número" or "nº", a colon, or middle dots. The reference
                // must be 14 to 50 upper-case letters, digits, "/" or "-". It ends at punctuation,
                // a newline, a capitalised word, up to five numbers, middle dots, " y" or the end
                // of the text.
                Match mReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (mReferenciaCatastral != null && mReferenciaCatastral.Value.Length > 0)
                    referenciaCatastral = mReferenciaCatastral.Value;
                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region FUNCIONES EXTRAER CARGAS
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Lazy, so the block ends at the first "ASIENTOS PENDIENTES" after its start.
                // Without that heading, the block and every charge come out empty.
                Regex reg = new Regex(@"(?<=CARGAS).*?(?=ASIENTOS PENDIENTES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);// se obtiene el bloque de cargas
                string bloqueCargas = reg.Match(pTexto).Value;
                return bloqueCargas;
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
                Regex reg;
                // With "capital" present, the amount runs from "prestado de " to "; de". Otherwise
                // it runs from "responde ... de:" to "de principal;". For example, "capital
                // prestado de 100.000 euros; de intereses" gives "100.000 euros".
                if (pCarga.ToUpper().Contains("CAPITAL"))
                {
                    reg = new Regex(@"(?<=prestado de ).*?(?=; de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    capital = reg.Match(pCarga.Replace('\n', ' ')).Value;
                }
                else
                {
                    reg = new Regex(@"(?<=responde(.)*de:).*?(?=de principal;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    capital = reg.Match(pCarga.Replace('\n', ' ')).Value;
                }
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
                // Lazy from the leftmost "y de", so the result is everything from the first "y de"
                // up to the first following "costas y gastos", with an optional comma or "para"
                // before it.
                Regex reg = new Regex(@"(?<=y de).*?(?=(,)?(para)? costas y gastos(;)?)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = reg.Match(pCarga.Replace('\n', ' ')).Value;
                // The second pattern is tried only when the first finds nothing. It reads the
                // amount between "accesorias; de" and "costas y gastos;".
                if (costas.Length == 0)
                {
                    reg = new Regex(@"(?<=accesorias; de).*?(?=costas y gastos;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    costas = reg.Match(pCarga.Replace('\n', ' ')).Value;
                }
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
                // Returns the first entry of DefinicionTitulos, in that collection's order, that
                // occurs in the text in any case. The entry is returned upper-cased, or "" when
                // none occurs.
                return DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault() ?? "";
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
                // The entity runs from " favor de" to ", quien se reserva ", ", con " or ", para
                // responder".
                Regex reg = new Regex(@"(?<= favor de).*?(?=(, quien se reserva |, con |, para responder))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string banco = reg.Match(pText.Replace('\n', ' ')).Value;
                // A span that contains "Artículo" (case-sensitive) is discarded and an empty
                // entity returned.
                if (banco.Contains("Artículo"))
                    return "";
                return banco.Trim();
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
                // The appended period gives the end-of-name patterns a terminator even when the
                // name closes the text.
                string textoAuxiliar = pText + ".";//le añado un punto al final, por si luego existen expresiones que he tomado que acaben en punto
                MatchCollection mc = Regex.Matches(textoAuxiliar.Replace('\n', ' '), @"(?<=(del|por el) [nN]otario de(.)* ([dD]on|[dD]oña)).*?(?=(;|,))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Two or more "del/por el notario de ... don/doña" mentions yield DatoMultiple
                // instead of a single name.
                if (mc.Count > 1)
                    return DatoMultiple;

                // This pattern also accepts "ante el" and may end at a period. The value starts
                // after "Don" or "Doña" and runs to the next period, comma or semicolon.
                Regex reg = new Regex(@"(?<=(por el|ante el|del) [Nn]otario de (.)* ([dD]on|[dD]oña)).*?(?=(\.|,|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = reg.Match(textoAuxiliar.Replace('\n', ' ')).Value;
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
                string numero = "";
                // The appended period lets "\.$" close a number that sits at the very end of the
                // charge, since newlines become spaces and $ then means the end of the text.
                string textoAuxiliar = pText + ".";
                // The number follows phrases such as "causó la inscripción" or "al margen de las
                // inscripciones". It ends at the final period, "de fecha" or " de esta finca". For
                // example, "por la inscripción 5ª de fecha ..." gives "5ª".
                MatchCollection mc = Regex.Matches(textoAuxiliar.Replace('\n', ' '), @"(?<=(causó la inscripci[óo]n|por la inscripci[óo]n|al margen de la(s)? inscripci[óo]n(es)?|seg[úu]n la inscripci[óo]n|consta en la inscripci[oó]n)).*?(?=(\.$|(,)? de fecha| de esta finca))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (mc.Count > 1)
                    return DatoMultiple;

                if (mc.Count == 1)
                {
                    // A single match containing "y", as in "3ª y 4ª", also counts as several
                    // registrations. With no match at all, the result is "".
                    if (mc[0].Value.Contains("y"))
                        return DatoMultiple;
                    numero = mc[0].Value;
                }
                return numero.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción.";
            }
        }
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // In "en escritura otorgada el 1 de enero, que, con fecha 2 de febrero, causó la
                // inscripción 3ª", this returns "1 de enero": the leftmost start wins, and the
                // match stops at ", que, con fecha", where ObtenerFechaInscripcionCarga begins.
                Regex reg = new Regex(@"(?<=(, con fecha|(en( virtud de)?|por) escritura otorgada el (d[íi]a)?)).*?(?=(, que, con fecha|, ante el [Nn]otario|n(\.)?º [0-9]{1,4} del protocolo))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = reg.Match(pText.Replace('\n', ' ')).Value;
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string textoAuxiliar = pText + ".";
                // Has no IgnoreCase, so phrases must match case exactly. In the example above, the
                // match starts after "que, con fecha" and stops at ", causó la inscripción",
                // giving "2 de febrero". The appended period allows "\.$" to end a date that
                // closes the charge.
                Regex reg = new Regex(@"(?<=que, con fecha|por la inscripci[oó]n (.)* de fecha|; seg[uú]n la inscripci[oó]n (.)*, de fecha|, que caus[oó] la inscripci[oó]n (.)* de fecha|la inscripci[óo]n (.)* de esta finca, de fecha).*?(?=(, caus[oó] la inscripci[oó]n|; en virtud de escritura|, motivada en virtud|, inscripci[óo]n que fue (provocada|motivada)|\.$))", RegexOptions.Compiled | RegexOptions.Singleline);
                string fechaInscripcion = reg.Match(textoAuxiliar.Replace('\n', ' ')).Value;
                return fechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The due date runs from ", hasta el" to ". Se establece ". If that closing
                // sentence is absent, the result is empty.
                Regex reg = new Regex(@"(?<=, hasta el).*?(?=\. Se establece )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = reg.Match(pText.Replace('\n', ' ')).Value;
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        #endregion
    }
}
