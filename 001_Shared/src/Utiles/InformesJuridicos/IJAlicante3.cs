/*
 * Reads the plain text of a land-registry note (NotaSimple) in one fixed layout and fills in its
 * ownership, property, charges and pending-diary fields using regular expressions. Procesar runs
 * four steps on the same note, and each step sets its own part of it. Each step first cuts a block
 * out of TextoCompleto between fixed headings, such as TITULARIDAD…CARGAS VIGENTES,
 * DESCRIPCION…TITULARIDAD or CARGAS VIGENTES…SIN MAS CARGAS, and then runs field-specific patterns
 * on that block. Most field readers return an empty string when nothing matches or an exception is
 * caught. DatoMultiple and DatoNoHallado come from UtilesProcesarNotas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJAlicante3 : UtilesProcesarNotas
    {

        /// <summary>
        /// Changes pNota in place and returns the same instance. The steps are independent of each
        /// other, but each one replaces the objects it assigns (Titularidad, DatosFinca, Cargas),
        /// so calling Procesar again discards earlier results.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {

            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            return pNota;
        }

        #region Métodos privados

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The ownership block is the only input for every ownership field below. If either
                // heading is missing, it is an empty string and all of those fields come out
                // empty.
                var bloqueTitulares = ObtenerBloqueTitularidades(pNota.TextoCompleto);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitulares;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitulares);
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitulares);
                pNota.Titularidad.Folio = ExtraerFolio(bloqueTitulares);
                pNota.Titularidad.Libro = ExtraerLibro(bloqueTitulares);
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitulares);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitulares);
                pNota.Titularidad.Tomo = ExtraerTomo(bloqueTitulares);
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

                pNota.DatosFinca = new Shared.Utiles.DatosFinca();
                // DescripcionFinca must be set first, because the address, surface, Idufir and
                // cadastral lookups below read it rather than the full text.
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // This layout carries no section, so the field is always set to empty.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                // Idufir and the cadastral reference are searched in the description first and in
                // the whole text only when that gives an empty string. An error message returned
                // by the lookup is not empty, so in that case the fallback is not tried.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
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
                // The charges block is kept whole on the note and is also the only input that
                // ExtraerCargas splits into individual charges.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);

                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Greedy .* with Singleline spans from the first TITULARIDAD to the last CARGAS
                // VIGENTES, across lines. The lookarounds leave both headings out of the result,
                // and IgnoreCase also accepts them in lowercase.
                Regex rx = new Regex(@"(?<=TITULARIDAD).*(?=CARGAS VIGENTES)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto).ToString();
                return resultado;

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
                var titulares = "";

                // Each line is matched on its own, so a holder whose title and share words fall on
                // different lines is not picked up.
                var lines = pTitularidad.Split('\n').ToList();
                Regex rx;
                string resultado;
                foreach (var item in lines)
                {
                    // Captures what follows Don, Doña or La entidad, up to the last "la totalidad"
                    // or "una mitad indivisa" on that line. For example, lines "Don A la
                    // totalidad" and "Doña B una mitad indivisa" build " A ,  B , ", which after
                    // the trim at the end becomes "A ,  B".
                    rx = new Regex(@"(?<=Don|Doña|La entidad).*(?=la totalidad|una mitad indivisa)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    resultado = rx.Match(item).ToString();
                    if (resultado.Length > 0)
                        titulares = string.Format("{0}{1}, ", titulares, resultado.ToString());
                }

                // Strips the trailing ", " that the loop appends after every holder. An empty
                // result stays empty.
                if (titulares.Length > 2)
                    titulares = titulares.Substring(0, titulares.Length - 2);
                return titulares.Trim();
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
                // Newlines are turned into spaces first, so a date split across lines still
                // matches. The year part accepts any character after the first digit, for example
                // "2.019" or "2019". Only the first date in the block is returned.
                Regex rx = new Regex(@"[0-9][0-9]? de \b.{0,10}\b de [0-9].[0-9]{3}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto.Replace('\n', ' ')).ToString();
                return resultado;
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
                // Takes the text after ", folio " up to the first period that is immediately
                // followed by a line break. This relies on the block's original newlines, which
                // are not replaced here.
                Regex rx = new Regex(@"(?<=, folio ).*?(?=\.\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto).ToString();
                return resultado;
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
                // Tomo, libro and folio are read from one chain such as ", al tomo T, libro L,
                // folio F.": each value ends where the next label starts, so a missing or
                // reordered label leaves that value empty.
                Regex rx = new Regex(@"(?<=, libro ).*?(?=, folio)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto).ToString();
                return resultado;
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
                Regex rx = new Regex(@"(?<=, al tomo ).*?(?=, libro)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto).ToString();
                return resultado;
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
                // The value ends one character before "\n- Inscripción". That character is usually
                // the closing period and is dropped, and line breaks inside the name are turned
                // into spaces.
                Regex rx = new Regex(@"(?<=ante su Notario Don|ante su Notario Doña).*?(?=.\n- Inscripción)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto).ToString();
                return resultado.Replace('\n', ' ').Trim();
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
                // The acquisition title is the lazy text between "Adquirida por " and the first ",
                // en escritura".
                Regex rx = new Regex(@"(?<=Adquirida por ).*?(?=, en escritura)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto).ToString();
                return resultado.Trim();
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
                // Greedy match from the first DESCRIPCION to the last TITULARIDAD. It is empty if
                // either heading is missing.
                Regex rx = new Regex(@"(?<=DESCRIPCION).*(?=TITULARIDAD)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pDatosFinca).ToString();
                return resultado;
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
                // The variable-length lookbehind puts the start just after the first colon that
                // follows the first "cuota". The value runs lazily to the next "Anejos" or
                // TITULARIDAD.
                Regex rx = new Regex(@"(?<=cuota(.*):).*?(?=Anejos|TITULARIDAD)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pDatosFinca).ToString();
                return resultado.Replace('\n', ' ').Trim();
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
                var direccion = "";
                Regex rx;
                // This pattern is case-sensitive, unlike most others here. After "Alicante." it
                // either skips " nº propiedad horizontal:" plus a 1–3 digit number and its period,
                // or starts right away when that phrase does not follow. For example, "Alicante.
                // nº propiedad horizontal:12. Calle X\nSuperficie" yields "Calle X".
                rx = new Regex(@"(?<=Alicante\.( nº propiedad horizontal:([0-9]{1,3}\.)|(?! nº propiedad horizontal:))).*?(?=\nSuperficie)", RegexOptions.Compiled | RegexOptions.Singleline);
                direccion = rx.Match(pDatosFinca).ToString();

                return direccion.Replace('\n', ' ').Trim();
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
                // The greedy match ends at the last "IDUFIR:" in the text, and any line breaks in
                // between become spaces.
                Regex rx = new Regex(@"(?<=FINCA DE ALICANTE Nº: ).*(?=IDUFIR:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pDatosFinca).ToString();

                return resultado.Replace('\n', ' ').Trim();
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
                var resultado = "";
                // Without Singleline each match stays on one line. Every "superficie" later
                // followed on the same line by a colon, with up to 15 characters just before the
                // colon, counts as one match. Two or more give the DatoMultiple marker, none gives
                // an empty string.
                Regex rx = new Regex(@"(?<=superficie).*?(?=\b.{0,15}\b:)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                var datomultiple = rx.Matches(pDatosFinca);

                if (datomultiple.Count > 1)
                    resultado = DatoMultiple;
                else if (datomultiple.Count == 1)
                {
                    // With exactly one match, the value is the text after "superficie…:" up to a
                    // comma that ends the line.
                    rx = new Regex(@"(?<=superficie(.*):).*?(?=,\n)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    resultado = rx.Match(pDatosFinca).ToString();
                }
                return resultado.Replace('\n', ' ').Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            var resultado = "";
            try
            {
                // The label may be "IDUFIR" with optional hyphens or spaces, "Identificador Único
                // de Finca(s) Registral(es)", or "Identificador Único (de la finca)" with an
                // optional "(Floti)". Each "(x|(?!x))" group makes x optional. The label may be
                // followed by an optional colon, spaces, a newline or an opening parenthesis. Only
                // the digit run is returned, and it must end at whitespace, a newline, ")" or ".".
                var m = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);

                // Regex.Match never returns null. A failed match has an empty Value, which leaves
                // the result empty.
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            var resultado = "";
            try
            {
                // The inline (?i) applies only inside the label group, so the label is matched in
                // any case, with accent and d/t variants and optional "número"/"nº" and colon. The
                // code itself must be 14–50 digits or uppercase letters. It ends before
                // punctuation, a newline, a capitalised word, one to five space-separated numbers,
                // or the end of the text.
                var m = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);

                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;

                return resultado.TrimEnd().TrimStart();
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
                // Greedy: from the first CARGAS VIGENTES to the last SIN MAS CARGAS. It is empty
                // if "SIN MAS CARGAS" is absent, and then no charges are produced.
                Regex rx = new Regex(@"(?<=CARGAS VIGENTES).*(?=SIN MAS CARGAS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultado = rx.Match(pTexto).ToString();
                return resultado;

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
                var cargas = new List<Cargas>();
                var carga = new Cargas();
                var cargacompleta = "";
                var descripcion = "";

                // Splits the block into pieces. Each piece starts right after a "\nFecha de Alta:"
                // or "a favor de la entidad" marker (newlines may appear between the uppercase
                // words) and runs lazily to the next marker or the end. The markers themselves are
                // not part of the pieces.
                Regex rx = new Regex(@"(?<=\n( )?Fecha de Alta:| a favor de la entidad | A(\n)? FAVOR(\n)? DE(\n)? LA(\n)? ENTIDAD(\n)?).*?(?=(\n( )?Fecha de Alta:| a favor de la entidad | A(\n)? FAVOR(\n)? DE(\n)? LA(\n)? ENTIDAD(\n)?|$))", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var resultados = rx.Matches(pCargas);
                Regex rx2;
                DateTime _fecha;

                foreach (Match item in resultados)
                {
                    // descripcion is not reset here. A heading found at the end of one piece is
                    // carried into the next "a favor de la entidad" piece.
                    carga = new Cargas();
                    cargacompleta = "";

                    // A match counts as a "Fecha de Alta" charge when it begins with a caducity
                    // line or its first ten characters parse as a date. A match shorter than ten
                    // characters is not read as a date.
                    if (item.ToString().StartsWith("\nFecha de Caducidad") ||
                        (item.ToString().Length >= 10 && DateTime.TryParse(item.ToString().Substring(0, 10), out _fecha)))
                    {
                        // Puts back the "Fecha de Alta:" label that the split removed, so the
                        // field readers see the full charge text.
                        cargacompleta = string.Format("Fecha de Alta:{0}", item.ToString());

                        // A piece that does not end in a period ends with the heading of the next
                        // charge, for example "…inscripción.\nHIPOTECA". The text after the last
                        // ".\n" is saved as descripcion, and it is cut from this charge together
                        // with its preceding newline.
                        if (!item.ToString().EndsWith("."))
                        {
                            rx2 = new Regex(@"(?<=\.\n)((?!\.\n).)*$", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            descripcion = rx2.Match(item.ToString()).ToString();
                            cargacompleta = cargacompleta.Remove(cargacompleta.Length - descripcion.Length - 1);
                        }
                        else
                            descripcion = "";
                    }
                    else
                    {
                        // For a first piece that has no saved heading, the heading is the start of
                        // the block up to and including the space before the first " a favor de la
                        // entidad ". If that exact-case phrase is absent, IndexOf gives -1 and the
                        // heading is empty.
                        if (descripcion.Length == 0)
                        {
                            var _quitar = pCargas.IndexOf(@" a favor de la entidad ");
                            descripcion = pCargas.Substring(0, _quitar + 1);
                        }

                        // Rebuilds the sentence with the marker that the split dropped, so that
                        // ObtenerEntidad, ObtenerTitulo and EsHipoteca can find it.
                        cargacompleta = string.Format("{0} a favor de la entidad {1}", descripcion, item.ToString());
                    }

                    carga.Descripcion = cargacompleta;
                    // Every field reader works on the same rebuilt text and returns an empty
                    // string when its phrase is missing.
                    carga.Capital = ObtenerCapital(cargacompleta);
                    carga.Costas = ObtenerCostas(cargacompleta);
                    carga.Entidad = ObtenerEntidad(cargacompleta);
                    carga.FechaEscritura = ObtenerFechaEscritura(cargacompleta);
                    carga.FechaInscripcion = ObtenerFechaInscripcion(cargacompleta);
                    carga.FechaVencimiento = ObtenerFechaVencimiento(cargacompleta);
                    carga.Hipoteca = EsHipoteca(cargacompleta);
                    carga.Notario = ObtenerNotario(cargacompleta);
                    carga.NumeroInscripcion = ObtenerNumeroInscripcion(cargacompleta);
                    carga.Titulo = ObtenerTitulo(cargacompleta);

                    cargas.Add(carga);
                }
                return cargas;
            }
            catch (Exception pEx)
            {
                throw pEx;
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Funciones de cargas

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                var resultado = "";
                // Newlines become spaces first, so a phrase broken across lines still matches. The
                // capital is the text after "para responder de" or "por un importe global de" up
                // to " de principal" or "correspondiendo a esta finca".
                Regex rx = new Regex(@"(?<=para responder de|por un importe global de).*?(?= de principal|correspondiendo a esta finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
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
                var resultado = "";
                Regex rx = new Regex(@"(?<=unas costas y gastos judiciales de).*?(?=euros)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                // The lookahead leaves out "euros", so it is added back. For example, "gastos
                // judiciales de 1.000 euros" matches " 1.000 ", which becomes "1.000  euros" after
                // the format and trim.
                if (resultado.Length > 0)
                    resultado = string.Format("{0} euros", resultado);

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerEntidad(string pCarga)
        {
            try
            {
                var resultado = "";
                // Under IgnoreCase the two lookbehind alternatives are the same. The entity ends
                // at "con CIF:" or ", EN LOS SIGUIENTES" and is empty when neither appears.
                Regex rx = new Regex(@"(?<=a favor de la entidad|A FAVOR DE LA ENTIDAD).*?(?=con CIF:|, EN LOS SIGUIENTES)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerFechaEscritura(string pCarga)
        {
            try
            {
                var resultado = "";
                // The deed date is the text after the first ", el día " that follows
                // "FORMALIZADA", up to ". - CONSTITUIDA".
                Regex rx = new Regex(@"(?<=FORMALIZADA (.*), el día ).*?(?=\. - CONSTITUIDA)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerFechaInscripcion(string pCarga)
        {
            try
            {
                var resultado = "";
                // Without Multiline, $ is the end of the charge text, so "\.$" stops at the
                // charge's final period unless ", según la cual" comes first.
                Regex rx = new Regex(@"(?<=, con fecha|nota de fecha ).*?(?=\.$|, según la cual)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerFechaVencimiento(string pCarga)
        {
            try
            {
                var resultado = "";
                // The expiry value starts after "VENCIMIENTO:" or "Fecha de Caducidad:" and ends
                // at the first of the three closing phrases. It is empty if none of them follows.
                Regex rx = new Regex(@"(?<=VENCIMIENTO:|Fecha de Caducidad:).*?(?=- FORMALIZADA|POR PROCEDENCIA DE LA FINCA|Al margen de la inscripción)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerNotario(string pCarga)
        {
            try
            {
                var resultado = "";
                // Takes the text after the first "Notario " up to ", Nº de Protocolo" or the
                // nearer ", de ". A notary name that itself contains ", de " is cut there.
                Regex rx = new Regex(@"(?<=Notario ).*?(?=, Nº de Protocolo|, de )", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerNumeroInscripcion(string pCarga)
        {
            try
            {
                var resultado = "";
                // The inscription number is the text between "en la inscripción " and ", TOMO:".
                Regex rx = new Regex(@"(?<=en la inscripción ).*?(?=, TOMO:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerTitulo(string pCarga)
        {
            try
            {
                var resultado = "";
                // The title is the start of the charge up to the marker. For rebuilt "a favor"
                // charges this is the heading. For "Fecha de Alta:" charges with no marker it is
                // empty.
                Regex rx = new Regex(@".*?(?= a favor de la entidad| CONSTITUIDA A FAVOR DE LA ENTIDAD)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga.Replace('\n', ' ')).ToString();

                return resultado.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private bool EsHipoteca(string pCarga)
        {
            try
            {
                var resultado = "";
                Regex rx = new Regex(@".*?(?=a favor de la entidad)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                resultado = rx.Match(pCarga).ToString();
                // A charge counts as a mortgage when the text before the marker is exactly
                // "HIPOTECA", ignoring case and surrounding spaces, or when "HIPOTECA" appears
                // anywhere in the upper-cased charge.
                if (resultado.ToUpper().Trim().Equals("HIPOTECA"))
                    return true;
                else if (pCarga.ToUpper().IndexOf("HIPOTECARIA") != -1 || pCarga.ToUpper().IndexOf("HIPOTECA") != -1)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            var resultado = "";
            try
            {
                // The three wordings are checked in this order, and only the first one found is
                // used.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    // Takes the sentence from the phrase up to, but not including, the next
                    // period. With no period after it, IndexOf gives -1, Substring throws, and the
                    // error message below is returned.
                    var _inicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    var _fin = pText.IndexOf(@".", _inicio);
                    resultado = pText.Substring(_inicio, _fin - _inicio);
                }
                else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                {
                    var _inicio = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                    // Skips to just past the first colon after the heading, so the result is the
                    // listed entries up to the next period.
                    _inicio = pText.IndexOf(@":", _inicio) + 1;
                    var _fin = pText.IndexOf(@".", _inicio);
                    resultado = pText.Substring(_inicio, _fin - _inicio);
                }
                // When none of the three wordings is present, the DatoNoHallado marker is returned
                // instead of an empty string.
                if (resultado.Length == 0)
                    resultado = DatoNoHallado;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
