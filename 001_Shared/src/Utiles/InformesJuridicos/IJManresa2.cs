/*
 * Pulls structured fields out of the plain text of a property registry extract held in
 * pNota.TextoCompleto and writes them back onto the same NotaSimple. Procesar runs four stages in
 * a fixed order: ownership, property data, charges, then pending entries. Each stage first cuts a
 * sub-block out of the full text with a regex anchored on section headings: ownership from
 * TITULARES ACTUALES to CARGAS, description from DESCRIPCIÓN to TITULARES ACTUALES, and charges
 * from a "Cargas" line to the pending-documents marker. Field helpers then run smaller regexes on
 * those blocks. Most helpers turn a failed match into an empty string and an exception into an
 * empty string or an error text, while the three stage methods rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser built on UtilesProcesarNotas, from which it inherits DefinicionTitulos, used to
    /// classify each charge.
    /// </summary>
    public class IJManresa2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. Exceptions raised inside the three
        /// Extraer stages reach the caller. The pending-entries step never throws and returns a
        /// message instead.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                // A fresh Titularidad replaces any earlier one. Names, date, notary and title come
                // from the ownership block only, so several values are later joined or overwritten
                // within that block.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                // Folio, Libro and Tomo are read from the full text because their labels sit
                // before the DESCRIPCIÓN heading, outside the ownership block.
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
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
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // Coeficiente, Superficie, Idufir and ReferenciaCatastral all read
                // DescripcionFinca, so it must be assigned first.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                // Direccion and Seccion are not extracted and are always set to empty.
                pNota.DatosFinca.Direccion = string.Empty;
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                // The identifier is looked for in the description first, and the whole text is
                // searched only when that yields an empty string. An error text returned by
                // ObtenerIdufir is not empty, so it also stops the fallback.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Same two-step lookup as Idufir: description first, then the full text when
                // nothing was found.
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
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                // The empty list is replaced straight away by the list that ExtraerCargas builds.
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Extrae los asientos pendientes de dicho "diari"
        /// </summary>
        /// <param name="pNota">Bloque de texto completo</param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientosPendientesDiario = "";
                // A case-insensitive "SIN ASIENTOS PENDIENTES" anywhere in the text wins over any
                // pending-documents section.
                if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES"))
                    asientosPendientesDiario = "Sin asientos pendientes";
                else
                {
                    // The heading is a capture group, not a lookbehind, so the result starts with
                    // "Documentos pendientes de despacho" itself. Without Singleline '.' does not
                    // cross '\n', which is why newlines are turned into spaces before matching.
                    // The match stops at the first OBSERVACIONES, and with no match the result is
                    // empty.
                    Regex asientos = new Regex(@"(Documentos pendientes de despacho).*?(?=OBSERVACIONES)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    asientosPendientesDiario = asientos.Match(pNota.Replace('\n', ' ')).ToString();
                }
                return asientosPendientesDiario.Trim();
            }
            catch (Exception)
            {

                // Any failure, including a null text, ends here rather than propagating to
                // Procesar.
                return "Error al obtener los asientos pendientes.";
            }

        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // With Singleline the match crosses lines. The block spans from the first
                // TITULARES ACTUALES to the first CARGAS after it, case-insensitively.
                Regex regex = new Regex(@"(?<=TITULARES ACTUALES).*?(?=CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titularidad = regex.Match(pTexto).ToString();
                return titularidad;
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene las personas propietarias
        /// </summary>
        /// <param name="pTitularidad">Bloque de texto de las titularidades</param>
        /// <returns></returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string titulares = "";
                // Works line by line so that each Nombre label yields just the rest of its own
                // line.
                List<string> lstTexto = pTitularidad.Split('\n').ToList();
                foreach (var texto in lstTexto)
                {
                    // The unescaped dots each match any single character, so the label must have
                    // exactly that many characters between "Nombre" and " :".
                    Regex expResultado = new Regex(@"(?<=Nombre.................. :).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string resultado = expResultado.Match(texto).ToString();
                    // Duplicates are detected by substring containment on the trimmed value, so a
                    // name that is contained in one already collected is skipped. The untrimmed
                    // value is what gets appended, followed by ", ". Example: lines "…: ANA" and
                    // "…: ANA" give "ANA, " once.
                    if (resultado.Length > 0)
                        if (!titulares.Contains(resultado.Trim()))
                            titulares = string.Format("{0}{1}, ", titulares, resultado.ToString());
                }

                // Drops the trailing ", " after the last name. An empty result stays empty.
                if (titulares.Length > 2)
                    titulares = titulares.Substring(0, titulares.Length - 2);
                return titulares.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene la fecha de la titularidad
        /// </summary>
        /// <param name="pTexto">Bloque de texto de las titularidades</param>
        /// <returns></returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                string fecha = "";
                List<string> lstTexto = pTexto.Split('\n').ToList();
                foreach (var texto in lstTexto)
                {
                    // The value runs from " de fecha " to the end of that line. Every matching
                    // line overwrites the previous one, so the last occurrence in the block is
                    // returned.
                    Regex expResultado = new Regex(@"(?<= de fecha ).*(?=$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (expResultado.Match(texto).ToString().Length > 0)
                        fecha = expResultado.Match(texto).ToString();
                }
                return fecha.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el folio de la titularidad
        /// </summary>
        /// <param name="pTexto">Bloque de texto completo de la nota simple</param>
        /// <returns></returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // The value runs from "Folio:" up to the DESCRIPCIÓN heading, flattened to one
                // line. Example: "Folio: 45\nDESCRIPCIÓN" gives "45".
                Regex expresion = new Regex(@"(?<=Folio:).*?(?=DESCRIPCIÓN)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string resultado = expresion.Match(pTexto.Replace('\n', ' ')).ToString();
                return resultado.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el Libro de la titularidad
        /// </summary>
        /// <param name="pTexto">Bloque de texto completo de la nota simple</param>
        /// <returns></returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // The value is taken between "Libro:" and the next "Folio:", so the text must
                // carry these labels in that order. Inner newlines are kept and only the ends are
                // trimmed.
                Regex expresion = new Regex(@"(?<=Libro:).*?(?=Folio:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string resultado = expresion.Match(pTexto).ToString();
                return resultado.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el Tomo de la titularidad
        /// </summary>
        /// <param name="pTexto">Bloque de texto completo de la nota simple</param>
        /// <returns></returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // The value is taken between "Tomo:" and the next "Libro:". Together with
                // ExtraerLibro and ExtraerFolio this assumes the sequence Tomo, Libro, Folio,
                // DESCRIPCIÓN.
                Regex expresion = new Regex(@"(?<=Tomo:).*?(?=Libro:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string resultado = expresion.Match(pTexto).ToString();
                return resultado.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el notario encargado del acto jurídico
        /// </summary>
        /// <param name="pTexto">Bloque de texto de las titularidades</param>
        /// <returns></returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                string notario = "";
                List<string> lstTexto = pTexto.Split('\n').ToList();
                foreach (var texto in lstTexto)
                {
                    // As with the date, the last Autoridad line in the block wins. The dots again
                    // stand for any character, so the padded label length must match exactly.
                    Regex expResultado = new Regex(@"(?<=Autoridad ................:).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (expResultado.Match(texto).ToString().Length > 0)
                        notario = expResultado.Match(texto).ToString();
                }
                return notario.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el tipo de título de la transferencia
        /// </summary>
        /// <param name="pTexto">Bloque de texto de las titularidades</param>
        /// <returns></returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                string titulo = "";
                List<string> lstTexto = pTexto.Split('\n').ToList();
                foreach (var texto in lstTexto)
                {
                    // Distinct titles are collected and joined with ", ", as ExtraerTitulares
                    // does. Here the containment check uses the untrimmed match.
                    Regex expResultado = new Regex(@"(?<=Título ................... :).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (expResultado.Match(texto).ToString().Length > 0)
                        if (!titulo.Contains(expResultado.Match(texto).ToString()))
                        {
                            titulo = string.Format("{0}{1}, ", titulo, expResultado.Match(texto).ToString());
                        }
                }
                // Removes the final ", " separator when at least one title was found.
                if (titulo.Length > 2)
                    titulo = titulo.Substring(0, titulo.Length - 2);
                return titulo.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la descripcion de la finca
        /// </summary>
        /// <param name="pDatosFinca">Bloque de texto completo de la nota simple</param>
        /// <returns></returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The lookarounds exclude both headings from the result. The block is returned
                // untrimmed and is empty when either heading is missing.
                Regex regex = new Regex(@"(?<=DESCRIPCIÓN).*?(?=TITULARES ACTUALES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripcionFinca = regex.Match(pDatosFinca).ToString();
                return descripcionFinca;
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el coeficiente de la finca
        /// </summary>
        /// <param name="pDatosFinca">Bloque de texto de la descripción de la finca</param>
        /// <returns></returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Several label wordings are accepted, and the value runs lazily to the first
                // percent marker. Example: "Coeficient general: 2,50 %" gives " 2,50 ", which is
                // trimmed to "2,50".
                Regex regex = new Regex(@"(?<=coeficiente: General de|CUOTA DE PARTICIPACIÓN:|Coeficient general:|LA PARTICIPACION DEL|COEFICIENTES:GENERAL:).*?(?=por ciento|POR CIENTO|per cent|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string coeficiente = regex.Match(pDatosFinca).ToString();
                return coeficiente.Replace('\n', ' ').Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el numero de finca
        /// </summary>
        /// <param name="pDatosFinca">Bloque de texto completo de la nota simple.</param>
        /// <returns></returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The value runs from "FINCA: " to the first " de ", even across lines. Example:
                // "FINCA: 1234 de …" gives "1234".
                Regex regex = new Regex(@"(?<=FINCA: ).*?(?= de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numeroFinca = regex.Match(pDatosFinca).ToString();
                return numeroFinca.Replace('\n', ' ').Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la superficie de la finca
        /// </summary>
        /// <param name="pDatosFinca">Bloque de texto de la descripción de la finca.</param>
        /// <returns></returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string superficie = "";
                // This Contains check is case-sensitive, although the regex it guards ignores
                // case. The "Mide en junto" form takes everything between ". Mide en junto" and ".
                // LINDA".
                if (pDatosFinca.Contains("Mide en junto"))
                {
                    Regex regex = new Regex(@"(?<=\. Mide en junto).*?(?=\. LINDA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    superficie = regex.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                }
                else
                {
                    // Several lead-in phrasings are tried, and the value ends at the earliest of
                    // the listed terminators. Example: ", con una superficie de 85 m2, con
                    // terraza" matches the lead-in ", con una superficie de " and stops before ",
                    // con", giving "85 m2".
                    Regex regex2 = new Regex(@"(?<=una superficie (total )?construida de |, con una superficie de |superfície construïda (total )?de | de superfície construïda |y una superfície construida incluyendo la parte proporcional de los elementos comunes, de |la superficie total construida es de ).*?(?=y útil de |, [0-9]|\. LIMITA|;|\. LINDA |, con|, a |, equivalentes a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    superficie = regex2.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                }
                return superficie.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtine el identificador IDUFIR
        /// </summary>
        /// <param name="pDatosFinca">Bloque de texto de la descripción de la finca.</param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idUfir = "";
            try
            {
                // The value is only the digit run; everything before it is in the lookbehind. The
                // lookbehind accepts "IDUFIR" optionally framed by dashes, or "Identificador único
                // (de) finca(s) registral(es)" variants, followed by an optional colon, newline
                // and opening parenthesis. The digits must be followed by whitespace, a newline,
                // ")" or ".". Example: "IDUFIR: 12345678." gives "12345678".
                Match strMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful Match rather than null, so in practice the
                // length test is what decides.
                if (strMatch != null && strMatch.Value.Length > 0)
                    idUfir = strMatch.Value;
                else
                {
                    // This second attempt accepts "Identificador único (de la finca)" optionally
                    // followed by a parenthesised Floti or IDUFIR tag, for texts the first pattern
                    // misses.
                    strMatch = Regex.Match(pDatosFinca, @"(?<=(Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)(Floti|IDUFIR)(\s+|)\)|(?!\s+\((\s+|)(Floti|IDUFIR)(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (strMatch != null && strMatch.Value.Length > 0)
                        idUfir = strMatch.Value;
                }
                return idUfir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtiene la referencia catastral
        /// </summary>
        /// <param name="pDatosFinca">Bloque de texto de la descripción de la finca.</param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";
            try
            {
                // The inline (?i) only affects the label group inside the lookbehind. The code
                // itself is case-sensitive: 14 to 50 uppercase letters, digits, slashes or
                // hyphens. It must end at punctuation, a newline, a capitalised word, trailing
                // numbers, middle dots, " y" or the end of the text.
                Match strMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (strMatch != null && strMatch.Value.Length > 0)
                    refCatastral = strMatch.Value;
                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }

        }


        /// <summary>
        /// Extrae el bloque completo de las cargas
        /// </summary>
        /// <param name="pTexto">Bloque completo de la nota simple</param>
        /// <returns></returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // The block starts only after a line consisting of just "Cargas", with a newline
                // on both sides. It ends at the first pending-entries marker, so a text lacking
                // both markers yields an empty block.
                Regex expresion = new Regex(@"(?<=\nCargas\n).*?(?=Sin Asientos Pendientes|Documentos Pendientes de Despacho)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string resultado = expresion.Match(pTexto).ToString();
                return resultado;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae las diferentes cargas que hay
        /// </summary>
        /// <param name="pCargas">Bloque de texto de las cargas</param>
        /// <returns></returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> lista = new List<Cargas>();
                Cargas carga = new Cargas();
                // Splits the block into segments that start at the beginning or right after
                // "Anotación", "Afección" or "Hipoteca" plus newline, and end before the next
                // marker or the end. The match is case-sensitive, and the markers themselves are
                // left out. Example: "X\nHipoteca\nY" gives "X\n" and "Y".
                Regex lstRegex = new Regex(@"(?<=^|Anotación|Afección|Hipoteca\n).*?(?=Anotación|Afección|Hipoteca\n|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection lstMatchColllection = lstRegex.Matches(pCargas);
                foreach (Match res in lstMatchColllection)
                {
                    carga = new Cargas();
                    carga.Descripcion = res.Value;
                    // Empty segments are skipped, such as the single empty match of an empty block
                    // or one after a marker at the very end.
                    if (carga.Descripcion.Length > 0)
                    {
                        carga.Capital = ObtenerCapital(carga.Descripcion);

                        // Costas is only looked up when the segment mentions costas in any case.
                        // Otherwise it is set to an empty string.
                        if (carga.Descripcion.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(carga.Descripcion);
                        else
                            carga.Costas = "";
                        carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                        // The flag depends on "hipoteca" appearing in the segment body, because
                        // the splitting keyword is not part of Descripcion.
                        carga.Hipoteca = carga.Descripcion.ToUpper().Contains("HIPOTECA");
                        carga.Notario = ObtenerNotarioCarga(carga.Descripcion);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(carga.Descripcion);
                        carga.Titulo = ObtenerTituloCarga(carga.Descripcion);

                        lista.Add(carga);
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Extrae el capital de la carga hipotecaria
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";
                // The lead-in phrases are case-sensitive, and the value stops at the earliest
                // terminator, including any ", ". Example: "un préstamo de 100.000 euros de
                // principal" gives "100.000 euros".
                Regex regex = new Regex(@"(?<=un préstamo de|la cantidad de|por un principal de).*?(?=de principal|, satisfechas por autoliquidación|por principal del prestamo|de capital|, )", RegexOptions.Compiled | RegexOptions.Singleline);
                capital = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                return capital.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }

        }

        /// <summary>
        /// Extrae las costas de la carga
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";
                // The specific "; y de la cantidad de" form is tried first. The looser fallback
                // starts at the first "la cantidad de", which can be the capital's phrase, and
                // would then span up to "para costas".
                Regex regex = new Regex(@"(?<=; y de la cantidad de).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                if (costas.Length == 0)
                {
                    regex = new Regex(@"(?<=la cantidad de).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    costas = regex.Match(pCarga.Replace('\n', ' ')).ToString();
                }

                return costas.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene la entidad financiera a la que se le deve la hipoteca
        /// </summary>
        /// <param name="pText">Bloque de texto de la carga</param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // Double quotes become '#' so both delimiters are treated alike. A quoted name
                // must start with one of the listed words. Example: a favor de "BANCO X" en
                // garantía gives "BANCO X".
                pText = pText.Replace('"', '#');
                Regex regex = new Regex(@"(?<=[#""])(ING|BANCO|CAJA|GARRILIX|BANKINTER|DEUTSCHE|BANBRIVETRO|INSTITUT).*?(?=[#""])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string entidad = regex.Match(pText.Replace('\n', ' ')).ToString();
                if (entidad.Length == 0)
                {
                    // When no quoted name matches, the fallback takes the text between "a favor
                    // de" and "en garantía" or "en garantia".
                    regex = new Regex(@"(?<=a favor de).*?(?=en garant[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    entidad = regex.Match(pText.Replace('\n', ' ')).ToString();
                }
                return entidad.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtiene la fecha de la escritura de la carga
        /// </summary>
        /// <param name="pText">Bloque de texto de la hipoteca</param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The value stops at the first comma, semicolon, period or hyphen after "escritura
                // otorgada el ".
                Regex regex = new Regex(@"(?<=escritura otorgada el ).*?(?=[,;.-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regex.Match(pText.Replace('\n', ' ')).ToString();
                return fecha.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener la fecha";
            }

        }

        /// <summary>
        /// Obtiene la fecha de la inscripcion de la carga
        /// </summary>
        /// <param name="pText">Bloque de texto de la hipoteca</param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // The lookbehind allows any text between a word starting with "inscrit" and
                // "fecha". The value stops at the next comma, period, semicolon or hyphen.
                Regex regex = new Regex(@"(?<=inscrit.*?fecha).*?(?=[,.;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regex.Match(pText.Replace('\n', ' ')).ToString();
                if (fecha.Length == 0)
                {
                    regex = new Regex(@"(?<=fechada el).*?(?=[,.;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).ToString();
                }

                return fecha.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento de la carga
        /// </summary>
        /// <param name="pText">Bloque de texto de la hipoteca</param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The lookbehind needs one of the trigger words, then any text, then "día" or
                // "dia" not directly preceded by "a partir del ". The value is what follows, up to
                // punctuation.
                Regex regex = new Regex(@"(?<=(venc(imiento|erá)|plazo|hasta el|siendo).*?(?<!a partir del )d[íi]a).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = regex.Match(pText.Replace('\n', ' ')).ToString();
                if (fecha.Length == 0)
                {
                    regex = new Regex(@"(?<=vencerá el).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha = regex.Match(pText.Replace('\n', ' ')).ToString();
                }

                return fecha.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene el notario de la carga
        /// </summary>
        /// <param name="pText">Bloque de texto de la hipoteca</param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // The greedy lookbehind places the start right after a space that follows a word
                // character somewhere past "notario de ". The value then runs to the next comma,
                // period, semicolon or hyphen. Unlike the other helpers, the result is not
                // trimmed.
                Regex regex = new Regex(@"(?<=notario de \b.*\b ).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = regex.Match(pText.Replace('\n', ' ')).ToString();
                return notario;
            }
            catch (Exception)
            {

                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Obtiene el numero de inscripción de la carga
        /// </summary>
        /// <param name="pText">Bloque de texto de la carga</param>
        /// <returns></returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // The match is the digits right before "ª" somewhere after "inscripción". Example:
                // "inscripción 3ª" gives "3".
                Regex regex = new Regex(@"(?<=inscripción.*?)[0-9]*(?=ª)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string noInscripcion = regex.Match(pText.Replace('\n', ' ')).ToString();
                return noInscripcion.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Obtiene el título de la hipoteca
        /// </summary>
        /// <param name="pText">Bloque de texto de la hipoteca</param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first DefinicionTitulos entry, in that collection's order, that
                // occurs in the text ignoring case, in upper case. It returns null when none
                // occurs, and any non-string entry makes Cast throw, which leads to the error
                // text.
                string val = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return val;
            }
            catch (Exception)
            {

                return "Error al obtener el título.";
            }
        }

    }
}
