/*
 * Turns the plain text of a Spanish land-registry note into structured fields by running ordered
 * cascades of regular expressions and writing each result onto the NotaSimple it receives.
 * Procesar first removes page-footer text from the note, then fills the pending diary entries, the
 * property data, the ownership data and finally the list of charges. Section blocks are cut out
 * between their uppercase headers (DATOS DE LA FINCA, TITULARIDAD, CARGAS DE LA FINCA, ASIENTOS
 * LIBRO DIARIO). Several field extractors search their block first and fall back to the whole text
 * when that gives nothing. Each extractor returns a trimmed string: empty when nothing matches,
 * and a fixed Spanish message when a regex throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Generic;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// DatoNoHallado, DatoMultiple, DefinicionTitulos, FincaLibreCargas and NoHayCargasRegistradas
    /// are used here without being declared in this class. The class keeps no state between calls,
    /// and every result goes onto the note passed to Procesar.
    /// </summary>
    public class IJAlcira1: UtilesProcesarNotas
    {
       #region Metodos
            /// <summary>
            /// Changes pNota in place and returns that same instance. Every step reads
            /// pNota.TextoCompleto after the footer cleanup on the next line. ExtraerTitularidades
            /// must run before ExtraerCargas, because the charge step is given
            /// pNota.Titularidad.Notario, and this method only assigns that object during the
            /// ownership step.
            /// </summary>
            public NotaSimple Procesar(NotaSimple pNota)
            {
                // Footer text is removed first so that a page break in the middle of a section
                // does not leave footer words inside the extracted blocks or break a multi-word
                // match across pages. The pattern accepts "Pág." or "Pag." followed by the page
                // digits, for example "Pág. 3".
                pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", ""); 
                // Reads the cleaned full text. It does not depend on the other extraction steps,
                // so its position in the sequence is free.
                pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
                ExtraerDatosFinca(pNota);
                ExtraerTitularidades(pNota);
                // The notary passed here is the one that ObtenerNotario found in the ownership
                // block a line earlier.
                ExtraerCargas(pNota, pNota.Titularidad.Notario);
                return pNota;
            }

            /// <summary>
            /// Replaces any existing Titularidad with a new one built from the text between the
            /// TITULARIDAD and CARGAS DE LA FINCA headers. The extractors get the raw block,
            /// newlines included, because ObtenerTitulares and ObtenerTitulo anchor their matches
            /// on line breaks. Only the stored Bloque is flattened to a single line.
            /// </summary>
            private void ExtraerTitularidades(NotaSimple pNota)
            {
                String bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
                pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
                pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
                pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
                pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
                pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
                // Folio, Tomo and Libro share one "Tomo N libro N folio N" pattern. When the
                // ownership block has no such triple, or the block is empty, each one rescans the
                // whole note and takes the first triple found anywhere in it.
                if (pNota.Titularidad.Folio == DatoNoHallado ||pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
                if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
                if (pNota.Titularidad.Libro == DatoNoHallado ||pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca. The description block is flattened to one line before the
        /// surface, address, coefficient, IDUFIR and cadastral extractors read it, so their
        /// patterns see spaces where the note had line breaks. Address, coefficient, IDUFIR and
        /// cadastral reference fall back to the full text when the description gives an empty
        /// string.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
                String txtFinca;

                pNota.DatosFinca = new DatosFinca();

                txtFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = txtFinca.Replace("\n", " ").Replace("\r", "");
                // The surface is taken from the description only and has no full-text fallback.
                // This keeps it from picking up measurements written in the charge section.
                pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                // The fallback runs only on an empty result. An exception caught inside
                // ObtenerDireccionFinca returns a non-empty error message, so in that case the
                // full text is not searched.
                if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

                // The number and the section are read from the full text only, because their
                // labels appear outside the description block.
                pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                if(pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

                pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }

            /// <summary>
            /// Each piece that SepararBloqueCargas returns becomes one Cargas entry, and the
            /// entries keep the order in which the pieces appear. Every sub-extractor reads the
            /// same flattened description of its piece, and each one falls back to its own empty or
            /// error string.
            /// </summary>
            private void ExtraerCargas(NotaSimple pNota, String pNotarioTitular)
            {
                try
                {
                    // The list is created before any parsing, so Cargas is an empty list rather
                    // than null when the block is missing or the property has no charges.
                    pNota.Cargas = new List<Cargas>();
                    pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                    List<String> lista_cargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                    Cargas c;
                    foreach (String txtCarga in lista_cargas)
                    {
                        c = new Cargas();
                        // Charge descriptions are flattened to one line, so the sub-extractors
                        // that follow see spaces where the note had line breaks.
                        c.Descripcion = txtCarga.Replace("\n", " ").Replace("\r", "");
                        c.Capital = ObtenerCapitalCarga(c.Descripcion);
                        c.Costas = ObtenerCostasCarga(c.Descripcion);
                        c.Entidad = ObtenerBancoCarga(c.Descripcion);
                        c.Hipoteca = CargaEsHipoteca(c.Descripcion);
                        c.Titulo = ObtenerTituloCarga(c.Descripcion); 
                        c.Notario = ObtenerNotarioCarga(c.Descripcion, pNotarioTitular);
                        c.FechaEscritura = ObtenerFechaEscrituraCarga(c.Descripcion);
                        c.FechaInscripcion =  ObtenerFechaInscripcionCarga(c.Descripcion);
                        c.FechaVencimiento = ObtenerFechaVencimientoCarga(c.Descripcion);
                        c.NumeroInscripcion = ObtenerNumInscripcion(c.Descripcion);
                        pNota.Cargas.Add(c);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
            {
                return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
            }

            /// <summary>
            /// Returns the text between a "DATOS DE LA FINCA" header line and the next
            /// "TITULARIDAD" line, trimmed. It returns an empty string when either header is
            /// missing.
            /// </summary>
            private String ObtenerDescripcionFinca(String pText)
            {
                String bloqueDescripcionFinca = "";

                try
                {
                    // There is no IgnoreCase option, so both headers must be uppercase. Each
                    // header must also stand on its own line, and the first header must be
                    // preceded by a newline. The lazy .*? stops at the first TITULARIDAD line that
                    // follows.
                    if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(\s+|)TITULARIDAD(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline)) bloqueDescripcionFinca = Regex.Match(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(\s+|)TITULARIDAD(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                    return bloqueDescripcionFinca.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener la Descripción";
                }
            }

            /// <summary>
            /// Tries the patterns below in order, from the most specific (door, floor and street)
            /// to the most generic, and keeps only the first match of the first pattern that
            /// succeeds. For "vivienda sita en Alzira, calle Mayor número 5, destinada a..." the
            /// puerta branch fails, the next branch matches after "sita en", and the lazy tail
            /// stops before ", destinada". The result is "Alzira, calle Mayor número 5".
            /// </summary>
            private String ObtenerDireccionFinca(String pText)
            {
                String txtTrasSituadaEnResultado = "";

                try
                {
                    // Needs "puerta", then "piso" or "planta", then a street keyword, each
                    // separated by runs of up to 120 letters, digits, spaces or commas. IgnoreCase
                    // lets the uppercase character classes also match lowercase letters.
                    if (Regex.IsMatch(pText, @"puerta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(piso|planta)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+puerta)|con\s+fachada|con\s+una\s+supe)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"puerta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(piso|planta)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+puerta)|con\s+fachada|con\s+una\s+supe)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(sit[oa])\s+en\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|de\s+polic[ií]a)|con\s+fachada|con\s+una\s+supe)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=(sit[oa])\s+en\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|de\s+polic[ií]a)|con\s+fachada|con\s+una\s+supe)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[ao])\s+en\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,-]{2,100}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|partida)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,.""]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=(sit[oa]|situad[ao])\s+en\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,-]{2,100}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|partida)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,.""]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(piso|planta)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+puerta|con\s+fachada|con\s+una\s+supe)|con\s+fachada|con\s+una\s+supe|ocupa)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(piso|planta)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+puerta|con\s+fachada|con\s+una\s+supe)|con\s+fachada|con\s+una\s+supe|ocupa)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+una\s+supe|ocupa|de\s+polic[ií]a)|con\s+fachada|con\s+una\s+supe|ocupa)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Needs only a street keyword followed by a terminator. Any note that
                        // mentions calle, plaza and similar words before a period or semicolon
                        // stops here, so the branches after it run only when no such keyword and
                        // terminator appear together.
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela|Otros).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+una\s+supe|ocupa|de\s+polic[ií]a)|con\s+fachada|con\s+una\s+supe|ocupa)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Handles addresses given as a municipal area ("sita en término de...")
                        // rather than a street. Here a comma followed by "de" or "que" also ends
                        // the match.
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(calle|pasaje|avenida|ronda|carretera|plaza|paseo).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(calle|pasaje|avenida|ronda|carretera|plaza|paseo).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(calle|pasaje|avenida|ronda|carretera|plaza|paseo).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(calle|pasaje|avenida|ronda|carretera|plaza|paseo).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Generic fallback that takes everything after "situada en", "sito en el"
                        // and similar phrases, up to the first semicolon or period.
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Last resort. It looks for an assigned number ("asigna el número ...")
                        // with an optional floor, and ends at the first semicolon or period.
                        txtTrasSituadaEnResultado = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }

                    // The full-text fallback from ExtraerDatosFinca is not flattened beforehand,
                    // so line breaks are turned into spaces here.
                    txtTrasSituadaEnResultado = txtTrasSituadaEnResultado.Replace("\n", " ");
                    txtTrasSituadaEnResultado = txtTrasSituadaEnResultado.Replace("\r", "");

                    return txtTrasSituadaEnResultado.TrimEnd().TrimStart();

                    }
                catch (Exception)
                {
                    // This message is non-empty, so the caller treats it as a found address and
                    // does not fall back to the full text.
                    return "Error al obtener la Dirección de la Finca";
                }
            }

            /// <summary>
            /// Despite the name, this also falls back to useful-area and land-area wording when no
            /// built-area phrase is found. Most branches count their matches and return
            /// DatoMultiple when there is more than one. For "superficie construida de noventa
            /// metros cuadrados, ..." the first branch matches once. "metros" is skipped because
            /// "cuadrados" follows it, and the result is "noventa metros cuadrados".
            /// </summary>
            private String ObtenerSuperficieConstruida(String pText)
            {
                String txtSuperficieConstruida = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]metros|quadrats|dec[ií]?metres|m2|m²|metros(?!\\s+cuadrados)))(?=(\\,(?!\\d+)|\\;|.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // If the same phrase appears more than once, the surface is ambiguous, so
                        // DatoMultiple is returned instead of picking one of the matches.
                        if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]metros|quadrats|dec[ií]?metres|m2|m²|metros(?!\\s+cuadrados)))(?=(\\,(?!\\d+)|\\;|.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie(\\s+total\\s+|\\s+(?!total))constru[ií]da\\s+(es\\s+de|de(?!es)))(.*?(cuadrados|dec[ií]metros|quadrats|dec[ií]?metres|m2|m²|metros(?!\\s+cuadrados)))(?=(\\,(?!\\d+)|\\;|.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=ocupa\\s+una\\s+(superf[ií]cie\\s+|(?!superf[ií]cie\\s+))total\\s+(constru[ií]da|edificada)\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=ocupa\\s+una\\s+(superf[ií]cie\\s+|(?!superf[ií]cie\\s+))total\\s+(constru[ií]da|edificada)\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=ocupa\\s+una\\s+(superf[ií]cie\\s+|(?!superf[ií]cie\\s+))total\\s+(constru[ií]da|edificada)\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=ocupa\\s+una\\s+(superf[ií]cie\\s+|(?!superf[ií]cie\\s+))total\\s+[uú]til\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=ocupa\\s+una\\s+(superf[ií]cie\\s+|(?!superf[ií]cie\\s+))total\\s+[uú]til\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=ocupa\\s+una\\s+(superf[ií]cie\\s+|(?!superf[ií]cie\\s+))total\\s+[uú]til\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(\\,|)(\\s+)(y|)(\\s+|)(constru[ií]da|edificada)\\s+.*?de\\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(\\,|)(\\s+)(y|)(\\s+|)(constru[ií]da|edificada)\\s+.*?de\\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(\\,|)(\\s+)(y|)(\\s+|)(constru[ií]da|edificada)\\s+.*?de\\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+[uú]til\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)(del\\s+terreno\\s+|(?!del\\s+terreno\\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)(del\\s+terreno\\s+|(?!del\\s+terreno\\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)(del\\s+terreno\\s+|(?!del\\s+terreno\\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+(aproximada\\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=superf(i|í)cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // This labelled form ("Superficie Construida:") has no count check and
                        // takes the first occurrence.
                        txtSuperficieConstruida = Regex.Match(pText, "(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                    else if (Regex.IsMatch(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // The broadest branch accepts any text after "superficie" up to a unit
                        // word, so it runs only when none of the more specific phrasings above
                        // match.
                        if (Regex.Matches(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            txtSuperficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else txtSuperficieConstruida = DatoMultiple;
                    }

                    // The surface is usually read from the flattened description, but line breaks
                    // are removed here as well so the result is a single line in every case.
                    txtSuperficieConstruida = txtSuperficieConstruida.Replace("\n", " ");
                    txtSuperficieConstruida = txtSuperficieConstruida.Replace("\r", "");

                    return txtSuperficieConstruida.TrimEnd().TrimStart();

                    }
                catch (Exception)
                {
                    return "Error al obtener la superficie de la finca";
                }
            }

            /// <summary>
            /// Reads the digits and dots after "Finca Nº:" or "Finca Nº :", with at most 9
            /// characters. For "Finca Nº: 12.345." the greedy run first takes "12.345.". The
            /// lookahead then rejects a trailing dot that is not followed by a digit, so the run
            /// backtracks to "12.345".
            /// </summary>
            private String ObtenerNumeroFinca(String pText)
            {
                String txtNumFinca = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=Finca\\s+Nº(\\:|\\s+\\:)(\\s+|))([0-9.]){1,9}(?=(\\.(?!\\d+)|(?<!\\.(?!\\d+))))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtNumFinca = Regex.Match(pText, "(?<=Finca\\s+Nº(\\:|\\s+\\:)(\\s+|))([0-9.]){1,9}(?=(\\.(?!\\d+)|(?<!\\.(?!\\d+))))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                    txtNumFinca = txtNumFinca.Replace("\n", " ");
                    txtNumFinca = txtNumFinca.Replace("\r", "");

                    return txtNumFinca.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener el Numero de Finca";
                }
            }

            /// <summary>
            /// The first pattern accepts labelled forms such as "CUOTA:", "COEFICIENTE DE
            /// PARTICIPACIÓN." or "CUOTA: ... del", and must end in %, "por ciento", "por 100" or
            /// centésimas. For "CUOTA: 2,50 por ciento." the result is "2,50 por ciento". The
            /// second pattern covers unlabelled prose such as "cuota del 2,50 por ciento".
            /// </summary>
            private String ObtenerCoeficienteFinca(String pText)
            {
                String bloqueCoeficiente = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=(CUOTA|COEFICIENTE)(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(\\:|\\.(\\-|(?!\\-)))(.*?\\s+de(l|(?!l))(?!\\s+otra)|)).*?(%|por\\s+ciento|por\\s+100|cent[eé]sima(s|(?!s)))(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    {
                        // The matches are counted first. Exactly one match gives its text; two or
                        // more give DatoMultiple. With RightToLeft, the lazy part grows leftward
                        // only until the nearest label, so the value does not swallow an earlier
                        // label.
                        var matches = Regex.Matches(pText, "(?<=(CUOTA|COEFICIENTE)(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(\\:|\\.(\\-|(?!\\-)))(.*?\\s+de(l|(?!l))(?!\\s+otra)|)).*?(%|por\\s+ciento|por\\s+100|cent[eé]sima(s|(?!s)))(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (matches.Count == 1) bloqueCoeficiente = Regex.Match(pText, "(?<=(CUOTA|COEFICIENTE)(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(\\:|\\.(\\-|(?!\\-)))(.*?\\s+de(l|(?!l))(?!\\s+otra)|)).*?(%|por\\s+ciento|por\\s+100|cent[eé]sima(s|(?!s)))(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                        else bloqueCoeficiente = DatoMultiple;   
                    }
                    else if (Regex.IsMatch(pText, "(?<=(cuota|coeficiente)\\s+(es\\s+|(?!es\\s+))(del\\s+|(?!del\\s+))(de\\s+|(?!de\\s+))).*?(por\\s+ciento|por\\s+100|%|cent[eé]sima(s|(?!s)))(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        var matches = Regex.Matches(pText, "(?<=(cuota|coeficiente)\\s+(es\\s+|(?!es\\s+))(del\\s+|(?!del\\s+))(de\\s+|(?!de\\s+))).*?(por\\s+ciento|por\\s+100|%|cent[eé]sima(s|(?!s)))(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (matches.Count == 1) bloqueCoeficiente = Regex.Match(pText, "(?<=(cuota|coeficiente)\\s+(es\\s+|(?!es\\s+))(del\\s+|(?!del\\s+))(de\\s+|(?!de\\s+))).*?(por\\s+ciento|por\\s+100|%|cent[eé]sima(s|(?!s)))(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else bloqueCoeficiente = DatoMultiple;
                    }
                    
                    // When neither pattern matches, the result is an empty string. Line breaks
                    // from the full-text fallback are removed before trimming.
                    bloqueCoeficiente = bloqueCoeficiente.Replace("\n", " ");
                    bloqueCoeficiente = bloqueCoeficiente.Replace("\r", "");

                    return bloqueCoeficiente.Trim();
                }
                catch (Exception)
                {
                    return "Error al obtener el Coeficiente";
                }
            }

            /// <summary>
            /// Accepts "Sección 2" or "2ª Sección" and returns just the digits ("2"). The first
            /// occurrence in the full text wins.
            /// </summary>
            private String ObtenerSeccion(String pText)
            {
                String txtSeccion = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtSeccion = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtSeccion = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    return txtSeccion.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener la Sección";
                }
            }

            /// <summary>
            /// The lookbehind accepts "IDUFIR", "- IDUFIR -", "Identificador Único de Finca
            /// Registral" and "Identificador Único (Floti)" variants, with an optional colon, line
            /// break or opening parenthesis. A digit run that ends at whitespace, ")" or "."
            /// follows. For "IDUFIR: 12345." the result is "12345".
            /// </summary>
            private String ObtenerIdufir(String pDatosFinca)
            {
                String txtIdufir = "";

                try
                {
                    var result = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // A failed Regex.Match has an empty Value, so in that case txtIdufir stays
                    // empty and the caller falls back to the full text.
                    if (result != null && result.Value.Length > 0) txtIdufir = result.Value;

                    return txtIdufir.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener el Idufir";
                }
            }

            /// <summary>
            /// Only the label is case-insensitive, through the inline (?i). The code itself must be
            /// 14 to 50 uppercase letters or digits. It ends before punctuation, a newline, a
            /// capitalised word, trailing number groups or the end of the text. For "Referencia
            /// catastral: ABCD1234567890XY, ..." the result is the 16-character code.
            /// </summary>
            private String ObtenerReferenciaCatastral(String pDatosFinca)
            {
                String txtRefCata = "";

                try
                {
                    var result = Regex.Match(pDatosFinca, "(?<=((?i)Refer[eèé]ncia(\\s+|)(\\n|)(\\s+|)ca[td]astral(\\s+|)(\\n|)(\\s+|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|)(\\n|)(\\s+|)(\\:|)(\\s+|)(\\n|)(\\s+|(?!\\s+))))[0-9A-Z]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|$)", RegexOptions.Singleline);
                    if (result != null && result.Value.Length > 0) txtRefCata = result.Value;

                    return txtRefCata.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener la Referencia Catastral";
                }
            }

            /// <summary>
            /// Returns the text between a "TITULARIDAD" header line and the following "CARGAS DE LA
            /// FINCA" header line. Both headers are case-sensitive and must stand on their own
            /// lines.
            /// </summary>
            private String ObtenerBloqueTitularidades(String pText)
            {
                String bloqueTitularidades = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=\\n(\\s+|)TITULARIDAD(\\s+|)\\n).*?(?=(\\s+|)CARGAS\\s+DE\\s+LA\\s+FINCA(\\s+|)\\n)", RegexOptions.Compiled | RegexOptions.Singleline)) bloqueTitularidades = Regex.Match(pText, "(?<=\\n(\\s+|)TITULARIDAD(\\s+|)\\n).*?(?=(\\s+|)CARGAS\\s+DE\\s+LA\\s+FINCA(\\s+|)\\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                    return bloqueTitularidades.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    // An empty block makes every ownership extractor return empty, which in turn
                    // triggers the full-text fallback for Folio, Tomo and Libro.
                    return String.Empty;
                }
            }

            /// <summary>
            /// Collects owner names as runs of 5 to 100 uppercase letters, digits, spaces and
            /// punctuation, joined with "; ". The match is case-sensitive, so lowercase prose ends
            /// a run. For "\nDON NOMBRE APELLIDO, con D.N.I. ..." the honorific is left out by the
            /// lookbehind. Backtracking stops before ", con D.N.I.", and the result is "NOMBRE
            /// APELLIDO".
            /// </summary>
            private String ObtenerTitulares(String pText)
            {
                String txtTitulares = "";

                try
                {
                    // A name may start at a line start, after " y " or after "casado con". "Los
                    // cónyuges" and "Don"/"Doña" are consumed inside the lookbehind, and the
                    // negative lookahead keeps a match from starting on the honorific itself. A
                    // name ends before an ID-document marker of the DNI/NIE/NIF kind, " y ",
                    // "casado con", "en régimen" or "en cuanto a".
                    if (Regex.IsMatch(pText, "(?<=(^|\\n|(\\s+|\\n)y(\\s+|\\n)|\\s+casad[ao]\\s+con\\s+)(?![0-9])((Los|LOS)(\\s+|\\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\\s+|\\n)|(?!(Los|LOS)(\\s+|\\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\\s+|\\n)))([dD][oO][nN](\\s+|\\n)|[dD][oO][ñÑ][aA](\\s+|\\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-\\n]{5,100}(?=((\\,|(?<!\\,))(\\s+|\\n)(con\\s+|)([CND](\\.|)[NI](\\.|)[IEF](\\.|)|TARJETA\\s+DE\\s+RESIDENCIA)(\\s+n[úu]mero|)|(\\s+|\\n)y(\\s+|\\n)|\\,\\s+casad[ao]\\s+con|\\,(\\n|)(\\s+|)en\\s+r[eé]gimen|(\\,|(?!\\,))\\s+en\\s+cuanto\\s+a))", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        var coincidences = Regex.Matches(pText, "(?<=(^|\\n|(\\s+|\\n)y(\\s+|\\n)|\\s+casad[ao]\\s+con\\s+)(?![0-9])((Los|LOS)(\\s+|\\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\\s+|\\n)|(?!(Los|LOS)(\\s+|\\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\\s+|\\n)))([dD][oO][nN](\\s+|\\n)|[dD][oO][ñÑ][aA](\\s+|\\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-\\n]{5,100}(?=((\\,|(?<!\\,))(\\s+|\\n)(con\\s+|)([CND](\\.|)[NI](\\.|)[IEF](\\.|)|TARJETA\\s+DE\\s+RESIDENCIA)(\\s+n[úu]mero|)|(\\s+|\\n)y(\\s+|\\n)|\\,\\s+casad[ao]\\s+con|\\,(\\n|)(\\s+|)en\\s+r[eé]gimen|(\\,|(?!\\,))\\s+en\\s+cuanto\\s+a))", RegexOptions.Compiled | RegexOptions.Singleline);
                        foreach (Match i in coincidences)
                        {
                            String pTitular = i.Value.Replace("\n", " ").Trim();
                            // The character class includes commas, so a run can end in one; that
                            // trailing comma is cut before the duplicate check.
                            if (pTitular.EndsWith(",")) pTitular = pTitular.Substring(0, pTitular.LastIndexOf(","));
                            // The duplicate check is a substring test on the joined string, so a
                            // name that appears inside an earlier name is also skipped.
                            if (!txtTitulares.Contains(pTitular.Trim())) txtTitulares = txtTitulares + pTitular.Trim() + "; ";
                        }
                    }

                    txtTitulares = txtTitulares.TrimEnd().TrimStart();
                    // Removes the final separator left by the "; " join.
                    if (txtTitulares.EndsWith(";")) txtTitulares = txtTitulares.Substring(0, txtTitulares.LastIndexOf(";"));

                    return txtTitulares.TrimEnd();
                }
                catch (Exception)
                {
                    return "Error al obtener los titulares";
                }
            }

            /// <summary>
            /// Gathers every date-like phrase that follows "inscripción N con/de fecha",
            /// "autorizada/otorgada en PLACE el (día)" or "según ... el". Each phrase ends at
            /// punctuation, "la", a Tomo/Libro/Folio label, "por", "ante" or "según". Distinct
            /// values are joined with " , ", so two dates X and Y give "X , Y".
            /// </summary>
            private String ObtenerFecha(String pText)
            {
                String txtFecha = "";

                try
                {

                    if (Regex.IsMatch(pText, "(?<=(inscripci[oó]n\\s+[0-9.]{1,5}(ª|)(\\s+)(con|de|lleva|en\\s+la)\\s+fecha\\s+|(autorizad[oa]|otorgad[oa])\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{2,50}(\\s+el\\s+d[ií]a\\s+|\\s+el\\s+(?!(d[ií]a|notari[oa])))|seg[uú]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{2,50}(\\s+el\\s+d[ií]a\\s+|\\s+el\\s+(?!(d[ií]a|notari[oa]))))).*?(?=\\,|\\;|\\.(?!\\d+)|\\s+la\\s+|TOMO|LIBRO|FOLIO|INSCRI|\\s+por\\s+|\\s+ante\\s+|seg[uú]n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        var coincidences = Regex.Matches(pText, "(?<=(inscripci[oó]n\\s+[0-9.]{1,5}(ª|)(\\s+)(con|de|lleva|en\\s+la)\\s+fecha\\s+|(autorizad[oa]|otorgad[oa])\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{2,50}(\\s+el\\s+d[ií]a\\s+|\\s+el\\s+(?!(d[ií]a|notari[oa])))|seg[uú]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{2,50}(\\s+el\\s+d[ií]a\\s+|\\s+el\\s+(?!(d[ií]a|notari[oa]))))).*?(?=\\,|\\;|\\.(?!\\d+)|\\s+la\\s+|TOMO|LIBRO|FOLIO|INSCRI|\\s+por\\s+|\\s+ante\\s+|seg[uú]n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        foreach (Match i in coincidences)
                        {
                            // The duplicate check ignores case and is a substring test, so a value
                            // already contained in the joined text is not added again.
                            if (!txtFecha.Trim().ToUpper().Contains(i.Value.Trim().ToUpper())) txtFecha = txtFecha + i.Value.Trim() + " , ";
                        }
                    }

                    // Each appended value ends with " , ", so when at least one value was found,
                    // the last three characters are that separator and are cut off.
                    if (txtFecha.IndexOf(" , ") != -1) txtFecha = txtFecha.Substring(0, txtFecha.Length - " , ".Length);

                    return txtFecha.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener la fecha";
                }
            }

            /// <summary>
            /// Takes each name after "ante/por su/el notario", optionally after "de PLACE," and an
            /// honorific (Don, Doña, Don/ña, D.), which stays outside the match. The name runs to a
            /// comma, a period not followed by a digit, a semicolon, "CONSTITUIDA", "inscripción",
            /// "el día" or "según". Distinct names are joined with "; ".
            /// </summary>
            private String ObtenerNotario(String pText)
            {
                String txtNotario = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        MatchCollection coincidences = Regex.Matches(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        foreach (Match i in coincidences)
                        {
                            String pNotario = i.Value.Replace("\n", " ").Trim();
                            // The substring test skips a notary whose name is already part of the
                            // joined list.
                            if (!txtNotario.Contains(pNotario)) txtNotario = txtNotario + pNotario + "; ";
                        }
                    }

                    txtNotario = txtNotario.TrimEnd().TrimStart();
                    // Removes the final separator left by the "; " join.
                    if(txtNotario.EndsWith(";")) txtNotario = txtNotario.Substring(0, txtNotario.LastIndexOf(";"));

                    return txtNotario;
                }
                catch (Exception)
                {
                    return "Error al obtener el Notario";
                }
            }

            /// <summary>
            /// First looks for uppercase phrases at a line start that are directly followed by "en
            /// escritura". These are joined with " , ", and any inner " y " becomes " ; ", so
            /// "HERENCIA Y DONACION en escritura" gives "HERENCIA ; DONACION". When no such phrase
            /// exists, it lists each DefinicionTitulos entry that appears anywhere in the block,
            /// uppercased.
            /// </summary>
            private String ObtenerTitulo(String pText)
            {
                String txtTitulo = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=\\n)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{1,}(?=(\\s+en\\s+escritura))", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        var coincidences = Regex.Matches(pText, "(?<=\\n)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{1,}(?=(\\s+en\\s+escritura))", RegexOptions.Compiled | RegexOptions.Singleline);
                        foreach (Match i in coincidences)
                        {
                            String pTitulo = i.Value.Replace("\n", " ").Trim();
                            // The duplicate check includes the separator, so a title is skipped
                            // only when it was already added as a whole item.
                            if (!txtTitulo.Contains(pTitulo + " , ")) txtTitulo = txtTitulo + pTitulo + " , ";
                        }
                        txtTitulo = Regex.Replace(txtTitulo, "\\s+y\\s+", " ; ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    }
                    else
                    {
                        // Walks the first dimension of DefinicionTitulos in order, so the
                        // resulting list follows that order and not the order in the text.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            int inicio = 0;
                            // Moves the start index past each occurrence so the loop ends. Only
                            // the first hit of each title changes txtTitulo, because the Contains
                            // check blocks repeats.
                            while (pText.IndexOf(DefinicionTitulos[i],inicio, StringComparison.CurrentCultureIgnoreCase) !=-1) 
                            {
                                inicio = pText.IndexOf(DefinicionTitulos[i], inicio, StringComparison.CurrentCultureIgnoreCase);
                                inicio += DefinicionTitulos[i].Length;
                                if (!txtTitulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper())) txtTitulo = txtTitulo + DefinicionTitulos[i].ToUpper() + " , ";
                            }   
                        }
                    }

                    // Every item was appended with " , ", so the trailing separator is removed
                    // whenever anything was found.
                    if (txtTitulo.IndexOf(" , ") != -1) txtTitulo = txtTitulo.Substring(0, txtTitulo.Length - " , ".Length);

                    txtTitulo = txtTitulo.Replace("\n", " ");
                    txtTitulo = txtTitulo.Replace("\r", "");

                    return txtTitulo.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    // Unlike the other extractors, the error text here is just "Error", and it
                    // ends up as the ownership title.
                    return "Error";
                }
            }

            /// <summary>
            /// Needs the whole "Tomo N, libro N, folio N" sequence, with optional commas and a
            /// repeated word allowed, and returns the folio. For "Tomo 1.234, libro 56, folio 78."
            /// the greedy run first takes "78.". The lookahead then rejects the trailing dot, so
            /// the result is "78".
            /// </summary>
            private String ObtenerFolio(String pText)
            {
                String txtFolio = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=(Tomo\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(libro\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(folio\\s+){1,2})[0-9\\.]{1,10}(?=(\\.|(?<!\\.)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtFolio = Regex.Match(pText, "(?<=(Tomo\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(libro\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(folio\\s+){1,2})[0-9\\.]{1,10}(?=(\\.|(?<!\\.)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    return txtFolio.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener el Folio";
                }
            }

            /// <summary>
            /// Uses the same triple as ObtenerFolio but returns the tomo, so for the same example
            /// the result is "1.234". A tomo number written without the libro and folio that follow
            /// it is not found.
            /// </summary>
            private String ObtenerTomo(String pText)
            {
                String txtTomo = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=(Tomo\\s+){1,2})[0-9\\.]{1,10}(?=(\\,|)\\s+(libro\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(folio\\s+){1,2}[0-9\\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtTomo = Regex.Match(pText, "(?<=(Tomo\\s+){1,2})[0-9\\.]{1,10}(?=(\\,|)\\s+(libro\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(folio\\s+){1,2}[0-9\\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    return txtTomo.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener el Tomo";
                }
            }

            /// <summary>
            /// Returns the libro from the same triple; for the example above this is "56".
            /// </summary>
            private String ObtenerLibro(String pText)
            {
                String txtLibro = "";

                try
                {
                    if (Regex.IsMatch(pText, "(?<=(Tomo\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(libro\\s+){1,2})[0-9\\.]{1,10}(?=(\\,|)\\s+(folio\\s+){1,2}[0-9\\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtLibro = Regex.Match(pText, "(?<=(Tomo\\s+){1,2}[0-9\\.]{1,10}(\\,|)\\s+(libro\\s+){1,2})[0-9\\.]{1,10}(?=(\\,|)\\s+(folio\\s+){1,2}[0-9\\.]{1,10})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    return txtLibro.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener el Libro";
                }
            }

            /// <summary>
            /// Cuts the text between a "CARGAS DE LA FINCA" header line and "ASIENTOS LIBRO DIARIO
            /// PRESENTADOS", ignoring case. When there is no match or an exception occurs, the
            /// result is empty, so SepararBloqueCargas produces no pieces.
            /// </summary>
            private String ObtenerBloqueCargas(String pText)
            {
                String txtCarga = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(ASIENTOS\s+LIBRO\s+DIARIO\s+PRESENTADOS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) txtCarga = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=(ASIENTOS\s+LIBRO\s+DIARIO\s+PRESENTADOS))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                    return txtCarga.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return String.Empty;
                }

            }

            /// <summary>
            /// Splits the charge block into one string per charge. If the block contains the
            /// FincaLibreCargas text, the NoHayCargasRegistradas text or "LIBRE DE CARGAS", it
            /// returns an empty list without splitting.
            /// </summary>
            private List<String> SepararBloqueCargas(String pText)
            {
                try
                {
                    List<String> cargas = new List<String>();
                    // Each side is upper-cased with the invariant culture, so the three "no
                    // charges" checks ignore case.
                    if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                        && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1
                        && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                    {

                        // The pattern is not Multiline, so the leading ^ alternative matches only
                        // at the very start of the block. Text before the first keyword line
                        // therefore forms its own piece. After that, a piece starts at a charge
                        // keyword (Hipoteca, Afección, Servidumbre, Condición resolutoria, ...)
                        // and runs lazily up to the next line that starts with a keyword, up to
                        // "LEY DE SUELO", or to the end of the block.
                        MatchCollection coincidences = Regex.Matches(pText,
                        @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Al\s+margen\s+de\s+la\s+|Gravada|Expedida|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|Derecho|DERECHO|GRAVADA\s+CON\s+|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|LEY\s+DE\s+SUELO).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Al\s+margen\s+de\s+la\s+|Expedida|Gravada|Salvo|No\s+aportaci[oó]n|HIPOTECA(\s+|)(\n|[Aa]\s+[Ff][Aa][Vv][Oo][Rr])|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|GRAVADA\s+CON\s+|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n)|LEY\s+DE\s+SUELO|$))",
                        RegexOptions.Compiled | RegexOptions.Singleline
                    );
                        foreach (Match m in coincidences)
                        {
                            // Pieces that are only whitespace are dropped, so the caller never
                            // builds a Cargas from blank text.
                            String cargaActual = m.Value.TrimStart().TrimEnd() ;
                            if (cargaActual.Length > 0) cargas.Add(cargaActual.Trim());
                        }
                    }
                    return cargas;
                }
                catch (Exception)
                {
                    return new List<string>();
                }
            }

            /// <summary>
            /// Case-insensitive test for "hipoteca" followed by a space, period, comma, colon or
            /// newline. "hipoteca a favor..." counts as a mortgage. A text whose only occurrence is
            /// "HIPOTECAS" does not, because the letter after "HIPOTECA" is "S".
            /// </summary>
            private bool CargaEsHipoteca(String pText)
            {
                bool res = false;

                if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) res = true;
                else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) res = true;
                else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) res = true;
                else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) res = true;
                else if (pText.ToLower().IndexOf("hipoteca:") != -1) res = true;
                else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) res = true;

                return res;
            }

            /// <summary>
            /// Takes the run of uppercase words at the start of the charge, up to the first
            /// lowercase word; "HIPOTECA a favor de..." gives "HIPOTECA". The match is
            /// case-sensitive, so a charge that starts in lowercase gets no leading title.
            /// </summary>
            private string ObtenerTituloCarga(string pText)
            {
                string txtTitulo = "";

                try
                { 
                    //BUSQUEDA TITULAR_1: palabras en mayusculas al principio.
                    if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline)) txtTitulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                    // BUSQUEDA TITULAR_2
                    if (txtTitulo.Length < 2)
                    {
                        // A result shorter than 2 characters (empty, or a single letter) is
                        // replaced by the first DefinicionTitulos entry contained in the text,
                        // compared without case and returned uppercased. FirstOrDefault gives null
                        // when no entry is found, which the next line turns into an empty string.
                        txtTitulo = DefinicionTitulos.Cast<String>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                        if (txtTitulo == null) txtTitulo = string.Empty;
                    }

                    // Devuelve la cadena encontrada limpiada.
                    return txtTitulo.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener el Título";
                }
            }

            /// <summary>
            /// The first pattern needs a place after "autorizada en" or "ante el notario de", and
            /// it allows "por" and an honorific before the name. The second covers "ante su/el/la
            /// notario/a Don ...", written without a place. Only the first match of the first
            /// pattern that succeeds is kept, and the name ends at a comma, a period, a semicolon,
            /// "inscripción", "practicado" and similar words.
            /// </summary>
            private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
            {
                String txtNotario = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\s+amplicaci[oó]n))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|practicad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) txtNotario = Regex.Match(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\s+amplicaci[oó]n))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n|practicad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa](/[oa]|(?!/[oa]))\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)(CONSTITU[IÍ]DA|INSCRI)|inscripci[ó]n|\s+el\s+d[ií]a|practicad[oa]|amplicaci[oó]n|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) txtNotario = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa](/[oa]|(?!/[oa]))\s+(Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))|(?!Don/ña|Don|Doña|D\.(\/Dña|(?!\/Dña))))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)(CONSTITU[IÍ]DA|INSCRI)|inscripci[ó]n|\s+el\s+d[ií]a|practicad[oa]|amplicaci[oó]n|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    return txtNotario.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener el Notario";
                }
            }

            /// <summary>
            /// With RightToLeft, the scan starts from the end, so the last amount ending in euros,
            /// céntimos or € that is directly followed by "de/por/para capital/principal" is taken.
            /// Its text starts at the nearest "por " to its left. For "responde por 100.000 euros
            /// de principal" the result is "100.000 euros".
            /// </summary>
            private String ObtenerCapitalCarga(String pText)
            {
                String txtCapitalCarga = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=(por\s+)).*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=\s+(de|por|para)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                        txtCapitalCarga = Regex.Match(pText, @"(?<=(por\s+)).*?(c[eé]ntimo(s|(?!s))|euro(s|(?!s))|€)(?=\s+(de|por|para)\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                    return txtCapitalCarga.Trim();
                }
                catch (Exception)
                {
                    return "Error al obtener el Capital";
                }
            }

            /// <summary>
            /// Scans right to left for the last phrase that stands before "de/por/para costas (y
            /// gastos)", "intereses y costas" or "gastos". The phrase starts after the nearest "por
            /// " or ";". For "por 5.000 euros, para costas" the match is "5.000 euros,".
            /// </summary>
            private String ObtenerCostasCarga(String pText)
            {
                String txtCostasCarga = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas|costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                        txtCostasCarga = Regex.Match(pText, @"(?<=(\;|por\s+)).*?(?=\s+(de|por|para)\s+(costas\s+y\s+gastos|intereses\s+y\s+costas|costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                    txtCostasCarga = txtCostasCarga.Trim();
                    // The lookahead allows a comma before the "para costas" wording, so a trailing
                    // comma is cut; "5.000 euros," becomes "5.000 euros".
                    if (txtCostasCarga.EndsWith(",")) txtCostasCarga = txtCostasCarga.Remove(txtCostasCarga.LastIndexOf(","));

                    return txtCostasCarga.Trim();
                }
                catch (Exception)
                {
                    return "Error al obtener las Costas";
                }
            }

            /// <summary>
            /// Takes the creditor named after "a favor del/de/de la (entidad)", skipping an
            /// optional opening quote. The name ends at a comma, semicolon, colon, "por", "en",
            /// "SE" or a period. A period followed by "A." or "U." does not end it, so for "ENTIDAD
            /// EJEMPLO S.A. por..." the result is "ENTIDAD EJEMPLO S.A".
            /// </summary>
            private String ObtenerBancoCarga(String pText)
            {
                String txtCargaEntidad = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtCargaEntidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtCargaEntidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| ""|\s+)).*?(?=(\\""|""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|\s+en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // Quote characters left inside the name become spaces, and the trim that
                    // follows removes any at the edges.
                    txtCargaEntidad = txtCargaEntidad.Replace('"',' ');

                    return txtCargaEntidad.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener la Entidad";
                }
            }

            /// <summary>
            /// Reads the date phrase after "formalizada en PLACE el (día)" or "formalizada en PLACE
            /// de fecha". The phrase ends at punctuation or at "ante", "autorizado", "inscrito",
            /// "suscrito", "otorgado" or "expedido".
            /// </summary>
            private String ObtenerFechaEscrituraCarga(String pText)
            {
                String txtFecha = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=(FORMALIZADA)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a)|\s+de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtFecha = Regex.Match(pText, @"(?<=(FORMALIZADA)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a)|\s+de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante|autorizad[oa]|inscrit[oa]|suscrit[ao]|otorgad[oa]|expedid[oa]|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    return txtFecha.Trim();
                }
                catch (Exception)
                {
                    return "Error al obtener la Fecha de Escritura";
                }
            }

            /// <summary>
            /// Prefers the phrase after "inscripción [N[ª][,]] con/de/lleva fecha". Otherwise it
            /// uses the phrase after "nota de/con fecha". A period followed by a digit does not end
            /// the phrase, so dotted dates stay whole.
            /// </summary>
            private String ObtenerFechaInscripcionCarga(String pText)
            {
                String txtFecha = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+([0-9.]{1,5}(ª|)(\,|(?!\,))\s+|)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtFecha = Regex.Match(pText, @"(?<=inscripci[oó]n\s+([0-9.]{1,5}(ª|)(\,|(?!\,))\s+|)(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    else if (Regex.IsMatch(pText, @"(?<=nota\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtFecha = Regex.Match(pText, @"(?<=nota\s+(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    return txtFecha.Trim();
                }
                catch (Exception)
                {
                    return "Error al obtener la Fecha de Inscripción";
                }
            }

            /// <summary>
            /// Returns the text after "Vencimiento:" up to the next comma, semicolon, a period not
            /// followed by a digit, or the end of the text.
            /// </summary>
            private String ObtenerFechaVencimientoCarga(String pText)
            {
                String txtFecha = "";

                try
                {
                    if (Regex.IsMatch(pText, @"(?<=Vencimiento(\s+|)\:).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        txtFecha = Regex.Match(pText, @"(?<=Vencimiento(\s+|)\:).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    return txtFecha.Trim();
                }
                catch (Exception)
                {
                    return "Error al obtener la Fecha de Vencimiento";
                }
            }

            /// <summary>
            /// The main pattern runs right to left, so it returns the last registry entry reference
            /// in the charge. That reference is up to 5 digits, or one uppercase letter
            /// (case-sensitive through (?-i:)), after "inscripción", "anotación (letra)",
            /// "inscripción/anotación" or "insc/anot". For "... inscripción 3ª ... anotación letra
            /// B." the result is "B". The fallbacks read "al margen de la 2ª" as "2", or a letter
            /// after "anotación/cancelación letra".
            /// </summary>
            private String ObtenerNumInscripcion(String pText)
            {
                try
                {
                    String txtNumInscripcion = "";

                    if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|(?-i:[A-Z]))(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                        txtNumInscripcion = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|(?-i:[A-Z]))(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                    else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase)) txtNumInscripcion = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase).Value;

                    else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase)) txtNumInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;

                    else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase)) txtNumInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;

                    return txtNumInscripcion.Trim();
                }
                catch (Exception)
                {
                    return "Error al obtener el número de inscripción";
                }
            }

            /// <summary>
            /// Returns the pending diary-entry text. It ends before a closing line that starts with
            /// "Alzira, a", a "SIN PENDES" line, or "ADVERTENCIA(S):". Returns DatoNoHallado when
            /// nothing is found.
            /// </summary>
            private String ObtenerBloqueAsientosPendientesDiario(String pText)
            {
                String txtAsientosPendientes = "";

                try
                {
                    // This exact phrase is checked case-sensitively and is returned as a fixed
                    // sentence with a period, whatever text follows it in the note.
                    if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        txtAsientosPendientes = "NO hay documentos pendientes de despacho.";
                    }
                    else if (Regex.IsMatch(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO.*?PENDIENTES\s+DE\s+DESPACHO).*?(?=\n(\s+|)Alzira(\s+|)\,\s+a\s+|\n(\s+|)SIN\s+PENDES|ADVERTENCIA(\s+|)\:|ADVERTENCIAS(\s+|)\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) txtAsientosPendientes = Regex.Match(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO.*?PENDIENTES\s+DE\s+DESPACHO).*?(?=\n(\s+|)Alzira(\s+|)\,\s+a\s+|\n(\s+|)SIN\s+PENDES|ADVERTENCIA(\s+|)\:|ADVERTENCIAS(\s+|)\:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // Only a zero-length result is replaced with DatoNoHallado; the trimming
                    // happens afterwards, on the return line.
                    if (txtAsientosPendientes.Length == 0) txtAsientosPendientes = DatoNoHallado;

                    return txtAsientosPendientes.TrimEnd().TrimStart();
                }
                catch (Exception)
                {
                    return "Error al obtener los asientos pendientes.";
                }
            }
            #endregion Metodos  
    }
}
