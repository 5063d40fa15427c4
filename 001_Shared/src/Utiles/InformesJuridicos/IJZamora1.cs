/*
 * Turns the plain text of a registry note in NotaSimple.TextoCompleto into structured fields,
 * using regular expressions. Procesar first removes page footers. It then fills, in order, the
 * pending-diary text, the property data, the ownership data and the list of charges, all on the
 * same NotaSimple it returns. The text is cut into sections at headings framed by runs of
 * underscores (property description, ownerships, charges). Several fields are searched inside
 * their section first and then in the whole note when that gives nothing. Most extractors catch
 * exceptions and return a Spanish error message, so a field may hold data, an empty string or that
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Inherits DatoNoHallado and DefinicionTitulos from UtilesProcesarNotas. Here DatoNoHallado is
    /// compared against and stored as the "not found" marker, and DefinicionTitulos is scanned as
    /// the list of known title terms.
    /// </summary>
    public class IJZamora1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Runs the steps in a fixed order and returns the same note it was given.
        /// ExtraerTitularidades must run before ExtraerCargas, because the charge step reads
        /// pNota.Titularidad.Notario and that object is only created by the ownership step.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes each page footer made of the registry site address and "Pág. N" (the accent
            // is optional). This runs before any section is cut so that page breaks do not leave
            // footer text inside the blocks. The newline around each footer stays in place.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        #region Titularidades

        /// <summary>
        /// Parses the raw ownership block with its newlines kept, because the holder, Tomo, Libro
        /// and Folio patterns anchor on line starts. Only the copy stored in Bloque is flattened to
        /// one line.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string BloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = BloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(BloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(BloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(BloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(BloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(BloqueTitularidades);
            // Folio, Tomo and Libro are searched again in the whole note when the block search
            // returns nothing. An error message from the first search is not empty, so it is kept
            // and no retry happens.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(BloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(BloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        #endregion

        #region Datos Finca

        /// <summary>
        /// The description is fetched once and flattened. Superficie, Direccion, Coeficiente,
        /// Idufir and ReferenciaCatastral are read from it first, while NFinca and Seccion are read
        /// only from the full note.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string DescFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Only "\n" is replaced here, so any "\r" remains in the stored description.
            pNota.DatosFinca.DescripcionFinca = DescFinca.Replace("\n", " ");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The retry on the full note keeps its original line breaks, which the address pattern
            // requires. It is skipped when the first call returned an error message.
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
        /// Returns the text between the DESCRIPCIÓN DE LA FINCA heading line (12–25 underscores on
        /// each side, accent optional, any case) and the next run of 12–40 underscores followed by
        /// TITULARIDADES. Singleline lets the lazy body cross lines, but it stops at the first such
        /// heading. If either heading is missing the result is an empty string.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string DescripcionFinca = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(_){12,25}DESCRIPCI[OÓ]N DE LA FINCA(_){12,25}\n).*?(?=(_){12,40}TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    DescripcionFinca = Regex.Match(pText, @"(?<=(_){12,25}DESCRIPCI[OÓ]N DE LA FINCA(_){12,25}\n).*?(?=(_){12,40}TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                DescripcionFinca = DescripcionFinca.TrimEnd().TrimStart();
                return DescripcionFinca;
            }
            catch (Exception) { return "Error al obtener la Descripción"; }
        }

        /// <summary>
        /// The address starts at the first line break after "TIPO FINCA:" and runs lazily to the
        /// line break before "Superficie". Example: "TIPO FINCA: Vivienda\nCalle Mayor
        /// 5\nSuperficie..." gives "Calle Mayor 5". Address lines are then joined with spaces and
        /// trimmed.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string Direccion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=TIPO FINCA:.*\n).*?(?=\nSuperf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    Direccion = Regex.Match(pText, @"(?<=TIPO FINCA:.*\n).*?(?=\nSuperf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                Direccion = Direccion.Replace("\n", " ");
                Direccion = Direccion.Replace("\r", "");
                return Direccion.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Dirección de la Finca"; }
        }

        /// <summary>
        /// Built area is preferred; usable area is read only when no built-area match exists. The
        /// value runs from the label to the first unit word. Example: "Superficie Construida: 85,50
        /// metros cuadrados." gives "85,50 metros cuadrados", and "Superficie Útil: 70 m2" gives
        /// "70 m2".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string Superficie = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie Constru[ií]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    Superficie = Regex.Match(pText, @"(?<=Superf[ií]cie Constru[ií]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie [UÚ]til:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    Superficie = Regex.Match(pText, @"(?<=Superf[ií]cie [UÚ]til:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                Superficie = Superficie.Replace("\n", " ");
                Superficie = Superficie.Replace("\r", "");
                return Superficie.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la superficie de la finca"; }
        }

        /// <summary>
        /// Returns the first run of digits that directly follows "Nº:" (with or without one space),
        /// where "Finca" appears somewhere earlier in the text. Example: "Finca de X Nº: 4521"
        /// gives "4521". The result is empty when nothing matches.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string NumFinca = "";
            try
            {

                if (Regex.IsMatch(pText, @"(?<=Finca.*Nº:( |))\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    NumFinca = Regex.Match(pText, @"(?<=Finca.*Nº:( |))\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                NumFinca = NumFinca.Replace("\n", " ");
                NumFinca = NumFinca.Replace("\r", "");
                return NumFinca.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Numero de Finca"; }
        }

        /// <summary>
        /// Reads the share after "Cuota:" up to and including the first "por ciento" or "%".
        /// Example: "Cuota: 3,25 por ciento" gives "3,25 por ciento". The "Cuota.-" form is tried
        /// only when the first form fails, and it must end with "%".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string Coeficiente = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Cuota:).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Coeficiente = Regex.Match(pText, @"(?<=Cuota:).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Cuota\.\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Coeficiente = Regex.Match(pText, @"(?<=Cuota\.\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                Coeficiente = Coeficiente.Replace("\n", " ");
                Coeficiente = Coeficiente.Replace("\r", "");
                return Coeficiente.Trim();
            }
            catch (Exception) { return "Error al obtener el Coeficiente"; }
        }

        /// <summary>
        /// Accepts either "Sección 2" or "2ª Sección" and returns only the digits, "2" in both
        /// cases. The first form wins when both are present.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string Seccion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Seccion.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Sección"; }

        }

        /// <summary>
        /// Finds the digits after an IDUFIR label or an "Identificador Único ... Finca ..." label,
        /// case ignored. Hyphens, brackets, a colon and spaces around the label are optional. The
        /// number must be followed by whitespace, ")", ".", "-" or a literal backslash-n. Only the
        /// digits are returned. When nothing matches, the Match has an empty Value and the result
        /// is an empty string.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string Idufir = "";
            try
            {
                Match ValorIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (ValorIdufir != null && ValorIdufir.Value.Length > 0)
                    Idufir = ValorIdufir.Value;
                return Idufir.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Idufir"; }
        }

        /// <summary>
        /// Takes a 14–50 character run of digits, capital letters, "/" and "-" that follows a
        /// cadastral-reference label. Accepted labels include "Referencia catastral", "Ref. cat."
        /// and "Refª cad.", with optional "la", "número" or "nº", a colon or ".-", and spaces, line
        /// breaks or middle dots between the words. The inline (?i) covers only the label, so
        /// lower-case letters never belong to the value. The value must be followed by punctuation,
        /// a line break, a capitalised word, up to five numbers, middle dots, " y" or the end of
        /// the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string RefCatastral = "";
            try
            {
                Match ValorReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (ValorReferenciaCatastral != null && ValorReferenciaCatastral.Value.Length > 0)
                    RefCatastral = ValorReferenciaCatastral.Value;
                return RefCatastral.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }
        #endregion

        #region Titularidad
        /// <summary>
        /// Returns the raw ownership section: the text after the TITULARIDADES heading line (12–40
        /// underscores on each side) up to the next 12–45 underscores followed by CARGAS. On error
        /// it returns an empty string, so every later search in the block simply finds nothing.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string Titularidades = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(_){12,40}TITULARIDADES(_){12,40}\n).*?(?=(_){12,45}CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Titularidades = Regex.Match(pText, @"(?<=(_){12,40}TITULARIDADES(_){12,40}\n).*?(?=(_){12,45}CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Titularidades.TrimEnd().TrimStart();
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>
        /// Collects holder names. A name is a run of capital letters, spaces, dots, commas and
        /// hyphens that starts right after a line break and is immediately followed by an ID of 6–8
        /// digits plus a letter, or a letter plus 6–8 digits. Matching is case-sensitive. Example:
        /// the line "GARCIA LOPEZ, ANA 12345678Z 1500 80 120" yields "GARCIA LOPEZ, ANA".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string Titulares = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(?=(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection Listado = Regex.Matches(pText, @"(?<=\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(?=(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}))", RegexOptions.Compiled | RegexOptions.Singleline);

                    string titularAct;
                    foreach (Match titular in Listado)
                    {
                        titularAct = titular.Value.Replace("\n", " ").Trim();
                        // Drops a trailing comma that is left when the name run ends with ", "
                        // just before the ID.
                        if (titularAct.EndsWith(","))
                            titularAct = titularAct.Substring(0, titularAct.LastIndexOf(","));
                        // The duplicate check is a substring test on the text built so far, so a
                        // name already contained in an earlier entry is also skipped.
                        if (!Titulares.Contains(titularAct))
                            Titulares = Titulares + titularAct + "; ";
                    }
                }
                // Trimming removes the space of the last "; " and the next step removes its ";".
                // Two holders give "A; B", and no holders give an empty string.
                Titulares = Titulares.TrimEnd().TrimStart();
                if (Titulares.EndsWith(";"))
                    Titulares = Titulares.Substring(0, Titulares.LastIndexOf(";"));
                return Titulares;
            }
            catch (Exception) { return "Error al obtener los titulares"; }
        }

        /// <summary>
        /// Flattens the block, then gathers every span between "el día" and the next ";". Only when
        /// there is none does it gather spans between "inscrita el" and the next period that is not
        /// followed by a digit, which keeps dotted numeric dates whole.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string Fecha = "";
            try
            {
                pText = pText.Replace("\n", " ").Replace("\r", "");
                if (Regex.IsMatch(pText, @"(?<=el d[ií]a).*?(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(?<=el d[ií]a).*?(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match x in mc)
                    {
                        // Spans are joined with " , ", and any span already contained in the text
                        // built so far is skipped.
                        if (!Fecha.Contains(x.Value))
                            Fecha = Fecha + x.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=inscrita el).*?(?=\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(?<=inscrita el).*?(?=\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match x in mc)
                    {
                        if (!Fecha.Contains(x.Value))
                            Fecha = Fecha + x.Value + " , ";
                    }
                }
                // Every append ends with " , ", so whenever something was added the last three
                // characters are that separator and are cut off.
                if (Fecha.IndexOf(" , ") != -1)
                    Fecha = Fecha.Substring(0, Fecha.Length - " , ".Length);
                return Fecha.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        /// <summary>
        /// Flattens the block and collects each name that follows "autorizada por el/la notario/a"
        /// with a DON or DOÑA title, up to the next comma, case ignored. Names are joined with "; "
        /// without repeats, and the trailing ";" is removed as in ObtenerTitulares.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string Notario = "";
            try
            {
                pText = pText.Replace("\n", " ").Replace("\r", "");

                if (Regex.IsMatch(pText, @"(?<=autorizada por el\/la notario\/a( DON| DOÑA| ?!(DON|DOÑA))).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(?<=autorizada por el\/la notario\/a( DON| DOÑA| ?!(DON|DOÑA))).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match x in mc)
                    {
                        if (!Notario.Contains(x.Value))
                            Notario = Notario + x.Value + "; ";
                    }
                }
                Notario = Notario.TrimEnd().TrimStart();
                if (Notario.EndsWith(";"))
                    Notario = Notario.Substring(0, Notario.LastIndexOf(";"));
                return Notario;
            }
            catch (Exception) { return "Error al obtener el Notario"; }
        }

        /// <summary>
        /// When the block contains "TÍTULO: Adquirida por ... en virtud" (case-sensitive), each
        /// text between those words is collected. Otherwise each DefinicionTitulos term found
        /// anywhere in the block, ignoring case, is added in upper case. Entries are joined with "
        /// , " and the final separator is cut off.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string Titulo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=T[IÍ]TULO:( |)Adquirida por).*?(?=en virtud)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(?<=T[IÍ]TULO:( |)Adquirida por).*?(?=en virtud)", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match x in mc)
                    {
                        string TituloTmp = x.Value.Replace("\n", " ").Trim();
                        if (!Titulo.Contains(TituloTmp + " , "))
                            Titulo = Titulo + TituloTmp + " , ";
                    }
                }
                else
                {
                    // Terms are added in DefinicionTitulos order, not in the order they appear in
                    // the text. The inner loop moves j past each hit. The upper-case Contains test
                    // adds each term once and also skips a term already contained in one that was
                    // added.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int j = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], j, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            j = pText.IndexOf(DefinicionTitulos[i], j, StringComparison.CurrentCultureIgnoreCase);
                            j += DefinicionTitulos[i].Length;
                            if (!Titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                Titulo = Titulo + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                if (Titulo.IndexOf(" , ") != -1)
                    Titulo = Titulo.Substring(0, Titulo.Length - " , ".Length);
                Titulo = Titulo.Replace("\n", " ").Replace("\r", "");
                return Titulo.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error"; }
        }

        /// <summary>
        /// Reads the third number after the ID on the first holder line. For "GARCIA LOPEZ, ANA
        /// 12345678Z 1500 80 120" the lookbehind consumes the name, the ID, "1500" and "80", and
        /// the match " 120" is trimmed to "120".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Folio = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}) \d+ \d+) \d+", RegexOptions.Compiled | RegexOptions.Singleline))
                    Folio = Regex.Match(pText, @"(?<=\n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}) \d+ \d+) \d+", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return Folio.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Folio"; }
        }

        /// <summary>
        /// On the same holder line this takes the first number after the ID, and it needs two more
        /// numbers to follow. In the ObtenerFolio example the match " 1500 " becomes "1500".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string Tomo = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})) \d+ (?=\d+ \d+)", RegexOptions.Compiled | RegexOptions.Singleline))
                    Tomo = Regex.Match(pText, @"(?<=\n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8})) \d+ (?=\d+ \d+)", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return Tomo.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Tomo"; }
        }

        /// <summary>
        /// Takes the second number after the ID and needs a third one to follow. In the
        /// ObtenerFolio example the result is "80".
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string Libro = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=\n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}) \d+) \d+(?= \d+)", RegexOptions.Compiled | RegexOptions.Singleline))
                    Libro = Regex.Match(pText, @"(?<=\n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}) \d+) \d+(?= \d+)", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return Libro.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Libro"; }
        }

        #endregion

        #region Cargas

        /// <summary>
        /// Builds one Cargas entry per item of the charges block. The raw block is kept with its
        /// line breaks because SepararBloqueCargas splits on line starts. Each item is then
        /// flattened, and every field extractor reads that one-line Descripcion. Exceptions are
        /// rethrown to the caller, and entries added before a failure remain in pNota.Cargas.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();

                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                List<string> ListaCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas carga;
                foreach (string cargaTxt in ListaCargas)
                {
                    carga = new Cargas();
                    carga.Descripcion = cargaTxt.Replace("\n", " ").Replace("\r", "");
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns the text after the CARGAS heading line (12–45 underscores on each side) up to
        /// the sentence "Documentos relativos a la finca presentados y pendientes de despacho".
        /// Without that sentence the block is empty and no charges are produced. On error it
        /// returns an empty string.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string Cargas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(_){12,45}CARGAS(_){12,45}\n).*?(?=Documentos relativos a la finca presentados y pendientes de despacho)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Cargas = Regex.Match(pText, @"(?<=(_){12,45}CARGAS(_){12,45}\n).*?(?=Documentos relativos a la finca presentados y pendientes de despacho)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Cargas.TrimEnd().TrimStart();
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>
        /// An item starts after an all-capitals word followed by ":" at the start of a line or of
        /// the block, or after any "Una ". It runs lazily to the next such heading line, the next
        /// "Una " or the end of the block. The heading word and "Una " are not part of the item.
        /// Example: "HIPOTECA: a favor de ...\nAFECCION: por ..." gives two items. Blank items are
        /// dropped.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> listado = new List<string>();
                MatchCollection mc = Regex.Matches(pText, @"(?<=(\n|^)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,})\:|Una ).*?(?=\n([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}\:)|Una |$)", RegexOptions.Compiled | RegexOptions.Singleline);
                string CargaTmp;
                foreach (Match x in mc)
                {
                    CargaTmp = x.Value.TrimStart().TrimEnd();
                    if (CargaTmp.Length > 0)
                        listado.Add(CargaTmp.Trim());
                }
                return listado;
            }
            catch (Exception) { return new List<string>(); }
        }

        /// <summary>
        /// Returns true when the text contains "hipoteca", in any case, followed by a space, ".",
        /// ",", ":" or a line break, or contains "hipoteca constituída". A bare "hipoteca" at the
        /// very end of the text does not count.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esHipoteca = true;
            return esHipoteca;
        }

        /// <summary>
        /// Text that opens with "Esta finca queda afecta" is classed AFECCION, and text that opens
        /// with "HIPOTECA" is classed HIPOTECA, both ignoring case. Otherwise the first
        /// DefinicionTitulos term contained in the text is returned in upper case, in list order,
        /// or an empty string when no term matches.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                string titulo = "";

                // Without Multiline, "^" anchors only at the start of the whole description, not
                // at the start of each sentence.
                if (Regex.IsMatch(pText, @"^Esta finca queda afecta", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = "AFECCION";
                else if (Regex.IsMatch(pText, @"^HIPOTECA", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = "HIPOTECA";
                else
                {
                    // FirstOrDefault yields null when no term is contained, and the next check
                    // turns that into an empty string before trimming.
                    titulo = DefinicionTitulos
                        .Cast<string>()
                        .Where(definicion => pText.ToUpper().Contains(definicion.ToUpper()))
                        .Select(definicion => definicion.ToUpper())
                        .FirstOrDefault();

                    if (titulo == null)
                        titulo = String.Empty;
                }

                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Título"; }
        }

        /// <summary>
        /// Takes the name after "por el/la Notario/a" and an optional Don or Doña, up to ", el" or
        /// "el día". If that fails, it takes the name after " ante" and an optional title, up to ",
        /// de fecha". Case is ignored, and the result is empty when neither pattern matches.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Notario = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Notario = Regex.Match(pText, @"(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<= ante( Don| Doña| (?!Don|Doña))).*?(?=(, de fecha))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Notario = Regex.Match(pText, @"(?<= ante( Don| Doña| (?!Don|Doña))).*?(?=(, de fecha))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return Notario.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Notario"; }
        }

        /// <summary>
        /// Takes the text after "préstamo de", "responder de" or "respondiendo de" up to the first
        /// "por", "de capital", "de principal" or ", de", case ignored. Example: "un préstamo de
        /// 90.000 euros de principal" gives "90.000 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string Capital = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|respondiendo) de ).*?(?=por|de (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Capital = Regex.Match(pText, @"(?<=(pr[eé]stamo|responder|respondiendo) de ).*?(?=por|de (capital|principal)|\, de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // When the amount is written as "... PESETAS -figure-", only the figure between
                // the hyphens is kept. Example: "UN MILLÓN DE PESETAS -1.000.000-" gives
                // "1.000.000".
                if (Regex.IsMatch(Capital, @"(?<=PESETAS \-).*?(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Capital = Regex.Match(Capital, @"(?<=PESETAS \-).*?(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return Capital.Trim();
            }
            catch (Exception) { return "Error al obtener el Capital"; }
        }

        /// <summary>
        /// First looks for a case-sensitive run of capitals, spaces and hyphens directly before
        /// "para costas y gastos". Example: "... y MIL EUROS para costas y gastos" gives "MIL
        /// EUROS".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string Costas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-]{1,}\b)(?=para costas y gastos)", RegexOptions.Compiled | RegexOptions.Singleline))
                    Costas = Regex.Match(pText, @"(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-]{1,}\b)(?=para costas y gastos)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=\, ).*?(euros|c[eé]ntimos)(?= (de|para) costas y gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    Costas = Regex.Match(pText, @"(?<=\, ).*?(euros|c[eé]ntimos)(?= (de|para) costas y gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                if (Regex.IsMatch(Costas, @"(?<=PESETAS \-).*?(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Costas = Regex.Match(Costas, @"(?<=PESETAS \-).*?(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // A trailing comma, possible with the capitals pattern, is removed before the
                // final trim.
                Costas = Costas.Trim();
                if (Costas.EndsWith(","))
                    Costas = Costas.Remove(Costas.LastIndexOf(","));
                return Costas.Trim();
            }
            catch (Exception) { return "Error al obtener las Costas"; }
        }

        /// <summary>
        /// Flattens line breaks, then takes the creditor after "a favor del", "a favor de" (when
        /// not followed by "la") or "a favor de la entidad". Names beginning with Don, Doña or Dª
        /// are skipped. The name ends before a comma not followed by " S.A.", a period not followed
        /// by "A." or "U.", a semicolon, " por ", " para ", "en" plus a space, " SE ", ":",
        /// "PROCEDENTE" or "que consta"/"que grav", case ignored. Example: "a favor de BANCO
        /// EJEMPLO; ..." gives "BANCO EJEMPLO".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string Entidad = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+(por|para)\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+(consta|grav)))", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    Entidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+(por|para)\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+(consta|grav)))", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a favor de)([A-Z (S\.A\.)]+){2,9}(?=\,|\.|para)", RegexOptions.Compiled | RegexOptions.Singleline))
                    Entidad = Regex.Match(pText, @"(?<=a favor de)([A-Z (S\.A\.)]+){2,9}(?=\,|\.|para)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return Entidad.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Entidad"; }
        }

        /// <summary>
        /// Takes the date after "por el/la Notario/a", an optional title, the name, and ", el día"
        /// or ", el ". It stops at the next comma or at a period not followed by a digit, so dotted
        /// numeric dates stay whole. The fallback reads what follows " ante", a name and ", de
        /// fecha".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string FechaEscritura = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=por (el|la) Notari[oa] (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaEscritura = Regex.Match(pText, @"(?<=por (el|la) Notari[oa] (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<= ante( Don| Doña| (?!Don|Doña))(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-]{1,}\b)(, de fecha)).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaEscritura = Regex.Match(pText, @"(?<= ante( Don| Doña| (?!Don|Doña))(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-]{1,}\b)(, de fecha)).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return FechaEscritura.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Escritura"; }
        }

        /// <summary>
        /// Reads the date after "inscripción N, de fecha", where N is a number or a single
        /// character with an optional ª or º. It stops at the next comma or at a period not
        /// followed by a digit.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string FechaInscripcion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n (\d+|\w)(ª|º|)\, de fecha).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaInscripcion = Regex.Match(pText, @"(?<=inscripci[oó]n (\d+|\w)(ª|º|)\, de fecha).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return FechaInscripcion.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Inscripción"; }
        }

        /// <summary>
        /// Reads the maturity date after "finaliza el día" or "finaliza el", ending at the same
        /// delimiters as the other date fields.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string FechaVencimiento = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=finaliza (el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    FechaVencimiento = Regex.Match(pText, @"(?<=finaliza (el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return FechaVencimiento.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Vencimiento"; }
        }

        /// <summary>
        /// Tries these forms in order: "inscripción N", "inscripción/anotación N", "anotación N"
        /// and "inscripción: Nª". The value keeps its leading space and is not trimmed, so
        /// "inscripción 3ª" gives " 3". In the first form a single non-digit character counts only
        /// when no letter follows it, so "inscripción de" yields nothing there.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string NumeroInscripcion = "";
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    NumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    NumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    NumeroInscripcion = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase))
                    NumeroInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase).Value;
                return NumeroInscripcion;
            }
            catch (Exception) { return "Error al obtener el número de inscripción"; }
        }
        #endregion

        #region Asientos Pendientes Diario

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// The case-sensitive phrase "NO hay documentos pendientes de despacho" takes priority and
        /// is stored as that sentence with a final period. Otherwise the result is the text after
        /// the "al cierre del Libro Diario ... presente nota:" phrase, up to "AVISO:" or ten or
        /// more underscores. When neither is found, DatoNoHallado is returned.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string AsientosPendientesDiario = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    AsientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=al cierre del Libro Diario del d[ií]a anterior a la fecha de expedici[oó]n de la presente nota\:).*?(?=AVISO:|(_){10,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    AsientosPendientesDiario = Regex.Match(pText, @"(?<=al cierre del Libro Diario del d[ií]a anterior a la fecha de expedici[oó]n de la presente nota\:).*?(?=AVISO:|(_){10,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                if (AsientosPendientesDiario.Length == 0)
                    AsientosPendientesDiario = DatoNoHallado;
                return AsientosPendientesDiario.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener los asientos pendientes."; }
        }
        #endregion
    }
}
