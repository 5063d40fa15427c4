/*
 * Reads the plain text of a registry note held in a NotaSimple and fills its pending-entries,
 * property, ownership and charges fields by searching for fixed Spanish and Catalan labels.
 * Procesar runs four steps in a set order, and ownership must be filled before charges, because
 * the charge step reads the ownership notary names and uses them as a fallback for each charge's
 * notary. Each Obtener method cuts a value between a start label and the nearest suitable
 * delimiter. It returns an empty string when its labels are absent and its own error text when any
 * exception is thrown inside it. SepararBloqueCargas first splits the charges block into one
 * string per charge, and each piece is then parsed field by field into a Cargas object. The class
 * keeps no state of its own: everything flows through the note passed in and through members
 * inherited from UtilesProcesarNotas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase para procesar Notas Simples, con formato nuevo
    /// </summary>
    public class IJCastellon1 : UtilesProcesarNotas
    {
        #region Metodos Públicos

        /// <summary>
        /// Fills the note in place and returns the same instance. The order of the four steps is
        /// required. ExtraerTitularidades creates pNota.Titularidad, and ExtraerCargas then reads
        /// Titularidad.Notario from it. If the charges step ran first, it would dereference
        /// whatever Titularidad held before, and a null one would throw a NullReferenceException
        /// that no catch here handles. The property data and the pending entries do not depend on
        /// the other steps. TextoCompleto must already hold the full note text.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Asientos Pendientes Diario
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // Datos de la finca
            ExtraerDatosFinca(pNota);

            // La titularidad de esta finca
            ExtraerTitularidades(pNota);

            // Las cargas de la finca; NOTA: Los bloques de Cargas solo vienen encabezadas por una notaria, si muestran varias como en este caso, se tendrán que recortar de otra manera
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The returned reference is pNota itself, not a copy, so a caller that ignores the
            // return value still sees every field written above.
            return pNota;
        }

        /// <summary>
        /// Extrae de la nota simple los datos de titularidad
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The ownership block is the trimmed text between the ownership heading and the
            // charges heading. It is empty when the heading is missing, and it is also empty when
            // no end is found. In that case the owner names, date, notary and title below come
            // back empty, while folio, tomo and libro fall back to the full text.
            string tmpTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A fresh Titularidad replaces any earlier one, so running this twice on the same note
            // keeps only the second result.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = tmpTitularidad;
            pNota.Titularidad.Titulares = ObtenerTitulares(tmpTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(tmpTitularidad);
            // When several notaries are collected, Notario holds them joined by " , ".
            // ExtraerCargas passes this string on to ObtenerNotarioCarga, which splits it on that
            // exact separator to look for each name inside a charge.
            pNota.Titularidad.Notario = ObtenerNotario(tmpTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(tmpTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(tmpTitularidad);
            // Folio, Tomo and Libro are first looked for in the block. When that gives an empty
            // value or DatoNoHallado, they are looked for in the whole note text. An error text
            // from the first attempt is neither of those, so it is kept and no second search runs.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // Same two-step search as the folio. When the labelled forms are absent, the
            // whole-text search of ObtenerTomo starts from the last lower-case "tomo " or the last
            // "Tomo" of the note, which may lie in any later section.
            pNota.Titularidad.Tomo = ObtenerTomo(tmpTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            // For the libro, the whole-text fallback likewise starts from the last "libro " or
            // "Libro " of the note when neither "Libro: " nor "LIBRO: " is present.
            pNota.Titularidad.Libro = ObtenerLibro(tmpTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae de la nota simple los datos propisos de la finca
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string datosFinca = pNota.TextoCompleto;

            // A fresh DatosFinca replaces any earlier one.
            pNota.DatosFinca = new DatosFinca();
            // The description is read first, because address, coefficient, IDUFIR and cadastral
            // reference are each tried on it before the full text. When the description heading is
            // missing this is an empty string, those first attempts find nothing, and the
            // full-text fallbacks run.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Surface, finca number and section are read from the full text only, so a matching
            // label anywhere in the note can be picked up, including one inside the ownership or
            // charges sections.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback runs only on an empty result. An error text returned by the first call
            // counts as a value and is kept, and the same rule holds for the coefficient, IDUFIR
            // and cadastral reference below.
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
        /// Extrae de la nota simple los datos de las cargas de la finca, si las hay.
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Gets the block between the current-charges heading and its end marker, then deletes
            // the mixed-case sub-headings "Cargas de procedencia" and "Cargas propias". Replace is
            // case-sensitive, so the upper-case headings that SepararBloqueCargas uses to choose a
            // layout stay in the text.
            string cargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia","").Replace("Cargas propias","");

            // The whole cleaned block is stored on the note, even when it is DatoNoHallado or one
            // of the no-charges texts.
            pNota.BloqueCompletoCargas = cargas;

            pNota.Cargas = new List<Cargas>();
            // When no charges block was found, one placeholder charge is added with its six listed
            // fields set to DatoNoHallado. The list is therefore not empty, and a missing block
            // can be told apart from a property with no charges, which leaves the list empty
            // below.
            if (cargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else if (cargas == FincaLibreCargas)
            {
                // A block exactly equal to FincaLibreCargas leaves the list empty.
                return;
            }
            else if (cargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
                // NoHayCargasRegistradas is compared after upper-casing both sides, so any casing
                // of that text leaves the list empty. A block with extra text around it does not
                // compare equal, so it goes on to splitting.
                return;
            }
            else
            {
                // Each piece returned by SepararBloqueCargas becomes one Cargas object, in the
                // same order. When the splitter throws internally, it returns the whole block as
                // one piece, so a parsing failure still yields a charge holding the full text.
                List<string> listaCargas = this.SepararBloqueCargas(cargas);
                foreach (string carga in listaCargas)
                {
                    // Each field comes from its own extractor run on the piece. Every extractor
                    // except CargaEsHipoteca catches its own exceptions and returns an error text,
                    // so one bad field does not stop the others. The ownership notary string is
                    // passed so ObtenerNotarioCarga can fall back on those names when the charge
                    // names no notary itself.
                    pNota.Cargas.Add(new Cargas()
                    {
                        Hipoteca = CargaEsHipoteca(carga),
                        Titulo = ObtenerTituloCarga(carga),
                        Notario = ObtenerNotarioCarga(carga, pNotarioTitular),
                        Entidad = ObtenerBancoCarga(carga),
                        FechaEscritura = ObtenerFechaEscrituraCarga(carga),
                        FechaInscripcion = ObtenerFechaInscripcionCarga(carga),
                        FechaVencimiento = ObtenerFechaVencimientoCarga(carga),
                        Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
                        Capital = ObtenerCapitalCarga(carga),
                        Costas = ObtenerCostasCarga(carga),
                        NumeroInscripcion = ObtenerNumInscripcion(carga)
                    });
                }
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Only delegates. The result is a fixed no-pending text, a cut section, DatoNoHallado
            // or an error text, as decided in ObtenerBloqueAsientosPendientesDiario.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region datosFinca

        /// <summary>
        /// Método que obtiene el Numero de Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Stays empty when none of the three label forms below is present.
            string resultado = "";
            try
            {
                int inicio, fin;
                // First form: "Finca Nº " followed by the number and a space. For "Finca Nº 8123
                // de …" the start lands on "8" and the end on the next space, giving "8123". With
                // no space after the number the end is -1, Substring throws and the error text is
                // returned.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    inicio = pText.IndexOf("Finca Nº ");
                    inicio = inicio + "Finca Nº ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    // Second form: "Nº:" with the value running to the end of that line. Only the
                    // first "Nº:" in the text is used, wherever it appears.
                    inicio = pText.IndexOf("Nº:");
                    inicio = inicio + "Nº:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    // Values longer than six characters, unless they end in "BIS", are cut before
                    // the first of "IDUFIR", "de la sección" or a full stop. These are checked in
                    // that order, not by position. For "Nº: 4567 IDUFIR: …" the line gives "4567
                    // IDUFIR: …", which is cut to "4567 " and trimmed on return to "4567".
                    if (resultado.Length > 6 && !resultado.EndsWith("BIS"))
                    {
                        if (resultado.IndexOf("IDUFIR") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("IDUFIR"));
                        else if (resultado.IndexOf("de la sección") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("de la sección"));
                        else if (resultado.IndexOf(".") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("."));
                        else if (resultado.IndexOf("\n") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("\n"));
                    }
                    // If the value is still longer than LongitudMaximaNumFinca, only the text
                    // before its first space is kept. A long value with no space is left as it is.
                    if (resultado.Length > LongitudMaximaNumFinca)
                    {
                        fin = resultado.IndexOf(" ");
                        if (fin != -1)
                            resultado = resultado.Substring(0, fin);
                    }
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    // Third form: "Finca: " with a space. The value up to the next space is kept
                    // when it parses as a whole number, so "Finca: 8123 de" gives "8123".
                    // Otherwise the value runs to the end of the line, and when there is no line
                    // break fin is reset to 0 and the result stays empty.
                    inicio = pText.IndexOf("Finca: ");
                    inicio = inicio + "Finca: ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    long n;
                    if (!Int64.TryParse(pText.Substring(inicio, fin - inicio), out n))
                    {
                        fin = 0;
                        if (pText.IndexOf("\n", inicio) != -1) fin = pText.IndexOf("\n", inicio);
                    }
                    if (fin != 0)
                        resultado = pText.Substring(inicio, fin - inicio);
                }
                // Trims the value picked by whichever branch matched. An empty string means that
                // no label was found.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This error text is non-empty, so ExtraerDatosFinca stores it as the number.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Método que obtiene la Dirección de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // The branches below are tried in a fixed order, and only the first whose labels are
            // present runs. A label earlier in this chain wins even when a later one appears
            // earlier in the text. An empty result means that no branch matched, or that the
            // matching branch found no end.
            string resultado = "";
            try
            {
                int inicio, fin;
                // Labelled form: "Vía Pública: " in any case, with the value up to the end of its
                // line. When that is the last line, the value ends at "Referencia Catastral:", or
                // at "Situación:" when that comes first. The start skips "Vía Pública:" without
                // its space, and Trim removes the leftover space.
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Vía Pública:").Length;
                    fin = pText.IndexOf("\n", inicio);
                    if (fin == -1 && pText.IndexOf("Referencia Catastral:", inicio) != -1)
                    {
                        fin = pText.IndexOf("Referencia Catastral:", inicio);
                        if (pText.IndexOf("Situación:", inicio) != -1 && fin > pText.IndexOf("Situación:", inicio))
                            fin = pText.IndexOf("Situación:", inicio);
                    }
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // "Lindante:" exactly, with the value up to the next full stop.
                    inicio = pText.IndexOf("Lindante:");
                    inicio = inicio + ("Lindante:").Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }

                else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Sector form. The start moves from "sector" to the first "calle" or "Avenida"
                    // after it, and the end starts as the first comma after "sector". For "Sector
                    // 3-SUR, calle Mayor, número 5, de 80 m2." the start moves to "calle", the "
                    // número" rule moves the end to the comma after "5", and the first full stop
                    // comes later, giving "calle Mayor, número 5".
                    inicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(",", inicio);
                    int idx_punto_final = pText.IndexOf(".", inicio);  // Los sectores pueden acabar en 3-SUR y la coma salta sin poner la superficie y daba error.
                    if (pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);

                    // With " números" after the street, the end moves past the "y" that joins two
                    // numbers to the next comma, so "números 3 y 5," stays whole. A single "
                    // número" moves the end to the comma after that number.
                    if (pText.IndexOf(" números", inicio) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", inicio) + (" números").Length) != -1)
                        {
                            fin = pText.IndexOf("y", pText.IndexOf(" números", inicio) + (" números").Length);
                            if (pText.IndexOf(",", fin) != -1)
                                fin = pText.IndexOf(",", fin);
                        }
                    }
                    else if (pText.IndexOf(" número", inicio) != -1)
                        fin = pText.IndexOf(",", pText.IndexOf(" número", inicio) + (" número").Length);

                    // A full stop before the chosen comma ends the value there; otherwise the
                    // comma does. With neither, resultado stays empty.
                    if (idx_punto_final < fin && idx_punto_final != -1)
                        resultado = pText.Substring(inicio, idx_punto_final - inicio);
                    else if (fin != -1)
                        resultado = pText.Substring(inicio, fin - inicio);

                    // Anything from an upper-case "SUPERFICIE" on is dropped, so a surface heading
                    // in the same span is not kept as part of the address.
                    if (resultado.IndexOf("SUPERFICIE") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf("SUPERFICIE"));
                    resultado = resultado.Replace("\r\n", " ");          // Por alguna razón a veces sobran espacios tras los saltos de línea en esta nota.
                }
                else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)  // Se necesita un chequeo más estricto idx Ref.Catastral para que no se confunda con datos de IdUfir
                {
                    // "Localización:" form, taken only when "Ref.Catastral:" also appears. The
                    // value runs to "Ref.Catastral:", or to "NºOrden:" when that comes first after
                    // the start.
                    inicio = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Localización:").Length;
                    fin = pText.IndexOf("Ref.Catastral:", inicio);
                    if (pText.IndexOf("NºOrden:") != -1 && fin > pText.IndexOf("NºOrden:", inicio))
                        fin = pText.IndexOf("NºOrden:", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }

                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Numbered-dwelling form. The start is the first "identificada como" in the
                    // text, in any case, and the value ends at the next ".-". With no ".-" after
                    // it, the result stays empty.
                    inicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("identificada como").Length;
                    fin = pText.IndexOf(".-", inicio);
                    if (fin != -1)
                        resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Accepted only when "planta" is absent or its first occurrence comes after
                    // "Vivienda situada ". A floor mentioned before this phrase sends the text on
                    // to the later branches. The value ends at ".-", else at the next full stop,
                    // and moves back to "Tiene una superficie " when that comes first.
                    inicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Vivienda situada ").Length;
                    fin = pText.IndexOf(".-", inicio);
                    if (fin == -1 && pText.IndexOf(".", inicio) != -1) fin = pText.IndexOf(".", inicio);
                    if (fin != -1 && pText.IndexOf("Tiene una superficie ", inicio) != -1 && fin > pText.IndexOf("Tiene una superficie ", inicio)) fin = pText.IndexOf("Tiene una superficie ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    // "Situada en " form, skipped when the text holds the exact "situada en la
                    // planta". For "Situada en AV. del Mar, 12, con una superficie de 90 m2." the
                    // first full stop is the one in "AV.", so fin is cleared and falls back to "
                    // una superficie". The cut gives "AV. del Mar, 12, con", " con" is removed and
                    // the trailing comma dropped, leaving "AV. del Mar, 12".
                    inicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Situada en ").Length;
                    fin = pText.IndexOf(".", inicio);
                    if (pText.IndexOf("AV.", inicio) != -1 && pText.IndexOf("AV.", inicio) + ("AV").Length == fin) fin = -1;    // Excepción donde el . no representa el fin, como en la abreviatura AV.
                    if (fin == -1 || (fin != -1 && pText.IndexOf(" una superficie", inicio) != -1 && fin > pText.IndexOf(" una superficie", inicio))) fin = pText.IndexOf(" una superficie", inicio);     // Además esta nota no indica Sección, Superficie, etc, así que también es excepción de acabado.
                    // When "Avenida" appears anywhere after the start, in any case, the value
                    // begins there instead.
                    if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1) inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");                                    // Por alguna razón a veces sobran espacios tras los saltos de línea en esta nota.
                    // Every " y" and " con" is removed wherever it occurs in the value, including
                    // where those letters begin a longer word.
                    resultado = resultado.Replace(" y", "");
                    resultado = resultado.Replace(" con", "");
                    if (resultado.EndsWith(",")) resultado = resultado.Remove(resultado.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1) && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // "señalada con " form, skipped for the parking-space phrase and when "planta"
                    // appears before it. The value ends at ".-", or at an earlier full stop, or at
                    // the first full stop when there is no ".-". With no full stop at all it stays
                    // empty.
                    inicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("señalada con ").Length;
                    fin = pText.IndexOf(".-", inicio);
                    if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin)) fin = pText.IndexOf(".", inicio);
                    if (fin != -1)
                        resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "URBANA:" together with a horizontal-property number label. When a full stop
                    // follows on the same line, or there is no line break, the start moves just
                    // past that stop. Otherwise the value includes "URBANA:" itself. The value
                    // ends at "Número de Propiedad Horizontal:", searched from the start.
                    inicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    if ((pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < pText.IndexOf("\n", inicio)) || pText.IndexOf("\n", inicio) == -1) inicio = pText.IndexOf(".", inicio) + 1;     // La sección de Solicitado a Catastro puede contener puntos antes del \n que no indican final.
                    fin = pText.IndexOf("Número de Propiedad Horizontal:", inicio, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Floor form. The value starts at the first "planta", in any case, or at the
                    // street keyword when that comes earlier. It ends at the street's closing
                    // comma or full stop. idxFinComa and idxFinPuntos hold those two ends and stay
                    // -1 when no keyword supplies them.
                    inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);

                    int idxFinComa = -1;
                    int idxFinPuntos = -1;

                    // "calle" is used when it precedes the first "carretera" or there is no
                    // "carretera". Its comma end is pushed past house numbers in the same way as
                    // in the sector form.
                    int idxInicioCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (idxInicioCalle != -1 && (idxInicioCalle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        // For "Vivienda en planta segunda, calle Mayor, número 7, puerta 3." the
                        // first comma after "calle" starts ", número", so idxFinComa moves to the
                        // comma after "7". The full stop comes later, and "calle" comes after
                        // "planta", which gives "planta segunda, calle Mayor, número 7".
                        idxFinComa = pText.IndexOf(",", idxInicioCalle);
                        idxFinPuntos = pText.IndexOf(".", idxInicioCalle);

                        if (pText.IndexOf(", números", idxInicioCalle) != -1 && idxFinComa == pText.IndexOf(", números", idxInicioCalle))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", idxInicioCalle) + (", números").Length) != -1)
                            {
                                idxFinComa = pText.IndexOf("y", pText.IndexOf(", números", idxInicioCalle) + (", números").Length);
                                if (pText.IndexOf(",", idxFinComa) != -1)
                                    idxFinComa = pText.IndexOf(",", idxFinComa);
                            }
                        }
                        if (pText.IndexOf(", número", idxInicioCalle) != -1 && idxFinComa == pText.IndexOf(", número", idxInicioCalle))
                            idxFinComa = pText.IndexOf(",", pText.IndexOf(", número", idxInicioCalle) + (", número").Length);
                    }
                    else
                    {
                        // Otherwise "carretera" is used when it precedes the first "polígono" or
                        // there is no "polígono", and then "polígono" itself. Each ends at its own
                        // first comma or full stop.
                        idxInicioCalle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (idxInicioCalle != -1 && (idxInicioCalle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                       {
                            idxFinComa = pText.IndexOf(",", idxInicioCalle);
                            idxFinPuntos = pText.IndexOf(".", idxInicioCalle);
                        }
                        else
                        {
                            idxInicioCalle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (idxInicioCalle != -1)
                            {
                                idxFinComa = pText.IndexOf(",", idxInicioCalle);
                                idxFinPuntos = pText.IndexOf(".", idxInicioCalle);
                            }
                            else
                            {
                                // "avinguda" counts only when it comes after the first "planta".
                                // When it is missing or earlier, "avenida", "RONDA" and "PLAZA"
                                // are tried in turn. An "avinguda" found before "planta" keeps its
                                // index when none of those is present; the start then moves back
                                // to it, and with no end set the result becomes DatoNoHallado.
                                idxInicioCalle = pText.IndexOf("avinguda",StringComparison.CurrentCultureIgnoreCase);
                                if (idxInicioCalle > inicio && idxInicioCalle != -1)
                                {
                                    idxFinComa = pText.IndexOf(",", idxInicioCalle);
                                    idxFinPuntos = pText.IndexOf(".", idxInicioCalle);
                                }
                                else
                                {
                                    if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        idxInicioCalle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (idxInicioCalle != -1)
                                        {
                                            idxFinComa = pText.IndexOf(",", idxInicioCalle);
                                            idxFinPuntos = pText.IndexOf(".", idxInicioCalle);
                                            if (pText.IndexOf(", número", idxInicioCalle) != -1 && idxFinComa == pText.IndexOf(", número", idxInicioCalle))
                                                idxFinComa = pText.IndexOf(",", pText.IndexOf(", número", idxInicioCalle) + (", número").Length);
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            // RONDA: the value ends at the next "Planta" after it,
                                            // or at the end of the line holding a later "Puerta".
                                            // Without "Planta" it ends at the end of the RONDA
                                            // line. idxFinPuntos stays -1 here, so only idxFinComa
                                            // is used.
                                            idxInicioCalle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                            if (idxInicioCalle != -1)
                                            {
                                                if (pText.IndexOf("Planta", idxInicioCalle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    idxFinComa = pText.IndexOf("Planta", idxInicioCalle, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("Puerta", idxInicioCalle, StringComparison.CurrentCultureIgnoreCase) != -1 && idxFinComa != -1 && pText.IndexOf("Puerta", idxInicioCalle, StringComparison.CurrentCultureIgnoreCase) > idxFinComa)
                                                    {
                                                        idxFinComa = pText.IndexOf("Puerta", idxInicioCalle, StringComparison.CurrentCultureIgnoreCase);
                                                        if (pText.IndexOf("\n", idxFinComa) != -1) idxFinComa = pText.IndexOf("\n", idxFinComa);
                                                    }
                                                }
                                                else
                                                    idxFinComa = pText.IndexOf("\n", idxInicioCalle, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                        else
                                        {
                                            // PLAZA: the end is its next full stop, stored in
                                            // idxFinComa because idxFinPuntos stays -1.
                                            if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                idxInicioCalle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                                if (idxInicioCalle != -1)
                                                {
                                                    idxFinComa = pText.IndexOf(".", idxInicioCalle, StringComparison.CurrentCultureIgnoreCase);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // With no keyword, the value runs from "planta" to the next full stop. A
                    // keyword before "planta" moves the start back to it, while a keyword after
                    // leaves the start at "planta", so the floor text is kept.
                    if (idxInicioCalle == -1)
                        idxFinComa = pText.IndexOf(".", inicio);
                    else if (idxInicioCalle < inicio)
                        inicio = idxInicioCalle;

                    // The full stop wins when it exists and comes before the comma. With neither
                    // end set, the result is DatoNoHallado.
                    if (idxFinPuntos < idxFinComa && idxFinPuntos != -1)
                        resultado = pText.Substring(inicio, idxFinPuntos - inicio).Replace("\r\n", " ");
                    else if (idxFinComa != -1)
                        resultado = pText.Substring(inicio, idxFinComa - inicio).Replace("\r\n", " ");
                    else
                        resultado = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "calle" form without a floor. The value ends at the first comma after
                    // "calle", pushed past a ", número" that sits at that comma, unless a full
                    // stop comes first. With no full stop at all, the end becomes the word after
                    // "número ". A full-stop end is pulled back to the line break when the span
                    // crosses one.
                    inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(".", inicio);
                    int fin2 = pText.IndexOf(",", inicio);
                    if (fin == -1 && pText.IndexOf("número ", inicio) != -1)
                    {
                        fin = pText.IndexOf("número ", inicio);
                        if (pText.IndexOf(" ", fin + "número ".Length) != -1) fin = pText.IndexOf(" ", fin + ("número ").Length);
                    }
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == fin2)
                        fin2 = pText.IndexOf(",", pText.IndexOf(", número") + (", número").Length);
                    if (fin2 < fin && fin2 != -1)
                        resultado = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                    else
                    {
                        if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                            fin = pText.IndexOf("\n", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            resultado = "";         // Una nota so imprescindible en dar esta información para utilizar con el domicilio profesional en lugar de la dirección de la finca.
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // Reached only when the case-insensitive test for "Vía Pública: " and every
                    // branch above failed. This catches the exact "Vía Pública:" with no following
                    // space, up to the end of its line.
                    inicio = pText.IndexOf("Vía Pública:");
                    inicio = inicio + ("Vía Pública:").Length;
                    fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "carrer" in any case, up to the next comma, or to the line break
                    // when the span crosses one.
                    inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(",", inicio);
                    if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                        fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // "acceso por el " with the value up to the next comma.
                    inicio = pText.IndexOf("acceso por el ");
                    inicio = inicio + ("acesso por el ").Length;
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");                 // Por alguna razón a veces sobran espacios tras los saltos de línea en esta nota.
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value is only used when a full stop or comma follows. With neither, the
                    // start-to--1 length makes Substring throw and the error text is returned.
                    inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(".", inicio);
                    int ind2 = pText.IndexOf(",", inicio);
                    if (fin != -1 && (fin < ind2 || ind2 == -1))
                        resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");              // Por alguna razón a veces sobran espacios tras los saltos de línea en esta nota.
                    else
                        resultado = pText.Substring(inicio, ind2 - inicio).Replace("\r\n", " ");             // Por alguna razón a veces sobran espacios tras los saltos de línea en esta nota.
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Last fallback: the first word starting with "Local" in any case, which also
                    // matches longer words that begin with those letters. The value ends at the
                    // full stop when it precedes the comma, otherwise at the comma. With no comma,
                    // Substring throws and the error text is returned.
                    inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(".", inicio);
                    int ind2 = pText.IndexOf(",", inicio);
                    if (fin != -1 && fin < ind2)
                        resultado = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");              // Por alguna razón a veces sobran espacios tras los saltos de línea en esta nota.
                    else
                        resultado = pText.Substring(inicio, ind2 - inicio).Replace("\r\n", " ");             // Por alguna razón a veces sobran espacios tras los saltos de línea en esta nota.
                }

                // Applies to every branch: a line starting with "SUPERFICIE", in any case, ends
                // the address.
                if (resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fin = resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1)
                        resultado = resultado.Substring(0, fin);
                }

                // CRLF pairs are replaced first, so each pair becomes one space; any single LF or
                // CR left over is replaced after that.
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Método que obtiene la Superficie de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Empty when no branch matches, and DatoMultiple when a label that must be unique
            // appears more than once.
            string resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");  // La superficie puede venir en varias líneas.
                int inicio, fin;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "superficie construida de" in any case, used only when it occurs once; a
                    // second occurrence gives DatoMultiple instead of choosing one. The value runs
                    // through the word "cuadrados", so "superficie construida de ochenta metros
                    // cuadrados" gives " ochenta metros cuadrados", trimmed at the end of the
                    // method.
                    inicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        inicio = inicio + ("superficie construida de").Length;
                        fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin = fin + ("cuadrados").Length;
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else
                        resultado = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Accented "superfície " form. The value runs through "cuadrados" or, when
                    // that is missing, through "quadrats".
                    inicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("superfície ").Length;
                    fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin == -1)
                    {
                        fin = pText.IndexOf("quadrats", inicio, StringComparison.CurrentCultureIgnoreCase);   // Hay notas escritas en Catalá que utilizan esta palabra.
                        fin = fin + ("quadrats").Length;
                    }
                    else
                        fin = fin + ("cuadrados").Length;
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Exact "Superficies: Construida:" form. Here the value stops before
                    // "cuadrados", so "Superficies: Construida: 90,00 metros cuadrados" gives
                    // "90,00 metros".
                    inicio = pText.IndexOf("Superficies: Construida:");
                    inicio = inicio + ("Superficies: Construida:").Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // Same as the form above, for the accented "Construída:".
                    inicio = pText.IndexOf("Construída:");
                    inicio = inicio + ("Construída:").Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // "EXTENSION:" together with " de superficie útil". The value is the text
                    // between them, taken only when the second phrase comes after the label.
                    inicio = pText.IndexOf("EXTENSION:");
                    inicio = inicio + ("EXTENSION:").Length;
                    fin = pText.IndexOf(" de superficie útil");
                    if (fin > inicio)
                        resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "SUPERFICIE CONSTRUIDA:" in any case, ending before "m²", or before
                    // "cuadrados" when there is no "m²". Nothing is taken when neither end lies
                    // after the label.
                    inicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("SUPERFICIE CONSTRUIDA:").Length;
                    fin = pText.IndexOf("m²", inicio);
                    if (fin == -1 && pText.IndexOf("cuadrados", inicio) != -1) fin = pText.IndexOf("cuadrados", inicio);
                    if (fin > inicio)
                        resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lower-case "construida" without any of the phrases above. The start moves
                    // past a "de" that comes before "cuadrados", and a leading comma is removed.
                    // "construida de 95 metros cuadrados" gives "95 metros cuadrados".
                    inicio = pText.IndexOf("construida");
                    inicio = inicio + ("construida").Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    if (fin != -1) fin = fin + ("cuadrados").Length;
                    if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin) inicio = pText.IndexOf("de ", inicio) + ("de").Length;
                    resultado = pText.Substring(inicio, fin - inicio).Trim();                       // Esta nota viene con la superficie con la siguiente estructura:  "construida de 225 cuadrados" por lo que ponemos el inicio después del de
                    if(resultado.IndexOf(",")==0)
                        resultado = resultado.Substring(1);
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // Generic "superficie " in any case, used only when the first "superficie
                        // " is also the last "superficie" of the text. The second test has no
                        // trailing space, so words such as "superficies" also count as another
                        // occurrence and give DatoMultiple.
                        if (inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))       // Chequea que solo hay 1 superficie, sino es multiple
                        {
                            inicio = inicio + ("superficie ").Length;
                            fin = 0;
                            // The end is "CUADRADOS" in any case, moved back to an earlier full
                            // stop, and the start moves past a "de " that comes before the end.
                            // Without it, the end is "m²", "m2" or a comma. For "superficie de 120
                            // metros cuadrados." the value is "120 metros". fin left at 0 means
                            // that no end was found, and the value stays empty.
                            if (pText.ToUpper().IndexOf("CUADRADOS", inicio) != -1)
                            {
                                fin = pText.ToUpper().IndexOf("CUADRADOS", inicio);
                                if (pText.IndexOf(".", inicio) < fin) fin = pText.IndexOf(".", inicio);
                                if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin) inicio = pText.IndexOf("de ", inicio) + ("de ").Length;     // Quitamos caracteres " de "
                            }
                            else if (pText.IndexOf("m²", inicio) != -1)
                                fin = pText.IndexOf("m²", inicio);
                            else if (pText.IndexOf("m2", inicio) != -1)
                                fin = pText.IndexOf("m2", inicio);
                            else if (pText.IndexOf(",", inicio) != -1)           // En el caso de que no acaben en cuadrados, acabaran en m² o en una coma.
                                fin = pText.IndexOf(",", inicio);
                            if (fin != 0)
                                resultado = pText.Substring(inicio, fin - inicio);
                            // A semicolon ends the value, dropping any further clauses.
                            if (resultado.Contains(";"))
                                resultado = resultado.Substring(0, resultado.IndexOf(";"));
                        }
                        else
                            resultado = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // "EXTENSION:" alone, up to just before "cuadrados".
                        inicio = pText.IndexOf("EXTENSION:");
                        inicio = inicio + ("EXTENSION:").Length;
                        fin = pText.IndexOf("cuadrados", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // " mide " in any case, through "cuadrados" when that word is present.
                        inicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + (" mide ").Length;
                        fin = pText.IndexOf("cuadrados", inicio);
                        if (fin != -1)
                            fin = fin + ("cuadrados").Length;
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                // Clean-up for every branch. Once the value starts with "aproximada " or "de ",
                // every occurrence of that text is removed, not only the leading one. "útil:" and
                // then every colon are removed.
                resultado = resultado.Replace("\n", " ");                               // Hay superficies que vienen escritas en varias lineas
                if (resultado.StartsWith("aproximada "))
                    resultado = resultado.Replace("aproximada ", string.Empty);
                if (resultado.StartsWith("de "))
                    resultado = resultado.Replace("de ", string.Empty);
                resultado = resultado.Replace("útil:", "");
                resultado = resultado.Replace(":", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Método que obtiene la Descripción de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Empty when the description heading is missing.
            string resultado = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    int inicio_bloque_descripcion;
                    int fin_bloque_descripcion;
                    inicio_bloque_descripcion = pText.IndexOf("\nDESCRIPCION\n");
                    if (inicio_bloque_descripcion == -1)
                        inicio_bloque_descripcion = pText.IndexOf("\nDESCRIPCIÓN\n");
                    // The heading must stand alone on its line, with or without the accent. The
                    // start adds the length of the unaccented heading, which equals the accented
                    // one, so it works for either form.
                    inicio_bloque_descripcion = inicio_bloque_descripcion + ("\nDESCRIPCION\n").Length;
                    // The block ends at a stand-alone "TITULARIDAD" line, or at "TITULARES
                    // ACTUALES" when that is missing. With neither, the length is negative,
                    // Substring throws and the error text is returned.
                    fin_bloque_descripcion = pText.IndexOf("\nTITULARIDAD\n", inicio_bloque_descripcion);
                    if (fin_bloque_descripcion == -1 && pText.IndexOf("\nTITULARES ACTUALES\n", inicio_bloque_descripcion) != -1)
                        fin_bloque_descripcion = pText.IndexOf("\nTITULARES ACTUALES\n", inicio_bloque_descripcion);
                    resultado = pText.Substring(inicio_bloque_descripcion, fin_bloque_descripcion - inicio_bloque_descripcion).Trim();
                }

                // Line breaks become spaces, so the methods that later search the description see
                // it as a single line.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.TrimEnd().TrimStart();
                return resultado;                                                                    // Si no se encuentra un bloque descripción se devuelve vacío
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Método que obtiene el Coeficiente de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Empty when no share label is found, and DatoMultiple when the value holds more than
            // one percentage.
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTA:" in any case; the start adds the length of "Cuota:", which equals
                    // the label. punto and salt are the next full stop and line break. For "Cuota:
                    // 2,50 por ciento.\n" the stop comes first, and the value is "2,50 por
                    // ciento".
                    inicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Cuota:").Length;
                    int punto = pText.IndexOf(".", inicio);
                    int salt = pText.IndexOf("\n", inicio);
                    if (punto != -1 && (punto < salt || salt == -1 || salt - inicio < 15))     // Esta nota trae solo 1 cuota. La busqueda se realiza por el siguiente "." que siempre lo tiene al final. Si no pudieramos finalizar con un salto de línea, lo usaremos únicamente si se obtiene un número de carácteres inferior a 15, cosa que significaría que el salto corresponde a la siguiente frase, no a la del acabado del Coeficiente.
                        resultado = pText.Substring(inicio, punto - inicio).Trim();
                    else
                    {
                        // Otherwise the line break ends the value. With no line break, the first
                        // comma does, or "por ciento" does when that comma comes before it.
                        if (salt != -1)
                            resultado = pText.Substring(inicio, salt - inicio).Trim();                                 // Si encontramos un salto de línea, usamos éste como delimitador
                        else if (pText.IndexOf(",", inicio) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", inicio) < pText.IndexOf("por ciento"))
                                resultado = pText.Substring(inicio, pText.IndexOf("por ciento", inicio) - inicio).Trim();  // Casos con ";" además de ","
                           else
                                resultado = pText.Substring(inicio, pText.IndexOf(",", inicio) - inicio).Trim();            // Y si no tenemos salto de línea usaremos la , que significa el fin del párrafo anterior a este.
                       }
                    }
                    // These trims apply only to the "CUOTA:" branch. The value is cut after the
                    // first "por ciento", a value ending in " por" is completed, and it is cut at
                    // " Nro". Everything from "REFERENCIA", in any case, is dropped.
                    if (resultado.IndexOf("por ciento") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf("por ciento") + ("por ciento").Length);
                    if (resultado.EndsWith(" por"))
                        resultado = resultado + " ciento.";
                    if (resultado.IndexOf(" Nro") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf(" Nro"));
                    if (resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        resultado = resultado.Remove(resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // "Cuota " with a space, matched case-sensitively, up to the next full stop.
                    inicio = pText.IndexOf("Cuota ");
                    inicio = inicio + ("Cuota ").Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTAS:" in any case. The end is after the last "POR CIENTO." in the whole
                    // text, so several shares stay together and the check below turns them into
                    // DatoMultiple. Without it, the end is the next full stop.
                    inicio = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("CUOTAS:").Length;
                    fin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);    // Encaso de que el Coeficiente sea Múltiplo, el código acabará en el último Por Cien.
                    if (fin != -1)
                        fin = fin + ("POR CIENTO.").Length;
                    else if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                        fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "UNA PARTICIPACIÓN INDIVISA DE" in any case, up to the next comma, or to
                    // "avas partes" when that comes first.
                    inicio = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("UNA PARTICIPACIÓN INDIVISA DE").Length;
                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1 || (fin != -1 && pText.IndexOf("avas partes", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("avas partes", inicio, StringComparison.CurrentCultureIgnoreCase) < fin))      // Otra con la coma en medio. Añadimos la palabra avas por si es en Catalá
                        fin = pText.IndexOf("avas partes", inicio, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                // Two different positions of "por ciento" in any case, or of "%", mean more than
                // one share, so DatoMultiple replaces the value.
                if (resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != resultado.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    resultado = DatoMultiple;   
                else if (resultado.IndexOf("%") != -1 && resultado.IndexOf("%") != resultado.LastIndexOf("%"))
                    resultado = DatoMultiple;
                if (resultado.EndsWith(","))        // Algunos Coeficienes intentan acabar cortando por ",". Esto no entraña problemas y puede quedarse en la Nota, pero los quitamos en el DatosSalida.
                    resultado = resultado.Remove(resultado.LastIndexOf(","));
                // Line breaks become spaces, with CRLF pairs handled first.
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.Replace("\n", " ");
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Método que obtiene la Sección de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            // Empty when no section label is present.
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("SECC.") != -1)
                {
                    // "SECC." with the value up to the next space, so "SECC.2 " gives "2".
                    inicio = pText.IndexOf("SECC.");
                    inicio = inicio + ("SECC.").Length;
                    fin = pText.IndexOf(" ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // "ª Sección " form: the section is the word ending in "ª" just before it. tmp
                    // keeps the text up to and including the "ª", and the value is cut from its
                    // last space. "… de la 2ª Sección de …" gives " 2ª", trimmed to "2ª".
                    string tmp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    inicio = tmp.LastIndexOf(" ");
                    resultado = tmp.Substring(inicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // "Sección " followed by a short value. The next space is used when it lies
                    // within four characters of the start, else the next full stop, else the next
                    // line break. If the last end tried is still farther away, the value stays
                    // empty. "Sección 1 de" gives "1".
                    inicio = pText.IndexOf("Sección ");
                    inicio = inicio + ("Sección ").Length;
                    fin = pText.IndexOf(" ", inicio);
                    if (fin > inicio + 4) fin = pText.IndexOf(".", inicio);
                    if (fin > inicio + 4) fin = pText.IndexOf("\n", inicio);
                    if (fin <= inicio + 4)
                        resultado = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "de la sección " in any case, up to the next "de".
                    inicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("de la sección ").Length;
                    fin = pText.IndexOf("de", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Método que obtiene el IDUFIR de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // First pattern: digits that follow an IDUFIR label. The label is "IDUFIR" with
                // optional dashes or spaces, or one of the longer "Identificador Único … Finca"
                // forms, and an optional colon, line break and opening parenthesis may sit in
                // between. The lookbehind keeps the label out of the match, so Value is only the
                // digits, which must be followed by white space, a line break, ")" or a full stop.
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an empty Match rather than null when nothing is found, so
                // the Length test is the one that decides.
                if (match != null && match.Value.Length > 0)
                    resultado = match.Value;
                else
                {
                    // Second pattern: the number written after "FINCA DE … Nº: <number>" and white
                    // space, ending at a line break. The finca number part allows one to nine
                    // digits or dots, an optional slash part and up to four letters. Singleline
                    // lets the lazy ".*?" after "FINCA DE" cross line breaks.
                    match = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})\s+)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                        resultado = match.Value;
                    else
                    {
                        // Third pattern: the same header, with the IDUFIR digits at the start of
                        // the following line.
                        match = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(\s+|(?!\s+))\n)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (match != null && match.Value.Length > 0)
                            resultado = match.Value;
                    }
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Método que obtiene la Referencia Catastral de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The lookbehind accepts "Referencia catastral", "Ref. cat." and close spellings
                // with "t" or "d", accented forms of "Referencia", and optional "la",
                // "número"/"núm"/"nº", colons, middle dots and line breaks. The inline (?i)
                // ignores case only inside that label group, so the value itself is matched
                // case-sensitively: 14 to 50 digits, capital letters, slashes or dashes. The
                // lookahead requires a terminator, such as punctuation, a line break, a
                // capitalised word, up to five numbers, middle dots, " y" or the end of the text.
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);         // Descartamos casos de dirección como Av Constitución nº 2, 4.
                if (match != null && match.Value.Length > 0)
                    resultado = match.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Titularidades

        /// <summary>
        /// Método que obtiene el bloque de Titularidades de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";
            try
            {
                // Runs from "TITULARIDAD\n" to the charges heading. The start skips the heading
                // whichever end is found. With no end, the catch
                // returns an empty string.
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    int inicio_bloque_titularidad;
                    int fin_bloque_titularidad;
                    inicio_bloque_titularidad = pText.IndexOf("TITULARIDAD\n");
                    // The end is searched in an upper-cased copy, so any casing of "Cargas de la
                    // finca" on its own line ends the block. ToUpperInvariant in .NET maps each
                    // char to one char, so positions found in the copy match positions in pText.
                    fin_bloque_titularidad = pText.ToUpperInvariant().IndexOf("CARGAS DE LA FINCA\n", inicio_bloque_titularidad);
                    if (fin_bloque_titularidad != -1)
                        inicio_bloque_titularidad = inicio_bloque_titularidad + ("TITULARIDAD\n").Length;
                    // Fallback end: the exact "CARGAS VIGENTES" line, searched from the ownership
                    // heading onwards.
                    if (fin_bloque_titularidad == -1 && pText.IndexOf("CARGAS VIGENTES\n", inicio_bloque_titularidad) != -1)
                    {
                        fin_bloque_titularidad = pText.IndexOf("CARGAS VIGENTES\n", inicio_bloque_titularidad);
                        inicio_bloque_titularidad = inicio_bloque_titularidad + ("TITULARIDAD\n").Length;
                    }
                    resultado = pText.Substring(inicio_bloque_titularidad, fin_bloque_titularidad - inicio_bloque_titularidad);
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene el/los Titulares de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";
            try
            {
                // Runs only when the whole block starts with "D" or "DÑA", any character, a space,
                // three to seven words and then ", en cuanto a". Without RegexOptions.Multiline,
                // "^" anchors to the start of the block, not to each line. The "." after D or DÑA
                // in the pattern matches any character.
                if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))                                                    // Forma habitual de presentar titulares
                {
                    // This second regex has no anchor, so every owner line of that shape in the
                    // block is matched, not only the first.
                    Regex regex = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    MatchCollection matches = regex.Matches(pText);
                    foreach (Match match in matches)
                    {
                        int inicio = -1;
                        // The name starts after the first "D." at or after the match, else after
                        // "DÑA.", and ends at the next comma.
                        if (pText.IndexOf("D.", match.Index) != -1)
                        {
                            inicio = pText.IndexOf("D.", match.Index);
                            inicio = inicio + ("D.").Length;
                        }
                        else if (pText.IndexOf("DÑA.", match.Index) != -1)
                        {
                            inicio = pText.IndexOf("DÑA.", match.Index);
                            inicio = inicio + ("DÑA.").Length;
                        }
                        int final = pText.IndexOf(",", inicio);
                        string nombre = pText.Substring(inicio, final - inicio);
                        // Each new name goes in front, so names end up in reverse text order, and
                        // a name already contained in the result is skipped. With two owners read
                        // as X then Y, resultado grows to " X; " and then " Y;  X; ", which the
                        // trims below turn into "Y;  X", the extra space coming from the space
                        // after "D.".
                        if (!resultado.Contains(nombre))
                            resultado = nombre + "; " + resultado;
                    }
                }
                resultado = resultado.TrimEnd().TrimStart();
                // A trailing ";" and then a trailing "," are removed once each, and anything from
                // a remaining "en cuanto a" is dropped.
                if (resultado.EndsWith(";")) resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                if (resultado.EndsWith(",")) resultado = resultado.Substring(0, resultado.LastIndexOf(","));
                if (resultado.IndexOf("en cuanto a") != -1) resultado = resultado.Substring(0, resultado.IndexOf("en cuanto a"));
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Método que obtiene la fecha de titularidad de la finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            // Dates found are joined with " , ", and the last separator is removed at the end, so
            // several ownership dates come back as one string.
            string resultado = "";
            try
            {
                int inicio, fin, idx_,idx_punto;
                string subCadena;
                if (pText.IndexOf("fecha") != -1)
                {
                    // Lower-case "fecha" form, visiting every occurrence. The value after it ends
                    // at the next comma when that comma comes before the next full stop, otherwise
                    // at the full stop. An occurrence with no full stop after it leaves fin at 0
                    // and is skipped, even when a comma follows.
                    inicio = 0;
                    while (pText.IndexOf("fecha", inicio) != -1)
                    {
                        inicio = pText.IndexOf("fecha", inicio);
                        inicio = inicio + ("fecha").Length;
                        fin = 0;
                        idx_ = pText.IndexOf(",", inicio);
                        idx_punto = pText.IndexOf(".", inicio);
                        if (idx_ != -1 && idx_ < idx_punto)
                        {
                            if (pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);
                        }
                        else
                        {
                            if (pText.IndexOf(".", inicio) != -1) fin = pText.IndexOf(".", inicio);

                            if (fin > inicio)
                            {
                                subCadena = pText.Substring(inicio, fin - inicio);
                                subCadena = subCadena.Replace("\n", " ");
                                if (subCadena.LastIndexOf(" ") != -1 && subCadena.Substring(subCadena.LastIndexOf(" ")).Trim().Length < 2)         // si el último carácter es un número de 1 dígitos es que 11/32/3012 está separado por lo que el punto final no es válido
                                {
                                    // A one-character last word means the full stop is read as
                                    // part of the date. The end then moves to the next full stop,
                                    // or to the next space when there is no further stop.
                                    if (pText.Length >= fin + 1 && pText.IndexOf(".", fin + 1) != -1)
                                        fin = pText.IndexOf(".", fin + 1);                                                                              // Nueva fecha de final
                                    else if (pText.Length >= fin + 1 && pText.IndexOf(" ", fin + 1) != -1)
                                        fin = pText.IndexOf(" ", fin + 1);                                                                              // Nueva fecha de final

                                    // After that move, a comma that follows the first full stop
                                    // becomes the end, which can pull the end back before the
                                    // moved position.
                                    if (fin >= pText.IndexOf(".", inicio) && pText.IndexOf(",", pText.IndexOf(".", inicio))!=-1)
                                        fin = pText.IndexOf(",", pText.IndexOf(".", inicio));
                                }
                            }
                        }
                        // A value is appended only once, and never when it contains "a favor de".
                        // For "con fecha 5 de marzo de 2010, inscrita" the comma comes first, so "
                        // 5 de marzo de 2010" is appended followed by " , ".
                        if (fin != 0 && !resultado.Contains(pText.Substring(inicio, fin - inicio).Trim()) && pText.Substring(inicio, fin - inicio).IndexOf("a favor de") == -1)
                        {
                            resultado = resultado + pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // Capitalised "Fecha " is tried only when no lower-case "fecha" exists, with
                    // the value up to the next comma.
                    inicio = pText.IndexOf("Fecha ");
                    inicio = inicio + ("Fecha ").Length;
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Fecha: " in any case, so "FECHA: " too. Each occurrence runs up to ".\n",
                    // else to the end of its line, else to the last full stop of the whole text,
                    // and a repeated value is added only once.
                    inicio = 0;
                    while (pText.IndexOf("Fecha: ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("Fecha: ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("Fecha: ").Length;
                        fin = pText.IndexOf(".\n", inicio);
                        if (fin == -1 && pText.IndexOf("\n", inicio) != -1) fin = pText.IndexOf("\n", inicio);
                        else if (fin == -1 && pText.LastIndexOf(".") != -1) fin = pText.LastIndexOf(".");        // Si en esta nota antigua no se han respetado los \n, ponemos como final el último punto encontrado
                        if (!resultado.Contains(pText.Substring(inicio, fin - inicio)))
                            resultado = resultado + pText.Substring(inicio, fin - inicio) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    inicio = pText.IndexOf("en fecha");
                    inicio = inicio + ("en fecha").Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // "el día" form, also across a line break, which is first joined into a space.
                    // A date is taken only when a comma follows somewhere after "el día", because
                    // both tests below fail without one. When a full stop comes before that comma,
                    // the value ends at the stop, extended for split dates to the nearer of the
                    // next stop and comma. Otherwise it ends at the comma, or at an earlier line
                    // starting with "-".
                    pText = pText.Replace("el\ndía", "el día");   // Se cambia el salto de línea por un espacio
                    inicio = 0;
                    while (pText.IndexOf("el día", inicio) != -1)
                    {
                        inicio = pText.IndexOf("el día", inicio);
                        inicio = inicio + ("el día").Length;
                        fin = pText.IndexOf(",", inicio);
                        int fin2 = pText.IndexOf(".", inicio);
                        if (fin2 != -1 && fin2 < fin)
                        {
                            if (!resultado.Contains(pText.Substring(inicio, fin2 - inicio)))
                            {
                                subCadena = pText.Substring(inicio, fin2 - inicio);
                                subCadena = subCadena.Replace("\n", " ");
                                if (subCadena.LastIndexOf(" ") != -1 && subCadena.Substring(subCadena.LastIndexOf(" ")).Trim().Length < 2)         // si el último carácter es un número de 1 dígitos es que 23/3/2014 está separado por lo que el punto final no es válido
                                {
                                    if (pText.Length >= fin2 + 1 && pText.IndexOf(".", fin2 + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", fin2 + 1) != -1 && pText.IndexOf(",", fin2 + 1) != -1 && pText.IndexOf(".", fin2 + 1) < pText.IndexOf(",", fin2 + 1))
                                            fin2 = pText.IndexOf(".", fin2 + 1);                                                                                        // Nueva fecha de final a join en esta Titularidad
                                        else if (pText.IndexOf(".", fin2 + 1) != -1 && pText.IndexOf(",", fin2 + 1) != -1 && pText.IndexOf(".", fin2 + 1) > pText.IndexOf(",", fin2 + 1))
                                            fin2 = pText.IndexOf(",", fin2 + 1);                                                                                        // Nueva fecha de final a join en esta Titularidad
                                    }
                                    else if (pText.Length >= fin2 + 1 && pText.IndexOf(",", fin2 + 1) != -1)
                                    {
                                        fin2 = pText.IndexOf(",", fin2+1);
                                    }
                                }
                                resultado = resultado + pText.Trim().Substring(inicio, fin2 - inicio).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (fin != -1)
                        {
                            if (pText.IndexOf("\n-", inicio) != -1 && pText.IndexOf("\n-", inicio) < fin)
                                fin = pText.IndexOf("\n-", inicio);
                            if (!resultado.Contains(pText.Substring(inicio, fin - inicio)))
                                resultado = resultado + pText.Trim().Substring(inicio, fin - inicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // Every append ends in " , ", so finding one means the last three characters are
                // that separator and can be dropped.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - (" , ").Length);
                // Two fixed phrases are removed from the joined dates, and line breaks become
                // spaces.
                resultado = resultado.Replace("de inicio de la hipoteca es el ", "");
                resultado = resultado.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método que obtiene el Notario de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";
            try
            {
                // Line breaks become spaces first, so every search below works on a single line.
                pText = pText.Replace("\n", " ");
                int inicio, fin;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    // "autorizada en " form. Each occurrence overwrites resultado, so the last
                    // deed in the block gives the notary. The start moves past the next "por",
                    // else past "ante su notario", else past the next comma, and then past a
                    // following "Don ".
                    inicio = 0;
                    while (pText.IndexOf("autorizada en ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("autorizada en ", inicio);
                        if (pText.IndexOf("por", inicio) != -1)
                        {
                            inicio = pText.IndexOf("por", inicio);
                            inicio = inicio + ("por").Length;
                        }
                        else if (pText.IndexOf("ante su notario", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("ante su notario", inicio, StringComparison.CurrentCultureIgnoreCase) + ("ante su notario").Length;
                        else if (pText.IndexOf(",", inicio) != -1)
                            inicio = pText.IndexOf(",", inicio) + 1;
                        if (pText.IndexOf("Don ", inicio) != -1)
                            inicio = pText.IndexOf("Don ", inicio) + ("Don ").Length;
                        // The name ends at the next comma. When a full stop lies between the start
                        // and that comma, or there is no comma, the full stop ends it instead, and
                        // a dash ends it when there is neither. An earlier "nº" cuts the name.
                        fin = pText.IndexOf(",", inicio);
                        if ((fin == -1 && pText.IndexOf(".", inicio) != -1) || (fin != -1 && pText.IndexOf(".", inicio, fin - inicio)!=-1))       // Casos peculiares de la notaria de Vinaró, que no deja espacios despues de la coma. Caso factura 2016-620-570 
                            fin = pText.IndexOf(".", inicio);
                        else if (fin == -1 && pText.IndexOf("-", inicio) != -1)
                            fin = pText.IndexOf("-", inicio);
                        if (pText.IndexOf("nº",inicio)!=-1 && pText.IndexOf("nº",inicio)<fin)
                            fin = pText.IndexOf("nº", inicio);
                        if(fin==-1)
                            fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                        // The increment also guarantees progress when none of the start moves
                        // above applied, so the loop always reaches the next occurrence or stops.
                        inicio++;       // Miramos si hay otro notario en el resto de la nota
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante su notario " form. The end is ". -" when present, otherwise the first
                    // ". "; the second test only changes fin when it is -1, since ". -" begins
                    // with ". ". An earlier " Tomo:" cuts the name, and so does an earlier ", "
                    // when "Don " or "Doña " appears anywhere in the text. Honorifics in upper or
                    // title case and a final full stop are then removed.
                    inicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("ante su notario ").Length;
                    fin = pText.IndexOf(". -", inicio);
                    if (fin < pText.IndexOf(". ", inicio)) fin = pText.IndexOf(". ", inicio);
                    if (pText.IndexOf(" Tomo:", inicio) != -1 && pText.IndexOf(" Tomo:", inicio) < fin)
                        fin = pText.IndexOf(" Tomo:", inicio);
                    if (pText.IndexOf(", ", inicio) != -1 && pText.IndexOf(", ", inicio) < fin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        fin = pText.IndexOf(", ", inicio);        // Hay algunas notas de tipo ante su notario con la localidad donde ejerce en una línea aparte.
                    resultado = pText.Substring(inicio, fin - inicio);
                    resultado = resultado.Replace("DON ", "");
                    resultado = resultado.Replace("DOÑA ", "");
                    resultado = resultado.Replace("Don ", "");
                    resultado = resultado.Replace("Doña ", "");
                    if (resultado.EndsWith(".")) resultado = resultado.Remove(resultado.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante el notario " form. Carriage returns are removed, the start moves past
                    // " DON " or " DOÑA " in any case, and the name ends at the next comma, else
                    // at "el dia" without an accent.
                    pText = pText.Replace("\r", "");
                    inicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("ante el notario").Length;
                    if (pText.IndexOf(" DON ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf(" DON ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + (" DON ").Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf(" DOÑA ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + (" DOÑA ").Length;
                    }
                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1) fin = pText.IndexOf("el dia", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Bare "DON " form in any case, so "Don " and "don " count too. Every
                    // occurrence adds a distinct name ending at the comma, else at the next "el".
                    // A nearer full stop, or else a nearer " en ", ends it sooner, and the first
                    // "con número" of the text cuts it when that comes before the end.
                    inicio = 0;
                    while (pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("DON ").Length;
                        fin = pText.IndexOf(",", inicio);
                        if(fin==-1)
                            fin = pText.IndexOf("el", inicio);
                        if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                            fin = pText.IndexOf(".", inicio); 
                        else if (fin != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) < fin)
                            fin = pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < fin)
                            fin = pText.IndexOf("con número");
                        if (fin > inicio && !resultado.Contains(pText.Substring(inicio, fin - inicio)))
                        {
                            resultado = resultado + (pText.Substring(inicio, fin - inicio) + " , ");
                        }
                    }
                    resultado = resultado.Substring(0, resultado.Length - (" , ").Length);
                    // A " - " in the joined list drops itself and everything after it, including
                    // any later names.
                    if (resultado.IndexOf(" - ") != -1)
                    {
                        fin = resultado.IndexOf(" - ");
                        resultado = resultado.Substring(0, fin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "DOÑA" form, collected the same way. Each name ends at the comma or an
                    // earlier " en ", or at the first "con número" of the text when that comes
                    // earlier or there is no comma.
                    inicio = 0;
                    while (pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("DOÑA").Length;
                        fin = pText.IndexOf(",", inicio);
                        if (pText.IndexOf(" en ", inicio) != -1 && pText.IndexOf(" en ", inicio) < fin)
                            fin = pText.IndexOf(" en ", inicio);
                        if (pText.IndexOf("con número") != -1 && (fin == -1 || (fin != -1 && pText.IndexOf("con número") < fin)))
                            fin = pText.IndexOf("con número");
                        if (!resultado.Contains(pText.Substring(inicio, fin - inicio)))
                            resultado = resultado + (pText.Substring(inicio, fin - inicio) + " , ");
                    }
                    resultado = resultado.Substring(0, resultado.Length - (" , ").Length);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por " form, where the last occurrence wins. When the piece up to
                    // the comma holds "NOTARIO DE", in any case, the name is the next
                    // comma-delimited piece. A value containing "el/la notario/a" keeps only what
                    // follows it, up to " en ".
                    inicio = 0;
                    while (pText.IndexOf("autorizada por ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("autorizada por ", inicio);
                        inicio = inicio + ("autorizada por ").Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                        if (resultado.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fin = fin + 1;
                            int fin2 = pText.IndexOf(",", fin);
                            resultado = pText.Substring(fin, fin2 - fin);
                        }
                    }
                    if (resultado.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = resultado.IndexOf("el/la notario/a") + ("el/la notario/a").Length;
                        fin = resultado.IndexOf(" en ", inicio);
                        resultado = resultado.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Notario " form in any case. When the next two characters are not "de", the
                    // name runs to the comma or an earlier full stop. With "Notario de <place>,
                    // <name>," the place is skipped and "<name>" is taken. Names are added once
                    // each, separated by " , ".
                    inicio = 0;
                    while (pText.IndexOf("Notario ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("Notario ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("Notario ").Length;
                        if (pText.Substring(inicio, 2) != "de")
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && fin > pText.IndexOf(".", inicio)))
                                fin = pText.IndexOf(".", inicio);
                            if (resultado.IndexOf(pText.Substring(inicio, fin - inicio)) == -1)
                                resultado = resultado + pText.Substring(inicio, fin - inicio) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", inicio) != -1)
                            {
                                inicio = pText.IndexOf(",", inicio);
                                inicio = inicio + (",").Length;
                                fin = pText.IndexOf(",", inicio);
                                if (fin != -1)
                                    resultado = resultado + (pText.Substring(inicio, fin - inicio) + " , ");
                            }
                        }
                    }
                }
                // Final trims for every branch: carriage returns, then a trailing " , ", then a
                // trailing comma.
                resultado = resultado.Replace("\r", "");
                if (resultado.EndsWith(" , "))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(" , "));
                if (resultado.EndsWith(","))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(","));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que obtiene el Título (Escritura) de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";
            try
            {
                int inicio;
                if (pText.IndexOf("título de") != -1)
                {
                    inicio = 0;
                    // "título de" form. Every occurrence adds the words after it up to the next
                    // full stop, or up to the next comma when the stop is more than 50 characters
                    // away. Values already contained in the result are skipped, so "título de
                    // compraventa." gives "compraventa".
                    while (pText.IndexOf("título de", inicio) != -1)
                    {
                        inicio = pText.IndexOf("título de", inicio);
                        inicio = inicio + ("título de").Length;
                        int fin = pText.IndexOf(".", inicio);
                        if (fin - inicio > 50)
                        {
                            fin = pText.IndexOf(",", inicio);
                        }
                        if (!resultado.Contains(pText.Substring(inicio, fin - inicio).Trim()))
                            resultado = resultado + pText.Substring(inicio, fin - inicio).Trim() + " , ";
                    }
                }
                else
                {
                    // Without that phrase, each entry of DefinicionTitulos found anywhere in the
                    // block, ignoring case, is added once in upper case. The order follows the
                    // array, not the text. The test is a Contains on the result, so an entry whose
                    // text already occurs inside an added entry is not added again.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        inicio = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf(DefinicionTitulos[i], inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio = inicio + (DefinicionTitulos[i]).Length;

                            if (!resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                resultado = resultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Drops the last " , " separator, which every append leaves behind.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - (" , ").Length);
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\n", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }

        }

        /// <summary>
        /// Método que obtiene el Folio de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("Folio: ") != -1)
                {
                    // "Folio: " form. The value runs to the next space, or to a line break when
                    // one comes before that space, and full stops are removed, so "Folio: 1.234 …"
                    // gives "1234".
                    inicio = pText.IndexOf("Folio: ");
                    inicio = inicio + ("Folio: ").Length;
                    fin = pText.IndexOf(" ", inicio);
                    if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                        fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    // Upper-case "FOLIO: " form, up to the next space. Full stops and commas are
                    // removed and each "/" becomes "0".
                    inicio = pText.IndexOf("FOLIO: ");
                    inicio = inicio + ("FOLIO: ").Length;
                    fin = pText.IndexOf(" ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace(".", "").Replace(",", "").Replace("/", "0");
                }
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        // Otherwise, on the text with line breaks turned into spaces, the last
                        // lower-case "folio " is used. The value ends at the next space when that
                        // is within five characters, else at a full stop, else at a comma. With no
                        // delimiter at all the rest of the text is taken, and a delimiter farther
                        // away leaves the value empty. "al folio 45, del tomo" gives "45,".
                        inicio = pText.LastIndexOf("folio ");
                        inicio = inicio + ("folio ").Length;
                        fin = pText.IndexOf(" ", inicio);
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(".", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(",", inicio);
                        }
                        if (fin == -1 && pText.IndexOf(".", inicio) != -1) fin = pText.IndexOf(".", inicio);
                        if (fin == -1)
                            resultado = pText.Substring(inicio);
                        else if (fin <= inicio + 5)
                            resultado = pText.Substring(inicio, fin - inicio);
                    }
                }
                // Commas are removed for every branch, so "45," becomes "45".
                resultado = resultado.Replace(",", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método que obtiene el Tomo de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    // "Tomo: " form, up to the next space, with full stops and commas removed, so
                    // "Tomo: 1.532 " gives "1532".
                    inicio = pText.IndexOf("Tomo: ");
                    inicio = inicio + ("Tomo: ").Length;
                    fin = pText.IndexOf(" ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace(".", "");
                    resultado = resultado.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    // Upper-case "TOMO: " form, handled the same way.
                    inicio = pText.IndexOf("TOMO: ");
                    inicio = inicio + ("TOMO: ").Length;
                    fin = pText.IndexOf(" ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        // Otherwise the last lower-case "tomo " is used. Its end is a space within
                        // five characters, else a comma, else a full stop, and the value is taken
                        // only when that end is within five characters.
                        inicio = pText.LastIndexOf("tomo ");
                        inicio = inicio + ("tomo ").Length;
                        fin = pText.IndexOf(" ", inicio);
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }
                        if (fin <= inicio + 5)
                            resultado = pText.Substring(inicio, fin - inicio);
                        resultado = resultado.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        // Then the last "Tomo" without a colon. The start is right after the word,
                        // so when a space follows, fin equals inicio and the next space is used
                        // instead. "Tomo 812, libro" gives " 812,", which becomes "812" once the
                        // comma is removed and the value trimmed.
                        inicio = pText.LastIndexOf("Tomo");
                        inicio = inicio + ("Tomo").Length;
                        fin = pText.IndexOf(" ", inicio);
                        if (inicio == fin)            // Solución para notas como la factura 2014-150-128, que ponen un espacio entre Tomo y el n. Tomo 3573.
                        {
                            fin = pText.IndexOf(" ", inicio + 1);
                        }
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }
                        if (fin <= inicio + 5)
                            resultado = pText.Substring(inicio, fin - inicio);
                        resultado = resultado.Replace(",", string.Empty);
                    }
                    else if (pText.IndexOf("Tomo : ") != -1)
                    {
                        inicio = pText.IndexOf("Tomo : ");
                        inicio = inicio + ("Tomo : ").Length;
                        fin = 0;
                        if (pText.IndexOf("\n", inicio) != -1) fin = pText.IndexOf("\n", inicio);
                        if (fin != 0)
                            resultado = pText.Substring(inicio, fin - inicio).Replace(".", "");
                    }
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método que obtiene el Libro de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("Libro: ") != -1)
                {
                    // "Libro: " form. The value up to the next space is kept when, with its full
                    // stops removed, it parses as a whole number. Otherwise it runs to the end of
                    // the line, and with no line break it stays empty. "Libro: 1.203 de …" gives
                    // "1203".
                    inicio = pText.IndexOf("Libro: ");
                    inicio = inicio + ("Libro: ").Length;
                    fin = 0;
                    long n = 0;
                    if (pText.IndexOf(" ", inicio) != -1) fin = pText.IndexOf(" ", inicio);
                    if (!Int64.TryParse(pText.Substring(inicio, fin - inicio).Replace(".", ""), out n))
                    {
                        fin = 0;
                        if (pText.IndexOf("\n", inicio) != -1) fin = pText.IndexOf("\n", inicio);
                    }
                    if (fin != 0)
                        resultado = pText.Substring(inicio, fin - inicio).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    // Upper-case "LIBRO: " form, up to the next space, with full stops and commas
                    // removed.
                    inicio = pText.IndexOf("LIBRO: ");
                    inicio = inicio + ("LIBRO: ").Length;
                    fin = pText.IndexOf(" ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        // Last lower-case "libro ": the end is a space within five characters,
                        // else a comma, else a full stop, and a missing delimiter counts as too
                        // far at each step. The value is taken only when the final end is within
                        // five characters.
                        inicio = pText.LastIndexOf("libro ");
                        inicio = inicio + ("libro ").Length;
                        fin = pText.IndexOf(" ", inicio);
                        if (fin > inicio + 5 || fin == -1)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5 || fin == -1)
                                fin = pText.IndexOf(".", inicio);
                        }
                        if (fin <= inicio + 5)
                            resultado = pText.Substring(inicio, fin - inicio);
                        resultado = resultado.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // Last "Libro ". A far space leads to a comma and then a full stop, as
                        // above. A near space is replaced by the next full stop, so the value is
                        // taken only when a full stop follows within five characters: "Libro 45.
                        // Folio" gives "45".
                        inicio = pText.LastIndexOf("Libro ");
                        inicio = inicio + ("Libro ").Length;
                        fin = pText.IndexOf(" ", inicio);
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }
                        else
                        {
                            fin = pText.IndexOf(".", inicio);
                            if (fin > inicio + 5)
                                fin = pText.IndexOf(".", inicio);
                        }
                        if (fin <= inicio + 5)
                            resultado = pText.Substring(inicio, fin - inicio);
                    }
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Cargas

        /// <summary>
        /// Método que obtiene el bloque de Cargas de la Finca del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";
            try
            {
                // The charges block runs from "CARGAS VIGENTES" to "SIN MAS CARGAS", else to the
                // pending entries, observations or pending documents heading. With no block or no
                // end, DatoNoHallado is returned.
                if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    int inicio_bloque_cargas;
                    int fin_bloque_cargas;
                    inicio_bloque_cargas = pText.IndexOf("\nCARGAS VIGENTES");
                    // The start skips whichever heading form was found, with or without a space
                    // after the line break.
                    if(inicio_bloque_cargas!=-1)
                        inicio_bloque_cargas = inicio_bloque_cargas + ("\nCARGAS VIGENTES").Length;
                    else
                    {
                        inicio_bloque_cargas = pText.IndexOf("\n CARGAS VIGENTES");
                        inicio_bloque_cargas = inicio_bloque_cargas + ("\n CARGAS VIGENTES").Length;
                    }

                    // The end markers are tried in a fixed order, and the first one present after
                    // the start is used, even when a marker later in the list appears sooner in
                    // the text.
                    fin_bloque_cargas = pText.IndexOf("\nSIN MAS CARGAS", inicio_bloque_cargas);
                    if (fin_bloque_cargas == -1 && pText.IndexOf("\nASIENTOS", inicio_bloque_cargas) != -1)
                        fin_bloque_cargas = pText.IndexOf("\nASIENTOS", inicio_bloque_cargas);
                    else if (fin_bloque_cargas == -1 && pText.IndexOf("\nOBSERVACIONES:", inicio_bloque_cargas) != -1)
                        fin_bloque_cargas = pText.IndexOf("\nOBSERVACIONES:", inicio_bloque_cargas);
                    else if (fin_bloque_cargas == -1 && pText.IndexOf("OBSERVACIONES:", inicio_bloque_cargas) != -1)
                        fin_bloque_cargas = pText.IndexOf("OBSERVACIONES:", inicio_bloque_cargas);
                    else if (fin_bloque_cargas == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", inicio_bloque_cargas) != -1)
                        fin_bloque_cargas = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", inicio_bloque_cargas);

                    resultado = pText.Substring(inicio_bloque_cargas, fin_bloque_cargas - inicio_bloque_cargas);
                }
                else
                    resultado = DatoNoHallado;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return DatoNoHallado;
            }
        }

        /// <summary>
        /// Dependiendo de como está formateado el bloque de la nota simple, generar una lista de cargas recortando el bloque de cargas por cada una de ellas.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Splits the charges block into one string per charge and returns them in the order
            // found. The block comes in several layouts, and each branch below handles one. The
            // "CARGAS POR/DE PROCEDENCIA" branch splits by known title words. The "-\n" branch
            // splits by dash-terminated lines. The last branch walks line by line or sentence by
            // sentence. Every branch feeds the same clean-up pass at the end. Any exception
            // returns the whole block as one charge, so it is not taken for a property with no
            // charges.
            List<string> resultado = new List<string>();
            // Pieces of the block before they are refined into charges; the dash and line layouts
            // below reuse it.
            List<string> listaBloquesCargasSeparados = new List<string>();
            List<int> listaDeIndices = new List<int>();

            try
            {
                // Layout with separate "procedence" and "own" sections. `Cargas` gets the text
                // between the procedence heading and the own-charges heading, and `CargasPropias`
                // gets everything from the own heading on. Both headings are assumed present; a
                // missing one makes Substring throw and the whole block comes back as one charge.
                if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string Cargas = string.Empty;
                    // Removes each "POR PROCEDENCIA DE LA FINCA" reference up to the end of its
                    // "Fecha de Documento" line, or of its own line when that label is missing.
                    // This keeps those lines from being read as
                    // charges. Each pass removes at least one occurrence, so the loop ends.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int posInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int posFin = pText.IndexOf("Fecha de Documento", posInicio);
                        if (posFin != -1)
                            posFin = pText.IndexOf("\n", posFin);
                        else
                            posFin = pText.IndexOf("\n", posInicio);
                        pText = pText.Replace(pText.Substring(posInicio, posFin - posInicio), string.Empty);
                    }
                    // The procedence section runs from its heading to the own-charges heading. For
                    // the "DE PROCEDENCIA" heading, the "=" characters are removed as well.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        Cargas = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        Cargas = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        Cargas = Cargas.Replace("=", "");
                    }
                    string CargasPropias = string.Empty;
                    // The own-charges section is everything from its heading to the end of the
                    // block.
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        CargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        CargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        CargasPropias = CargasPropias.Replace("=", "");
                    }

                    int inicio;
                    int fin;
                    bool hayTitulo;

                    // `inicio` is shared by every title search below and never reset between
                    // titles. Each title is looked up only after the last match of the previous
                    // one. The own-charges loop further down starts again from the beginning.
                    inicio = 0;
                    // A procedence section saying "NO hay cargas registradas" adds nothing.
                    if (!Cargas.Contains("NO hay cargas registradas"))
                    {
                        List<int> ListaIndicesOrdenados = new List<int>();

                        // Each title is searched in upper case, and every match position is
                        // recorded. Because inicio only moves forward across all titles, the
                        // positions are recorded in ascending order and no sort is needed before
                        // cutting.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            hayTitulo = true;
                            while (hayTitulo)
                            {
                                if (Cargas.IndexOf(DefinicionTitulos[i].ToUpper(), inicio) != -1)
                                {
                                    inicio = Cargas.IndexOf(DefinicionTitulos[i].ToUpper(), inicio);
                                    ListaIndicesOrdenados.Add(inicio);
                                    inicio = inicio + (DefinicionTitulos[i]).Length;
                                }
                                else
                                    hayTitulo = false;
                            }
                        }

                        string tmpString = string.Empty;
                        // Consecutive positions delimit the charges. A middle piece is cut after
                        // its last full stop, dropping whatever follows that stop, and its line
                        // breaks become spaces. A piece without any full stop becomes an empty
                        // string, which the clean-up pass at the end discards. The last piece runs
                        // to the end of the section with its line breaks deleted.
                        for (int i = 0; i < ListaIndicesOrdenados.Count(); i++)
                        {
                            tmpString = string.Empty;
                            if (i + 1 >= ListaIndicesOrdenados.Count())
                            {
                                tmpString = Cargas.Substring(ListaIndicesOrdenados[i]).Replace("\n", "");
                                resultado.Add(tmpString);
                            }
                            else
                            {
                                tmpString = Cargas.Substring(ListaIndicesOrdenados[i], ListaIndicesOrdenados[i + 1] - ListaIndicesOrdenados[i]);
                                tmpString = tmpString.Substring(0, tmpString.LastIndexOf('.') + 1).Replace("\n", " ");
                                resultado.Add(tmpString);
                            }
                        }

                        if (ListaIndicesOrdenados.Count() == 0)
                            resultado.Add(Cargas.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    if (!CargasPropias.Contains("NO hay cargas registradas"))
                    {
                        if (CargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            inicio = 0;
                            List<int> ListaIndicesOrdenados = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                hayTitulo = true;
                                while (hayTitulo)
                                {
                                    if (CargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), inicio) != -1)
                                    {
                                        inicio = CargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), inicio);
                                        ListaIndicesOrdenados.Add(inicio);
                                        inicio = inicio + (DefinicionTitulos[i]).Length;
                                    }
                                    else
                                        hayTitulo = false;
                                }
                            }

                            string tmpString = string.Empty;
                            for (int i = 0; i < ListaIndicesOrdenados.Count(); i++)
                            {
                                tmpString = string.Empty;
                                if (i + 1 >= ListaIndicesOrdenados.Count())
                                {
                                    tmpString = CargasPropias.Substring(ListaIndicesOrdenados[i]).Replace("\n", "");
                                    resultado.Add(tmpString);
                                }
                                else
                                {
                                    tmpString = CargasPropias.Substring(ListaIndicesOrdenados[i], ListaIndicesOrdenados[i + 1] - ListaIndicesOrdenados[i]);
                                    tmpString = tmpString.Substring(0, tmpString.LastIndexOf('.') + 1).Replace("\n", " ");
                                    resultado.Add(tmpString);
                                }
                            }
                        }
                        else if (CargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            resultado.Clear();
                            CargasPropias = CargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            Cargas = Cargas.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            CargasPropias = CargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                            Regex r = new Regex(@"[^\n]\w+:");
                            foreach (string C in new string[] { Cargas, CargasPropias })    // Los hacemos los dos a la vez
                            {
                                if (C.Length > 0)
                                {
                                    MatchCollection matchecsDeCargas = r.Matches(C);
                                    string CargaTmp = "";
                                    if (matchecsDeCargas != null && matchecsDeCargas.Count > 0)
                                    {
                                        if (matchecsDeCargas.Count > 1)
                                            CargaTmp = C.Substring(0, matchecsDeCargas[1].Index);           // Hemos eliminado el post ID:     EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE VINCULADA/S ES EL SIGUIENTE      Porque siempre la dividia en 2 notas.
                                        else
                                            CargaTmp = C.Substring(0, matchecsDeCargas[0].Index);           // Hemos eliminado el post ID:     EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE VINCULADA/S ES EL SIGUIENTE      Porque siempre la dividia en 2 notas.
                                        if (CargaTmp.ToUpperInvariant().IndexOf("GRAVADA") != -1)                 // Dividimos las cargas por GRAVADA
                                        {
                                            resultado.Add(CargaTmp.Substring(0, CargaTmp.ToUpperInvariant().IndexOf("GRAVADA")));
                                            CargaTmp = CargaTmp.Remove(0, CargaTmp.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                        resultado.Add(CargaTmp);
                                        CargaTmp = "";
                                        for (int m = 1; m < matchecsDeCargas.Count; m++)
                                        {
                                            string current = "";
                                            if (m + 1 < matchecsDeCargas.Count)
                                                current = C.Substring(matchecsDeCargas[m].Index, matchecsDeCargas[m + 1].Index - matchecsDeCargas[m].Index);
                                            else
                                                current = C.Substring(matchecsDeCargas[m].Index);

                                            if (CargaTmp.Length > 0)
                                                current = current + " " + CargaTmp;
                                            if (current.IndexOf("\nPor la inscripción") != -1)              // Dividimos cargas que usan peculiaridades para indicar la moficiación de una carga anterior en estos tipos de nota
                                            {
                                                resultado.Add(current.Substring(0, current.IndexOf("\nPor la inscripción")));
                                                fin = current.IndexOf("\nPor la inscripción");
                                                current = current.Substring(fin, current.IndexOf(".", fin) - fin);
                                            }
                                            // Este if dice si es una carga propia no puede ser o ya acaba en siguiente título de LISTA DE PALABRAS, o es el final de las cargas.
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == matchecsDeCargas[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                            {
                                                if (current.Contains("\nSE MODIFICA"))          // Las notas nuevas al ser automáticas han propiciado unos casos donde se modifican ingresos de anteriores cargas y la máquina no separa bien los registros. Los separamos aquí, porque no siempre estarán.
                                                    current = current.Remove(current.IndexOf("\nSE MODIFICA"));
                                                resultado.Add(current);
                                                CargaTmp = "";
                                            }
                                            else
                                            {
                                                if (current.IndexOf("manera:") != -1)
                                                {
                                                    // The loan breakdown ("de la siguiente manera:")
                                                    // follows the charge on separate lines. The charge
                                                    // is rebuilt from the section text, from the line
                                                    // holding "manera:" up to the next heading, or to
                                                    // the end of the section for the last heading.
                                                    fin = C.LastIndexOf("\n", C.IndexOf("manera:", matchecsDeCargas[m].Index - 1));          // Pillamos todo el registro, comenzando al inicio del \n hasta que encuentra el siguiente título. Usado en notas automáticas donde la construcción del capital es anexa a la carga y no una línea consecutiva como las autorizadas por Notario.
                                                    string tmp = C.Substring(fin, (m + 1 < matchecsDeCargas.Count ? C.IndexOf(matchecsDeCargas[m + 1].Value, fin) : C.Length) - fin);
                                                    resultado.Add(tmp);
                                                    CargaTmp = "";
                                                }
                                                else if (current.IndexOf("PLAZO:") != -1 && resultado.Count > 0)        // Anexamos si hay, la línea del vencimiento a la carga
                                                    resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + current;
                                                else
                                                    CargaTmp = CargaTmp + " " + current;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (CargasPropias.Contains("CARGAS PROPIAS"))                  // Se usa muy pocas veces
                        {
                            CargasPropias = CargasPropias.Replace("CARGAS PROPIAS \n", "");     // Solo se usa en notas de agente o gestor. Esto quita una línea inservible
                            resultado = CargasPropias.Split(new string[] { "------------------------------------------------------------------------------------" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }// Carga por procedencia, no era la estructura habitual.
                else
                {
                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");   // Quitamos guiones para poder partir por guión
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");   //Si venimos del bucle anterior, esto ya sera innecesario
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");
                    // Removes every "Por razón de la matriz …" line, up to its line break, or to
                    // the end of the text when none follows. Each pass replaces the exact text
                    // found, so the loop ends.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)                                        // No la queremos de ahora en adelante. Solo las que la siguen.
                    {
                        int posInicio = pText.IndexOf("- Por razón de la matriz ") + ("- Por razón de la matriz ").Length;
                        int posFin = pText.IndexOf("\n", posInicio);
                        string Matriz = pText.Substring(posInicio, (posFin != -1 ? posFin : pText.Length) - posInicio);
                        pText = pText.Replace("- Por razón de la matriz " + Matriz, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");
                    // Same removal as the procedence layout above. It also copes with a missing
                    // "Fecha de Documento" line by stopping at the next line break, or at the end
                    // of the text when no line break is left. When the reference continues on a
                    // line starting with "y", the removal extends to the end of that line too.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int posInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int posFin = pText.IndexOf("Fecha de Documento", posInicio);
                        if (posFin != -1)
                            posFin = pText.IndexOf("\n", posFin);
                        else
                            posFin = pText.IndexOf("\n", posInicio);
                        if (posFin != -1 && posFin == pText.IndexOf("\ny", posInicio))
                            posFin = pText.IndexOf("\n", posFin + ("\ny").Length);
                        if (posFin == -1)
                            posFin = pText.Length;
                        pText = pText.Replace(pText.Substring(posInicio, posFin - posInicio), string.Empty);
                    }

                    listaBloquesCargasSeparados = pText.Split(new string[] { "-\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (listaBloquesCargasSeparados.Count > 1)
                    {
                        int inicio, fin;
                        bool hayTitulo;
                        bool tieneTitulos;
                        foreach (string carga in listaBloquesCargasSeparados)
                        {
                            string current = carga;
                            listaDeIndices = new List<int>();
                            tieneTitulos = false;
                            inicio = 0;
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                inicio = 0;
                                hayTitulo = true;
                                while (hayTitulo)
                                {
                                    if (current.IndexOf("\n" + DefinicionTitulos[i] + " ", inicio, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (current.IndexOf(DefinicionTitulos[i] + ",", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)       // Ejemplo 2016-629 hypothèque, conditions .  \n
                                            inicio = current.IndexOf(DefinicionTitulos[i] + ",", inicio, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            inicio = current.IndexOf("\n " + DefinicionTitulos[i], inicio, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (current.IndexOf(DefinicionTitulos[i] + "\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)       // Ejemplos como el 2016-472-118, que empiezan sin espacio y por título directo
                                        inicio = current.IndexOf(DefinicionTitulos[i] + "\n", inicio, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                    else
                                        inicio = current.IndexOf("\n" + DefinicionTitulos[i], inicio, StringComparison.CurrentCultureIgnoreCase);

                                    if (inicio != -1)
                                    {
                                        listaDeIndices.Add(inicio);
                                        tieneTitulos = true;
                                        inicio++;
                                    }
                                    else
                                        hayTitulo = false;
                                }
                            }
                            if (!tieneTitulos)
                                resultado.Add(current);
                            else
                            {
                                listaDeIndices = listaDeIndices.OrderBy(i => i).Cast<int>().ToList();
                                if (listaDeIndices.Count == 1)
                                    resultado.Add(current);
                                else if (listaDeIndices.Count()==2 && listaDeIndices[1] - listaDeIndices[0] < 50)
                                {
                                    resultado.Add(current);
                                }
                                else
                                {
                                    for (int i = 0; i <= listaDeIndices.Count - 1; i++)
                                    {
                                        inicio = listaDeIndices[i];
                                        fin = 0;
                                        if (i < listaDeIndices.Count - 1)
                                        {
                                            fin = listaDeIndices[i + 1];
                                        }
                                        else
                                        {
                                            fin = current.Length;                           // Buscaremos en el bloque entero hasta el final
                                        }

                                        resultado.Add(current.Substring(inicio, fin - inicio));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        listaBloquesCargasSeparados = pText.Split(new char[] { '\n' }).ToList();        // Separamos por saltos de línea
                        listaBloquesCargasSeparados = listaBloquesCargasSeparados.Where(carga => carga.Trim() != "-").ToList();    // Eliminamos split separadores
                        string CargaTmp = string.Empty;
                        bool esCargaNueva = DefinicionTitulos.Where(titulo => titulo.ToUpper() == listaBloquesCargasSeparados[0].Replace(".", "").ToUpper()).Count() > 0;
                        if (esCargaNueva)    // Cargas con título, al obtener toda la cadena sin dividir. Seguramente no veremos este if, porque no tenemos saltos de línea que salvar.
                        {
                            foreach (string carga in listaBloquesCargasSeparados)
                            {
                                string current = carga;
                                // Si se separa por estos parámetros tal como Carga de procedencia, con mala puntuación de mecanografíado dará error
                                string tituloTmp = current.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith("."))
                                    tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                bool esTitulo = DefinicionTitulos.Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Count() > 0;

                                if (!esTitulo)
                                {
                                    CargaTmp = CargaTmp + " " + current;
                                }
                                else
                                {
                                    if (CargaTmp != string.Empty)
                                        resultado.Add(CargaTmp);
                                    CargaTmp = current;
                                }
                            }
                            resultado.Add(CargaTmp);
                        }
                        else
                        {
                            if (listaBloquesCargasSeparados[0].StartsWith("- Carga de procedencia por"))
                            {
                                // Dividimos por procedencia y después trabajamos como en el caso de antes, que suele salir bien.
                                listaBloquesCargasSeparados = pText.Split(new string[] { "- Carga de procedencia por" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasSeparados = listaBloquesCargasSeparados.Where(carga => carga!="-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                                int inicio, fin;
                                bool hayTitulo;
                                bool tieneTitulos;
                                foreach (string carga in listaBloquesCargasSeparados)
                                {
                                    string current = carga;
                                    listaDeIndices = new List<int>();
                                    tieneTitulos = false;
                                    inicio = 0;
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        inicio = 0;
                                        hayTitulo = true;
                                        while (hayTitulo)
                                        {
                                            if (current.IndexOf("\n" + DefinicionTitulos[i] + " ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                inicio = current.IndexOf("\n" + DefinicionTitulos[i], inicio, StringComparison.CurrentCultureIgnoreCase);
                                            else if (current.IndexOf("\n " + DefinicionTitulos[i] + " ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                inicio = current.IndexOf("\n " + DefinicionTitulos[i], inicio, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                inicio = 0;

                                            if (inicio != -1 && inicio != 0)
                                            {
                                                listaDeIndices.Add(inicio);
                                                tieneTitulos = true;
                                                inicio = inicio + 2;
                                            }
                                            else
                                                hayTitulo = false;
                                        }
                                    }
                                    if (!tieneTitulos)
                                        resultado.Add(current);
                                    else
                                    {
                                        listaDeIndices.Add(0);                  // Hay cargas que en su cabecera el inicio viene del indice 0, las añadimos y después las ordenamos
                                        listaDeIndices = listaDeIndices.OrderBy(i => i).Cast<int>().ToList();
                                        for (int i = 0; i <= listaDeIndices.Count - 1; i++)
                                        {
                                            inicio = listaDeIndices[i];
                                            fin = 0;
                                            if (i < listaDeIndices.Count - 1)
                                                fin = listaDeIndices[i + 1];
                                            else
                                                fin = current.Length;                           // Buscaremos en el bloque entero hasta el final

                                            resultado.Add(current.Substring(inicio, fin - inicio));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                listaBloquesCargasSeparados = pText.Split(new string[] { ".\n", ",\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();     // Se tiene que descartar .\n  y la ,  porque la siguiente carga suele venir encabezada por un título
                                foreach (string carga in listaBloquesCargasSeparados)
                                {
                                    bool esCargaNuevaClausula = DefinicionTitulos.Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Count() > 0;
                                    string CargaActual = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (esCargaNuevaClausula)
                                    {
                                        string tmp = CargaActual.Replace(":", " ").Replace("Una ", "").Trim();
                                        List<int> listaBloquesCargas = new List<int>();
                                        foreach (string titulo in DefinicionTitulos.ToList())
                                        {
                                            int inicioTitulo = 0;
                                            bool hayTitulo = true;
                                            while (hayTitulo)
                                            {
                                                if(tmp.IndexOf("\n" + titulo.ToUpper(), inicioTitulo) != -1 && (tmp.IndexOf("DE LA\n", inicioTitulo) == -1 || (tmp.IndexOf("DE LA\n", inicioTitulo) != -1 && tmp.IndexOf("DE LA\n", inicioTitulo)+("DE LA").Length != tmp.IndexOf("\n"+titulo.ToUpper(), inicioTitulo))))       //Hay casos de IDs como el 10952 donde el título se separa y no se debe tener en cuenta: " tiene carácter DE LA\n SERVIDUMBRE"
                                                {
                                                    inicioTitulo = tmp.IndexOf("\n" + titulo.ToUpper(), inicioTitulo);
                                                    listaBloquesCargas.Add(PosicionEnOriginal(CargaActual, inicioTitulo));
                                                    inicioTitulo++;
                                                }
                                                else
                                                    hayTitulo = false;
                                            }
                                        }

                                        if (listaBloquesCargas.Count <= 0)
                                        {
                                            if (CargaActual.Split(' ').Length > 1)
                                            {
                                                if (CargaActual.Split(' ')[0] == CargaActual.Split(' ')[1] + ":")        // Cuando la carga comienza por SERVIDUMBRE: no detecta bien el título y la divide por palabras.
                                                {
                                                    CargaActual = CargaActual.Substring(CargaActual.Split(' ')[0].Length);                              // Quitamos el título repetido
                                                }
                                                else if (CargaActual.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && CargaActual.IndexOf("TERMINOS:") != -1 && CargaActual.IndexOf("MODIFICACION DE LA HIPOTECA") < CargaActual.IndexOf("TERMINOS:"))        // Nota 144-128-146-B, la forzamos para que haga un nuevo bloque carga.
                                                {
                                                    string tmpCarga = CargaActual.Substring(CargaActual.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    CargaActual = CargaActual.Remove(CargaActual.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    resultado.Add(CargaActual);
                                                    CargaActual = tmpCarga;
                                                }
                                                else if(resultado.Count() > 0 && (CargaActual.StartsWith("-CONSTITUIDA") || CargaActual.StartsWith("Constituida")))                                 // Otra excepción mientras no cambiemos las condiciones de salto de línea de los pendientes en anexion. Ver nota: 2017-21-61-FINCA-2478-Urb-1.pdf
                                                {
                                                    // A piece starting with "Constituida" is the
                                                    // registration line of the previous charge, so it is
                                                    // appended there. An empty string is still added
                                                    // after it. With nothing collected yet, it is kept as
                                                    // a charge of its own.
                                                    int ultimaCarga = resultado.Count() - 1;
                                                    resultado[ultimaCarga] = resultado[ultimaCarga] + " " + CargaActual;
                                                    CargaActual = string.Empty;
                                                }
                                            }
                                            resultado.Add(CargaActual);     // Si la carga no tenía más de un título, podía pasar que no pillara el siguiente título y por eso salía el bloque entero únicamente con "Una ...".
                                        }
                                        else
                                        {
                                            if (!listaBloquesCargas.Contains(0))
                                                listaBloquesCargas.Add(0);
                                            listaBloquesCargas = listaBloquesCargas.Cast<int>().GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                            for (int i = 0; i <= listaBloquesCargas.Count - 1; i++)
                                            {
                                                int inicio = listaBloquesCargas[i];
                                                int fin = 0;
                                                if (i < listaBloquesCargas.Count - 1)
                                                    fin = listaBloquesCargas[i + 1];
                                                else
                                                    fin = CargaActual.Length;

                                                string bloqueCarga = CargaActual.Substring(inicio, fin - inicio);
                                                // Sub-pieces that are only registry references ("QUE
                                                // PROCEDÍA DE LA FINCA Nº:", "ASIENTO:", "TOMO:")
                                                // are dropped. Pieces starting with "Constituida"
                                                // are appended to the previous charge, when there
                                                // is one.
                                                if (bloqueCarga.IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && bloqueCarga.IndexOf("ASIENTO:") == -1 && bloqueCarga.IndexOf("TOMO:") == -1)
                                                {
                                                    if (resultado.Count > 0 && bloqueCarga.StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + bloqueCarga;
                                                    else
                                                        resultado.Add(bloqueCarga);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (resultado.Count() == 0)
                                            resultado.Add(CargaActual);
                                        else
                                        {
                                            if (CargaActual.StartsWith("- "))      // Esta excepción al no tener un título, pero tener un guión, corresponde a una línea extra de las líneas de atención registral.
                                                resultado.Add(CargaActual);
                                            else if (CargaActual.StartsWith("Al margen de la inscripción"))   // Segunda excepción: esta línea no tiene título y debe ir como carga propia.
                                                resultado.Add(CargaActual);
                                            else if (CargaActual.IndexOf("Esta finca queda afecta") != -1)
                                                resultado.Add(CargaActual.Substring(CargaActual.IndexOf("Esta finca queda afecta")));
                                            else
                                                resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + "\n" + CargaActual;      // Anexamos cargas sin título al anterior.
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Con esto evitamos que se anexen los indicados en los métodos anteriores. For(estático)
                List<string> cargasDepuradas = new List<string>();
                for (int i = 0; i < resultado.Count(); i++)
                {
                    string current = resultado[i].Trim();
                    if (current.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int fin = "Por razón de su procedencia, la siguiente carga:".Length;
                        current = current.Substring(fin);
                        if (current.StartsWith("\n")) current = current.Substring(2).Trim();
                        if (current.StartsWith(")")) current = current.Substring(1).Trim();
                    }
                    else if (current.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)     // Hemos observado que a veces aparece al final la procedencia
                        current = resultado[i].Substring(0, resultado[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (current.EndsWith(")") && resultado[i].LastIndexOf(".") != -1)  // Un último caso más: Nota 150-128, facilmente parece es una línea más extra del registro ya que acaba en paréntesis y sin punto. Las que vengan serán divididos igualmente, así que lo que hacemos es quitarselo.
                        current = resultado[i].Substring(0, resultado[i].LastIndexOf("."));
                    else if (current.StartsWith("Según nota al margen") || current.StartsWith("hipoteca fue ") || current.StartsWith("En relación con el préstamo") || current.StartsWith("En relación al préstamo"))     // Estas acarcaban al título de la anterior inútilmente. 
                    {
                        // Appends this continuation to the last kept charge. With no charge kept
                        // yet, it is kept as a charge of its own.
                        if (cargasDepuradas.Count() > 0)
                        {
                            int i_ = cargasDepuradas.Count() - 1;
                            cargasDepuradas[i_] = cargasDepuradas[i_] + current;
                            current = string.Empty;                         // Las anexamos al anterior y la actual la hacemos vacía
                        }
                    }
                    else if (current.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))                                   // Excepción de Nota  2017-29-42-H
                        current = string.Empty;
                    else if (current.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))             // Excepción de Nota  2014-4-359 - 359 (2 de 3)
                        current = current.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (current == "- cedula.") current = string.Empty;
                    else if (current.Contains("- LIMITACION URBANISTICA."))
                        current = current.Replace("- LIMITACION URBANISTICA.", string.Empty);                       // Hay textos de Limitación muy largos, por lo que los limpiaremos antes de meterlos en el array
                    else if (current.Contains("- SERVIDUMBRE."))
                        current = current.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (current.Contains("- AFECCIÓN."))
                        current = current.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (current.Contains("- DISTRIBUCION HIPOTECA."))                                          // Así se define la distribución hipotecaria los pisos por una hipoteca plurifamiliar
                    {
                        if (current.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)          // Si hay mucho texto no quitamos el título que indica que comienza la frase de la carga. Esto es para que cuando abajo la divida con este título y guion, no lo vuelva a añadir.
                            current = current.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();                                         // Si la frase en HIPOTECA: DISTRIBUCION HIPOTECA  es coherente y no está cortada, podemos quitarla.
                        else
                            current = current.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (current.Contains("- MODIFICACION HIPOTECA."))
                    {
                        if (current.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)          // Si hay mucho texto no quitamos el título que indica que comienza la frase de la carga. Esto es para que cuando abajo la divida con este título y guion, no lo vuelva a añadir.
                            current = current.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();                                         // Si la frase en HIPOTECA: MODIFICACION HIPOTECA  es coherente y no está cortada, podemos quitarla.
                        else
                            current = current.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (current.Contains("- HIPOTECA."))
                    {
                        if (current.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)          // Si hay mucho texto no quitamos el título que indica que comienza la frase de la carga. Esto es para que cuando abajo la divida con este título y guion, no lo vuelva a añadir.
                            current = current.Replace("- HIPOTECA.", string.Empty).Trim();                                         // Si la frase en HIPOTECA: HIPOTECA  es coherente y no está cortada, podemos quitarla.
                        else
                            current = current.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (current.Contains("SERVIDUMBRE:"))
                    {
                        if (current.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)          // Excepciones donde se detecta un SERVIDUMBRE: dentro de la frase, y lo separa cuando no procede.
                            current = current.Replace("SERVIDUMBRE:", string.Empty).Trim();                                         // Quitamos también la primera ocurrencia del título, que interpretamos como un separador nada más.
                        else
                            current = current.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (current.Contains("AFECCION:"))
                    {
                        if (current.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)          // Notas que tienen el título al principio y luego vuelve a salir pero dentro de la misma línea
                            current = current.Replace("AFECCION:", string.Empty).Trim();
                        else if (current.Contains(": Afección"))
                            current = current.Replace("AFECCION:", string.Empty).Trim();
                        else
                            current = current.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (current.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || current.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))     // Ejemplo en 214-128-183. Estas acarcaban al título de la anterior inútilmente. 
                   {
                       // Like the openings above, kept on its own when no charge is kept yet.
                       if (cargasDepuradas.Count() > 0)
                       {
                           int i_ = cargasDepuradas.Count() - 1;
                           cargasDepuradas[i_] = cargasDepuradas[i_] + current;
                           current = string.Empty;                         // Las anexamos al anterior y la actual la hacemos vacía
                       }
                   }
                    else if (current.StartsWith("Afección"))
                    {
                        if (current.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            current = current.Remove(0, "Afección".Length).Trim();
                    }
                    else if (current.StartsWith("Hipoteca"))
                    {
                        if (current.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            current = current.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (current.StartsWith("Servidumbre"))
                    {
                        if (current.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            current = current.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (current.Split(' ').Count() <= 1)
                        current = String.Empty;

                    if (current.Length > 0 && !(current.Split(' ').Length == 0 || current.Split(' ')[0].Length >= 2 || current.ToLower().IndexOf("se halla") != -1 || current.StartsWith("- ") || current.StartsWith("A favor de")))                   // Y algunas inútiles, que iban precedidas de un salto de línea normal sin guión
                    {
                        if (cargasDepuradas.LastOrDefault() != null)
                            cargasDepuradas[cargasDepuradas.Count() - 1] = cargasDepuradas[cargasDepuradas.Count() - 1] + " " + current;
                        current = string.Empty;
                    }
                    else if (current.Length > 0 && !(current.Split(' ').Length == 0 || current.Split(' ')[0].Length >= 3 || !current.Split(' ')[0].Contains(",") || current.ToLower().IndexOf("se halla") != -1 || current.StartsWith("- ")))                   // Caso de que comienza por una orden o artículo unicamente, y añadimos toda la línea a la anterior (sin guión y en la misma línea)
                   {
                       if (cargasDepuradas.LastOrDefault() != null)
                           cargasDepuradas[cargasDepuradas.Count() - 1] = cargasDepuradas[cargasDepuradas.Count() - 1] + " " + current;
                       current = string.Empty;
                   }
                    else if (current.Length > 0 && (current.ToUpperInvariant().StartsWith("- FORMALIZADA") || current.ToUpperInvariant().StartsWith("- CONSTITUIDA") || current.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (cargasDepuradas.LastOrDefault() != null)
                            cargasDepuradas[cargasDepuradas.Count() - 1] = cargasDepuradas[cargasDepuradas.Count() - 1] + " " + current;
                        current = string.Empty;
                    }

                    if (cargasDepuradas.Count > 0 && cargasDepuradas[cargasDepuradas.Count - 1].EndsWith(" esta"))
                    {
                        cargasDepuradas[cargasDepuradas.Count - 1] = cargasDepuradas[cargasDepuradas.Count - 1] + " " + current;
                        current = string.Empty;
                    }
                    else if (cargasDepuradas.Count > 0 && cargasDepuradas[cargasDepuradas.Count - 1].EndsWith("sujeta a la"))
                    {
                        cargasDepuradas[cargasDepuradas.Count - 1] = cargasDepuradas[cargasDepuradas.Count - 1] + " " + current;
                        current = string.Empty;
                    }
                    else if (cargasDepuradas.Count > 0 && cargasDepuradas[cargasDepuradas.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        cargasDepuradas[cargasDepuradas.Count - 1] = cargasDepuradas[cargasDepuradas.Count - 1] + " " + current;
                        current = string.Empty;
                    }
                    current = current.Replace("---------------------------------------------------------------------------------", ""); 
                    current = current.Replace("\n----------------------------------------------------------------------.", "");
                    current = current.Replace("-----------", "");

                    if (current.Length > 0)
                        cargasDepuradas.Add(current);
                }
                resultado = cargasDepuradas;
                return resultado;
            }
            catch (Exception)
            {
                return new List<string>() { pText };
            }
        }

        /// <summary>
        /// Método que detecta si la carga es una hipoteca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) resultado = true;
            return resultado;
        }

        /// <summary>
        /// Método que obtiene el Título de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int inicio, fin;
                    inicio = pText.IndexOf("-");
                    inicio = inicio + ("-").Length;
                    fin = pText.IndexOf(".", inicio);
                    if (fin == -1 || fin - inicio > 50) fin = pText.IndexOf(",", inicio);
                    if (fin == -1 || fin - inicio > 50) fin = pText.IndexOf("\n", inicio);
                    if (fin != -1)
                    {
                        resultado = pText.Substring(inicio, fin - inicio);
                        if (resultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            resultado = "HIPOTECA";
                    }
                    else
                    {
                        inicio = 0;
                        fin = pText.IndexOf(",", inicio);
                        if (fin != -1)
                            resultado = pText.Substring(inicio, fin - inicio);
                        else
                            resultado = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)     // Cuando el título está al inicio, aunque haya más antes de otro título, debemos cogerlo
                           {
                                resultado = DefinicionTitulos[i].ToUpper();
                                
                                break;
                           }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {

                            if (resultado == string.Empty)
                                resultado = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int inicio = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int inicio2 = pText.IndexOf(resultado, StringComparison.CurrentCultureIgnoreCase);
                                if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) < pText.IndexOf(resultado, StringComparison.CurrentCultureIgnoreCase))
                                    resultado = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)     // Afecta es el título para servidumbres encubiertas. Hace el mismo efecto que afección.
                        resultado = "AFECCION";
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Método que obtiene el Notario de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int inicio, fin;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Notario don ").Length;
                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1) fin = pText.IndexOf(".", inicio);
                    if (pText.IndexOf(" de ", inicio) < fin) fin = pText.IndexOf(" de ", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("don ").Length;
                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1 || fin - inicio > LongitudMaximaNotario) fin = pText.IndexOf(".", inicio);
                    if (fin == -1 && pText.Length > LongitudMaximaNotario)
                        fin = LongitudMaximaNotario;
                    resultado = pText.Substring(inicio, fin - inicio);
                    if (resultado.Length > LongitudMaximaNotario)
                    {
                        inicio = resultado.LastIndexOf(" el ");
                        resultado = resultado.Substring(0, inicio);
                    }
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1) resultado = string.Empty; // Que los nombres de las personas individuales que apliquen en Registro Mercantil, daban como válidos.
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("doña ").Length;
                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1) fin = pText.IndexOf(".", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                    if (resultado.Contains(" de las")) resultado = resultado.Replace(" de las", "");
                    if (fin - inicio > LongitudMaximaNotario)
                    {
                        string[] tmp = resultado.Split(' ');
                        resultado = (tmp[0] + " " + tmp[1] + " " + tmp[2]).ToString();
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("notario de").Length;
                    fin = pText.IndexOf(".", inicio);
                    int fin2 = pText.IndexOf(",", inicio);
                    if (fin2 == -1 || fin < fin2 && fin != -1)
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    else
                    {
                        resultado = pText.Substring(inicio, fin2 - inicio).Trim();
                        if (resultado.Length <= 20)
                        {
                            fin2 = fin2 + 1;
                            fin = pText.IndexOf(",", fin2);
                            if (fin == -1)
                                fin = pText.IndexOf(".", fin2);
                            resultado = pText.Substring(fin2, fin - fin2).Trim();
                        }
                    }
                    resultado = resultado.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (resultado.Length > LongitudMaximaNotario)
                    {
                        if (resultado.IndexOf("y") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("y"));        // Casos como el de factura 2016-6-211  donde hay mucho texto extra
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    inicio = pText.IndexOf("autorizada por ");
                    inicio = inicio + ("autorizada por ").Length;
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                    if (resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fin = fin + 1;
                        int fin2 = pText.IndexOf(",", fin);
                        if (fin2 != -1)
                            resultado = pText.Substring(fin, fin2 - fin);
                        else 
                            resultado = resultado.Substring(resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + ("notario de").Length);
                    }
                    else if (resultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = resultado.IndexOf("el Notario ");
                        inicio = inicio + ("el Notario ").Length;
                        fin = 0;
                        if (resultado.IndexOf(" de ") != -1) fin = resultado.IndexOf(" de ");
                        resultado = resultado.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("el/la notario", inicio, StringComparison.CurrentCultureIgnoreCase) + ("el/la notario").Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)     // Nota 2014/403/2166  en el añadido, que no logra sacar el notario.
                {
                    inicio = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", inicio) != -1)
                    {
                        inicio = pText.IndexOf("por", inicio);
                        inicio = inicio + ("por").Length;
                        fin = pText.IndexOf(",", inicio);
                        if (fin == -1 && pText.IndexOf("el día ", inicio) != -1)
                            fin = pText.IndexOf("el día ", inicio);
                        if (pText.IndexOf("Notario", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) > inicio)
                        {
                            inicio = pText.IndexOf("Notario", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio = inicio + ("Notario").Length;
                        }
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf(",", inicio) != -1)
                    {
                        inicio = pText.IndexOf(",", inicio) + 1;
                        if (pText.IndexOf(",", inicio) != -1)
                        {
                            fin = pText.IndexOf(",", inicio);
                            resultado = pText.Substring(inicio, fin - inicio).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf(",", inicio) + 1;
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Población y notario:").Length;
                    fin = pText.IndexOf("Fecha", inicio);
                    if (fin != -1 && pText.IndexOf(",", inicio)!=-1 && pText.IndexOf(",", inicio) < fin) inicio = pText.IndexOf(",", inicio) + 1;
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("notario ").Length;
                        fin = pText.IndexOf(",", inicio);
                        int fin2 = pText.IndexOf(".", inicio);
                        if (fin != -1 && fin < fin2)
                            resultado = pText.Substring(inicio, fin - inicio);
                        else
                            resultado = pText.Substring(inicio, fin2 - inicio);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("notario,").Length;
                        string[] tmp = pText.Substring(inicio).Trim().Split(' ');
                        resultado = (tmp[0] + " " + tmp[1] + " " + tmp[2]).ToString();
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("notari").Length;
                        string[] tmp = pText.Substring(inicio).Trim().Split(' ');                  //Si el nombre del notario está separado por más de dos palabras, sale mal
                        foreach (string s in tmp)
                        {
                            if (s == s.ToUpper())
                                resultado = resultado + " " + s;
                            else
                                break;
                        }
                    }
                    else
                    {
                        string[] titularidades = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList().ToArray();
                        foreach (string titularidad in titularidades)
                        {
                            if (pText.Replace("\n", " ").IndexOf(titularidad) != -1)
                                resultado = titularidad;
                        }
                    }
                }
                if (resultado.Contains("el día")) resultado = resultado.Substring(0, resultado.IndexOf("el día"));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que obtiene el Capital de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Principal: ").Length;
                    fin = pText.IndexOf("\n", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                    if (resultado.Contains(";")) resultado = resultado.Substring(0, resultado.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("préstamo de ").Length;
                    fin = pText.IndexOf("EUROS", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", fin) != -1 && pText.IndexOf("CENTIMOS", fin) - inicio < LongitudMaximaImporte)
                        {
                            fin = pText.IndexOf("CENTIMOS", fin);
                            fin = fin + ("CENTIMOS").Length;
                        }
                        else
                            fin = fin + ("EUROS").Length;
                    }
                    else
                    {
                        fin = pText.ToUpper().IndexOf("PESETAS", inicio);
                        fin = fin + ("PESETAS").Length;
                    }
                    resultado = pText.Substring(inicio, fin - inicio);
                    if (resultado.Contains("la cantidad de")) resultado = resultado.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("cantidad de");
                    fin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (inicio == -1 || inicio > fin)
                    {
                        inicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);      // En algunas notas en catalán ponen la quantitat, y en algunas en vez de quantitat, ponen Capital.
                        if (inicio == -1 || inicio > fin)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            inicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (inicio == -1)
                            {
                                inicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (inicio != -1) inicio = inicio + ("préstec de").Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + ("préstec concedit de").Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + ("reclamación de").Length;
                                    if (inicio != -1 && pText.IndexOf("un total de", inicio) != -1) inicio = pText.IndexOf("un total de", inicio) + ("un total de").Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + ("en garantía de").Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > inicio) inicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + ("importe de").Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + ("en garantia de").Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + ("préstamo concedido de").Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + ("un préstamo por").Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + (", de").Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)                                  // Una nota arriba al añadir cargas, no tiene principal y si finalidad. Por eso utilizo este método.
                                {
                                    inicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio = inicio + ("importe global de").Length;
                                    if (pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) != -1) inicio = pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) + ("esta finca ").Length;
                                }
                            }
                            else inicio += ("responder de").Length;
                        }
                        else inicio += ("quantitat de").Length;

                        if (inicio != -1) resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (inicio != -1 && inicio < fin)
                    {
                        inicio = inicio + ("cantidad de").Length;
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    inicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("un principal de ").Length;
                    fin = 0;
                    if (pText.IndexOf("euros", inicio) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio);
                        fin = fin + ("euros").Length;
                    }
                    else if (pText.IndexOf(",", inicio) != -1)
                        fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    inicio = pText.IndexOf("hipotecada por");
                    inicio = inicio + ("hipotecada por").Length;
                    fin = pText.IndexOf("de capital");
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    inicio = pText.IndexOf("crédito de");
                    fin = pText.IndexOf("de capital");
                    if (inicio != -1) inicio = inicio + ("crédito de").Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            inicio = pText.IndexOf("garantía de");
                            inicio = inicio + ("garantía de").Length;
                            if (pText.IndexOf("la cantidad de ", inicio, fin - inicio) != -1)
                                inicio = pText.IndexOf("la cantidad de ", inicio, fin - inicio) + ("la cantidad de ").Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            inicio = pText.IndexOf("garantia de");
                            inicio = inicio + ("garantia de").Length;
                        }
                    }
                    if (inicio != -1)
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    fin = pText.IndexOf("en concepto de límite del crédito");
                    inicio = pText.IndexOf("hasta un máximo de");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio = inicio + ("hasta un máximo de").Length;
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    inicio = pText.IndexOf("Capital:");
                    inicio = inicio + ("Capital:").Length;
                    fin = pText.IndexOf(".", inicio);
                    if (pText.IndexOf("Intereses:", inicio) != -1 && fin != -1 && fin > pText.IndexOf("Intereses:", inicio))
                        fin = pText.IndexOf("Intereses:", inicio);
                    if (inicio < fin)
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.IndexOf("Es de ") == 0)
                        resultado = resultado.Remove(0, ("Es de ").Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    inicio = pText.IndexOf("precio aplazado de");
                    inicio = inicio + ("precio aplazado de").Length;
                    fin = pText.IndexOf("euros", inicio);
                    if (fin != -1)
                        fin = fin + ("euros").Length;
                    if (inicio < fin)
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    inicio = pText.IndexOf("principal :");
                    inicio = inicio + ("principal :").Length;
                    fin = pText.IndexOf(".", inicio);
                    if (inicio < fin)
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    inicio = pText.IndexOf("Cantidad afecta:");
                    inicio = inicio + ("Cantidad afecta:").Length;
                    fin = pText.IndexOf("euros", inicio);
                    fin = pText.IndexOf("euros", inicio) + ("euros").Length;
                    if (inicio < fin)
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    inicio = pText.IndexOf("deuda por la suma de");
                    inicio = inicio + ("deuda por la suma de").Length;
                    fin = pText.IndexOf("por principal", inicio);
                    fin = pText.IndexOf("por principal", inicio);
                    if (inicio < fin)
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                }

                if (resultado.Length > LongitudMaximaImporte)          //En caso de que no haya puntuación pone mucho texto extra en el campo capital
                {
                    string[] tmp = resultado.Split(' ');
                    string capital_depurado=string.Empty;
                    for(int t = tmp.Length-1;t>=0;t--)
                    {
                        if (tmp[t] == tmp[t].ToUpper())
                            capital_depurado = string.Format("{0} {1}", tmp[t], capital_depurado);
                        else
                            break;
                    }
                    resultado = capital_depurado.Trim();
                }
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Método que obtiene las Costas de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";
            try
            {
                string subCadena = pText.Replace("\n", " ");
                int inicio, fin, ultimo;
                if (subCadena.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fin = subCadena.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (subCadena.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        fin = subCadena.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    ultimo = subCadena.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (ultimo != -1 && ultimo < fin)
                    {
                        ultimo = ultimo + ("intereses de demora").Length;
                        resultado = subCadena.Substring(ultimo, fin - ultimo);
                        if (resultado.Contains("la cantidad de"))
                            resultado = resultado.Substring(resultado.IndexOf("la cantidad de") + ("la cantidad de").Length);
                        else if (resultado.Contains("y de"))
                            resultado = resultado.Substring(resultado.IndexOf("y de") + ("y de").Length);
                        else if (resultado.Contains("y,"))
                            resultado = resultado.Substring(resultado.IndexOf("y,") + ("y,").Length).Trim();
                        else if (resultado.Contains("que ascienden a"))
                        {
                            resultado = resultado.Substring(resultado.IndexOf("que ascienden a") + ("que ascienden a").Length).Trim();
                            if (resultado.IndexOf(",") != -1)
                                resultado = resultado.Substring(resultado.IndexOf(",") + 1);
                        }
                        resultado = resultado.Replace(",", "").Trim();
                        resultado = resultado.Replace(" por ciento", "%");
                        if (resultado.StartsWith("y")) resultado = resultado.Substring(1);
                    }
                    else if (subCadena.IndexOf("intereses ordinarios") != -1)
                    {
                        ultimo = subCadena.IndexOf("intereses ordinarios");
                        ultimo = ("intereses ordinarios").Length + ultimo;
                        if (subCadena.IndexOf(";", ultimo) != -1 && subCadena.IndexOf(";", ultimo) + 1 < fin)
                            ultimo = subCadena.IndexOf(";", ultimo) + 1;
                        resultado = subCadena.Substring(ultimo, fin - ultimo);
                    }
                    else
                    {
                        if (subCadena.Substring(0, fin).LastIndexOf(", y") != -1)
                        {
                            ultimo = subCadena.Substring(0, fin).LastIndexOf(", y");
                            ultimo = ultimo + (", y").Length;
                        }
                        else if (subCadena.Substring(0, fin).LastIndexOf("la cantidad de") != -1)
                        {
                            ultimo = subCadena.Substring(0, fin).LastIndexOf("la cantidad de");
                            ultimo = ultimo + ("la cantidad de").Length;
                        }
                        else if (subCadena.Substring(0, fin).LastIndexOf("anual ") != -1 && subCadena.Substring(0, fin).LastIndexOf(";") > subCadena.Substring(0, fin).LastIndexOf("anual "))
                        {
                            ultimo = subCadena.Substring(0, fin).LastIndexOf(";");
                            ultimo = ultimo + (";").Length;
                        }
                        else if (subCadena.Substring(0, fin).LastIndexOf("anual ") != -1)
                        {
                            ultimo = subCadena.Substring(0, fin).LastIndexOf("anual ");
                            ultimo = ultimo + ("anual ").Length;
                        }
                        else if (subCadena.Substring(0, fin).LastIndexOf(" y de ") != -1)
                        {
                            ultimo = subCadena.Substring(0, fin).LastIndexOf(" y de ");
                            ultimo = ultimo + (" y de ").Length;
                        }
                        else if (subCadena.Substring(0, fin).LastIndexOf(" y ") != -1)
                        {
                            ultimo = subCadena.Substring(0, fin).LastIndexOf(" y ");
                            ultimo = ultimo + (" y ").Length;
                        }
                        else if (subCadena.Substring(0, fin).LastIndexOf("; ") != -1)
                        {
                            ultimo = subCadena.Substring(0, fin).LastIndexOf("; ");
                            ultimo = ultimo + ("; ").Length;
                        }
                        resultado = subCadena.Substring(ultimo, fin - ultimo).Trim();
                        if (resultado.EndsWith(",")) resultado = resultado.Remove(resultado.LastIndexOf(","));
                        if (resultado.IndexOf(" que") != -1) resultado = resultado.Remove(resultado.LastIndexOf(" que"));
                    }
                }
                else if (subCadena.IndexOf("para costas") != -1)
                {
                    fin = subCadena.IndexOf("para costas");
                    ultimo = subCadena.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (ultimo == -1)
                    {
                        ultimo = subCadena.Substring(0, fin).LastIndexOf("de ");
                        if (ultimo != -1 && ultimo < fin)
                            ultimo = ultimo + ("de ").Length;
                    }
                    else
                    {
                        ultimo = ultimo + ("intereses de demora").Length;
                        if (ultimo < subCadena.IndexOf("la cantidad de", ultimo))
                        {
                            ultimo = subCadena.IndexOf("la cantidad de", ultimo);
                            ultimo = ultimo + ("la cantidad de").Length;
                        }
                        else if (ultimo < subCadena.IndexOf("y de", ultimo))
                        {
                            ultimo = subCadena.IndexOf("y de", ultimo);
                            ultimo = ultimo + ("y de").Length;
                        }
                    }
                    if (ultimo < fin)
                    {
                        resultado = subCadena.Substring(ultimo, fin - ultimo).Replace(",", "").Trim();
                        if (resultado.StartsWith("y")) resultado = resultado.Substring(1);
                    }
                }
                else if (subCadena.IndexOf("de costas y gastos") != -1)
                {
                    fin = subCadena.IndexOf("de costas y gastos");
                    ultimo = subCadena.Substring(0, fin).LastIndexOf("de ");
                    if (ultimo != -1 && ultimo < fin)
                    {
                        ultimo = ultimo + ("de ").Length;
                        if (subCadena.IndexOf(";", ultimo, fin - ultimo) != -1) ultimo = subCadena.IndexOf(";", ultimo, fin - ultimo) + 1;
                        resultado = subCadena.Substring(ultimo, fin - ultimo);
                        if (resultado.Contains("EUROS")) resultado = resultado.Substring(0, resultado.IndexOf("EUROS") + ("EUROS").Length);
                    }
                }
                else if (subCadena.IndexOf("per a costes") != -1)
                {
                    fin = subCadena.IndexOf("per a costes");
                    ultimo = subCadena.Substring(0, fin).LastIndexOf("de ");
                    if (ultimo != -1 && ultimo < fin)
                    {
                        ultimo = ultimo + ("de ").Length;
                        resultado = subCadena.Substring(ultimo, fin - ultimo);
                    }
                }
                else if (subCadena.IndexOf("per costes") != -1)
                {
                    fin = subCadena.IndexOf("per costes");
                    ultimo = subCadena.Substring(0, fin).LastIndexOf("quantitat de ");
                    if (ultimo != -1 && ultimo < fin)
                    {
                        ultimo = ultimo + ("quantitat de ").Length;
                        resultado = subCadena.Substring(ultimo, fin - ultimo);
                    }
                }
                else if (subCadena.IndexOf("costas y gastos judiciales") != -1)
                {
                    ultimo = subCadena.IndexOf("costas y gastos judiciales");
                    ultimo = ultimo + ("costas y gastos judiciales").Length;
                    fin = subCadena.IndexOf("euros", ultimo, StringComparison.CurrentCultureIgnoreCase);
                    fin = fin + ("euros").Length;
                    resultado = subCadena.Substring(ultimo, fin - ultimo);
                    resultado = resultado.Replace("de ", "");
                }
                else if (pText.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    ultimo = pText.IndexOf("Costas:");
                    ultimo = ultimo + ("Costas:").Length;
                    fin = pText.IndexOf(".", ultimo);
                    if (pText.IndexOf("Plazo", ultimo) != -1 && fin != -1 && fin > pText.IndexOf("Plazo", ultimo))
                        fin = pText.IndexOf("Plazo", ultimo);
                    if (ultimo < fin)
                        resultado = pText.Substring(ultimo, fin - ultimo).Trim();
                    if (resultado.IndexOf("Son ") == 0)
                        resultado = resultado.Remove(0, ("Son ").Length);
                }
                else if (subCadena.IndexOf("por intereses y costas") != -1)
                {
                    subCadena = subCadena.Substring(0, subCadena.IndexOf("por intereses y costas"));
                    ultimo = subCadena.LastIndexOf("y") + 1;
                    resultado = subCadena.Substring(ultimo);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    ultimo = pText.IndexOf("\ncostas :");
                    ultimo = ("\ncostas :").Length + ultimo;
                    fin = pText.IndexOf(".", ultimo);
                    resultado = pText.Substring(ultimo, fin - ultimo);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    ultimo = pText.IndexOf("de costas por");
                    ultimo = ("de costas por").Length + ultimo;
                    fin = 0;
                    if (pText.IndexOf("€", ultimo) != -1)
                        fin = pText.IndexOf("€", ultimo) + 1;
                    else
                    {
                        fin = pText.IndexOf("euros", ultimo);
                        fin = fin + ("euros").Length;
                    }
                    resultado = pText.Substring(ultimo, fin - ultimo);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    subCadena = subCadena.Replace("por\ncostas judiciales", "por costas judiciales");
                    ultimo = subCadena.IndexOf("por costas judiciales");
                    fin = subCadena.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (subCadena.IndexOf(";", ultimo) != -1 && ultimo + ("por costas judiciales").Length == subCadena.IndexOf(";", ultimo))
                    {
                        fin = subCadena.IndexOf("por costas judiciales", ultimo);
                        ultimo = subCadena.Substring(0, fin).LastIndexOf(";");
                    }
                    resultado = subCadena.Substring(ultimo, fin - ultimo);
                    resultado = resultado.Replace("de ", "");
                    resultado = resultado.Replace(";", "");
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Método que obtiene el Banco de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int inicio, fin;
                // The lender starts at the first "BANCO", "GARRILIX" or "CAJA" and runs to the next
                // comma. A value over 36 characters runs to a line break instead; line breaks were
                // already turned into spaces above.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                    // Extendemos al caso de que la nota venga mal construida y el punto saldrá donde corresponda y la quitaremos desde fuera.
                    if (resultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            resultado = pText.Substring(inicio, fin - inicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            resultado = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    resultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    resultado = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    inicio = pText.IndexOf("AGENCIA");
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    inicio = pText.IndexOf("a favor de la entidad");
                    inicio = inicio + ("a favor de la entidad").Length;
                    fin = pText.IndexOf(",", inicio);
                    resultado = pText.Substring(inicio, fin - inicio);
                }
                string[] tmp = resultado.Split(' ');
                if (tmp.Length > 6)
                {
                    resultado = string.Empty;
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        if (tmp[i] == tmp[i].ToUpper())
                            resultado = resultado + " " + tmp[i];
                        else
                            break;
                    }
                }
                resultado = resultado.Replace("\n", " ");
                if (resultado.EndsWith(";"))
                    resultado = resultado.Remove(resultado.LastIndexOf(";"));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Método que obtiene el Fecha de Escritura de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                int inicio, fin;
                inicio = pText.LastIndexOf("escritura");
                if (inicio == pText.LastIndexOf("escritura hasta")) inicio = pText.IndexOf("escritura");
                if (inicio == -1 && pText.IndexOf("escriptura") != -1) inicio = pText.IndexOf("escriptura");
                else if (inicio == -1 && pText.IndexOf("- FORMALIZADA") != -1) inicio = pText.IndexOf("- FORMALIZADA");
                else if (inicio == -1 && pText.IndexOf("-FORMALIZADA") != -1) inicio = pText.IndexOf("-FORMALIZADA");
                if (inicio != -1)
                {
                    bool hayEscritura = true;
                    int indice_dia = -1;
                    if (pText.IndexOf("día", inicio) != -1) indice_dia = pText.IndexOf("día", inicio);
                    else if (pText.IndexOf("dia", inicio) != -1) indice_dia = pText.IndexOf("dia", inicio);
                    if (indice_dia == -1 || indice_dia - inicio > 100) hayEscritura = false;
                    else inicio = indice_dia;
                    if (hayEscritura)
                    {
                        inicio = inicio + ("día ").Length;
                        fin = pText.IndexOf(".", inicio);
                        string subCadena = pText.Substring(inicio, fin - inicio);
                        if (subCadena.LastIndexOf(" ") != -1 && subCadena.Substring(subCadena.LastIndexOf(" ")).Trim().Length < 2)         // si el último carácter es un número de 1 dígitos es que 23/3/2014 está separado por lo que el punto final no es válido
                        {
                            if(pText.Length>=fin+1)
                                fin = pText.IndexOf(".", fin + 1);                                                                              // Nueva fecha de final
                        }
                        if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);                                         // Caso factura 2014-830-1643-USU en adelante, se diferencia por la fecha notarial
                        else if (fin == -1 || fin > pText.IndexOf(" que", inicio) && pText.IndexOf(" que", inicio) != -1) fin = pText.IndexOf(" que", inicio);
                        if (fin != -1 && pText.IndexOf(" ante", inicio) != -1 && pText.IndexOf(" ante", inicio) < fin) fin = pText.IndexOf(" ante", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        inicio = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", inicio) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                inicio = pText.IndexOf("Con Fecha ");
                                inicio = inicio + ("Con Fecha ").Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("de fecha ", inicio);
                            inicio = inicio + ("de fecha ").Length;
                        }
                        else if (pText.IndexOf("con la fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("con la fecha ", inicio);
                            inicio = inicio + ("con la fecha ").Length;
                        }
                        fin = pText.IndexOf(".", inicio);
                        if (fin > pText.IndexOf(",", inicio)) fin = pText.IndexOf(",", inicio);
                        string subCadena = pText.Substring(inicio, fin - inicio);
                        if (subCadena.LastIndexOf(" ") != -1 && subCadena.Substring(subCadena.LastIndexOf(" ")).Trim().Length < 2)         // si el último carácter es un número de 1 dígitos es que 23/3/2014 está separado por lo que el punto final no es válido
                        {
                            if (pText.Length >= fin + 1)
                                fin = pText.IndexOf(".", fin + 1);                                                                              // Nueva fecha de final
                        }
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                        if (!Regex.IsMatch(resultado, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !Regex.IsMatch(resultado, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(resultado, @"[0-9]+/[0-9]+/[\d]"))           // Si el resultado final no tiene el formato esperado habrá que descartarlo
                           resultado = DatoNoHallado;
                        if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 2) resultado = resultado.Substring(2);          // Caso de falta de espacio tras cambiar el salto de línea por un espacio.
                        if (resultado.IndexOf("- CONSTITUIDA") != -1) resultado = resultado.Substring(0, resultado.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        inicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        inicio = inicio + "el día".Length;
                        fin = pText.IndexOf("\n", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        inicio = pText.IndexOf("escritura autorizada el");
                        inicio = inicio + ("escritura autorizada el").Length;
                        fin = pText.IndexOf(",", inicio);
                        if (fin - inicio > 100) fin = -1;
                        if (fin == -1) fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1) fin = pText.IndexOf("por la notaria", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1) fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        inicio = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", inicio) != -1 && pText.IndexOf("fecha", inicio) - inicio < 100)
                        {
                            inicio = pText.IndexOf("fecha", inicio);
                            if (inicio != -1)
                            {
                                inicio = inicio + ("fecha").Length;
                                int poscoma = pText.IndexOf("que ha motivado", inicio);
                                if (poscoma != -1)
                                    resultado = pText.Substring(inicio, poscoma - inicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", inicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", inicio) != -1 && pText.IndexOf("ante el Notario", inicio) < pText.IndexOf(".", inicio))
                                    {
                                        poscoma = pText.IndexOf("ante el Notario", inicio);
                                        resultado = pText.Substring(inicio, poscoma - inicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", inicio) != -1 && pText.IndexOf(",", inicio) < pText.IndexOf(".", inicio))
                                    {
                                        poscoma = pText.IndexOf(",", inicio);
                                        resultado = pText.Substring(inicio, poscoma - inicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        poscoma = pText.IndexOf(".", inicio);
                                    resultado = pText.Substring(inicio, poscoma - inicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", inicio) != -1 && pText.IndexOf(", el", inicio) - inicio < 100)
                        {
                            inicio = pText.IndexOf(", el", inicio);
                            inicio = inicio + (", el").Length;
                            int poscoma = pText.IndexOf(",", inicio);
                            resultado = pText.Substring(inicio, poscoma - inicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        inicio = pText.IndexOf("escritura otorgada el");
                        if (inicio == -1)
                            inicio = pText.IndexOf("escritura otorgada en");
                        inicio = inicio + ("escritura otorgada el").Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", inicio) != -1 && pText.IndexOf("el", inicio) > inicio && pText.IndexOf("el", inicio) < pText.IndexOf(", ante", inicio))       //Distintos casos, la división ya sea por comas o por puntos se debe realizar:  2015-1861 - 2015?70
                                inicio = pText.IndexOf("el", inicio) + "el".Length;
                        }
                        fin = pText.IndexOf(",", inicio);
                        if (fin == -1) fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1) fin = pText.IndexOf(".", inicio);
                        if (fin == -1 || (pText.IndexOf("de fecha ", inicio) != -1 && fin < pText.IndexOf("de fecha ", inicio)))
                        {
                            inicio = pText.IndexOf("de fecha ", inicio) + ("de fecha ").Length;
                            fin = pText.IndexOf(",", inicio);
                        }
                        if (fin == -1 || (pText.IndexOf("ante ", inicio, fin - inicio) != -1 && fin > pText.IndexOf("ante ", inicio, fin - inicio)))
                            fin = pText.IndexOf("ante ", inicio, fin - inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                        resultado = resultado.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        inicio = pText.IndexOf(" escritura de");
                        inicio = inicio + (" escritura de").Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        inicio = pText.IndexOf(" en escritura");
                        inicio = inicio + (" en escritura").Length;
                        if (pText.IndexOf(" de fecha", inicio) != -1) inicio = pText.IndexOf(" de fecha", inicio) + (" de fecha").Length;         // Si no lleva esto intenta probar con la siguiente nota por otorgada el 2013-3475-001
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("el ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("el ", inicio);
                        inicio = inicio + ("el ").Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", inicio) != -1)
                    {
                        inicio = pText.IndexOf("fecha", inicio);
                        inicio = inicio + ("fecha").Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)       // Factura 2016-306-1268 
                    {
                        inicio = pText.IndexOf("\nFecha escritura :") + ("\nFecha escritura :").Length;
                        fin = pText.IndexOf("\n", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                        if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)       // Factura 2015-31-54 
                   {
                       inicio = pText.IndexOf("Fecha escritura:") + ("Fecha escritura:").Length;
                       fin = pText.IndexOf("Participación:", inicio);
                       resultado = pText.Substring(inicio, fin - inicio);
                   }
                } 
                if (resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));        // Si la línea "día" acaba en punto pero sigue en la misma línea con más texto sucio, lo quitaremos.
               if (resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
               if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
               if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
               return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Método que obtiene el Fecha de Inscripción de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("- CONSTITUIDA") != -1)
                {
                    inicio = pText.IndexOf("- CONSTITUIDA");
                    if (pText.IndexOf("con la fecha ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("con la fecha ", inicio);
                        inicio = inicio + ("con la fecha ").Length;
                    }
                    else if (pText.IndexOf("con fecha ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("con fecha ", inicio);
                        inicio = inicio + ("con fecha ").Length;
                    }
                    fin = pText.IndexOf(".", inicio);
                    string subCadena = pText.Substring(inicio, fin - inicio);
                    if (subCadena.LastIndexOf(" ") != -1 && subCadena.Substring(subCadena.LastIndexOf(" ")).Trim().Length < 2)         // si el último carácter es un número de 1 dígitos es que 23/3/2014 está separado por lo que el punto final no es válido
                    {
                        if (pText.Length >= fin + 1)
                            fin = pText.IndexOf(".", fin + 1);                                                                              // Nueva fecha de final
                    }
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                    if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 3) resultado = resultado.Substring(3);
                }
                else
                {
                    inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("inscripció");
                    if (inicio != -1)
                    {
                        if (pText.IndexOf("fecha", inicio) != -1)
                        {
                            inicio = pText.IndexOf("fecha", inicio);
                            inicio = inicio + ("fecha ").Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);
                            if (fin != -1)
                            {
                                string subCadena = pText.Substring(inicio, fin - inicio);
                                subCadena = subCadena.Replace("\n", " ");
                                if (subCadena.LastIndexOf(" ") != -1 && subCadena.Substring(subCadena.LastIndexOf(" ")).Trim().Length < 2)         // si el último carácter es un número de 1 dígitos es que 23/3/2014 está separado por lo que el punto final no es válido
                                {
                                    if (pText.Length >= fin + 1)
                                    {
                                        if (pText.IndexOf("\n", fin) != -1) fin = pText.IndexOf("\n", fin);        // Hay notas que acaban en número la fecha para indicar otra identificación, y el espacio no nos lo detecta como fin.
                                        else if (pText.IndexOf(" Folio", fin) != -1) fin = pText.IndexOf(" Folio", fin);                //Ídem 2014374781 - 781  que acaban en número la fecha para indicar otra identificación y el espacio no nos lo detecta como fin.
                                        else fin = -1;
                                    }
                                    if (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);                                         // Caso factura 2014-830-1643-USU en adelante, se diferencia por la fecha notarial
                                }
                            }
                            if (fin == -1) resultado = pText.Substring(inicio); else resultado = pText.Substring(inicio, fin - inicio);
                            if (resultado.IndexOf("al folio") != -1) resultado = resultado.Substring(0,resultado.IndexOf("al folio"));      // Caso de factura 2014-830-1643-USU
                            resultado = resultado.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", inicio) != -1)
                        {
                            inicio = pText.IndexOf("data", inicio);
                            inicio = inicio + ("data ").Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);             // Función para notas en catalán
                            if (fin == -1) fin = pText.IndexOf("\n", inicio);
                            if (fin == -1) resultado = pText.Substring(inicio); else resultado = pText.Substring(inicio, fin - inicio);
                        }
                        else if (pText.IndexOf("de fecha ", 0, inicio) != -1)
                        {
                            inicio = pText.IndexOf("de fecha ", 0, inicio);
                            inicio = inicio + ("de fecha ").Length;
                            fin = pText.IndexOf(",", inicio);
                            if (pText.IndexOf("motivada por", inicio) != -1 && pText.IndexOf("motivada por", inicio) < fin)        // Si hubiera escritura anterior la encuentra, pero no es un requisito.
                                fin = pText.IndexOf("motivada por", inicio);
                            if (fin == -1 && pText.IndexOf(".", inicio) != -1) fin = pText.IndexOf(".", inicio);
                            resultado = arreglarFecha(pText, inicio, fin).Trim();
                        }
                        else if (pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", inicio) == -1 || pText.IndexOf("día de hoy", inicio) != pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase)))           //Nota 2016/134/1256. Pueden haber días, que no sean indicados con nota al margen, o nota marginal
                        {
                            inicio = pText.IndexOf("día", inicio);
                            inicio = inicio + ("dia ").Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);              // Función para notas en catalán
                            if (fin == -1) fin = pText.IndexOf("\n", inicio);
                            if (fin == -1) resultado = pText.Substring(inicio); else resultado = pText.Substring(inicio, fin - inicio);
                        }
                        else if (pText.IndexOf("practicada el ", inicio) != -1)         // Excepción de nota 2014?902
                        {
                            inicio = pText.IndexOf("practicada el ", inicio);
                            inicio = inicio + ("practicada el ").Length;
                            fin = pText.IndexOf(",", inicio);
                            if (fin == -1 && pText.IndexOf(" en", inicio) != -1) fin = pText.IndexOf(" en", inicio);
                            resultado = pText.Substring(inicio, fin - inicio);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            inicio = pText.IndexOf("suscrita en ");
                            inicio = inicio + ("suscrita en ").Length;
                            if (pText.IndexOf(" el ", inicio) != -1) inicio = pText.IndexOf(" el ", inicio) + (" el ").Length;
                            fin = pText.IndexOf(".", inicio);
                            resultado = arreglarFecha(pText, inicio, fin);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)       // Si no hay la palabra data, pillará la última palabra fecha, que estará en el último apartado data presentación. Por lo que descartaremos que sea menor a la indicada
                            {
                                int inicio_tmp = pText.LastIndexOf("fecha");
                                if (inicio_tmp < inicio)
                                {
                                    inicio_tmp = inicio_tmp + ("fecha").Length;
                                    fin = pText.IndexOf(",", inicio_tmp);
                                    if (fin == -1) fin = pText.IndexOf(".", inicio_tmp);
                                    string subCadena = pText.Substring(inicio_tmp, fin - inicio_tmp);
                                    if (subCadena.Substring(subCadena.LastIndexOf(" ")).Trim().Length < 2)         // si el último carácter es un número de 1 dígitos es que 23/3/2014 está separado por lo que el punto final no es válido
                                    {
                                        if (pText.Length >= fin + 1)
                                            fin = pText.IndexOf("\n", fin);        //Ídem 2014374781 - 781   que acaban en número la fecha para indicar otra identificación y el espacio no nos lo detecta como fin.
                                    }
                                    resultado = pText.Substring(inicio_tmp, fin - inicio_tmp);
                                    if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                resultado = resultado.Replace(".", "");
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Método que obtiene el Fecha de Vencimiento de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    inicio = pText.IndexOf("- VENCIMIENTO:");
                    inicio = inicio + ("- VENCIMIENTO:").Length;
                    fin = pText.IndexOf(".", inicio);
                    resultado = arreglarFecha(pText, inicio, fin).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + ("Vencimiento:").Length;
                    fin = pText.IndexOf("\n", inicio);
                    if (pText.IndexOf("-", inicio) != -1 && (fin == -1 || (fin != -1 && fin > pText.IndexOf("-", inicio))))
                        fin = pText.IndexOf("-", inicio);
                    if (pText.IndexOf("PLAZO:", inicio) != -1 && fin > pText.IndexOf("PLAZO:", inicio))
                        fin = pText.IndexOf("PLAZO:", inicio);
                    resultado = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf("termina el", inicio);
                    if (inicio != -1)
                    {
                        inicio = inicio + ("termina el").Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        inicio = pText.IndexOf("hasta el día");
                        inicio = inicio + ("hasta el día").Length;
                        fin = pText.IndexOf(".", inicio);
                        int coma = pText.IndexOf(",", inicio);
                        if (fin != -1 && (fin < coma || coma == -1)) resultado = pText.Substring(inicio, fin - inicio).Trim();
                        else resultado = pText.Substring(inicio, coma - inicio).Trim();
                        // This recomputes the value over the same range chosen just above.
                        resultado = arreglarFecha(pText, inicio, (fin != -1 && (fin < coma || coma == -1)) ? fin : coma);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        inicio = pText.IndexOf("finaliza el día");
                        inicio = inicio + ("finaliza el día").Length;
                        fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        inicio = pText.IndexOf("exceder en ningún caso del día");
                        inicio = inicio + ("exceder en ningún caso del día").Length;
                        fin = pText.IndexOf(",", inicio);
                        resultado = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int dia = pText.IndexOf("día", inicio);
                    int dia2 = pText.IndexOf(",", inicio);
                    int dia3 = pText.IndexOf(".", inicio);
                    if (dia != -1 && dia - inicio < 100)
                    {
                        inicio = dia + ("día").Length;
                        if (dia2 != -1 && dia2 < dia3) resultado = pText.Substring(inicio, dia2 - inicio).Trim();
                        else if (dia3 != -1) resultado = pText.Substring(inicio, dia3 - inicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio = inicio + ("el ").Length;
                            fin = pText.IndexOf(",", inicio);
                            if (fin != -1) resultado = pText.Substring(inicio, fin - inicio);
                        }
                    }
                }
                if (resultado == "vencimiento alnevexdo" || resultado == "vencimiento del préstamo") resultado = string.Empty;
                if (resultado.Contains("MENSUALES")) resultado = string.Empty;      // Tenemos un caso un vencimiento mensual estimado que no es nada ilustrativo par este dato. Sale después de la nota expresada: "Pago mensual del principal más interés"
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Método que obtiene los Números de Inscripciones de la Carga del texto de la nota simple pasado como parámetro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                if (Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    Match match = Regex.Match(pText, @"inscripción \d+ª");
                    resultado = match.Value.Replace("inscripción", "");
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Método comodín que quita el punto o la coma final de las fechas cada vez que al obtenerla se ha cogido un número más ya que iba separado por un espacio.
        /// </summary>
        /// <param name="pText"></param> Cadena  donde está la fechas separado
        /// <param name="p1"></param> Donde comienza la fecha
        /// <param name="p2"></param> Donde termina la fecha
       protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string fechacompleta = pText.Substring(p1, p2 - p1);
                fechacompleta = fechacompleta.Replace("\n", " ");
                int d=-1;
                if (Int32.TryParse(fechacompleta.Split(' ').Last(),out d))     // si el último carácter es un número de 1 dígitos es que 11/32/3012 está separado por lo que el punto final no es válido
                {
                    if (fechacompleta.LastIndexOf(" ") != -1 && fechacompleta.Substring(fechacompleta.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);                                                                              // Nueva fecha de final
                        fechacompleta =pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return fechacompleta;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    int inicio, fin;
                    if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        inicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        fin = pText.IndexOf(".", inicio);
                        resultado = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        inicio = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        inicio = inicio + ("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO").Length;
                        if (pText.IndexOf("SIN PENDES", inicio) != -1) resultado = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", inicio) != -1) resultado = pText.Substring(inicio, pText.IndexOf("ADVERTENCIA:", inicio) - inicio);
                        else if (pText.IndexOf("\n_____________________________________________\n", inicio) != -1) resultado = pText.Substring(inicio, pText.IndexOf("\n_____________________________________________\n", inicio) - inicio);
                        else if (pText.IndexOf("AVISO:", inicio) != -1) resultado = pText.Substring(inicio, pText.IndexOf("AVISO:", inicio) - inicio);
                        if (resultado.Trim().Length == 0) resultado = SinAsientosPendientes;
                    }
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        inicio = inicio + ("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n").Length;
                        if (pText.IndexOf("NO EXISTEN\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fin = pText.IndexOf("\n", inicio);
                            resultado = pText.Substring(inicio, fin - inicio);
                        }
                    }
                    else
                    {
                        /*
                         Todas las notas de este apartado tienen una estructura tan aleatoria que se hace
                         imposible conseguir un sistema que mediante indices delimitadores pueda coger siempre 
                         la cadena deseada, así que interpretaremos el "no hay asientos pendientes" de las distintas
                         formas de expresarlo, si no da error.
                        */
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1) resultado = SinAsientosPendientes;
                    }
                }
                if (resultado.Length == 0) resultado = DatoNoHallado;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion

        #endregion
    }
}
