using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJValencia4 : UtilesProcesarNotas
    {
        /// <summary>
        /// Runs the extraction steps in a fixed order. Titularidades must be filled before Cargas,
        /// because each charge's notary lookup falls back to the titular notaries read from
        /// pNota.Titularidad. The same pNota instance is filled in place and returned.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-entries block is read from the full text on its own and does not depend
            // on the other steps.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Fills pNota.Titularidad from the ownership block. Folio, Tomo and Libro are looked up in
        /// that block first, and in the whole text only when the block gives nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // When the TITULARIDADES header is missing, or the block cannot be cut, this is an
            // empty string. Every lookup below then works on empty text.
            string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
            // Several notaries can come back joined by " , ". ObtenerNotarioCarga later splits on
            // that exact separator, so the format must stay the same.
            pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = this.ObtenerFolio(bloqueTitularidades);
            // Falls back to the whole text when the block yields either the not-found marker or an
            // empty string, since either can come back.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills pNota.DatosFinca. The description is extracted first because the address, share,
        /// IDUFIR and cadastral lookups try that narrower text before the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The built area is read from the full text, not from the description, so a second
            // built-area phrase elsewhere in the note turns it into DatoMultiple.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // An empty address from the description triggers a retry on the full text. An error
            // string does not, because it is not empty.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            // The registry number is read only from the full text, whose headers carry the "Finca
            // Nº" and "Nº:" labels.
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds pNota.Cargas from the CARGAS block. pNotarioTitular is used only as the last
        /// fallback when a charge names no notary of its own.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two subtitle phrases are removed before any comparison, so they never count as
            // charge text.
            string bloqueCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto)
                .Replace("Cargas de procedencia","")
                .Replace("Cargas propias","");
            
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // Only the not-found marker adds a single placeholder charge with every field set to
            // that marker.
            if (bloqueCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado
                });
            }
            else
            {
                // A block that equals one of the "no charges" texts leaves pNota.Cargas empty,
                // unlike the not-found case, which adds a placeholder. The second check ignores
                // case.
                if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                }
                else
                {
                    // Every piece that SepararBloqueCargas returns becomes one Cargas entry. An
                    // empty list from its catch also leaves pNota.Cargas empty.
                    List<string> listaCargas = this.SepararBloqueCargas(bloqueCargas);
                    foreach (string carga in listaCargas)
                    {
                        pNota.Cargas.Add(new Cargas()
                        {                            
                            Hipoteca = CargaEsHipoteca(carga),
                            Titulo = this.ObtenerTituloCarga(carga),
                            Notario = this.ObtenerNotarioCarga(carga, pNotarioTitular),
                            Entidad = this.ObtenerBancoCarga(carga),
                            FechaEscritura = this.ObtenerFechaEscrituraCarga(carga),
                            FechaInscripcion = this.ObtenerFechaInscripcionCarga(carga),
                            FechaVencimiento = this.ObtenerFechaVencimientoCarga(carga),
                            Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
                            Capital = this.ObtenerCapitalCarga(carga),
                            Costas = this.ObtenerCostasCarga(carga),
                            NumeroInscripcion = this.ObtenerNumInscripcion(carga)
                        });
                    }
                }
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Returns the registry number of the property. The labels are tried in priority order:
        /// "Finca Nº ", "Nº:", "Finca:" and "Finca :". Any out-of-range cut ends in the catch,
        /// which returns the error text in place of a number.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string number = "";
            try
            {
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    int indexFirst = pText.IndexOf("Finca Nº ");
                    indexFirst = indexFirst + "Finca Nº ".Length;
                    // The number ends at the next space. If no space follows, Substring throws and
                    // the catch returns the error text.
                    int indexLast = pText.IndexOf(" ", indexFirst);
                    number = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                }
                else
                {
                    if (pText.IndexOf("Nº:") != -1)
                    {
                        int indexFirst = pText.IndexOf("Nº:");
                        indexFirst = indexFirst + "Nº:".Length;
                        int indexLast = pText.IndexOf("\n", indexFirst);
                        number = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                        // Values longer than 6 characters usually carry trailing text from the
                        // same line. A "BIS" suffix is kept as part of the number.
                        if (number.Length > 6 && !number.EndsWith("BIS"))
                        {
                            if (number.IndexOf("IDUFIR") != -1)
                                number = number.Substring(0, number.IndexOf("IDUFIR"));
                            else if (number.IndexOf("de la sección") != -1)
                                number = number.Substring(0, number.IndexOf("de la sección"));
                            else{
                                if (number.IndexOf(".") != -1)
                                    number = number.Substring(0, number.IndexOf("."));
                                else if (number.IndexOf("\n") != -1)
                                    number = number.Substring(0, number.IndexOf("\n"));
                            }
                        }
                        // A value still longer than 15 characters is cut at its first space. For
                        // example, "12345 de Valencia" becomes "12345".
                        if (number.Length > LongitudMaximaNumFinca)
                        {
                            indexLast = number.IndexOf(" ");
                            if (indexLast != -1)
                            number = number.Substring(0, indexLast);
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Finca:") != -1)
                        {
                            // The guard tests "Finca:" but the search uses "Finca: " with a space.
                            // Offsets are therefore taken from the spaced form.
                            int indexFirst = pText.IndexOf("Finca: ");
                            indexFirst = indexFirst + "Finca: ".Length;
                            int indexLast = pText.IndexOf(" ", indexFirst);
                            long numTst = 0;
                            // A value that is not purely numeric up to the space is taken up to
                            // the end of the line instead. Without a newline indexLast stays 0 and
                            // no number is set.
                            if (!Int64.TryParse(pText.Substring(indexFirst, indexLast - indexFirst), out numTst))
                            {
                                indexLast = 0;
                                if (pText.IndexOf("\n", indexFirst) != -1)
                                {
                                    indexLast = pText.IndexOf("\n", indexFirst);
                                }
                            }

                            if (indexLast != 0)
                                number = pText.Substring(indexFirst, indexLast - indexFirst);
                        }
                        else
                        {
                            if (pText.IndexOf("Finca :") != -1)
                            {
                                int indexFirst = pText.IndexOf("Finca :");
                                indexFirst = indexFirst + "Finca :".Length;
                                int indexLast = pText.IndexOf("\n", indexFirst); ;
                                // A trailing " de ..." on the same line, such as a municipality,
                                // is cut off before the number is taken.
                                if (indexLast != -1 && pText.IndexOf(" de", indexFirst, indexLast - indexFirst) != -1)
                                    indexLast = pText.IndexOf(" de", indexFirst, indexLast - indexFirst);
                                number = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                        }
                    }
                }
                return number.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Returns the street address. A long chain of label or keyword patterns is tried, from
        /// most specific to most generic, and the first one present wins, even when it later yields
        /// empty text. The final steps strip any "SUPERFICIE" line and flatten line breaks.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";
            try
            {
                if (pText.IndexOf("Vía Pública: ",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indexFirst = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    // The start skips "Vía Pública:" without the trailing space. The Trim below
                    // removes that space.
                    indexFirst = indexFirst + "Vía Pública:".Length;
                    int indexLast = pText.IndexOf("\n", indexFirst);
                    // With no newline after the label, the address ends at "Referencia
                    // Catastral:", or at an earlier "Situación:" when one is present.
                    if (indexLast == -1 && pText.IndexOf("Referencia Catastral:", indexFirst) != -1)
                    {
                        indexLast = pText.IndexOf("Referencia Catastral:", indexFirst);
                        if (pText.IndexOf("Situación:", indexFirst) != -1 && indexLast > pText.IndexOf("Situación:", indexFirst))
                            indexLast = pText.IndexOf("Situación:", indexFirst);
                    }
                    direccion = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                }
                else
                {
                    if(pText.IndexOf("Lindante:") != -1)
                    {
                        int indexFirst = pText.IndexOf("Lindante:");
                        indexFirst = indexFirst + "Lindante:".Length;
                        int indexLast = pText.IndexOf(".", indexFirst);
                        direccion = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int indexFirst = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                            int indexLast = pText.IndexOf(",", indexFirst);
                            int indexLast2 = pText.IndexOf(".", indexFirst);

                            // Inside a "sector" match, the address starts at a following "calle"
                            // or "Avenida" when present, not at the word "sector".
                            if (pText.IndexOf("calle", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                indexFirst = pText.IndexOf("calle", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                            else if (pText.IndexOf("Avenida", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                indexFirst = pText.IndexOf("Avenida", indexFirst, StringComparison.CurrentCultureIgnoreCase);

                            if (pText.IndexOf(" números", indexFirst) != -1)
                            {
                                // For "números X y Y", the cut moves past the "y" to the next
                                // comma, so both street numbers are kept.
                                if (pText.IndexOf(" y ", pText.IndexOf(" números", indexFirst) + " números".Length) != -1)
                                {
                                    indexLast = pText.IndexOf("y", pText.IndexOf(" números", indexFirst) + " números".Length);
                                    if (pText.IndexOf(",", indexLast) != -1)
                                        indexLast = pText.IndexOf(",", indexLast);
                                }
                            }
                            else if (pText.IndexOf(" número", indexFirst) != -1)
                                indexLast = pText.IndexOf(",", pText.IndexOf(" número", indexFirst) + " número".Length);

                            // Whichever of the period and comma comes first ends the address. A
                            // period at -1 is ignored.
                            if (indexLast2 < indexLast && indexLast2 != -1)
                                direccion = pText.Substring(indexFirst, indexLast2 - indexFirst);
                            else if (indexLast != -1)
                                direccion = pText.Substring(indexFirst, indexLast - indexFirst);
                            if (direccion.IndexOf("SUPERFICIE") != -1)
                                direccion = direccion.Substring(0, direccion.IndexOf("SUPERFICIE"));
                            direccion = direccion.Replace("\r\n"," ");
                        }
                        else
                        {
                            if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int indexFirst = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                                indexFirst = indexFirst + "identificada como".Length;
                                int indexLast = pText.IndexOf(".-", indexFirst);
                                if (indexLast != -1)
                                    direccion = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                            else
                            {
                                // "Vivienda situada" is used only when any "planta" comes after
                                // it. Otherwise the floor wording would be read as the address.
                                if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1
                                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                                    || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                                    && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                                {
                                    int indexFirst = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                                    indexFirst = indexFirst + "Vivienda situada ".Length;
                                    int indexLast = pText.IndexOf(".-", indexFirst);
                                    if (indexLast == -1 && pText.IndexOf(".", indexFirst) != -1)
                                        indexLast = pText.IndexOf(".", indexFirst);
                                    if (indexLast != -1 && pText.IndexOf("Tiene una superficie ", indexFirst) != -1 && indexLast > pText.IndexOf("Tiene una superficie ", indexFirst))
                                        indexLast = pText.IndexOf("Tiene una superficie ", indexFirst);
                                    direccion = pText.Substring(indexFirst, indexLast - indexFirst);
                                }
                                else
                                {
                                    if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("situada en la planta") == -1)
                                    {
                                        int indexFirst = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "Situada en ".Length;
                                        int indexLast = pText.IndexOf(".", indexFirst);
                                        // In "AV." the period is an abbreviation, not the end of
                                        // the sentence, so it is discarded as an end marker.
                                        if (pText.IndexOf("AV.", indexFirst) != -1 && pText.IndexOf("AV.", indexFirst) + "AV".Length == indexLast)
                                            indexLast = -1;
                                        // The address is cut at " una superficie" when no period
                                        // was found or that phrase comes first.
                                        if (indexLast == -1 || (indexLast != -1 && pText.IndexOf(" una superficie", indexFirst) != -1 && indexLast > pText.IndexOf(" una superficie", indexFirst)))
                                            indexLast = pText.IndexOf(" una superficie", indexFirst);
                                        if (pText.IndexOf("Avenida", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            indexFirst = pText.IndexOf("Avenida", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                        direccion = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\r\n", " ");
                                        // Removing " y" and " con" also removes those letters
                                        // wherever they begin a longer word preceded by a space.
                                        direccion = direccion.Replace(" y", "");
                                        direccion = direccion.Replace(" con", "");
                                        if (direccion.EndsWith(","))
                                            direccion = direccion.Remove(direccion.LastIndexOf(","));
                                    }
                                    else
                                    {
                                        // Parking-space notes and notes with an earlier "planta"
                                        // are excluded, so the text after "señalada con" is not
                                        // taken as an address.
                                        if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1
                                            && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                                            && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                                            || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                                            && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                                        {
                                            int indexFirst = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                                            indexFirst = indexFirst + "señalada con ".Length;
                                            int indexLast = pText.IndexOf(".-", indexFirst);
                                            if (indexLast == -1 || (indexLast != -1 && pText.IndexOf(".", indexFirst) != -1 && pText.IndexOf(".", indexFirst) < indexLast))
                                                indexLast = pText.IndexOf(".", indexFirst);
                                            if (indexLast != -1)
                                                direccion = pText.Substring(indexFirst, indexLast - indexFirst);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1
                                                && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                int indexFirst = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                                                // When the first period after "URBANA:" comes before
                                                // the end of that line, the address starts after
                                                // that period, which skips the property type.
                                                if ((pText.IndexOf(".", indexFirst) != -1 && pText.IndexOf(".", indexFirst) < pText.IndexOf("\n", indexFirst)) || pText.IndexOf("\n", indexFirst) == -1)
                                                    indexFirst = (pText.IndexOf(".", indexFirst) + 1);
                                                int indexLast = pText.IndexOf("Número de Propiedad Horizontal:", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                                direccion = pText.Substring(indexFirst, indexLast - indexFirst);
                                            }
                                            else
                                            {
                                                // Generic fallback. The street keyword is searched
                                                // from the start of the text, and the address start
                                                // moves back to it when it comes before "planta".
                                                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    int indexFirst = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                                                    int indexLast = -1;
                                                    int indexLast2 = -1;
                                                    int indexFirst2 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);

                                                    // "calle" wins over "carretera" only when it comes
                                                    // first. The later branches give the same priority
                                                    // to carretera over polígono.
                                                    if (indexFirst2 != -1 && (indexFirst2 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                                                    {
                                                        indexLast = pText.IndexOf(",", indexFirst2);
                                                        indexLast2 = pText.IndexOf(".", indexFirst2);

                                                        if (pText.IndexOf(", números", indexFirst2) != -1 && indexLast == pText.IndexOf(", números", indexFirst2))
                                                        {
                                                            if (pText.IndexOf(" y ", pText.IndexOf(", números", indexFirst2) + ", números".Length) != -1)
                                                            {
                                                                indexLast = pText.IndexOf("y", pText.IndexOf(", números", indexFirst2) + ", números".Length);
                                                                if (pText.IndexOf(",", indexLast) != -1)
                                                                    indexLast = pText.IndexOf(",", indexLast);
                                                            }
                                                        }
                                                        if (pText.IndexOf(", número", indexFirst2) != -1 && indexLast == pText.IndexOf(", número", indexFirst2))
                                                            indexLast = pText.IndexOf(",", pText.IndexOf(", número", indexFirst2) + ", número".Length);
                                                    }
                                                    else
                                                    {
                                                        indexFirst2 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                                                        if (indexFirst2 != -1 && (indexFirst2 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                                                        {
                                                            indexLast = pText.IndexOf(",", indexFirst2);
                                                            indexLast2 = pText.IndexOf(".", indexFirst2);
                                                        }
                                                        else
                                                        {
                                                            indexFirst2 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                                            if (indexFirst2 != -1)
                                                            {
                                                                indexLast = pText.IndexOf(",", indexFirst2);
                                                                indexLast2 = pText.IndexOf(".", indexFirst2);
                                                            }
                                                            else
                                                            {
                                                                indexFirst2 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                                                // "avinguda" is accepted only when it comes after
                                                                // the "planta" match.
                                                                if (indexFirst2 > indexFirst && indexFirst2 != -1)
                                                                {
                                                                    indexLast = pText.IndexOf(",", indexFirst2);
                                                                    indexLast2 = pText.IndexOf(".", indexFirst2);
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                    {
                                                                        indexFirst2 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                                                        if (indexFirst2 != -1)
                                                                        {
                                                                            indexLast = pText.IndexOf(",", indexFirst2);
                                                                            indexLast2 = pText.IndexOf(".", indexFirst2);
                                                                            if (pText.IndexOf(", número", indexFirst2) != -1 && indexLast == pText.IndexOf(", número", indexFirst2))
                                                                                indexLast = pText.IndexOf(",", pText.IndexOf(", número", indexFirst2) + ", número".Length);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                        {
                                                                            indexFirst2 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                                                            if (indexFirst2 != -1)
                                                                            {
                                                                                if (pText.IndexOf("Planta", indexFirst2, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                                {
                                                                                    indexLast = pText.IndexOf("Planta", indexFirst2, StringComparison.CurrentCultureIgnoreCase);
                                                                                    if (pText.IndexOf("Puerta", indexFirst2, StringComparison.CurrentCultureIgnoreCase) != -1 && indexLast != -1 && pText.IndexOf("Puerta", indexFirst2, StringComparison.CurrentCultureIgnoreCase) > indexLast)
                                                                                    {
                                                                                        indexLast = pText.IndexOf("Puerta", indexFirst2, StringComparison.CurrentCultureIgnoreCase);
                                                                                        if (pText.IndexOf("\n", indexLast) != -1)
                                                                                            indexLast = pText.IndexOf("\n", indexLast);
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    indexLast = pText.IndexOf("\n", indexFirst2, StringComparison.CurrentCultureIgnoreCase);
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                            {
                                                                                indexFirst2 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                                                                if (indexFirst2 != -1)
                                                                                {
                                                                                    indexLast = pText.IndexOf(".", indexFirst2, StringComparison.CurrentCultureIgnoreCase);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }


                                                    // With no street keyword at all, the address runs
                                                    // from "planta" to the next period.
                                                    if (indexFirst2 == -1)
                                                        indexLast = pText.IndexOf(".", indexFirst);
                                                    else if (indexFirst2 < indexFirst)
                                                        indexFirst = indexFirst2;

                                                    // If no end point was found, the result is
                                                    // DatoNoHallado rather than an empty string.
                                                    if (indexLast2 < indexLast && indexLast2 != -1)
                                                        direccion = pText.Substring(indexFirst, indexLast2 - indexFirst).Replace("\r\n", " ");
                                                    else if (indexLast != -1)
                                                        direccion = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\r\n", " ");
                                                    else
                                                        direccion = DatoNoHallado;
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        int indexFirst = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                                                        int indexLast = pText.IndexOf(".", indexFirst);
                                                        int indexLast2 = pText.IndexOf(",", indexFirst);
                                                        if (indexLast == -1 && pText.IndexOf("número ", indexFirst) != -1)
                                                        {
                                                            indexLast = pText.IndexOf("número ", indexFirst);
                                                            if (pText.IndexOf(" ", indexLast + "número ".Length) != -1)
                                                                indexLast = pText.IndexOf(" ", indexLast + "número ".Length);
                                                        }
                                                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == indexLast2)
                                                            indexLast2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);


                                                        if (indexLast2 < indexLast && indexLast2 != -1)
                                                            direccion = pText.Substring(indexFirst, indexLast2 - indexFirst).Replace("\r\n", " ");
                                                        else
                                                        {
                                                            if (pText.Substring(indexFirst, indexLast - indexFirst).Contains("\n"))
                                                                indexLast = pText.IndexOf("\n", indexFirst);
                                                            direccion = pText.Substring(indexFirst, indexLast - indexFirst);
                                                            // A "calle" match is cleared when "domicilio
                                                            // profesional" appears after "CARGAS DE LA FINCA".
                                                            // The code treats that address as belonging to the
                                                            // charges section, not to the property.
                                                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                                                direccion = "";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("Vía Pública:") != -1)
                                                        {
                                                            int indexFirst = pText.IndexOf("Vía Pública:");
                                                            indexFirst = indexFirst + "Vía Pública:".Length;
                                                            int indexLast = pText.IndexOf("\n", indexFirst); ;
                                                            direccion = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            {
                                                                int indexFirst = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                                                                int indexLast = pText.IndexOf(",", indexFirst);
                                                                if (pText.Substring(indexFirst, indexLast - indexFirst).Contains("\n"))
                                                                    indexLast = pText.IndexOf("\n", indexFirst);
                                                                direccion = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("acceso por el ") != -1)
                                                                {
                                                                    int indexFirst = pText.IndexOf("acceso por el ");
                                                                    // The offset uses the length of "acesso por el ". It
                                                                    // matches the length of "acceso por el " because
                                                                    // both strings have the same number of characters.
                                                                    indexFirst = indexFirst + "acesso por el ".Length;
                                                                    int indexLast = pText.IndexOf(",", indexFirst);
                                                                    direccion = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\r\n", " ");
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                    {
                                                                        int indexFirst = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                                                                        int indexLast = pText.IndexOf(".", indexFirst);
                                                                        int indexLast2 = pText.IndexOf(",", indexFirst);
                                                                        if (indexLast != -1 && indexLast < indexLast2)
                                                                            direccion = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\r\n", " ");
                                                                        else
                                                                            direccion = pText.Substring(indexFirst, indexLast2 - indexFirst).Replace("\r\n", " ");
                                                                    }
                                                                    else
                                                                    {
                                                                        if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                        {
                                                                            int indexFirst = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                                                                            int indexLast = pText.IndexOf(".", indexFirst);
                                                                            int indexLast2 = pText.IndexOf(",", indexFirst);
                                                                            if (indexLast != -1 && indexLast < indexLast2)
                                                                                direccion = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\r\n", " ");
                                                                            else
                                                                                direccion = pText.Substring(indexFirst, indexLast2 - indexFirst).Replace("\r\n", " ");
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Any "SUPERFICIE" line that was captured is dropped, so the area text does not
                // leak into the address.
                if (direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int lastIndex = direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (lastIndex != -1)
                        direccion = direccion.Substring(0, lastIndex);
                }
                direccion = direccion.Replace("\r\n", " ");
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", " ");
                return direccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Returns the built area text, including its unit words, such as "90 metros cuadrados".
        /// Line breaks are turned into spaces first, so phrases split across lines still match.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indexFirst = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // When "superficie construida de" appears more than once, the area is
                    // ambiguous and DatoMultiple is returned instead of guessing.
                    if (indexFirst == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        indexFirst = indexFirst + "superficie construida de".Length;
                        int indexLast = pText.IndexOf("cuadrados", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                        indexLast = indexLast + "cuadrados".Length;
                        superficie = pText.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else
                    {
                        superficie = DatoMultiple;
                    }
                }
                else
                {
                    // Valencian spelling. The unit may be "cuadrados" or "quadrats", and either
                    // one is kept in the result.
                    if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int indexFirst = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                        indexFirst = indexFirst + "superfície ".Length;
                        int indexLast = pText.IndexOf("cuadrados", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                        if (indexLast == -1)
                        {
                            indexLast = pText.IndexOf("quadrats", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                            indexLast = indexLast + "quadrats".Length;
                        }
                        else
                            indexLast = indexLast + "cuadrados".Length;
                        superficie = pText.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else
                    {
                        if (pText.IndexOf("construida") != -1)
                        {
                            int indexFirst = pText.IndexOf("construida");
                            indexFirst = indexFirst + "construida".Length;
                            int indexLast = pText.IndexOf("cuadrados", indexFirst);
                            if (indexLast != -1)
                                indexLast = indexLast + "cuadrados".Length;
                            // A leading "de " inside the range is skipped. A leftover comma at
                            // position 0 is removed just below.
                            if (pText.IndexOf("de ", indexFirst) != -1 && pText.IndexOf("de ", indexFirst) < indexLast)
                                indexFirst = pText.IndexOf("de ", indexFirst) + "de".Length;
                            superficie = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                            if (superficie.IndexOf(",") == 0)
                                superficie = superficie.Substring(1);
                        }
                        else
                        {
                            if (pText.IndexOf("Superficies: Construida:") != -1)
                            {
                                int indexFirst = pText.IndexOf("Superficies: Construida:");
                                indexFirst = indexFirst + "Superficies: Construida:".Length;
                                int indexLast = pText.IndexOf("cuadrados", indexFirst);
                                superficie = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                            }
                            else
                            {
                                if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int indexFirst = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                                    indexFirst = indexFirst + "edificada:".Length;
                                    // "edificada:" runs up to the TITULARIDAD header, and is kept
                                    // only if that header comes after the label.
                                    int indexLast = pText.IndexOf("TITULARIDAD");
                                    if (indexLast > indexFirst)
                                        superficie = pText.Substring(indexFirst, indexLast - indexFirst);
                                }
                                else
                                {
                                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        int indexFirst = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                                        // A generic "superficie" is trusted only when the word
                                        // appears once. Otherwise the result is DatoMultiple.
                                        if (indexFirst == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            indexFirst = indexFirst + "superficie ".Length;
                                            int indexLast = 0;
                                            if (pText.ToUpper().IndexOf("CUADRADOS", indexFirst) != -1)
                                            {
                                                indexLast = pText.ToUpper().IndexOf("CUADRADOS", indexFirst);
                                                // A period before "CUADRADOS" ends the value early.
                                                // IndexOf returning -1 also passes this test, which
                                                // pulls indexLast to -1 and makes the cut throw into
                                                // the catch.
                                                if (pText.IndexOf(".", indexFirst) < indexLast)
                                                    indexLast = pText.IndexOf(".", indexFirst);
                                                if (pText.IndexOf("de ", indexFirst) != -1 && pText.IndexOf("de ", indexFirst) < indexLast)
                                                    indexFirst = pText.IndexOf("de ", indexFirst) + "de ".Length;
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("m²", indexFirst) != -1)
                                                    indexLast = pText.IndexOf("m²", indexFirst);
                                                else if (pText.IndexOf("m2", indexFirst) != -1)
                                                    indexLast = pText.IndexOf("m2", indexFirst);
                                                else if (pText.IndexOf(",", indexFirst) != -1)
                                                    indexLast = pText.IndexOf(",", indexFirst);
                                            }
                                            // indexLast stays 0 when none of "m²", "m2" or ","
                                            // follows, and then no area is taken.
                                            if (indexLast != 0)
                                                superficie = pText.Substring(indexFirst, indexLast - indexFirst);
                                            if (superficie.Contains(";"))
                                                superficie = superficie.Substring(0, superficie.IndexOf(";"));
                                        }
                                        else
                                            superficie = DatoMultiple;
                                    }
                                    else
                                    {
                                        if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            int indexFirst = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                                            indexFirst = indexFirst + " mide ".Length;
                                            int indexLast = pText.IndexOf("cuadrados", indexFirst);
                                            if (indexLast != -1)
                                                indexLast = indexLast + "cuadrados".Length;
                                            superficie = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                superficie = superficie.Replace("\n", " ");
                // Leading qualifiers such as "aproximada " and "de " are removed. Replace removes
                // every occurrence, not just the leading one.
                if (superficie.StartsWith("aproximada "))
                    superficie = superficie.Replace("aproximada ", String.Empty);
                if (superficie.StartsWith("de "))
                    superficie = superficie.Replace("de ", String.Empty);
                superficie = superficie.Replace("útil:", ""); 
                superficie = superficie.Replace(":", "");
                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the DESCRIPCION DE LA FINCA header and the TITULARIDADES
        /// header, as a single line with underscores removed. It is empty when the first header is
        /// missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcionFinca = "";
            try
            {
                if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    int indexFirst = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    indexFirst = indexFirst + "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    int indexLast = pText.IndexOf("______________ TITULARIDADES _________________", indexFirst);
                    // Newlines are first expanded to CRLF and then flattened to spaces below, so
                    // both forms end up as single spaces.
                    descripcionFinca = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\n", "\r\n").Trim();
                    descripcionFinca = descripcionFinca.Replace("_", "");
                }
                descripcionFinca = descripcionFinca.Replace("\n", " ");
                descripcionFinca = descripcionFinca.Replace("\r", " ");
                descripcionFinca = descripcionFinca.TrimEnd().TrimStart();
                return descripcionFinca;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Returns the participation share, for example "2,5 por ciento". The labels are tried in
        /// order, and the result becomes DatoMultiple when more than one percentage appears.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indexFirst = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    indexFirst = indexFirst + "cuota de ".Length;
                    // "cuota de participación" skips the word "participación" and the following
                    // character, only when that word directly follows "cuota de ".
                    if (pText.IndexOf("participación", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("participación", indexFirst, StringComparison.CurrentCultureIgnoreCase) == indexFirst)
                        indexFirst = pText.IndexOf("participación", indexFirst, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    int indexLast = pText.IndexOf(".", indexFirst);
                    coeficiente = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                    // Only the text after the last "del " or "de " is kept. For "cuota de
                    // participación del 3,10%", that gives "3,10%". Text containing "de otro " is
                    // left untouched.
                    if (coeficiente.IndexOf("del ") != -1)
                    {
                        indexFirst = coeficiente.LastIndexOf("del ");
                        indexFirst = indexFirst + "del ".Length;
                        coeficiente = coeficiente.Substring(indexFirst);
                    }
                    else
                    {
                        if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                        {
                            indexFirst = coeficiente.LastIndexOf("de ");
                            indexFirst = indexFirst + "de ".Length;
                            coeficiente = coeficiente.Substring(indexFirst);
                        }
                    }

                }
                else
                {
                    if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int indexFirst = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                        indexFirst = indexFirst + "Cuota:".Length;
                        int indexLast = pText.IndexOf(".", indexFirst);
                        int indexLast2 = pText.IndexOf("\n", indexFirst);

                        // The cut goes to the period when it comes before the newline, or when the
                        // line is shorter than 15 characters. This keeps short values whose
                        // decimal comma is followed by a period later on.
                        if (indexLast != -1 && (indexLast < indexLast2 || indexLast2 == -1 || indexLast2 - indexFirst < 15))
                            coeficiente = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                        else
                        {
                            if (indexLast2 != -1)
                                coeficiente = pText.Substring(indexFirst, indexLast2 - indexFirst).Trim();
                            else if (pText.IndexOf(",", indexFirst) != -1)
                            {
                                if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", indexFirst) < pText.IndexOf("por ciento"))
                                    coeficiente = pText.Substring(indexFirst, pText.IndexOf("por ciento", indexFirst) - indexFirst).Trim();
                                else
                                    coeficiente = pText.Substring(indexFirst, pText.IndexOf(",", indexFirst) - indexFirst).Trim();
                            }
                        }
                        if (coeficiente.IndexOf("por ciento") != -1)
                            coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);
                        // Restores the second word of a "por ciento" value that was cut at a line
                        // break.
                        if (coeficiente.EndsWith(" por"))
                            coeficiente += " ciento.";
                        if (coeficiente.IndexOf(" Nro") != -1)
                            coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));
                        if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                            coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                    }
                    else
                    {
                        if (pText.IndexOf("cuota del ") != -1)
                        {
                            int indexFirst = pText.IndexOf("cuota del ");
                            indexFirst = indexFirst + "cuota del ".Length;
                            int indexLast = pText.IndexOf(".", indexFirst);
                            coeficiente = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                        }
                        else
                        {
                            if (pText.IndexOf("CUOTA GENERAL de") != -1)
                            {
                                int indexFirst = pText.IndexOf("CUOTA GENERAL de");
                                indexFirst = indexFirst + "CUOTA GENERAL de".Length;
                                int indexLast = pText.IndexOf(".", indexFirst);
                                coeficiente = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                            }
                            else
                            {
                                if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                                {
                                    int indexFirst = pText.IndexOf("COEFICIENTE GENERAL");
                                    int indexLast = pText.IndexOf(".", indexFirst);
                                    coeficiente = pText.Substring(indexFirst, indexLast - indexFirst);
                                }
                                else
                                {
                                    if (pText.IndexOf("Cuota ") != -1)
                                    {
                                        int indexFirst = pText.IndexOf("Cuota ");
                                        indexFirst = indexFirst + "Cuota ".Length;
                                        int indexLast = pText.IndexOf(".", indexFirst);
                                        coeficiente = pText.Substring(indexFirst, indexLast - indexFirst);
                                    }
                                }
                            }
                        }
                    }
                }
                // Two percentages in the share text mean several quotas. The value is then marked
                // DatoMultiple instead of returning a mixed value.
                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                    coeficiente = DatoMultiple;

                coeficiente = coeficiente.Replace("\r\n", " ");
                coeficiente = coeficiente.Replace("\r", " ");
                coeficiente = coeficiente.Replace("\n", " ");

                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the registry section. "SECC.", an ordinal "ª Sección", "Sección " and "de la
        /// sección" are tried in that order.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                if (pText.IndexOf("SECC.") != -1)
                {
                    int indexFirst = pText.IndexOf("SECC.");
                    indexFirst = indexFirst + "SECC.".Length;
                    int indexLast = pText.IndexOf(" ", indexFirst);
                    seccion = pText.Substring(indexFirst, indexLast - indexFirst);
                }
                else
                {
                    if (pText.IndexOf("ª Sección ") != -1)
                    {
                        // For the ordinal form, the value is the word that ends just before "ª
                        // Sección", together with the "ª".
                        int indexLast = pText.IndexOf("ª Sección ") + 1;
                        string seccionTmp = pText.Substring(0, indexLast);
                        int indexFirst = seccionTmp.LastIndexOf(" ");
                        seccion = seccionTmp.Substring(indexFirst);
                    }
                    else
                    {
                        if (pText.IndexOf("Sección ") != -1)
                        {
                            int indexFirst = pText.IndexOf("Sección ");
                            indexFirst = indexFirst + "Sección ".Length;
                            int indexLast = pText.IndexOf(" ", indexFirst);
                            // A section value is at most 4 characters. The end marker falls back
                            // from space to period to newline, and nothing is returned if all of
                            // them are farther away.
                            if (indexLast > indexFirst + 4)
                                indexLast = pText.IndexOf(".", indexFirst);
                            if (indexLast > indexFirst + 4)
                                indexLast = pText.IndexOf("\n", indexFirst);
                            if (indexLast <= indexFirst + 4)
                                seccion = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\n", "\r\n");
                        }
                        else
                        {
                            if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int indexFirst = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                                indexFirst = indexFirst + "de la sección ".Length;
                                int indexLast = pText.IndexOf("de", indexFirst);
                                seccion = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\n", "\r\n");
                            }
                        }
                    }
                }
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the IDUFIR digits. A lookbehind accepts the "IDUFIR" label, with optional dash,
        /// parenthesis and colon, or the spelled-out "Identificador Único ... Finca Registral"
        /// labels. The digits must then be followed by whitespace, a literal backslash-n sequence,
        /// ")", "." or "-".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                Match matchReferenciaCatastral = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))" + "(\\(|(?!\\())" + "(\\s+|(?!\\s+))" + "IDUFIR" + "(\\s+|(?!\\s+))" + "(\\)|(?!\\)))" + "(\\-|(?!\\-))" +
                                                        "|" +
                                                        "Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))" +
                                                        "|" +
                                                        "Identificador\\s+[UÚ]nico" +
                                                        "(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))" +
                                                        "(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))" +
                                                        "(\\s+|)" +
                                                        "(\\:|(?!\\:))" +
                                                        "(\\s+|(?!\\s+))" +
                                                        "(\\\\n|(?!\\\\n))" +
                                                        "(\\(|(?!\\())" +
                                                        "(\\s+|(?!\\s+))" +
                                                        ")" +
                                                        "[0-9]{1,}" +
                                                        "(?=\\s+|\\\\n|\\)|\\.|\\-" +
                                                        ")", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                {
                    idufir = matchReferenciaCatastral.Value;
                }
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the cadastral reference. The regex needs a "Ref... cat..." label with optional
        /// "num"/"nº" and punctuation, then 14 to 50 characters from digits, capitals, "/" and "-".
        /// The value must end at punctuation, a capitalised word, trailing numbers, dots, " y" or
        /// the end of the text. It is case-sensitive outside the label.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referencia = "";
            try
            {
                
                Match matchReferenciaCatastral= Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.|ª)" +
                                                                    "(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)" +
                                                                    "(\\s+|\\·|)(\\n|)(\\s+|\\·|)" +
                                                                    "(la|)" +
                                                                    "(\\s+|)(\\n|)" +
                                                                    "(n[uú]m(ero|(?!ero))|nº|)" +
                                                                    "(\\s+|\\·|)(\\n|)" +
                                                                    "(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)" +
                                                                    "(\\s+|\\·|)(\\n|)" +
                                                                    "(\\s+|\\·|(?!\\s+|\\·))))" +
                                                            "[0-9A-Z/-]{14,50}" +
                                                            "(?=(\\s+|)\\.|\\,|\\;|\\n|\\-|" +
                                                            "\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|" +
                                                            "(\\s+\\d+){1,5}|" +
                                                            "(\\·){1,20}|" +
                                                            "\\s+y|$)", RegexOptions.Singleline);
                if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                {
                    referencia = matchReferenciaCatastral.Value;
                }
                return referencia.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between the TITULARIDADES header and the CARGAS header, with
        /// underscores removed. Two underscore widths of the CARGAS header are accepted. It is
        /// empty when the section is missing or cannot be cut.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloqueTitularidades = "";
            try
            {
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    int indexFirst = pText.IndexOf("_________________ TITULARIDADES __________________");
                    indexFirst = indexFirst + ("_________________ TITULARIDADES __________________").Length;
                    int indexLast = pText.IndexOf("__________________ CARGAS __________________", indexFirst);
                    if (indexLast == -1)
                        indexLast = pText.IndexOf("_____________________CARGAS ______________________", indexFirst);
                    bloqueTitularidades = pText.Substring(indexFirst, indexLast - indexFirst);
                    bloqueTitularidades = bloqueTitularidades.Replace("_", "");
                }
                return bloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the owner names joined by "; ". The layout-specific strategies are tried in
        /// order, the first one present wins, and trailing ";" or "," and any "en cuanto a" tail
        /// are then stripped.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                // Tabular layout, marked by a run of 84 dashes. Each line that holds a Spanish ID
                // number contributes the text before that number as one owner. A name is skipped
                // if it already appears in the list, even as part of another name.
                if (Regex.IsMatch(pText, "(-){84}"))
                {
                    string[] saltoLineaSeparador = { "\n" };
                    string[] lineas = pText.Split(saltoLineaSeparador, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string l in lineas)
                    {
                        string linea = l;
                        // Accepts a letter plus 8 digits, 8 digits plus a letter, a letter plus 7
                        // or 8 digits with a dash and a letter, or a dotted number with a dash and
                        // a letter.
                        Match matchDNI = Regex.Match(linea, @"([A-Za-z][0-9]{8}|[0-9]{8}[A-Za-z]|[A-Za-z][0-9]{7,8}-[A-Za-z]|(\d+(\.|)){3,4}-[A-Za-z])");
                        if (matchDNI.Success && !titulares.Contains(linea.Substring(0, matchDNI.Index)))
                            titulares += linea.Substring(0, matchDNI.Index) + "; ";
                    }
                }
                else
                {
                    if (pText.IndexOf("con N.I.F.") != -1)
                    {
                        // In this layout entries are separated by "-" at the end of a line. The
                        // name is the text before the first comma of an entry that has "con
                        // N.I.F.".
                        string[] saltoLineaSeparador = { "-\n" };
                        string[] lineas = pText.Split(saltoLineaSeparador, StringSplitOptions.RemoveEmptyEntries);
                        List<string> titularesTmp = new List<string>();
                        foreach (string ln in lineas)
                        {
                            string linea = ln;
                            if (linea.Contains("con N.I.F."))
                                if(!titularesTmp.Contains(linea.Substring(0, linea.IndexOf(","))))
                                    titularesTmp.Add(linea.Substring(0, linea.IndexOf(",")).Replace("Don ", ""));
                        }
                        foreach (string t in titularesTmp)
                        {
                            string titular = t;
                            titulares += titular + "; ";
                        }
                        titulares = titulares.Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("titular del pleno dominio") != -1)
                        {
                            int indexLast = pText.IndexOf("titular del pleno dominio");
                            titulares = pText.Substring(0, indexLast);
                        }
                        else
                        {
                            if (pText.IndexOf("LA ENTIDAD \"") != -1)
                            {
                                int indexFirst = pText.IndexOf("LA ENTIDAD \"");
                                indexFirst = indexFirst + "LA ENTIDAD \"".Length;
                                int indexLast = pText.IndexOf("\"", indexFirst);
                                titulares = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                            else
                            {
                                if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int indexFirst = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                                    indexFirst = indexFirst + "LA ENTIDAD".Length;
                                    int indexLast = pText.IndexOf(",", indexFirst);
                                    titulares = pText.Substring(indexFirst, indexLast - indexFirst);
                                }
                                else
                                {
                                    if (pText.IndexOf("a favor de ") != -1)
                                    {
                                        int indexFirst = pText.IndexOf("a favor de ");
                                        indexFirst = indexFirst + "a favor de ".Length;
                                        int indexLast = pText.IndexOf(",", indexFirst);
                                        titulares = pText.Substring(indexFirst, indexLast - indexFirst);
                                        titulares = titulares.Replace("DON ", "");
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1)
                                        {
                                            int indexFirst = pText.IndexOf("TITULARIDAD\n");
                                            indexFirst = indexFirst + "TITULARIDAD\n".Length;
                                            int indexLast = pText.IndexOf(":", indexFirst);
                                            titulares = pText.Substring(indexFirst, indexLast - indexFirst);
                                        }
                                        else if (Regex.IsMatch(pText, "(^D.|^DÑA.) (\\w+(\\s*)){3,7}, en cuanto a"))
                                        {
                                            // Collects each "D."/"DÑA." name followed by ", en
                                            // cuanto a". Each new name is put in front, so the
                                            // final order is the reverse of the text.
                                            Regex expresionRegularTitulares = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                                            MatchCollection coleccionDeResultados = expresionRegularTitulares.Matches(pText);
                                            foreach (Match match in coleccionDeResultados)
                                            {
                                                int indexFirst = -1;
                                                if (pText.IndexOf("D.", match.Index) != -1)
                                                {
                                                    indexFirst = pText.IndexOf("D.", match.Index);
                                                    indexFirst = indexFirst + "D.".Length;
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("DÑA.", match.Index) != -1)
                                                    {
                                                        indexFirst = pText.IndexOf("DÑA.", match.Index);
                                                        indexFirst = indexFirst + "DÑA.".Length;
                                                    }
                                                }
                                                int indexLast = pText.IndexOf(",", indexFirst);
                                                string titulo = pText.Substring(indexFirst, indexLast - indexFirst);
                                                if (!titulares.Contains(titulo))
                                                    titulares = titulo + "; " + titulares;
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf(", con D.N.I. número") != -1)
                                            {
                                                string[] saltoLineaSeparador = { "\n" };
                                                string[] lineas = pText.Split(saltoLineaSeparador, StringSplitOptions.RemoveEmptyEntries);
                                                foreach (string linea in lineas)
                                                {
                                                    if (linea.Contains(", con D.N.I. número"))
                                                        titulares += linea.Substring(0, linea.IndexOf(", con D.N.I. número")) + "; ";
                                                }
                                            }
                                            else
                                            {
                                                // Generic loop. It cuts each owner at the next comma
                                                // or "DNI/NIF" and moves forward through separadorC
                                                // or the next ID marker. It stops when no further
                                                // marker follows.
                                                if (pText.IndexOf(",") != -1)
                                                {
                                                    int indexFirst = 0;
                                                    int indexLast = 0;
                                                    bool exit = true;
                                                    while (exit)
                                                    {
                                                        indexLast = pText.IndexOf(",", indexFirst);
                                                        if (indexLast < pText.IndexOf("DNI/NIF", indexFirst))
                                                            indexLast = pText.IndexOf("DNI/NIF", indexFirst);
                                                        if (indexLast != 0 && indexLast != -1)
                                                        {
                                                            string titulo = pText.Substring(indexFirst, indexLast - indexFirst).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                                                            // Removing "y", "con" and "-" strips those
                                                            // characters anywhere in the name, not only as
                                                            // separate words.
                                                            titulo = titulo.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                                                            titulo = titulo.Replace("Doña", "").Replace("Don", "");
                                                            titulo = titulo.Replace("DOÑA", "").Replace("DON", "");
                                                            if (titulo.EndsWith(","))
                                                                titulo = titulo.Substring(0, titulo.Length - 1);
                                                            if (!titulares.Contains(titulo))
                                                                titulares += titulo + "; ";
                                                            int separadorCIndex = pText.IndexOf(separadorC, indexLast);
                                                            if (separadorCIndex == -1)
                                                            {
                                                                string tipoSep = (pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF");
                                                                if (pText.IndexOf(tipoSep) != -1)
                                                                {
                                                                    int indexTipoSep = pText.IndexOf(tipoSep, indexFirst) + tipoSep.Length;
                                                                    if (pText.IndexOf(tipoSep, indexTipoSep) != -1)
                                                                    {
                                                                        indexFirst = pText.IndexOf("y ", indexTipoSep);
                                                                        if (indexFirst > pText.IndexOf(", ", indexTipoSep) || indexFirst == -1)
                                                                            indexFirst = pText.IndexOf(", ", indexTipoSep) + ", ".Length;
                                                                        else indexFirst = indexFirst + "y ".Length;
                                                                    }
                                                                    else exit = false;
                                                                }
                                                                else exit = false;
                                                            }
                                                            else indexFirst = separadorCIndex + separadorC.Length;
                                                        }
                                                        else exit = false;
                                                    }
                                                }                                            
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                titulares = titulares.TrimEnd().TrimStart();
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                if (titulares.EndsWith(","))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(","));
                if (titulares.IndexOf("en cuanto a") != -1)
                    titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));
                return titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Returns the ownership date or dates, joined by " , ". Every "fecha" occurrence is
        /// collected, duplicates and text containing "a favor de" are skipped, and the trailing
        /// separator is removed.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fecha = "";
            try
            {
                int indexFirst;
                int indexLast;
                if (pText.IndexOf("fecha") != -1)
                {
                    indexFirst = 0;
                    while (pText.IndexOf("fecha", indexFirst) != -1)
                    {
                        indexFirst = pText.IndexOf("fecha", indexFirst);
                        indexFirst = indexFirst + "fecha".Length;
                        indexLast = 0;
                        int indexComa = pText.IndexOf(",", indexFirst);
                        int indexPunto = pText.IndexOf(".", indexFirst);
                        if (indexComa != -1 && indexComa < indexPunto)
                        {
                            if (pText.IndexOf(",", indexFirst) != -1)
                                indexLast = pText.IndexOf(",", indexFirst);
                        }
                        else
                        {
                            if (pText.IndexOf(".", indexFirst) != -1)
                                indexLast = pText.IndexOf(".", indexFirst);
                            if (indexLast > indexFirst)
                            {
                                string fechaTmp = pText.Substring(indexFirst, indexLast - indexFirst);
                                fechaTmp = fechaTmp.Replace("\n", " ");
                                // A last word shorter than 2 characters before the period marks an
                                // abbreviation. The cut then moves to the next period, so a text
                                // like "de 5 de mayo de 2010 ... a." is not stopped early.
                                if (fechaTmp.LastIndexOf(" ") != -1 && fechaTmp.Substring(fechaTmp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indexLast + 1 && pText.IndexOf(".", indexLast + 1) != -1)
                                        indexLast = pText.IndexOf(".", indexLast + 1);
                                    else if (pText.Length >= indexLast + 1 && pText.IndexOf(" ", indexLast + 1) != -1)
                                        indexLast = pText.IndexOf(" ", indexLast + 1);
                                    if (indexLast >= pText.IndexOf(".", indexFirst) && pText.IndexOf(",", pText.IndexOf(".", indexFirst)) != -1)
                                        indexLast = pText.IndexOf(",", pText.IndexOf(".", indexFirst));
                                }
                            }
                        }
                        if (indexLast != 0 && !fecha.Contains(pText.Substring(indexFirst, indexLast - indexFirst).Trim()) && pText.Substring(indexFirst, indexLast - indexFirst).IndexOf("a favor de") == -1)
                            fecha += pText.Substring(indexFirst, indexLast - indexFirst).Replace("\n", "\r\n") + " , ";
                    }
                }
                else
                {
                    if (pText.IndexOf("Fecha ") != -1)
                    {
                        indexFirst = pText.IndexOf("Fecha ");
                        indexFirst = indexFirst + "Fecha ".Length;
                        indexLast = pText.IndexOf(",", indexFirst);
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else
                    {
                        if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexFirst = 0;
                            while (pText.IndexOf("Fecha: ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                indexFirst = pText.IndexOf("Fecha: ", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                indexFirst = indexFirst + "Fecha: ".Length;
                                indexLast = pText.IndexOf(".\n", indexFirst);
                                if (indexLast == -1 && pText.IndexOf("\n", indexFirst) != -1)
                                    indexLast = pText.IndexOf("\n", indexFirst);
                                else if (indexLast == -1 && pText.LastIndexOf(".") != -1)
                                    indexLast = pText.LastIndexOf(".");
                                // A segment that is already contained in the collected text is
                                // skipped, so repeated dates appear once.
                                if (!fecha.Contains(pText.Substring(indexFirst, indexLast - indexFirst)))
                                    fecha += pText.Substring(indexFirst, indexLast - indexFirst) + " , ";
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("en fecha") != -1)
                            {
                                indexFirst = pText.IndexOf("en fecha");
                                indexFirst = indexFirst + "en fecha".Length;
                                indexLast = pText.IndexOf(".", indexFirst);
                                fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                            else
                            {

                                if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                                {
                                    // Joins "el" and "día" that were split across lines, so the
                                    // search below finds them.
                                    pText = pText.Replace("el\ndía", "el día");
                                    indexFirst = 0;
                                    while (pText.IndexOf("el día", indexFirst) != -1)
                                    {
                                        indexFirst = pText.IndexOf("el día", indexFirst);
                                        indexFirst = indexFirst + "el día".Length;
                                        indexLast = pText.IndexOf(",", indexFirst);
                                        int indexLast2 = pText.IndexOf(".", indexFirst);
                                        if (indexLast2 != -1 && indexLast2 < indexLast)
                                        {
                                            if (!fecha.Contains(pText.Substring(indexFirst, indexLast2 - indexFirst)))
                                            {
                                                string fechaTmp = pText.Substring(indexFirst, indexLast2 - indexFirst);
                                                fechaTmp = fechaTmp.Replace("\n", " ");
                                                if (fechaTmp.LastIndexOf(" ") != -1 && fechaTmp.Substring(fechaTmp.LastIndexOf(" ")).Trim().Length < 2)
                                                {
                                                    if (pText.Length >= indexLast2 + 1 && pText.IndexOf(".", indexLast2 + 1) != -1)
                                                    {
                                                        if (pText.IndexOf(".", indexLast2 + 1) != -1 && pText.IndexOf(",", indexLast2 + 1) != -1
                                                            && pText.IndexOf(".", indexLast2 + 1) < pText.IndexOf(",", indexLast2 + 1))
                                                            indexLast2 = pText.IndexOf(".", indexLast2 + 1);
                                                        else if (pText.IndexOf(".", indexLast2 + 1) != -1 && pText.IndexOf(",", indexLast2 + 1) != -1
                                                            && pText.IndexOf(".", indexLast2 + 1) > pText.IndexOf(",", indexLast2 + 1))
                                                            indexLast2 = pText.IndexOf(",", indexLast2 + 1);
                                                    }
                                                    else if (pText.Length >= indexLast2 + 1 && pText.IndexOf(",", indexLast2 + 1) != -1)
                                                    {
                                                        indexLast2 = pText.IndexOf(",", indexLast2 + 1);
                                                    }
                                                }
                                                // This cuts pText after Trim using offsets computed
                                                // on the untrimmed text. The two agree only when
                                                // pText has no leading whitespace.
                                                fecha += pText.Trim().Substring(indexFirst, indexLast2 - indexFirst).Replace("\n", "\r\n") + " , ";
                                            }
                                        }
                                        else if (indexLast != -1)
                                        {
                                            if (pText.IndexOf("\n-", indexFirst) != -1 && pText.IndexOf("\n-", indexFirst) < indexLast)
                                                indexLast = pText.IndexOf("\n-", indexFirst);
                                            if (!fecha.Contains(pText.Substring(indexFirst, indexLast - indexFirst)))
                                                fecha += pText.Trim().Substring(indexFirst, indexLast - indexFirst).Replace("\n", "\r\n") + " , ";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Removes the last " , " separator. Because a separator is always appended after
                // each date, this drops only the trailing one.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                fecha = fecha.Replace("de inicio de la hipoteca es el ", "");
                fecha = fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                 
                fecha = fecha.Replace("\n", " ");
                fecha = fecha.Replace("\r", " ");
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the ownership notary or notaries. In the loops every match is collected, joined
        /// by " , ", and the separator is stripped at the end. In the "autorizada en" loop each
        /// match overwrites the last, so only the final one survives.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notario = "";
            try
            {
                // Line breaks become spaces first, so every index below refers to this flattened
                // text.
                pText = pText.Replace("\n", " ");
                int indexFirst;
                int indexLast;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    indexFirst = 0;
                    while (pText.IndexOf("autorizada en ", indexFirst) != -1)
                    {
                        indexFirst = pText.IndexOf("autorizada en ", indexFirst);
                        if (pText.IndexOf("por", indexFirst) != -1)
                        {
                            indexFirst = pText.IndexOf("por", indexFirst);
                            indexFirst = indexFirst + "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexFirst = pText.IndexOf("ante su notario", indexFirst, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", indexFirst) != -1)
                            indexFirst = pText.IndexOf(",", indexFirst) + 1;
                        if (pText.IndexOf("Don ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexFirst = pText.IndexOf("Don ", indexFirst, StringComparison.CurrentCultureIgnoreCase) + "Don ".Length;
                        indexLast = pText.IndexOf(",", indexFirst);
                        if (indexLast == -1 && pText.IndexOf(".", indexFirst) != -1 || (indexLast != -1 && pText.IndexOf(".", indexFirst, indexLast - indexFirst) != -1))
                            indexLast = pText.IndexOf(".", indexFirst);
                        else if (indexLast == -1 && pText.IndexOf("-", indexFirst) != -1)
                            indexLast = pText.IndexOf("-", indexFirst);
                        if (pText.IndexOf("nº", indexFirst) != -1 && pText.IndexOf("nº", indexFirst) < indexLast)
                            indexLast = pText.IndexOf("nº", indexFirst);
                        if (indexLast == -1)
                            indexLast = pText.IndexOf(".", indexFirst);
                        notario = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                        // Moves indexFirst by one so the loop advances. The next search starts
                        // from inside the current match, not after it.
                        indexFirst++;
                    }
                }
                else
                {
                    if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFirst = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                        indexFirst = indexFirst + "ante su notario ".Length;
                        indexLast = pText.IndexOf(". -", indexFirst);
                        if (indexLast < pText.IndexOf(". ", indexFirst))
                            indexLast = pText.IndexOf(". ", indexFirst);
                        if (pText.IndexOf(" Tomo:", indexFirst) != -1 && pText.IndexOf(" Tomo:", indexFirst) < indexLast)
                            indexLast = pText.IndexOf(" Tomo:", indexFirst);
                        if (pText.IndexOf(", ", indexFirst) != -1 && pText.IndexOf(", ", indexFirst) < indexLast
                            && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1
                            || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                            indexLast = pText.IndexOf(", ", indexFirst);
                        notario = pText.Substring(indexFirst, indexLast - indexFirst);
                        notario = notario.Replace("DON ", "");
                        notario = notario.Replace("DOÑA ", "");
                        notario = notario.Replace("Don ", "");
                        notario = notario.Replace("Doña ", "");
                        if (notario.EndsWith("."))
                            notario = notario.Remove(notario.LastIndexOf("."));
                    }
                    else
                    {
                        if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pText = pText.Replace("\r", "");
                            indexFirst = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                            indexFirst = indexFirst + "ante el notario".Length;
                            if (pText.IndexOf(" DON ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                indexFirst = pText.IndexOf(" DON ", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                indexFirst = indexFirst + " DON ".Length;
                            }
                            else if (pText.IndexOf(" DOÑA ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                indexFirst = pText.IndexOf(" DOÑA ", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                indexFirst = indexFirst + " DOÑA ".Length;
                            }
                            indexLast = pText.IndexOf(",", indexFirst);
                            if (indexLast == -1)
                                indexLast = pText.IndexOf("el dia", indexFirst);
                            notario = pText.Substring(indexFirst, indexLast - indexFirst);
                        }
                        else
                        {
                            if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                indexFirst = 0;
                                while (pText.IndexOf("DON ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexFirst = pText.IndexOf("DON ", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                    indexFirst = indexFirst + "DON ".Length;
                                    indexLast = pText.IndexOf(",", indexFirst);

                                    if (indexLast == -1)
                                        indexLast = pText.IndexOf("el", indexFirst);
                                    if ((indexLast == -1 || (pText.IndexOf(".", indexFirst) != -1 && pText.IndexOf(".", indexFirst) < indexLast)))
                                        indexLast = pText.IndexOf(".", indexFirst);
                                    else if (indexLast != -1 && pText.IndexOf(" en ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", indexFirst, StringComparison.CurrentCultureIgnoreCase) < indexLast)
                                        indexLast = pText.IndexOf(" en ", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                    if (indexLast != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < indexLast)
                                        indexLast = pText.IndexOf("con número");
                                    if (indexLast > indexFirst && !notario.Contains(pText.Substring(indexFirst, indexLast - indexFirst)))
                                        notario += pText.Substring(indexFirst, indexLast - indexFirst) + " , ";
                                }
                                // Drops the trailing " , ". The loop may add nothing, in which
                                // case this throws and the catch returns the error text.
                                notario = notario.Substring(0, notario.Length - 3);
                                if (notario.IndexOf(" - ") != -1)
                                {
                                    indexLast = notario.IndexOf(" - ");
                                    notario = notario.Substring(0, indexLast);
                                }

                            }
                            else
                            {
                                if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexFirst = 0;
                                    while (pText.IndexOf("DOÑA", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("DOÑA", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "DOÑA".Length;
                                        indexLast = pText.IndexOf(",", indexFirst);
                                        if (pText.IndexOf(" en ", indexFirst) != -1 && pText.IndexOf(" en ", indexFirst) < indexLast)
                                            indexLast = pText.IndexOf(" en ", indexFirst);
                                        if (pText.IndexOf("con número") != -1 && (indexLast == -1 || (indexLast != -1 && pText.IndexOf("con número") < indexLast)))
                                            indexLast = pText.IndexOf("con número");
                                        if (!notario.Contains(pText.Substring(indexFirst, indexLast - indexFirst)))
                                            notario += pText.Substring(indexFirst, indexLast - indexFirst) + " , ";
                                    }
                                    notario = notario.Substring(0, notario.Length - 3);
                                }
                                else
                                {
                                    if (pText.IndexOf("autorizada por ") != -1)
                                    {
                                        indexFirst = 0;
                                        while (pText.IndexOf("autorizada por ", indexFirst) != -1)
                                        {
                                            indexFirst = pText.IndexOf("autorizada por ", indexFirst);
                                            indexFirst = indexFirst + "autorizada por ".Length;
                                            indexLast = pText.IndexOf(",", indexFirst);
                                            notario = pText.Substring(indexFirst, indexLast - indexFirst);

                                            if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                indexLast++;
                                                int indexLast2 = pText.IndexOf(",", indexLast);
                                                notario = pText.Substring(indexLast, indexLast2 - indexLast);
                                            }
                                        }
                                        if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            indexFirst = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                                            indexLast = notario.IndexOf(" en ", indexFirst);
                                            notario = notario.Substring(indexFirst, indexLast - indexFirst);
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            indexFirst = 0;
                                            while (pText.IndexOf("Notario ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                indexFirst = pText.IndexOf("Notario ", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                                indexFirst = indexFirst + "Notario ".Length;
                                                // "Notario de" is followed by a place, so the name
                                                // is taken from the next comma-delimited segment
                                                // instead.
                                                if (pText.Substring(indexFirst, 2) != "de")
                                                {
                                                    indexLast = pText.IndexOf(",", indexFirst);
                                                    if (indexLast == -1 || (indexLast != -1 && pText.IndexOf(".", indexFirst) != -1 && indexLast > pText.IndexOf(".", indexFirst)))
                                                        indexLast = pText.IndexOf(".", indexFirst);
                                                    if (notario.IndexOf(pText.Substring(indexFirst, indexLast - indexFirst)) == -1)
                                                        notario += pText.Substring(indexFirst, indexLast - indexFirst) + " , ";
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf(",", indexFirst) != -1)
                                                    {
                                                        indexFirst = pText.IndexOf(",", indexFirst);
                                                        indexFirst = indexFirst + ",".Length;
                                                        indexLast = pText.IndexOf(",", indexFirst);
                                                        if (indexLast != -1)
                                                            notario += pText.Substring(indexFirst, indexLast - indexFirst) + " , ";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                notario = notario.Replace("\r", "");
                if (notario.EndsWith(" , "))
                    notario = notario.Substring(0, notario.LastIndexOf(" , "));
                if (notario.EndsWith(","))
                    notario = notario.Substring(0, notario.LastIndexOf(","));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the ownership title. Text after each "título de" is collected; otherwise the
        /// DefinicionTitulos names found in the text are listed, uppercased, without duplicates.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                int indexFirst;
                if (pText.IndexOf("título de") != -1)
                {
                    indexFirst = 0;
                    while (pText.IndexOf("título de", indexFirst) != -1)
                    {
                        indexFirst = pText.IndexOf("título de", indexFirst);
                        indexFirst = indexFirst + "título de".Length;
                        int indexLast = pText.IndexOf(".", indexFirst);
                        // Text up to the next period that is longer than 50 characters is cut at
                        // the next comma instead.
                        if (indexLast - indexFirst > 50)
                        {
                            indexLast = pText.IndexOf(",", indexFirst);
                        }
                        if (!titulo.Contains(pText.Substring(indexFirst, indexLast - indexFirst).Trim()))
                            titulo += pText.Substring(indexFirst, indexLast - indexFirst).Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        indexFirst = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexFirst = pText.IndexOf(DefinicionTitulos[i], indexFirst, StringComparison.CurrentCultureIgnoreCase);
                            indexFirst = indexFirst + DefinicionTitulos[i].Length;
                            if (!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                titulo += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);

                titulo = titulo.Replace("\r\n", " ");
                return titulo.Replace("\n"," ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the folio. In the 84-dash layout it is the second-to-last space-separated word
        /// of the line after the dashes, for example "45" in "Valencia 1500 300 45 2". The labels
        /// "Folio:" and "folio " are tried next.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                int indexFirst;
                int indexLast;
                if (Regex.IsMatch(pText, "(-){84}"))
                {
                    Match matchLinea = Regex.Match(pText, "(-){84}");
                    indexFirst = matchLinea.Index + matchLinea.Value.Length;
                    indexLast = pText.IndexOf("\n", indexFirst+1);
                    string subTextoLinea = pText.Substring(indexFirst, indexLast - indexFirst);
                    string[] listaPalabras = subTextoLinea.Split(' ');
                    folio = listaPalabras[(listaPalabras.Count()-2)];
                }
                else
                {
                    if (pText.IndexOf("Folio:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFirst = pText.IndexOf("Folio:", StringComparison.CurrentCultureIgnoreCase);
                        indexFirst = indexFirst + "Folio:".Length;
                        indexLast = pText.IndexOf(" ", indexFirst);
                        if (pText.Substring(indexFirst, indexLast - indexFirst).Contains("\n"))
                            indexLast = pText.IndexOf("\n", indexFirst);
                        folio = pText.Substring(indexFirst, indexLast - indexFirst).Replace(".", "");
                    }
                    else
                    {
                        pText = pText.Replace("\n", " ");
                        // The last "folio " is used, and the value is accepted only when it is 5
                        // characters or fewer.
                        if (pText.LastIndexOf("folio ") != -1)
                        {
                            indexFirst = pText.LastIndexOf("folio ");
                            indexFirst = indexFirst + "folio ".Length;
                            indexLast = pText.IndexOf(" ", indexFirst);
                            if (indexLast > indexFirst + 5)
                            {
                                indexLast = pText.IndexOf(".", indexFirst);
                                if (indexLast > indexFirst + 5)
                                    indexLast = pText.IndexOf(",", indexFirst);
                            }
                            if (indexLast == -1 && pText.IndexOf(".", indexFirst) != -1)
                                indexLast = pText.IndexOf(".", indexFirst);
                            if (indexLast == -1)
                                folio = pText.Substring(indexFirst);
                            else if (indexLast <= indexFirst + 5)
                                folio = pText.Substring(indexFirst, indexLast - indexFirst);
                        }
                    }
                }
                folio = folio.Replace(",", "");
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the tomo. In the 84-dash layout it is the fourth-to-last word of the line after
        /// the dashes, for example "1500" in "Valencia 1500 300 45 2". The label forms are tried
        /// next, and each is accepted only when it is 5 characters or fewer.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                int indexFirst;
                int indexLast;
                if (Regex.IsMatch(pText, "(-){84}"))
                {
                    Match matchLinea = Regex.Match(pText, "(-){84}");
                    indexFirst = matchLinea.Index + matchLinea.Value.Length;
                    indexLast = pText.IndexOf("\n", indexFirst + 1);
                    string subTextoLinea = pText.Substring(indexFirst, indexLast - indexFirst);
                    string[] listaPalabras = subTextoLinea.Split(' ');
                    tomo = listaPalabras[(listaPalabras.Count() - 4)];
                }
                else
                {
                    if (pText.IndexOf("Tomo: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFirst = pText.IndexOf("Tomo: ", StringComparison.CurrentCultureIgnoreCase);
                        indexFirst = indexFirst + "Tomo: ".Length;
                        indexLast = pText.IndexOf(" ", indexFirst);
                        tomo = pText.Substring(indexFirst, indexLast - indexFirst).Replace(".", "");
                        tomo = tomo.Replace(",", "");
                    }
                    else
                    {
                        if (pText.LastIndexOf("tomo ") != -1)
                        {
                            indexFirst = pText.LastIndexOf("tomo ");
                            indexFirst = indexFirst + "tomo ".Length;
                            indexLast = pText.IndexOf(" ", indexFirst);
                            if (indexLast > indexFirst + 5)
                            {
                                indexLast = pText.IndexOf(",", indexFirst);
                                if (indexLast > indexFirst + 5)
                                    indexLast = pText.IndexOf(".", indexFirst);
                            }
                            if (indexLast <= indexFirst + 5)
                                tomo = pText.Substring(indexFirst, indexLast - indexFirst);
                            tomo = tomo.Replace(",", "");
                        }
                        else
                        {
                            if (pText.LastIndexOf("Tomo") != -1)
                            {
                                indexFirst = pText.LastIndexOf("Tomo");
                                indexFirst = indexFirst + "Tomo".Length;
                                indexLast = pText.IndexOf(" ", indexFirst);
                                // "Tomo" followed directly by a space makes the first space the
                                // start, so the search moves past it to the next space.
                                if (indexFirst == indexLast)
                                {
                                    indexLast = pText.IndexOf(" ", indexFirst+1);
                                }
                                if (indexLast > indexFirst + 5)
                                {
                                    indexLast = pText.IndexOf(",", indexFirst);
                                    if (indexLast > indexFirst + 5)
                                        indexLast = pText.IndexOf(".", indexFirst);
                                }
                                if (indexLast <= indexFirst + 5)
                                    tomo = pText.Substring(indexFirst, indexLast - indexFirst);
                                tomo = tomo.Replace(",", string.Empty);
                            }
                            else
                            {
                                if (pText.IndexOf("Tomo : ") != -1)
                                {
                                    indexFirst = pText.IndexOf("Tomo : ");
                                    indexFirst = indexFirst + "Tomo : ".Length;
                                    indexLast = 0;
                                    if (pText.IndexOf("\n", indexFirst) != -1)
                                        indexLast = pText.IndexOf("\n", indexFirst);
                                    if (indexLast != 0)
                                        tomo = pText.Substring(indexFirst, indexLast - indexFirst).Replace(".", "");
                                }
                            }
                        }
                    }
                }
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the libro. In the 84-dash layout it is the third-to-last word of the line after
        /// the dashes, for example "300" in "Valencia 1500 300 45 2". The label forms are tried
        /// next.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                int indexFirst;
                int indexLast;
                if (Regex.IsMatch(pText, "(-){84}"))
                {
                    Match matchLinea = Regex.Match(pText, "(-){84}");
                    indexFirst = matchLinea.Index + matchLinea.Value.Length;
                    indexLast = pText.IndexOf("\n", indexFirst+1);
                    string subTextoLinea = pText.Substring(indexFirst, indexLast - indexFirst);
                    string[] listaPalabras = subTextoLinea.Split(' ');
                    libro = listaPalabras[(listaPalabras.Count() - 3)];
                }
                else
                {
                    if (pText.IndexOf("Libro: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFirst = pText.IndexOf("Libro: ", StringComparison.CurrentCultureIgnoreCase);
                        indexFirst = indexFirst + "Libro: ".Length;
                        indexLast = 0;
                        long libroTst = 0;
                        if (pText.IndexOf(" ", indexFirst) != -1)
                            indexLast = pText.IndexOf(" ", indexFirst);
                        // A "Libro: " value that is not a whole number up to the space, dots
                        // excluded, is taken up to the end of the line. Without a newline no value
                        // is set.
                        if (!Int64.TryParse(pText.Substring(indexFirst, indexLast - indexFirst).Replace(".",""), out libroTst))
                        {
                            indexLast = 0;
                            if (pText.IndexOf("\n", indexFirst) != -1)
                            {
                                indexLast = pText.IndexOf("\n", indexFirst);
                            }
                        }
                        if (indexLast != 0)
                            libro = pText.Substring(indexFirst, indexLast - indexFirst).Replace(".","");
                    }
                    else
                    {
                        if (pText.LastIndexOf("libro ") != -1)
                        {
                            indexFirst = pText.LastIndexOf("libro ");
                            indexFirst = indexFirst + "libro ".Length;
                            indexLast = pText.IndexOf(" ", indexFirst);
                            if (indexLast > indexFirst + 5 || indexLast == -1)
                            {
                                indexLast = pText.IndexOf(",", indexFirst);
                                if (indexLast > indexFirst + 5 || indexLast == -1)
                                    indexLast = pText.IndexOf(".", indexFirst);
                            }
                            if (indexLast <= indexFirst + 5)
                                libro = pText.Substring(indexFirst, indexLast - indexFirst);
                            libro = libro.Replace(",", "");
                        }
                        else
                        {
                            if (pText.LastIndexOf("Libro ") != -1)
                            {
                                indexFirst = pText.LastIndexOf("Libro ");
                                indexFirst = indexFirst + "Libro ".Length;
                                indexLast = pText.IndexOf(" ", indexFirst);
                                if (indexLast > indexFirst + 5)
                                {
                                    indexLast = pText.IndexOf(",", indexFirst);
                                    if (indexLast > indexFirst + 5)
                                        indexLast = pText.IndexOf(".", indexFirst);
                                }
                                else if (indexLast <= indexFirst + 5)
                                {
                                    indexLast = pText.IndexOf(".", indexFirst);
                                    if (indexLast > indexFirst + 5)
                                        indexLast = pText.IndexOf(".", indexFirst);
                                }
                                if (indexLast <= indexFirst + 5)
                                    libro = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                        }
                    }
                }
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the text between the CARGAS header and the next run of 42 underscores, with
        /// underscores removed. It is empty when the header is missing or cannot be cut.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string bloqueCargas = "";
            try
            {
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    int indexFirst = pText.IndexOf("_______________________ CARGAS _______________________");
                    indexFirst = indexFirst + "_______________________ CARGAS _______________________".Length;
                    int indexLast = pText.IndexOf("__________________________________________", indexFirst);
                    bloqueCargas = pText.Substring(indexFirst, indexLast - indexFirst).Replace("_", "");
                }
                return bloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. One layout-specific strategy is
        /// chosen by the markers present, then a shared filter merges continuation fragments into
        /// the previous charge and drops noise lines. Any exception returns an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> listaBloquesCargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            List<int> listaIndices = new List<int>();
            int indexFirst = 0;
            int indexLast = 0;
            bool added = false;
            try
            {
                // A dashed separator line followed by a line that starts with "-" marks one charge
                // per separated chunk.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] bloquesSeparadorCargas = { "----------------------------------------------------------------------\n" };
                    listaBloquesCargas = pText.Split(bloquesSeparadorCargas, StringSplitOptions.RemoveEmptyEntries).ToList();
                } 
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string cargasPorProcedencia = string.Empty;
                    // Each "POR PROCEDENCIA DE LA FINCA" subtitle is removed up to the end of its
                    // "Fecha de Documento" line before splitting.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int index = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int endIndex = pText.IndexOf("Fecha de Documento", index);
                        endIndex = pText.IndexOf("\n", endIndex);
                        string subtituloCargasPorProc = pText.Substring(index, endIndex - index);
                        pText = pText.Replace(subtituloCargasPorProc, string.Empty);
                    }

                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA")).Replace("=","");

                    string cargasPropiasProcedencia = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        cargasPropiasProcedencia = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                        cargasPropiasProcedencia = pText.Substring(pText.IndexOf("CARGAS PROPIAS")).Replace("=", "");
                    int resto = 0;
                    if (!cargasPorProcedencia.Contains("NO hay cargas registradas"))
                    {
                        listaIndices = new List<int>(); 
                        // The offsets of every title from DefinicionTitulos are collected. resto
                        // is not reset between titles, so later titles are searched only after the
                        // last match of the earlier ones.
                        for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                        {
                            bool existenMasTit = true;
                            while (existenMasTit)
                            {
                                if (cargasPorProcedencia.IndexOf(DefinicionTitulos[j].ToUpper(), resto) != -1)
                                {
                                    resto = cargasPorProcedencia.IndexOf(DefinicionTitulos[j].ToUpper(), resto);
                                    listaIndices.Add(resto);
                                    resto = (resto + DefinicionTitulos[j].Length);
                                }
                                else
                                    existenMasTit = false;
                            }
                        }

                        string bloqueTitg = string.Empty;
                        for (int n = 0; n < listaIndices.Count(); n++)
                        {
                            bloqueTitg = string.Empty;
                            if(n+1 < listaIndices.Count())
                            {
                                bloqueTitg = cargasPorProcedencia.Substring(listaIndices[n], listaIndices[n + 1] - listaIndices[n]);
                                // Each piece is cut back to its last period, so the start of the
                                // next charge does not stick to it.
                                bloqueTitg = bloqueTitg.Substring(0, bloqueTitg.LastIndexOf('.') + 1).Replace("\n", " ");
                                listaBloquesCargas.Add(bloqueTitg);
                            }
                            else
                            {
                                bloqueTitg = cargasPorProcedencia.Substring(listaIndices[n]).Replace("\n", "");
                                listaBloquesCargas.Add(bloqueTitg);
                            }                            
                        }
                        if (listaIndices.Count() == 0)
                            listaBloquesCargas.Add(cargasPorProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }
                    if (!cargasPropiasProcedencia.Contains("NO hay cargas registradas"))
                    {
                        if (cargasPropiasProcedencia.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            listaIndices = new List<int>();
                            resto = 0;
                            for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                            {
                                bool existenMasTit = true;
                                while (existenMasTit)
                                {
                                    if (cargasPropiasProcedencia.IndexOf(DefinicionTitulos[j].ToUpper(), resto) != -1)
                                    {
                                        resto = cargasPropiasProcedencia.IndexOf(DefinicionTitulos[j].ToUpper(), resto);
                                        listaIndices.Add(resto);
                                        resto = (resto + DefinicionTitulos[j].Length);
                                    }
                                    else
                                        existenMasTit = false;
                                }
                            }

                            string bloqueTit = string.Empty;
                            for (int n = 0; n < listaIndices.Count(); n++)
                            {
                                bloqueTit = string.Empty;
                                if (n + 1 < listaIndices.Count())
                                {
                                    bloqueTit = cargasPropiasProcedencia.Substring(listaIndices[n], listaIndices[n + 1] - listaIndices[n]);
                                    bloqueTit = bloqueTit.Substring(0, bloqueTit.LastIndexOf('.') + 1).Replace("\n", " ");
                                    listaBloquesCargas.Add(bloqueTit);
                                }
                                else
                                {
                                    bloqueTit = cargasPropiasProcedencia.Substring(listaIndices[n]).Replace("\n", "");
                                    listaBloquesCargas.Add(bloqueTit);
                                }
                            }
                        }
                        else if (cargasPropiasProcedencia.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            listaBloquesCargas.Clear();
                            cargasPropiasProcedencia = cargasPropiasProcedencia.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            cargasPorProcedencia = cargasPorProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            cargasPropiasProcedencia = cargasPropiasProcedencia.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                            // A word followed by ":" at the start of a line starts a new block,
                            // for example "HIPOTECA:".
                            Regex sepBusqCargas = new Regex("[^\\n]\\w+:");
                            string[] vectorALeer = { cargasPorProcedencia, cargasPropiasProcedencia };
                            foreach (string linea in vectorALeer)
                            {
                                if (linea.Length > 0)
                                {
                                    var matchBloquesCargas = sepBusqCargas.Matches(linea);
                                    string cargaTmpAdicionar = "";
                                    if (matchBloquesCargas != null && matchBloquesCargas.Count > 0)
                                    {
                                        if (matchBloquesCargas.Count > 1)
                                            cargaTmpAdicionar = linea.Substring(0, matchBloquesCargas[1].Index);
                                        else
                                            cargaTmpAdicionar = linea.Substring(0, matchBloquesCargas[0].Index);
                                        // Text before "GRAVADA" is added as a separate block from
                                        // the remainder.
                                        if (cargaTmpAdicionar.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            listaBloquesCargas.Add(cargaTmpAdicionar.Substring(0, cargaTmpAdicionar.ToUpperInvariant().IndexOf("GRAVADA")));
                                            cargaTmpAdicionar = cargaTmpAdicionar.Remove(0, cargaTmpAdicionar.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                        listaBloquesCargas.Add(cargaTmpAdicionar);
                                        cargaTmpAdicionar = "";
                                        for (int i = 1; i < matchBloquesCargas.Count; i++)
                                        {
                                            string bloque = "";
                                            if (i + 1 < matchBloquesCargas.Count)
                                                bloque = linea.Substring(matchBloquesCargas[i].Index,
                                                    matchBloquesCargas[i + 1].Index - matchBloquesCargas[i].Index);
                                            else
                                                bloque = linea.Substring(matchBloquesCargas[i].Index);
                                            if (cargaTmpAdicionar.Length > 0)
                                                bloque += " " + cargaTmpAdicionar;

                                            if (bloque.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                listaBloquesCargas.Add(bloque.Substring(0, bloque.IndexOf("\nPor la inscripción")));
                                                resto = bloque.IndexOf("\nPor la inscripción");
                                                bloque = bloque.Substring(resto, bloque.IndexOf(".", resto) - resto);
                                            }
                                            // A block whose heading matches a DefinicionTitulos
                                            // entry is a new charge. Any other heading is attached
                                            // to the previous one or carried forward in
                                            // cargaTmpAdicionar.
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant()
                                                == matchBloquesCargas[i].Value.ToUpperInvariant().Trim().Replace(":","")).Count() > 0)
                                            {
                                                if (bloque.Contains("\nSE MODIFICA"))
                                                    bloque = bloque.Remove(bloque.IndexOf("\nSE MODIFICA"));
                                                listaBloquesCargas.Add(bloque);
                                                cargaTmpAdicionar = ""; 
                                            }
                                            else
                                            {
                                                if(bloque.IndexOf("manera:") != -1)
                                                {
                                                    resto = pText.LastIndexOf("\n", pText.IndexOf("manera:", matchBloquesCargas[i].Index - 1));
                                                    // matchBloquesCargas[i + 1] is indexed without a
                                                    // bounds check when "manera:" appears in the last
                                                    // block.
                                                    string carga = pText.Substring(resto, pText.IndexOf(matchBloquesCargas[i + 1].Value, resto) - resto);
                                                    listaBloquesCargas.Add(carga);
                                                    cargaTmpAdicionar = "";
                                                }
                                                else if (bloque.IndexOf("PLAZO:") != -1 && listaBloquesCargas.Count > 0)
                                                {
                                                    listaBloquesCargas[listaBloquesCargas.Count - 1] += " " + bloque;
                                                }
                                                else
                                                    cargaTmpAdicionar += " " + bloque;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if (cargasPropiasProcedencia.Contains("CARGAS PROPIAS"))
                        {
                            cargasPropiasProcedencia = cargasPropiasProcedencia.Replace("CARGAS PROPIAS \n", "");
                            string[] bloquesSeparadorCargas = { "------------------------------------------------------------------------------------" };
                            listaBloquesCargas = cargasPropiasProcedencia.Split(bloquesSeparadorCargas, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-")) 
                {
                    // Numbered layout "1).-", "2).-". The text before the first number is dropped
                    // by RemoveAt(0).
                    Regex sepMultiCarga = new Regex("\\d\\).-");
                    string[] ListaBloquesMult = sepMultiCarga.Split(pText);
                    if (ListaBloquesMult != null)
                    {
                        foreach (string l in ListaBloquesMult)
                        {
                            string linea = l;
                            if(Regex.IsMatch(l, "\\w+\\).-"))
                            {
                                Match matchSepar = Regex.Match(l, "\\w+\\).-");
                                linea = l.Remove(matchSepar.Index);
                            }
                            if (linea.Contains("- Dichas afecciones son:"))
                                linea = linea.Replace("- Dichas afecciones son:", "");
                            listaBloquesCargas.Add(linea);
                        }
                        listaBloquesCargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Numbered layout "1)", "2)". Items are taken in sequence until the next
                    // number is missing. The last item ends at FinCargas when that marker is
                    // present.
                    int indiceMultCargues = 1;
                    bool anotherOne = true;
                    while (anotherOne)
                    {
                        string buscaIndex = (indiceMultCargues + ")");
                        string buscaDespuesIndex = ((indiceMultCargues + 1) + ")");
                        string bloqueCargaMultAnalizar = string.Empty;

                        // Contains and IndexOf find the first "n)" anywhere. For example, "1)"
                        // also matches inside "11)".
                        if (pText.Contains(buscaIndex))
                        {
                            indexFirst = pText.IndexOf(buscaIndex) + buscaIndex.Length;
                            indexLast = 0;
                            if (pText.Contains(buscaDespuesIndex))
                            {
                                indexLast = pText.IndexOf(buscaDespuesIndex);
                                bloqueCargaMultAnalizar = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    indexLast = pText.IndexOf(FinCargas);
                                    bloqueCargaMultAnalizar = pText.Substring(indexFirst, indexLast - indexFirst);
                                }
                                else bloqueCargaMultAnalizar = pText.Substring(indexFirst);
                            }
                            bloqueCargaMultAnalizar = bloqueCargaMultAnalizar.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            listaBloquesCargas.Add(bloqueCargaMultAnalizar);
                        }
                        else
                        {
                            anotherOne = false;
                        }
                        indiceMultCargues++;
                    }

                }
                else
                {
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        string[] separador = { ".\n" };
                        // Decimal commas in amounts before " euro" or " año" are turned into
                        // periods, so the ".\n" split below does not cut inside a number.
                        string[] tokenMoneda = { " año", " euro", "\neuro", "\naño" };
                        foreach (string token in tokenMoneda)
                        {
                            int i = 0;
                            while (pText.IndexOf(token, i) != -1)
                            {
                                indexFirst = pText.IndexOf(token, i);
                                string campoTmp = pText.Substring(i, indexFirst - i);
                                int index = campoTmp.LastIndexOf(' ');
                                if (index != -1)
                                    campoTmp = campoTmp.Substring(index);
                                if (campoTmp.IndexOf("\n") != -1)
                                    campoTmp = campoTmp.Split('\n')[1];
                                if (campoTmp.Contains(","))
                                {
                                    double valorTmp = 0;
                                    // Double.TryParse uses the current culture, so which
                                    // comma-numbers are rewritten depends on the machine's decimal
                                    // separator.
                                    if (Double.TryParse(campoTmp, out valorTmp))
                                    {
                                        string valorOriginal = campoTmp;
                                        campoTmp = campoTmp.Replace(",", ".");
                                        pText = pText.Replace(valorOriginal+ token, campoTmp + token);
                                    }
                                }
                                i = indexFirst+1;
                            }
                        }
                        listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string bc in listaBloquesCargasTmp)
                        {
                            string tmpBc = bc;
                            if (tmpBc.IndexOf("- Arrastra cargas") != -1)
                            {
                                indexFirst = (tmpBc.IndexOf("- Arrastra cargas"));
                                tmpBc = tmpBc.Remove(tmpBc.IndexOf("- Arrastra cargas"), tmpBc.IndexOf("\n", indexFirst));
                            }
                            if (tmpBc.IndexOf("-- Además") != -1)
                            {
                                indexFirst = (tmpBc.IndexOf("-- Además"));
                                tmpBc = tmpBc.Remove(tmpBc.IndexOf("-- Además"), tmpBc.IndexOf("\n", indexFirst));
                            }
                            foreach (string tituloNota in DefinicionTitulos.ToList())
                            {
                                if (tmpBc.ToUpperInvariant().Contains(tituloNota.ToUpperInvariant()))
                                {
                                    if(tmpBc.IndexOf("º\n") != -1 || tmpBc.IndexOf("ª\n") != -1)
                                    {
                                        indexLast = tmpBc.IndexOf("º\n");
                                        if(indexLast == -1)
                                            indexLast = tmpBc.IndexOf("ª\n") + 1;
                                        listaBloquesCargas.Add(tmpBc.Substring(0, indexLast));
                                        tmpBc = tmpBc.Remove(0, indexLast);
                                    }
                                    else if(tmpBc.IndexOf("\nEl derecho objeto") != -1)
                                    {
                                        indexLast = tmpBc.LastIndexOf("\nEl derecho objeto");
                                        if (indexLast > 0)
                                        {
                                            listaBloquesCargas.Add(tmpBc.Substring(indexLast));
                                            tmpBc = tmpBc.Remove(indexLast);
                                        }
                                    }
                                    listaBloquesCargas.Add(tmpBc);
                                    // Only the first matching title per chunk is used. Chunks that
                                    // match no title are dropped.
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (pText.Contains(".\"\n"))
                        {
                            string textoTmp = pText;
                            while (textoTmp.IndexOf(".\"\n") != -1)
                            {
                                string textoBloque = textoTmp.Substring(0, textoTmp.IndexOf(".\"\n"));
                                textoTmp = textoTmp.Remove(0, textoTmp.IndexOf(".\"\n") + (".\"\n").Length);
                                listaBloquesCargas.Add(textoBloque);
                            }
                            listaBloquesCargas.Add(textoTmp);
                        }
                        else
                        {
                            // Layout with "INSCRIPCIÓN / TOMO / LIBRO / FOLIO / FECHA" headers. A
                            // title in a line's first segment starts a new charge, and other lines
                            // are appended.
                            if (Regex.IsMatch(pText, "INSCRIPCIÓN: \\d+ª / TOMO: \\d+ / LIBRO: \\d+ / FOLIO: \\d+ / FECHA: \\w+."))
                            {
                                string[] bloquesSeparadorCargas2 = { ".\n" };
                                string[] lineasTextoSep = pText.Split(bloquesSeparadorCargas2, StringSplitOptions.RemoveEmptyEntries);
                                string cTmp = "";
                                foreach (string line in lineasTextoSep)
                                {
                                    Func<String, bool> add =
                                        (s) => line.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1
                                                && line.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < line.IndexOf("\n");
                                    if (DefinicionTitulos.Where(add).Count() > 0)
                                    {
                                        // The first Add may store an empty cTmp. The final filter
                                        // drops empty or single-word pieces.
                                        listaBloquesCargas.Add(cTmp);
                                        cTmp = line;
                                    }
                                    else
                                    {
                                        string[] tmp = line.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                        foreach (string strSub in tmp)
                                        {
                                            if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1
                                            && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < line.IndexOf("\n")).Count() > 0)
                                            {
                                                listaBloquesCargas.Add(cTmp);
                                                cTmp = strSub;
                                            }
                                            else
                                                cTmp = cTmp + " " + strSub;
                                        }
                                    }
                                }
                                listaBloquesCargas.Add(cTmp);
                            }
                            else
                            {
                                // Default layout. Known noise phrases are stripped, then the text
                                // is split on "-\n", after first joining amounts whose currency
                                // word ends a line with "-".
                                string[] bloquesSeparadorCargas = { "-\n" };
                                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                                pText = pText.Replace("\nNO hay cargas registradas\n", "").Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "").Replace("LA FINCA DE QUE SE TRATA:", "");
                                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "").Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                                pText = pText.Replace("POR PROCEDENCIA:", "");
                                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                                {
                                    indexFirst = (pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length);
                                    string tmpAEliminar = pText.Substring(indexFirst, pText.IndexOf("\n", indexFirst) - indexFirst);
                                    pText = pText.Replace("- Por razón de la matriz " + tmpAEliminar, "");
                                }
                                pText = pText.Replace("\n SIN MAS CARGAS", "").Replace("\nSIN MAS CARGAS", "");
                                while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                                {
                                    int index = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                                    int endIndex = pText.IndexOf("Fecha de Documento", index);
                                    if (endIndex != -1)
                                        endIndex = pText.IndexOf("\n", endIndex);
                                    else
                                        endIndex = pText.IndexOf("\n", index);
                                    if (endIndex == pText.IndexOf("\ny", index))
                                        endIndex = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                                    string subtituloCargasPorProc = pText.Substring(index, endIndex - index);
                                    pText = pText.Replace(subtituloCargasPorProc, string.Empty);
                                }

                                listaBloquesCargasTmp = pText.Split(bloquesSeparadorCargas, StringSplitOptions.RemoveEmptyEntries).ToList();
                                // With more than one chunk, each chunk is split again at every
                                // title offset. Exactly one title, or two titles less than 50
                                // characters apart, keep the chunk whole.
                                if (listaBloquesCargasTmp.Count > 1)
                                {
                                    foreach (string l in listaBloquesCargasTmp)
                                    {
                                        string carga = l;
                                        listaIndices = new List<int>();
                                        added = false;
                                        indexFirst = 0;
                                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                        {
                                            indexFirst = 0;
                                            bool existenMasTit = true;
                                            while (existenMasTit)
                                            {
                                                if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", indexFirst, StringComparison.CurrentCultureIgnoreCase) == -1)
                                                {
                                                    if (carga.IndexOf(DefinicionTitulos[i] + ",", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        indexFirst = (carga.IndexOf(DefinicionTitulos[i] + ",", indexFirst, StringComparison.CurrentCultureIgnoreCase));
                                                    else
                                                        indexFirst = (carga.IndexOf("\n " + DefinicionTitulos[i], indexFirst, StringComparison.CurrentCultureIgnoreCase));
                                                }
                                                else if (carga.IndexOf(DefinicionTitulos[i] + "\n", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    indexFirst = (carga.IndexOf(DefinicionTitulos[i] + "\n", indexFirst, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length);
                                                else
                                                    indexFirst = (carga.IndexOf("\n" + DefinicionTitulos[i], indexFirst, StringComparison.CurrentCultureIgnoreCase));
                                                if (indexFirst != -1)
                                                {
                                                    listaIndices.Add(indexFirst);
                                                    added = true;
                                                    indexFirst = (indexFirst + 1);
                                                }
                                                else
                                                    existenMasTit = false;
                                            }
                                        }
                                        if (!added)
                                            listaBloquesCargas.Add(carga);
                                        else
                                        {
                                            listaIndices = listaIndices.Cast<int>().OrderBy(i => i).ToList();
                                            if (listaIndices.Count == 1)
                                                listaBloquesCargas.Add(carga);
                                            else
                                                if (listaIndices.Count == 2 && (listaIndices[1] - listaIndices[0]) < 50)
                                                    listaBloquesCargas.Add(carga);
                                                else
                                                {
                                                    for (int i = 0; i <= listaIndices.Count - 1; i++)
                                                    {
                                                        indexFirst = listaIndices[i];
                                                        indexLast = 0;
                                                        if (i < (listaIndices.Count - 1))
                                                        {
                                                            indexLast = listaIndices[i + 1];
                                                        }
                                                        else
                                                        {
                                                            indexLast = carga.Length;
                                                        }
                                                        listaBloquesCargas.Add(carga.Substring(indexFirst, indexLast - indexFirst));
                                                    }
                                                }
                                        }
                                    }
                                }
                                else
                                {
                                    // With one chunk, the text is split into lines instead. A
                                    // first line that is exactly a title means every title line
                                    // starts a new charge.
                                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga.Trim() != "-").ToList();
                                    string bloqueTmpCarga = string.Empty;
                                    bool tipoCargaSeparada = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).ToList().Count() > 0;
                                    if (tipoCargaSeparada)
                                    {
                                        foreach (string l in listaBloquesCargasTmp)
                                        {
                                            string carga = l;
                                            string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                            if (tituloTmp.EndsWith("."))
                                                tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                            List<string> listaTItulosEncontrados = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                            if (listaTItulosEncontrados.Count == 0)
                                            {
                                                bloqueTmpCarga = bloqueTmpCarga + " " + carga;
                                            }
                                            else
                                            {
                                                if (bloqueTmpCarga != string.Empty)
                                                    listaBloquesCargas.Add(bloqueTmpCarga);
                                                bloqueTmpCarga = carga;
                                            }
                                        }
                                        listaBloquesCargas.Add(bloqueTmpCarga);
                                    }
                                    else
                                    {
                                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                        {
                                            string[] separadorNotaProc = { "- Carga de procedencia por" };
                                            listaBloquesCargasTmp = pText.Split(separadorNotaProc, StringSplitOptions.RemoveEmptyEntries).ToList();
                                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                                            foreach (string l in listaBloquesCargasTmp)
                                            {
                                                string carga = l;
                                                listaIndices = new List<int>();
                                                added = false;
                                                indexFirst = 0;
                                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                                {
                                                    indexFirst = 0;
                                                    bool existenMasTit = true;
                                                    while (existenMasTit)
                                                    {
                                                        if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            indexFirst = carga.IndexOf("\n" + DefinicionTitulos[i], indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                                        else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            indexFirst = carga.IndexOf("\n " + DefinicionTitulos[i], indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                                        else
                                                            indexFirst = 0;
                                                        if (indexFirst != -1 && indexFirst != 0)
                                                        {
                                                            listaIndices.Add(indexFirst);
                                                            added = true;
                                                            indexFirst = (indexFirst + 2);
                                                        }
                                                        else
                                                            existenMasTit = false;
                                                    }
                                                }
                                                if (!added)
                                                    listaBloquesCargas.Add(carga);
                                                else
                                                {
                                                    // Offset 0 is added so the text before the first
                                                    // title becomes its own piece.
                                                    listaIndices.Add(0);
                                                    listaIndices = listaIndices.Cast<int>().OrderBy(i => i).ToList();
                                                    for (int i = 0; i <= listaIndices.Count - 1; i++)
                                                    {
                                                        indexFirst = listaIndices[i];
                                                        indexLast = 0;
                                                        if (i < (listaIndices.Count - 1))
                                                            indexLast = listaIndices[i + 1];
                                                        else
                                                            indexLast = carga.Length;
                                                        listaBloquesCargas.Add(carga.Substring(indexFirst, indexLast - indexFirst));
                                                    }
                                                }

                                            }
                                        }
                                        else
                                        {
                                            // Otherwise the split is on ".\n" and ",\n". Pieces
                                            // without a title are appended to the previous charge,
                                            // unless they start a recognised new entry.
                                            string[] bloquesSeparadorCargas2 = { ".\n", ",\n" };
                                            listaBloquesCargasTmp = pText.Split(bloquesSeparadorCargas2, StringSplitOptions.RemoveEmptyEntries).ToList();
                                            foreach (string l in listaBloquesCargasTmp)
                                            {
                                                string carga = l;
                                                Func<String, bool> add =
                                                    (tit) => carga.Replace(":", " ").Trim().Contains(tit.ToUpper());
                                                string titulo = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                                if (DefinicionTitulos.Cast<string>().ToList().Where(add).ToList().Count > 0)
                                                {
                                                    string tituloBusqueda = titulo.Replace(":", " ").Replace("Una ", "").Trim();
                                                    listaIndices = new List<int>();
                                                    foreach (string titg in DefinicionTitulos)
                                                    {
                                                        indexLast = 0;
                                                        bool existenMasTit = true;
                                                        while (existenMasTit)
                                                        {
                                                            // A title that follows "DE LA" on the previous line
                                                            // is part of a longer heading and does not start a
                                                            // new charge.
                                                            if (tituloBusqueda.IndexOf("\n" + titg.ToUpper(), indexLast) != -1
                                                                && (tituloBusqueda.IndexOf("DE LA\n", indexLast) == -1 || (tituloBusqueda.IndexOf("DE LA\n", indexLast) != -1 && tituloBusqueda.IndexOf("DE LA\n", indexLast) + "DE LA".Length != tituloBusqueda.IndexOf("\n" + titg.ToUpper(), indexLast))))
                                                            {
                                                                indexLast = tituloBusqueda.IndexOf("\n" + titg.ToUpper(), indexLast);
                                                                listaIndices.Add(indexLast);
                                                                indexLast++;
                                                            }
                                                            else
                                                                existenMasTit = false;
                                                        }
                                                    }
                                                    if (listaIndices.Count < 1)
                                                    {
                                                        if (titulo.Split(' ').Length > 1)
                                                        {
                                                            if (titulo.Split(' ')[0] == titulo.Split(' ')[1]+":") 
                                                            {
                                                                titulo = titulo.Substring(titulo.Split(' ')[0].Length);
                                                            }
                                                            else
                                                            {
                                                                if (titulo.IndexOf("MODIFICACION DE LA HIPOTECA") > 4
                                                                    && titulo.IndexOf("TERMINOS:") != -1 
                                                                    && titulo.IndexOf("MODIFICACION DE LA HIPOTECA") < titulo.IndexOf("TERMINOS:"))
                                                                {
                                                                    indexFirst = listaBloquesCargas.Count - 1;
                                                                    string textoRepetit = titulo.Substring(titulo.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                                    titulo = titulo.Remove(titulo.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                                    listaBloquesCargas.Add(titulo);
                                                                    titulo = textoRepetit;
                                                                }
                                                                else if (titulo.StartsWith("-CONSTITUIDA"))
                                                                {
                                                                    indexFirst = listaBloquesCargas.Count - 1;
                                                                    listaBloquesCargas[indexFirst] = listaBloquesCargas[indexFirst] + " " + titulo;
                                                                    titulo = string.Empty;
                                                                }
                                                                else if (titulo.StartsWith("Constituida"))
                                                                {
                                                                    indexFirst = listaBloquesCargas.Count - 1;
                                                                    listaBloquesCargas[indexFirst] = listaBloquesCargas[indexFirst] + " " + titulo;
                                                                    titulo = string.Empty;
                                                                }
                                                            }
                                                        }
                                                        listaBloquesCargas.Add(titulo);
                                                    }
                                                    else
                                                    {
                                                        if(!listaIndices.Contains(0))
                                                            listaIndices.Add(0);
                                                        // Duplicate offsets are removed by grouping on
                                                        // cg<int>, then sorted ascending.
                                                        listaIndices = listaIndices.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                                        for (int i = 0; i <= listaIndices.Count - 1; i++)
                                                        {
                                                            indexFirst = listaIndices[i];
                                                            indexLast = 0;
                                                            if (i < (listaIndices.Count - 1))
                                                                indexLast = listaIndices[i + 1];
                                                            else
                                                                indexLast = titulo.Length;
                                                            // Pieces that hold only registry references, meaning
                                                            // the source finca, ASIENTO or TOMO, are skipped.
                                                            if (titulo.Substring(indexFirst, indexLast - indexFirst).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                                && titulo.Substring(indexFirst, indexLast - indexFirst).IndexOf("ASIENTO:") == -1
                                                                && titulo.Substring(indexFirst, indexLast - indexFirst).IndexOf("TOMO:") == -1)
                                                            {
                                                                if(titulo.Substring(indexFirst, indexLast - indexFirst).StartsWith("Constituida",StringComparison.CurrentCultureIgnoreCase))
                                                                    listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + titulo.Substring(indexFirst, indexLast - indexFirst);
                                                                else
                                                                    listaBloquesCargas.Add(titulo.Substring(indexFirst, indexLast - indexFirst));
                                                            }
                                                        }
                                                    }

                                                }
                                                else
                                                {
                                                    if (listaBloquesCargas.Count == 0)
                                                        listaBloquesCargas.Add(titulo);
                                                    else
                                                    {
                                                        if (titulo.StartsWith("- "))
                                                            listaBloquesCargas.Add(titulo);
                                                        else if (titulo.StartsWith("Al margen de la inscripción"))
                                                            listaBloquesCargas.Add(titulo);
                                                        else if (titulo.IndexOf("Esta finca queda afecta") != -1)
                                                            listaBloquesCargas.Add(titulo.Substring(titulo.IndexOf("Esta finca queda afecta")));
                                                        else
                                                            listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + "\n" + titulo;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }                        
                    }
                }

                // Shared filter. Lead-in phrases are trimmed, noise lines are cleared, and
                // fragments that continue a sentence are appended to the previous charge. Only
                // non-empty results are kept.
                List<string> listaBloquesCargasFiltrada = new List<string>();
                for (int i = 0; i < listaBloquesCargas.Count(); i++)
                {                    
                    string carga = listaBloquesCargas[i].Trim();
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        indexFirst = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(indexFirst);
                        if(carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if(carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                        carga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen")
                        || carga.StartsWith("hipoteca fue ")
                        || carga.StartsWith("En relación con el préstamo")
                        || carga.StartsWith("En relación al préstamo"))
                    {
                        // Continuation phrases such as "Según nota al margen" are appended to the
                        // previous charge. This throws when no charge exists yet, and the catch
                        // then returns an empty list.
                        indexFirst = (listaBloquesCargasFiltrada.Count - 1);
                        listaBloquesCargasFiltrada[indexFirst] = listaBloquesCargasFiltrada[indexFirst] + carga;                        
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
                        string[] tmp = { "DISTRIBUCION HIPOTECA" };
                        // The heading marker is removed only when the keyword appears at least
                        // twice. Otherwise it is kept without the dash, so the title can still be
                        // detected.
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] tmp = { "MODIFICACION HIPOTECA" };
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        string[] tmp = { "HIPOTECA" };
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        string[] tmp = { "SERVIDUMBRE" };
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        string[] tmp = { "AFECCION:" };
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")
                        || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        indexFirst = (listaBloquesCargasFiltrada.Count - 1);
                        listaBloquesCargasFiltrada[indexFirst] = listaBloquesCargasFiltrada[indexFirst] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        string[] tmp = { "Afección" };
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        string[] tmp = { "Hipoteca" };
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        string[] tmp = { "Servidumbre" };
                        if (carga.Split(tmp, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else
                    {
                        // A piece with a single word is dropped.
                        if (carga.Split(' ').Count() <= 1)
                            carga = string.Empty;
                    }

                    // A piece whose first word is a single character, such as a lowercase
                    // continuation, is merged into the previous charge. Pieces with "se halla", or
                    // starting with "- " or "A favor de", stay separate.
                    if (carga.Length > 0 && carga.Split(' ').Length > 0
                        && carga.Split(' ')[0].Length < 2
                        && carga.ToLower().IndexOf("se halla") == -1 
                        && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (listaBloquesCargasFiltrada.LastOrDefault() != null)
                            listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] = listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0
                        && carga.Split(' ')[0].Length < 3
                        && carga.Split(' ')[0].Contains(",")
                        && carga.ToLower().IndexOf("se halla") == -1
                        && !carga.StartsWith("- "))
                    {
                        if (listaBloquesCargasFiltrada.LastOrDefault() != null)
                            listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] = listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 
                        && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA")
                        || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA")
                        || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (listaBloquesCargasFiltrada.LastOrDefault() != null)
                            listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] = listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    // A previous charge that ends mid-phrase ("esta", "sujeta a la", "de la
                    // siguiente manera:") takes this piece as its continuation.
                    if (listaBloquesCargasFiltrada.Count > 0
                        && listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1].EndsWith(" esta"))
                    {
                        listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] = listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaBloquesCargasFiltrada.Count > 0
                        && listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] = listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaBloquesCargasFiltrada.Count > 0
                        && listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] = listaBloquesCargasFiltrada[listaBloquesCargasFiltrada.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    carga = carga.Replace("---------------------------------------------------------------------------------", "").Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");
                    if (carga.Length > 0)
                        listaBloquesCargasFiltrada.Add(carga);
                }
                listaBloquesCargas = listaBloquesCargasFiltrada;
                return listaBloquesCargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when "HIPOTECA" appears followed by a space, period, comma, colon or newline, or
        /// when "hipoteca constituída" appears. The first three checks ignore case via ToUpper.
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
        /// Returns the charge title. A leading "-" means the title runs to the next period, comma
        /// or newline within 50 characters. Otherwise a title from DefinicionTitulos within the
        /// first 4 characters wins, then the earliest one found. "AFECTA" within the first 15
        /// characters forces "AFECCION".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int indexFirst = pText.IndexOf("-");
                    indexFirst = indexFirst + "-".Length;
                    int indexLast = pText.IndexOf(".", indexFirst); ;
                    if (indexLast == -1 || indexLast - indexFirst > 50)
                        indexLast = pText.IndexOf(",", indexFirst);
                    if (indexLast == -1 || indexLast - indexFirst > 50)
                        indexLast = pText.IndexOf("\n", indexFirst);

                    if (indexLast != -1)
                    {
                        titulo = pText.Substring(indexFirst, indexLast - indexFirst);
                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        indexFirst = 0;
                        indexLast = pText.IndexOf(",", indexFirst);
                        if (indexLast != -1)
                            titulo = pText.Substring(indexFirst, indexLast - indexFirst);
                        else
                            titulo = DatoNoHallado;
                    }
                }
                else
                {
                    for(int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0
                            && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase)!=-1)
                        {
                            if (titulo == string.Empty)
                                titulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int posTituloNuevo = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int posTituloActual = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
                                if (posTituloNuevo < posTituloActual)
                                    titulo = DefinicionTitulos[i].ToUpper();
                            }    
                        }
                    }
                    // IndexOf is case-sensitive here, and a match at position 0 does not count.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        titulo = "AFECCION";
                }
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Returns the notary of one charge. Phrasings are tried from "Notario don" down to bare
        /// "notari". Last of all, any titular notary whose name appears in the charge is used, and
        /// the last match in the list wins.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitular)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int indexFirst;
                int indexLast;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexFirst = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    indexFirst = indexFirst + "Notario don ".Length;
                    indexLast = pText.IndexOf(",", indexFirst);
                    if (indexLast == -1)
                        indexLast = pText.IndexOf(".", indexFirst);
                    if (pText.IndexOf(" de ", indexFirst) < indexLast)
                        indexLast = pText.IndexOf(" de ", indexFirst);
                    notario = pText.Substring(indexFirst, indexLast - indexFirst);
                }
                else
                {
                    if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFirst = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                        indexFirst = indexFirst + "don ".Length;
                        indexLast = pText.IndexOf(",", indexFirst);
                        if (indexLast == -1 || indexLast - indexFirst > LongitudMaximaNotario)
                            indexLast = pText.IndexOf(".", indexFirst);
                        // With no comma or period, the cut is at 35 characters. When indexFirst is
                        // already past 35, Substring throws and the catch returns the error text.
                        if (indexLast == -1 && pText.Length > LongitudMaximaNotario)
                            indexLast = LongitudMaximaNotario;
                        notario = pText.Substring(indexFirst, indexLast - indexFirst);
                        if (notario.Length > LongitudMaximaNotario)
                        {
                            indexFirst = notario.LastIndexOf(" el ");
                            notario = notario.Substring(0, indexFirst);
                        }
                        // A "don" that is only an agent ("mandatario verbal") in a text with no
                        // notary wording is not returned as a notary.
                        if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1
                            && pText.IndexOf("mandatario verbal") != -1)
                            notario = string.Empty;
                    }
                    else
                    {
                        if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexFirst = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                            indexFirst = indexFirst + "doña ".Length;
                            indexLast = pText.IndexOf(",", indexFirst);
                            if (indexLast == -1)
                                indexLast = pText.IndexOf(".", indexFirst);
                            notario = pText.Substring(indexFirst, indexLast - indexFirst);
                            if (notario.Contains(" de las"))
                                notario = notario.Replace(" de las", "");
                            if (indexLast - indexFirst > LongitudMaximaNotario)
                            {
                                string[] tmp = notario.Split(' ');
                                // Long "doña" matches are reduced to the first three words. Fewer
                                // than three words throws and reaches the catch.
                                notario = String.Format("{0} {1} {2}", tmp[0], tmp[1], tmp[2]);
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                indexFirst = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                                indexFirst = indexFirst + "Autorizante :".Length;
                                if (pText.IndexOf(":", indexFirst) != -1)
                                    indexFirst = pText.IndexOf(":", indexFirst) + 1;
                                indexLast = pText.IndexOf("Notario de :", indexFirst);
                                if (indexLast != -1)
                                    notario = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                if (notario.Length > 0)
                                {
                                    if (notario.EndsWith("."))
                                        notario = notario.Substring(0, notario.LastIndexOf("."));
                                    notario = notario.Replace("D.", "");
                                }
                            }
                            else
                            {
                                if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexFirst = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                                    indexFirst = indexFirst + "notario de".Length;
                                    indexLast = pText.IndexOf(".", indexFirst);
                                    int indexLast2 = pText.IndexOf(",", indexFirst);
                                    if (indexLast2 == -1 || (indexLast < indexLast2 && indexLast != -1))
                                        notario = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                    else
                                    {
                                        notario = pText.Substring(indexFirst, indexLast2 - indexFirst).Trim();
                                        // A segment of 20 characters or less after "notario de" is
                                        // taken as the place, and the name is taken from the next
                                        // comma-delimited segment.
                                        if (notario.Length <= 20)
                                        {
                                            indexLast2++;
                                            int indexLast3 = pText.IndexOf(",", indexLast2);
                                            if (indexLast3 == -1)
                                                indexLast3 = pText.IndexOf(".", indexLast2);
                                            notario = pText.Substring(indexLast2, indexLast3 - indexLast2).Trim();
                                        }
                                    }
                                    notario = notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                                    if (notario.Length > LongitudMaximaNotario)
                                    {
                                        if (notario.IndexOf("y") != -1)
                                            notario = notario.Substring(0, notario.IndexOf("y"));
                                    }
                                }
                                else
                                {
                                    if (pText.IndexOf("autorizada por ") != -1)
                                    {
                                        indexFirst = pText.IndexOf("autorizada por ");
                                        indexFirst = indexFirst + "autorizada por ".Length;
                                        indexLast = pText.IndexOf(",", indexFirst);
                                        notario = pText.Substring(indexFirst, indexLast - indexFirst);
                                        if (notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            indexLast++;
                                            int indexLast2 = pText.IndexOf(",", indexLast);
                                            if(indexLast2 != -1)
                                                notario = pText.Substring(indexLast, indexLast2 - indexLast);
                                            else
                                                notario = notario.Substring(notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase)+ "notario de".Length);
                                        }
                                        else
                                        {
                                            if (notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                indexFirst = notario.IndexOf("el Notario ");
                                                indexFirst = indexFirst + "el Notario ".Length;
                                                indexLast = 0;
                                                if (notario.IndexOf(" de ") != -1)
                                                    indexLast = notario.IndexOf(" de ");
                                                notario = notario.Substring(indexFirst, indexLast - indexFirst);
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    indexFirst = pText.IndexOf("el/la notario", indexFirst, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                                                    indexLast = pText.IndexOf(",", indexFirst);
                                                    notario = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("autorizada en ") != -1)
                                        {
                                            indexFirst = pText.IndexOf("autorizada en ");
                                            if (pText.IndexOf("por", indexFirst) != -1)
                                            {
                                                indexFirst = pText.IndexOf("por", indexFirst);
                                                indexFirst = indexFirst + "por".Length;
                                                indexLast = pText.IndexOf(",", indexFirst);
                                                if (indexLast == -1 && pText.IndexOf("el día ", indexFirst) != -1)
                                                    indexLast = pText.IndexOf("el día ", indexFirst);
                                                if (pText.IndexOf("Notario", indexFirst, indexLast - indexFirst, StringComparison.CurrentCultureIgnoreCase) > indexFirst)
                                                {
                                                    indexFirst = pText.IndexOf("Notario", indexFirst, indexLast - indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                                    indexFirst = indexFirst + "Notario".Length;
                                                }
                                                notario = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf(",", indexFirst) != -1)
                                                {
                                                    indexFirst = (pText.IndexOf(",", indexFirst) + 1);
                                                    if (pText.IndexOf(",", indexFirst) != -1)
                                                    {
                                                        indexLast = pText.IndexOf(",", indexFirst);
                                                        notario = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                indexFirst = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                                                indexFirst = pText.IndexOf(",", indexFirst) + 1;
                                                indexLast = pText.IndexOf(",", indexFirst);
                                                notario = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    indexFirst = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                                                    indexFirst = indexFirst + "notario ".Length;
                                                    int indexTmp1 = pText.IndexOf(",", indexFirst);
                                                    int indexTmp2 = pText.IndexOf(".", indexFirst);
                                                    if (indexTmp1 != -1 && indexTmp1 < indexTmp2)
                                                        notario = pText.Substring(indexFirst, indexTmp1 - indexFirst);
                                                    else
                                                        notario = pText.Substring(indexFirst, indexTmp2 - indexFirst);
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        indexFirst = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                                                        indexFirst = indexFirst + "notario,".Length;
                                                        string[] tmp = pText.Substring(indexFirst).Trim().Split(' ');
                                                        notario = String.Format("{0} {1} {2}", tmp[0], tmp[1], tmp[2]);
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            indexFirst = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                                                            indexFirst = indexFirst + "notari".Length;
                                                            string[] tmp = pText.Substring(indexFirst).Trim().Split(' ');
                                                            foreach (string nParcial in tmp)
                                                            {
                                                                if (nParcial == nParcial.ToUpper())
                                                                    notario += " " + nParcial;
                                                                else
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Splits on " , ", the separator used by
                                                            // ObtenerNotario to join several names.
                                                            List<String> notariosPosibles = pNotarioTitular.Split(new[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                                                            foreach (string n in notariosPosibles)
                                                            {
                                                                if (pText.Replace("\n"," ").IndexOf(n) != -1)
                                                                    notario = n;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if(notario.Contains("el día"))
                    notario = notario.Substring(0, notario.IndexOf("el día"));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the principal amount text, for example "150.000 EUROS". The start phrase ranges
        /// from "préstamo de" to "deuda por la suma de", and the text runs to the currency word or
        /// "de principal"/"de capital".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                int indexFirst;
                int indexLast;
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The guard checks the newline-flattened text, ignoring case, but the offset
                    // is taken from that text with case-sensitive matching. It is then used on the
                    // original pText, whose length is the same because only characters were
                    // replaced.
                    indexFirst = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    indexFirst = indexFirst + "préstamo de ".Length;
                    indexLast = pText.IndexOf("EUROS", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                    if (indexLast != -1)
                    {
                        // CENTIMOS is included only when it comes within 150 characters of the
                        // start.
                        if (pText.IndexOf("CENTIMOS", indexLast) != -1 && pText.IndexOf("CENTIMOS", indexLast) - indexFirst < LongitudMaximaImporte)
                        {
                            indexLast = pText.IndexOf("CENTIMOS", indexLast);
                            indexLast = indexLast + "CENTIMOS".Length;
                        }
                        else
                            indexLast = indexLast + "EUROS".Length;

                    }
                    else
                    {
                        indexLast = pText.ToUpper().IndexOf("PESETAS", indexFirst);
                        indexLast = indexLast + "PESETAS".Length;
                    }
                    capital = pText.Substring(indexFirst, indexLast - indexFirst);
                    if (capital.Contains("la cantidad de"))
                        capital = capital.Replace("la cantidad de","").Trim();
                }
                else
                {
                    if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFirst = pText.IndexOf("cantidad de");
                        indexLast = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                        if (indexFirst == -1 || indexFirst > indexLast)
                        {
                            indexFirst = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                            if (indexFirst == -1 || indexFirst > indexLast)
                            {
                                pText = pText.Replace("responder\nde", "responder de");
                                indexFirst = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                                if (indexFirst == -1)
                                {
                                    indexFirst = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                    if (indexFirst != -1)
                                        indexFirst = indexFirst + "préstec de".Length;
                                    else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "préstec concedit de".Length;
                                    }
                                    else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "reclamación de".Length;
                                        if (indexFirst != -1 && pText.IndexOf("un total de", indexFirst) != -1)
                                            indexFirst = pText.IndexOf("un total de", indexFirst) + "un total de".Length;
                                    }
                                    else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "en garantía de".Length;
                                        if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > indexFirst)
                                            indexFirst = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                    }
                                    else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "en garantia de".Length;
                                    }
                                    else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "préstamo concedido de".Length;
                                    }
                                    else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "un préstamo por".Length;
                                    }
                                    else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + ", de".Length;
                                    }
                                    else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexFirst = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                        indexFirst = indexFirst + "importe global de".Length;
                                        if (pText.IndexOf("esta finca ", indexFirst, indexLast - indexFirst, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            indexFirst = pText.IndexOf("esta finca ", indexFirst, indexLast - indexFirst, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                    }
                                }
                                else
                                    indexFirst += "responder de".Length;
                            }
                            else
                            {
                                indexFirst += "quantitat de".Length;
                            }
                            if(indexFirst != -1)
                                capital = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                        }
                        else if (indexFirst != -1 && indexFirst < indexLast)
                        {
                            indexFirst = indexFirst + "cantidad de".Length;
                            capital = pText.Substring(indexFirst, indexLast - indexFirst);
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("un principal de") != -1)
                        {
                            indexFirst = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                            indexFirst = indexFirst + "un principal de ".Length;
                            indexLast = 0;
                            if (pText.IndexOf("euros", indexFirst) != -1)
                            {
                                indexLast = pText.IndexOf("euros", indexFirst);
                                indexLast = indexLast + "euros".Length;
                            }
                            else if (pText.IndexOf(",", indexFirst) != -1)
                                indexLast = pText.IndexOf(",", indexFirst);
                            capital = pText.Substring(indexFirst, indexLast - indexFirst);
                        }
                        else
                        {
                            if (pText.IndexOf("hipotecada por") != -1)
                            {
                                indexFirst = pText.IndexOf("hipotecada por");
                                indexFirst = indexFirst + "hipotecada por".Length;
                                indexLast = pText.IndexOf("de capital");
                                capital = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                            }
                            else
                            {
                                if (pText.IndexOf("de capital") != -1)
                                {
                                    indexFirst = pText.IndexOf("crédito de");
                                    indexLast = pText.IndexOf("de capital");
                                    if (indexFirst != -1)
                                        indexFirst = indexFirst + "crédito de".Length;
                                    else
                                    {
                                        if (pText.IndexOf("garantía de") != -1)
                                        {
                                            indexFirst = pText.IndexOf("garantía de");
                                            indexFirst = indexFirst + "garantía de".Length;
                                            if (pText.IndexOf("la cantidad de ", indexFirst, indexLast - indexFirst) != -1)
                                                indexFirst = pText.IndexOf("la cantidad de ", indexFirst, indexLast - indexFirst) + "la cantidad de ".Length;
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("garantia de") != -1)
                                            {
                                                indexFirst = pText.IndexOf("garantia de");
                                                indexFirst = indexFirst + "garantia de".Length;
                                            }
                                        }
                                    }
                                    if (indexFirst != -1)
                                        capital = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                }
                                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                                {
                                    pText = pText.Replace("\n", " ");
                                    indexLast = pText.IndexOf("en concepto de límite del crédito");
                                    indexFirst = pText.IndexOf("hasta un máximo de");
                                    if (indexFirst != -1 && indexFirst < indexLast)
                                    {
                                        indexFirst = indexFirst + "hasta un máximo de".Length;
                                        capital = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                    }
                                }
                                else if (pText.IndexOf("precio aplazado de") != -1)
                                {
                                    indexFirst = pText.IndexOf("precio aplazado de");
                                    indexFirst = indexFirst + "precio aplazado de".Length;
                                    indexLast = pText.IndexOf("euros", indexFirst);
                                    if (indexLast != -1)
                                        indexLast = indexLast + "euros".Length;
                                    if (indexFirst < indexLast)
                                        capital = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                }
                                else if (pText.IndexOf("deuda por la suma de") != -1)
                                {
                                    indexFirst = pText.IndexOf("deuda por la suma de");
                                    indexFirst = indexFirst + "deuda por la suma de".Length;
                                    indexLast = pText.IndexOf("por principal", indexFirst);
                                    indexLast = pText.IndexOf("por principal", indexFirst);
                                    if (indexFirst < indexLast)
                                        capital = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                                }
                            }
                        }
                    }
                }

                // Over 150 characters means the cut went too far. Only the trailing run of
                // uppercase words, where the amount in words usually sits, is kept.
                if(capital.Length > LongitudMaximaImporte)
                {
                    string[] tmp = capital.Split(' ');
                    string palabrasMayusculas = String.Empty;
                    for (int i = (tmp.Length - 1); i >= 0; i--)
                    {
                        if (tmp[i] == tmp[i].ToUpper())
                            palabrasMayusculas = String.Format("{0} {1}", tmp[i], palabrasMayusculas);
                        else
                        {
                            break;
                        }
                    }
                    capital = palabrasMayusculas.Trim();
                }
                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Returns the costs-and-expenses amount. The value sits before "para costas y gastos" or a
        /// similar phrase, and usually begins after the preceding late-interest clause.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                string pTextNoEnter = pText.Replace("\n", " ");
                int indexFirst, indexLast;
                if (pTextNoEnter.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexLast = pTextNoEnter.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (pTextNoEnter.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        indexLast = pTextNoEnter.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // The search runs backwards from the costs phrase, so the nearest preceding
                    // "intereses de demora" is used.
                    indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("intereses de demora");
                    if (indexFirst != -1 && indexFirst < indexLast)
                    {
                        indexFirst = indexFirst + "intereses de demora".Length;
                        costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst);
                        if (costas.Contains("la cantidad de"))
                            costas = costas.Substring(costas.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (costas.Contains("y de"))
                            costas = costas.Substring(costas.IndexOf("y de") + "y de".Length);
                        else if (costas.Contains("y,"))
                            costas = costas.Substring(costas.IndexOf("y,") + "y,".Length).Trim();
                        else if (costas.Contains("que ascienden a"))
                        {
                            costas = costas.Substring(costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if(costas.IndexOf(",") != -1)
                                costas = costas.Substring(costas.IndexOf(",") + 1);
                        }
                            
                        costas = costas.Replace(",", "").Trim();
                        // Percentages are normalised from " por ciento" to "%".
                        costas = costas.Replace(" por ciento", "%");
                        if (costas.StartsWith("y"))
                            costas = costas.Substring(1);
                    }
                    else if (pTextNoEnter.IndexOf("intereses ordinarios") != -1)
                    {
                        indexFirst = pTextNoEnter.IndexOf("intereses ordinarios");
                        indexFirst = "intereses ordinarios".Length + indexFirst;
                        if (pTextNoEnter.IndexOf(";", indexFirst) != -1 && pTextNoEnter.IndexOf(";", indexFirst) + 1 < indexLast)
                            indexFirst = pTextNoEnter.IndexOf(";", indexFirst) + 1;
                        costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else
                    {
                        if (pTextNoEnter.Substring(0, indexLast).LastIndexOf(", y") != -1)
                        {
                            indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf(", y");
                            indexFirst = indexFirst + ", y".Length;
                        }
                        else
                        {
                            if (pTextNoEnter.Substring(0, indexLast).LastIndexOf("la cantidad de") != -1)
                            {
                                indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("la cantidad de");
                                indexFirst = indexFirst + "la cantidad de".Length;
                            }
                            else if (pTextNoEnter.Substring(0, indexLast).LastIndexOf("anual ") != -1 && pTextNoEnter.Substring(0, indexLast).LastIndexOf(";") > pTextNoEnter.Substring(0, indexLast).LastIndexOf("anual "))
                            {
                                indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf(";");
                                indexFirst = indexFirst + ";".Length;
                            }
                            else if (pTextNoEnter.Substring(0, indexLast).LastIndexOf("anual ") != -1)
                            {
                                indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("anual ");
                                indexFirst = indexFirst + "anual ".Length;
                            }
                            else if (pTextNoEnter.Substring(0, indexLast).LastIndexOf(" y de ") != -1)
                            {
                                indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf(" y de ");
                                indexFirst = indexFirst + " y de ".Length;
                            }
                            else if (pTextNoEnter.Substring(0, indexLast).LastIndexOf(" y ") != -1)
                            {
                                indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf(" y ");
                                indexFirst = indexFirst + " y ".Length;
                            }
                            else if (pTextNoEnter.Substring(0, indexLast).LastIndexOf("; ") != -1)
                            {
                                indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("; ");
                                indexFirst = indexFirst + "; ".Length;
                            }
                        }
                        costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst).Trim();
                        if (costas.EndsWith(","))
                            costas = costas.Remove(costas.LastIndexOf(","));
                        if (costas.IndexOf(" que") != -1)
                            costas = costas.Remove(costas.LastIndexOf(" que"));
                    }
                }
                else
                {
                    if (pTextNoEnter.IndexOf("para costas") != -1)
                    {
                        indexLast = pTextNoEnter.IndexOf("para costas");
                        indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("intereses de demora");
                        if (indexFirst == -1)
                        {
                            indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("de ");
                            if (indexFirst != -1 && indexFirst < indexLast)
                                indexFirst = indexFirst + "de ".Length;
                        }
                        else
                        {
                            indexFirst = indexFirst + "intereses de demora".Length;
                            // IndexOf returning -1 never exceeds indexFirst, so a missing phrase
                            // leaves the start unchanged.
                            if (indexFirst < pTextNoEnter.IndexOf("la cantidad de", indexFirst))
                            {
                                indexFirst = pTextNoEnter.IndexOf("la cantidad de", indexFirst);
                                indexFirst = indexFirst + "la cantidad de".Length;
                            }
                            else if(indexFirst < pTextNoEnter.IndexOf("y de", indexFirst))
                            {
                                indexFirst = pTextNoEnter.IndexOf("y de", indexFirst);
                                indexFirst = indexFirst + "y de".Length;
                            }
                        }
                        if (indexFirst < indexLast)
                        {
                            costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst).Replace(",", "").Trim();
                            if (costas.StartsWith("y"))
                                costas = costas.Substring(1);
                        }
                    }
                    else
                    {
                        if (pTextNoEnter.IndexOf("de costas y gastos") != -1)
                        {
                            indexLast = pTextNoEnter.IndexOf("de costas y gastos");
                            indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("de ");
                            if (indexFirst != -1 && indexFirst < indexLast)
                            {
                                indexFirst = indexFirst + "de ".Length;
                                if (pTextNoEnter.IndexOf(";", indexFirst, indexLast - indexFirst) != -1)
                                    indexFirst = pTextNoEnter.IndexOf(";", indexFirst, indexLast - indexFirst) + 1;
                                costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst);
                                if(costas.Contains("EUROS"))
                                    costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                            }
                        }
                        else
                        {

                            if (pTextNoEnter.IndexOf("per a costes") != -1)
                            {
                                indexLast = pTextNoEnter.IndexOf("per a costes");
                                indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("de ");
                                if (indexFirst != -1 && indexFirst < indexLast)
                                {
                                    indexFirst = indexFirst + "de ".Length;
                                    costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst);
                                }
                            }
                            else
                            {

                                if (pTextNoEnter.IndexOf("per costes") != -1)
                                {
                                    indexLast = pTextNoEnter.IndexOf("per costes");
                                    indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf("quantitat de ");
                                    if (indexFirst != -1 && indexFirst < indexLast)
                                    {
                                        indexFirst = indexFirst + "quantitat de ".Length;
                                        costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst);
                                    }
                                }
                                else
                                {
                                    if (pTextNoEnter.IndexOf("costas y gastos judiciales") != -1)
                                    {
                                        indexFirst = pTextNoEnter.IndexOf("costas y gastos judiciales");
                                        indexFirst = indexFirst + "costas y gastos judiciales".Length;
                                        indexLast = pTextNoEnter.IndexOf("euros", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                                        indexLast = indexLast + "euros".Length;
                                        costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst);
                                        costas = costas.Replace("de ", "");
                                    }
                                    else
                                    {
                                        if (pTextNoEnter.IndexOf("por intereses y costas") != -1)
                                        {
                                            pTextNoEnter = pTextNoEnter.Substring(0, pTextNoEnter.IndexOf("por intereses y costas"));
                                            indexFirst = pTextNoEnter.LastIndexOf("y") + 1;
                                            costas = pTextNoEnter.Substring(indexFirst);
                                        }
                                        else
                                        {
                                            if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                                            {
                                                pText = pText.Replace("\n", " ").Trim();
                                                indexFirst = pText.IndexOf("de costas por");
                                                indexFirst = "de costas por".Length + indexFirst;
                                                indexLast = 0;
                                                if (pText.IndexOf("€", indexFirst) != -1)
                                                    indexLast = pText.IndexOf("€", indexFirst) + 1;
                                                else if (pText.IndexOf("euros", indexFirst) != -1)
                                                {
                                                    indexLast = pText.IndexOf("euros", indexFirst);
                                                    indexLast = indexLast + "euros".Length;
                                                }
                                                costas = pText.Substring(indexFirst, indexLast - indexFirst);
                                            }
                                            else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                                            {
                                                pTextNoEnter = pTextNoEnter.Replace("por\ncostas judiciales", "por costas judiciales");
                                                indexFirst = pTextNoEnter.IndexOf("por costas judiciales");
                                                indexLast = pTextNoEnter.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                                                if (pTextNoEnter.IndexOf(";", indexFirst) != -1 && indexFirst + "por costas judiciales".Length == pTextNoEnter.IndexOf(";", indexFirst))
                                                {
                                                    indexLast = pTextNoEnter.IndexOf("por costas judiciales", indexFirst);
                                                    indexFirst = pTextNoEnter.Substring(0, indexLast).LastIndexOf(";");
                                                }
                                                costas = pTextNoEnter.Substring(indexFirst, indexLast - indexFirst);
                                                costas = costas.Replace("de ", "");
                                                costas = costas.Replace(";", "");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the creditor. The first "BANCO", then "GARRILIX", then "CAJA" match runs to the
        /// next comma, with fixed names for a few known institutions. A result longer than 6 words
        /// keeps only its leading uppercase words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int indexFirst, indexLast;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1
                   || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                   || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexFirst = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (indexFirst == -1)
                        indexFirst = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (indexFirst == -1)
                        indexFirst = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    indexLast = pText.IndexOf(",", indexFirst);
                    banco = pText.Substring(indexFirst, indexLast - indexFirst);
                    if (banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        // pText was already flattened, so this newline search finds nothing and
                        // the fixed-name check below is what runs.
                        indexLast = pText.IndexOf("\n", indexFirst);
                        if (indexLast != -1)
                            banco = pText.Substring(indexFirst, indexLast - indexFirst);
                        else
                        {
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                                banco = "BANCO BRIVETRO SA";
                        }
                    }
                }
                else
                {
                    if (pText.Contains("BANKINTER"))
                        banco = "BANKINTER SA";
                    else if (pText.Contains("DEUTSCHE"))
                        banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                    else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                    {
                        indexFirst = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                        indexLast = pText.IndexOf(",", indexFirst);
                        banco = pText.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else
                    {
                        if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                            banco = "INSTITUT CATALÀ DE FINANCES";
                        else
                        {
                            if (pText.Contains("AGENCIA"))
                            {
                                indexFirst = pText.IndexOf("AGENCIA");
                                indexLast = pText.IndexOf(",", indexFirst);
                                banco = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                            else
                            {
                                if (pText.Contains("a favor de la entidad"))
                                {
                                    indexFirst = pText.IndexOf("a favor de la entidad");
                                    indexFirst = indexFirst + "a favor de la entidad".Length;
                                    indexLast = pText.IndexOf(",", indexFirst);
                                    banco = pText.Substring(indexFirst, indexLast - indexFirst);
                                }
                            }
                        }
                    }
                }
                string[] tmp = banco.Split(' ');
                if (tmp.Length > 6)
                {
                    banco = String.Empty;
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        if (tmp[i] == tmp[i].ToUpper())
                            banco = banco + " " + tmp[i];
                        else
                        {
                            break;
                        }
                    }
                }
                banco = banco.Replace("\n", " ");
                if (banco.EndsWith(";"))
                    banco = banco.Remove(banco.LastIndexOf(";"));
                return banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Returns the deed date. The anchor is the last "escritura", or the first one when the
        /// last is "escritura hasta". A "día" within 100 characters of the anchor takes priority
        /// over the phrase fallbacks.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fecha = "";
            try
            {                
                int indexFirst = pText.LastIndexOf("escritura");
                if (indexFirst == pText.LastIndexOf("escritura hasta"))
                    indexFirst = pText.IndexOf("escritura");
                if (indexFirst == -1 && pText.IndexOf("escriptura") != -1)
                    indexFirst = pText.IndexOf("escriptura");
                else if (indexFirst == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    indexFirst = pText.IndexOf("- FORMALIZADA");
                else if (indexFirst == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    indexFirst = pText.IndexOf("-FORMALIZADA");
                if (indexFirst != -1)
                {
                    bool contineDia = true;
                    int TmpDiaI = -1;
                    if (pText.IndexOf("día", indexFirst) != -1)
                        TmpDiaI = pText.IndexOf("día", indexFirst);
                    else if (pText.IndexOf("dia", indexFirst) != -1)
                        TmpDiaI = pText.IndexOf("dia", indexFirst);
                    if (TmpDiaI == -1 || (TmpDiaI - indexFirst > 100))
                        contineDia = false;
                    else indexFirst = TmpDiaI;
                    if (contineDia)
                    {
                        // The skip assumes "día " is 4 characters. It is the same for "dia"
                        // without an accent.
                        indexFirst = indexFirst + "día ".Length;
                        int indexLast = pText.IndexOf(".", indexFirst);
                        string textoHastaPunto = pText.Substring(indexFirst, indexLast - indexFirst);
                        if (textoHastaPunto.LastIndexOf(" ") != -1 && textoHastaPunto.Substring(textoHastaPunto.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < indexLast + 1))
                                indexLast = pText.IndexOf(".", indexLast + 1);
                        }
                        if (indexLast == -1 || indexLast > pText.IndexOf(",", indexFirst) && pText.IndexOf(",", indexFirst) != -1)
                            indexLast = pText.IndexOf(",", indexFirst);
                        else if (indexLast == -1 || indexLast > pText.IndexOf(" que", indexFirst) && pText.IndexOf(" que", indexFirst) != -1)
                            indexLast = pText.IndexOf(" que", indexFirst);
                        if (indexLast != -1 && pText.IndexOf(" ante", indexFirst) != -1 && pText.IndexOf(" ante", indexFirst) < indexLast)
                            indexLast = pText.IndexOf(" ante", indexFirst);
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        indexFirst = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", indexFirst) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                indexFirst = (pText.IndexOf("Con Fecha ") + "Con Fecha ".Length);
                            }
                        }
                        else if (pText.IndexOf("de fecha ", indexFirst) != -1)
                        {
                            indexFirst = pText.IndexOf("de fecha ", indexFirst);
                            indexFirst = indexFirst + "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", indexFirst) != -1)
                        {
                            indexFirst = pText.IndexOf("con la fecha ", indexFirst);
                            indexFirst = indexFirst + "con la fecha ".Length;
                        }
                        int indexLast = pText.IndexOf(".", indexFirst);
                        if (indexLast > pText.IndexOf(",", indexFirst))
                            indexLast = pText.IndexOf(",", indexFirst);
                        string fechaTmp = pText.Substring(indexFirst, indexLast - indexFirst);
                        if (fechaTmp.LastIndexOf(" ") != -1 && fechaTmp.Substring(fechaTmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < indexLast + 1))
                                indexLast = pText.IndexOf(".", indexLast + 1);
                        }
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                        // A FORMALIZADA date must look like "5 de mayo de 2", "cinco de mayo de
                        // dos", or "5/5/2...". Anything else becomes DatoNoHallado.
                        if (!Regex.IsMatch(fecha, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !Regex.IsMatch(fecha, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(fecha, @"[0-9]+/[0-9]+/[\d]"))
                            fecha = DatoNoHallado;
                        if (fecha.IndexOf("de ") != -1 && fecha.IndexOf("de ") < 2)
                            fecha = fecha.Substring(2);
                        if (fecha.IndexOf("- CONSTITUIDA") != -1)
                            fecha = fecha.Substring(0, fecha.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        indexFirst = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", indexFirst) != -1 && pText.IndexOf("fecha", indexFirst) - indexFirst < 100)
                        {
                            indexFirst = pText.IndexOf("fecha", indexFirst);
                            if (indexFirst != -1)
                            {
                                indexFirst = indexFirst + "fecha".Length;
                                int indexLast = pText.IndexOf("que ha motivado", indexFirst);
                                if (indexLast != -1)
                                    fecha = (pText.Substring(indexFirst, indexLast - indexFirst)).Replace("\n", " ").Trim();
                                else
                                {
                                    if (pText.IndexOf(".", indexFirst) != -1)
                                    {
                                        if (pText.IndexOf("ante el Notario", indexFirst) != -1 && pText.IndexOf("ante el Notario", indexFirst) < pText.IndexOf(".", indexFirst))
                                        {
                                            indexLast = pText.IndexOf("ante el Notario", indexFirst);
                                            fecha = (pText.Substring(indexFirst, indexLast - indexFirst)).Replace("\n", " ").Trim();
                                        }
                                        else if (pText.IndexOf(",", indexFirst) != -1 && pText.IndexOf(",", indexFirst) < pText.IndexOf(".", indexFirst))
                                        {
                                            indexLast = pText.IndexOf(",", indexFirst);
                                            fecha = (pText.Substring(indexFirst, indexLast - indexFirst)).Replace("\n", " ").Trim();
                                        }
                                        else
                                            indexLast = pText.IndexOf(".", indexFirst);
                                        fecha = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\n", " ").Trim();
                                    }

                                }
                            }
                        }
                        else if (pText.IndexOf(", el", indexFirst) != -1 && pText.IndexOf(", el", indexFirst) - indexFirst < 100)
                        {
                            indexFirst = pText.IndexOf(", el", indexFirst);
                            indexFirst = indexFirst + ", el".Length;
                            int indexLast = pText.IndexOf(",", indexFirst);
                            fecha = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        indexFirst = pText.IndexOf("escritura otorgada el");
                        if (indexFirst == -1)
                            indexFirst = pText.IndexOf("escritura otorgada en");
                        indexFirst = indexFirst + "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", indexFirst) != -1 && pText.IndexOf("el", indexFirst) > indexFirst && pText.IndexOf("el", indexFirst) < pText.IndexOf(", ante", indexFirst))
                                indexFirst = pText.IndexOf("el", indexFirst) + "el".Length;
                        }
                        int indexLast = pText.IndexOf(",", indexFirst);
                        if (indexLast == -1)
                            indexLast = pText.IndexOf("por el notario", indexFirst, StringComparison.CurrentCultureIgnoreCase);
                        if (indexLast == -1)
                            indexLast = pText.IndexOf(".", indexFirst);
                        if (indexLast == -1 || pText.IndexOf("de fecha ", indexFirst) != -1 && indexLast < pText.IndexOf("de fecha ", indexFirst))
                        {
                            indexFirst = pText.IndexOf("de fecha ", indexFirst) + "de fecha ".Length;
                            indexLast = pText.IndexOf(",", indexFirst);
                        }
                        if (indexLast == -1 || pText.IndexOf("ante ", indexFirst, indexLast - indexFirst) != -1 && indexLast > pText.IndexOf("ante ", indexFirst, indexLast - indexFirst))
                            indexLast = pText.IndexOf("ante ", indexFirst, indexLast - indexFirst);
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                        fecha = fecha.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        indexFirst = (pText.IndexOf(" escritura de"));
                        indexFirst = indexFirst + " escritura de".Length;
                        int indexLast = pText.IndexOf(",", indexFirst);
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        indexFirst = (pText.IndexOf(" en escritura"));
                        indexFirst = indexFirst + " en escritura".Length;
                        if (pText.IndexOf(" de fecha", indexFirst) != -1)
                            indexFirst = (pText.IndexOf(" de fecha", indexFirst)) + " de fecha".Length;
                        int indexLast = pText.IndexOf(",", indexFirst);
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                    }
                    else if (pText.IndexOf("el ", indexFirst) != -1)
                    {
                        indexFirst = pText.IndexOf("el ", indexFirst);
                        indexFirst = indexFirst + "el ".Length;
                        int indexLast = pText.IndexOf(",", indexFirst);
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                    }
                    else if (pText.IndexOf("fecha", indexFirst) != -1)
                    {
                        indexFirst = pText.IndexOf("fecha", indexFirst);
                        indexFirst = indexFirst + "fecha".Length;
                        int indexLast = pText.IndexOf(",", indexFirst);
                        fecha = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                    }
                }

                if (fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return fecha.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Returns the registration date. "- CONSTITUIDA ... con fecha" is preferred. Otherwise the
        /// date comes from after the last "inscripción" ("fecha", "data", "día", "practicada el"),
        /// or from just before it ("de fecha").
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fecha = "";
            try
            {
                int indexFirst;
                int indexLast;
                if (pText.IndexOf("- CONSTITUIDA") != -1)
                {
                    indexFirst = pText.IndexOf("- CONSTITUIDA");
                    if (pText.IndexOf("con la fecha ", indexFirst) != -1)
                    {
                        indexFirst = pText.IndexOf("con la fecha ", indexFirst);
                        indexFirst = indexFirst + "con la fecha ".Length;
                    }
                    else if (pText.IndexOf("con fecha ", indexFirst) != -1)
                    {
                        indexFirst = pText.IndexOf("con fecha ", indexFirst);
                        indexFirst = indexFirst + "con fecha ".Length;
                    }
                    indexLast = pText.IndexOf(".", indexFirst);
                    string fechaTmp = pText.Substring(indexFirst, indexLast - indexFirst);
                    if (fechaTmp.LastIndexOf(" ") != -1 && fechaTmp.Substring(fechaTmp.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (!(pText.Length < indexLast + 1))
                            indexLast = pText.IndexOf(".", indexLast + 1);
                    }
                    fecha = pText.Substring(indexFirst, indexLast - indexFirst).Trim();
                    // A leading "de " within the first 3 characters is cut by removing exactly 3
                    // characters.
                    if (fecha.IndexOf("de ") != -1 && fecha.IndexOf("de ") < 3)
                        fecha = fecha.Substring(3);
                }
                else
                {
                    indexFirst = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (indexFirst == -1)
                        indexFirst = pText.IndexOf("inscripció");
                    if (indexFirst != -1)
                    {
                        if (pText.IndexOf("fecha", indexFirst) != -1)
                        {
                            indexFirst = pText.IndexOf("fecha", indexFirst);
                            indexFirst = indexFirst + "fecha ".Length;
                            indexLast = pText.IndexOf(".", indexFirst);
                            if (indexLast == -1 || indexLast > pText.IndexOf(",", indexFirst) && pText.IndexOf(",", indexFirst) != -1)
                                indexLast = pText.IndexOf(",", indexFirst);
                            if (indexLast != -1)
                            {
                                string auxIndexLast = (pText.Substring(indexFirst, indexLast - indexFirst));
                                auxIndexLast = auxIndexLast.Replace("\n", " ");
                                if (auxIndexLast.LastIndexOf(" ") != -1 && auxIndexLast.Substring(auxIndexLast.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (!(pText.Length < indexLast + 1))
                                    {
                                        if (pText.IndexOf("\n", indexLast) != -1)
                                            indexLast = pText.IndexOf("\n", indexLast);
                                        else if (pText.IndexOf(" Folio", indexLast) != -1)
                                            indexLast = pText.IndexOf(" Folio", indexLast);
                                        else
                                            indexLast = -1;
                                    }
                                    if (indexLast > pText.IndexOf(",", indexFirst) && pText.IndexOf(",", indexFirst) != -1)
                                        indexLast = pText.IndexOf(",", indexFirst);
                                }
                            }
                            if (indexLast == -1)
                                fecha = pText.Substring(indexFirst);
                            else
                                fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                            if (fecha.IndexOf("al folio") != -1)
                                fecha = fecha.Substring(0, fecha.IndexOf("al folio"));
                            fecha = fecha.Replace(".", "");
                        }
                        else
                        {
                            if (pText.IndexOf("data", indexFirst) != -1)
                            {
                                indexFirst = pText.IndexOf("data", indexFirst);
                                indexFirst = indexFirst + "data ".Length;
                                indexLast = pText.IndexOf(".", indexFirst);
                                if (indexLast == -1 || indexLast > pText.IndexOf(",", indexFirst) && pText.IndexOf(",", indexFirst) != -1)
                                    indexLast = pText.IndexOf(",", indexFirst);
                                if (indexLast == -1)
                                    indexLast = pText.IndexOf("\n", indexFirst);
                                if (indexLast == -1)
                                    fecha = pText.Substring(indexFirst);
                                else
                                    fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                            }
                            else
                            {   
                                if (pText.IndexOf("de fecha ", 0, indexFirst) != -1)
                                {
                                    indexFirst = pText.IndexOf("de fecha ", 0, indexFirst);
                                    indexFirst = indexFirst + "de fecha ".Length;
                                    indexLast = pText.IndexOf(",", indexFirst);
                                    if (pText.IndexOf("motivada por", indexFirst) != -1 && pText.IndexOf("motivada por", indexFirst) < indexLast)
                                        indexLast = pText.IndexOf("motivada por", indexFirst);
                                    if (indexLast == -1 && pText.IndexOf(".", indexFirst) != -1)
                                        indexLast = pText.IndexOf(".", indexFirst);
                                    fecha = arreglarFecha(pText, indexFirst, indexLast).Trim();
                                }
                                else
                                {
                                    if (pText.IndexOf("día", indexFirst, StringComparison.CurrentCultureIgnoreCase)!=-1
                                        && (pText.IndexOf("día de hoy", indexFirst) == -1 || pText.IndexOf("día de hoy", indexFirst) != pText.IndexOf("día", indexFirst, StringComparison.CurrentCultureIgnoreCase)))
                                    {
                                        indexFirst = pText.IndexOf("día", indexFirst);
                                        indexFirst = indexFirst + "dia ".Length;
                                        indexLast = pText.IndexOf(".", indexFirst);
                                        if (indexLast == -1 || indexLast > pText.IndexOf(",", indexFirst) && pText.IndexOf(",", indexFirst) != -1)
                                            indexLast = pText.IndexOf(",", indexFirst);
                                        if (indexLast == -1)
                                            indexLast = pText.IndexOf("\n", indexFirst);
                                        if (indexLast == -1)
                                            fecha = pText.Substring(indexFirst);
                                        else
                                            fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("practicada el ", indexFirst) != -1)
                                        {
                                            indexFirst = pText.IndexOf("practicada el ", indexFirst);
                                            indexFirst = indexFirst + "practicada el ".Length;
                                            indexLast = pText.IndexOf(",", indexFirst);
                                            if (indexLast == -1 && pText.IndexOf(" en", indexFirst) != -1)
                                                indexLast = pText.IndexOf(" en", indexFirst);
                                            fecha = pText.Substring(indexFirst, indexLast - indexFirst);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("suscrita en ") != -1)
                                            {
                                                pText = pText.Replace("\n", " ");
                                                indexFirst = pText.IndexOf("suscrita en ");
                                                indexFirst = indexFirst + "suscrita en ".Length;
                                                if (pText.IndexOf(" el ", indexFirst) != -1)
                                                    indexFirst = pText.IndexOf(" el ", indexFirst) + " el ".Length;
                                                indexLast = pText.IndexOf(".", indexFirst);
                                                fecha = arreglarFecha(pText, indexFirst, indexLast);
                                            }
                                            else
                                            {
                                                if (pText.LastIndexOf("fecha") != -1)
                                                {
                                                    int tmpIndexFirst = pText.LastIndexOf("fecha");
                                                    if (tmpIndexFirst < indexFirst)
                                                    {
                                                        tmpIndexFirst = tmpIndexFirst + "fecha".Length;
                                                        indexLast = pText.IndexOf(",", tmpIndexFirst);
                                                        if (indexLast == -1)
                                                            indexLast = pText.IndexOf(".", tmpIndexFirst);
                                                        string fechaTmp = pText.Substring(tmpIndexFirst, indexLast - tmpIndexFirst);
                                                        if (fechaTmp.Substring(fechaTmp.LastIndexOf(" ")).Trim().Length < 2)
                                                        {
                                                            if (!(pText.Length < indexLast + 1))
                                                                indexLast = pText.IndexOf("\n", indexLast);
                                                        }
                                                        fecha = pText.Substring(tmpIndexFirst, indexLast - tmpIndexFirst);
                                                        if (fecha.EndsWith("."))
                                                            fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                } 
                                
                            }
                        }

                       
                    }
                }
                // Periods are stripped, so dates such as "5.5.2010" lose their separators.
                fecha = fecha.Replace(".", "");
                return fecha.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Returns the maturity date after "- VENCIMIENTO:". Phrases that name no date
        /// ("vencimiento alnevexdo", "vencimiento del préstamo", or anything with "MENSUALES")
        /// become empty.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fecha = "";
            try
            {
                if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    int indexFirst = pText.IndexOf("- VENCIMIENTO:");
                    indexFirst = indexFirst + "- VENCIMIENTO:".Length;
                    int indexLast = pText.IndexOf(".", indexFirst);
                    fecha = arreglarFecha(pText, indexFirst, indexLast).Trim();
                }
                if (fecha == "vencimiento alnevexdo" || fecha == "vencimiento del préstamo")
                    fecha = string.Empty;
                if (fecha.Contains("MENSUALES"))
                    fecha = string.Empty;
                return fecha.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the inscription ordinal. For example, "inscripción 3ª" gives "3ª". It is empty
        /// when the pattern is absent.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string num = "";
                if (Regex.IsMatch(pText, "inscripción \\d+ª"))
                {
                    Match matchInscr = Regex.Match(pText, "inscripción \\d+ª");
                    num = matchInscr.Value.Replace("inscripción", "");
                }
                return num.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the pending journal entries after the fixed heading, up to the next 10
        /// underscores, flattened to one line. It is DatoNoHallado when absent or empty.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string bloqueAsientos = "";
            try
            {
                if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int indexFirst = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    indexFirst = indexFirst + ("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:").Length;
                    int indexLast = pText.IndexOf("__________", indexFirst);
                    bloqueAsientos = pText.Substring(indexFirst, indexLast - indexFirst).Replace("\n", " ");
                }
                if (bloqueAsientos.Length == 0)
                    bloqueAsientos = DatoNoHallado;
                return bloqueAsientos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
