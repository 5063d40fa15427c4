/*
 * Parses the plain text of a registry note held in NotaSimple.TextoCompleto into structured
 * fields: pending diary entries, property data, ownership and a list of charges. Procesar runs
 * four extractors in a fixed order. Each one cuts a section out of the text by finding fixed
 * headings or phrases with IndexOf and Substring, then pulls single values out of that section
 * with further marker searches and regular expressions. Several values are tried first on a
 * narrower block, the property description or the ownership block, and tried again on the whole
 * note when that gives nothing. SepararBloqueCargas cuts the charges block into one string per
 * charge, and each piece is then searched separately for title, notary, lender, dates and amounts.
 * Most value extractors catch any exception and return a fixed Spanish error text, and the block
 * finders return an empty string or list, so a malformed note fills the fields with messages
 * rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Holds no fields of its own. Every method works only on its arguments and on the NotaSimple
    /// passed in, and reads DatoNoHallado, DatoMultiple, DefinicionTitulos, the separators and the
    /// length limits inherited from UtilesProcesarNotas, so one instance can process notes one
    /// after another.
    /// </summary>
    public class IJEivissa3 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance. ExtraerCargas must run after
        /// ExtraerTitularidades: it reads pNota.Titularidad.Notario, which ExtraerTitularidades
        /// sets just before on a freshly created Titularidad, and that notary list is the last
        /// fallback when a charge names no notary of its own.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Pending diary entries are read straight from the full text and depend on no other
            // extractor, so this step can sit anywhere in the sequence.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Cuts the ownership block once and reads holders, date, notary and title only from it, so
        /// wording from the charges section cannot leak into them. Tomo, libro and folio are tried
        /// again on the whole note when the block gives nothing. On a note without the owners
        /// heading the block is empty, and every value read only from the block comes back empty as
        /// well.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The block keeps its owners heading, minus the leading line break that trimming
            // removes; the value readers below test for that heading, without the leading break,
            // to choose their table-style parsing.
            String vBT = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = vBT;
            pNota.Titularidad.Titulares = ObtenerTitulares(vBT);
            pNota.Titularidad.Fecha = ObtenerFecha(vBT);
            pNota.Titularidad.Notario = ObtenerNotario(vBT);
            pNota.Titularidad.Titulo = ObtenerTitulo(vBT);

            // Folio, tomo and libro come from fixed offsets after the first identity-number token
            // in the holders table (see ObtenerFolio); the retry looks for the same table shape
            // across the whole note.
            pNota.Titularidad.Folio = ObtenerFolio(vBT);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(vBT);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(vBT);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// The description is extracted first because address, coefficient, IDUFIR and cadastral
        /// reference are looked for inside it before falling back to the full note. Surface,
        /// property number and section are read from the full note only. A fallback runs only when
        /// the first attempt returns an empty string, so an error text from the first attempt stays
        /// as the value.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            String vText = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            // Empty unless both the description and the location headings are present; each line
            // break inside it has become two spaces.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            // Searching the description first means a coefficient phrase elsewhere in the note,
            // for instance inside a charge, is used only when the description itself yields
            // nothing.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // IDUFIR and cadastral reference are found by regular expressions; a code quoted in
            // another part of the note is used only when the description carries none.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds pNota.Cargas as a new list in one of three shapes. If the block equals
        /// DatoNoHallado it holds a single placeholder charge. A note free of charges gets an empty
        /// list. Otherwise it holds one Cargas entry per piece returned by SepararBloqueCargas.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Two section subtitles are removed from the raw block before anything else, so they
            // are neither compared with the markers below nor split off as charges of their own.
            String vBC = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            pNota.BloqueCompletoCargas = vBC;
            pNota.Cargas = new System.Collections.Generic.List<Cargas>();

            if (vBC == DatoNoHallado)
            {
                // The placeholder sets only the six text fields to DatoNoHallado; Hipoteca,
                // FechaVencimiento, Capital, Costas and NumeroInscripcion keep their defaults.
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else
            {
                // A free note is recognised either by the exact FincaLibreCargas marker that
                // ObtenerBloqueCargas returns for a 'Libre de cargas' line, or by
                // NoHayCargasRegistradas in any letter case; both leave the list empty and add no
                // placeholder.
                if (vBC == FincaLibreCargas || vBC.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                }
                else
                {
                    // Each piece is searched on its own by the Obtener*Carga helpers; none of them
                    // sees the neighbouring pieces, so a value split across two pieces is found in
                    // neither.
                    var vCargas = SepararBloqueCargas(vBC);
                    foreach (var pCarga in vCargas)
                    {
                        // pNotarioTitular lets ObtenerNotarioCarga reuse an owner's notary name
                        // when the charge text has no notary phrase of its own. Descripcion keeps
                        // the whole piece, with its line breaks turned into spaces.
                        pNota.Cargas.Add(new Cargas()
                        {
                            Hipoteca = CargaEsHipoteca(pCarga),
                            Titulo = ObtenerTituloCarga(pCarga),
                            Notario = ObtenerNotarioCarga(pCarga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(pCarga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(pCarga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(pCarga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(pCarga),
                            Descripcion = pCarga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(pCarga),
                            Costas = ObtenerCostasCarga(pCarga),
                            NumeroInscripcion = ObtenerNumInscripcion(pCarga)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Thin wrapper; the section search and all its fallbacks live in
        /// ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Takes the word after 'Finca: ' when it parses as a whole number, otherwise the rest of
        /// that line. Example: 'Finca: 12345 de X' gives '12345'. 'Finca: Sin numero\n' has a
        /// non-numeric first word, so the whole 'Sin numero' up to the line break is used.
        /// </summary>
        private String ObtenerNumeroFinca(String pText)
        {
            String vTemp = "";
            try
            {
                if (pText.IndexOf("Finca:") != -1)
                {
                    Int32 iini = pText.IndexOf("Finca: ");
                    iini += "Finca: ".Length;

                    // With no space after the label the end is -1, the Substring length is
                    // negative, and the error text is returned.
                    Int32 ifin = pText.IndexOf(" ", iini);

                    long val;
                    bool esNumer = long.TryParse(pText.Substring(iini, ifin - iini), out val);
                    if (esNumer == false)
                    {
                        // Zero marks 'no end found': when the line has no break either, the value
                        // stays empty.
                        ifin = 0;

                        if (pText.IndexOf("\n", iini) != -1)
                        {
                            ifin = pText.IndexOf("\n", iini);
                        }
                    }

                    if (ifin != 0) vTemp = pText.Substring(iini, ifin - iini);
                }

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Reads the text between the location heading and the property-description heading. Line
        /// breaks are turned into spaces first; the fixed headings contain no line breaks, so they
        /// still match. A note laid out with an 'ENTIDAD REGISTRAL N' header and no location
        /// heading gives an empty address, which ExtraerDatosFinca treats as a reason to retry on
        /// the full note.
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 ifin, iini;
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");
                    iini = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    iini += "------------------ LOCALIZACIÓN ------------------".Length;
                    ifin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");

                    // When a 'Superf...' label comes after the location heading and before the
                    // description heading, the address stops there, so the surface line is not
                    // included.
                    if (pText.IndexOf("Superf", iini) < ifin) ifin = pText.IndexOf("Superf", iini);

                    if (ifin > iini) vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1)
                {
                    vTemp = "";
                }

                if (vTemp.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ifin = vTemp.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (ifin != -1) vTemp = vTemp.Substring(0, ifin);
                }
                vTemp = vTemp.Replace("\r\n", " ");
                vTemp = vTemp.Replace("\n", " ");
                vTemp = vTemp.Replace("\r", " ");

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Three layouts are tried in order: the location table with 'Superficie Construida:', free
        /// text with a single mention of 'superficie', and an 'EXTENSION:' label. Only line feeds
        /// are turned into spaces here; carriage returns are left in place.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            String vTemp = "";
            try
            {
                pText = pText.Replace("\n", " ");

                Int32 ifin, iini;
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    iini = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    iini += "------------------ LOCALIZACIÓN ------------------".Length;
                    ifin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    // The search is confined to the location section, so a surface mentioned in
                    // the description or in the charges is not picked up. Example: 'Superficie
                    // Construida: 85,50 metros cuadrados' gives '85,50'.
                    String vAux = pText.Substring(iini, ifin - iini);
                    iini = vAux.IndexOf("Superficie Construida:");
                    iini += "Superficie Construida:".Length;
                    ifin = vAux.IndexOf(" metros cuadrados");
                    if (ifin > iini) vTemp = vAux.Substring(iini, ifin - iini);
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iini = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // The first and last positions of 'superficie' match only when the word
                        // occurs exactly once; with more mentions DatoMultiple is returned instead
                        // of picking one.
                        if (iini == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            iini += "superficie ".Length;
                            ifin = 0;

                            // The value ends at 'CUADRADOS' in any case, pulled back to an earlier
                            // period, and the start moves past a 'de ' that comes before the end.
                            // Example: 'superficie de 120 metros cuadrados.' gives '120 metros'.
                            // With a decimal point, as in 'de 120.5 metros cuadrados.', the end
                            // moves back to that point and only '120' remains.
                            if (pText.ToUpper().IndexOf("CUADRADOS", iini) != -1)
                            {
                                ifin = pText.ToUpper().IndexOf("CUADRADOS", iini);

                                if (pText.IndexOf(".", iini) < ifin) ifin = pText.IndexOf(".", iini); ;

                                if (pText.IndexOf("de ", iini) != -1 && pText.IndexOf("de ", iini) < ifin) iini = pText.IndexOf("de ", iini) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", iini) != -1)
                                ifin = pText.IndexOf("m²", iini);
                            else if (pText.IndexOf("m2", iini) != -1)
                                ifin = pText.IndexOf("m2", iini);
                            else if (pText.IndexOf(",", iini) != -1)
                                ifin = pText.IndexOf(",", iini);

                            if (ifin != 0) vTemp = pText.Substring(iini, ifin - iini);

                            // A semicolon inside the slice starts another clause, so only the part
                            // before it is kept.
                            if (vTemp.Contains(";")) vTemp = vTemp.Substring(0, vTemp.IndexOf(";"));
                        }
                        else
                            vTemp = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // The 'EXTENSION:' layout runs to the next 'cuadrados' written in lower
                        // case.
                        iini = pText.IndexOf("EXTENSION:");
                        iini += "EXTENSION:".Length;

                        ifin = pText.IndexOf("cuadrados", iini);

                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                }
                vTemp = vTemp.Replace("\n", " ");

                // These prefixes are removed with Replace, so every occurrence of 'aproximada ' or
                // 'de ' in the value goes, not only the leading one. Then 'útil:' and any
                // remaining colon are dropped; for example 'útil: 70 m' ends as '70 m'.
                if (vTemp.StartsWith("aproximada ")) vTemp = vTemp.Replace("aproximada ", string.Empty);
                if (vTemp.StartsWith("de ")) vTemp = vTemp.Replace("de ", string.Empty);

                vTemp = vTemp.Replace("útil:", "");
                vTemp = vTemp.Replace(":", "");

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the property-description heading and the owners heading, both
        /// matched with their surrounding line breaks. The location heading must also be present,
        /// although its position is not used. Each line break becomes '\r\n', and then both
        /// characters become spaces, so one break turns into two spaces: 'A\nB' gives 'A  B'.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            String vTemp = "";
            try
            {
                if (pText.IndexOf("\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n") != -1 &&
                    pText.IndexOf("\n------------------ LOCALIZACIÓN ------------------\n") != -1)
                {
                    Int32 iini = pText.IndexOf("\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n");
                    iini += "\n---------------------- DESCRIPCION DE LA FINCA: ----------------------\n".Length;

                    Int32 ifin = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n", iini);

                    // If the owners heading is missing or comes before the description heading,
                    // the end is not past the start and the description stays empty instead of
                    // running to the end of the note.
                    if (ifin > iini)
                    {
                        vTemp = pText.Substring(iini, ifin - iini).Replace("\n", "\r\n");
                    }
                }

                vTemp = vTemp.Replace("\n", " ");
                vTemp = vTemp.Replace("\r", " ");
                vTemp = vTemp.TrimEnd().TrimStart();

                return vTemp;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries ten label forms in a fixed order and stops at the first one that occurs anywhere
        /// in pText, so the order of the chain decides, not the position in the text. Most branches
        /// read from the label to the next period, which also cuts a value written with a decimal
        /// point: 'Coeficiente: 2.50%.' gives '2'. A result that mentions 'por ciento' or '%' twice
        /// is replaced by DatoMultiple.
        /// </summary>
        private String ObtenerCoeficienteFinca(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 ifin, iini;
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    iini += "Coeficiente:".Length;
                    ifin = pText.IndexOf(".", iini);

                    // When the slice reaches an 'OBSERVACIONES' heading, it is cut just before it.
                    vTemp = pText.Substring(iini, ifin - iini).Trim();

                    if (vTemp.Contains("OBSERVACIONES"))
                        vTemp = vTemp.Substring(0, vTemp.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'General:' is matched in any letter case and read up to the next period.
                    iini = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    iini += "General:".Length;
                    ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Trim();
                }
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 ||
                        (pText.IndexOf("-- D A T O S D E L A F I N C A") != -1 &&
                        pText.IndexOf("Cuota de participación:") != -1)
                        )
                {
                    // In this layout the share runs from 'Cuota de participación:' to the
                    // following 'Orden' label; if no 'Orden' follows, the end is not past the
                    // start and the value stays empty.
                    iini = pText.IndexOf("Cuota de participación:");
                    iini += "Cuota de participación:".Length;

                    ifin = pText.IndexOf("Orden", iini);

                    if (ifin > iini) vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Free-text share. The start skips a 'participación' that directly follows
                    // 'cuota de '. The value then runs to the next period and keeps only what
                    // follows the last 'del ', or the last 'de ' when no 'de otro ' appears.
                    // Example: 'cuota de participación en el total del 3,25 por ciento.' gives
                    // '3,25 por ciento'.
                    iini = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    iini += "cuota de ".Length;

                    if (pText.IndexOf("participación", iini, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("participación", iini, StringComparison.CurrentCultureIgnoreCase) == iini)
                        iini = pText.IndexOf("participación", iini, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;

                    ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Trim();

                    if (vTemp.IndexOf("del ") != -1)
                    {
                        iini = vTemp.LastIndexOf("del ");
                        iini += "del ".Length;

                        vTemp = vTemp.Substring(iini);
                    }
                    else if (vTemp.LastIndexOf("de ") != -1 && vTemp.LastIndexOf("de otro ") == -1)
                    {
                        iini = vTemp.LastIndexOf("de ");
                        iini += "de ".Length;

                        vTemp = vTemp.Substring(iini);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For 'CUOTA:' in any case, the first period ends the value when it comes
                    // before the first line break, when there is no line break, or when the line
                    // break lies within 15 characters of the label. Otherwise the line break ends
                    // it. With neither, a comma bounds it, or 'por ciento' when that phrase comes
                    // after the comma.
                    iini = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    iini += "Cuota:".Length;

                    Int32 iCoef1 = pText.IndexOf(".", iini);
                    Int32 iCoef2 = pText.IndexOf("\n", iini);

                    if (iCoef1 != -1 && (iCoef1 < iCoef2 || iCoef2 == -1 || iCoef2 - iini < 15))
                        vTemp = pText.Substring(iini, iCoef1 - iini).Trim();
                    else
                    {
                        if (iCoef2 != -1)
                            vTemp = pText.Substring(iini, iCoef2 - iini).Trim();
                        else if (pText.IndexOf(",", iini) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", iini) < pText.IndexOf("por ciento"))
                                vTemp = pText.Substring(iini, pText.IndexOf("por ciento", iini) - iini).Trim();
                            else
                                vTemp = pText.Substring(iini, pText.IndexOf(",", iini) - iini).Trim();
                        }
                    }

                    // Tidies the share: keeps it up to and including 'por ciento', completes a
                    // trailing ' por' to ' por ciento.', and cuts it before ' Nro' or a
                    // 'REFERENCIA' label that followed on the same line.
                    if (vTemp.IndexOf("por ciento") != -1)
                        vTemp = vTemp.Substring(0, vTemp.IndexOf("por ciento") + "por ciento".Length);

                    if (vTemp.EndsWith(" por")) vTemp += " ciento.";

                    if (vTemp.IndexOf(" Nro") != -1)
                        vTemp = vTemp.Substring(0, vTemp.IndexOf(" Nro"));

                    if (vTemp.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        vTemp = vTemp.Remove(vTemp.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    iini = pText.IndexOf("cuota del ");
                    iini += "cuota del ".Length;

                    ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    iini = pText.IndexOf("CUOTA GENERAL:");
                    iini += "CUOTA GENERAL:".Length;

                    ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Trim();
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    iini = pText.IndexOf("Cuota ");
                    iini += "Cuota ".Length;

                    ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    iini += "CUOTAS:".Length;

                    // 'CUOTAS:' lists several shares, so the value runs to the last 'POR CIENTO.'
                    // in the whole text, that phrase included, or to the next period when there is
                    // none; with more than one 'por ciento' inside, the check below turns it into
                    // DatoMultiple.
                    ifin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);

                    if (ifin != -1)
                        ifin += "POR CIENTO.".Length;
                    else if (ifin == -1 && pText.IndexOf(".", iini) != -1)
                        ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Trim();
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    iini += "CUOTA.-".Length;

                    ifin = pText.IndexOf(".", iini);

                    // A ' de ' between 'CUOTA.-' and the next period moves the start past it.
                    // Example: 'CUOTA.- Una de 5,20 por ciento.' gives '5,20 por ciento'.
                    if (pText.IndexOf(" de ", iini, ifin - iini) != -1 && iini < pText.IndexOf(" de ", iini, ifin - iini))
                        iini = pText.IndexOf(" de ", iini, ifin - iini) + " de ".Length;

                    vTemp = pText.Substring(iini, ifin - iini);
                }

                // Two or more 'por ciento' in any case, or two or more '%' signs, mean several
                // shares were captured, and DatoMultiple replaces them. Example: '2,5% y 3%' gives
                // DatoMultiple.
                if ((vTemp.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    vTemp.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != vTemp.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase)) ||
                    (vTemp.IndexOf("%") != -1 && vTemp.IndexOf("%") != vTemp.LastIndexOf("%")))
                    vTemp = DatoMultiple;

                vTemp = vTemp.Replace("\r\n", " ");
                vTemp = vTemp.Replace("\r", " ");
                vTemp = vTemp.Replace("\n", " ");

                return vTemp.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Four section notations are tried in order: 'SECC.' with the value up to the next space,
        /// an ordinal written before 'ª Sección ', the value after 'Sección ', and 'de la sección '
        /// in any letter case.
        /// </summary>
        private String ObtenerSeccion(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 ifin, iini;
                if (pText.IndexOf("SECC.") != -1)
                {
                    iini = pText.IndexOf("SECC.");
                    iini += "SECC.".Length;

                    ifin = pText.IndexOf(" ", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Takes the word ending in 'ª' just before 'Sección'. Example: 'finca de la 2ª
                    // Sección de X' keeps 'finca de la 2ª'; the last space gives ' 2ª', and
                    // trimming gives '2ª'.
                    String vTempInit = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);

                    iini = vTempInit.LastIndexOf(" ");

                    vTemp = vTempInit.Substring(iini);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    iini = pText.IndexOf("Sección ");
                    iini += "Sección ".Length;

                    // A section value here is at most four characters long. If the next space is
                    // farther away, the next period is tried, then the next line break, and the
                    // value stays empty when even that end is farther. Example: 'Sección 3 de X'
                    // ends at the space after '3' and gives '3'.
                    ifin = pText.IndexOf(" ", iini);

                    if (ifin > iini + 4) ifin = pText.IndexOf(".", iini);
                    if (ifin > iini + 4) ifin = pText.IndexOf("\n", iini);
                    if (ifin <= iini + 4) vTemp = pText.Substring(iini, ifin - iini).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    iini += "de la sección ".Length;

                    // The value runs up to the next occurrence of the letters 'de', whether or not
                    // they form a separate word.
                    ifin = pText.IndexOf("de", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Replace("\n", "\r\n");
                }

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// The look-behind accepts three labels: 'IDUFIR' with optional dashes around it;
        /// 'Identificador Único de Finca Registral' with optional words and plural endings; or
        /// 'Identificador Único de la finca' with an optional parenthesised note. An optional
        /// colon, line break and opening parenthesis may follow. Only the run of digits after the
        /// label becomes the match, and it must be followed by whitespace, a line break, ')' or
        /// '.'. Example: 'IDUFIR: 07001000123456.' gives '07001000123456'. Letter case is ignored,
        /// and an empty match leaves the value empty.
        /// </summary>
        private String ObtenerIdufir(String pDatosFinca)
        {
            String vTemp = "";
            try
            {
                Match mIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mIdufir != null && mIdufir.Value.Length > 0) vTemp = mIdufir.Value;

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The look-behind accepts 'Ref.' or 'Referencia' (also with è or é), then 'catastral',
        /// 'cadastral', 'cat.' or 'cad.'. Optional 'la', 'número' or 'nº', a colon, middle dots and
        /// line breaks may sit in between; the inline (?i) makes only this label case-insensitive.
        /// The reference is 14 to 50 digits, capital letters, '/' and '-', and must be followed by
        /// punctuation, a line break, a capitalised word, trailing numbers, middle dots, ' y' or
        /// the end of the text. Example: 'Referencia catastral: 1234567AB1234C0001XY.' gives that
        /// 20-character code.
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String vTemp = "";
            try
            {
                Match mrc = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (mrc != null && mrc.Value.Length > 0) vTemp = mrc.Value;

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// The block starts at the owners heading itself; its line break is included and then
        /// trimmed away. It ends just before the spaced charges heading, which is searched in an
        /// upper-cased copy, so a lower-case charges heading also ends it. When the charges heading
        /// is missing, the negative length makes Substring throw and an empty block is returned;
        /// the ownership values then come from the full-text retries or stay empty.
        /// </summary>
        private String ObtenerBloqueTitularidades(String pText)
        {
            String vTemp = "";
            try
            {
                if (pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    Int32 iini = pText.IndexOf("\n-- T I T U L A R E S D E L A F I N C A --\n");
                    Int32 ifin = pText.ToUpperInvariant().IndexOf("-- C A R G A S --", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Two layouts. When the owners heading is present, the holders table is read: the names
        /// are the words between the line after 'Nombre del titular' and the first
        /// identity-number-like token, meaning eight digits then a letter, or a letter then eight
        /// digits. Without the heading, a free-text list of 'Don/Doña ..., DNI/NIF ...' clauses is
        /// walked clause by clause. Both paths then drop a trailing ';' or ',' and everything from
        /// 'en cuanto a' on.
        /// </summary>
        private String ObtenerTitulares(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 iini;
                Int32 ifin;
                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    iini = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");

                    iini = pText.IndexOf("\n", iini + "Nombre del titular".Length);
                    // The table region ends at the first '%' after that line; when there is none,
                    // the end is not past the start and the holders stay empty.
                    ifin = pText.IndexOf("%", iini + "%".Length);

                    if (ifin > iini)
                    {
                        // Example: a row 'APELLIDO NOMBRE 12345678A 100 20 30 ...' gives 'APELLIDO
                        // NOMBRE'. The split is on spaces only, so the region's leading line break
                        // stays attached to the first word until line breaks become spaces below.
                        // The token test is unanchored, so any token containing such a run counts.
                        String[] NIFs = pText.Substring(iini, ifin - iini).Split(' ');

                        Int32 posCarNif = 0;
                        foreach (String Nif in NIFs)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[0-9]{8}[A-Za-z]")
                                || System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[A-Za-z][0-9]{8}"))
                            {
                                for (Int32 i = 0; i < posCarNif; i++)
                                {
                                    vTemp += " " + NIFs[i];
                                }
                                // Only the words before the first identity token are kept;
                                // anything after it in the region is ignored.
                                break;
                            }
                            posCarNif++;
                        }

                        vTemp = vTemp.Replace("\n", " ");
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    iini = 0;
                    ifin = 0;

                    Boolean bBuscar = true;

                    while (bBuscar)
                    {
                        // Each clause ends at the later of the next comma and the next 'DNI/NIF',
                        // or at whichever of the two exists.
                        ifin = pText.IndexOf(",", iini);
                        if (ifin < pText.IndexOf("DNI/NIF", iini)) ifin = pText.IndexOf("DNI/NIF", iini);

                        if (ifin != 0 && ifin != -1)
                        {
                            // 'y DON' and 'y DOÑA' become ';'. The strings 'con', 'y' and '-' are
                            // removed wherever they occur, and so are line breaks and the
                            // honorifics Don and Doña in two letter cases.
                            String vTitTmp = pText.Substring(iini, ifin - iini).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            vTitTmp = vTitTmp.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            vTitTmp = vTitTmp.Replace("Doña", "").Replace("Don", "");
                            vTitTmp = vTitTmp.Replace("DOÑA", "").Replace("DON", "");

                            if (vTitTmp.EndsWith(",")) vTitTmp = vTitTmp.Substring(0, vTitTmp.Length - 1);

                            // A clause already contained in the collected text is not added again;
                            // this also drops a name that is part of a longer one already
                            // collected.
                            if (!vTemp.Contains(vTitTmp))
                                vTemp += vTitTmp + "; ";

                            // The next clause normally starts after the separadorC marker. Without
                            // it, the walk jumps past the next identity label to the following 'y
                            // ' or ', ', whichever comes first, and it stops when no further
                            // identity label exists.
                            Int32 sepC = pText.IndexOf(separadorC, ifin);
                            if (sepC == -1)
                            {
                                // 'DNI/NIF' is preferred as the label; 'DNI/CIF' is used only when
                                // the text has no 'DNI/NIF' at all.
                                String vCaracter = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(vCaracter) != -1)
                                {
                                    Int32 iNif = pText.IndexOf(vCaracter, iini) + vCaracter.Length;
                                    if (pText.IndexOf(vCaracter, iNif) != -1)
                                    {
                                        iini = pText.IndexOf("y ", iNif);
                                        if (iini > pText.IndexOf(", ", iNif) || iini == -1)
                                            iini = pText.IndexOf(", ", iNif) + ", ".Length;
                                        else
                                            iini += "y ".Length;
                                    }
                                    else
                                        bBuscar = false;
                                }
                                else
                                    bBuscar = false;
                            }
                            else iini = sepC + separadorC.Length;
                        }
                        else
                            bBuscar = false;
                    }
                }

                // A trailing ';' left by the '; ' joins and a trailing ',' are removed, and the
                // text is cut before any 'en cuanto a'.
                vTemp = vTemp.TrimEnd().TrimStart();
                if (vTemp.EndsWith(";")) vTemp = vTemp.Substring(0, vTemp.LastIndexOf(";"));
                if (vTemp.EndsWith(",")) vTemp = vTemp.Substring(0, vTemp.LastIndexOf(","));

                if (vTemp.IndexOf("en cuanto a") != -1) vTemp = vTemp.Substring(0, vTemp.IndexOf("en cuanto a"));

                return vTemp;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Reads the acquisition date only when the text holds the owners heading followed by a
        /// line break, which the trimmed block does. 'autorizada el' gives the text up to the next
        /// 'por'; otherwise 'con fecha' gives the text up to the next comma. Example: 'escritura
        /// autorizada el 3 de mayo de 2010 por el Notario' gives '3 de mayo de 2010'.
        /// </summary>
        private String ObtenerFecha(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 ifin;
                Int32 iini;
                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --\n") != -1)
                {
                    iini = 0;
                    ifin = 0;
                    if (pText.IndexOf("autorizada el") != -1)
                    {
                        iini = pText.IndexOf("autorizada el");
                        iini += "autorizada el".Length;
                        ifin = pText.IndexOf("por", iini);
                    }
                    else if (pText.IndexOf("con fecha") != -1)
                    {
                        iini = pText.IndexOf("con fecha");
                        iini += "con fecha".Length;
                        ifin = pText.IndexOf(",", iini);
                    }
                    if (ifin > iini) vTemp = pText.Substring(iini, ifin - iini);
                }
                // Whenever ' , ' appears anywhere in the value, its last three characters are
                // removed.
                if (vTemp.IndexOf(" , ") != -1) vTemp = vTemp.Substring(0, vTemp.Length - " , ".Length);

                // Two set phrases that can sit between the label and the date are removed, then
                // line breaks become spaces.
                vTemp = vTemp.Replace("de inicio de la hipoteca es el ", "");
                vTemp = vTemp.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                vTemp = vTemp.Replace("\n", " ");
                vTemp = vTemp.Replace("\r", " ");

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Five phrasings are tried in order, and only the first one present is used: 'autorizada
        /// en', a 'DON ' name in any case, a 'DOÑA' name, 'autorizada por ' and 'Notario '. Line
        /// breaks are turned into spaces first, so names wrapped across lines are read whole. The
        /// DON, DOÑA and Notario branches join each distinct name with ' , ', which
        /// ObtenerNotarioCarga later splits again; the two 'autorizada' branches keep only the last
        /// occurrence.
        /// </summary>
        private String ObtenerNotario(String pText)
        {
            String vTemp = "";
            try
            {
                pText = pText.Replace("\n", " ");

                Int32 iini;
                Int32 ifin;

                if (pText.IndexOf("autorizada en ") != -1)
                {
                    iini = 0;
                    while (pText.IndexOf("autorizada en ", iini) != -1)
                    {
                        // For each occurrence, the name starts after the next 'por' (or 'ante su
                        // notario', or a comma), and after a later 'Don ' if the text has one. It
                        // ends at a comma, at a period inside that range, or at a dash, and is cut
                        // at an earlier 'nº'. Example: 'autorizada en X por el Notario Don NOMBRE
                        // APELLIDO, el 3 de mayo' gives 'NOMBRE APELLIDO'.
                        iini = pText.IndexOf("autorizada en ", iini);

                        if (pText.IndexOf("por", iini) != -1)
                        {
                            iini = pText.IndexOf("por", iini);
                            iini += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                            iini = pText.IndexOf("ante su notario", iini, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", iini) != -1)
                            iini = pText.IndexOf(",", iini) + 1;

                        if (pText.IndexOf("Don ", iini) != -1)
                            iini = pText.IndexOf("Don ", iini) + "Don ".Length;

                        ifin = pText.IndexOf(",", iini);
                        if (ifin == -1 && pText.IndexOf(".", iini) != -1 || ifin != -1 && pText.IndexOf(".", iini, ifin - iini) != -1)
                            ifin = pText.IndexOf(".", iini);
                        else if (ifin == -1 && pText.IndexOf("-", iini) != -1)
                            ifin = pText.IndexOf("-", iini);

                        if (pText.IndexOf("nº", iini) != -1 && pText.IndexOf("nº", iini) < ifin) ifin = pText.IndexOf("nº", iini);

                        if (ifin == -1) ifin = pText.IndexOf(".", iini);

                        vTemp = pText.Substring(iini, ifin - iini).Trim();

                        // Moves past the current match so the loop advances; each later occurrence
                        // overwrites the value found so far.
                        iini++;
                    }
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = 0;
                    while (pText.IndexOf("DON ", iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Each name runs from after 'DON ' to the next comma, or to the next 'el'
                        // when no comma follows. It is pulled back to an earlier period or ' en ',
                        // and to 'con número' when that phrase, searched from the start of the
                        // text, comes first. Names already in the result are skipped.
                        iini = pText.IndexOf("DON ", iini, StringComparison.CurrentCultureIgnoreCase);
                        iini += "DON ".Length;
                        ifin = pText.IndexOf(",", iini);

                        if (ifin == -1) ifin = pText.IndexOf("el", iini);

                        if (ifin == -1 || ((pText.IndexOf(".", iini) != -1 && pText.IndexOf(".", iini) < ifin))) ifin = pText.IndexOf(".", iini);
                        else
                            if (ifin != -1 && pText.IndexOf(" en ", iini, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", iini, StringComparison.CurrentCultureIgnoreCase) < ifin)
                            ifin = pText.IndexOf(" en ", iini, StringComparison.CurrentCultureIgnoreCase);

                        if (ifin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < ifin) ifin = pText.IndexOf("con número");

                        if (ifin > iini && vTemp.Contains(pText.Substring(iini, ifin - iini)) == false)
                            vTemp += pText.Substring(iini, ifin - iini) + " , ";
                    }
                    // Removes the final ' , ' separator; if no name was collected, the value is
                    // shorter than three characters, Substring throws, and the error text is
                    // returned.
                    vTemp = vTemp.Substring(0, vTemp.Length - 3);

                    // Everything from ' - ' on is dropped from the joined names.
                    if (vTemp.IndexOf(" - ") != -1)
                    {
                        ifin = vTemp.IndexOf(" - ");
                        vTemp = vTemp.Substring(0, ifin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = 0;
                    while (pText.IndexOf("DOÑA", iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Same scheme for 'DOÑA': the name ends at a comma, pulled back to ' en '
                        // or 'con número'. A name with none of these end markers makes Substring
                        // throw, and the error text is returned.
                        iini = pText.IndexOf("DOÑA", iini, StringComparison.CurrentCultureIgnoreCase);
                        iini += "DOÑA".Length;
                        ifin = pText.IndexOf(",", iini);

                        if (pText.IndexOf(" en ", iini) != -1 && pText.IndexOf(" en ", iini) < ifin) ifin = pText.IndexOf(" en ", iini);
                        if (pText.IndexOf("con número") != -1 && (ifin == -1 || (ifin != -1 && pText.IndexOf("con número") < ifin))) ifin = pText.IndexOf("con número");

                        if (vTemp.Contains(pText.Substring(iini, ifin - iini)) == false)
                            vTemp += pText.Substring(iini, ifin - iini) + " , ";
                    }
                    vTemp = vTemp.Substring(0, vTemp.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    iini = 0;
                    while (pText.IndexOf("autorizada por ", iini) != -1)
                    {
                        // Takes the clause after each 'autorizada por ' up to its comma. When that
                        // clause contains 'NOTARIO DE', the name is taken from the next
                        // comma-separated field instead. Example: 'autorizada por el Notario de X,
                        // NOMBRE APELLIDO, el día' gives 'NOMBRE APELLIDO' after the final trim.
                        iini = pText.IndexOf("autorizada por ", iini);
                        iini += "autorizada por ".Length;
                        ifin = pText.IndexOf(",", iini);
                        vTemp = pText.Substring(iini, ifin - iini);

                        if (vTemp.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            ifin += 1;
                            Int32 ifin2 = pText.IndexOf(",", ifin);
                            vTemp = pText.Substring(ifin, ifin2 - ifin);
                        }
                    }

                    // A form containing 'el/la notario/a' keeps only the words between that phrase
                    // and the next ' en '.
                    if (vTemp.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iini = vTemp.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        ifin = vTemp.IndexOf(" en ", iini);
                        vTemp = vTemp.Substring(iini, ifin - iini);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = 0;
                    while (pText.IndexOf("Notario ", iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // When 'de' directly follows 'Notario ', the text up to the next comma is
                        // skipped and the field after it is taken, so 'Notario de X, NOMBRE
                        // APELLIDO, ...' gives 'NOMBRE APELLIDO'. Otherwise the name runs to the
                        // next comma or to an earlier period.
                        iini = pText.IndexOf("Notario ", iini, StringComparison.CurrentCultureIgnoreCase);
                        iini += "Notario ".Length;
                        if (pText.Substring(iini, 2) != "de")
                        {
                            ifin = pText.IndexOf(",", iini);
                            if (ifin == -1 ||
                                (ifin != -1 && pText.IndexOf(".", iini) != -1 && ifin > pText.IndexOf(".", iini))
                                ) ifin = pText.IndexOf(".", iini);

                            if (vTemp.IndexOf(pText.Substring(iini, ifin - iini)) == -1) vTemp += pText.Substring(iini, ifin - iini) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", iini) != -1)
                            {
                                iini = pText.IndexOf(",", iini);
                                iini += ",".Length;
                                ifin = pText.IndexOf(",", iini);

                                if (ifin != -1) vTemp += pText.Substring(iini, ifin - iini) + " , ";
                            }
                        }
                    }
                }

                // Carriage returns are removed, and a trailing ' , ' or ',' left by the joins is
                // dropped.
                vTemp = vTemp.Replace("\r", "");
                if (vTemp.EndsWith(" , ")) vTemp = vTemp.Substring(0, vTemp.LastIndexOf(" , "));
                if (vTemp.EndsWith(",")) vTemp = vTemp.Substring(0, vTemp.LastIndexOf(","));

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// With a 'Título:' label, the rest of that line is returned as it is, untrimmed; if that
        /// line has no break, the end stays 0, Substring throws, and 'Error' is returned. Otherwise
        /// each DefinicionTitulos entry found anywhere in the block is listed once in upper case,
        /// joined by ' , ', in the array's order rather than the text's order.
        /// </summary>
        private String ObtenerTitulo(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 ifin;
                Int32 iini;
                if (pText.IndexOf("Título:") != -1)
                {
                    iini = 0;
                    iini = pText.IndexOf("Título:", iini);
                    iini += "Título:".Length;

                    ifin = 0;
                    if (pText.IndexOf("\n", iini) != -1) ifin = pText.IndexOf("\n", iini);

                    return pText.Substring(iini, ifin - iini);
                }
                else
                {
                    for (Int32 idef = 0; idef <= DefinicionTitulos.GetUpperBound(0); idef++)
                    {
                        iini = 0;
                        while (pText.IndexOf(DefinicionTitulos[idef], iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            iini = pText.IndexOf(DefinicionTitulos[idef], iini, StringComparison.CurrentCultureIgnoreCase);
                            iini += DefinicionTitulos[idef].Length;

                            // The duplicate check is a substring test, so an entry whose
                            // upper-case text is already part of an entry listed earlier is not
                            // added.
                            if (!vTemp.ToUpper().Contains(DefinicionTitulos[idef].ToUpper()))
                                vTemp += DefinicionTitulos[idef].ToUpper() + " , ";
                        }
                    }

                    // Drops the final ' , ' when at least one title was listed.
                    if (vTemp.IndexOf(" , ") != -1) vTemp = vTemp.Substring(0, vTemp.Length - " , ".Length);

                    vTemp = vTemp.Replace("\r\n", " ");
                    return vTemp.Replace("\n", " ").TrimEnd().TrimStart();
                }
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Uses the same holders-table region as ObtenerTitulares and takes the third token after
        /// the first identity-number token; ObtenerTomo takes the first and ObtenerLibro the
        /// second. Example: 'APELLIDO NOMBRE 12345678A 100 20 30 ...' gives tomo '100', libro '20'
        /// and folio '30'. Commas are removed from the folio.
        /// </summary>
        private String ObtenerFolio(String pText)
        {
            String vTemp = "";
            try
            {
                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    Int32 iini = pText.IndexOf("Nombre del titular");
                    pText = pText.Replace("&#8211;", "");

                    iini = pText.IndexOf("\n", iini + "Nombre del titular".Length);
                    Int32 ifin = pText.IndexOf("%", iini + "%".Length);

                    if (ifin > iini)
                    {
                        // Line breaks become spaces before the split, so a table row wrapped
                        // across lines still yields one list of tokens.
                        pText = pText.Substring(iini, ifin - iini).Replace("\n", " ");

                        String[] vLp = pText.Split(' ');
                        Int32 posCarNif = 0;
                        foreach (String Nif in vLp)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[0-9]{8}[A-Za-z]")
                                || System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[A-Za-z][0-9]{8}"))
                            {
                                // The folio stays empty when the identity token is among the last
                                // three tokens.
                                if (posCarNif + 3 < vLp.Length)
                                    vTemp += " " + vLp[posCarNif + 3];
                                break;
                            }
                            posCarNif++;
                        }
                    }
                }
                vTemp = vTemp.Replace(",", "");
                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same token walk as ObtenerFolio with an offset of one, the token right after the
        /// identity number. Returns empty without the owners heading or without a '%' after the
        /// holders line.
        /// </summary>
        private String ObtenerTomo(String pText)
        {
            String vTemp = "";
            try
            {
                String[] vLp;

                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    Int32 iini = pText.IndexOf("Nombre del titular");

                    pText = pText.Replace("&#8211;", "");
                    iini = pText.IndexOf("\n", iini + "Nombre del titular".Length);
                    Int32 ifin = pText.IndexOf("%", iini + "%".Length);

                    if (ifin > iini)
                    {
                        pText = pText.Substring(iini, ifin - iini).Replace("\n", " ");

                        vLp = pText.Split(' ');
                        Int32 posCarNif = 0;
                        foreach (String Nif in vLp)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[0-9]{8}[A-Za-z]")
                               || System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[A-Za-z][0-9]{8}"))
                            {
                                // Empty when the identity token is the last token.
                                if (posCarNif + 1 < vLp.Length)
                                    vTemp += " " + vLp[posCarNif + 1];
                                break;
                            }
                            posCarNif++;
                        }
                    }
                }

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Offset two after the identity token, otherwise the same walk as ObtenerTomo; the three
        /// readers match the right columns only while the table keeps the order tomo, libro, folio
        /// after the identity number.
        /// </summary>
        private String ObtenerLibro(String pText)
        {
            String vTemp = "";
            try
            {
                if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --") != -1)
                {
                    Int32 iini = pText.IndexOf("Nombre del titular");

                    iini = pText.IndexOf("\n", iini + "Nombre del titular".Length);

                    pText = pText.Replace("&#8211;", "");
                    Int32 ifin = pText.IndexOf("%", iini + "%".Length);

                    if (ifin > iini)
                    {
                        pText = pText.Substring(iini, ifin - iini).Replace("\n", " ");

                        String[] vLp = pText.Split(' ');
                        Int32 posCarNif = 0;
                        foreach (String Nif in vLp)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[0-9]{8}[A-Za-z]")
                                || System.Text.RegularExpressions.Regex.IsMatch(Nif, @"[A-Za-z][0-9]{8}"))
                            {
                                // Empty when the identity token is one of the last two tokens.
                                if (posCarNif + 2 < vLp.Length)
                                    vTemp += " " + vLp[posCarNif + 2];
                                break;
                            }
                            posCarNif++;
                        }
                    }
                }

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the text after the spaced '-- C A R G A S --' heading up to the 'La nota simple
        /// informativa' line, or up to a long underscore line when that sentence is absent. With
        /// neither end marker the Substring length is negative and an empty string is returned. A
        /// note with no charges heading but a 'Libre de cargas' line gives FincaLibreCargas, which
        /// ExtraerCargas compares against.
        /// </summary>
        private String ObtenerBloqueCargas(String pText)
        {
            String vTemp = "";
            try
            {
                if (pText.IndexOf("-- C A R G A S --") != -1)
                {
                    Int32 iini = pText.IndexOf("-- C A R G A S --");
                    iini += "-- C A R G A S --".Length;
                    Int32 ifin;

                    ifin = pText.IndexOf("\nLa nota simple informativa", iini);
                    if (ifin == -1) ifin = pText.IndexOf("\n______________________________________________________________", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    vTemp = FincaLibreCargas;
                }

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. Blocks that carry '- Arrastra
        /// cargas' or '-- Además de las citadas' are split on '.\n', and only pieces naming a
        /// DefinicionTitulos entry are kept. Other blocks are cleaned of set headings and split on
        /// '-\n', then cut further at title positions or regrouped line by line, depending on how
        /// many pieces result. A final pass joins continuation fragments onto the charge before
        /// them, strips label prefixes, and drops empty or one-word pieces. Any exception returns
        /// an empty list, so ExtraerCargas then records no charges.
        /// </summary>
        private List<string> SepararBloqueCargas(String pText)
        {
            try
            {
                List<string> listaDeCargas = new List<string>();
                var listaBloquesCargasTmp = new List<string>();
                List<Int32> listaPos = new List<Int32>();
                // This layout is split on a period at a line end; the decimal-comma rewrite below
                // runs on the whole block first.
                if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    String[] separador = { ".\n" };
                    String[] separadorReales = { " año", " euro", "\neuro", "\naño" };

                    // A decimal comma in the number before ' año' or ' euro' (also after a line
                    // break) becomes a point when that number parses as a double under the current
                    // culture. Example: 'plazo de 35,5 años' becomes 'plazo de 35.5 años'. Each
                    // identical occurrence in the block is replaced, and because ',' and '.' have
                    // the same length, positions already found stay valid.
                    foreach (string sRAA in separadorReales.ToList())
                    {
                        int sRAAPos = 0;
                        while (pText.IndexOf(sRAA, sRAAPos) != -1)
                        {
                            int pos = pText.IndexOf(sRAA, sRAAPos);

                            // The candidate is the last space-separated word before the unit, with
                            // its leading space kept; if it still spans a line break, only the
                            // part after the break is used.
                            string numReal = pText.Substring(sRAAPos, pos - sRAAPos);
                            int lastSpace = numReal.LastIndexOf(' ');
                            if (lastSpace != -1)
                                numReal = numReal.Substring(lastSpace);

                            if (numReal.IndexOf("\n") != -1)
                                numReal = numReal.Split('\n')[1];

                            if (numReal.Contains(","))
                            {
                                double temp = 0;
                                if (Double.TryParse(numReal, out temp))
                                {
                                    string antiguo = numReal;
                                    numReal = numReal.Replace(",", ".");
                                    pText = pText.Replace(antiguo + sRAA, numReal + sRAA);
                                }
                            }

                            // Searching resumes one character after the unit just found, so each
                            // occurrence is visited once.
                            sRAAPos = pos + 1;
                        }
                    }

                    listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

                    foreach (var cargaTmp in listaBloquesCargasTmp)
                    {
                        var cargaTmp2 = cargaTmp;
                        // comprobamos que haya líneas espúreas para eliminarlas
                        if (cargaTmp2.IndexOf("- Arrastra cargas") != -1)
                        {
                            var posIni = cargaTmp2.IndexOf("- Arrastra cargas");
                            cargaTmp2 = cargaTmp2.Remove(cargaTmp2.IndexOf("- Arrastra cargas"), cargaTmp2.IndexOf("\n", posIni));
                        }
                        if (cargaTmp2.IndexOf("-- Además") != -1)
                        {
                            var posIni = cargaTmp2.IndexOf("-- Además");
                            cargaTmp2 = cargaTmp2.Remove(cargaTmp2.IndexOf("-- Además"), cargaTmp2.IndexOf("\n", posIni));
                        }

                        // The piece is kept only if some DefinicionTitulos entry occurs in it,
                        // ignoring case; the first matching entry in array order decides, and the
                        // loop stops after it.
                        foreach (var tituloTmp in DefinicionTitulos.ToList<string>())
                        {
                            if (cargaTmp2.ToUpperInvariant().Contains(tituloTmp.ToUpperInvariant()))
                            {
                                // A line ending in an ordinal sign splits the piece: the text
                                // before 'º\n', or up to and including 'ª', becomes its own
                                // charge, and the rest is added after it. Without such a line, a
                                // trailing paragraph starting with 'El derecho objeto' is split
                                // off and added first, before the rest.
                                if (cargaTmp2.IndexOf("º\n") != -1 || cargaTmp2.IndexOf("ª\n") != -1)
                                {
                                    var posProc = cargaTmp2.IndexOf("º\n");
                                    if (posProc == -1) posProc = cargaTmp2.IndexOf("ª\n") + 1;

                                    listaDeCargas.Add(cargaTmp2.Substring(0, posProc));
                                    cargaTmp2 = cargaTmp2.Remove(0, posProc);
                                }
                                else if (cargaTmp2.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    var posProc = cargaTmp2.LastIndexOf("\nEl derecho objeto");
                                    listaDeCargas.Add(cargaTmp2.Substring(posProc));
                                    cargaTmp2 = cargaTmp2.Remove(posProc);
                                }

                                listaDeCargas.Add(cargaTmp2);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Other layouts separate charges with a dash at a line end. The two amount
                    // replacements remove that '-\n' after 'CENTIMOS' and 'PESETAS', so an amount
                    // that ends a line does not split its charge. Set headings, origin notes and
                    // 'SIN MAS CARGAS' lines are removed so they do not become charges.
                    String[] separador = { "-\n" };

                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");

                    // Each 'Por razón de la matriz' line is removed up to its line break, together
                    // with every copy of that exact text; a final line without a break makes
                    // Substring throw, and the method returns an empty list.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        int iniMatriz = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;

                        string sub = pText.Substring(iniMatriz, pText.IndexOf("\n", iniMatriz) - iniMatriz);

                        pText = pText.Replace("- Por razón de la matriz " + sub, "");
                    }

                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    // Each 'POR PROCEDENCIA DE LA FINCA' passage is cut out up to the end of the
                    // line holding its 'Fecha de Documento', or else up to the end of its own
                    // line. When that end is the break before a line starting with 'y', the cut
                    // reaches through that next line. The loop repeats until no passage is left.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int ip_ini = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int ip_fin = pText.IndexOf("Fecha de Documento", ip_ini);

                        if (ip_fin != -1)
                            ip_fin = pText.IndexOf("\n", ip_fin);
                        else
                            ip_fin = pText.IndexOf("\n", ip_ini);

                        if (ip_fin == pText.IndexOf("\ny", ip_ini)) ip_fin = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

                        pText = pText.Replace(pText.Substring(ip_ini, ip_fin - ip_ini), string.Empty);
                    }

                    listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

                    // With several dash-separated pieces, each piece is scanned for the positions
                    // of every title and cut there.
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (String subBloque in listaBloquesCargasTmp)
                        {
                            String subBloque2 = subBloque;

                            listaPos = new List<Int32>();

                            Boolean bEncontrado = false;

                            int k = 0;
                            for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                            {
                                k = 0;
                                Boolean estaElSeparador = true;
                                // Positions for one title are gathered from several spellings: a
                                // line starting with the title and a space, the title followed by
                                // a comma, or a line starting with a space and the title. When the
                                // title also ends a line, the position recorded is just past that
                                // line end. Scanning resumes one character after each find until
                                // nothing more turns up.
                                while (estaElSeparador)
                                {
                                    if (subBloque2.IndexOf("\n" + DefinicionTitulos[j] + " ", k, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (subBloque2.IndexOf(DefinicionTitulos[j] + ",", k, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            k = subBloque2.IndexOf(DefinicionTitulos[j] + ",", k, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            k = subBloque2.IndexOf("\n " + DefinicionTitulos[j], k, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (subBloque2.IndexOf(DefinicionTitulos[j] + "\n", k, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        k = subBloque2.IndexOf(DefinicionTitulos[j] + "\n", k, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[j] + "\n").Length;
                                    else
                                        k = subBloque2.IndexOf("\n" + DefinicionTitulos[j], k, StringComparison.CurrentCultureIgnoreCase);

                                    if (k != -1)
                                    {
                                        listaPos.Add(k);
                                        bEncontrado = true;
                                        k++;
                                    }
                                    else
                                        estaElSeparador = false;
                                }
                            }

                            if (bEncontrado == false)
                                listaDeCargas.Add(subBloque2);
                            else
                            {
                                // Positions are sorted. One position, or two positions less than
                                // 50 characters apart, count as a single charge, and the whole
                                // piece is kept. Otherwise the piece is cut from each position to
                                // the next, the last segment running to the end. Example:
                                // positions 10, 200 and 400 in a 600-character piece give segments
                                // 10–200, 200–400 and 400–600, and the first ten characters are
                                // not kept.
                                listaPos = listaPos.Cast<Int32>().OrderBy(i => i).ToList<Int32>();

                                if (listaPos.Count == 1)
                                {
                                    listaDeCargas.Add(subBloque2);
                                }
                                else if (listaPos.Count == 2 && listaPos[1] - listaPos[0] < 50)
                                {
                                    listaDeCargas.Add(subBloque2);
                                }
                                else
                                {
                                    for (int j = 0; j <= listaPos.Count - 1; j++)
                                    {
                                        k = listaPos[j];
                                        Int32 l = 0;
                                        if (j < listaPos.Count - 1)
                                        {
                                            l = listaPos[j + 1];
                                        }
                                        else
                                        {
                                            l = subBloque2.Length;
                                        }

                                        listaDeCargas.Add(subBloque2.Substring(k, l - k));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A single piece means there were no dash separators, so the block is read
                        // again line by line, dropping lines that are just '-'.
                        listaBloquesCargasTmp = pText.Split('\n').ToList<string>();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<String>().ToList<string>().Where(carga => carga.Trim() != "-").ToList();

                        var cargaTmp = string.Empty;
                        // When the first line, without its periods, is exactly a title, lines are
                        // grouped. Each line that is exactly a title, after removing two tax notes
                        // and a final period, starts a new charge, and other lines are appended
                        // with a space. Example with titles T1 and T2: the lines T1, a, b, T2, c
                        // give 'T1 a b' and 'T2 c'.
                        if (DefinicionTitulos.Cast<String>().ToList<string>().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList<string>().Count() > 0)
                        {
                            foreach (var tituloTmp in listaBloquesCargasTmp)
                            {
                                String subBloque = tituloTmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (subBloque.EndsWith(".")) subBloque = subBloque.Substring(0, subBloque.Length - 1);
                                var lisTit = DefinicionTitulos.Cast<String>().ToList<string>().Where(titulo => titulo.ToUpper() == subBloque.ToUpper()).Select(titulo => titulo.ToUpper()).ToList<string>();
                                if (lisTit.Count() > 0)
                                {
                                    if (cargaTmp != string.Empty) listaDeCargas.Add(cargaTmp);
                                    cargaTmp = tituloTmp;
                                }
                                else
                                    cargaTmp += " " + tituloTmp;
                            }

                            listaDeCargas.Add(cargaTmp);
                        }
                        else
                        {
                            // A block of '- Carga de procedencia por' entries is split on that
                            // phrase, and each part drops everything up to its first period. Each
                            // part is then cut at lines starting with a title, optionally after
                            // one space, and position 0 is added so the opening text forms the
                            // first segment.
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                String[] separador2 = { "- Carga de procedencia por" };
                                listaBloquesCargasTmp = pText.Split(separador2, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<String>().ToList<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                                foreach (String subBloque in listaBloquesCargasTmp)
                                {
                                    String subBloque2 = subBloque;

                                    listaPos = new List<Int32>();

                                    Boolean bEncontrado = false;

                                    for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                    {
                                        int k = 0;
                                        Boolean estaElSeparador = true;
                                        while (estaElSeparador)
                                        {
                                            // Here k = 0 means 'not found': a title at the very
                                            // start never counts as a cut, and scanning for that
                                            // title ends.
                                            if (subBloque2.IndexOf("\n" + DefinicionTitulos[j] + " ", k, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                k = subBloque2.IndexOf("\n" + DefinicionTitulos[j], k, StringComparison.CurrentCultureIgnoreCase);
                                            else if (subBloque2.IndexOf("\n " + DefinicionTitulos[j] + " ", k, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                k = subBloque2.IndexOf("\n " + DefinicionTitulos[j], k, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                k = 0;

                                            if (k != -1 && k != 0)
                                            {
                                                listaPos.Add(k);
                                                bEncontrado = true;
                                                k += 2;
                                            }
                                            else
                                                estaElSeparador = false;
                                        }
                                    }

                                    if (bEncontrado == false)
                                        listaDeCargas.Add(subBloque2);
                                    else
                                    {
                                        listaPos.Add(0);
                                        listaPos = listaPos.Cast<Int32>().OrderBy(i => i).ToList<Int32>();

                                        for (int j = 0; j <= listaPos.Count - 1; j++)
                                        {
                                            int k = listaPos[j];
                                            Int32 l = 0;
                                            if (j < listaPos.Count - 1)
                                                l = listaPos[j + 1];
                                            else
                                                l = subBloque2.Length;

                                            listaDeCargas.Add(subBloque2.Substring(k, l - k));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Last layout: pieces end at a period or comma followed by a line
                                // break. A piece counts as titled when it contains a title's
                                // upper-case text, and a period is added back to each piece.
                                String[] separador2 = { ".\n", ",\n" };
                                listaBloquesCargasTmp = pText.Split(separador2, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    Boolean bTituloEncontrado = DefinicionTitulos.Cast<String>().ToList<string>().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                    var sTmp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (bTituloEncontrado)
                                    {
                                        // For titled pieces, positions are lines starting with the
                                        // upper-case title. Scanning for a title stops at the
                                        // first occurrence that directly follows 'DE LA' and a
                                        // line break. Colons and 'Una ' are removed from this
                                        // search copy only.
                                        var txt = sTmp.Replace(":", " ").Replace("Una ", "").Trim();
                                        listaPos = new List<int>();
                                        foreach (var titulo in DefinicionTitulos.ToList<string>())
                                        {
                                            int k = 0;
                                            Boolean estaElSeparador = true;
                                            while (estaElSeparador)
                                            {
                                                if (txt.IndexOf("\n" + titulo.ToUpper(), k) != -1 && (txt.IndexOf("DE LA\n", k) == -1 || ((txt.IndexOf("DE LA\n", k) != -1) && txt.IndexOf("DE LA\n", k) + "DE LA".Length != txt.IndexOf("\n" + titulo.ToUpper(), k))))
                                                {
                                                    k = txt.IndexOf("\n" + titulo.ToUpper(), k);

                                                    listaPos.Add(k);
                                                    k++;
                                                }
                                                else
                                                    estaElSeparador = false;
                                            }
                                        }

                                        // With no position found: a repeated leading word, as in
                                        // 'T: T ...', loses its first copy. A 'MODIFICACION DE LA
                                        // HIPOTECA' that is not at the start and precedes
                                        // 'TERMINOS:' starts a charge of its own. A piece opening
                                        // with '-CONSTITUIDA' or 'Constituida' is appended to the
                                        // previous charge, and an empty string is added in its
                                        // place, which the final pass drops.
                                        if (listaPos.Count < 1)
                                        {
                                            if (sTmp.Split(' ').Length > 1)
                                            {
                                                if (sTmp.Split(' ')[0] == sTmp.Split(' ')[1] + ":")
                                                    sTmp = sTmp.Substring(sTmp.Split(' ')[0].Length);
                                                else if (sTmp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && sTmp.IndexOf("TERMINOS:") != -1 && sTmp.IndexOf("MODIFICACION DE LA HIPOTECA") < sTmp.IndexOf("TERMINOS:"))
                                                {
                                                    Int32 i = listaDeCargas.Count - 1;

                                                    string s1 = sTmp.Substring(sTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    sTmp = sTmp.Remove(sTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));

                                                    listaDeCargas.Add(sTmp);

                                                    sTmp = s1;
                                                }
                                                else if (sTmp.StartsWith("-CONSTITUIDA") || sTmp.StartsWith("Constituida"))
                                                {
                                                    Int32 i = listaDeCargas.Count - 1;

                                                    listaDeCargas[i] = listaDeCargas[i] + " " + sTmp;

                                                    sTmp = string.Empty;
                                                }
                                            }

                                            listaDeCargas.Add(sTmp);
                                        }
                                        else
                                        {
                                            // Position 0 is added so the text before the first
                                            // title stays a segment, and the positions are then
                                            // ordered through a grouping on cg<Int32> keys.
                                            // Segments containing 'QUE PROCEDÍA DE LA FINCA Nº:',
                                            // 'ASIENTO:' or 'TOMO:' are skipped, and a segment
                                            // starting with 'Constituida' is appended to the
                                            // previous charge.
                                            if (!listaPos.Contains(0))
                                                listaPos.Add(0);
                                            listaPos = listaPos.Cast<Int32>().GroupBy(i => new cg<Int32>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList<Int32>();

                                            for (int j = 0; j <= listaPos.Count - 1; j++)
                                            {
                                                int k = listaPos[j];
                                                Int32 l = 0;
                                                if (j < listaPos.Count - 1)
                                                    l = listaPos[j + 1];
                                                else
                                                    l = sTmp.Length;

                                                if (sTmp.Substring(k, l - k).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1)
                                                    if (sTmp.Substring(k, l - k).IndexOf("ASIENTO:") == -1 && sTmp.Substring(k, l - k).IndexOf("TOMO:") == -1)
                                                    {
                                                        if (sTmp.Substring(k, l - k).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                            listaDeCargas[listaDeCargas.Count - 1] = listaDeCargas[listaDeCargas.Count - 1] + " " + sTmp.Substring(k, l - k);
                                                        else
                                                            listaDeCargas.Add(sTmp.Substring(k, l - k));
                                                    }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Pieces without a title: the first becomes a charge.
                                        // Later ones start a new charge only when they begin with
                                        // '- ' or 'Al margen de la inscripción', or contain 'Esta
                                        // finca queda afecta', in which case they are kept from
                                        // that phrase on. Otherwise they are appended to the
                                        // previous charge after a line break.
                                        if (listaDeCargas.Count == 0)
                                            listaDeCargas.Add(sTmp);
                                        else
                                        {
                                            if (sTmp.StartsWith("- "))
                                                listaDeCargas.Add(sTmp);
                                            else if (sTmp.StartsWith("Al margen de la inscripción"))
                                                listaDeCargas.Add(sTmp);
                                            else if (sTmp.IndexOf("Esta finca queda afecta") != -1)
                                                listaDeCargas.Add(sTmp.Substring(sTmp.IndexOf("Esta finca queda afecta")));
                                            else
                                                listaDeCargas[listaDeCargas.Count - 1] = listaDeCargas[listaDeCargas.Count - 1] + "\n" + sTmp;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Final pass over the candidates, in order. Several rules append the current piece
                // to the last charge already kept instead of keeping it on its own, and a piece
                // reduced to an empty string is not kept.
                var listaCargas = new List<string>();

                for (int i = 0; i < listaDeCargas.Cast<String>().ToList<string>().Count(); i++)
                {
                    var carga = listaDeCargas[i].Trim();
                    // A leading 'Por razón de su procedencia, la siguiente carga:' is removed
                    // together with a following line break or closing parenthesis; when the phrase
                    // appears later in the piece, only the text before it, less one character, is
                    // kept.
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int posAux = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(posAux);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = listaDeCargas[i].Substring(0, listaDeCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                        carga = listaDeCargas[i].Substring(0, listaDeCargas[i].LastIndexOf("."));
                    else
                        if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                    {
                        Int32 pos = listaCargas.Count - 1;

                        listaCargas[pos] = listaCargas[pos] + carga;

                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        carga = string.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (carga == "- cedula.")
                        carga = string.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // For these mortgage labels the piece is split on the word. More than two
                        // non-empty parts means the word occurs again after the label, so the
                        // label is removed; otherwise the label is kept without its dash. Example:
                        // '- HIPOTECA. HIPOTECA a favor de X' splits into three parts and becomes
                        // 'HIPOTECA a favor de X'; '- HIPOTECA. a favor de X' becomes 'HIPOTECA. a
                        // favor de X'.
                        String[] sDist = { "DISTRIBUCION HIPOTECA" };

                        if (carga.Split(sDist, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        String[] sModif = { "MODIFICACION HIPOTECA" };

                        if (carga.Split(sModif, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        String[] sModif = { "HIPOTECA" };

                        if (carga.Split(sModif, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        // 'SERVIDUMBRE:' uses a limit of one part, so any text before the label
                        // also counts. 'SERVIDUMBRE: de paso' gives one part and becomes
                        // 'SERVIDUMBRE de paso'; 'X SERVIDUMBRE: de paso' gives two parts and
                        // loses the label.
                        String[] sModif = { "SERVIDUMBRE" };

                        if (carga.Split(sModif, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        // 'AFECCION:' is removed when splitting on it leaves more than two
                        // non-empty parts, or when the piece already reads ': Afección'; otherwise
                        // only its colon is dropped.
                        String[] sModif = { "AFECCION:" };

                        if (carga.Split(sModif, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                                 carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        Int32 pos = listaCargas.Count - 1;

                        listaCargas[pos] = listaCargas[pos] + carga;

                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        string[] af = { "Afección" };

                        if (carga.Split(af, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        string[] hi = { "Hipoteca" };

                        if (carga.Split(hi, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        string[] se = { "Servidumbre" };

                        if (carga.Split(se, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Count() <= 1)
                        carga = string.Empty;

                    // A piece whose first word is one character long continues the previous
                    // charge, unless it contains 'se halla', starts with '- ' or starts with 'A
                    // favor de'; for example 'y de intereses ...' is appended. With no previous
                    // charge, the piece is dropped.
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 &&
                        carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (listaCargas.LastOrDefault() != null) listaCargas[listaCargas.Count - 1] += " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") &&
                        carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (listaCargas.LastOrDefault() != null) listaCargas[listaCargas.Count - 1] += " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (listaCargas.LastOrDefault() != null) listaCargas[listaCargas.Count - 1] += " " + carga;
                        carga = string.Empty;
                    }

                    // If the last kept charge ends in ' esta', 'sujeta a la' or 'de la siguiente
                    // manera:', the current piece completes it, even when that piece is empty.
                    if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith(" esta"))
                    {
                        listaCargas[listaCargas.Count - 1] += " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaCargas[listaCargas.Count - 1] += " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaCargas[listaCargas.Count - 1] += " " + carga;
                        carga = string.Empty;
                    }

                    // Rows of dashes are stripped last, and only a non-empty result becomes a new
                    // charge.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");

                    if (carga.Length > 0) listaCargas.Add(carga);
                }

                return listaCargas;
            }
            catch (Exception)
            {
                return new List<String>();
            }
        }

        /// <summary>
        /// True when 'HIPOTECA' in any case is followed by a space, period, comma or line break, or
        /// when the lower-cased text contains 'hipoteca constituída' or 'hipoteca:'. A word that
        /// only starts with those letters does not count: 'ENTIDAD HIPOTECARIA' alone gives false.
        /// </summary>
        private Boolean CargaEsHipoteca(String pText)
        {
            Boolean vTemp = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                vTemp = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                vTemp = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                vTemp = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                vTemp = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                vTemp = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                vTemp = true;

            return vTemp;
        }

        /// <summary>
        /// A piece starting with a dash at index 0 or 1 takes its title from after the dash to the
        /// next period. If the period is missing or more than 50 characters away, a comma within 50
        /// characters is used, and failing that the line break. For example '- HIPOTECA. A favor de
        /// X' gives 'HIPOTECA', and a dash title mentioning 'hipoteca a favor' becomes 'HIPOTECA'.
        /// Other pieces take a DefinicionTitulos entry: one found within the first four characters
        /// wins at once, otherwise the entry that occurs earliest.
        /// </summary>
        private String ObtenerTituloCarga(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 iini;
                Int32 ifin;

                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    iini = pText.IndexOf("-");
                    iini += "-".Length;

                    ifin = pText.IndexOf(".", iini);
                    if (ifin == -1 || ifin - iini > 50)
                        ifin = pText.IndexOf(",", iini);
                    if (ifin == -1 || ifin - iini > 50)
                        ifin = pText.IndexOf("\n", iini);
                    if (ifin != -1)
                    {
                        vTemp = pText.Substring(iini, ifin - iini);

                        if (vTemp.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            vTemp = "HIPOTECA";
                    }
                    else
                    {
                        // With no end marker, the text up to the first comma is used, or
                        // DatoNoHallado when there is no comma.
                        iini = 0;
                        ifin = pText.IndexOf(",", iini);
                        if (ifin != -1)
                            vTemp = pText.Substring(iini, ifin - iini);
                        else
                            vTemp = DatoNoHallado;
                    }
                }
                else
                {
                    for (int idef = 0; idef <= DefinicionTitulos.GetUpperBound(0); idef++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[idef], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                            pText.IndexOf(DefinicionTitulos[idef], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            vTemp = DefinicionTitulos[idef].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[idef], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (vTemp == string.Empty)
                                vTemp = DefinicionTitulos[idef].ToUpper();
                            else
                            {
                                // Compares positions to keep the entry that appears earliest; the
                                // current choice is found again by its upper-case text, ignoring
                                // case.
                                Int32 pos = pText.IndexOf(DefinicionTitulos[idef], StringComparison.CurrentCultureIgnoreCase);
                                Int32 pos2 = pText.IndexOf(vTemp, StringComparison.CurrentCultureIgnoreCase);
                                if (pos < pos2)
                                    vTemp = DefinicionTitulos[idef].ToUpper();
                            }
                        }
                    }
                    // 'AFECTA' in capitals at a position from 1 to 14 replaces the title with
                    // 'AFECCION'.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        vTemp = "AFECCION";
                }
                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Tries a fixed sequence of phrasings, and the first one present decides even if it yields
        /// nothing. Line breaks are turned into spaces first. The last branch runs when no notary
        /// word appears: it looks inside the charge for a name from pNotarioTitularidad, the ' ,
        /// '-joined list built by ObtenerNotario, and the last listed name that matches wins. Any
        /// 'el día' tail is cut from the result.
        /// </summary>
        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            String vTemp = "";
            try
            {
                pText = pText.Replace("\n", " ");

                Int32 iini, ifin;

                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    iini += "Notario don ".Length;
                    ifin = pText.IndexOf(",", iini);
                    if (ifin == -1) ifin = pText.IndexOf(".", iini);
                    // An earlier ' de ' also ends the name: 'Notario don NOMBRE APELLIDO de X,
                    // ...' gives 'NOMBRE APELLIDO'.
                    if (pText.IndexOf(" de ", iini) < ifin) ifin = pText.IndexOf(" de ", iini);
                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    iini += "don ".Length;
                    ifin = pText.IndexOf(",", iini);
                    // After a bare 'don ', a comma farther away than LongitudMaximaNotario gives
                    // way to the next period; with neither, and a long text, the end becomes the
                    // absolute position LongitudMaximaNotario. A result still longer than the
                    // limit is cut at its last ' el '. A text that mentions 'mandatario verbal'
                    // but no 'notari' word gives an empty notary.
                    if (ifin == -1 || ifin - iini > LongitudMaximaNotario)
                        ifin = pText.IndexOf(".", iini);
                    if (ifin == -1 && pText.Length > LongitudMaximaNotario) ifin = LongitudMaximaNotario;
                    vTemp = pText.Substring(iini, ifin - iini);
                    if (vTemp.Length > LongitudMaximaNotario)
                    {
                        iini = vTemp.LastIndexOf(" el ");
                        vTemp = vTemp.Substring(0, iini);
                    }

                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1
                        && pText.IndexOf("mandatario verbal") != -1) vTemp = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    iini += "doña ".Length;
                    ifin = pText.IndexOf(",", iini);

                    if (ifin == -1)
                        ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                    // ' de las' is removed, and a result longer than LongitudMaximaNotario keeps
                    // only its first three words.
                    if (vTemp.Contains(" de las"))
                        vTemp = vTemp.Replace(" de las", "");

                    if ((ifin - iini) > LongitudMaximaNotario)
                    {
                        String[] aTemp = vTemp.Split(' ');
                        vTemp = string.Format("{0} {1} {2}", aTemp[0], aTemp[1], aTemp[2]);
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After 'notario de', the value runs to the period when it comes before any
                    // comma. Otherwise it runs to the comma, and a part of 20 characters or fewer
                    // is skipped in favour of the next comma-separated field. Example: 'notario de
                    // X, NOMBRE APELLIDO, el día' gives 'NOMBRE APELLIDO'.
                    iini = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    iini += "notario de".Length;
                    ifin = pText.IndexOf(".", iini);

                    var ifin2 = pText.IndexOf(",", iini);
                    if (ifin2 == -1 || (ifin < ifin2 && ifin != -1))
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    else
                    {
                        vTemp = pText.Substring(iini, ifin2 - iini).Trim();

                        if (vTemp.Length <= 20)
                        {
                            ifin2 += 1;
                            var ifin3 = pText.IndexOf(",", ifin2);
                            if (ifin3 == -1) ifin3 = pText.IndexOf(".", ifin2);
                            vTemp = pText.Substring(ifin2, ifin3 - ifin2).Trim();
                        }
                    }

                    // Three fixed words are removed, and a result longer than
                    // LongitudMaximaNotario is cut before its first 'y' character.
                    vTemp = vTemp.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");

                    if (vTemp.Length > LongitudMaximaNotario)
                    {
                        if (vTemp.IndexOf("y") != -1)
                            vTemp = vTemp.Substring(0, vTemp.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // 'autorizada por ' reads the clause up to its comma. A clause containing
                    // 'notario de' moves on to the next field, or to the text after 'notario de'
                    // when no later comma follows. A clause containing 'el Notario ' keeps the
                    // words up to ' de '. An 'el/la notario' elsewhere in the text takes what
                    // follows it up to a comma.
                    iini = pText.IndexOf("autorizada por ");
                    iini += "autorizada por ".Length;
                    ifin = pText.IndexOf(",", iini);

                    vTemp = pText.Substring(iini, ifin - iini);

                    if (vTemp.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        ifin += 1;
                        Int32 ifin2 = pText.IndexOf(",", ifin);
                        if (ifin2 != -1)
                            vTemp = pText.Substring(ifin, ifin2 - ifin);
                        else
                            vTemp = vTemp.Substring(vTemp.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (vTemp.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iini = vTemp.IndexOf("el Notario ");
                        iini += "el Notario ".Length;
                        ifin = 0;
                        if (vTemp.IndexOf(" de ") != -1)
                            ifin = vTemp.IndexOf(" de ");
                        vTemp = vTemp.Substring(iini, ifin - iini);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iini = pText.IndexOf("el/la notario", iini, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        ifin = pText.IndexOf(",", iini);
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // For 'autorizada en ', the name follows the next 'por' and stops at a comma
                    // or, lacking one, at 'el día '; a 'Notario' word inside that range moves the
                    // start past it. Without 'por', the field after the first comma that follows
                    // the phrase is used.
                    iini = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", iini) != -1)
                    {
                        iini = pText.IndexOf("por", iini);
                        iini += "por".Length;

                        ifin = pText.IndexOf(",", iini);
                        if (ifin == -1 && pText.IndexOf("el día ", iini) != -1) ifin = pText.IndexOf("el día ", iini);
                        if (pText.IndexOf("Notario", iini, ifin - iini, StringComparison.CurrentCultureIgnoreCase) > iini)
                        {
                            iini = pText.IndexOf("Notario", iini, ifin - iini, StringComparison.CurrentCultureIgnoreCase);
                            iini += "Notario".Length;
                        }
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                    else if (pText.IndexOf(",", iini) != -1)
                    {
                        iini = pText.IndexOf(",", iini) + 1;
                        if (pText.IndexOf(",", iini) != -1)
                        {
                            ifin = pText.IndexOf(",", iini);
                            vTemp = pText.Substring(iini, ifin - iini).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'notari de', in any case, takes the field between the next two commas.
                    iini = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    iini = pText.IndexOf(",", iini) + 1;
                    ifin = pText.IndexOf(",", iini);
                    vTemp = pText.Substring(iini, ifin - iini).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'notario ' runs to the comma when it comes before the period, otherwise to
                    // the period.
                    iini = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    iini += "notario ".Length;
                    Int32 ifin1 = pText.IndexOf(",", iini);
                    Int32 ifin2 = pText.IndexOf(".", iini);
                    if (ifin1 != -1 && ifin1 < ifin2)
                        vTemp = pText.Substring(iini, ifin1 - iini);
                    else
                        vTemp = pText.Substring(iini, ifin2 - iini);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'notario,' takes the next three words.
                    iini = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    iini += "notario,".Length;
                    String[] vTemp2 = pText.Substring(iini).Trim().Split(' ');
                    vTemp = string.Format("{0} {1} {2}", vTemp2[0], vTemp2[1], vTemp2[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'notari' keeps the following words while each is entirely upper case;
                    // 'notari NOMBRE APELLIDO de X' gives 'NOMBRE APELLIDO'.
                    iini = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    iini += "notari".Length;
                    String[] vTemp2 = pText.Substring(iini).Trim().Split(' ');
                    foreach (var pNombre in vTemp2)
                    {
                        if (pNombre == pNombre.ToUpper()) vTemp += " " + pNombre;
                        else break;
                    }
                }
                else
                {
                    // Fallback: each name in the owners' notary list is searched for in the
                    // charge, and a later match overwrites an earlier one.
                    String[] sNotario = { " , " };
                    var lnotario = pNotarioTitularidad.Split(sNotario, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

                    foreach (var notario in lnotario)
                    {
                        if (pText.Replace("\n", " ").IndexOf(notario) != -1)
                            vTemp = notario;
                    }
                }

                if (vTemp.Contains("el día")) vTemp = vTemp.Substring(0, vTemp.IndexOf("el día"));
                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Finds the loan's principal by trying lead-ins in order: 'préstamo de' up to the currency
        /// word, wording that ends in 'de principal', 'un principal de', wording that ends in 'de
        /// capital', and a credit-limit phrase. A result longer than LongitudMaximaImporte is cut
        /// down to its trailing words that upper-casing leaves unchanged.
        /// </summary>
        private String ObtenerCapitalCarga(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 iini, ifin;
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The position is found on a copy with line breaks turned into spaces, which
                    // has the same length, so it is valid in pText too. The amount ends after
                    // 'EUROS', extended through 'CENTIMOS' when that word ends within
                    // LongitudMaximaImporte characters of the start, or otherwise after 'PESETAS'.
                    // Example: 'préstamo de CIEN MIL EUROS, con' gives 'CIEN MIL EUROS'.
                    iini = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    iini += "préstamo de ".Length;

                    ifin = pText.IndexOf("EUROS", iini, StringComparison.CurrentCultureIgnoreCase);
                    if (ifin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", ifin) != -1 && pText.IndexOf("CENTIMOS", ifin) - iini < LongitudMaximaImporte)
                        {
                            ifin = pText.IndexOf("CENTIMOS", ifin);
                            ifin += "CENTIMOS".Length;
                        }
                        else
                            ifin += "EUROS".Length;
                    }
                    else
                    {
                        ifin = pText.ToUpper().IndexOf("PESETAS", iini);
                        ifin += "PESETAS".Length;
                    }
                    vTemp = pText.Substring(iini, ifin - iini);

                    if (vTemp.Contains("la cantidad de"))
                        vTemp = vTemp.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'de principal' marks the end. The start is 'cantidad de' when it comes
                    // before that end, else 'quantitat de', else 'responder de' (a line break
                    // after 'responder' is joined first, keeping the length), else a chain of
                    // other lead-ins. If none is found, the start stays -1 and the capital stays
                    // empty. Example: 'para responder de 100.000 euros de principal' gives
                    // '100.000 euros'.
                    iini = pText.IndexOf("cantidad de");
                    ifin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (iini == -1 || iini > ifin)
                    {
                        iini = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (iini == -1 || iini > ifin)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            iini = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (iini == -1)
                            {
                                iini = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (iini != -1)
                                    iini += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    iini += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    iini += "reclamación de".Length;
                                    if (iini != -1 && pText.IndexOf("un total de", iini) != -1) iini = pText.IndexOf("un total de", iini) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    iini += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > iini)
                                        iini = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    iini += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    iini += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    iini += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    iini += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iini = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    iini += "importe global de".Length;
                                    // After 'importe global de', an 'esta finca ' before the end
                                    // moves the start past it.
                                    if (pText.IndexOf("esta finca ", iini, ifin - iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        iini = pText.IndexOf("esta finca ", iini, ifin - iini, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                iini += "responder de".Length;
                        }
                        else
                            iini += "quantitat de".Length;

                        if (iini != -1) vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                    else if (iini != -1 && iini < ifin)
                    {
                        // This branch takes the slice with its surrounding spaces; it is not
                        // trimmed.
                        iini += "cantidad de".Length;
                        vTemp = pText.Substring(iini, ifin - iini);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    iini = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    iini += "un principal de ".Length;

                    ifin = 0;

                    // The amount runs through the next 'euros', or to the next comma; with
                    // neither, the end stays 0, Substring throws, and the error text is returned.
                    if (pText.IndexOf("euros", iini) != -1)
                    {
                        ifin = pText.IndexOf("euros", iini);
                        ifin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", iini) != -1)
                        ifin = pText.IndexOf(",", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // 'de capital' ends the amount. It starts after 'crédito de', else after
                    // 'garantía de' (moved on to 'la cantidad de ' inside that range), else after
                    // 'garantia de'; without any of these the capital stays empty.
                    iini = pText.IndexOf("crédito de");
                    ifin = pText.IndexOf("de capital");

                    if (iini != -1)
                        iini += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            iini = pText.IndexOf("garantía de");
                            iini += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", iini, ifin - iini) != -1)
                                iini = pText.IndexOf("la cantidad de ", iini, ifin - iini) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            iini = pText.IndexOf("garantia de");
                            iini += "garantia de".Length;
                        }
                    }

                    if (iini != -1) vTemp = pText.Substring(iini, ifin - iini).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");

                    // For credit lines, the amount sits between 'hasta un máximo de' and 'en
                    // concepto de límite del crédito', and the first phrase must come before the
                    // second.
                    ifin = pText.IndexOf("en concepto de límite del crédito");

                    iini = pText.IndexOf("hasta un máximo de");
                    if (iini != -1 && iini < ifin)
                    {
                        iini += "hasta un máximo de".Length;
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                }

                // Keeps the trailing run of words that equal their upper-case form, reading from
                // the end; digits count as upper case. Example: an over-long 'la suma de CIEN MIL
                // EUROS' becomes 'CIEN MIL EUROS'.
                if (vTemp.Length > LongitudMaximaImporte)
                {
                    String[] vNp = vTemp.Split(' ');

                    String vAux = string.Empty;
                    for (int ivn = vNp.Length - 1; ivn >= 0; ivn--)
                    {
                        if (vNp[ivn] == vNp[ivn].ToUpper())
                            vAux = string.Format("{0} {1}", vNp[ivn], vAux);
                        else break;
                    }

                    vTemp = vAux.Trim();
                }

                return vTemp.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Finds the amount set aside for costs, reading a copy with line breaks turned into
        /// spaces. With 'para costas y gastos', the amount lies between the last 'intereses de
        /// demora' before that phrase and the phrase itself, and is then narrowed by lead-ins such
        /// as 'la cantidad de' or 'y de'. Other wordings are tried in order: 'para costas', 'de
        /// costas y gastos', two Catalan forms, 'costas y gastos judiciales' and a 'Costas:' label.
        /// </summary>
        private String ObtenerCostasCarga(String pText)
        {
            String vTemp = "";
            try
            {
                String vTempAux = pText.Replace("\n", " ");
                Int32 ifin, iini;

                if (vTempAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    ifin = vTempAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    // The longer phrase 'que se fijan para costas y gastos' moves the end back to
                    // its start, so 'que se fijan' is not part of the amount.
                    if (vTempAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        ifin = vTempAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    iini = vTempAux.Substring(0, ifin).LastIndexOf("intereses de demora");

                    if (iini != -1 && iini < ifin)
                    {
                        iini += "intereses de demora".Length;
                        vTemp = vTempAux.Substring(iini, ifin - iini);

                        // Example: '... intereses de demora y de 6.000 euros para costas y gastos'
                        // gives the slice ' y de 6.000 euros '; the 'y de' lead-in is dropped, and
                        // the result is '6.000 euros'. Commas are then removed and ' por ciento'
                        // becomes '%'.
                        if (vTemp.Contains("la cantidad de")) vTemp = vTemp.Substring(vTemp.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (vTemp.Contains("y de")) vTemp = vTemp.Substring(vTemp.IndexOf("y de") + "y de".Length);
                        else if (vTemp.Contains("y,")) vTemp = vTemp.Substring(vTemp.IndexOf("y,") + "y,".Length).Trim();
                        else if (vTemp.Contains("que ascienden a"))
                        {
                            vTemp = vTemp.Substring(vTemp.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (vTemp.IndexOf(",") != -1)
                                vTemp = vTemp.Substring(vTemp.IndexOf(",") + 1);
                        }

                        vTemp = vTemp.Replace(",", "").Trim();
                        vTemp = vTemp.Replace(" por ciento", "%");
                        if (vTemp.StartsWith("y")) vTemp = vTemp.Substring(1);
                    }
                    else
                    {
                        // Without an interest phrase before it, the amount starts after the last
                        // ', y' or 'la cantidad de', and is cut at a trailing comma and at its
                        // last ' que'. With neither lead-in the start is -1, and the error text is
                        // returned.
                        if (vTempAux.Substring(0, ifin).LastIndexOf(", y") != -1)
                        {
                            iini = vTempAux.Substring(0, ifin).LastIndexOf(", y");
                            iini += ", y".Length;
                        }
                        else if (vTempAux.Substring(0, ifin).LastIndexOf("la cantidad de") != -1)
                        {
                            iini = vTempAux.Substring(0, ifin).LastIndexOf("la cantidad de");
                            iini += "la cantidad de".Length;
                        }

                        vTemp = vTempAux.Substring(iini, ifin - iini).Trim();
                        if (vTemp.EndsWith(","))
                            vTemp = vTemp.Remove(vTemp.LastIndexOf(","));
                        if (vTemp.IndexOf(" que") != -1)
                            vTemp = vTemp.Remove(vTemp.LastIndexOf(" que"));
                    }
                }
                else if (vTempAux.IndexOf("para costas") != -1)
                {
                    // Case-sensitive 'para costas': the start is after the last 'intereses de
                    // demora', moved on to a later 'la cantidad de' or 'y de', or, without that
                    // phrase, after the last 'de '.
                    ifin = vTempAux.IndexOf("para costas");
                    iini = vTempAux.Substring(0, ifin).LastIndexOf("intereses de demora");

                    if (iini == -1)
                    {
                        iini = vTempAux.Substring(0, ifin).LastIndexOf("de ");
                        if (iini != -1 && iini < ifin) iini += "de ".Length;
                    }
                    else
                    {
                        iini += "intereses de demora".Length;

                        if (iini < vTempAux.IndexOf("la cantidad de", iini))
                        {
                            iini = vTempAux.IndexOf("la cantidad de", iini);
                            iini += "la cantidad de".Length;
                        }
                        else if (iini < vTempAux.IndexOf("y de", iini))
                        {
                            iini = vTempAux.IndexOf("y de", iini);
                            iini += "y de".Length;
                        }
                    }

                    if (iini < ifin)
                    {
                        vTemp = vTempAux.Substring(iini, ifin - iini).Replace(",", "").Trim();

                        if (vTemp.StartsWith("y")) vTemp = vTemp.Substring(1);
                    }
                }
                else if (vTempAux.IndexOf("de costas y gastos") != -1)
                {
                    // 'de costas y gastos': the amount starts after the last earlier 'de ', or
                    // after a semicolon inside that range, and is cut after 'EUROS' when present.
                    ifin = vTempAux.IndexOf("de costas y gastos");

                    iini = vTempAux.Substring(0, ifin).LastIndexOf("de ");

                    if (iini != -1 && iini < ifin)
                    {
                        iini += "de ".Length;
                        if (vTempAux.IndexOf(";", iini, ifin - iini) != -1)
                            iini = vTempAux.IndexOf(";", iini, ifin - iini) + 1;

                        vTemp = vTempAux.Substring(iini, ifin - iini);

                        if (vTemp.Contains("EUROS")) vTemp = vTemp.Substring(0, vTemp.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (vTempAux.IndexOf("per a costes") != -1)
                {
                    // The Catalan forms 'per a costes' and 'per costes' read back to the last 'de
                    // ' or 'quantitat de ' respectively.
                    ifin = vTempAux.IndexOf("per a costes");

                    iini = vTempAux.Substring(0, ifin).LastIndexOf("de ");
                    if (iini != -1 && iini < ifin)
                    {
                        iini += "de ".Length;

                        vTemp = vTempAux.Substring(iini, ifin - iini);
                    }
                }
                else if (vTempAux.IndexOf("per costes") != -1)
                {
                    ifin = vTempAux.IndexOf("per costes");

                    iini = vTempAux.Substring(0, ifin).LastIndexOf("quantitat de ");
                    if (iini != -1 && iini < ifin)
                    {
                        iini += "quantitat de ".Length;

                        vTemp = vTempAux.Substring(iini, ifin - iini);
                    }
                }
                else if (vTempAux.IndexOf("costas y gastos judiciales") != -1)
                {
                    // After 'costas y gastos judiciales' the amount runs up to and including the
                    // next 'euros', and every 'de ' inside it is removed.
                    iini = vTempAux.IndexOf("costas y gastos judiciales");
                    iini += "costas y gastos judiciales".Length;

                    ifin = vTempAux.IndexOf("euros", iini, StringComparison.CurrentCultureIgnoreCase);
                    ifin += "euros".Length;

                    vTemp = vTempAux.Substring(iini, ifin - iini);

                    vTemp = vTemp.Replace("de ", "");
                }
                else if (vTempAux.IndexOf("Costas:") != -1)
                {
                    // 'Costas:' label: the value runs to the next period, or to 'Plazo' when that
                    // comes first, and a leading 'Son ' is dropped.
                    pText = pText.Replace("\n", " ");

                    iini = pText.IndexOf("Costas:");
                    iini += "Costas:".Length;
                    ifin = pText.IndexOf(".", iini);

                    var ifin2 = pText.IndexOf("Plazo", iini);

                    if (ifin2 != -1 && ifin != -1 && ifin > ifin2) ifin = pText.IndexOf("Plazo", iini);

                    if (iini < ifin) vTemp = pText.Substring(iini, ifin - iini).Trim();

                    if (vTemp.IndexOf("Son ") == 0) vTemp = vTemp.Remove(0, "Son ".Length);
                }

                return vTemp.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Lender. The first "BANCO", then "GARRILIX", then "CAJA" (any case) is taken up to the next
        /// comma. Otherwise a short list of named lenders, then the wording "a favor de la
        /// entidad". With no comma after the start, Substring throws and the error text is
        /// returned.
        /// </summary>
        private String ObtenerBancoCarga(String pText)
        {
            String vTemp = "";
            try
            {
                // Line breaks become spaces first, so a lender name wrapped across lines is read
                // whole.
                pText = pText.Replace("\n", " ");
                Int32 iini;
                Int32 ifin;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (iini == -1) iini = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (iini == -1) iini = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    ifin = pText.IndexOf(",", iini);
                    vTemp = pText.Substring(iini, ifin - iini);

                    // A name longer than LongitudMaximaDescripcionBanco is replaced by one fixed
                    // bank name when any of three spellings of it appears in the text.
                    if (vTemp.Length > LongitudMaximaDescripcionBanco)
                    {
                        ifin = pText.IndexOf("\n", iini);

                        if (ifin != -1) vTemp = pText.Substring(iini, ifin - iini);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            vTemp = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER")) vTemp = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) vTemp = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    iini = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    ifin = pText.IndexOf(",", iini);
                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) vTemp = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    iini = pText.IndexOf("AGENCIA");
                    ifin = pText.IndexOf(",", iini);
                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    iini = pText.IndexOf("a favor de la entidad");
                    iini += "a favor de la entidad".Length;
                    ifin = pText.IndexOf(",", iini);
                    vTemp = pText.Substring(iini, ifin - iini);
                }

                // A result of more than six words keeps only its leading upper-case words.
                // Example: 'CAJA UNO DOS TRES CUATRO CINCO en garantía', seven words, becomes
                // 'CAJA UNO DOS TRES CUATRO CINCO'.
                String[] v1 = vTemp.Split(' ');
                if (v1.Length > 6)
                {
                    vTemp = string.Empty;
                    for (int i = 0; i < v1.Length; i++)
                    {
                        if (v1[i] == v1[i].ToUpper()) vTemp += " " + v1[i];
                        else break;
                    }
                }

                vTemp = vTemp.Replace("\n", " ");
                // A trailing semicolon is removed.
                if (vTemp.EndsWith(";")) vTemp = vTemp.Remove(vTemp.LastIndexOf(";"));

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Anchors on the last 'escritura' in the piece, unless that last one is 'escritura hasta',
        /// in which case the first is used; 'escriptura' is the fallback spelling. When a 'día' or
        /// 'dia' follows within 100 characters, the date is read after it; otherwise a list of
        /// 'escritura autorizada' and 'escritura otorgada' wordings is tried. Every result is cut
        /// before 'ante el notario', 'por el notario' and 'autorizada'.
        /// </summary>
        private String ObtenerFechaEscrituraCarga(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 iini, ifin;

                Boolean esAmbiguo;
                Int32 iin;

                iini = pText.LastIndexOf("escritura");
                if (iini == pText.LastIndexOf("escritura hasta")) iini = pText.IndexOf("escritura");
                if (iini == -1 && pText.IndexOf("escriptura") != -1) iini = pText.IndexOf("escriptura");

                if (iini != -1)
                {
                    esAmbiguo = true;

                    iin = -1;

                    if (pText.IndexOf("día", iini) != -1) iin = pText.IndexOf("día", iini);
                    else if (pText.IndexOf("dia", iini) != -1) iin = pText.IndexOf("dia", iini);

                    if (iin == -1 || iin - iini > 100) esAmbiguo = false;
                    else iini = iin;

                    if (esAmbiguo)
                    {
                        // The date runs to the next period, pushed on to the following period when
                        // the first one closes a one-character word. It is then pulled back to an
                        // earlier comma or ' que', and to ' ante'. Example: 'escritura otorgada el
                        // día 5 de junio de 2010 ante D. NOMBRE.' gives '5 de junio de 2010'.
                        iini += "día ".Length;
                        ifin = pText.IndexOf(".", iini);

                        String vTemp2 = pText.Substring(iini, ifin - iini);
                        if (vTemp2.LastIndexOf(" ") != -1 && vTemp2.Substring(vTemp2.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= ifin + 1) ifin = pText.IndexOf(".", ifin + 1);
                        }

                        if (ifin == -1 || (ifin > pText.IndexOf(",", iini) && pText.IndexOf(",", iini) != -1)) ifin = pText.IndexOf(",", iini);
                        else if (ifin == -1 || (ifin > pText.IndexOf(" que", iini) && pText.IndexOf(" que", iini) != -1)) ifin = pText.IndexOf(" que", iini);
                        if (ifin != -1 && pText.IndexOf(" ante", iini) != -1 && pText.IndexOf(" ante", iini) < ifin) ifin = pText.IndexOf(" ante", iini);

                        vTemp = pText.Substring(iini, ifin - iini);
                    }
                    else
                    {
                        // 'escritura autorizada el' reads to the comma, which is ignored when more
                        // than 100 characters away, else to 'por el notario', 'por la notaria' or
                        // a period.
                        if (pText.IndexOf("escritura autorizada el") != -1)
                        {
                            // ha hallado una fecha textual
                            iini = pText.IndexOf("escritura autorizada el");
                            iini += "escritura autorizada el".Length;

                            ifin = pText.IndexOf(",", iini);
                            if (ifin - iini > 100) ifin = -1;
                            if (ifin == -1) ifin = pText.IndexOf("por el notario", iini, StringComparison.CurrentCultureIgnoreCase);
                            if (ifin == -1) ifin = pText.IndexOf("por la notaria", iini, StringComparison.CurrentCultureIgnoreCase);
                            if (ifin == -1) ifin = pText.IndexOf(".", iini);

                            vTemp = pText.Substring(iini, ifin - iini);
                        }
                        else if (pText.IndexOf("escritura autorizada por") != -1)
                        {
                            // ha hallado una fecha textual
                            iini = pText.IndexOf("escritura autorizada por");

                            // 'escritura autorizada por' takes the date after a 'fecha' within 100
                            // characters. It runs up to 'que ha motivado', else to 'ante el
                            // Notario' or a comma that comes before the next period, else to that
                            // period. Failing 'fecha', the text after a nearby ', el' up to the
                            // comma is used.
                            if (pText.IndexOf("fecha", iini) != -1 && pText.IndexOf("fecha", iini) - iini < 100)
                            {
                                iini = pText.IndexOf("fecha", iini);

                                if (iini != -1)
                                {
                                    iini += "fecha".Length;

                                    ifin = pText.IndexOf("que ha motivado", iini);

                                    if (ifin != -1)
                                        vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ").Trim();
                                    else
                                        if (pText.IndexOf(".", iini) != -1)
                                    {
                                        if (pText.IndexOf("ante el Notario", iini) != -1 && pText.IndexOf("ante el Notario", iini) < pText.IndexOf(".", iini))
                                        {
                                            ifin = pText.IndexOf("ante el Notario", iini);
                                            vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ").Trim();
                                        }
                                        else if (pText.IndexOf(",", iini) != -1 && pText.IndexOf(",", iini) < pText.IndexOf(".", iini))
                                        {
                                            ifin = pText.IndexOf(",", iini);
                                            vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ").Trim();
                                        }
                                        else
                                            ifin = pText.IndexOf(".", iini);

                                        vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ").Trim();
                                    }
                                }
                            }
                            else if (pText.IndexOf(", el", iini) != -1 && pText.IndexOf(", el", iini) - iini < 100)
                            {
                                iini = pText.IndexOf(", el", iini);
                                iini += ", el".Length;

                                ifin = pText.IndexOf(",", iini);
                                vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ").Trim();
                            }
                        }
                        else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                        {
                            // 'escritura otorgada el' and 'escritura otorgada en' have the same
                            // length, so one offset serves both; for 'en', the start moves past a
                            // following 'el' that precedes ', ante'. A 'de fecha ' beyond the
                            // first comma becomes the start, the end is pulled back to an 'ante '
                            // inside the range, and periods are removed.
                            iini = pText.IndexOf("escritura otorgada el");
                            if (iini == -1) iini = pText.IndexOf("escritura otorgada en");

                            iini += "escritura otorgada el".Length;

                            if (pText.IndexOf("escritura otorgada en") != -1)
                            {
                                if (pText.IndexOf("el", iini) != -1 && pText.IndexOf("el", iini) > iini &&
                                    pText.IndexOf("el", iini) < pText.IndexOf(", ante", iini))
                                    iini = pText.IndexOf("el", iini) + "el".Length;
                            }

                            ifin = pText.IndexOf(",", iini);
                            if (ifin == -1) ifin = pText.IndexOf("por el notario", iini, StringComparison.CurrentCultureIgnoreCase);
                            if (ifin == -1) ifin = pText.IndexOf(".", iini);

                            if (ifin == -1 || ((pText.IndexOf("de fecha ", iini) != -1) && ifin < pText.IndexOf("de fecha ", iini)))
                            {
                                iini = pText.IndexOf("de fecha ", iini) + "de fecha ".Length;
                                ifin = pText.IndexOf(",", iini);
                            }

                            if (ifin == -1 || ((pText.IndexOf("ante ", iini, ifin - iini) != -1) && ifin > pText.IndexOf("ante ", iini, ifin - iini)))
                                ifin = pText.IndexOf("ante ", iini, ifin - iini);

                            vTemp = pText.Substring(iini, ifin - iini);

                            vTemp = vTemp.Replace(".", "");
                        }
                        else if (pText.IndexOf("el ", iini) != -1)
                        {
                            iini = pText.IndexOf("el ", iini);
                            iini += "el ".Length;

                            ifin = pText.IndexOf(",", iini);
                            vTemp = pText.Substring(iini, ifin - iini).Trim();
                        }
                        else if (pText.IndexOf("fecha", iini) != -1)
                        {
                            iini = pText.IndexOf("fecha", iini);
                            iini += "fecha".Length;

                            ifin = pText.IndexOf(",", iini);
                            vTemp = pText.Substring(iini, ifin - iini).Trim();
                        }
                    }
                }

                // Notary and authorisation wording that follows the date in the same clause is cut
                // off.
                if (vTemp.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    vTemp = vTemp.Substring(0, vTemp.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (vTemp.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    vTemp = vTemp.Substring(0, vTemp.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (vTemp.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    vTemp = vTemp.Substring(0, vTemp.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (vTemp.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    vTemp = vTemp.Substring(0, vTemp.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                return vTemp.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// A tabular piece with 'Inscripción:' takes the text after the following 'Fecha:' up to
        /// the end of that line, or up to 'Población', or to the end. Otherwise the last
        /// 'inscripción' (or the Catalan 'inscripció') anchors a search for 'fecha', 'data', 'día'
        /// (but not 'día de hoy') or 'practicada el ', in that order; a 'fecha' lying before the
        /// anchor is the last resort. Every period is removed from the result, so '12.05.2010'
        /// becomes '12052010'.
        /// </summary>
        private String ObtenerFechaInscripcionCarga(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 iini, ifin;
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    iini = pText.IndexOf("Fecha:", iini, StringComparison.CurrentCultureIgnoreCase);

                    if (iini != -1)
                    {
                        iini += "Fecha:".Length;
                        ifin = pText.IndexOf("\n", iini);

                        if (ifin != -1) vTemp = pText.Substring(iini, ifin - iini);
                        else if (pText.IndexOf("Población", iini) != -1) vTemp = pText.Substring(iini, pText.IndexOf("Población", iini) - iini);
                        else vTemp = pText.Substring(iini);
                    }
                }
                else
                {
                    iini = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);

                    if (iini == -1) iini = pText.IndexOf("inscripció");

                    if (iini != -1)
                    {
                        if (pText.IndexOf("fecha", iini) != -1)
                        {
                            iini = pText.IndexOf("fecha", iini);
                            // The offset skips 'fecha' plus one more character. The date ends at
                            // the next period or an earlier comma; a period after a one-character
                            // word is passed over, and the date then runs to the next line break
                            // or ' Folio', still bounded by a comma. Everything from 'al folio' on
                            // is dropped.
                            iini += "fecha ".Length;
                            ifin = pText.IndexOf(".", iini);

                            if (ifin == -1 || (ifin > pText.IndexOf(",", iini) && pText.IndexOf(",", iini) != -1)) ifin = pText.IndexOf(",", iini);

                            if (ifin != -1)
                            {
                                String vTemp2 = pText.Substring(iini, ifin - iini);
                                vTemp2 = vTemp2.Replace("\n", " ");

                                if (vTemp2.LastIndexOf(" ") != -1 && vTemp2.Substring(vTemp2.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= ifin + 1)
                                    {
                                        if (pText.IndexOf("\n", ifin) != -1) ifin = pText.IndexOf("\n", ifin);
                                        else if (pText.IndexOf(" Folio", ifin) != -1) ifin = pText.IndexOf(" Folio", ifin);
                                        else ifin = -1;
                                    }

                                    if (ifin > pText.IndexOf(",", iini) && pText.IndexOf(",", iini) != -1) ifin = pText.IndexOf(",", iini);
                                }
                            }

                            if (ifin == -1) vTemp = pText.Substring(iini);
                            else vTemp = pText.Substring(iini, ifin - iini);

                            if (vTemp.IndexOf("al folio") != -1) vTemp = vTemp.Substring(0, vTemp.IndexOf("al folio"));

                            vTemp = vTemp.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", iini) != -1)
                        {
                            iini = pText.IndexOf("data", iini);
                            // 'data' and 'día' use the same end rules without the one-character
                            // check, falling back to the line break and then to the rest of the
                            // piece.
                            iini += "data ".Length;
                            ifin = pText.IndexOf(".", iini);

                            if (ifin == -1 || (ifin > pText.IndexOf(",", iini) && pText.IndexOf(",", iini) != -1)) ifin = pText.IndexOf(",", iini);

                            if (ifin == -1) ifin = pText.IndexOf("\n", iini);

                            if (ifin == -1) vTemp = pText.Substring(iini);
                            else vTemp = pText.Substring(iini, ifin - iini);
                        }
                        else if (pText.IndexOf("día", iini, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            (pText.IndexOf("día de hoy", iini) == -1 || (pText.IndexOf("día de hoy", iini) != pText.IndexOf("día", iini, StringComparison.CurrentCultureIgnoreCase))))
                        {
                            iini = pText.IndexOf("día", iini);
                            iini += "dia ".Length;
                            ifin = pText.IndexOf(".", iini);

                            if (ifin == -1 || (ifin > pText.IndexOf(",", iini) && pText.IndexOf(",", iini) != -1)) ifin = pText.IndexOf(",", iini);
                            if (ifin == -1) ifin = pText.IndexOf("\n", iini);

                            if (ifin == -1) vTemp = pText.Substring(iini);
                            else vTemp = pText.Substring(iini, ifin - iini);
                        }
                        else if (pText.IndexOf("practicada el ", iini) != -1)
                        {
                            // 'practicada el ' reads to the comma, or to ' en' when no comma
                            // follows.
                            iini = pText.IndexOf("practicada el ", iini);
                            iini += "practicada el ".Length;
                            ifin = pText.IndexOf(",", iini);

                            if (ifin == -1 && pText.IndexOf(" en", iini) != -1)
                            {
                                ifin = pText.IndexOf(" en", iini);
                            }

                            vTemp = pText.Substring(iini, ifin - iini);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                // Fallback: the last 'fecha' in the piece, used only when it lies
                                // before the anchor. The date runs to a comma or period, is
                                // extended to the next line break after a one-character word, and
                                // loses a final period.
                                Int32 iinLast = pText.LastIndexOf("fecha");

                                if (iinLast < iini)
                                {
                                    iinLast += "fecha".Length;
                                    ifin = pText.IndexOf(",", iinLast);
                                    if (ifin == -1) ifin = pText.IndexOf(".", iinLast);

                                    var vT1 = pText.Substring(iinLast, ifin - iinLast);
                                    if (vT1.Substring(vT1.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length > ifin + 1)
                                            ifin = pText.IndexOf("\n", ifin);
                                    }

                                    vTemp = pText.Substring(iinLast, ifin - iinLast);

                                    if (vTemp.EndsWith(".")) vTemp = vTemp.Substring(0, vTemp.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                vTemp = vTemp.Replace(".", "");
                return vTemp.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Reads a maturity date, trying these wordings in order: 'vencimiento final el día',
        /// 'fecha de vencimiento del', a 'plazo' followed by 'termina el', 'hasta el día',
        /// 'finaliza el (día)' or 'exceder en ningún caso del día', the Catalan 'en el termini de',
        /// any 'vencimiento' with a nearby 'día' or 'el ', and finally 'hasta el día' split across
        /// lines. The first wording found decides, even when its own search then finds nothing.
        /// </summary>
        private String ObtenerFechaVencimientoCarga(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 iini, ifin;
                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    iini += "vencimiento final el día".Length;
                    ifin = pText.IndexOf(".", iini);
                    vTemp = pText.Substring(iini, ifin - iini).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A line break between 'vencimiento' and 'del' is replaced by a space of the
                    // same length, so one search covers both forms. The date ends at a comma or an
                    // earlier period, and a period after a one-character word is passed over to
                    // the next one.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");

                    iini = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    iini += "fecha de vencimiento del".Length;
                    ifin = pText.IndexOf(",", iini);

                    if (ifin == -1 || (pText.IndexOf(".", iini) != -1 && pText.IndexOf(".", iini) < ifin))
                    {
                        ifin = pText.IndexOf(".", iini);

                        if (ifin != -1)
                        {
                            String vTemp2 = pText.Substring(iini, ifin - iini);
                            if (vTemp2.LastIndexOf(" ") != -1 && vTemp2.Substring(vTemp2.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= ifin + 1)
                                    ifin = pText.IndexOf(".", ifin + 1);
                            }
                        }
                    }

                    vTemp = pText.Substring(iini, ifin - iini).Trim();

                    vTemp = vTemp.Replace("\n", " ");
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // 'termina el' is searched only after the first 'plazo'.
                    iini = pText.IndexOf("termina el", iini);

                    if (iini != -1)
                    {
                        iini += "termina el".Length;
                        ifin = pText.IndexOf(",", iini);
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        iini = pText.IndexOf("hasta el día");
                        iini += "hasta el día".Length;

                        // A slice is chosen between the period and the comma, but arreglarFecha
                        // then recomputes the value from the start to the period, extending it
                        // past a period that follows a single digit.
                        ifin = pText.IndexOf(".", iini);
                        var ifin2 = pText.IndexOf(",", iini);

                        if (ifin != -1 && (ifin < ifin2 || ifin2 == -1))
                            vTemp = pText.Substring(iini, ifin - iini).Trim();
                        else
                            vTemp = pText.Substring(iini, ifin2 - iini).Trim();

                        vTemp = arreglarFecha(pText, iini, ifin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        iini = pText.IndexOf("finaliza el día");
                        iini += "finaliza el día".Length;
                        ifin = pText.IndexOf(".", iini);
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                    else if (pText.IndexOf("finaliza el") != -1)
                    {
                        iini = pText.IndexOf("finaliza el");
                        iini += "finaliza el".Length;
                        ifin = pText.IndexOf(",", iini);
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        iini = pText.IndexOf("exceder en ningún caso del día");
                        iini += "exceder en ningún caso del día".Length;
                        ifin = pText.IndexOf(",", iini);
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan 'en el termini de': the value runs to the next comma.
                    iini = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);

                    iini = pText.IndexOf("en el termini de", iini);

                    if (iini != -1)
                    {
                        iini += "en el termini de".Length;
                        ifin = pText.IndexOf(",", iini);
                        vTemp = pText.Substring(iini, ifin - iini).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Generic 'vencimiento': a 'día' within 100 characters starts the date, which
                    // ends at the earlier of comma and period; otherwise the text after the next
                    // 'el ', in any case, up to a comma is used.
                    iini = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);

                    Int32 idia = pText.IndexOf("día", iini);
                    ifin = pText.IndexOf(",", iini);
                    var ifin2 = pText.IndexOf(".", iini);

                    if (idia != -1 && idia - iini < 100)
                    {
                        iini = idia + "día".Length;
                        if (ifin != -1 && ifin < ifin2) vTemp = pText.Substring(iini, ifin - iini).Trim();
                        else if (ifin2 != -1) vTemp = pText.Substring(iini, ifin2 - iini).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            iini = pText.IndexOf("el ", iini, StringComparison.CurrentCultureIgnoreCase);
                            iini += "el ".Length;
                            ifin = pText.IndexOf(",", iini);
                            if (ifin != -1) vTemp = pText.Substring(iini, ifin - iini);
                        }
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    var vMtc = System.Text.RegularExpressions.Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    iini = pText.IndexOf(vMtc.Value);
                    iini += vMtc.Value.Length;
                    ifin = pText.IndexOf(";", iini);
                    if (ifin == -1 || (pText.IndexOf(".", iini) != -1 && pText.IndexOf(".", iini) < ifin)) ifin = pText.IndexOf(".", iini);
                    vTemp = pText.Substring(iini, ifin - iini);
                }

                // Two fixed phrases that are not dates, and any value mentioning 'MENSUALES', are
                // cleared.
                if (vTemp == "vencimiento alnevexdo" || vTemp == "vencimiento del préstamo") vTemp = string.Empty;
                if (vTemp.Contains("MENSUALES")) vTemp = string.Empty;

                return vTemp.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the number after 'inscripción ' (lower case, exact), or else after
        /// 'inscripción/anotación '. Example: 'la inscripción 3ª de hipoteca' gives '3', because
        /// \d+ stops at the ordinal sign.
        /// </summary>
        private String ObtenerNumInscripcion(String pText)
        {
            try
            {
                String vTemp = "";
                pText = pText.Replace("\n", " ");
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"inscripción \d+"))
                {
                    var vMtc = System.Text.RegularExpressions.Regex.Match(pText, @"inscripción \d+");
                    vTemp = vMtc.Value.Replace("inscripción", "");
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"inscripción/anotación \d+"))
                {
                    var vMtc = System.Text.RegularExpressions.Regex.Match(pText, @"inscripción/anotación \d+");
                    vTemp = vMtc.Value.Replace("inscripción/anotación", "");
                }

                return vTemp.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns pText between p1 and p2 with line breaks as spaces. When the slice ends in a
        /// single-digit number, p2 moves to the next period, and the longer slice is returned
        /// trimmed, with its line breaks kept. Example: with p2 at the first period of ' 15 de mayo
        /// de 2.030.', the slice ' 15 de mayo de 2' ends in '2', so it is extended to '15 de mayo
        /// de 2.030'. Exceptions go back to the caller, whose own handler returns its error text.
        /// </summary>
        protected String arreglarFecha(String pText, Int32 p1, Int32 p2)
        {
            try
            {
                string tempStr = pText.Substring(p1, p2 - p1);
                tempStr = tempStr.Replace("\n", " ");
                Int32 esNumero = -1;
                if (Int32.TryParse(tempStr.Split(' ').Last(), out esNumero))
                {
                    if (tempStr.LastIndexOf(" ") != -1 && tempStr.Substring(tempStr.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1) p2 = pText.IndexOf(".", p2 + 1);
                        tempStr = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return tempStr;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Checks a fixed sequence of pending-entries sections and uses the first one present.
        /// Sections with content return the text up to their end marker: separadorA, a '-\n', the
        /// first period (included), the end of the line, an underscore line or a warning label.
        /// Sections stating that nothing is pending return that sentence or SinAsientosPendientes.
        /// When nothing is recognised, or a branch leaves the value empty, DatoNoHallado is
        /// returned; a failed search returns the error text instead.
        /// </summary>
        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            String vTemp = "";
            try
            {
                Int32 iini;
                Int32 ifin;
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    iini = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    iini += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    ifin = pText.IndexOf(separadorA, iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    iini = pText.IndexOf("Asientos pendientes de despacho:");
                    iini += "Asientos pendientes de despacho:".Length;
                    ifin = pText.IndexOf("-\n", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    iini = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    iini += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    // The added one keeps the closing period in the value.
                    ifin = pText.IndexOf(".", iini) + 1;

                    vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ");
                }
                else if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    iini = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    iini += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    ifin = pText.IndexOf("\n", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    iini = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    iini += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    ifin = pText.IndexOf("__________", iini);

                    vTemp = pText.Substring(iini, ifin - iini).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    vTemp = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    iini = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    ifin = pText.IndexOf(".", iini);

                    vTemp = pText.Substring(iini, ifin - iini);
                }
                else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                {
                    iini = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                    iini += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;

                    // 'SIN PENDES' anywhere after the heading takes priority over the content
                    // markers; content that ends at none of the markers, or is only whitespace,
                    // also becomes SinAsientosPendientes.
                    if (pText.IndexOf("SIN PENDES", iini) != -1)
                        vTemp = SinAsientosPendientes;
                    else if (pText.IndexOf("ADVERTENCIA:", iini) != -1)
                        vTemp = pText.Substring(iini, pText.IndexOf("ADVERTENCIA:", iini) - iini);
                    else if (pText.IndexOf("\n_____________________________________________\n", iini) != -1)
                        vTemp = pText.Substring(iini, pText.IndexOf("\n_____________________________________________\n", iini) - iini);
                    else if (pText.IndexOf("AVISO:", iini) != -1)
                        vTemp = pText.Substring(iini, pText.IndexOf("AVISO:", iini) - iini);

                    if (vTemp.Trim().Length == 0) vTemp = SinAsientosPendientes;
                }
                else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iini = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                    iini += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;

                    // This heading gives a value only when 'NO EXISTEN' follows it, and the value
                    // is then the whole line after the heading; otherwise nothing is set, and
                    // DatoNoHallado results.
                    if (pText.IndexOf("NO EXISTEN\n", iini, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        ifin = pText.IndexOf("\n", iini);
                        vTemp = pText.Substring(iini, ifin - iini);
                    }
                }
                else
                {
                    if ((pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1))
                        vTemp = SinAsientosPendientes;
                }

                // The emptiness test runs before trimming, so a value made only of whitespace
                // passes it and is returned as an empty string.
                if (vTemp.Length == 0) vTemp = DatoNoHallado;

                return vTemp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
