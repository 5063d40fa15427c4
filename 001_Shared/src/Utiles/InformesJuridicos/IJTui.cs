/*
 * Turns the plain text of a property registry note (NotaSimple.TextoCompleto) into structured
 * fields on that same NotaSimple. Procesar first strips page footers, then fills in the pending
 * documents, the property data, the ownership data and the list of charges, in that order; the
 * charge step reads the ownership notary, so ownership must be extracted first. Sections are
 * located by upper-case headings framed by underscore rules, and each field helper tries its
 * regular expressions in priority order and keeps the first pattern that matches. Most helpers
 * turn line breaks into spaces and trim, return a Spanish error text instead of throwing, and two
 * of them return the inherited DatoMultiple marker when their pattern occurs more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Holds no fields of its own. Every result is written onto the NotaSimple given to Procesar,
    /// and the marker values and title list it compares against (DatoNoHallado, DatoMultiple,
    /// DefinicionTitulos, FincaLibreCargas, NoHayCargasRegistradas) come from UtilesProcesarNotas.
    /// </summary>
    public class IJTui : UtilesProcesarNotas
    {
        /// <summary>
        /// Changes pNota in place and returns the same instance. TextoCompleto must not be null,
        /// because Regex.Replace throws on a null input and nothing here catches it. An exception
        /// rethrown by ExtraerCargas also reaches the caller, and by then the fields set by the
        /// earlier steps have already been written.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes every page footer made of a fixed prefix, 'Pág.' or 'Pag.' and a page
            // number. This keeps a footer that falls between two pages out of the section blocks
            // and values extracted below.
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", ""); 
            // Gets DatoNoHallado when the text has neither the 'NO hay documentos pendientes de
            // despacho' sentence nor the pending-documents heading.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // The ownership notary is passed along here. ExtraerTitularidades therefore has to run
            // first, because it creates the Titularidad object and fills its Notario.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the TITULARIDADES section. Holder names are read from the
        /// block with its line breaks, because ObtenerTitulares works line by line. Every other
        /// field is read from the flattened Bloque. Folio, Tomo and Libro fall back to the whole
        /// note when the block gives nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string t_Bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Removes the 'Nombre Titular' column header and its dashed underline first. A run of
            // dashes is made only of characters that ObtenerTitulares accepts in a name, so
            // without this step the underline line would be reported as a holder.
            if (Regex.IsMatch(t_Bloque, @"Nombre\s+Titular\s+(\-){2,40}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                t_Bloque = System.Text.RegularExpressions.Regex.Replace(t_Bloque, @"Nombre\s+Titular\s+(\-){2,40}", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            // Stored flattened: '\n' becomes a space and '\r' is dropped. The field parsers below
            // therefore see a single line, and the newline alternatives in their patterns never
            // match.
            pNota.Titularidad.Bloque = t_Bloque.Replace("\n", " ").Replace("\r", "").Trim();
            // Gets the unflattened block, because a name is recognised only when a line break
            // follows it.
            pNota.Titularidad.Titulares = ObtenerTitulares(t_Bloque);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.Titularidad.Bloque);
            // Falls back to the whole note when the block gives DatoNoHallado or an empty string.
            // An error text from ObtenerFolio is neither, so it is kept as is. The whole-note
            // search takes the first 'Folio:' anywhere in the text.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca from the 'DESCRIPCIÓN DE LA FINCA' section. Address,
        /// participation share, IDUFIR and cadastral reference are searched in the description
        /// first, and in the whole note only when that gives an empty string. The property number
        /// and the section are read only from the whole note, and the surface only from the
        /// description.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string t_Bloque = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The flattened description is what the parsers below receive. Patterns that allow a
            // line break inside a label, as the cadastral reference does, can only use their
            // no-newline variants on it.
            pNota.DatosFinca.DescripcionFinca = t_Bloque.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result starts the whole-note search. An error text is not empty, so it
            // is kept.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Makes one Cargas entry per block returned by SepararBloqueCargas. The description is
        /// worked out first, because the mortgage flag, notary, deed date and expiry date are read
        /// from it. Capital, costs, creditor, title, registration date and registration number are
        /// read from the raw block, whose line breaks their labelled patterns need.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // Replaces any earlier list, so an empty list remains when the note has no charges
                // or the CARGAS section is not found.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Comes back empty when the section says the property is free of charges or has no
                // '- HEADING.' line; the loop then adds nothing.
                List<string> t_ListaBloquesCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas t_Carga;
                foreach (string t_bloque_carga in t_ListaBloquesCargas)
                {
                    // The description drops the heading line. Every upper-case '- WORDS' line
                    // (with or without a final dot) is removed, unless the heading is HIPOTECA. If
                    // the block only has a '- HIPOTECA.' heading, just the dash before it is
                    // removed and the word stays: '- HIPOTECA.\nA favor de...' becomes 'HIPOTECA.
                    // A favor de...'. A block with no such line is only flattened.
                    t_Carga = new Cargas();
                    //Extraemos y ponemos la descripción de la Carga:
                    if(Regex.IsMatch(t_bloque_carga, "(\\n|^)(\\s+|)\\-(\\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}(?<!(\\s+|)\\-(\\s+|)HIPOTECA.))(\\s+|)(\\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                        t_Carga.Descripcion = Regex.Replace(t_bloque_carga, @"(\n|^)(\s+|)\-(\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}(?<!(\s+|)\-(\s+|)HIPOTECA.))(\s+|)(\n)", "", RegexOptions.Compiled | RegexOptions.Singleline).ToString().Replace("\n", " ").Replace("\r", "").Trim();
                    else if (Regex.IsMatch(t_bloque_carga, "(\\s+|)\\-(\\s+|)(?=HIPOTECA(\\s+|)\\.(\\s+|)(\\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                        t_Carga.Descripcion = Regex.Replace(t_bloque_carga, @"(\s+|)\-(\s+|)(?=HIPOTECA(\s+|)\.(\s+|)(\n))", "", RegexOptions.Compiled | RegexOptions.Singleline).ToString().Replace("\n", " ").Replace("\r", "").Trim();
                    else
                        t_Carga.Descripcion = t_bloque_carga.Replace("\n", " ").Replace("\r", "");
                    t_Carga.Capital = ObtenerCapitalCarga(t_bloque_carga);
                    t_Carga.Costas = ObtenerCostasCarga(t_bloque_carga);
                    t_Carga.Entidad = ObtenerBancoCarga(t_bloque_carga);
                    t_Carga.Titulo = ObtenerTituloCarga(t_bloque_carga);
                    // Decided on the description, not the raw block. The kept 'HIPOTECA.' heading
                    // counts here, while removed non-mortgage headings cannot cause a false match.
                    t_Carga.Hipoteca = CargaEsHipoteca(t_Carga.Descripcion);
                    t_Carga.Notario = ObtenerNotarioCarga(t_Carga.Descripcion, pNotarioTitular);
                    t_Carga.FechaEscritura = ObtenerFechaEscrituraCarga(t_Carga.Descripcion);
                    t_Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(t_bloque_carga);
                    t_Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(t_Carga.Descripcion);
                    t_Carga.NumeroInscripcion = ObtenerNumInscripcion(t_bloque_carga);
                    pNota.Cargas.Add(t_Carga);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building a charge goes on to Procesar's caller. Entries
                // already added for earlier blocks stay in pNota.Cargas.
                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Passes the footer-free text straight through; the detection rules are all in
            // ObtenerBloqueAsientosPendientesDiario.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }



        #region Obtención datos Finca
        /// <summary>
        /// Returns the text between the property-description heading and the ownership heading,
        /// trimmed, without the headings themselves. Gives an empty string when the pair is not
        /// found, and an error text on an exception.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string wResultado = "";
            try
            {
                // The opening heading must follow a line break and be framed by 7 to 100
                // underscores on each side. The end mark is the first later line with 7 to 150
                // underscores, 'TITULARIDADES' and 15 to 150 underscores. The pattern is
                // case-sensitive and lazy, so only the text up to the first ownership heading is
                // taken.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(_){7,100}(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)(_){7,100}(\s+|)\n).*?(?=\n(\s+|)(_){7,150}(\s+|)TITULARIDADES((\s+|)(_){15,150}(\s+|)\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    wResultado = Regex.Match(pText, @"(?<=\n(\s+|)(_){7,100}(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)(_){7,100}(\s+|)\n).*?(?=\n(\s+|)(_){7,150}(\s+|)TITULARIDADES((\s+|)(_){15,150}(\s+|)\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries nine address patterns, from the most specific to the loosest, and keeps only the
        /// first match of the first pattern that hits. IgnoreCase lets the upper-case letter
        /// classes match lower-case text too. Each pattern stops at a lookahead such as '.', ';',
        /// 'destinada', 'superficie' or ', con un', so the text that follows the address is left
        /// out.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+n[uú]mero\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+(ciudad|t[eé]rmino)\\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\\s+fachada|\\s+y\\s+una\\s+sup|(\\,|)\\s+con\\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // First form: after 'sito', 'sita' or 'situado', a street word, name,
                    // 'número', number, then 'ciudad' or 'término' and 'de' plus a name. For
                    // example, 'sita en calle MAYOR número 5 término de VILLA.' gives 'calle MAYOR
                    // número 5 término de VILLA'. The lookbehind keeps 'sita en' out of the value.
                    wResultado = Regex.Match(pText, "(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+n[uú]mero\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+(ciudad|t[eé]rmino)\\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\\s+fachada|\\s+y\\s+una\\s+sup|(\\,|)\\s+con\\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "n[uú]mero\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+(ciudad|t[eé]rmino)\\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\\s+fachada|\\s+y\\s+una\\s+sup|(\\,|)\\s+con\\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second form: the number comes before the street, and 'sector' is also
                    // accepted. For example, 'número 5, calle MAYOR, término de VILLA.' gives
                    // 'número 5, calle MAYOR, término de VILLA'.
                    wResultado = Regex.Match(pText, "n[uú]mero\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\\s+(ciudad|t[eé]rmino)\\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\\s+fachada|\\s+y\\s+una\\s+sup|(\\,|)\\s+con\\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Third form: the value starts at 'término' right after 'sito en' or 'situada
                    // en'. For example, 'situada en término de VILLA, de cabida...' gives 'término
                    // de VILLA', because ', de ' ends it.
                    wResultado = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=(sit[oa]|situad[oa])\\s+en).*?(?=\\,\\s+(de|que)\\s+|\\;|\\.|\\,\\s+en\\s+el\\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|\\,\\s+cuya|\\s+y\\s+una\\s+sup|(\\,|)\\s+con\\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fourth form: anything after 'sito en' up to the first stop word. The
                    // lookbehind has no trailing space, so the value starts with one, which the
                    // final trim removes. For example, 'sita en el paraje EL LLANO, de cabida'
                    // gives 'el paraje EL LLANO'.
                    wResultado = Regex.Match(pText, "(?<=(sit[oa]|situad[oa])\\s+en).*?(?=\\,\\s+(de|que)\\s+|\\;|\\.|\\,\\s+en\\s+el\\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|\\,\\s+cuya|\\s+y\\s+una\\s+sup|\\s+y\\s+una\\s+sup|(\\,|)\\s+con\\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fifth form: a floor word ('piso' or 'planta'), then 'puerta', then 'calle'.
                    // The value starts at the floor word and runs to the first stop word; ', con'
                    // does not stop it when 'entrada' follows.
                    wResultado = Regex.Match(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Sixth form: the same as the fifth, with 'puerta' before the floor word.
                    wResultado = Regex.Match(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=entrada\s+(principal\s+|)por\s+.*?)(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Seventh form: after 'entrada por' or 'entrada principal por', the value
                    // starts at the first street-type word.
                    wResultado = Regex.Match(pText, @"(?<=entrada\s+(principal\s+|)por\s+.*?)(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo|parcela)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\,\s+se\s+compone|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Eighth form: starts at the first street-type word anywhere, which the
                    // zero-width lookahead keeps in the value. For example, 'vivienda en calle
                    // MAYOR 5, que linda...' gives 'calle MAYOR 5'.
                    wResultado = Regex.Match(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo|parcela)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\,\s+se\s+compone|\s+y\s+una\s+sup|(\,|)\s+con\s+(un|una))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Ninth form: the value starts at 'número' after 'señalado con el' or
                    // 'señalada con el'.
                    wResultado = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // When no pattern matched, the result is still an empty string, which makes
                // ExtraerDatosFinca try the whole note.
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries surface phrases in order: 'superficie (total) construida (es) de', plot or
        /// approximate surface, useful surface, plain 'superficie de', the labelled 'Superficie
        /// Construida:', and finally any 'superficie'. The value runs lazily to the first unit
        /// word: cuadrados, decímetros, m2, m², or the Catalan quadrats/decímetres. For example,
        /// 'superficie construida de ochenta metros cuadrados, y...' gives 'ochenta metros
        /// cuadrados'.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Counts the matches in the whole input. If the same phrase occurs two or more
                    // times, DatoMultiple is returned instead of picking one, even when the values
                    // agree.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        wResultado = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        wResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)(del\\s+terreno\\s+|(?!del\\s+terreno\\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)(del\\s+terreno\\s+|(?!del\\s+terreno\\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        wResultado = Regex.Match(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)(del\\s+terreno\\s+|(?!del\\s+terreno\\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        wResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        wResultado = Regex.Match(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        wResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        wResultado = Regex.Match(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        wResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        wResultado = Regex.Match(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        wResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The labelled form takes the first match without the uniqueness check that
                    // the other branches apply.
                    wResultado = Regex.Match(pText, @"(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last resort: the text from any 'superficie' to the first unit word. This
                    // also leads to DatoMultiple when it occurs more than once.
                    if (Regex.Matches(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        wResultado = Regex.Match(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        wResultado = DatoMultiple;
                }
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                // Returns an empty string when no branch matched; ExtraerDatosFinca has no
                // fallback for the surface.
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Takes up to 15 digits, dots or slashes after 'FINCA DE &lt;any text&gt; Nº: '. The
        /// '&lt;any text&gt;' part can span lines because of Singleline. For example, 'FINCA DE
        /// VILLA Nº: 12.345' gives '12.345'. The closing lookahead always succeeds, since its empty
        /// branch matches.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Returns the participation share as written, including its percent marker. It gives
        /// DatoMultiple when the matching pattern occurs more than once, and an empty string when
        /// neither pattern matches.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string wResultado = "";
            try
            {
                MatchCollection t_MatchCoeficiente;
                // Labelled form: 'CUOTA' or 'COEFICIENTE', optionally 'DE PARTICIPACIÓN', then ':'
                // or '.' (optionally '.-'), and the value up to '%', 'por ciento' or 'por 100'.
                // RightToLeft makes the search start from the end of the text. For example,
                // 'Cuota: 2,5 por ciento.' gives '2,5 por ciento' after trimming.
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    t_MatchCoeficiente = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    // Any count other than one means the share is ambiguous, so the marker is
                    // returned instead of a value.
                    if (t_MatchCoeficiente.Count == 1)
                        wResultado = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        wResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Prose form: 'cuota' or 'coeficiente' followed by optional 'es', 'del' and
                    // 'de'. The negative lookaheads force those optional words into the lookbehind
                    // whenever they are present, so 'coeficiente de 3,25%' gives '3,25%' and not
                    // 'de 3,25%'.
                    t_MatchCoeficiente = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (t_MatchCoeficiente.Count == 1)
                        wResultado = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        wResultado = DatoMultiple;
                }
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Takes the first digits after 'Sección ' (exactly one space), or else the digits before
        /// 'ª Sección'. Both 'Sección 2' and '2ª Sección' give '2'. Returns an empty string when
        /// neither form is found.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the digits that follow an IDUFIR label, or an empty string. The label forms are
        /// 'IDUFIR' (optionally in brackets or between dashes), 'Identificador Único de Finca(s)
        /// Registral(es)' and 'Identificador Único (de la finca) (Floti)', followed by an optional
        /// colon and an optional opening bracket.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string wResultado = "";
            try
            {
                // The digits must be followed by whitespace, ')', '.' or '-'. For example,
                // 'IDUFIR: 12345 .' gives '12345', while digits at the very end of the text are
                // not taken.
                Match t_MatchId = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (t_MatchId != null && t_MatchId.Value.Length > 0)
                    wResultado = t_MatchId.Value;
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the cadastral reference after a 'Referencia catastral' or 'Ref. cat.' label, or
        /// an empty string. The label may be split across lines and followed by 'número', 'nº', ':'
        /// or middle dots.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string wResultado = "";
            try
            {
                // The inline (?i) applies only inside the label group, so the 14 to 50 character
                // value must be digits, upper-case letters, '/' or '-'. The value ends at a dot,
                // comma, semicolon, line break, a capitalised word, trailing number groups, middle
                // dots, ' y' or the end of the text.
                Match t_MatchRef = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (t_MatchRef != null && t_MatchRef.Value.Length > 0)
                    wResultado = t_MatchRef.Value;
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Obtención de datos Titularidades
        /// <summary>
        /// Returns the text between the TITULARIDADES heading and the next CARGAS heading. The
        /// headings follow the same underscore-framing rules as the description block, and the
        /// match is case-sensitive.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=\\n(\\s+|)(_){7,100}(\\s+|)TITULARIDADES(\\s+|)(_){7,100}(\\s+|)\\n).*?(?=\\n(\\s+|)(_){7,150}(\\s+|)CARGAS((\\s+|)(_){15,150}(\\s+|)\\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=\n(\s+|)(_){7,100}(\s+|)TITULARIDADES(\s+|)(_){7,100}(\s+|)\n).*?(?=\n(\s+|)(_){7,150}(\s+|)CARGAS((\s+|)(_){15,150}(\s+|)\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // An exception gives an empty string here rather than an error text, so
                // ExtraerTitularidades goes on parsing an empty block.
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects each fully upper-case line (letters, spaces, dots, commas, hyphens), with a
        /// leading 'DON' or 'DOÑA' dropped, and joins the distinct names with '; '. The pattern is
        /// case-sensitive, so mixed-case lines are skipped, and only lines followed by a line break
        /// are taken.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(^|\\n)(\\s+|)([dD][oO][nN](\\s+)|[dD][oO][ñÑ][aA](\\s+)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\.\\,\\-]{1,}(?=(\\s+|)(\\,|)(\\s+|)(\\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind branch without a title refuses a position where 'Don' or
                    // 'Doña' follows, so the title cannot become part of the name. For example,
                    // 'DON JUAN PEREZ,\nDOÑA ANA RUIZ\n' gives 'JUAN PEREZ; ANA RUIZ'.
                    MatchCollection t_Matches = Regex.Matches(pText, @"(?<=(^|\n)(\s+|)([dD][oO][nN](\s+)|[dD][oO][ñÑ][aA](\s+)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\s+|)(\,|)(\s+|)(\n))", RegexOptions.Compiled | RegexOptions.Singleline);
                    string lineaLimpio;
                    foreach (Match t_Match in t_Matches)
                    {
                        lineaLimpio = t_Match.Value.Replace("\n", " ").Trim();
                        // Removes the comma that the greedy letter class took in before the line
                        // break.
                        if (lineaLimpio.EndsWith(","))
                            lineaLimpio = lineaLimpio.Substring(0, lineaLimpio.LastIndexOf(","));

                        // De-duplication is a substring test on the text built so far, so a name
                        // contained in an earlier one is also skipped.
                        if (!wResultado.Contains(lineaLimpio.Trim()))
                            wResultado = wResultado + lineaLimpio.Trim() + "; ";
                    }
                }
                wResultado = wResultado.TrimEnd().TrimStart();
                // Each name was added with '; ' after it. After trimming, the result ends in ';',
                // which is cut off here.
                if (wResultado.EndsWith(";"))
                    wResultado = wResultado.Substring(0, wResultado.LastIndexOf(";"));
                return wResultado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the distinct values after 'Fecha:' (the colon may follow a line break) or 'con
        /// fecha', and joins them with ' , '. Each value ends at a comma, semicolon, line break,
        /// end of text, 'Formalizado' or 'Formalizada', or a dot that is not followed by a digit. A
        /// dot inside a number therefore does not cut the value short.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(Fecha(\\s+|)(\\n|(?!\\n))(\\s+|)(\\:)|con\\s+fecha)).*?(?=(\\,|\\;|\\.(?!\\d+)|\\n|$|Formalizad[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection t_MatchesFecha = Regex.Matches(pText, "(?<=(Fecha(\\s+|)(\\n|(?!\\n))(\\s+|)(\\:)|con\\s+fecha)).*?(?=(\\,|\\;|\\.(?!\\d+)|\\n|$|Formalizad[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match t_fecha in t_MatchesFecha)
                    {
                        // The case-insensitive substring test skips a value that already appears,
                        // in whole or in part, in the result.
                        if (!wResultado.Trim().ToUpper().Contains(t_fecha.Value.Trim().ToUpper()))
                            wResultado = wResultado + t_fecha.Value.Trim() + " , ";
                    }
                }

                // Each value was added followed by ' , ', so when the separator is present the
                // string ends with it, and the last one is cut off.
                if (wResultado.IndexOf(" , ") != -1)
                    wResultado = wResultado.Substring(0, wResultado.Length - " , ".Length);
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects the notary names that follow 'autorizado en &lt;PLACE&gt;, ante Don ...' or
        /// 'otorgado en &lt;PLACE&gt;, por ...', and joins the distinct ones with '; '. The place
        /// is 4 to 70 letters, spaces, hyphens or apostrophes. The name ends at a comma, semicolon,
        /// '-CONSTITUIDA', 'inscripción', ' el ' or a dot not followed by a digit.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(autorizad[oa]|otorgad[oa])\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,70}(\\,|(?!\\,))\\s+(ante|por)\\s+(Don/ña|Don(?!/ña)|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.|causando))).*?(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a|\\s+el\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The branch without a title refuses positions where 'Don', 'Doña', 'D.' or
                    // 'causando' follow, so the title is skipped. For example, 'otorgada en
                    // CIUDAD, ante Don NOMBRE APELLIDO, el...' gives 'NOMBRE APELLIDO' after
                    // trimming.
                    MatchCollection t_MatchesNotario = Regex.Matches(pText, "(?<=(autorizad[oa]|otorgad[oa])\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,70}(\\,|(?!\\,))\\s+(ante|por)\\s+(Don/ña|Don(?!/ña)|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.|causando))).*?(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a|\\s+el\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string lineaLimpia;
                    foreach (Match t_notario in t_MatchesNotario)
                    {
                        lineaLimpia = t_notario.Value.Replace("\n", " ").Trim();
                        // Same substring de-duplication as the names: a notary already contained
                        // in the result is not added again.
                        if (!wResultado.Contains(lineaLimpia))
                            wResultado = wResultado + lineaLimpia + "; ";
                    }
                }
                wResultado = wResultado.TrimEnd().TrimStart();
                if (wResultado.EndsWith(";"))
                    wResultado = wResultado.Substring(0, wResultado.LastIndexOf(";"));
                return wResultado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects the phrases that follow 'por título de', up to ';', '.', the end, or ',
        /// seg...', and joins them with ' , '. When no such phrase exists, it instead lists, in
        /// upper case, every DefinicionTitulos entry found anywhere in the text, in array order.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string wResultado = "";
            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(?<=por(\\s+|\\n)t[ií]tulo(\\s+|\\n)de(\\s+|\\n)).*?(?=\\;|\\.|$|,(\\s+|\\n)seg)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection t_MatchesTitulosCompra = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=por(\\s+|\\n)t[ií]tulo(\\s+|\\n)de(\\s+|\\n)).*?(?=\\;|\\.|$|,(\\s+|\\n)seg)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string lineaLimpiaArray;
                    foreach (Match t_TituloCompra in t_MatchesTitulosCompra)
                    {
                        lineaLimpiaArray = t_TituloCompra.Value.Replace("\n", " ").Trim();
                        // Checks for the value with its separator, so a title is skipped only when
                        // it already appears followed by ' , '.
                        if (!wResultado.Contains(lineaLimpiaArray + " , "))
                            wResultado = wResultado + lineaLimpiaArray + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int index = 0;
                        // IndexOf is case-insensitive under the current culture. index moves past
                        // each hit, so the loop ends after the last occurrence. Only the first hit
                        // of an entry adds it; later hits fail the Contains test.
                        while (pText.IndexOf(DefinicionTitulos[i], index, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            index = pText.IndexOf(DefinicionTitulos[i], index, StringComparison.CurrentCultureIgnoreCase);
                            index += DefinicionTitulos[i].Length;
                            if (!wResultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                wResultado = wResultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Every value was added followed by ' , ', so the result ends with it whenever it
                // is present, and the last one is cut off.
                if (wResultado.IndexOf(" , ") != -1)
                    wResultado = wResultado.Substring(0, wResultado.Length - " , ".Length);
                wResultado = wResultado.Replace("\n", " ").Replace("\r", "");
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other helpers, the error text here is only 'Error'.
                return "Error";
            }
        }

        /// <summary>
        /// Takes up to nine digits or dots after 'Folio:' (spaces allowed around the colon). For
        /// example, 'Folio: 1.234' gives '1.234'. Returns an empty string when the label is
        /// missing.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Same shape as ObtenerFolio with the 'Tomo:' label. For example, 'Tomo: 12 Libro: 3'
        /// gives '12'.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Same shape with the 'Libro:' label. With the same text, 'Tomo: 12 Libro: 3' gives '3'.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Obtención de datos Cargas
        /// <summary>
        /// Returns the text after the CARGAS heading, up to the first line starting with 50 to 100
        /// underscores or the 'Documentos relativos a la finca presentados y pendientes de
        /// despacho' sentence, whichever comes first. Returns an empty string when the heading is
        /// missing or on an exception.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=\\n(\\s+|)(_){7,100}(\\s+|)CARGAS(\\s+|)(_){7,100}(\\s+|)\\n).*?(?=\\n(\\s+|)(\\s+|)(_){50,100}|Documentos\\s+relativos\\s+a\\s+la\\s+finca\\s+presentados\\s+y\\s+pendientes\\s+de\\s+despacho)", RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=\\n(\\s+|)(_){7,100}(\\s+|)CARGAS(\\s+|)(_){7,100}(\\s+|)\\n).*?(?=\\n(\\s+|)(\\s+|)(_){50,100}|Documentos\\s+relativos\\s+a\\s+la\\s+finca\\s+presentados\\s+y\\s+pendientes\\s+de\\s+despacho)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                // Returns an empty list, without splitting, when the block contains
                // FincaLibreCargas, NoHayCargasRegistradas or 'LIBRE DE CARGAS', compared in upper
                // case.
                List<string> wResultado = new List<string>();
                //Se considera que cada carga termina con un . y empieza con un salto de carro o inicio de linea
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    //Quitamos los textos que puedan indicar la procedencia de la Carga
                    pText = Regex.Replace(pText, @"\(Carga\s+de\s+PROCEDENCIA\s+por\s+.*?\)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                    // Each charge starts at a line of the form '- UPPER-CASE HEADING.' followed by
                    // a line break, and runs lazily to the next such line or the end of the text.
                    // For example, '- HIPOTECA.\ntexto\n- EMBARGO.\ntexto2' gives two blocks, each
                    // starting with its heading. Headings in lower case do not split.
                    MatchCollection t_CargasMatch = Regex.Matches(pText, @"(?<=(\n|^)(\s+|))(\-)(\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,})\.(\s+|)(\n).*?(?=\n(\s+|)(\-)(\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}\.(\s+|)(\n))|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                    string t_Bloque;
                    foreach (Match t_CargaMatch in t_CargasMatch)
                    {
                        t_Bloque = t_CargaMatch.Value.TrimStart().TrimEnd();
                        // Blocks that are only whitespace are left out.
                        if (t_Bloque.Length > 0)
                            wResultado.Add(t_Bloque.Trim());
                    }
                }
                return wResultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when the upper-cased text contains 'HIPOTECA' followed by a space, '.', ',' or a
        /// line break, or when the lower-cased text contains 'hipoteca:' or 'hipoteca constituída'.
        /// A bare 'HIPOTECAS' or 'HIPOTECARIO' with none of those after it does not count.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool wResultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                wResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                wResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                wResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                wResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                wResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                wResultado = true;
            return wResultado;
        }

        /// <summary>
        /// Takes the upper-case heading that follows the leading dash of the block, up to its dot
        /// or line break. For example, '- EMBARGO.\n...' gives 'EMBARGO'.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(\\n|^)(\\s+|)(\\-)(\\s+|))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,})(?=(\\.|\\n).*?)", RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=(\\n|^)(\\s+|)(\\-)(\\s+|))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,})(?=(\\.|\\n).*?)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // A result shorter than two characters counts as missing. The first
                // DefinicionTitulos entry contained in the text, in array order, is then used in
                // upper case, or an empty string when none appears.
                if (wResultado.Length < 2)
                {
                    wResultado = (from string titulo in (System.Collections.IEnumerable)DefinicionTitulos
                                  where pText.ToUpper().Contains(titulo.ToUpper())
                                  select titulo.ToUpper()).FirstOrDefault();

                    if (wResultado == null)
                        wResultado = string.Empty;
                }
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Reads the charge notary from the description. First it tries 'ante' or 'por' followed by
        /// 'su', 'el' or 'la' 'notario' or 'notaria', with an optional title. Then it tries
        /// 'autorizada en &lt;PLACE&gt;' or 'ante el notario de &lt;PLACE&gt;' followed by an
        /// optional 'por' and a title.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string wResultado = "";
            try
            {
                // In the second pattern, a dot followed by digits, or by whitespace and a letter,
                // does not end the name, so initials inside it survive. Both patterns stop at a
                // comma, semicolon, '-CONSTITUIDA' or 'inscripción'.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|\.(?!(\d+|\s+[A-Z]))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|\.(?!(\d+|\s+[A-Z]))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                wResultado = wResultado.Replace("\n", " "); wResultado = wResultado.Replace("\r", "");
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Capital sources are tried in order: the labelled 'Capital Principal:' line, then a loan
        /// phrase, then the auction valuation. When the result holds a euro amount in brackets,
        /// only that amount is kept. Otherwise, when a euro amount is followed by a '- ... -' part,
        /// the text up to 'euros' is kept. For example, 'X (50.000 euros)' becomes '50.000 euros'.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string wResultado = "";
            try
            {
                string t_SinSaltosCarro = pText.Replace("\n", " ").Replace("\r", "");
                // The labelled form is searched on the raw block because it ends at the line
                // break. For example, 'Capital Principal: 100.000,00 euros\n' gives '100.000,00
                // euros'. The loan phrase ('préstamo de', 'responder de hasta un máximo de la suma
                // de', and so on) and the auction valuation are searched on the flattened copy.
                // RightToLeft makes the auction search start from the end of the text.
                if (Regex.IsMatch(pText, "(?<=Capital\\s+Principal(\\s+|)\\:).*?(?=\\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=Capital\\s+Principal(\\s+|)\\:).*?(?=\\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(t_SinSaltosCarro, "(?<=(pr[eé]stamo|responder|respondiendo(\\s+[eé]sta|)|responder[aá])(\\s+de\\s+la\\s+devoluci[oó]n\\s+de\\s+un\\s+pr[eé]stamo|(?!\\s+de\\s+la\\s+devoluci[oó]n\\s+de\\s+un\\s+pr[eé]stamo))\\s+(de|por)\\s+(hasta\\s+un\\s+m[aá]ximo\\s+de\\s+|(?!hasta\\s+un\\s+m[aá]ximo\\s+de\\s+))(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=importe|por|de(l|)\\s+(capital|principal)|\\,\\s+de|\\s+en\\s+|\\.(?!\\d+)|\\-\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(t_SinSaltosCarro, "(?<=(pr[eé]stamo|responder|respondiendo(\\s+[eé]sta|)|responder[aá])(\\s+de\\s+la\\s+devoluci[oó]n\\s+de\\s+un\\s+pr[eé]stamo|(?!\\s+de\\s+la\\s+devoluci[oó]n\\s+de\\s+un\\s+pr[eé]stamo))\\s+(de|por)\\s+(hasta\\s+un\\s+m[aá]ximo\\s+de\\s+|(?!hasta\\s+un\\s+m[aá]ximo\\s+de\\s+))(la\\s+suma\\s+de|(?!la\\s+suma\\s+de))).*?(?=importe|por|de(l|)\\s+(capital|principal)|\\,\\s+de|\\s+en\\s+|\\.(?!\\d+)|\\-\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(t_SinSaltosCarro, "(?<=tasa(da|(?!da))\\s+para\\s+sub(h|)asta\\s+en\\s+).*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    wResultado = Regex.Match(t_SinSaltosCarro, "(?<=tasa(da|(?!da))\\s+para\\s+sub(h|)asta\\s+en\\s+).*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                //Limpieza del siguiente tipo: Aclaración de importe: 120000 DÓLARES EU (645605,21000€).
                if (Regex.IsMatch(wResultado, "(?<=\\().*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=(\\s+|)\\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(wResultado, "(?<=\\().*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=(\\s+|)\\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                //Limpieza del siguiente tipo: Aclaración de importe:-Dólares Estadounidenses 25.702,95 EUROS -Dólares Estadounidenses 120.000,00 US $-
                else if (Regex.IsMatch(wResultado, ".*?((euro|c[eé]ntimo)(s|(?!s)))(?=(\\s+|)\\-.*?\\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(wResultado, ".*?((euro|c[eé]ntimo)(s|(?!s)))(?=(\\s+|)\\-.*?\\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Costs come from the labelled 'Costas/Gastos:' line. Otherwise they come from the prose
        /// 'y &lt;amount&gt; para/de costas y gastos' on the flattened copy. The same bracket and
        /// dash clean-up as for the capital then applies.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string wResultado = "";
            try
            {
                // The prose branch is case-sensitive and runs RightToLeft, so it starts from the
                // end of the text. The value is the shortest text after 'y ' or '; ' that ends
                // right before the costs wording. For example, '...de capital, y 5.000 euros para
                // costas y gastos.' gives '5.000 euros'.
                string t_SinSaltosCarro = pText.Replace("\n", " ").Replace("\r", "");
                //Obtenemos el texto de las costas
                if (Regex.IsMatch(pText, @"(?<=Costas(\s+|)\/(\s+|)Gastos(\s+|)\:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=Costas(\s+|)\/(\s+|)Gastos(\s+|)\:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(t_SinSaltosCarro, @"(?<=(y|\;)\s+).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    wResultado = Regex.Match(t_SinSaltosCarro, @"(?<=(y|\;)\s+).*?(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                //Limpieza del siguiente tipo: Aclaración de importe: 120000 DÓLARES EU (645605,21000€).
                if (Regex.IsMatch(wResultado, "(?<=\\().*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=(\\s+|)\\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(wResultado, "(?<=\\().*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=(\\s+|)\\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                //Limpieza del siguiente tipo: Aclaración de importe:-Dólares Estadounidenses 25.702,95 EUROS -Dólares Estadounidenses 120.000,00 US $-
                else if (Regex.IsMatch(wResultado, ".*?((euro|c[eé]ntimo)(s|(?!s)))(?=(\\s+|)\\-.*?\\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(wResultado, ".*?((euro|c[eé]ntimo)(s|(?!s)))(?=(\\s+|)\\-.*?\\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                wResultado = wResultado.Trim();
                // Removes a trailing comma left by the prose branch, so '3.000 euros,' becomes
                // '3.000 euros'.
                if (wResultado.EndsWith(","))
                    wResultado = wResultado.Remove(wResultado.LastIndexOf(","));
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the creditor from a labelled 'A favor de:' line at the start of a line.
        /// Otherwise it takes the prose text after 'a favor del', 'a favor de' or 'a favor de la
        /// (entidad)', up to a comma, semicolon, ' para' or a dot. A dot followed by 'A.' or 'U.'
        /// does not end the name, so 'a favor de BANCO EJEMPLO S.A.U. para...' gives 'BANCO EJEMPLO
        /// S.A.U'.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string wResultado = "";
            try
            {
                // The labelled form needs a line break after the value, so it is read from the raw
                // block.
                if (Regex.IsMatch(pText, "(?<=(\\n|^)(\\s+|)A\\s+favor\\s+de(\\s+|)\\:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=(\\n|^)(\\s+|)A\\s+favor\\s+de(\\s+|)\\:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                //Método nomal
                else if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)(\\,|\\.(?![AU]\\.)|\\;|\\s+para))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)(\\,|\\.(?![AU]\\.)|\\;|\\s+para))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                //Método de captura en forma mas estricta
                else if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)(\\,|\\.(?![AU]\\.)|\\;|\\s+para))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)(\\,|\\.(?![AU]\\.)|\\;|\\s+para))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Double quotes around the entity name become spaces, which the final trim then
                // removes.
                wResultado = wResultado.Replace('"', ' ');
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Reads the deed date from the description. It first looks after 'escritura
        /// otorgada/autorizada por &lt;notary&gt; el (día)', then after 'escritura con fecha',
        /// 'escritura otorgada el (día)' or 'instancia suscrita el (día)'. The value stops at a
        /// comma, semicolon, 'ante', 'constituida', 'por', 'autorizada' (second pattern only) or a
        /// dot not followed by a digit. The description is already flattened, so no line breaks
        /// remain to replace.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string wResultado = "";

            try
            {
                if (Regex.IsMatch(pText, "(?<=escritura\\s+(otorgada|au[rt]orizada)\\s+por\\s+.*?\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|constitu[ií]da|por\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=escritura\\s+(otorgada|au[rt]orizada)\\s+por\\s+.*?\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|constitu[ií]da|por\\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=escritura\\s+(con\\s+fecha|otorgada\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a)))|instancia\\s+suscrita\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|constitu[ií]da|por\\s+|autorizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=escritura\\s+(con\\s+fecha|otorgada\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a)))|instancia\\s+suscrita\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|constitu[ií]da|por\\s+|autorizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return wResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Reads the registration date from the raw block: first after a 'Fecha:' label up to the
        /// line break, then after 'inscripción &lt;n&gt;ª con fecha', 'de fecha' or 'lleva fecha'.
        /// The prose value also stops at 'TOMO', 'LIBRO', 'FOLIO' or 'INSCRI' (case-insensitive),
        /// at ' la ', or at a dot not followed by a digit.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Fecha(\\s+|)(\\:)).*?(?=\\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=Fecha(\\s+|)(\\:)).*?(?=\\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Tries five expiry phrase families in order: 'vencimiento' or 'vencerá' with optional
        /// qualifiers; 'cuotas (mensuales) desde el X al'; 'plazo de duración máximo hasta' or
        /// 'plazo de amortización del préstamo tendrá lugar el (día)'; 'la última cuota ... el
        /// (día)'; and 'finalizando', 'finalizará' or 'finaliza' 'el (día)'. The value ends at a
        /// comma, semicolon or a dot not followed by a digit, so dotted numeric dates stay whole.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string wResultado = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=venc(imiento|er[aá])\\s+(final\\s+|)(del\\s+(mismo|pr[eé]stamo)\\s+|)((que\\s+|(?!que\\s+))ser[aá]\\s+|definitivamente\\s+|)(es\\s+|)(del\\s+|el|la\\s+del|(?!(del\\s+|el|la\\s+del)))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=venc(imiento|er[aá])\\s+(final\\s+|)(del\\s+(mismo|pr[eé]stamo)\\s+|)((que\\s+|(?!que\\s+))ser[aá]\\s+|definitivamente\\s+|)(es\\s+|)(del\\s+|el|la\\s+del|(?!(del\\s+|el|la\\s+del)))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=cuotas\\s+(mensuales\\s+|(?!mensuales\\s+))desde\\s+el\\s+.*?\\s+al).*?(?=\\,|;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=cuotas\\s+(mensuales\\s+|(?!mensuales\\s+))desde\\s+el\\s+.*?\\s+al).*?(?=\\,|;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=plazo\\s+de\\s+(duraci[oó]n\\s+m[aá]ximo\\s+hasta|amortizaci[oó](\\s+|)n\\s+del\\s+pr[eé]stamo\\s+tendr[aá]\\s+lugar)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=plazo\\s+de\\s+(duraci[oó]n\\s+m[aá]ximo\\s+hasta|amortizaci[oó](\\s+|)n\\s+del\\s+pr[eé]stamo\\s+tendr[aá]\\s+lugar)\\s+(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=(el|la)\\s+[uú]ltim[ao](\\s+cuota|)(\\s+del\\s+pr[eé]stamo|)(\\s+deber[aá]\\s+satisfacerse|)(\\,|)\\s+(el\\s+d[ií]a|el(?!\\s+d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=(el|la)\\s+[uú]ltim[ao](\\s+cuota|)(\\s+del\\s+pr[eé]stamo|)(\\s+deber[aá]\\s+satisfacerse|)(\\,|)\\s+(el\\s+d[ií]a|el(?!\\s+d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=finaliz(ando|ar[aá]|a)\\s+(por\\s+tanto\\s+|(?!por\\s+tanto\\s+))(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=finaliz(ando|ar[aá]|a)\\s+(por\\s+tanto\\s+|(?!por\\s+tanto\\s+))(el\\s+d[ií]a|el\\s+(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the registration number or letter of the charge. It tries, in order: the
        /// labelled 'Inscripción:' value up to a line break or 'Tomo', 'Libro' or 'Folio'; one or
        /// two characters after 'insc/anot:'; a number or single letter after 'inscripción',
        /// 'anotación (letra)' or 'insc/anot'; 'al margen de la &lt;n&gt;ª'; and 'anotación' or
        /// 'cancelación letra' followed by a letter.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string wResultado = "";
                // For example, 'Inscripción: 4ª Tomo: ...' gives '4ª'. The RightToLeft branches
                // start the search from the end of the text, so 'inscripción 2ª ... inscripción
                // 5ª' gives '5'.
                if (Regex.IsMatch(pText, "(?<=Inscripci[óo]n(\\s+|)(\\:)).*?(?=\\n|Tomo|Libro|Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=Inscripci[óo]n(\\s+|)(\\:)).*?(?=\\n|Tomo|Libro|Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    wResultado = Regex.Match(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    wResultado = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=al\\s+margen\\s+de\\s+la\\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase))
                    wResultado = Regex.Match(pText, "(?<=al\\s+margen\\s+de\\s+la\\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=(anotaci[óo]n|cancelaci[oó]n)\\s+letra(\\s+|)(\\:|)(\\s+|))[a-z]", RegexOptions.IgnoreCase))
                    wResultado = Regex.Match(pText, "(?<=(anotaci[óo]n|cancelaci[oó]n)\\s+letra(\\s+|)(\\:|)(\\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=(anotaci[óo]n|cancelaci[oó]n)\\s+letra\\s+)[a-z]", RegexOptions.IgnoreCase))
                    wResultado = Regex.Match(pText, "(?<=(anotaci[óo]n|cancelaci[oó]n)\\s+letra\\s+)[a-z]", RegexOptions.IgnoreCase).Value;
                wResultado = wResultado.Replace("\n", " ");
                wResultado = wResultado.Replace("\r", "");
                return wResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region Obtención de datos varios
        /// <summary>
        /// Returns the fixed sentence 'NO hay documentos pendientes de despacho.' when that exact,
        /// case-sensitive wording appears. Otherwise it returns the text after the first colon
        /// following the pending-documents heading, up to a run of ten or more underscores.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string wResultado = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    wResultado = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, "(?<=Documentos\\s+relativos\\s+a\\s+la\\s+finca\\s+presentados\\s+y\\s+pendientes\\s+de\\s+despacho.*?\\:).*?(?=(_){10,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    wResultado = Regex.Match(pText, "(?<=Documentos\\s+relativos\\s+a\\s+la\\s+finca\\s+presentados\\s+y\\s+pendientes\\s+de\\s+despacho.*?\\:).*?(?=(_){10,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // An empty result is replaced by DatoNoHallado. The error text on an exception is
                // not replaced.
                if (wResultado.Length == 0)
                    wResultado = DatoNoHallado;

                return wResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
