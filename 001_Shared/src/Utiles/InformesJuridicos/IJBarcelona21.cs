/*
 * Turns the plain text of a property register extract held in a NotaSimple into structured fields
 * by cutting it into sections and running regular expressions over them. Procesar removes page
 * footers, then fills pending entries, property data, ownership and charges in that order, and the
 * charges step receives the notary found in the ownership step. Sections lie between fixed
 * headings such as "DESCRIPCIÓN:", "TITULARES ACTUALES:", "CARGAS:" and "DOCUMENTOS PENDIENTES DE
 * DESPACHO:". Most field readers try a cascade of patterns where the first match wins, and they
 * usually return an empty string when nothing matches or the inherited DatoMultiple marker when
 * one pattern matches more than once. Every Obtener reader catches its own exceptions and returns
 * a message text or an empty result, so one failed field does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Derives from UtilesProcesarNotas, which supplies DatoNoHallado, DatoMultiple and
    /// DefinicionTitulos, an array of strings searched for as titles and charge headings; none of
    /// them are declared here.
    /// </summary>
    public class IJBarcelona21 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance. Order matters: footers go before any
        /// section is cut, and ExtraerTitularidades must run before ExtraerCargas because the last
        /// call reads pNota.Titularidad.Notario, and Titularidad is only created by
        /// ExtraerTitularidades.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Deletes every page footer made of a site address, "Pag." or "Pág." and a page
            // number, so sentences and sections split across pages become continuous text for the
            // later patterns.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");

            // Gets either the pending block text, a fixed message when the extract says there are
            // none, or DatoNoHallado when the block cannot be found.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            //------ Datos de la finca
            ExtraerDatosFinca(pNota);

            //------ Datos de la titularidad
            ExtraerTitularidades(pNota);

            //------ Datos de la cargas
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Cuts the ownership block once and reads the name, date, authority and title from it with
        /// its line breaks kept, because those patterns end each value at "\n". Folio, Tomo and
        /// Libro are retried over the whole text when the block gives DatoNoHallado or an empty
        /// string, since the "Tomo: n Libro: n Folio: n" line may sit outside the block.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lbloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            //Copiamos el bloque antes de retirar los saltos de línea.
            pNota.Titularidad = new Titularidad();
            // "\n" becomes a space first and "\r" is dropped after, so a "\r\n" pair ends up as a
            // single space.
            pNota.Titularidad.Bloque = lbloqueTitularidades.Replace("\n", " ").Replace("\r", "");

            pNota.Titularidad.Titulares = ObtenerTitulares(lbloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(lbloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(lbloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(lbloqueTitularidades);

            pNota.Titularidad.Folio = ObtenerFolio(lbloqueTitularidades);
            // Example: a block without "Tomo: 10 Libro: 20 Folio: 30" yields "", so the whole text
            // is searched and "30" is taken from the first such line in it.
            if (pNota.Titularidad.Folio == DatoNoHallado || (pNota.Titularidad.Folio.Length == 0))
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(lbloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || (pNota.Titularidad.Tomo.Length == 0))
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(lbloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || (pNota.Titularidad.Libro.Length == 0))
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Keeps the description flattened to one line; surface and address are read only from it,
        /// while the number and section are read only from the full text. Coefficient, IDUFIR and
        /// cadastral reference try the description first and fall back to the full text only when
        /// the result is empty, so a DatoMultiple marker or an error message from the first try is
        /// kept as it is.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string lDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            //Copiamos el bloque antes de retirar los saltos de línea.
            pNota.DatosFinca.DescripcionFinca = lDescripcionFinca.Replace("\n", " ").Replace("\r", "");

            // Both readers get the one-line description, so their patterns can run across what
            // were line breaks.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            // Uses the full text because the number pattern needs a line break before "Finca:",
            // which the flattened description no longer has.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);


            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the retry; DatoMultiple or an error text has a length
            // and stays.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // Takes the first "Sección N" or "Nª Sección" anywhere in the extract, not only in the
            // description.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

        }

        /// <summary>
        /// Splits the charges block into one text per charge and builds a Cargas for each, in the
        /// order the split returns them. Fields are read from the flattened text, except the title,
        /// which needs the raw piece. After that the description is rebuilt from the raw piece with
        /// its leading heading removed, so the stored description is not the exact text the fields
        /// were read from.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                // The whole block is kept on the note even when the split finds no charges; an
                // empty block leads to an empty Cargas list.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> lCargasSeparadas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas lCarga;
                foreach (string lCargaSeparada in lCargasSeparadas)
                {
                    lCarga = new Cargas();
                    //Copiamos el bloque antes de retirar los saltos de línea.
                    lCarga.Descripcion = lCargaSeparada.Replace("\n", " ").Replace("\r", "");
                    // Amount, costs, entity, mortgage flag, dates and entry number all read the
                    // one-line description, so a value broken across lines in the extract still
                    // matches.
                    lCarga.Capital = ObtenerCapitalCarga(lCarga.Descripcion);
                    lCarga.Costas = ObtenerCostasCarga(lCarga.Descripcion);
                    lCarga.Entidad = ObtenerBancoCarga(lCarga.Descripcion);
                    lCarga.Hipoteca = CargaEsHipoteca(lCarga.Descripcion);
                    // Raw text is needed here: the heading patterns in ObtenerTituloCarga stop the
                    // uppercase run at a line break and look for "\n", ".\n" or ":\n" after it,
                    // which flattening would remove.
                    lCarga.Titulo = ObtenerTituloCarga(lCargaSeparada);
                    lCarga.Notario = ObtenerNotarioCarga(lCarga.Descripcion, pNotarioTitular);
                    lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga.Descripcion);
                    lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga.Descripcion);
                    lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga.Descripcion);

                    lCarga.NumeroInscripcion = ObtenerNumInscripcion(lCarga.Descripcion);

                    // Example: a piece "HIPOTECA:\nSobre la finca 1.234, a favor de ..." matches
                    // here, so "HIPOTECA", the ":\n" and "Sobre la finca 1.234," are all removed;
                    // a piece "EMBARGO.\nTexto ..." only matches the second test, which removes
                    // just the heading and its line end. The heading must be at least four
                    // uppercase letters or spaces at the very start of the piece.
                    if (Regex.IsMatch(lCargaSeparada, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(\n|\.\n|\s+\.\n|\:\n|\s+\:\n)(Como procedente de|Sobre) la finca(\s+matriz|\s+registral|) \d+(\.\d+|)(\,)", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        lCarga.Descripcion = Regex.Replace(lCargaSeparada, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(\n|\.\n|\s+\.\n|\:\n|\s+\:\n)(Como procedente de|Sobre) la finca(\s+matriz|\s+registral|) \d+(\.\d+|)(\,)", "", RegexOptions.Compiled | RegexOptions.Singleline);

                    }
                    else if (Regex.IsMatch(lCargaSeparada, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(\n|\.\n|\s+\.\n|\:\n|\s+\:\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        lCarga.Descripcion = Regex.Replace(lCargaSeparada, @"(?<=^)(\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\b(\n|\.\n|\s+\.\n|\:\n|\s+\:\n)", "", RegexOptions.Compiled | RegexOptions.Singleline);
                    }
                    // The rebuilt text is trimmed and flattened the same way as the first copy, so
                    // Descripcion always ends up as one line.
                    lCarga.Descripcion = lCarga.Descripcion.TrimStart().TrimEnd().Replace("\n", " ").Replace("\r", "");
                    pNota.Cargas.Add(lCarga);
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Reads TextoCompleto as it is at call time, which from Procesar is the text with page
            // footers already removed.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Takes the text after "DESCRIPCIÓN:" or "DESCRIPCION:" and a line break up to the first
        /// "TITULARES ACTUALES:", ignoring case; Singleline lets the lazy ".*?" span lines. Without
        /// both headings the result stays empty.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string lDescripcion = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=DESCRIPCI[OÓ]N\\:\\n).*?(?=TITULARES ACTUALES\\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDescripcion = Regex.Match(pText, "(?<=DESCRIPCI[OÓ]N\\:\\n).*?(?=TITULARES ACTUALES\\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Here "\r" becomes a space rather than being dropped, and the edges are trimmed
                // afterwards.
                lDescripcion = lDescripcion.Replace("\n", " ");
                lDescripcion = lDescripcion.Replace("\r", " ");
                return lDescripcion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This message becomes the description itself, and the surface, address and other
                // readers then search the message text.
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Runs seven patterns over the flattened description and keeps the first that matches;
        /// with none the result is "". The first needs "situado", "situada", "sito" or "sita" plus
        /// "en", then text containing "número", ending at ";" or at a period not followed by spaces
        /// and digits. Later ones relax this: "sita en" up to ";", "." or ", de superf"; "señalado
        /// con el número"; a floor word ("pis", "planta", "situat", "situada") before "número";
        /// text up to " y" or "compuesto"; and a floor word up to ", amb".
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string lDireccion = "";
            try
            {             
                // Example: "Vivienda situada en la calle Mayor número 5; ..." satisfies the
                // lookbehind already after "en " through its empty alternative, and that earlier
                // position wins, so the match is "la calle Mayor número 5"; the article is removed
                // further down.
                if (Regex.IsMatch(pText, "(?<=sit(uad|)(a|o) (en (el|la|))).*?n[uú]mero.*?(?=\\,(!\\s+n[uú]mero)|\\;|\\.(?!\\s+\\d+))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDireccion = Regex.Match(pText, "(?<=sit(uad|)(a|o) (en (el|la|))).*?n[uú]mero.*?(?=\\,(!\\s+n[uú]mero)|\\;|\\.(?!\\s+\\d+))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=sit(a|o) (en (el|la|))).*?(?=\\;|\\.|\\, de superf)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDireccion = Regex.Match(pText, "(?<=sit(a|o) (en (el|la|))).*?(?=\\;|\\.|\\, de superf)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=señalad[oa] con el )n[uú]mero.*?(?=\\.|\\;|\\, de superf)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDireccion = Regex.Match(pText, "(?<=señalad[oa] con el )n[uú]mero.*?(?=\\.|\\;|\\, de superf)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(pis|planta|situa(t|da)).*?n[uú]mero.*?(?=\\,|\\;|\\.)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDireccion = Regex.Match(pText, "(piso|pis|planta|situa(t|da)).*?n[uú]mero.*?(?=\\,|\\;|\\.)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=sit(uad|)(a|o) (en (el|la|))).*?(?= y|compuest[oa])", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDireccion = Regex.Match(pText, "(?<=sit(uad|)(a|o) (en (el|la|))).*?(?= y|compuest[oa])", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(piso|planta|situa(t|da)).*?(?=\\, amb)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDireccion = Regex.Match(pText, "(piso|planta|situa(t|da)).*?(?=\\, amb)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDireccion = Regex.Match(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
               

               
                lDireccion = lDireccion.Replace("\n", " ");
                lDireccion = lDireccion.Replace("\r", "");
                lDireccion = lDireccion.TrimEnd().TrimStart();
                // Drops a leading lowercase "la " or "el " left by the empty alternative of the
                // "en (el|la|)" lookbehinds; an article anywhere else in the value is kept.
                if (lDireccion.IndexOf("la ") == 0)
                    lDireccion = lDireccion.Substring(lDireccion.IndexOf("la ") + "la ".Length);
                else if (lDireccion.IndexOf("el ") == 0)
                    lDireccion = lDireccion.Substring(lDireccion.IndexOf("el ") + "el ".Length);
                return lDireccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Looks for built surface first, then useful ("útil") surface, then any "superficie de",
        /// each value ending at the first unit word: "cuadrados", "decímetros", "m2", "m²" or the
        /// Catalan "quadrats" or "decímetres". Only the first family that matches at all is used;
        /// if it matches more than once the result is DatoMultiple and later families are not
        /// tried. Example: "superficie construida de noventa metros cuadrados" gives "noventa
        /// metros cuadrados".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lSuperficie = "";
            try
            {
                // Flattening here lets a unit or label split by a line break still match, whatever
                // the caller passed in.
                pText = pText.Replace("\n", " ");
                if (Regex.IsMatch(pText, "(?<=superf(i|í)cie constru[ií]da (es de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Counting every match is what detects the DatoMultiple case; with exactly
                    // one, Regex.Match returns that same match.
                    if (Regex.Matches(pText, "(?<=superf(i|í)cie constru[ií]da (es de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficie = Regex.Match(pText, "(?<=superf(i|í)cie constru[ií]da (es de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf[ií]cie [uú]til (aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf[ií]cie [uú]til (aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficie = Regex.Match(pText, "(?<=superf[ií]cie [uú]til (aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        lSuperficie = Regex.Match(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        lSuperficie = DatoMultiple;

                }

                // The value is flattened and trimmed; DatoMultiple passes through unchanged apart
                // from trimming.
                lSuperficie = lSuperficie.Replace("\n", " ");

                lSuperficie = lSuperficie.Replace("\r", "");

                return lSuperficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Example: "...\nFinca: 12345 de ..." or "\nFinca : 12345" gives "12345"; only the first
        /// such line counts and only its digits are kept.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string lNumero = "";
            try
            {

                if (Regex.IsMatch(pText, "(?<=\\nFinca(\\s+\\:\\s+|\\:\\s+))\\d+", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lNumero = Regex.Match(pText, "(?<=\\nFinca(\\s+\\:\\s+|\\:\\s+))\\d+", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // No match leaves the empty string, which ExtraerDatosFinca stores as is.
                return lNumero.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Four pattern families, each value ending at "por ciento" or "%" inclusive: a "CUOTA:" or
        /// "COEFICIENTE:" label (optionally with "GENERAL"), a "cuota(s): General," label, any
        /// "cuota" or "coeficiente" followed later by a colon, and "cuota de" or "coeficiente del".
        /// The first family that matches decides, and more than one match within it gives
        /// DatoMultiple. Example: "CUOTA: 2,50 por ciento." gives "2,50 por ciento".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {

            string lValor = "";
            try
            {
                MatchCollection lCollection;
                if (Regex.IsMatch(pText, "(?<=(CUOTA|COEFICIENTE)(\\s+GENERAL|)\\:).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    lCollection = Regex.Matches(pText, "(?<=(CUOTA|COEFICIENTE)(\\s+GENERAL|)\\:).*?((por ciento|%))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // With a count of one, the first match returned by Regex.Match is the only
                    // one.
                    if (lCollection.Count == 1)
                        lValor = Regex.Match(pText, "(?<=(CUOTA|COEFICIENTE)(\\s+GENERAL|)\\:).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        lValor = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=(cuota(s|)|coeficiente(s|)):\\s+General\\,).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    lCollection = Regex.Matches(pText, "(?<=(cuota(s|)|coeficiente(s|)):\\s+General\\,).*?((por ciento|%))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (lCollection.Count == 1)
                        lValor = Regex.Match(pText, "(?<=(cuota(s|)|coeficiente(s|)):\\s+General\\,).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        lValor = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=(cuota|coeficiente).*\\:).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    lCollection = Regex.Matches(pText, "(?<=(cuota|coeficiente).*\\:).*?((por ciento|%))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (lCollection.Count == 1)
                        lValor = Regex.Match(pText, "(?<=(cuota|coeficiente).*\\:).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        lValor = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=(cuota|coeficiente) (de|del)).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    lCollection = Regex.Matches(pText, "(?<=(cuota|coeficiente) (de|del)).*?((por ciento|%))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (lCollection.Count == 1)
                        lValor = Regex.Match(pText, "(?<=(cuota|coeficiente) (de|del)).*?((por ciento|%))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        lValor = DatoMultiple;
                }

                lValor = lValor.Replace("\n", " ");
                lValor = lValor.Replace("\r", "");
                // Line breaks inside the percentage become spaces and "\r" is dropped before
                // trimming.
                return lValor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Accepts "Sección 2" or "2ª Sección", with or without accent and in any case, and returns
        /// only the digits, here "2"; the first form is preferred and no match gives "".
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string lReturn = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lReturn = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lReturn = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lReturn.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Takes the first run of digits after an IDUFIR label: "IDUFIR" optionally between dashes,
        /// "Identificador Único de Finca Registral", or "Identificador Único" optionally with "de
        /// la finca" and "(Floti)", then an optional colon, spaces and line break. The digits must
        /// be followed by whitespace or a line break. Example: "IDUFIR: 123 " gives "123".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string identificador = "";
            try
            {
                // Each "(x|(?!x))" pair in this pattern makes x optional: either x is present or
                // the lookahead confirms it is absent.
                Match lMatchIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatchIdufir != null)
                    if (lMatchIdufir.Value.Length > 0)
                        identificador = lMatchIdufir.Value;
                // A failed match has an empty Value, so identificador stays "" and
                // ExtraerDatosFinca can retry over the full text.
                return identificador.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Reads a code of 14 to 50 digits or uppercase letters after a "Referencia catastral"
        /// label, including the Catalan "Referència cadastral", an optional "número" or "nº", colon
        /// and line breaks. The inline (?i) covers only the label group, so the code itself must be
        /// uppercase. The code must be followed by ".", ",", ";", a line break, a capitalised word,
        /// up to five groups of digits or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string identificador = "";
            try
            {
                Match lMatchReferencia = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (lMatchReferencia != null)
                    if (lMatchReferencia.Value.Length > 0)
                        identificador = lMatchReferencia.Value;
                return identificador.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the trimmed text between "TITULARES ACTUALES:" plus a line break and the first
        /// following "CARGAS:", or "" when either heading is missing or an exception occurs.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string lTitularidades = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=TITULARES ACTUALES\\:\\n).*?(?=CARGAS\\:)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lTitularidades = Regex.Match(pText, "(?<=TITULARES ACTUALES\\:\\n).*?(?=CARGAS\\:)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return lTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Collects every value after a "Nombre" label with 10 to 18 dots and a colon, up to the
        /// line end or an identity label such as " N.I.F." or " D.N.I.". Example:
        /// "Nombre..........: DON NOMBRE APELLIDO, N.I.F.: ..." yields "DON NOMBRE APELLIDO,",
        /// which becomes "NOMBRE APELLIDO" once the honorific and trailing comma go. Values are
        /// joined with "; ".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string lTexto = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Nombre(\\s+|)(\\.){10,18}((\\s+|)\\:(\\s+|))).*?(?=\\n|\\s+([C|N|D]\\.[N|I]\\.[F|I|E]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lCollection = Regex.Matches(pText, "(?<=Nombre(\\s+|)(\\.){10,18}((\\s+|)\\:(\\s+|))).*?(?=\\n|\\s+([C|N|D]\\.[N|I]\\.[F|I|E]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string lTextoAnyadir;
                    foreach (Match lMatch in lCollection)
                    {
                        // A value can span lines when the identity label comes later, so its line
                        // breaks become spaces before cleaning.
                        lTextoAnyadir = lMatch.Value.Replace("\n", " ").Trim();
                        // The honorifics are removed as whole words from the value, ignoring
                        // case.
                        lTextoAnyadir = Regex.Replace(lTextoAnyadir, "\\b(Don|Doña)\\b", "", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        lTextoAnyadir = lTextoAnyadir.Trim();
                        // Only one trailing comma is removed, the one left before the identity
                        // label.
                        if (lTextoAnyadir.EndsWith(","))
                        {
                            lTextoAnyadir = lTextoAnyadir.Substring(0, lTextoAnyadir.LastIndexOf(","));
                            lTextoAnyadir = lTextoAnyadir.Trim();

                        }
                        // A value already contained in the collected text, even as part of a
                        // longer name, is not added again.
                        if (!lTexto.Contains(lTextoAnyadir))
                            lTexto += lTextoAnyadir + "; ";
                    }
                }
                lTexto = lTexto.TrimEnd().TrimStart();
                // After trimming, the last "; " separator has become ";" and is cut off here.
                if (lTexto.EndsWith(";"))
                    lTexto = lTexto.Substring(0, lTexto.LastIndexOf(";"));

                return lTexto.TrimEnd();

            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Gathers every value after "Fecha del título" with 2 to 18 dots and a colon, up to the
        /// end of its line, skipping any already contained in the result, and joins them with " ,
        /// ". Example: values A, B and A give "A , B".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string lTexto = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Fecha del t[ií]tulo(\\s+|)(\\.){2,18}((\\s+|)\\:(\\s+|))).*?(?=\\n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lCollection = Regex.Matches(pText, "(?<=Fecha del t[ií]tulo(\\s+|)(\\.){2,18}((\\s+|)\\:(\\s+|))).*?(?=\\n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lCollection)
                    {
                        if (!lTexto.Contains(lMatch.Value))
                            lTexto += lMatch.Value + " , ";
                    }
                }
                // Each append ends in " , ", so when any separator is present the last three
                // characters are exactly the final one.
                if (!(lTexto.IndexOf(" , ") == -1))
                    lTexto = lTexto.Substring(0, lTexto.Length - " , ".Length);

                return lTexto.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Same scheme for each "Autoridad" label at the start of a line (after optional spaces)
        /// with 2 to 18 dots and a colon; each line's value is kept once and values are joined with
        /// "; ". The result becomes pNotarioTitular in ExtraerCargas.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string lTexto = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(\\n|\\n\\s+)Autoridad(\\s+|)(\\.){2,18}((\\s+|)\\:(\\s+|))).*?(?=\\n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lCollection = Regex.Matches(pText, "(?<=(\\n|\\n\\s+)Autoridad(\\s+|)(\\.){2,18}((\\s+|)\\:(\\s+|))).*?(?=\\n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match lMatch in lCollection)
                    {
                        if (!lTexto.Contains(lMatch.Value))
                            lTexto += lMatch.Value + "; ";
                    }
                }
                lTexto = lTexto.TrimEnd().TrimStart();
                if (lTexto.EndsWith(";"))
                    lTexto = lTexto.Substring(0, lTexto.LastIndexOf(";"));

                return lTexto;

            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Collects the values after "Título" with 10 to 18 dots and a colon, joined by " , ". Only
        /// when no such label exists does it scan the text for each DefinicionTitulos entry and add
        /// each found entry once, in uppercase.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string lTexto = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=T[ií]tulo(\\s+|)(\\.){10,18}((\\s+|)\\:(\\s+|))).*?(?=\\n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lCollection = Regex.Matches(pText, "(?<=T[ií]tulo(\\s+|)(\\.){10,18}((\\s+|)\\:(\\s+|))).*?(?=\\n)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string lValorAnyadir;
                    foreach (Match lMatch in lCollection)
                    {
                        lValorAnyadir = lMatch.Value.Replace("\n", " ").Trim();
                        // The check includes the separator, so a value is skipped only when the
                        // same value followed by " , " is already present.
                        if (!lTexto.Contains(lValorAnyadir + " , "))
                            lTexto += lValorAnyadir + " , ";
                    }
                }
                else
                {
                    // GetUpperBound(0) is the last index, so every entry of DefinicionTitulos is
                    // tried.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {

                        int lIndex = 0;
                        // lIndex moves past each hit so every occurrence is visited, but the
                        // Contains test adds an entry only on its first hit; the result follows
                        // the order of DefinicionTitulos, not of the text.
                        while (!(pText.IndexOf(DefinicionTitulos[i], lIndex, StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            lIndex = pText.IndexOf(DefinicionTitulos[i], lIndex, StringComparison.CurrentCultureIgnoreCase);
                            lIndex = lIndex + DefinicionTitulos[i].Length;
                            if (!lTexto.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                lTexto += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Drops the final " , " in both branches so the result never ends with a
                // separator.
                if (!(lTexto.IndexOf(" , ") == -1))
                    lTexto = lTexto.Substring(0, lTexto.Length - " , ".Length);
                lTexto = lTexto.Replace("\n", " ").Replace("\r", "");
                return lTexto.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Folio, Tomo and Libro share one layout: all three need "Tomo: n Libro: n Folio: n" in
        /// that order. Example: "Tomo: 10 Libro: 20 Folio: 30" gives Folio "30", Tomo "10" and
        /// Libro "20"; without that line each returns "", which triggers the full-text retry in
        /// ExtraerTitularidades.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string lTexto = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Tomo\\:\\s+\\d+\\s+Libro\\:\\s+\\d+\\s+Folio\\:\\s+)\\d+", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lTexto = Regex.Match(pText, "(?<=Tomo\\:\\s+\\d+\\s+Libro\\:\\s+\\d+\\s+Folio\\:\\s+)\\d+", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lTexto.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string lTexto = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Tomo\\:\\s+)\\d+(?=\\s+Libro\\:\\s+\\d+\\s+Folio\\:\\s+\\d+)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lTexto = Regex.Match(pText, "(?<=Tomo\\:\\s+)\\d+(?=\\s+Libro\\:\\s+\\d+\\s+Folio\\:\\s+\\d+)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lTexto.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string lTexto = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Tomo\\:\\s+\\d+\\s+Libro\\:\\s+)\\d+(?=\\s+Folio\\:\\s+\\d+)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lTexto = Regex.Match(pText, "(?<=Tomo\\:\\s+\\d+\\s+Libro\\:\\s+)\\d+(?=\\s+Folio\\:\\s+\\d+)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lTexto.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// RightToLeft makes the search start from the end of the text, so the block ends at the
        /// last "DOCUMENTOS PENDIENTES DE DESPACHO:" and begins at the nearest "CARGAS:" plus line
        /// break before it. A missing heading or an exception gives "".
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string lCargas = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=CARGAS\\:\\n).*?(?=DOCUMENTOS PENDIENTES DE DESPACHO\\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    lCargas = Regex.Match(pText, "(?<=CARGAS\\:\\n).*?(?=DOCUMENTOS PENDIENTES DE DESPACHO\\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                return lCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits in two passes. The first cuts the block at each line starting with at least four
        /// uppercase letters, spaces, dots or colons; a piece whose leading heading contains any
        /// DefinicionTitulos entry, ignoring case, opens a new charge, while other pieces are
        /// appended with a space to the previous charge. The second pass cuts each charge again at
        /// lines starting with "Ampliado", "Subrogado", "Novado", "Distribuido", "Cancelado" or
        /// "Subsanado", optionally after "Nuevamente", so each later change becomes its own entry.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lResultado = new List<string>();
                List<string> CargasAgrupadas = new List<string>();

                // Each piece runs from its heading line to just before the next heading line or to
                // the end of the block, since "$" without Multiline means end of text.
                MatchCollection lCargasAgrupadas = Regex.Matches(pText, "(?<=^|\\n|\\n )(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ\\.\\: ]+){4,})\\b.*?(?=((\\n|\\n )(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ\\.\\: ]+){4,})\\b)|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                string lCargasAgrupadasTmp;
                bool lEstaEncabezado;
                foreach (Match lCargaAgrupada in lCargasAgrupadas)
                {
                    lCargasAgrupadasTmp = lCargaAgrupada.Value.TrimStart().TrimEnd();
                    // Pieces that are empty after trimming are skipped and never start or extend a
                    // charge.
                    if (lCargasAgrupadasTmp.Length > 0)
                    {
                        // The heading is the leading run of uppercase letters and spaces; a piece
                        // that does not start that way is treated as continuation text.
                        if (Regex.IsMatch(lCargasAgrupadasTmp, "(?<=^)(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b(?=(DE FECHA|AL PAGO|SALDO|POR|\\n|\\.\\n|\\:\\n|(?!(DE FECHA|AL PAGO|SALDO|POR))))", RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            string lTitulo = Regex.Match(lCargasAgrupadasTmp, "(?<=^)(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b(?=(DE FECHA|AL PAGO|SALDO|POR|\\n|\\.\\n|\\:\\n|(?!(DE FECHA|AL PAGO|SALDO|POR))))", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            lEstaEncabezado = false;
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                // A case-insensitive substring test: an entry anywhere inside the
                                // heading is enough to mark it as a charge heading.
                                if (!(lTitulo.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) == -1))
                                {
                                    lEstaEncabezado = true;
                                    break;
                                }
                            }
                            // An uppercase line in a charge body whose heading has no
                            // DefinicionTitulos entry is glued back onto the current charge
                            // instead of starting a new one.
                            if (lEstaEncabezado)
                                CargasAgrupadas.Add(lCargasAgrupadasTmp.Trim());
                            else if (CargasAgrupadas.Count > 0)
                                CargasAgrupadas[CargasAgrupadas.Count - 1] = CargasAgrupadas[CargasAgrupadas.Count - 1] + " " + lCargasAgrupadasTmp.Trim();
                        }
                        else
                        {
                            // Pieces found before the first charge have nothing to join and are
                            // dropped.
                            if (CargasAgrupadas.Count > 0)
                                CargasAgrupadas[CargasAgrupadas.Count - 1] = CargasAgrupadas[CargasAgrupadas.Count - 1] + " " + lCargasAgrupadasTmp.Trim();
                        }
                    }
                }
                MatchCollection lCollection;
                foreach (string linea in CargasAgrupadas)
                {

                    // The "^" alternative lets the first entry start at the beginning of the
                    // charge, so the opening text up to the first change line is always an entry;
                    // each later entry runs to the next change line or to the end.
                    lCollection = Regex.Matches(linea, "(?<=(^|\\n))((Nuevamente\\s+|)(^|[aA]mpliad[oa]|[sS]ubrogad[oa]|[nN]ovad[oa]|Distribuid[oa]|[cC]ancelad[oa]|[sS]ubsanad[ao])).*?(?=(\\n(Nuevamente\\s+|)([aA]mpliad[oa]|[sS]ubrogad[oa]|[nN]ovad[oa]|Distribuid[oa]|[cC]ancelad[oa]|[sS]ubsanad[ao])|$))", RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match lMatch in lCollection)
                    {
                        lCargasAgrupadasTmp = lMatch.Value.TrimStart().TrimEnd();
                        if (lCargasAgrupadasTmp.Length > 0)
                            lResultado.Add(lCargasAgrupadasTmp.Trim());
                    }

                }
                // The list holds the split entries in block order; ExtraerCargas creates one
                // Cargas per entry.
                return lResultado;
            }
            catch (Exception)
            {
                // An exception yields an empty list, so ExtraerCargas then records no charges for
                // the note.
                return new List<string>();
            }
        }
        /// <summary>
        /// Returns true when the text contains "HIPOTECA" followed by a space, period, comma or
        /// line break, "hipoteca constituída" or "hipoteca:", in any case, or when it starts with a
        /// change word such as "Ampliada" or "Cancelado", optionally after "Nuevamente". This last
        /// rule makes the entries split off by SepararBloqueCargas count as mortgages. Example:
        /// "Cancelada por ..." gives true.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;
            if (!(pText.ToUpper().IndexOf("HIPOTECA ") == -1))
                esHipoteca = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA.") == -1))
                esHipoteca = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA,") == -1))
                esHipoteca = true;
            else if (!(pText.ToLower().IndexOf("hipoteca constituída") == -1))
                esHipoteca = true;
            else if (!(pText.ToLower().IndexOf("hipoteca:") == -1))
                esHipoteca = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA\n") == -1))
                esHipoteca = true;
            else if (Regex.IsMatch(pText, "(^|^Nuevamente )(Ampliad[oa]|Subrogad[oa]|Novad[oa]|Distribuid[oa]|Cancelad[oa]|Subsanad[ao])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                esHipoteca = true;
            return esHipoteca;
        }

        /// <summary>
        /// Tries, in order: the leading uppercase run before "POR IMPORTE", the leading uppercase
        /// run of the first line, the first change word anywhere, and finally each
        /// DefinicionTitulos entry found in the text, uppercased and joined with " , ". Example:
        /// "EMBARGO POR IMPORTE DE ..." gives "EMBARGO"; a piece starting "Cancelada ..." fails the
        /// uppercase tests and gives "Cancelada".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string lDatos = "";
            try
            {
                // Without IgnoreCase the run accepts only uppercase letters and spaces, and since
                // it has no line break it stops at the end of the first line.
                if (Regex.IsMatch(pText, "(?<=^)(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b(?=POR IMPORTE)", RegexOptions.Compiled | RegexOptions.Singleline))
                    lDatos = Regex.Match(pText, "(?<=^)(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b(?=POR IMPORTE)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=^)(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b(?=(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR|\\n|\\.\\n|\\:\\n|(!(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR))))", RegexOptions.Compiled | RegexOptions.Singleline))
                    lDatos = Regex.Match(pText, "(?<=^)(\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b(?=(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR|\\n|\\.\\n|\\:\\n|(!(DE FECHA|AL PAGO DEL SALDO|SALDO CUENTA|SALDO(!CUENTA)|POR))))", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(Ampliad[oa]|Subrogad[oa]|Novad[oa]|Distribuid[oa]|Cancelad[oa]|Subsanad[ao])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDatos = Regex.Match(pText, "(Ampliad[oa]|Subrogad[oa]|Novad[oa]|Distribuid[oa]|Cancelad[oa]|Subsanad[ao])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                {
                    // Reached only when the text has no uppercase heading and no change word;
                    // entries are added in the order of DefinicionTitulos, each once.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {

                        int lIndex = 0;
                        while (!(pText.IndexOf(DefinicionTitulos[i], lIndex, StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            lIndex = pText.IndexOf(DefinicionTitulos[i], lIndex, StringComparison.CurrentCultureIgnoreCase);
                            lIndex = lIndex + DefinicionTitulos[i].Length;
                            if (!lDatos.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                lDatos += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // No match in any branch leaves "", which ExtraerCargas stores as the title.
                return lDatos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// First takes the name after "ante" or "por", "el" or "la", "Notario" or "Notaria" and an
        /// optional "Don", "Doña" or "Dª", up to ", que", ", protocolo" or ", según". A second
        /// pattern for "Notario de &lt;place&gt; Don ..." that may also end at a period runs
        /// afterwards as a plain if, so when it matches its value replaces the first. Example:
        /// "ante el Notario de CIUDAD Don NOMBRE, protocolo 12" gives "NOMBRE".
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lNotario = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(ante|por) (el|la) Notari[oa](\\s+)(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, (que|protocolo|seg[uú]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lNotario = Regex.Match(pText, "(?<=(ante|por) (el|la) Notari[oa](\\s+)(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, (que|protocolo|seg[uú]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                if (Regex.IsMatch(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de\s+.*\s+(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=(, (que|protocolo|seg[uú]n)|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lNotario = Regex.Match(pText, @"(?<=(ante|por) (el|la) Notari[oa](\s+)de\s+.*\s+(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=(, (que|protocolo|seg[uú]n)|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Six patterns, first match wins, each value ending before "por" or "de" plus "capital" or
        /// "principal", except the fifth, which ends at "euros" or "céntimos". Starts are tried
        /// after a lowercase letter label like "a)", then after any word-character label or "en
        /// garantía de", after a colon, and after "Ampliada en". The last two use RightToLeft, so
        /// they take the last fitting amount. Example: "a) 100.000 euros de principal; b) ..."
        /// gives "100.000 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string lValor = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=[a-z]\\)).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=[a-z]\\)).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=(\\w\\)|en garant[ií]a de)).*?(?=de principal)", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=(\\w\\)|en garant[ií]a de)).*?(?=de principal)", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=\\:).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=\\:).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=Ampliada en).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=Ampliada en).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=\d+\).*principal.*(de)).*?(?<=(euros|c[eé]ntimos))", RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=\\d+\\).*principal.*de).*?(?<=(euros|c[eé]ntimos))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=\\s+de).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=\\s+de).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // Trimming removes the spaces kept between the label and the amount and before "de
                // principal".
                return lValor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// All patterns use RightToLeft, so each takes the last phrase ending before "por", "de" or
        /// "para" followed by "costas" or "gastos". Starts are tried after "y de" (or "y de la
        /// cantidad de"), after "cantidad de" or "cantidad adicional de", and after a lowercase
        /// letter label like "b)", optionally past "esto es". Example: "..., y de 5.000 euros para
        /// costas y gastos" gives "5.000 euros".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string lValor = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=y\\s+de(\\s+la\\s+cantidad\\s+de|\\s+)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=y\\s+de(\\s+la\\s+cantidad\\s+de|\\s+)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=cantidad\\s+(adicional\\s+|)de).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lValor = Regex.Match(pText, "(?<=cantidad\\s+(adicional\\s+|)de).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=[a-z]\\)(.*?esto\\s+[eé]s(\\,|\\s+)|)).*?(?=(por|de)\\s+(los\\s+|)(costas|gastos))", RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    lValor = Regex.Match(pText, "(?<=[a-z]\\)(.*?esto\\s+[eé]s(\\,|\\s+)|)).*?(?=(por|de)\\s+(los\\s+|)(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // Cuts the third pattern's value back so it ends at a "euro(s)" or
                    // "céntimo(s)" word, dropping words after the amount; being RightToLeft, it
                    // keeps text up to the last such word.
                    if (Regex.IsMatch(lValor, "^.*?(euro(s|)|c(e|é)ntimo(s|))(?=(\\.|\\,| )(?![0-9])|euros|c(e|é)ntimos)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft | RegexOptions.Compiled | RegexOptions.Singleline))
                        lValor = Regex.Match(lValor, "^.*?(euro(s|)|c(e|é)ntimo(s|))(?=(\\.|\\,| )(?![0-9])|euros|c(e|é)ntimos)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                lValor = lValor.Trim();
                // A comma left just before the costs phrase is removed, then the value is trimmed
                // again.
                if (lValor.EndsWith(","))
                    lValor = lValor.Remove(lValor.LastIndexOf(","));

                return lValor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Takes a quoted name after "a favor del", "a favor de" or "a favor de la", accepting
        /// plain or backslash-escaped quotes and ending at the first closing quote followed by a
        /// comma, period or semicolon. Example: "a favor de \"ENTIDAD, S.A.\", en garantía" gives
        /// "ENTIDAD, S.A."; unquoted names give "".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string lBanco = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=a favor (del|de|de la)( \\\\\"| \\\")).*?(?=(\\\\\"|\\\")[\\,\\.\\;])", RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    lBanco = Regex.Match(pText, "(?<=a favor (del|de|de la)( \\\\\"| \\\")).*?(?=(\\\\\"|\\\")[\\,\\.\\;])", RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lBanco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }


        /// <summary>
        /// Tries "escritura autorizada/otorgada/aprobada el día", then "escritura otorgada el"; the
        /// second test is a separate if, so its match replaces the first, and when it fails the
        /// else-if patterns ("escritura otorgada el" before " ante/por/que", "escritura" or
        /// "instancia" otorgada/novada/suscrita "en PLACE el", and "aprobada (definitivamente) el")
        /// may still replace it. Values end at a comma, semicolon or a period not followed by
        /// digits, before "ante", "por", "que" or a lowercase word. Example: "escritura otorgada el
        /// FECHA, ante el Notario" gives "FECHA".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lDato = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=escritura\\s+(autorizada|otorgada|aprobada)\\s+el\\s+d[íi]a).*?(?=(\\,|\\.(?!\\d+)|\\;|por)\\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=escritura\\s+(autorizada|otorgada|aprobada)\\s+el\\s+d[íi]a).*?(?=(\\,|\\.(?!\\d+)|\\;|por)\\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                if (Regex.IsMatch(pText, "(?<=escritura\\s+otorgada\\s+el).*?(?=(\\,|\\.(?!\\d+)|\\;|ante|por)\\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=escritura\\s+otorgada\\s+el).*?(?=(\\,|\\.(?!\\d+)|\\;|ante|por)\\s+(ante|por|que|[a-z]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=escritura\\s+otorgada\\s+el).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(ante|por|que))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=escritura\\s+otorgada\\s+el).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(ante|por|que))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=(escritura|instancia)\\s+(otorgada|novada|suscrita)\\s+(en\\s+((\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b)(\\s+|\\,\\s+))(el d[ií]a|el (?!d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(ante|por|que|complementada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=(escritura|instancia)\\s+(otorgada|novada|suscrita)\\s+(en\\s+((\\b([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,})\\b)(\\s+|\\,\\s+))(el d[ií]a|el (?!d[ií]a))).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(ante|por|que|complementada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=aprobada\\s+(definitivamente\\s+|)el).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(ante|por|que))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=aprobada\\s+(definitivamente\\s+|)el).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(ante|por|que))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // No pattern matching leaves "", so the charge simply has no deed date.
                return lDato.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Takes the text after "de fecha", or ", fecha", somewhere after "inscripción", ending at
        /// a comma, semicolon or a period not followed by digits, before "al folio" or "de"; the
        /// third pattern also allows the punctuation to be missing before "al folio". Example:
        /// "inscripción 3ª de fecha FECHA, al folio 10" gives "FECHA".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lDato = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=inscripci[oó]n.*de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;)\\s+(al folio|de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=inscripci[oó]n.*de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;)\\s+(al folio|de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[oó]n.*\\,\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;)\\s+(al folio|de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=inscripci[oó]n.*\\,\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;)\\s+(al folio|de))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci[oó]n.*de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(al folio))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=inscripci[oó]n.*de\\s+fecha).*?(?=(\\,|\\.(?!\\d+)|\\;|)\\s+(al folio))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return lDato.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Tries "vencimiento final el (día)", "vencimiento final ... el día", "plazo ... hasta el
        /// (día)" and any "vencimiento ... el (día)", in that order. Values end at the next comma
        /// or a period not followed by digits, the second pattern also at a semicolon. Example:
        /// "vencimiento final el día FECHA, ..." gives "FECHA".
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lDato = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=vencimiento\\s+final\\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=vencimiento\\s+final\\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=vencimiento final .* el día).*?(?=\\.(?!\\d+)|\\,|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=vencimiento final .* el día).*?(?=\\.(?!\\d+)|\\,|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=plazo.*hasta\\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=plazo.*hasta\\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=vencimiento\\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lDato = Regex.Match(pText, "(?<=vencimiento\\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\\,|\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return lDato.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// All four patterns use RightToLeft, so each finds the last occurrence: a number or a
        /// single letter after "inscripción", after "inscripción/anotación" or after "anotación",
        /// or a number with "ª" after "inscripción:". The value is returned without trimming and
        /// keeps its leading space. Example: "..., inscripción 3ª." gives " 3".
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string lDato = "";
                if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n) (\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    lDato = Regex.Match(pText, "(?<=inscripci(ó|o)n) (\\d+|\\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\\d+|\\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    lDato = Regex.Match(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\\d+|\\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=anotaci(ó|o)n) (\\d+|\\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    lDato = Regex.Match(pText, "(?<=anotaci(ó|o)n) (\\d+|\\w)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n:) \\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    lDato = Regex.Match(pText, "(?<=inscripci(ó|o)n:) \\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                return lDato;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// If the exact uppercase text "SIN ASIENTOS PENDIENTES" appears anywhere, a fixed message
        /// saying there are no pending documents is returned. Otherwise the text between a line
        /// starting "DOCUMENTOS PENDIENTES DE DESPACHO:" and the next line starting "AVISO LOS
        /// DATOS" is taken, ignoring case.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lTexto = "";
            try
            {
                if (!(pText.IndexOf("SIN ASIENTOS PENDIENTES") == -1))
                {
                    lTexto = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, "(?<=\\nDOCUMENTOS PENDIENTES DE DESPACHO(\\:|\\s+\\:)).*?(?=\\nAVISO LOS DATOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lTexto = Regex.Match(pText, "(?<=\\nDOCUMENTOS PENDIENTES DE DESPACHO(\\:|\\s+\\:)).*?(?=\\nAVISO LOS DATOS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                // An empty captured block becomes DatoNoHallado just like a missing one, so
                // callers never get an empty string here.
                if (lTexto.Length == 0)
                {
                    lTexto = DatoNoHallado;
                }
                return lTexto.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
