/*
 * Parses the plain text of a Spanish land-registry simple note (NotaSimple.TextoCompleto) into
 * structured fields, for notes laid out with the headings "DESCRIPCIÓN DE LA FINCA:", "TITULARES
 * ACTUALES:", "CARGAS Y GRAVÁMENES:" and "ASIENTOS PENDIENTES" in that order. Procesar fills
 * ownership, property data, charges and pending diary entries on the same note object. Each of
 * these steps first cuts a section out of the full text between two headings, then applies one
 * regex per field, using lookbehind/lookahead pairs so that only the text between a label and a
 * terminator is returned. When nothing matches, a field is an empty string, because Regex.Match
 * yields Match.Empty, whose Value is "". Some helpers return empty text on an exception, and
 * others return a Spanish error message. The three section extractors each read only TextoCompleto
 * and write to separate properties, so their order does not change the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJBadalona2:UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. Exceptions from the ownership,
        /// property and charge steps are rethrown out of here, while the pending-entries step turns
        /// failures into an error string.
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
                // The block runs from "TITULARES ACTUALES:" to "CARGAS Y GRAVÁMENES:", and is
                // empty if either heading is missing. The .* is greedy with Singleline, so if the
                // closing heading appears twice the block extends to the last one.
                string titularidad = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = titularidad;
                pNota.Titularidad.Titulares = this.ExtraerTitulares(titularidad);
                // Title and notary are not parsed for ownership and are always left empty here.
                pNota.Titularidad.Titulo = "";
                // Date, folio, libro and tomo each take the first match inside the ownership block
                // only, not in the whole note.
                pNota.Titularidad.Fecha = ExtraerFecha(titularidad);
                pNota.Titularidad.Notario = "";
                pNota.Titularidad.Folio = ExtraerFolio(titularidad);
                pNota.Titularidad.Libro = ExtraerLibro(titularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(titularidad);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                // The description is the text between "DESCRIPCIÓN DE LA FINCA:" (accent optional)
                // and the first "TITULARES ACTUALES:". All the property fields below except the
                // fallbacks search only this text.
                string descripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = descripcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(descripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(descripcionFinca);
                // The finca number is only found if "Finca :" and "de BADALONA 2" both appear
                // inside the description block.
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(descripcionFinca);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(descripcionFinca);
                pNota.DatosFinca.Idufir = ExtraerIdufir(descripcionFinca);
                // The IDUFIR is searched in the whole note only if the description gave nothing.
                // An exception in ExtraerIdufir returns non-empty error text, so that case does
                // not trigger the fallback.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.TextoCompleto);
                // Same description-then-whole-text fallback as the IDUFIR, with the same rule that
                // returned error text suppresses the retry.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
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
                // The charges block is the text from "CARGAS Y GRAVÁMENES:" to the first "ASIENTOS
                // PENDIENTES". If that heading is absent, the block is empty and the list stays
                // empty.
                string bloqueCompleto = this.ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = bloqueCompleto;
                pNota.Cargas = new List<Cargas>();
                    // Each charge starts after the word "Cargas" or after a period plus newline,
                    // and ends lazily at a period plus newline followed by a keyword such as
                    // HIPOTECA, AFECCION or "Al margen de". The lookahead does not consume that
                    // ".\n", so the next match's lookbehind can start right after it. Singleline
                    // lets a charge span several lines.
                    MatchCollection cargas = Regex.Matches(bloqueCompleto, @"(?i)(?<=Cargas|\.\n).*?(?=\.\n(Por razón de |(- )?HIPOTECA|AMPLIADA|AFECCION|MODIFICADA|Al margen de|( )?PROPIAS|$))"
                     ,RegexOptions.IgnoreCase | RegexOptions.Compiled| RegexOptions.Singleline);
                    foreach (Match carga in cargas)
                    {
                        Cargas c = new Cargas();
                        c.Descripcion = carga.Value;
                        // Capital is only attempted when "CAPITAL" occurs in the charge. A charge
                        // phrased only as "En garantía de un crédito" therefore gets an empty
                        // capital, even though ObtenerCapital accepts that label.
                        if (carga.Value.ToUpper().Contains("CAPITAL"))
                            c.Capital = ObtenerCapital(carga.Value);
                        else
                            c.Capital = "";
                        if (carga.Value.ToUpper().Contains("COSTAS"))
                            c.Costas = ObtenerCostas(carga.Value);
                        else
                            c.Costas = "";
                        // The charge counts as a mortgage if "HIPOTECA" appears anywhere in its
                        // text, in any case.
                        c.Hipoteca = carga.Value.ToUpper().Contains("HIPOTECA");
                        c.Titulo = ObtenerTituloCarga(carga.Value);
                        c.Entidad = ObtenerBancoCarga(carga.Value);
                        c.Notario = ObtenerNotarioCarga(carga.Value);
                        c.NumeroInscripcion = ObtenerNumeroInscripcion(carga.Value);
                        c.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Value);
                        c.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Value);
                        c.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Value);
                        pNota.Cargas.Add(c);
                    }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Extrae los datos del diario en el caso de que hayan asientos pendientes dentro de la nota
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string res = "";
                Regex extraerTOExpr = new Regex(@"(?i)(?<=ASIENTOS PENDIENTES).*?(?=De acuerdo con la Ley)"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled);
                // The pattern has no Singleline option, so newlines are turned into spaces first
                // to let the lazy .* cross line breaks. The result is the text between "ASIENTOS
                // PENDIENTES" and the first "De acuerdo con la Ley", or empty if either marker is
                // missing.
                res = extraerTOExpr.Match(pNota.Replace('\n', ' ')).Value;
                return res.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #region Métodos privados

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Greedy .* with Singleline, which is why the closing heading's last occurrence
                // decides the end.
                Regex extraerTOExpr = new Regex(@"(?<=TITULARES ACTUALES:).*(?=CARGAS Y GRAVÁMENES:)"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled|RegexOptions.Singleline);
                string resultado = extraerTOExpr.Match(pTexto).Value;                

                return resultado;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string res = "";
                // Flattening newlines lets labels such as "según la inscripción" match even when
                // the note wraps them across lines.
                pTitularidad = pTitularidad.Replace('\n', ' ');
                // The owner span runs from "a favor de" to the first of three closing phrases.
                // Text not ending with one of them gives an empty span and an empty result.
                Regex extraerTitularExpr = new Regex(@"(?i)(?<=a favor de).*?(?=según la inscripción|, por partes iguales|, por mitades indivisas)"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string blqTitulares = extraerTitularExpr.Match(pTitularidad).Value;

                // Each name starts after a leading space at the start of the span, or after
                // "don"/"doña", and ends before ", con" or " con". For example, " don Juan Pérez,
                // con DNI …" gives "don Juan Pérez", and the title word is stripped below.
                MatchCollection Titulares = Regex.Matches(blqTitulares, @"(?i)(?<=^ |don|doña).*?(?=(,)? con)"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match titular in Titulares)
                {
                    res = string.Format("{0}{1}; ", res, titular.Value);
                }
                // Drops the final "; " separator. The length check keeps an empty result from
                // being cut.
                if (res.Length > 2)
                    res = res.Substring(0, res.Length - 2);
                // Strips honorifics and "los esposos " kept in the captured names. For example,
                // "don Juan Pérez" becomes "Juan Pérez".
                res = res.Replace("don ", "")
                    .Replace("doña ", "")
                    .Replace("Don ", "")
                    .Replace("Doña ","")
                    .Replace("los esposos ","");
                return res.Trim();
            }
            catch (Exception e)
            {
                // On failure the exception message itself is stored as the owners' text.
                return e.Message;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                string nuevoTexto = pTexto.Replace("\n", " ");
                // Takes the text after ", de fecha " up to the next period. A period inside the
                // date, if one is present, would cut it short.
                Regex extraerFechaExpr = new Regex(@"(?i)(?<=, de fecha ).*?(?=\.)", 
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string fecha = extraerFechaExpr.Match(nuevoTexto).Value;
                fecha = fecha.Trim();
                return fecha;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string nuevoTexto = pTexto.Replace("\n", " ");
                // Folio is the text between "al folio " and ", del tomo". For example, "al folio
                // 45, del tomo 1200" gives "45".
                Regex extraerFolioExpr = new Regex(@"(?i)(?<=al folio ).*?(?=, del tomo)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string folio = extraerFolioExpr.Match(nuevoTexto).Value;
                return folio.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string nuevoTexto = pTexto.Replace("\n", " ");
                // Libro is the text after "libro " up to ", de fecha". For example, "libro 300, de
                // fecha …" gives "300".
                Regex extraerLibroExpr = new Regex(@"(?i)(?<=libro ).*?(?=, de fecha)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Libro = extraerLibroExpr.Match(nuevoTexto).Value;
                return Libro.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string nuevoTexto = pTexto.Replace("\n", " ");
                // Tomo ends before " del archivo", with or without a preceding comma, so "del tomo
                // 1200, del archivo" gives "1200".
                Regex extraerTomoExpr = new Regex(@"(?i)(?<=del tomo ).*?(?=(,)? del archivo)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string tomo = extraerTomoExpr.Match(nuevoTexto).Value;
                return tomo.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                Regex extraerDescFincaExpr = new Regex(@"(?i)(?<=DESCRIPCI[ÓO]N DE LA FINCA:).*?(?=TITULARES ACTUALES:)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descFinca = extraerDescFincaExpr.Match(pDatosFinca).ToString();
                return descFinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // The coefficient is the text after "al del total inmueble de" plus one letter-l
                // or space, up to "%". For example, "…inmueble de 2,50%" gives "2,50".
                Regex extraerCoefExpr = new Regex(@"(?i)(?<=al del total inmueble de[l ]).*?(?=%)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Coef = extraerCoefExpr.Match(pDatosFinca.Replace("\n", " ")).ToString();
                return Coef.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // The address starts after "URBANA." or " NUMERO …" plus text ending in a period.
                // It stops at the first of "de superficie", ";", ". Tiene", ". Vivienda" or ", que
                // ocupa una superficie". Unlike most helpers, failures here are rethrown.
                Regex extraerDirExpr = new Regex(@"(?i)(?<=URBANA\.(.)*\. | NUMERO (.)*\.).*?(?=(,)? de superficie|;|\. Tiene|\. Vivienda|, que ocupa una superficie)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Dir = extraerDirExpr.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return Dir.Trim();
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
                // The value between "Finca :" and "de BADALONA 2", trimmed. The search is
                // case-insensitive and spans lines.
                Regex ExtraerNFExpr = new Regex(@"(?i)(?<=Finca :).*?(?=de BADALONA 2)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string nFinca = ExtraerNFExpr.Match(pDatosFinca).Value;
                return nFinca.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// <para>Extrae el IDUFIR del bloque de la descripción de la finca.</para>
        /// </summary>
        /// <returns>Cadena con el valor del idufir.</returns>
        private string ExtraerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // Accepts the labels "IDUFIR" (optionally dashed), "Identificador Único de
                // Finca(s) Registral(es)" or "Identificador Único (de la finca) (Floti)", then an
                // optional colon, spaces and one newline. The "(x|(?!x))" groups act as "optional
                // x". Only the digits are captured, and they must be followed by whitespace, so
                // "IDUFIR: 123 " gives "123", but digits at the very end of the text with nothing
                // after them do not match.
                Match idufirMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (idufirMatch != null && idufirMatch.Value.Length > 0)
                    idufir = idufirMatch.Value;
                    
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                // The surface is the text after "de superficie" (optionally "útil aproximada,") or
                // after "una superficie … de", up to a "Linda"/"lindante" phrase. For example, "de
                // superficie 80 metros cuadrados. Linda" gives "80 metros cuadrados".
                Regex extraerSuperficieExpr = new Regex(@"(?i)(?<=de superficie ([uú]til aproximada,)?|una superficie(.)*de).*?(?=[\.y] LINDA|(,)? y Linda|; lindante|\. Linda)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string Superficie;
                Superficie = extraerSuperficieExpr.Match(pDatosFinca.Replace('\n', ' ')).Value;                
                return Superficie.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";
            try
            {                
                // The inline (?i) makes only the label case-insensitive. The value itself must be
                // 14 to 50 uppercase letters or digits, followed by punctuation, a newline, a
                // capitalised word, trailing numbers or the end of the text. For example,
                // "Referencia catastral: 1234567AB1234C0001XY." gives the code without the period.
                Match refCatastralMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)",
                    RegexOptions.Singleline);
                if (refCatastralMatch != null && refCatastralMatch.Value.Length > 0)
                    refCatastral = refCatastralMatch.Value;

                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Lazy, so the block ends at the first "ASIENTOS PENDIENTES" after the charges
                // heading.
                Regex extraerCargasExpr = new Regex(@"(?<=CARGAS Y GRAVÁMENES:).*?(?=ASIENTOS PENDIENTES)"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled|RegexOptions.Singleline);
                string cargas = extraerCargasExpr.Match(pTexto).Value;
                return cargas;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string res = "";

                // The capital is the text after "CAPITAL de" or "En garantía de un crédito", up to
                // the next semicolon. For example, "CAPITAL de 100.000 euros;" gives "100.000
                // euros".
                Regex extraerCapitalExpr = new Regex(@"(?i)(?<=CAPITAL de|En garantía de un crédito).*?(?=;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                res = extraerCapitalExpr.Match(pCarga.Replace('\n',' ')).ToString();

                return res.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                pCarga = pCarga.Replace('\n', ' ');
                string res = "";
                // The terminator needs a semicolon or period followed by a space, so a thousands
                // separator such as "3.000" does not end the match. For example, "y COSTAS Y
                // GASTOS JUDICIALES 3.000 euros; " gives "3.000 euros".
                Regex extraerCostasExpr = new Regex(@"(?i)(?<=(de|y) COSTAS Y GASTOS JUDICIALES|de Costas(,)?|Costas y gastos judiciales o de conservación de la garantía:|; y hasta la cantidad máxima de ).*?(?=(;|\.) )",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                res = extraerCostasExpr.Match(pCarga).Value;

                return res.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first DefinicionTitulos entry contained in the charge, compared
                // case-insensitively and returned uppercased. The list order therefore decides
                // which title wins when several appear. The result is empty if none match.
                string res = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return res ?? "";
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
                string resultado = "";
                // The entity is the text after "a favor de" up to ", objeto de " or ",
                // constituida". It is empty if the charge names its creditor without either
                // ending.
                Regex extraerBancoCargaExpr = new Regex(@"(?i)(?<=a favor de).*?(?=(, objeto de |, constituida))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                resultado = extraerBancoCargaExpr.Match(pText.Replace('\n', ' ')).Value;
                return resultado.Trim();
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
                // The notary is the text after "ante el Notario" (spaces optional) up to the first
                // period or comma. It is returned without trimming, so it normally keeps a leading
                // space.
                Regex extraerNotarioExpr = new Regex(@"(?i)(?<=ante( )? el( )? Notario).*?(?=(\.|,))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                var res = extraerNotarioExpr.Match(pText.Replace('\n', ' ')).Value;
                return res;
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
                // The registration number is the text after one of four "inscripción" phrases, up
                // to ", al folio", "de fecha", "de la finca" or "obra una nota". For example,
                // "según la inscripción 3ª, al folio" gives "3ª".
                Regex expMatchNInscripcion = new Regex(@"(?i)(?<=([Ss]egún la inscripción|, inscripción|margen de la inscripción|la relacionada inscripción)).*?(?=, al folio|de fecha|de la finca|obra una nota)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                var res = expMatchNInscripcion.Match(pText.Replace('\n', ' ')).Value;
                return res.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The greedy (.)* in the lookbehind lets any place name follow "otorgada en". The
                // date is what lies between ", a " and ", ante el Notario".
                Regex expMatchFEscritura = new Regex(@"(?i)(?<=(otorgada en (.)*, a )).*?(?=(, ante ( )?el ( )?Notario))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                var res = expMatchFEscritura.Match(pText.Replace('\n', ' ')).Value;
                return res.Trim();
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
                // This pattern has no IgnoreCase, so it ends at the first capital A–Z or the end
                // of the text. A date written in lowercase words and digits runs on until the next
                // capitalised word, keeping any period in between.
                Regex expMatchFechaInscripcion = new Regex(@"(?<=(inscripci[oó]n [0-9]{1,2} de fecha )|(libro [0-9]{1,4}, de fecha )).*?(?=([A-Z])|($))", RegexOptions.Compiled | RegexOptions.Singleline);
                var res = expMatchFechaInscripcion.Match(pText.Replace('\n', ' ')).Value;
                return res.Trim();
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
                // The maturity date is the text after "Fecha vencimiento " or "designándose como
                // tal el día", and is only found when ". Según la inscripción" follows it.
                Regex expMatchFechaVencimiento = new Regex(@"(?i)(?<=(Fecha vencimiento )|(design[áa]ndose como tal el d[íi]a)).*?(?=\. Seg[úu]n la inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                var res = expMatchFechaVencimiento.Match(pText.Replace('\n', ' ')).Value;
                return res.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        #endregion
    }
}
