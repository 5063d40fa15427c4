/*
 * Parses the full text of a land-registry note held in pNota.TextoCompleto and fills the note's
 * structured fields, mutating the same NotaSimple that Procesar returns. Procesar runs four
 * extractors in a fixed order: pending diary entries, property data, ownership, then charges.
 * Charges go last because they take the notary just parsed into pNota.Titularidad. Most fields are
 * first searched in a smaller sub-block and searched again over the whole text when that gives
 * nothing. ObtenerNumeroFinca and ObtenerDireccionFinca try a chain of literal markers in priority
 * order, cut the text between a start index and the next delimiter, and turn any exception into a
 * fixed Spanish error string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJGarbetix1 : UtilesProcesarNotas
    {

        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The diary block comes straight from the full text and does not depend on any other
            // extracted field, so it can run first.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #region Metodos Privados

        /// <summary>
        /// Builds a new Titularidad from the ownership block. Titulares, Fecha, Notario and Titulo
        /// come only from that block. Folio, Tomo and Libro are searched again over the whole note
        /// when the block gives DatoNoHallado or an empty string.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The raw block is kept in Titularidad.Bloque so the source of every ownership field
            // can be inspected later.
            string blogueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = blogueTitularidades;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(blogueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(blogueTitularidades);
            pNota.Titularidad.Notario = this.ObtenerNotario(blogueTitularidades);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(blogueTitularidades);
            pNota.Titularidad.Folio = this.ObtenerFolio(blogueTitularidades);
            // This is a fallback to the full text. If the block has no folio, the second search
            // may pick up a folio printed anywhere else in the note.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(blogueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(blogueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// DescripcionFinca is extracted first because Direccion, Coeficiente, Idufir and
        /// ReferenciaCatastral search that description before the full text. The fallback fires
        /// only on an empty string. A DatoNoHallado or an error message is non-empty, so it is kept
        /// as is.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textCompleto = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Superficie, NFinca and Seccion are read only from the full text and have no
            // fallback.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // ObtenerDireccionFinca returns "" when none of its markers match, so only that case
            // is retried on the whole note. A DatoNoHallado from its 'planta' branch, or its error
            // string, is stored without a retry.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if(pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Handles three outcomes for the charges block. DatoNoHallado yields one placeholder
        /// charge. A free-of-charges marker leaves the list empty. Any other text is split into
        /// pieces, and each piece becomes one Cargas. pNotarioTitular is passed through so
        /// ObtenerNotarioCarga can use the owner's notary.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string bloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloqueCompletoCargas;
            pNota.Cargas = new List<Cargas>();

            if (bloqueCompletoCargas == DatoNoHallado)
            {
                // A placeholder row with every text field set to DatoNoHallado tells consumers the
                // block was missing, unlike the empty list of the free-of-charges case. Hipoteca,
                // FechaVencimiento, Capital, Costas and NumeroInscripcion keep their defaults.
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else
            {
                // FincaLibreCargas is compared case-sensitively, while NoHayCargasRegistradas is
                // compared case-insensitively through ToUpperInvariant on both sides.
                if (bloqueCompletoCargas == FincaLibreCargas || bloqueCompletoCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //No deberia de hacer nada
                }
                else
                {
                    // Every piece returned by SepararBloqueCargas produces exactly one entry, in
                    // the same order.
                    List<string> bloqueDividido = this.SepararBloqueCargas(bloqueCompletoCargas);
                    foreach (string cargaNormal in bloqueDividido)
                    {
                        // Descripcion replaces CR and LF separately. For example, "a\r\nb" becomes
                        // "a  b" with two spaces.
                        pNota.Cargas.Add
                            (
                                new Cargas()
                                {
                                    Hipoteca = this.CargaEsHipoteca(cargaNormal),
                                    Titulo = this.ObtenerTituloCarga(cargaNormal),
                                    Notario = this.ObtenerNotarioCarga(cargaNormal, pNotarioTitular),
                                    Entidad = ObtenerBancoCarga(cargaNormal),
                                    FechaEscritura = this.ObtenerFechaEscrituraCarga(cargaNormal),
                                    FechaInscripcion = this.ObtenerFechaInscripcionCarga(cargaNormal),
                                    FechaVencimiento = this.ObtenerFechaVencimientoCarga(cargaNormal),
                                    Descripcion = cargaNormal.Replace("\n", " ").Replace("\r", " "),
                                    Capital = this.ObtenerCapitalCarga(cargaNormal),
                                    Costas = this.ObtenerCostasCarga(cargaNormal),
                                    NumeroInscripcion = this.ObtenerNumInscripcion(cargaNormal),
                                }
                            );
                    }
                }
            }

        }

        /// <summary>
        /// A thin wrapper that hands the full note text to ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion Metodos Privados

        #region Aclaracion

# region DATOS FINCA

        /// <summary>
        /// Tries five markers in fixed order, and the first one present decides the parse even if a
        /// later marker would fit better. It returns the trimmed number, "" when no marker matches,
        /// and a fixed message when a delimiter is missing. In that case IndexOf gives -1, so
        /// Substring gets a negative length and throws.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            //Como consideración general se puede decir que el número registral de la finca es único respecto a otras fincas en el mismo registro, y de carácter permanente, es decir, nunca varía
            string numeroFinca = "";
            try
            {
                int posInicio;
                int posFin;
                // "Finca Nº " reads up to the next space. For example, "Finca Nº 12345 de Madrid"
                // gives "12345". With no space after the number, the Substring throws and the
                // error text is returned.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    posInicio = pText.IndexOf("Finca Nº ");
                    posInicio = posInicio + "Finca Nº ".Length;
                    posFin = pText.IndexOf(" ", posInicio);
                    numeroFinca = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    posInicio = pText.IndexOf("Nº:");
                    posInicio = posInicio + "Nº:".Length;
                    posFin = pText.IndexOf("\n", posInicio);
                    numeroFinca = pText.Substring(posInicio, posFin - posInicio).Trim();
                    if (numeroFinca.Length > 6 && !numeroFinca.EndsWith("BIS"))
                    {
                        if (numeroFinca.IndexOf("IDUFIR") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("IDUFIR"));
                        else if (numeroFinca.IndexOf("de la sección") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("de la sección"));
                        else if (numeroFinca.IndexOf(".") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("."));
                        else if (numeroFinca.IndexOf("\n") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("\n"));
                    }
                    // This cut only happens when a space exists. A long value with no space is
                    // returned whole.
                    if (numeroFinca.Length > LongitudMaximaNumFinca)
                    {
                        //Si aún así es mayor que 15 no se encuentra el fin del numero, ponemos el primer espacio
                        posFin = numeroFinca.IndexOf(" ");
                        if(posFin != -1) numeroFinca = numeroFinca.Substring(0, posFin);
                    }
                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    posInicio = pText.IndexOf("Número de Finca Registral:");
                    posInicio = posInicio + "Número de Finca Registral:".Length;
                    posFin = pText.IndexOf(" de", posInicio);
                    numeroFinca = pText.Substring(posInicio, posFin-posInicio);
                }
                else
                {
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        posInicio = pText.IndexOf("Finca:");
                        posInicio = posInicio + "Finca:".Length;
                        // The search starts one character past the colon, so the usual single
                        // space after "Finca:" does not end the slice empty. For "Finca: 789 de"
                        // the slice is " 789". long.TryParse accepts the leading space, and the
                        // final trim gives "789".
                        posFin = pText.IndexOf(" ", posInicio + 1);
                        //Hay también casos que pone "Finca" en minusculas pero que no hacen referencia al numero de finca sino a que existe otra finca que se agrega
                        //En este caso comprobamos que el numero que existe a continuación sea un número 
                        long num;
                        if (!long.TryParse(pText.Substring(posInicio, posFin - posInicio), out num))
                        {
                            // posFin 0 acts as a sentinel for "nothing to read". It can't be a
                            // real end here, because the start always lies after the marker. The
                            // sentinel is used when the text is not numeric and has no following
                            // newline, which leaves the number "".
                            posFin = 0;
                            //Si no se puede convertir en numero (e.g. puede tratarse de un dato catastral) se lee hasta el salto de línea
                            if (pText.IndexOf("\n", posInicio) != -1)
                            {
                                posFin = pText.IndexOf("\n", posInicio);
                            }
                        }
                        if (posFin != 0) numeroFinca = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        posInicio = pText.IndexOf("Finca :");
                        posInicio = posInicio + "Finca :".Length;
                        posFin = pText.IndexOf("\n", posInicio);
                        // The three-argument IndexOf limits the " de" search to the current line.
                        // For example, "Finca : 55 de Toledo\n" ends at " de" and gives "55". With
                        // no newline, posFin stays -1 and the Substring throws.
                        if (posFin != -1 && pText.IndexOf(" de", posInicio, posFin - posInicio) != -1) posFin = pText.IndexOf(" de", posInicio, posFin - posInicio);
                        numeroFinca = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                    {
                        posInicio = pText.IndexOf("Datos Registrales Finca número");
                        posInicio = posInicio + "Datos Registrales Finca número".Length;
                        posFin = pText.IndexOf("Tomo", posInicio);
                        // If "Tomo" never follows the marker, the number stays "".
                        if (posFin != -1) numeroFinca = pText.Substring(posInicio, posFin - posInicio);
                    }
                }
                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // The message is non-empty, so ExtraerDatosFinca stores it in NFinca like a real
                // value.
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string direccionFinca = "";
            try
            {
                int posInicio, posFin;

                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    // The line breaks are flattened before any index is taken. Each one becomes a
                    // single space, so the text keeps its length and the marker positions stay
                    // valid.
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");
                    posInicio = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    posInicio = posInicio + "------------------ LOCALIZACIÓN ------------------".Length;
                    posFin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    if (pText.IndexOf("Superf", posInicio) != -1 && pText.IndexOf("Superf", posInicio) < posFin) posFin = pText.IndexOf("Superf", posInicio);
                    if (posFin > posInicio) direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1)
                {
                    // An empty address here makes ExtraerDatosFinca retry on the full text. If
                    // that text holds the same marker, the retry is empty too.
                    direccionFinca = "";
                }
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = posInicio + "Vía Pública:".Length;
                    posFin = pText.IndexOf("\n", posInicio);
                    // With no newline, the end falls back to "Referencia Catastral:", or to an
                    // earlier "Situación:". If neither exists, posFin is -1 and the Substring
                    // throws.
                    if (posFin == -1 && pText.IndexOf("Referencia Catastral:", posInicio) != -1)
                    {
                        posFin = pText.IndexOf("Referencia Catastral:", posInicio);
                        if (pText.IndexOf("Situación:", posInicio) != -1 && posFin > pText.IndexOf("Situación:", posInicio)) posFin = pText.IndexOf("Situación:", posInicio);
                    }
                    direccionFinca = pText.Substring(posInicio, posFin - posInicio).Trim();
                }

                else if (pText.IndexOf("Lindante:") != -1)
                {
                    posInicio = pText.IndexOf("Lindante:");
                    posInicio = posInicio + "Lindante:".Length;
                    // Takes the text between "Lindante:" and the next period. With no period, the
                    // Substring throws.
                    posFin = pText.IndexOf(".", posInicio);
                    direccionFinca = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                {
                    posInicio = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = posInicio + "Localización:".Length;
                    // The end is "Ref.Catastral:", which the condition requires to be present, or
                    // an earlier "NºOrden:".
                    posFin = pText.IndexOf("Ref.Catastral:", posInicio);
                    if (pText.IndexOf("NºOrden:") != -1 && posFin > pText.IndexOf("NºOrden:", posInicio)) posFin = pText.IndexOf("NºOrden:", posInicio);
                    direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = posInicio + "identificada como".Length;
                    // Reads up to ".-". If that marker is absent, the address stays "".
                    posFin = pText.IndexOf(".-", posInicio);
                    if (posFin != -1) direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    posInicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = posInicio + "Vivienda situada ".Length;
                    posFin = pText.IndexOf(".-", posInicio);
                    // The end is ".-", or else the first period, moved earlier to "Tiene una
                    // superficie " when that phrase comes before it.
                    if (posFin == -1 && pText.IndexOf(".", posInicio) != -1) posFin = pText.IndexOf(".", posInicio);
                    if (posFin != -1 && pText.IndexOf("Tiene una superficie ", posInicio) != -1 && posFin > pText.IndexOf("Tiene una superficie ", posInicio)) posFin = pText.IndexOf("Tiene una superficie ", posInicio);
                    direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    posInicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = posInicio + "Situada en ".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    // When the first period is the one in "AV.", it does not end the address.
                    // posFin is set to -1 so the end falls to " una superficie". If that phrase is
                    // also missing, the Substring throws.
                    if (pText.IndexOf("AV.", posInicio) != -1 && pText.IndexOf("AV.", posInicio) + "AV".Length == posFin) posFin = -1;
                    if (posFin == -1 || (posFin != -1 && pText.IndexOf(" una superficie", posInicio) != -1 && posFin > pText.IndexOf(" una superficie", posInicio))) posFin = pText.IndexOf(" una superficie", posInicio);
                    // The start moves forward to "Avenida" when that word appears before the end.
                    if (pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase) < posFin) posInicio = pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    direccionFinca = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    direccionFinca = direccionFinca.Replace(" y", "");
                    direccionFinca = direccionFinca.Replace(" con", "");
                    if (direccionFinca.EndsWith(",")) direccionFinca = direccionFinca.Remove(direccionFinca.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 
                    && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    posInicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = posInicio + "señalada con ".Length;
                    posFin = pText.IndexOf(".-", posInicio);
                    // A "." is always at or before the ".-" that contains it, so the end is in
                    // effect the first period after the start.
                    if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < posFin)) posFin = pText.IndexOf(".", posInicio);
                    if (posFin != -1) direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    // The start skips past the first period when it lies on the same line as
                    // "URBANA:", or when no newline follows. Otherwise the slice starts at
                    // "URBANA:" itself, label included.
                    if ((pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < pText.IndexOf("\n", posInicio)) || pText.IndexOf("\n", posInicio) == -1) posInicio = pText.IndexOf(".", posInicio) + 1;
                    posFin = pText.IndexOf("Número de Propiedad Horizontal:", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                }
                else
                {
                    // These are the last-resort heuristics. The first keyword found among planta,
                    // sector, calle, Vía Pública:, carrer, acceso por el, carretera and Local
                    // picks the branch.
                    int posPunto;
                    // Picks a street keyword in priority order: calle (if before carretera),
                    // carretera (if before polígono), polígono, avinguda (only after planta),
                    // avenida, RONDA, PLAZA. posFin holds the comma-based end and posPunto the
                    // period-based end.
                    if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        posFin = -1;
                        posPunto = -1; //Cuando solo existe el punto al final
                        int posCalle;

                        if ((posCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) != -1
                            && (posCalle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {

                            posFin = pText.IndexOf(",", posCalle);
                            posPunto = pText.IndexOf(".", posCalle);
                            if (pText.IndexOf(", números", posCalle) != -1 && posFin == pText.IndexOf(", números", posCalle))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", posCalle) + ", números".Length) != -1)
                                {
                                    posFin = pText.IndexOf("y", pText.IndexOf(", números", posCalle) + ", números".Length);
                                    if (pText.IndexOf(",", posFin) != -1) posFin = pText.IndexOf(",", posFin);
                                }
                            }
                            // For "calle Sol, número 4, planta 2ª." the end moves to the comma
                            // after "4". Because calle precedes planta, the start moves back to
                            // calle, and the result is "calle Sol, número 4".
                            if (pText.IndexOf(", número", posCalle) != -1 && posFin == pText.IndexOf(", número", posCalle)) posFin = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                        }
                        else if ((posCalle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)) != -1
                            && (posCalle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            posFin = pText.IndexOf(",", posCalle);
                            posPunto = pText.IndexOf(".", posCalle);
                        }
                        else if ((posCalle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)) != -1)
                        {
                            posFin = pText.IndexOf(",", posCalle);
                            posPunto = pText.IndexOf(".", posCalle);
                        }
                        else if ((posCalle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase)) > posInicio && posCalle != -1)
                        {
                            posFin = pText.IndexOf(",", posCalle);
                            posPunto = pText.IndexOf(".", posCalle);
                        }
                        else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1 && (posCalle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase)) != -1)
                        {
                            posFin = pText.IndexOf(",", posCalle);
                            posPunto = pText.IndexOf(".", posCalle);
                            if(pText.IndexOf(", número", posCalle) != -1 && posFin == pText.IndexOf(", número", posCalle)) posFin = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                        }
                        else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1 && (posCalle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase)) != -1)
                        {
                            // RONDA ends at the next "Planta". If "Puerta" comes after that, the
                            // end extends to the end of Puerta's line. posPunto stays -1 here, so
                            // only posFin counts.
                            if (pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                posFin = pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                if (pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1 && posFin != -1 && pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) > posFin)
                                {
                                    posFin = pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                    if (pText.IndexOf("\n", posFin) != -1) posFin = pText.IndexOf("\n", posFin);
                                }
                            }
                            else posFin = pText.IndexOf("\n", posCalle, StringComparison.CurrentCultureIgnoreCase);
                        }
                        else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1 && (posCalle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase)) != -1)
                        {
                            posFin = pText.IndexOf(".", posCalle, StringComparison.CurrentCultureIgnoreCase);
                        }
                        // When posCalle is -1, the slice runs from "planta" to the next period.
                        // When the keyword comes before "planta", the start is pulled back to
                        // include the street name.
                        if (posCalle == -1) posFin = pText.IndexOf(".", posInicio);
                        else if (posCalle < posInicio) posInicio = posCalle;

                        // A period wins when it comes before the end or when there is no end. If
                        // neither exists, DatoNoHallado is returned, which is non-empty, so
                        // ExtraerDatosFinca does not retry.
                        if (posPunto != -1 && (posPunto < posFin || posFin == -1)) direccionFinca = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                        else if (posFin != -1) direccionFinca = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                        else direccionFinca = DatoNoHallado;
                    }
                    else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        posFin = pText.IndexOf(",", posInicio);
                        posPunto = pText.IndexOf(".", posInicio);

                        if (pText.IndexOf("calle", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1) posInicio = pText.IndexOf("calle", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1) posInicio = pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase);

                        if (pText.IndexOf(" números", posInicio) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", posInicio) + " números".Length) != -1)
                            {
                                posFin = pText.IndexOf("y", pText.IndexOf(" números", posInicio) + " números".Length);
                                if (pText.IndexOf(",", posFin) != -1) posFin = pText.IndexOf(",", posFin);
                            }
                        }
                        else if (pText.IndexOf(" número", posInicio) != -1) posFin = pText.IndexOf(",", pText.IndexOf(" número", posInicio) + " número".Length);

                        if (posPunto < posFin && posPunto != -1) direccionFinca = pText.Substring(posInicio, posPunto - posInicio);
                        else if (posFin != -1) direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                        if (direccionFinca.IndexOf("SUPERFICIE") != -1) direccionFinca = direccionFinca.Substring(0, direccionFinca.IndexOf("SUPERFICIE"));
                        direccionFinca = direccionFinca.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        posFin = pText.IndexOf(".", posInicio);
                        posPunto = pText.IndexOf(",", posInicio);

                        // With no period after "calle", the end is the space after the word
                        // following "número ".
                        if (posFin == -1 && pText.IndexOf("número ", posInicio) != -1)
                        {
                            posFin = pText.IndexOf("número ", posInicio);
                            if (pText.IndexOf(" ", posFin + "número ".Length) != -1) posFin = pText.IndexOf(" ", posFin + "número ".Length);
                        }
                        // This searches ", número" from the start of the text. The comma end is
                        // extended past the number only when that match is exactly the first comma
                        // after "calle".
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == posPunto) posPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        if (posPunto < posFin && posPunto != -1) direccionFinca = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                        else
                        {
                            // The period-ended slice is shortened to the first line break. If
                            // there is no period and no "número " either, posFin is -1 and the
                            // Substring throws.
                            if (pText.Substring(posInicio, posFin - posInicio).Contains("\n")) posFin = pText.IndexOf("\n", posInicio);
                            direccionFinca = pText.Substring(posInicio, posFin - posInicio);
                            // The address is cleared when "domicilio profesional" appears after
                            // "CARGAS DE LA FINCA". This check is only made in this period-ended
                            // path.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA")) direccionFinca = "";
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        posInicio = pText.IndexOf("Vía Pública:");
                        posInicio = posInicio + "Vía Pública:".Length;
                        posFin = pText.IndexOf("\n", posInicio);
                        direccionFinca = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        posFin = pText.IndexOf(",", posInicio);
                        // The end is the next comma, or the line break when one falls inside that
                        // span. With no comma, the Substring throws.
                        if (pText.Substring(posInicio, posFin - posInicio).Contains("\n")) posFin = pText.IndexOf("\n", posInicio);
                        direccionFinca = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        posInicio = pText.IndexOf("acceso por el ");
                        // The literal used for the length is spelled differently but has the same
                        // 14 characters, so the start lands just after the marker.
                        posInicio = posInicio + "acesso por el ".Length;
                        posFin = pText.IndexOf(",", posInicio);
                        direccionFinca = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "Carretera" with an ignore-case search finds the same position as the
                        // test above.
                        posInicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        posFin = pText.IndexOf(".", posInicio);
                        posPunto = pText.IndexOf(",", posInicio);
                        // The end is the earlier of the period and the comma. If both are missing,
                        // the Substring throws.
                        if (posFin != -1 && (posFin < posPunto || posPunto == -1)) direccionFinca = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                        else direccionFinca = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // With an ignore-case search, "Local" also matches inside longer words
                        // containing those letters.
                        posInicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        posFin = pText.IndexOf(".", posInicio);
                        posPunto = pText.IndexOf(",", posInicio);
                        if (posFin != -1 && (posFin < posPunto || posPunto == -1)) direccionFinca = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                        else direccionFinca = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                    }
                }

                // This cleanup applies to every branch. It cuts before a line that starts with
                // SUPERFICIE, in any case, and then turns line breaks into spaces. CRLF is
                // replaced first so it becomes one space instead of two.
                if (direccionFinca.IndexOf("\nSUPERFICIE",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posFin = direccionFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1) direccionFinca = direccionFinca.Substring(0, posFin);
                }
                direccionFinca = direccionFinca.Replace("\r\n", " ");
                direccionFinca = direccionFinca.Replace("\n", " ");
                direccionFinca = direccionFinca.Replace("\r", " ");

                return direccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing end delimiter giving Substring a negative
                // length, ends here. The message is non-empty, so ExtraerDatosFinca keeps it
                // without a full-text retry.
                return "Error al obtener la Dirección de la Finca";
            }

        }

#endregion // DATOS FINCA
       
#endregion Aclaracion
    }
}
