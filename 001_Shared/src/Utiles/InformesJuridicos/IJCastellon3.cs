/*
 * Parses the plain text of a land-registry note held in NotaSimple.TextoCompleto into structured
 * data: ownership (Titularidad), property details (DatosFinca), a list of charges (Cargas) and the
 * block of pending journal entries. Procesar is the entry point and runs four extraction steps in
 * a fixed order. Each step reads TextoCompleto and writes its own part of the same NotaSimple, so
 * no step uses another's output. Each step first cuts out a block of text with a
 * lookbehind/lookahead regex, then runs smaller regexes over that block for single values. Most
 * helpers catch exceptions and return an empty string or a fixed Spanish message, so a failed
 * field shows up as text instead of stopping the parse.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles.InformesJuridicos;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own, so everything produced lives in the NotaSimple passed to
    /// Procesar; the phrase constants and title list used below come from outside this class.
    /// </summary>
    public class IJCastellon3 : UtilesProcesarNotas
    {
        #region Metodos

        /// <summary>
        /// Fills pNota in place and returns that same instance. The first three steps rethrow their
        /// exceptions, so a failure there leaves pNota holding only what the earlier steps already
        /// wrote.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // This step never throws; on failure the field receives an error message instead.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        // Extrae el Bloque de Titularidades, eliminacion las saltos de pagina y lanza sus metodos
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Removes the page-footer marker for page numbers 1 to 9 so text broken by a page
                // change is matched as one run. It works on a copy, so TextoCompleto itself keeps
                // the footers.
                String Texto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1","");
                Texto = Texto.Replace("http://www.registradores.org Pág. 2", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 3", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 4", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 5", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 6", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 7", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 8", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 9", "");
                // The block runs from "TITULARIDAD" to the first "CARGAS VIGENTES" or "PUBLICIDAD
                // INFORMATIVA"; if it is not found, every field below comes out empty.
                String BloqueTitularidades = ObtenerBloqueTitularidades(Texto);

                // A new Titularidad replaces any existing one on every call.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = BloqueTitularidades;

                // Each extractor reads the same block independently, so their order does not
                // matter.
                pNota.Titularidad.Titulares = ExtraerTitulares(BloqueTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(BloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(BloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(BloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(BloqueTitularidades);
                pNota.Titularidad.Libro = ExtraerLibro(BloqueTitularidades);
                pNota.Titularidad.Tomo = ExtraerTomo(BloqueTitularidades);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // Extrae el Bloque de los datos de la Finca, elimina las saltos de pagina y lanza sus metodos
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // Created before the text cleanup so that DatosFinca exists even if a later line
                // throws.
                pNota.DatosFinca = new DatosFinca();

                String Texto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 2", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 3", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 4", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 5", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 6", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 7", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 8", "");
                Texto = Texto.Replace("http://www.registradores.org Pág. 9", "");
                // The description block is the text between "DESCRIPCIÓN" and "TITULARIDAD";
                // coefficient, address and surface are read only from it.
                String DescripcionFinca = ExtraerDescripcionFinca(Texto);

                pNota.DatosFinca.DescripcionFinca = DescripcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(DescripcionFinca);
                // The property number is searched in the whole cleaned text, not in the
                // description block.
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(Texto);
                // Seccion is never extracted here and is always set to an empty string.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(DescripcionFinca);
                // Tries the description first and falls back to the raw TextoCompleto, which still
                // has its page footers. ObtenerIdufir returns a non-empty error message on an
                // exception, and that counts as a result, so the fallback then does not run.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Same two-stage lookup as the IDUFIR: the description first, then the full text
                // only when the first result is empty.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)  pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // Extrae el Bloque de las Cargas, elimina las saltos de pagina y lanza sus metodos
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // Unlike the other two steps, the block is cut from the raw text first and the
                // page footers are removed afterwards. The block ends at "SIN MÁS CARGAS", so
                // without that phrase it is empty and no charges are added.
                String BloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 1", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 2", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 3", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 4", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 5", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 6", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 7", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 8", "");
                BloqueCargas = BloqueCargas.Replace("http://www.registradores.org Pág. 9", "");

                pNota.BloqueCompletoCargas = BloqueCargas;
                
                // Always reset to a new list, so a note with no charges gets an empty list rather
                // than null.
                pNota.Cargas = new System.Collections.Generic.List<Cargas>();

                // If either "free of charges" phrase appears anywhere in the block
                // (case-insensitive), the list stays empty and no segments are parsed.
                if ((pNota.BloqueCompletoCargas.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                    && pNota.BloqueCompletoCargas.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1))
                {
                    // Receives only the TryParse output below; its value is not read.
                    int resul = 0;
                    // Splits the block into segments. Each match starts at the beginning of the
                    // string or right after a marker phrase, and runs lazily up to the next marker
                    // or the end of the text. Markers sit inside lookarounds, so they are not part
                    // of the value. For example, "- HIPOTECA: a favor de X ... - HIPOTECA: a favor
                    // de Y" yields "a favor de X ..." and "a favor de Y". Without Multiline, "^"
                    // and "$" match only at the ends of the whole block.
                    MatchCollection matches = Regex.Matches(BloqueCargas, @"(?<=^|POR PROCEDENCIA DE LA FINCA|- HIPOTECA(:)? |MODIFICACI[ÓO]N DE LA HIPOTECA|Al margen de la inscripci[óo]n|PUBLICIDAD INFORMATIVA|CARGAS VIGENTES).*?(?=POR PROCEDENCIA DE LA FINCA|- HIPOTECA(:)? |MODIFICACI[ÓO]N DE LA HIPOTECA|Al margen de la inscripci[óo]n|PUBLICIDAD INFORMATIVA|CARGAS VIGENTES|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matches)
                    {
                        // Drops segments of two characters or fewer, such as the empty matches
                        // between two adjacent markers, and segments ending with the "EN LOS
                        // SIGUIENTES TERMINOS:" line.
                        if (match.Value.ToString().Length > 2 && !(match.Value.EndsWith("EN LOS SIGUIENTES TERMINOS:\n")))
                        {
                            Cargas Carga = new Cargas();
                            Carga.Descripcion = match.Value;
                            // The marker was stripped by the lookbehind, so it is put back by
                            // guessing from how the segment starts. These checks are
                            // case-sensitive, and a segment that matches none keeps its text
                            // unchanged. For example, " 3ª, aparece extendida nota" starts with a
                            // digit once trimmed and becomes "Al margen de la inscripción 3ª,
                            // aparece extendida nota".
                            if (match.Value.StartsWith(" Nº")) Carga.Descripcion = String.Format(@"POR PROCEDENCIA DE LA FINCA{0}", Carga.Descripcion);
                            else if (match.Value.StartsWith("a favor de") || match.Value.StartsWith("MODIFICADA POR LA")) Carga.Descripcion = String.Format(@"- HIPOTECA {0}", Carga.Descripcion);
                            else if (match.Value.StartsWith(" DE LA INSCRIPC") || match.Value.StartsWith(" objeto de la inscripc")) Carga.Descripcion = String.Format(@"MODIFICACIÓN DE LA HIPOTECA{0}", Carga.Descripcion);
                            else if (match.Value.StartsWith("/anotac") || (match.Value.Trim().Length > 0 && Int32.TryParse(match.Value.Trim().Substring(0,1), out resul))) Carga.Descripcion = String.Format(@"Al margen de la inscripción{0}", Carga.Descripcion);
                            // Capital, costs, entity and notary are read from the raw segment. The
                            // inscription number and the dates are read from the rebuilt
                            // description, whose restored prefix the inscription-number pattern
                            // can anchor on.
                            Carga.Capital = ObtenerCapital(match.Value);
                            Carga.Costas = ObtenerCostas(match.Value);
                            // "HIPOTECA" when the description starts with "- HIPOTECA" in any
                            // case; otherwise the first matching title from the title list, with
                            // line breaks turned into spaces.
                            if (Carga.Descripcion.ToUpper().StartsWith("- HIPOTECA")) Carga.Titulo = "HIPOTECA";
                            else Carga.Titulo = ObtenerTituloCarga(Carga.Descripcion).Replace('\n', ' ');
                            // True whenever "HIPOTECA" appears anywhere in the description, so
                            // "MODIFICACIÓN DE LA HIPOTECA" segments also count as mortgages.
                            Carga.Hipoteca = Carga.Descripcion.ToUpper().IndexOf("HIPOTECA") != -1;
                            Carga.Entidad = ObtenerBancoCarga(match.Value);
                            Carga.Notario = ObtenerNotarioCarga(match.Value);
                            Carga.NumeroInscripcion = ObtenerNumeroInscripcion(Carga.Descripcion);
                            Carga.FechaEscritura = ObtenerFechaEscrituraCarga(Carga.Descripcion);
                            Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(Carga.Descripcion);
                            Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(Carga.Descripcion);

                            pNota.Cargas.Add(Carga);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //Extrae el bloque de  Asientos de Presentador y Pendientes de despacho
        private String ExtraerAsientosPendientesDiario(String pNota)
        {
            try
            {
                String Bloque = "";
                // Takes the text between the "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE
                // DESPACHO" heading and "--- FIN DE LA NOTA SIMPLE". The result is empty if either
                // marker is missing.
                Regex regx = new Regex("(?<=ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO).*?(?=--- FIN DE LA NOTA SIMPLE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Line breaks become spaces first, so the stored block is a single line; page
                // footers are not removed here.
                Bloque = regx.Match(pNota.Replace('\n',' ')).Value;
                return Bloque.Trim();
            }
            catch (Exception)
            {
                // On an exception this message is stored as the field value.
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion Metodos

        #region Metodos Propios

        /// <summary>
        /// Extrae el bloque de Titularidades
        /// </summary>
        /// <returns></returns>
        private String ObtenerBloqueTitularidades(String pTexto)
        {
            try
            {
                // Case-sensitive, unlike most patterns here, so only the upper-case "TITULARIDAD"
                // opens the block; it closes at whichever end marker comes first.
                Regex Regex = new Regex("(?<=TITULARIDAD).*?(?=CARGAS VIGENTES|PUBLICIDAD INFORMATIVA)", RegexOptions.Compiled | RegexOptions.Singleline);

                String BloqueTitularidades = Regex.Match(pTexto).Value;
                // Underscores become spaces before trimming.
                BloqueTitularidades = BloqueTitularidades.Replace('_',' ');

                return BloqueTitularidades.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el bloque del titular
        /// </summary>
        /// <param name="pTitularidad"></param>
        /// <returns></returns>
        private String ExtraerTitulares(String pTitularidad)
        {
            try
            {
                String Titulares = "";
                String TitularesTemp = "";
                // Line breaks are flattened first. Each candidate ends before "en cuanto a", ", de
                // vecindad civil" or ", casado/a con". It starts at the beginning of the text,
                // after "Los cónyuges", or after a reference such as "al tomo 12, libro 3, folio
                // 45. ". Matches do not overlap, so a name already covered by an earlier match is
                // not found again.
                MatchCollection matches = Regex.Matches(pTitularidad.Replace('\n', ' '), @"(?<=^|Los c[óo]nyuges|al tomo [0-9]{1,4}, libro [0-9]{1,4}, folio [0-9]{1,4}\. ).*?(?=en cuanto a|, de vecindad civil|, casad[oa] con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match match in matches)
                {
                    // Runs the same pattern without the start-of-text option, so for a segment
                    // that begins at the start of the text it returns only the part after a
                    // marker. For "Los cónyuges DON A y DOÑA B" the segment begins with the marker
                    // and the inner match gives " DON A y DOÑA B".
                    Regex reg = new Regex(@"(?<=Los c[óo]nyuges|al tomo [0-9]{1,4}, libro [0-9]{1,4}, folio [0-9]{1,4}\. ).*?(?=en cuanto a|, de vecindad civil|, casad[oa] con|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    TitularesTemp = reg.Match(match.Value).Value;
                    // No marker inside the segment, so the whole segment is used as the name.
                    if (TitularesTemp.Trim().Length == 0)
                    {
                        // A name already present in the list is skipped; each entry is followed by
                        // "; ".
                        if(!Titulares.Contains(match.Value)) Titulares = String.Format("{0}{1}; ", Titulares, match.Value);
                    }
                    else
                    {
                        if (!Titulares.Contains(TitularesTemp)) Titulares = String.Format("{0}{1}; ", Titulares, TitularesTemp);
                    }
                }

                // Removes the final "; ". An empty list stays empty.
                if (Titulares.Length > 2) Titulares = Titulares.Substring(0, Titulares.Length - 2);

                // Clears any "Los cónyuges" left in whole-segment entries; only the accented form
                // is replaced.
                Titulares = Titulares.Replace("Los cónyuges", " ");
                
                return Titulares.Trim();
            }
            catch (Exception e)
            {
                // On an exception the exception message becomes the Titulares value.
                return e.Message;
            }
        }
        /// <summary>
        /// Extrae el titulo adquirido
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private String ExtraerTitulo(String pTexto)
        {
            try
            {
                // Takes the text after "adquirida por " up to "mediante Escritura Pública" or the
                // first ";". For example, "adquirida por compraventa mediante Escritura Pública"
                // gives "compraventa".
                Regex regx = new Regex("(?<=adquirida por ).*?(?=mediante Escritura P[úu]blica|;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String titulo = regx.Match(pTexto.Replace("\n", " ")).Value;

                return titulo.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae la fecha de adquisicón
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private String ExtraerFecha(String pTexto)
        {
            try
            {
                // Accepts two sources: a deed ("mediante Escritura Pública otorgada por X, de Y,
                // el ") or a court ruling issued by the court secretary. In both cases the value
                // runs up to the first ". ".
                Regex regx = new Regex(@"(?<=mediante Escritura P[úu]blica otorgada por (.)*, de (.)*, el |la sentencia de (.)* expedida por la [Ss]ecretaria (.)*de dicho juzgado de fecha ).*?(?=\. )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String fecha = regx.Match(pTexto.Replace('\n',' ')).Value;
                fecha = fecha.Trim();

                return fecha;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el notario
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private String ExtraerNotario(String pTexto)
        {
            try
            {
                String notario = "";
                // Collects every match, either after "mediante Escritura Pública otorgada por" or
                // after "expedido por el Notario ... Don/Doña ". Each ends before a comma followed
                // by "el" or "de". Line breaks are kept while matching and replaced in each value
                // afterwards.
                Regex regx = new Regex(@"(?<=mediante Escritura P[úu]blica otorgada por|expedido por el [Nn]otario (.)* ([Dd]on|[Dd]oña) ).*?(?=(,|,\s+)(el|de)(\s+|))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection matches = regx.Matches(pTexto);
                String notariotemp;
                foreach (Match match in matches)
                {
                    notariotemp = match.Value.Replace("\n"," ");
                    // Duplicates are compared case-insensitively; each new name is appended
                    // followed by " ,".
                    if (!notario.ToUpper().Contains(notariotemp.ToUpper())) notario = String.Format("{0}{1} ,", notario, notariotemp);

                }
                // Removes the final " ," only if something was appended. For example, " A" and "
                // B" build " A , B ," and return "A , B".
                if(!(notario.IndexOf(" ,") == -1)) notario = notario.Substring(0, notario.Length - " ,".Length);
                return notario.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el folio
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private String ExtraerFolio(String pTexto)
        {
            try
            {
                String Texto = pTexto.Replace("\n", " ");
                // Takes the text after ", folio " up to ". " or a final "." at the end of the
                // block. For "al tomo 1234, libro 56, folio 78. " this gives "78", ExtraerLibro
                // gives "56" and ExtraerTomo gives "1234".
                Regex regx = new Regex(@"(?<=, folio ).*?(?=\. |\.$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String notario = regx.Match(Texto).Value;

                return notario.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el libro
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private String ExtraerLibro(String pTexto)
        {
            try
            {
                String Texto = pTexto.Replace("\n", " ");
                // Takes the text between ", libro " and ", folio ", after line breaks become
                // spaces.
                Regex regx = new Regex(@"(?<=, libro ).*?(?=, folio )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String notario = regx.Match(Texto).Value;

                return notario.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el Tomo
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private String ExtraerTomo(String pTexto)
        {
            try
            {
                // Takes the text between "al tomo " and ", libro"; unlike ExtraerLibro and
                // ExtraerFolio, it matches the block without replacing line breaks.
                Regex regx = new Regex(@"(?<=al tomo ).*?(?=, libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String notario = regx.Match(pTexto).Value;
                
                return notario.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el bloque de la descripcion de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private String ExtraerDescripcionFinca(String pDatosFinca)
        {
            try
            {
                // Takes the text between "DESCRIPCIÓN"/"DESCRIPCION" and "TITULARIDAD",
                // case-insensitive; the result is empty when either marker is missing.
                Regex regx = new Regex("(?<=DESCRIPCI[ÓO]N).*?(?=TITULARIDAD)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String descripcionfinca = regx.Match(pDatosFinca).ToString();

                return descripcionfinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae la cuota de finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private String ExtraerCoeficienteFinca(String pDatosFinca)
        {
            try
            {
                // Line breaks are kept here because the end of the line after "Cuota:" is the
                // terminator.
                Regex regx = new Regex("(?<=Cuota:).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String coeficientefinca = regx.Match(pDatosFinca).ToString();

                return coeficientefinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae la direccion de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private String ExtraerDireccionFinca(String pDatosFinca)
        {
            try
            {
                // Line breaks are flattened, then the text after "Localización:" is taken up to
                // "NºOrden:" or "Ref.Catastral:". Unlike its siblings, this helper rethrows, so an
                // error here aborts ExtraerDatosFinca and Procesar.
                Regex regx = new Regex(@"(?<=Localizaci[óo]n:).*?(?=NºOrden:|Ref.Catastral:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String direccion = regx.Match(pDatosFinca.Replace('\n',' ')).Value;

                return direccion.Trim();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Extrae el numero de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private String ExtraerNumeroFinca(String pDatosFinca)
        {
            try
            {
                // Takes the text after "FINCA DE <anything> Nº: " up to the next space. For
                // example, "FINCA DE X Nº: 12345 " gives "12345".
                Regex regx = new Regex("(?<=FINCA DE (.)* Nº: ).*?(?= )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String numerofinca = regx.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return numerofinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae la Superficie de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private String ExtraerSuperficieFinca(String pDatosFinca)
        {
            try
            {
                String superficiefinca = "";
                // Case-sensitive. It starts after "Superficies: " followed by "Construida:",
                // "Terreno:" or "Útil:", and stops at ", Útil", "Linderos" or any run of three
                // upper-case ASCII letters. Only the first match is kept. "Superficies:
                // Construida: 90,50 m², Útil: 75 m²" gives "90,50 m²".
                Regex regx = new Regex(@"(?<=Superficies: (Constru[íi]da:|Terreno:|[UÚ]til:)).*?(?=, [UÚ]til|Linderos|[A-Z]{3,})", RegexOptions.Compiled | RegexOptions.Singleline);

                superficiefinca = regx.Match(pDatosFinca.Replace('\n', ' ')).Value;

                return superficiefinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Tries three patterns in order and keeps the first non-empty result. It returns "" if
        /// none match and a fixed message on an exception.
        /// </summary>
        private String ObtenerIdufir(String pDatosFinca)
        {
            String toReturn = "";
            try
            {
                // Matches digits after any form of the IDUFIR label, including the variants with
                // dashes, a colon, a line break or an opening parenthesis. The digits must be
                // followed by whitespace, a line break, ")" or ".".
                Match Match = Regex.Match(pDatosFinca,
                    @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns a failed Match rather than null, so the length check is what
                // decides.
                if (Match != null && Match.Value.Length > 0) toReturn = Match.Value;
                else
                {
                    // Fallback: digits that follow the property number on the same "FINCA DE ...
                    // Nº: <number>" heading line and end at the line break.
                    Match = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})\s+)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (Match != null && Match.Value.Length > 0) toReturn = Match.Value;
                    else
                    {
                        // Second fallback: the same heading, but with the digits on the following
                        // line.
                        Match = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(\s+|(?!\s+))\n)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (Match != null && Match.Value.Length > 0) toReturn = Match.Value;
                    }
                }

                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns "" when nothing matches and a fixed message on an exception.
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String toReturn = "";
            try
            {
                // The label accepts many spellings ("Ref."/"Referencia", "cat."/"catastral",
                // optional "número"/"nº", a colon, middle dots, line breaks). The inline (?i)
                // makes only the label case-insensitive. The value must be 14 to 50 characters of
                // digits, upper-case A–Z, "/" or "-". For example, "Referencia catastral:
                // 1234567AB1234C0001XY." gives "1234567AB1234C0001XY".
                Match Match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (Match != null && Match.Value.Length > 0) toReturn = Match.Value;
                return toReturn.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Extrae el bloque de Cargas
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        private String ExtraerBloqueCargas(String pTexto)
        {
            try
            {
                // Takes the text from the first "CARGAS VIGENTES" or "PUBLICIDAD INFORMATIVA" up
                // to "SIN MÁS CARGAS"; it is returned untrimmed.
                Regex regx = new Regex("(?<=CARGAS VIGENTES|PUBLICIDAD INFORMATIVA).*?(?=SIN M[AÁ]S CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String TextoTemp = regx.Match(pTexto).Value;

                return TextoTemp;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el capital
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private String ObtenerCapital(String pCarga)
        {
            try
            {
                String toReturn = "";
                // Takes the text after one of four lead-in phrases up to ". De los intereses" or "
                // de principal". For example, "para responder de 100.000 euros de principal" gives
                // "100.000 euros".
                Regex regx = new Regex("(?<=capital del pr[ée]stamo por|a favor de la misma entidad:|para responder de|correspondiendo a esta finca).*?(?=\\. De los intereses| de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                
                toReturn = regx.Match(pCarga.Replace('\n', ' ')).Value;

                return toReturn.Trim();
            }
            catch (Exception)
            {
                return String.Empty; 
            }
        }
        /// <summary>
        /// Extrae las costas
        /// </summary>
        /// <param name="pCarga"></param>
        /// <returns></returns>
        private String ObtenerCostas(String pCarga)
        {
            try
            {
                String toReturn = "";
                // Takes the text after "Y de otros" or "unas costas y gastos judiciales de" up to
                // one of four closing phrases. The match is case-insensitive, so "y de otros" also
                // matches.
                Regex regx = new Regex("(?<=Y de otros|unas costas y gastos judiciales de).*?(?=y otra cantidad|m[áa]s para costas y gastos|; con un valor de|; unas prestaciones)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                toReturn = regx.Match(pCarga.Replace('\n', ' ')).Value;

                return toReturn.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Extrae el titulo de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private String ObtenerTituloCarga(String pText)
        {
            try
            {
                var Titulos = DefinicionTitulos.Cast<String>();

                // Returns the first title, in collection order, that the text contains ignoring
                // case, in upper case; the collection order decides when several titles match. It
                // returns "" when none match.
                String Titulo = Titulos.Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                if(Titulo != null) return Titulo;
                return "";
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        /// <summary>
        /// Extrae el Banco
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private String ObtenerBancoCarga(String pText)
        {
            try
            {
                // Takes the text after "A favor de la entidad" up to ", en cuanto a", ignoring
                // case.
                Regex regx = new Regex("(?<=A favor de la entidad).*?(?=, en cuanto a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String Banco = regx.Match(pText.Replace('\n', ' ')).Value;

                return Banco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Extrae el notario
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private String ObtenerNotarioCarga(String pText)
        {
            try
            {
                // Takes the text after one of three lead-ins up to ", de ", a "." at the very end,
                // or ", Nº de Protocolo".
                Regex regx = new Regex("(?<=mediante Escritura P[úu]blica otorgada por|, ante el [Nn]otario|, [Nn]otario).*?(?=, de |\\.$|, [Nn]º de [Pp]rotocolo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String Notario = regx.Match(pText.Replace('\n', ' ')).Value;

                return Notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }
        /// <summary>
        /// Extrae el numero de inscripción
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private String ObtenerNumeroInscripcion(String pText)
        {
            try
            {
                String numeroinscripcion = "";
                // Works on the rebuilt description. After "Al margen de la inscripción " it reads
                // lazily up to ", aparece extendida", ", TOMO" or "con Fecha". So "Al margen de la
                // inscripción 3ª, aparece extendida nota" gives "3ª".
                Regex regx = new Regex("(?<=Al margen de la inscripci[óo]n(/anotaci[óo]n)? |en la inscripci[óo]n|Asiento de (Nota Marginal|Inscripci[óo]n)).*?(?=(,)? aparece extendida|, TOMO|con Fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                numeroinscripcion = regx.Match(pText.Replace('\n', ' ')).Value;

                return numeroinscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción.";
            }
        }
        /// <summary>
        /// Extrae la fecha de inscripcion de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private String ObtenerFechaInscripcionCarga(String pText)
        {
            try
            {
                String Fecha = "";
                // Case-sensitive. It starts after one of four lead-ins and stops at "FECHA DE
                // CADUCIDAD", ", según la cual", ", TOMO", or the first ":" or ".".
                Regex regx = new Regex(@"(?<=FECHA DE ALTA DE LA AFECCI[ÓO]N:|aparece extendida nota de fecha|, con fecha|Asiento de (Nota Marginal|Inscripci[óo]n) (.)* con Fecha).*?(?=FECHA DE CADUCIDAD|, seg[úu]n la cual|:|\.|, TOMO)", RegexOptions.Compiled | RegexOptions.Singleline);
                Fecha = regx.Match(pText.Replace('\n', ' ')).Value;

                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Extrae la fecha de la escritura de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private String ObtenerFechaEscrituraCarga(String pText)
        {
            try
            {
                // Reads after "mediante Escritura Pública otorgada por X, de Y, el día " up to the
                // first "."; on an exception it returns the exception message.
                Regex regx = new Regex(@"(?<=mediante Escritura P[úu]blica otorgada por (.)*, de (.)*, el d[íi]a ).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String Fecha = regx.Match(pText.Replace('\n', ' ')).Value;

                return Fecha.Trim();
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        /// <summary>
        /// Extrae la fecha de caducidad de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private String ObtenerFechaVencimientoCarga(String pText)
        {
            try
            {
                // Line breaks are kept because a line break ends the value, as do "." or the end
                // of the text.
                Regex regx = new Regex("(?<=FECHA DE CADUCIDAD DE LA AFECCI[ÓO]N:|con fecha de vencimiento del).*?(?=$|\\.|\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String Fecha = regx.Match(pText).Value;

                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        #endregion Metodos Propios
    }
}
