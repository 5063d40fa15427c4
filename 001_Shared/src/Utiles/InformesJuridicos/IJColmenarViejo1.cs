/*
 * Turns the raw text of a registry note (NotaSimple) into structured fields by cutting it into
 * sections and running regular expressions over them. Procesar strips page footers first, then
 * fills the ownership data, the property data, the list of charges and a pending-entries note, all
 * written onto the same NotaSimple it receives and returns. Sections are cut between heading words
 * (TITULARES up to CARGAS DE LA FINCA, DATOS DE LA FINCA up to TITULARES, CARGAS DE LA FINCA up to
 * OBSERVACIONES), and most fields are taken with a lookbehind start marker and a lazy match up to
 * a lookahead end marker. Extractors that collect several matches join the distinct ones with ";".
 * Field extractors catch their own exceptions and return an empty string or a Spanish error text,
 * while the three section methods and ExtraerCargas rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Derives from UtilesProcesarNotas; ObtenerTituloCarga reads DefinicionTitulos from it.
    /// </summary>
    public class IJColmenarViejo1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Changes pNota in place and returns the same instance. TextoCompleto must not be null,
        /// because the first Replace calls an instance method on it. The later steps all read the
        /// footer-free TextoCompleto, so the removals must come first.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Only the footers for pages 1 to 6 are removed, as exact substrings. Any other page
            // footer stays in the text and can end up inside a captured block.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            ExtraerTitularidades(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerDatosCarga(pNota);

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        #region PRIVATE

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // An empty block, returned when TITULARES or CARGAS DE LA FINCA is missing, makes
                // every field below an empty string.
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitularidades);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitularidades);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitularidades);
                // The notary of the ownership entry is set to empty and is not extracted.
                pNota.Titularidad.Notario = string.Empty;
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
            }
            catch (Exception ex)
            {
                // Any exception that escapes here propagates out of Procesar.
                throw ex;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();

                // The description is extracted first because the coefficient, address, surface,
                // IDUFIR and cadastral reference are read from it rather than from the full text.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                // Read from the full text, because its pattern needs "Municipio", "FINCA", a colon
                // and "Identificador", and these need not all fall inside the description block.
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);

                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // Falls back to the whole text only on a plain miss. ObtenerIdufir returns a
                // non-empty error message on an exception, so the fallback does not run in that
                // case.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // Uses the same description-then-full-text fallback as the IDUFIR.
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

                pNota.Cargas = new List<Cargas>();
                // The empty list assigned just above is replaced by the list that ExtraerCargas
                // builds.
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }    

        /// <summary>
        /// Gives "No hay asientos pendientes" only when the word ASIENTOS does not appear in any
        /// case. When it does appear, the result is an empty string and no entries are extracted.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientosPendientes = "";

                if (!(pNota.ToUpper().Contains("ASIENTOS")))
                {
                    asientosPendientes = "No hay asientos pendientes";
                }

                return asientosPendientes.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Singleline lets "." cross newlines. The lazy ".*?" stops at the first CARGAS DE
                // LA FINCA, and the match includes the word TITULARES itself.
                Regex rObtenerBloqueTitularidades = new Regex(@"TITULARES.*?(?=CARGAS DE LA FINCA)", RegexOptions.IgnoreCase |
                    RegexOptions.Compiled | RegexOptions.Singleline);

                string bloqueTitularidades = rObtenerBloqueTitularidades.Match(pTexto).ToString();

                return bloqueTitularidades;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // A name starts after "TITULARES" or after a "y" and runs to the next NIF/CIF
                // marker. The dots in the markers are unescaped, so they match any character.
                Regex rTitulares = new Regex(@"(?<=y|TITULARES).*?(?=, N.I.F.:|N.I.F.:|, C.I.F.:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string matcheo = "";
                string titularidad = "";

                // "\n" is replaced here because the static Regex.Matches below re-parses the
                // pattern with IgnoreCase only, so Singleline no longer applies.
                pTitularidad = pTitularidad.Replace("\n", " ");

                pTitularidad = pTitularidad.Replace("Los esposos", "");

                // Example: "TITULARES Titular A, N.I.F.: 1 y Titular B, N.I.F.: 2" yields "
                // Titular A" and " Titular B". These build " Titular A; Titular B;", which becomes
                // "Titular A; Titular B" after the Trim and the removal below.
                foreach (Match match in Regex.Matches(pTitularidad, rTitulares.ToString(), RegexOptions.IgnoreCase))
                {
                    // Skips a value already present in the accumulated text followed by ";". This
                    // is a substring test, so a value equal to the tail of an earlier entry is
                    // also skipped.
                    if (!matcheo.Contains(match.Value.ToString() + ";"))
                        matcheo = matcheo + match.ToString() + ";";
                }

                string aux = matcheo.Trim();
                if (aux != "")
                {
                    // Drops the final ";" only when something matched, so no matches give an empty
                    // string.
                    titularidad = aux.Remove(aux.Length - 1);
                }

                return titularidad;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Each date runs from "Terrestres de" up to the character before the next hyphen,
                // because the unescaped dot in ".-" matches any character. All dates found are
                // joined with ";", without de-duplication.
                Regex rFecha = new Regex(@"(?<=Terrestres de).*?(?=.-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string matcheo = "";
                string fecha = "";

                foreach (Match match in rFecha.Matches(pTexto.Replace("\n", " ")))
                {
                    matcheo = matcheo + match.ToString() + ";";
                }

                string aux = matcheo.Trim();
                if (aux != "")
                {
                    fecha = aux.Remove(aux.Length - 1);
                }

                return fecha;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                // Takes the text after the first "Folio" up to the next comma. Newlines are kept
                // here, and Singleline lets the match span them.
                Regex rFolio = new Regex(@"(?<=Folio).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string folio = rFolio.Match(pTexto).ToString();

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
                Regex rLibro = new Regex(@"(?<=Libro).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string libro = rLibro.Match(pTexto.Replace('\n', ' ')).ToString();

                return libro.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                Regex rTomo = new Regex(@"(?<=Tomo).*?(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // Newlines are removed without a space, so words on adjacent lines are joined.
                // This differs from ExtraerLibro, which uses a space.
                string tomo = rTomo.Match(pTexto.Replace("\n", "")).ToString();

                return tomo.Trim();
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
                Regex rNotario = new Regex(@"(?<=\nAutoridad.*:|\n Autoridad.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string matcheo = "";

                foreach (Match match in Regex.Matches(pTexto, rNotario.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!matcheo.Contains(match.Value.ToString() + ";"))
                        matcheo = matcheo + match.ToString() + ";";
                }

                string aux = matcheo.Trim();
                string notario = aux.Remove(aux.Length - 1);

                return notario;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // The title runs from "título de" or "titulo de" to an "any character plus hyphen"
                // pair or to "según". Distinct titles are joined with ";".
                Regex rTitulo = new Regex(@"(?<=t[ií]tulo de).*?(?=\b.-\b|.-.|seg[uú]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string matcheo = "";
                string titulo = "";

                pTexto = pTexto.Replace("\n", " ");

                foreach (Match match in Regex.Matches(pTexto, rTitulo.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!matcheo.Contains(match.Value.ToString() + ";"))
                        matcheo = matcheo + match.ToString() + ";";
                }

                string aux = matcheo.Trim();
                if (aux != "")
                {
                    titulo = aux.Remove(aux.Length - 1);
                }

                return titulo;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Includes the heading DATOS DE LA FINCA and stops before the first TITULARES.
                // Without that heading the description is empty, and the fields derived from it
                // depend on their fallbacks.
                Regex rDescripcionFinca = new Regex(@"DATOS DE LA FINCA.*?(?=TITULARES)", RegexOptions.IgnoreCase |
                    RegexOptions.Compiled | RegexOptions.Singleline);

                string datosFinca = rDescripcionFinca.Match(pDatosFinca).ToString();

                return datosFinca;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Stage one captures from ".- CUOTA" or "Cuota:" to the end of the text ($ without
                // Multiline). Stage two, below, takes the percentage wording from that tail.
                Regex rCoeficiente = new Regex(@"(?<=.- CUOTA|Cuota:).*?(?=$)", RegexOptions.IgnoreCase |
                    RegexOptions.Compiled | RegexOptions.Singleline);

                string matcheo = "";
                string coeficiente = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                foreach (Match match in Regex.Matches(pDatosFinca, rCoeficiente.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    // Example: "Cuota: ... en el edificio, 2,50 por ciento.-" gives " 2,50 ". Only
                    // the accumulated string is trimmed before the last ";" is cut, so the
                    // trailing space remains.
                    Regex rAux = new Regex(@"(?<=inmueble de|pertenece de|PARTICIPACION:|edificio,).*?(?=por ciento.-)", RegexOptions.IgnoreCase |
                    RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match match1 in Regex.Matches(match.ToString(), rAux.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        if (!matcheo.Contains(match1.Value.ToString() + ";"))
                        {
                            matcheo = matcheo + match1.ToString() + ";";
                            // Colons and newlines are removed from the whole accumulated string
                            // each time a value is added, not just from the new value.
                            matcheo = matcheo.Replace(":", "");
                            matcheo = matcheo.Replace("\n", " ");
                        }
                    }
                }

                string aux = matcheo.Trim();
                if (aux != "")
                {
                    coeficiente = aux.Remove(aux.Length - 1);
                }

                return coeficiente;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // The address starts at the first Vivienda, Parcela, PLAZA or HOTEL word, which is
                // included, and ends before the first listed phrase such as ", con una" or ".-
                // Ocupa".
                Regex rDireccion = new Regex(@"(Vivienda|Parcela|PLAZA|HOTEL).*?(?=, con una|, y tiene|.- Tiene una superf[ií]cie [uú]til|.- Ocupa|.- Planta|.- Esta)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string direccion = rDireccion.Match(pDatosFinca).ToString();

                direccion = direccion.Replace("\n", " ");

                return direccion.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The lookbehind lets any text sit between Municipio, FINCA and the colon. The
                // number is whatever follows, up to "Identificador", trimmed.
                Regex rNfinca = new Regex(@"(?<=Municipio.*FINCA.*:).*?(?=Identificador)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string numfinca = rNfinca.Match(pDatosFinca).ToString();

                return numfinca.Trim();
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
                string matcheo = "";
                string superficie = "";
                // A case-sensitive search for lowercase "superficie construida" picks the pattern
                // set. When it is found, only built-area phrases are used; otherwise the longer
                // list of use-specific areas applies.
                int indiceEnElBloque = pDatosFinca.IndexOf("superficie construida");

                if (indiceEnElBloque != -1)
                {
                    Regex rSuperficieOtraFinca = new Regex(@"(?<=superf[ií]cie total constuida de|superf[ií]cie construida.*aproximada de|" +
                        "Tiene una superficie de|Total superf[ií]cie construida).*?(?=, de la que|y una terraza|.- Consta|, el resto)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    pDatosFinca = pDatosFinca.Replace("\n", " ");
                    var listaMatchs = rSuperficieOtraFinca.Matches(pDatosFinca);
                    foreach (System.Text.RegularExpressions.Match item in listaMatchs)
                    {
                        if (!matcheo.Contains(item.Value.ToString() + ";"))
                        {
                            matcheo = matcheo + item.ToString() + ";";
                        }
                    }

                    string aux = matcheo.Trim();
                    if (aux != "")
                    {
                        superficie = aux.Remove(aux.Length - 1);
                        superficie = superficie.Replace("\n", " ");
                    }
                }
                else
                {
                    // Each alternative in the lookbehind is a phrase that introduces an area, and
                    // each alternative in the lookahead is a phrase that ends it. Every area found
                    // is kept once and joined with ";".
                    Regex rSuperficie = new Regex(@"(?<=superf[ií]cie [uú]til de|total construido aproximado de|superf[ií]cie.*-aparcamiento|" +
                        "superf[ií]cie de instalaciones|superf[ií]cie de núcleos de comunicaci[óo]n|superf[ií]cie.*transformaci[oó]n|" +
                        "restaurante de|salón de convenciones de|terraza cubierta de|despacho de dirección de|, guardarropa de|vestuarios|" +
                        ".- Tiene una superficie de|.- Tiene una superficie total construida de|superficie destinada a habitaciones|" +
                        "superficie.*y salón|superfície.*y núcleos|superficie.*cafetería|superficie.*almacén|superficie aseos|" +
                        "superficie zonas comunes de|pasillos y núcleos|superficie destinada a aseos|superficie destinada a instalaciones generales|" +
                        "y una superficie de).*?(?=.- Linda:|.- Linderos:|, superficie|y superficie|.- Su|de superficie|, terraza|, pasillos|, despacho|" +
                        ", guardarropa|y una superficie|destinada|.- Alberga|.- En esta planta|, de la que corresponde)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    pDatosFinca = pDatosFinca.Replace("\n", " ");
                    var listaMatchs = rSuperficie.Matches(pDatosFinca);
                    foreach (System.Text.RegularExpressions.Match item in listaMatchs)
                    {
                        if (!matcheo.Contains(item.Value.ToString() + ";"))
                        {
                            matcheo = matcheo + item.ToString() + ";";
                        }
                    }

                    string aux = matcheo.Trim();
                    if (aux != "")
                    {
                        superficie = aux.Remove(aux.Length - 1);
                        superficie = superficie.Replace("\n", " ");
                        // Removes the phrase "zonas comunes de" from the joined result, leaving
                        // only the area text.
                        superficie = superficie.Replace("zonas comunes de", " ");
                    }
                }

                return superficie;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string valorFinal = "";

            try
            {
                // The start marker accepts "IDUFIR", "Identificador Único de Finca(s)
                // Registral(es)" or "Identificador Único (de la finca) (Floti)". These may be
                // wrapped by optional hyphens, a colon, a newline and an opening parenthesis. The
                // value is a run of digits ended by whitespace, a newline, ")" or ".". Example:
                // "IDUFIR: 123456\n" gives "123456".
                Match valor = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|" +
                    @"Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|" +
                    @"Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))" +
                    @"(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())" +
                    @"(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // An unsuccessful Match has an empty Value, so the length test decides whether the
                // second wording, "Identificador de finca nº", is tried.
                if (valor != null && valor.Value.Length > 0)
                    valorFinal = valor.Value;
                else
                {
                    valor = Regex.Match(pDatosFinca, @"(?<=Identificador\s+de\s+finca\s+nº(\s+|))[0-9]{1,}(?=\n|\s+|\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    if (valor != null && valor.Value.Length > 0)
                        valorFinal = valor.Value;
                }

                return valorFinal.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string valorFinal = "";

            try
            {
                // The inline (?i) makes only the "Referencia catastral / Ref. cat. / número"
                // lead-in case-insensitive. The captured value must be 14 to 50 digits, uppercase
                // letters, "/" or "-". Example: "Referencia catastral: 1234567AB1234C0001XY."
                // gives the 20 characters before the period.
                Match valor = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)" +
                    @"(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)" +
                    @"(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]" +
                    @"[a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (valor != null && valor.Value.Length > 0)
                    valorFinal = valor.Value;

                return valorFinal.TrimEnd().TrimStart();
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
                // The heading must be followed directly by a newline. The returned block includes
                // that heading and stops before OBSERVACIONES.
                Regex rBloqueCargas = new Regex(@"(CARGAS DE LA FINCA\n).*?(?=OBSERVACIONES)", RegexOptions.IgnoreCase |
                    RegexOptions.Compiled | RegexOptions.Singleline);

                var matches = rBloqueCargas.Match(pTexto).ToString();

                return matches;
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> lstCargas = new List<Cargas>();
                Cargas carga;
                // Case-sensitive. Each charge starts at one of the listed openings and runs lazily
                // to the next opening, a "#" marker or the end. Text after a "#" that does not
                // start with an opening belongs to no charge.
                Regex rCarga = new Regex(@"(HIPOTECA|Una HIPOTECA|\nLa hipoteca|Por razón|Afecta al pago|El BANCO).*?(?=$|\nLa hipoteca|" +
                    @"HIPOTECA|#|El BANCO)", RegexOptions.Compiled | RegexOptions.Singleline);

                // The two probes below decide where "#" markers are inserted, so that chosen
                // numbered clauses end a charge.
                int comprobarHipotecasCompartidas = pCargas.IndexOf("9ª.-\nAfecta");
                int comprobarTabla = pCargas.IndexOf("ACLARACION DE LOS INTERESES");

                // Without the interest-clarification table, clauses 12ª and 8ª.- get a marker.
                // Replace works on plain substrings, so a "12ª" inside a longer number is marked
                // too.
                if (comprobarTabla == -1)
                {
                    pCargas = pCargas.Replace("12ª", "12ª #");
                    pCargas = pCargas.Replace("8ª.-", "8ª.- #");
                }

                // When clause 9ª.- is followed by "Afecta", the cut moves to "3ª" instead of
                // "9ª.-". Here too "13ª" or "23ª" would also be marked.
                if (comprobarHipotecasCompartidas != -1)
                {
                    pCargas = pCargas.Replace("3ª", "3ª #");
                }
                else
                {
                    pCargas = pCargas.Replace("9ª.-", "9ª.- #");
                }

                var matches = rCarga.Matches(pCargas);

                string dato;
                foreach (Match match in matches)
                {
                    // Each piece is flattened to one line and trimmed before any field is read
                    // from it. The marker removals use the same probe choice as the insertions.
                    dato = match.Value.Replace("\n", " ").Trim();
                    dato = dato.Replace("8ª.- #", "8ª.-").Trim();
                    dato = dato.Replace("12ª #", "12ª").Trim();

                    if (comprobarHipotecasCompartidas != -1)
                    {
                        dato = dato.Replace("3ª #", "3ª").Trim();
                    }
                    else
                    {
                        dato = dato.Replace("9ª.- #", "9ª.-").Trim();
                    }


                    // Pieces that are empty after trimming produce no Cargas entry.
                    if (dato.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = dato;
                        carga.Capital = ObtenerCapital(dato);
                        carga.Entidad = ObtenerBancoCarga(dato);
                        // True when "HIPOTECA" appears anywhere in the piece, in any case.
                        carga.Hipoteca = dato.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(dato);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(dato);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(dato);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(dato);
                        carga.Notario = ObtenerNotarioCarga(dato);
                        carga.Titulo = ObtenerTituloCarga(dato);
                        // Costs are looked for only when "COSTAS" appears in any case; otherwise
                        // the field is an empty string, not null.
                        if (dato.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(dato);
                        else
                            carga.Costas = "";

                        lstCargas.Add(carga);
                    }
                }

                return lstCargas;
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

                // Case-sensitive. Example: "para responder de 100.000 euros de principal" gives
                // "100.000 euros".
                Regex rCapital = new Regex(@"(?<=por importe de|para responder de|pasa a responder de|préstamo queda fijado en).*?(?=.- Se|.- La|.- Las|de PRINCIPAL|de principal)",
                    RegexOptions.Compiled | RegexOptions.Singleline);

                capital = rCapital.Match(pCarga.Replace('\n', ' ')).ToString();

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
                string capital = "";

                // Costs begin after phrases such as "demora ... la cantidad" or "pactadas, y de
                // un" and end before "para costas y gastos", ";" or ".- Las". Only the first match
                // is used.
                Regex rCapital = new Regex(@"(?<=demora.*la cantidad|%; y de la cantidad de|costas y gastos.*, esto es,|pactadas, y de un|años; de).*?(?=para costas y " +
                    @"gastos|que se fija para costas|en concepto de costas|;|que se estipulan|.- Las)",
                       RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                capital = rCapital.Match(pCarga.Replace('\n', ' ')).ToString();

                return capital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string matcheo = "";

                // The entity is the text after "a favor de" or "El", up to "para responder", "SE
                // SUBROGA" or ", constituida". Only the first match counts.
                Regex rCarga = new Regex(@"(?<=a favor de|El).*?(?=para responder|, para responder|SE SUBROGA|, constituida)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                matcheo = rCarga.Match(pText.Replace('\n', ' ')).ToString();

                // Every "la" standing as a whole word is removed, to drop the
                // article before the entity's name.
                matcheo = Regex.Replace(matcheo, @"\bla\b", "").ToString();

                return matcheo.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The lookbehind allows any text between "escritura" and "día". The captured date
                // ends at a comma, a period or "ante", and every "día" is then removed from it.
                Regex rCarga = new Regex(@"(?<=escritura.*día|escritura otorgada el).*?(?=,|\.|ante)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string fecha = rCarga.Match(pText).ToString();
                fecha = fecha.Replace("día", "");

                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string matcheo = "";

                // The inscription date follows "inscripción ... de fecha" and ends at a period or
                // at the word "Afecta".
                Regex rCarga = new Regex(@"(?<=inscripción.*de fecha).*?(?=\b.-Afecta\b|\.|\bAfecta\b)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                matcheo = rCarga.Match(pText.Replace('\n', ' ')).ToString();

                return matcheo.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Covers several wordings of the end term, including "principal, por un plazo de",
                // so the result can be a duration rather than a date.
                Regex rCarga = new Regex(@"(?<=y la última el día|vencimiento.*exceder|vencimiento.*día|principal, por un plazo de" +
                    @"|escritura hasta el|vencerá.*día).*?(?=.-|;|y el segundo)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string matcheo = rCarga.Match(pText.Replace('\n', ' ')).ToString();

                return matcheo.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string matcheo = "";

                // The name follows "notario de ... don/doña" up to a comma or "el día". Because
                // "don" sits in the lookbehind, the match rarely contains it, so "Don" is usually
                // prepended. For example, " X Y" becomes "Don X Y".
                Regex rCarga = new Regex(@"(?<=notario de.*don|notario de.*doña|notario de.*Ardoz).*?(?=,|el día)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                matcheo = rCarga.Match(pText.Replace('\n', ' ')).ToString();

                if (!(matcheo.ToUpper().Contains("DON")) && matcheo != "")
                {
                    matcheo = "Don" + matcheo.ToString();
                }

                return matcheo.Trim();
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
                // The number is the text after "inscripción" up to the first listed ending, such
                // as "de fecha", "de la finca" or "Afecta".
                Regex rCarga = new Regex(@"(?<=inscripción).*?(?=de la finca|de fecha|.-|Por razón|Afecta|se modifica|, modificada|, préstamo|, subrogada)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                string matcheo = rCarga.Match(pText.Replace('\n', ' ')).ToString();
                return matcheo.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, in upper case, the first DefinicionTitulos entry contained in the
                // charge text (case-insensitive), so the collection's order decides ties. When
                // none matches, FirstOrDefault gives null.
                string tituloCarga = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).
                    Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return tituloCarga;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion PRIVATE
    }
}
