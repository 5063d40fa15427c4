/*
 * Parses the plain text of a land-registry note and fills in the NotaSimple passed to Procesar:
 * the ownership block, the property data, the charges and the pending diary entries. Procesar runs
 * three extraction passes and then the pending-entries step, and each of them reads TextoCompleto.
 * Every field is cut out with a regex that anchors on a fixed Spanish label and stops at a
 * delimiter. Within a pass, a section block is isolated first and the smaller fields are then
 * taken from that block, so each block assignment must come before the code that reads it. Most
 * helpers return an empty string when nothing matches, and an empty string or a Spanish error text
 * when an exception is thrown; the pass methods and ExtraerCargas rethrow instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Holds no fields of its own: every method works only on its arguments, so one instance can
    /// process several notes in turn.
    /// </summary>
    public class IJManilva: UtilesProcesarNotas
    {
        
        /// <summary>
        /// Changes and returns the same instance; Titularidad, DatosFinca and Cargas are replaced
        /// on each call, not merged. The three passes do not read each other's output, so their
        /// order does not change the result. An exception from any pass propagates and leaves the
        /// note partly filled.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            //MEJORA: Adicionar Asientos pendientes de diario
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        /// <summary>
        /// Isolates the ownership block once and feeds it to every field extractor. The fields
        /// therefore only see text between the first 'TITULARIDAD' and the last 'OBSERVACIONES'; if
        /// that block is empty, every field ends up empty.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                //OBTENER BLOQUE DE TITULARIDAD
                string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                
                // A fresh Titularidad is created on each call, so values from an earlier run are
                // discarded.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidad;
                //EXTRAER TITULARES DEL BLOQUE
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                //EXTRAER FECHA DEL BLOQUE
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidad);
                //EXTRAER FOLIO DEL BLOQUE
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidad);
                //EXTRAER LIBRO DEL BLOQUE
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidad);
                //EXTRAER TOMO DEL BLOQUE
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidad);
                //EXTRAER NOTARIO DEL BLOQUE
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidad);
                //EXTRAER TITULO DEL BLOQUE
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// DescripcionFinca has to be assigned first: coefficient, address and surface read only
        /// the description, and IDUFIR and cadastral reference try it before falling back to the
        /// full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();

                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                // Read from the full text rather than from the description, so the number is found
                // even when the description block is empty.
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

                //OBTENER IDUFIR
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // ObtenerIdufir returns an empty string only when nothing matched, so the
                // full-text retry runs just in that case. Its error text is non-empty, so an error
                // is kept as it is.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                //OBTENER REFERENCIA CATASTRAL
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Same fallback rule as for IDUFIR: only an empty result triggers the full-text
                // search, and an error text is kept.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
         
        /// <summary>
        /// The block must be stored before ExtraerCargas runs, because the charges are parsed from
        /// BloqueCompletoCargas. An empty block yields an empty list.
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception e)
            {                
                throw e;
            }
        }
        
        /// <summary>
        /// Works on a local copy, so removing page footers and newlines does not change the note's
        /// TextoCompleto. Example: '...PENDIENTE/S\n- Entry 1\nAVISO' captures ' - Entry 1 '
        /// between the markers, which is returned as 'Entry 1' after dashes and spaces are trimmed.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string listaAsientosPendientesDiario ="";
                // The check ignores case because the text is uppercased first. When the phrase is
                // present, the markers are not searched at all.
                if(pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    listaAsientosPendientesDiario = "Sin asientos pendientes";
                }
                else
                {
                    //MEJORA: SEPARACIÓN POR PÁGINAS
                    pNota = pNota.Replace("http://www.registradores.org Pág. 1", "");
                    // Footers for pages 1 to 6 are stripped so that a page break inside the
                    // pending list does not leave a footer in the result; the footer of any later
                    // page stays.
                    pNota = pNota.Replace("http://www.registradores.org Pág. 2", "");
                    pNota = pNota.Replace("http://www.registradores.org Pág. 3", "");
                    pNota = pNota.Replace("http://www.registradores.org Pág. 4", "");
                    pNota = pNota.Replace("http://www.registradores.org Pág. 5", "");
                    pNota = pNota.Replace("http://www.registradores.org Pág. 6", "");

                    // The lazy match stops at the first 'AVISO' after the heading. No Singleline
                    // option is set, which is why newlines are replaced by spaces before matching.
                    // If either marker is missing, the result is an empty string.
                    Regex reg = new Regex("(?<=ASIENTO/S PRESENTACI[OÓ]N PENDIENTE/S).*?(?=AVISO)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    listaAsientosPendientesDiario = reg.Match(pNota.Replace('\n', ' ')).ToString().Trim(new char[] { '-', ' ' });                        
                }
                return listaAsientosPendientesDiario.Trim();
            }
            catch (Exception)
            {
                // A null text also ends up here, because ToUpper is called on it.
                return "Error al obtener los asientos pendientes.";
            }
        }

        //OBTIENE EL BLOQUE DE TEXTO PERTENECIENTE A LAS TITULARIDADES DE LA NOTA
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Greedy .* with Singleline runs from just after the first 'TITULARIDAD', in any
                // case, to the last 'OBSERVACIONES', so a later 'OBSERVACIONES' extends the block.
                // No match gives an empty string.
                Regex reg = new Regex("(?<=TITULARIDAD).*(?=OBSERVACIONES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloqueTitularidad = reg.Match(pTexto).ToString();
                return bloqueTitularidad;
            }
            catch (Exception)
            {                
                return string.Empty;
            }
        }

        //EXTRAE LOS TITULARES A PARTIR DEL BLOQUE DE TITULARIDADES
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // Returns the first whole line of the block, the text between its first and second
                // newlines, which skips the rest of the heading line. Example: 'heading
                // rest\nOWNER LINE\nmore' gives 'OWNER LINE'. A block with fewer than two newlines
                // gives an empty string, and a carriage return before the second newline stays in
                // the result.
                Regex reg = new Regex(@"(?<=\n).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulares = reg.Match(pTitularidad).ToString();
                return titulares;
            }
            catch (Exception)
            {                
                return string.Empty;
            }
        }

        //EXTRAE EL DÍA DEL BLOQUE DE TITULARIDADES
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Newlines become spaces so that a date split across lines stays whole. The
                // capture is everything after the first 'el día' or 'el dia' up to the next comma,
                // trimmed.
                Regex reg = new Regex(@"(?<=el d[ií]a).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = reg.Match(pTexto.Replace('\n',' ')).ToString();
                return fecha.Trim();
            }
            catch (Exception)
            {                
                return string.Empty;
            }
        }
        
        //EXTRAE EL FOLIO DEL BLOQUE DE TITULARIDADES
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // IgnoreCase lets 'Folio' or 'FOLIO' match as well. Example: 'al folio 23, del
                // Libro 400,' gives '23'.
                Regex reg = new Regex(@"(?<=folio).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string folio = reg.Match(pTexto.Replace('\n', ' ')).ToString();
                return folio.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //EXTRAE EL LIBRO DEL BLOQUE DE TITULARIDADES
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                // From the same example text, 'del Libro 400,' gives '400', because the capture
                // runs from the first 'Libro' to the next comma.
                Regex reg = new Regex(@"(?<=Libro).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string libro = reg.Match(pTexto.Replace('\n', ' ')).ToString();
                return libro.Trim();
            }
            catch (Exception)
            {                
                return string.Empty;
            }
        }

        //EXTRAE EL TOMO DEL BLOQUE DE TITULARIDADES
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                // Unlike the other fields, newlines are removed rather than turned into spaces, so
                // a word broken at a line end is rejoined, but words on adjacent lines run
                // together. The capture ends before 'del ayuntamiento', not at a comma. Example:
                // 'Tomo 1200 del Ayuntamiento' gives '1200'.
                Regex reg = new Regex(@"(?<=Tomo).*?(?=del ayuntamiento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string tomo = reg.Match(pTexto.Replace("\n","")).ToString();
                return tomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        //EXTRAE EL NOTARIO DEL BLOQUE DE TITULARIDADES
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // The label must appear exactly as 'el/la notario/a', apart from case; other
                // wordings give an empty string.
                Regex reg = new Regex(@"(?<=el/la notario/a).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = reg.Match(pTexto.Replace('\n',' ')).ToString();
                return notario.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //EXTRAE EL TITULO DEL BLOQUE DE TITULARIDADES
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // Captures the acquisition title. Example: 'Adquirida por compraventa, ...' gives
                // 'compraventa'.
                Regex reg = new Regex(@"(?<=Adquirida por).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulo = reg.Match(pTexto.Replace('\n', ' ')).ToString();
                return titulo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //EXTRAE LA DESCRIPCIÓN COMPLETA DE LA FINCA
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Lazy match from the first 'DATOS DE LA FINCA' to the nearest following
                // 'TITULARIDAD', so it ends where the ownership block starts. The result is not
                // trimmed, and it is empty when either label is missing.
                Regex reg = new Regex("(?<=DATOS DE LA FINCA).*?(?=TITULARIDAD)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                
                string descripcionFinca = reg.Match(pDatosFinca).ToString();

                return descripcionFinca;
            }
            catch (Exception)
            {                
                return string.Empty;
            }
        }

        //EXTRAE EL COEFICIENTE DE LA INFORMACIÓN ATRIBUIDA A LA FINCA
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                string datosFinca = "";
                // Newlines become spaces, and the description is cut at every hyphen so that each
                // piece is searched on its own; a hyphen inside a value also splits that value.
                List<string> apartadosFinca = pDatosFinca.Replace("\n", " ").Split('-').ToList();

                foreach(string s in apartadosFinca)
                {
                    // The leading group is a lookahead, so the match includes the word 'cuota'
                    // itself and runs to the end of the piece or up to a later 'cuota o'. Example:
                    // the piece ' Cuota: 2,5 por ciento ' gives 'Cuota: 2,5 por ciento'.
                    Regex reg = new Regex("(?=cuota).*?(?=$|cuota o)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    string d = reg.Match(s).ToString().Trim();

                    if (d.Length > 0)
                        datosFinca = datosFinca + String.Format("{0}, ", d);
                }
                // Hits are joined with ', ' and the final separator is cut off: hits 'A' and 'B'
                // give 'A, B', and no hits give an empty string.
                if (datosFinca.Length > 2)
                    datosFinca = datosFinca.Substring(0, datosFinca.Length - 2);

                return datosFinca;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //EXTRAE LA DIRECCIÓN DE LA FINCA
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string datosFinca = "";
                List<string> apartadosFinca = pDatosFinca.Replace("\n", " ").Split('-').ToList();

                foreach (string s in apartadosFinca)
                {
                    // Each trimmed piece must begin with 'vivienda' or 'plaza', in any case, and
                    // the capture stops before the first period, so a piece without a period
                    // contributes nothing.
                    Regex reg = new Regex("^(?=vivienda|plaza).*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    string d = reg.Match(s.Trim()).ToString().Trim();

                    // Pieces containing 'descripci' are skipped; Contains is case-sensitive, so
                    // only the lowercase form is excluded.
                    if (d.Length > 0 && !d.Contains("descripci"))
                    {
                        // On the first hit the accumulator is empty, and every string contains the
                        // empty string, so the hit replaces it. Later, a hit that contains the
                        // whole accumulated text replaces it, a hit already inside that text is
                        // dropped, and any other hit is appended. Example: 'Vivienda A', then
                        // 'Vivienda A en planta 2', then 'Plaza 5' end as 'Vivienda A en planta 2,
                        // Plaza 5'.
                        if (d.Contains(datosFinca.TrimEnd(',', ' ')))
                            datosFinca = String.Format("{0}, ", d);
                        else if (!datosFinca.Contains(d))
                            datosFinca = datosFinca + String.Format("{0}, ", d);
                    }
                }
                if (datosFinca.Length > 2)
                    datosFinca = datosFinca.Substring(0, datosFinca.Length - 2);

                return datosFinca;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //EXTRAE EL NÚMERO DE LA FINCA 
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Searches the full text for the finca-number label, in any case and with exactly
                // one space after 'Nº:', and takes the rest of that line; Trim also drops a
                // trailing carriage return.
                Regex reg = new Regex("(?<=FINCA DE MANILVA Nº: ).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string finca = reg.Match(pDatosFinca).ToString();
                return finca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //EXTRAE LOS DATOS DE SUPERFICIE DECLARADOS EN LA FINCA
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string datosFinca = "";
                List<string> apartadosFinca = pDatosFinca.Replace("\n", " ").Split('-').ToList();

                foreach (string s in apartadosFinca)
                {
                    // Captures from the word 'superficie' up to, but not including, 'cuadrados' or
                    // 'm2'. Example: 'superficie construida de 80 metros cuadrados' gives
                    // 'superficie construida de 80 metros'. Hits are joined as in the coefficient
                    // extractor.
                    Regex reg = new Regex("(?=superficie).*?(?=cuadrados|m2)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    string d = reg.Match(s.Trim()).ToString().Trim();

                    if (d.Length > 0)
                        datosFinca = datosFinca + String.Format("{0}, ", d);
                }
                if (datosFinca.Length > 2)
                    datosFinca = datosFinca.Substring(0, datosFinca.Length - 2);

                return datosFinca;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The lookbehind accepts three labels: 'IDUFIR' with optional hyphens and spaces around
        /// it, 'Identificador Único de Finca Registral' with optional 'de' and plural endings, or
        /// 'Identificador Único' with an optional 'de (la) finca' and '(Floti)'. Each (x|(?!x))
        /// group makes x optional. A colon, spaces, one newline and '(' may follow the label. Only
        /// digits are captured, and they must be followed by whitespace, ')', '.' or '-', so digits
        /// at the very end of the text are not taken. Example: 'IDUFIR: 12345678901234 -' gives
        /// '12345678901234'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                //OBTENIENDO IDUFIR:
                Match m = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (m != null)
                {
                    if (m.Value.Length > 0)
                        idufir = m.Value;
                }
                return idufir.TrimEnd((char[])(null)).TrimStart((char[])(null));
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Only the label ignores case, through the inline (?i) inside the lookbehind; the value
        /// and the stop conditions are case-sensitive. The label is 'Ref' plus an 'erencia' form or
        /// '.', then 'cat' or 'cad' plus 'astral' or '.', with optional 'la', number word and
        /// colon. The value is 14 to 50 digits, uppercase letters, '/' or '-'. It must end at
        /// punctuation, a newline, a capitalized word, digit groups, middle dots, ' y' or the end.
        /// Example: 'Ref. catastral: ABCD1234567890EF.' gives 'ABCD1234567890EF'.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";
            try
            {                
                //OBTENIENDO LA REFERENCIA CATASTRAL:
                Match m = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);

                if (m != null)
                {
                    if (m.Value.Length > 0)
                        refCatastral = m.Value;
                }
                return refCatastral.TrimEnd((char[])(null)).TrimStart((char[])(null));
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        


        //EXTRAE EL BLOQUE DEL TEXTO REFERENTE A LAS CARGAS
        private string ExtraerBloqueCargas(string pTexto)
        {
            // Takes a lazy match from just after the first 'CARGAS', in any case and anywhere in
            // the text, to the nearest pending-entries heading. If that heading is missing, both
            // the block and the charge list are empty.
            try
            {
                // Like the pending-entries pattern, this end marker accepts "O" or "Ó".
                Regex reg = new Regex("(?<=CARGAS).*?(?=ASIENTO/S PRESENTACI[OÓ]N PENDIENTE/S)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                
                string notaCargas = reg.Match(pTexto).ToString();

                return notaCargas;              
            }
            catch (Exception)
            {                
                return string.Empty;
            }
        }

        //COMPONE LAS CARGAS DE LA FINCA A PARTIR DE TEXTO
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> listaCargas = new List<Cargas>();
                Cargas carga;

                // Splits the block into entries. Each match starts at the block start or right
                // after '.-', and ends before a newline followed by optional spaces, any one
                // character and a hyphen, or at the end of the block. Example: 'Hipoteca ...\n.-
                // Afección ...' yields 'Hipoteca ...' and ' Afección ...'.
                Regex reg = new Regex(@"(?<=^|\.-).*?(?=\n *.-|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = reg.Matches(pCargas);
                foreach (Match m in matches)
                {
                    string temp = m.Value.Replace('\n', ' ').Trim();
                    // Empty or whitespace-only matches, which the lazy pattern can produce, are
                    // dropped here.
                    if (temp.Length > 0)
                    {
                        //MEJORA: SEPARACIÓN POR PÁGINAS
                        temp = temp.Replace("http://www.registradores.org Pág. 1", "");
                        // Same footer cleanup as for the pending entries, applied to each entry
                        // after its newlines have been flattened.
                        temp = temp.Replace("http://www.registradores.org Pág. 2", "");
                        temp = temp.Replace("http://www.registradores.org Pág. 3", "");
                        temp = temp.Replace("http://www.registradores.org Pág. 4", "");
                        temp = temp.Replace("http://www.registradores.org Pág. 5", "");
                        temp = temp.Replace("http://www.registradores.org Pág. 6", "");

                        carga = new Cargas();
                        carga.Descripcion = temp;
                        carga.Capital = ObtenerCapital(temp);
                        carga.Entidad = ObtenerBancoCarga(temp);
                        // A charge counts as a mortgage only when 'HIPOTECA' appears and 'AFECTA'
                        // does not, both ignoring case; a text saying that a mortgage 'afecta' the
                        // finca is not flagged.
                        carga.Hipoteca = temp.ToUpper().Contains("HIPOTECA") && !temp.ToUpper().Contains("AFECTA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(temp);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(temp);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(temp);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(temp);
                        carga.Notario = ObtenerNotarioCarga(temp);
                        carga.Titulo = ObtenerTituloCarga(temp);

                        // Costs are searched only when 'COSTAS' appears; otherwise an empty string
                        // is stored, not an error text.
                        if (temp.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(temp);
                        else
                            carga.Costas = "";

                        listaCargas.Add(carga);
                    }
                }
                return listaCargas;
            }
            catch (Exception e)
            {
                throw e;                
            }
        }

        //OBTIENE EL CAPITAL DE UNA CARGA A PARTIR DE SU TEXTO
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                //OBTENER EL CAPITAL:
                string cap = "";
                // Case-sensitive: the capture starts after the first of four amount phrases and
                // stops at the earliest end phrase, ', ' or '.-'. Example: 'en garantía de
                // 120.000,50 euros de principal' gives '120.000,50 euros'; the decimal comma is
                // kept because no space follows it.
                Regex reg = new Regex(@"(?<=un préstamo de|la cantidad de|por un principal de|en garant[íi]a de).*?(?=de principal|, satisfechas por autoliquidación|por principal del prestamo|de capital|, |\.-)", RegexOptions.Compiled | RegexOptions.Singleline);

                cap = reg.Match(pCarga.Replace('\n', ' ')).ToString();

                return cap.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //OBTIENE LAS COSTAS DE UNA CARGA DETERMINADA
        private string ObtenerCostas(string pCarga)
        {
            try
            {                
                string cost = "";
                // The specific pattern is tried first because the general one starts at the
                // earliest 'la cantidad de'. Example: 'la cantidad de 100 euros de principal; y de
                // la cantidad de 20 euros para costas' gives '20 euros' here, while the fallback
                // alone would return '100 euros de principal; y de la cantidad de 20 euros'.
                Regex reg = new Regex(@"(?<=; y de la cantidad de).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                cost = reg.Match(pCarga.Replace('\n', ' ')).ToString();
                if (cost.Length == 0)
                {
                    reg = new Regex(@"(?<=la cantidad de).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    cost = reg.Match(pCarga.Replace('\n', ' ')).ToString();
                }
                return cost.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //EXTRAE EL BANCO DE UN TEXTO
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // Double quotes become '#', so a quoted entity name comes back wrapped in '#'. The
                // capture then runs from 'la entidad' to the first hyphen, ', ' or the end, so a
                // hyphenated name is cut at its hyphen.
                pText = pText.Replace('"', '#');
                Regex reg = new Regex("(?<=la entidad).*?(?=-|, |$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string banco = reg.Match(pText.Replace('\n', ' ')).ToString();
                return banco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }


        //EXTRAE LA FECHA DE ESCRITURA DE UN TEXTO
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The first alternative is a variable-length lookbehind, which .NET allows: any
                // text may sit between 'escritura otorgada en' and 'el día'. The capture stops at
                // the first ',', ';', '.', '-' or the end of the text.
                Regex reg = new Regex("(?<=escritura otorgada en .*? el d[ií]a|fecha de documento).*?(?=[,;.-]|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = reg.Match(pText.Replace('\n', ' ')).ToString();
                // Text from 'POR SU PROCEDENCIA' or 'ANTE EL NOTARIO' onward is dropped, and the
                // -1 also removes the character before the phrase, normally a space. Example:
                // 'DATE ante el notario X' becomes 'DATE'.
                if (fecha.ToUpper().Contains("POR SU PROCEDENCIA"))
                    fecha = fecha.Substring(0, fecha.ToUpper().IndexOf("POR SU PROCEDENCIA")-1);
                if (fecha.ToUpper().Contains("ANTE EL NOTARIO"))
                    fecha = fecha.Substring(0, fecha.ToUpper().IndexOf("ANTE EL NOTARIO") - 1);
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        //EXTRAE LA FECHA DE INSCRIPCIÓN DE UN TEXTO
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // Three variable-length lookbehinds: 'inscri' followed later by 'fecha', 'inscri'
                // followed later by 'practicada el día', or 'anotación' followed later by 'de
                // fecha'. The capture begins at the earliest position that satisfies one of them
                // and ends at ',', '-', 'en virtud' or the end.
                Regex reg = new Regex("(?<=inscri.*?fecha|inscri.*?practicada el d[ií]a|anotaci[óo]n.*?de fecha).*?(?=,|-|en virtud|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = reg.Match(pText.Replace('\n', ' ')).ToString();
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        //EXTRAE LA FECHA DE VENCIMIENTO PARA UN TEXTO
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Patterns are tried in order until one gives a non-empty result. The first is a
                // strict 'la última el día' date: two digits, a month word, and a four-digit year
                // that may have a dot after its first digit. The next is the text after 'plazo
                // de', and the last the text after 'vencerá el', each cut at the first '.', ',',
                // ';' or '-'.
                Regex reg = new Regex(@"(?<=la última el día )[0-9]{2} de \b[a-zA-Z]*\b de \d(\.)?\d\d\d", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = reg.Match(pText.Replace('\n', ' ')).ToString();
                if (fecha.Length == 0)
                {
                    reg = new Regex("(?<=plazo( de)).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha = reg.Match(pText.Replace('\n', ' ')).ToString();
                }
                if (fecha.Length == 0)
                {
                    reg = new Regex("(?<=vencerá el).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fecha = reg.Match(pText.Replace('\n', ' ')).ToString();
                }
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        //EXTRAE EL NOTARIO DE UN TEXTO
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // Takes the text after the first 'notario', in any case, up to the first '.', ',',
                // ';' or '-'; an abbreviation such as 'D.' after the label ends the capture there.
                Regex reg = new Regex("(?<=notario).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string notario = reg.Match(pText.Replace('\n', ' ')).ToString();                
                return notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        //EXTRAE EL NUMERO DE UNA INSCRIPCION CUALQUIERA
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // Captures the digits just before an 'ª' that has 'inscripción' somewhere before
                // it. Example: 'inscripción 4ª' gives '4'. The digit run may be empty, and without
                // an 'ª' the result is empty.
                Regex reg = new Regex("(?<=inscripción.*?)[0-9]*(?=ª)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numeroInscripcion = reg.Match(pText.Replace('\n', ' ')).ToString();
                return numeroInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        //OBTIENE EL TITULO DE CONSTITUCIÓN DE UNA CARGA
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, uppercased, the first entry of the inherited DefinicionTitulos, in that
                // collection's own order, that occurs in the text ignoring case. Because the first
                // hit wins, a short title listed before a longer one that contains it takes
                // precedence. With no hit, FirstOrDefault gives null rather than an empty string.
                // Cast<string> throws on a non-string element, and that exception lands in the
                // catch.
                string tit = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return tit;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
    }
}
