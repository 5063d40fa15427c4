/*
 * Pulls the block of pending Diario entries out of a note's plain text and holds a list of title
 * phrases for the same partial class. The extraction tests a fixed sequence of known headings and
 * phrases, and only the first one present in the text decides the result. Most branches take the
 * text after that heading up to an end marker specific to that branch. Some return a fixed
 * sentence or the SinAsientosPendientes value instead. A result that is still empty becomes
 * DatoNoHallado, and any exception while slicing the text yields a fixed error sentence.
 */
using System;
using Generic.Comun.Enums;
using Generic.Extensions;
using Generic.Logger;
using Generic.Services.Geoposicionamiento;
using Generic.Utiles;

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the pending-entries block for pText, trimmed at both ends. Branch order matters:
        /// text holding both "NO hay documentos pendientes de despacho" and "No existe documento
        /// presentado en el Libro Diario" gets the fixed "NO hay…" sentence, because that test
        /// comes first. Text longer than one line is joined with spaces in some branches only, so
        /// callers can receive either single-line or multi-line blocks.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            // Starting empty is what lets a text matching no branch, or a branch that finds
            // nothing, fall through to DatoNoHallado below.
            string sBloqueAsientosPendientesDiario = "";
                // Every Substring below takes a length of fin minus inicio. When the end marker is
                // missing, IndexOf gives -1 and the length goes negative. Substring then throws,
                // and the catch turns this into the error sentence rather than a partial block.
                try
                {

                    //HERENCIA SD020 bis 11/07/17
                    #region DOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA
                    if (pText.
                        IndexOf(
                            separadorA +
                            				
                            "\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\n" +
                            "CON ASIENTO DE PRESENTACIÓN VIGENTE\n" +
                            separadorA) != -1)
                    {

                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.
                        IndexOf(
                            separadorA +
                            "\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\n" +
                            "CON ASIENTO DE PRESENTACIÓN VIGENTE\n" +
                            separadorA);

                        // Moves inicio past the whole heading, closing separator included. If the
                        // heading starts at index 100 and, say, is 120 characters long, inicio
                        // becomes 220, the first character after the closing separatorA.
                        inicio =
                            inicio +
                            (separadorA +
                            "\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\n" +
                            "CON ASIENTO DE PRESENTACIÓN VIGENTE\n" +
                            separadorA).Length;

                        // The search starts at inicio so the separator that closes the heading is
                        // skipped. The block is what lies between that separator and the next one,
                        // with line breaks kept.
                        int fin = pText.IndexOf(separadorA, inicio);
                        sBloqueAsientosPendientesDiario = pText.Substring(inicio, fin - inicio);

                    }
                    #endregion

                    #region
                    else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                    {
                        //SE245 bis 05/04/2019
                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.IndexOf("Asientos pendientes de despacho:");

                        // Skips the label, so the block begins with whatever follows the colon,
                        // usually a space that the final trim removes.
                        inicio =
                            inicio +
                            ("Asientos pendientes de despacho:").Length;

                        // The block ends at the first dash that is directly followed by a line
                        // break. That dash is left out of the block.
                        int fin = pText.IndexOf("-" + "\n", inicio);
                        // Example: " Asiento 5\nTomo 2-\n" after the label becomes " Asiento 5
                        // Tomo 2", and the final trim returns "Asiento 5 Tomo 2".
                        sBloqueAsientosPendientesDiario = pText.Substring(inicio, fin - inicio).Replace("\n", " ");

                    }
                    #endregion
                    #region
                    else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                    {
                        //SE245 bis 05/04/2019
                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");

                        // Same skip as above, but this upper-case label is matched exactly, so
                        // other casings fall through to later branches.
                        inicio =
                            inicio +
                            ("ASIENTOS PENDIENTES DE INSCRIPCION:").Length;

                        // The +1 keeps the period in the block. The block ends at the first period
                        // after the label, whatever sentence it belongs to. With " ninguno.\nMás"
                        // after the label, the result is "ninguno.". With no period at all, fin is
                        // 0, the length is negative, and the catch applies.
                        int fin = pText.IndexOf(".", inicio) + 1;
                        sBloqueAsientosPendientesDiario = pText.Substring(inicio, fin - inicio).Replace("\n", " ");

                    }
                    #endregion
                    #region Documentos relativos a la finca pendientes de despacho
                    else if (pText.
                        IndexOf(
                            "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\n" +
                            "de despacho,\n") != -1)
                    {

                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.
                        IndexOf(
                           "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\n" +
                            "de despacho,\n");

                        // The heading ends in a line break, so inicio lands on the start of the
                        // next line.
                        inicio =
                            inicio +
                            ("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\n" +
                            "de despacho,\n").Length;

                        // Only that single next line is taken, up to its line break. Entries
                        // spread over several lines after it are not part of the block.
                        int fin = pText.IndexOf("\n", inicio);
                        sBloqueAsientosPendientesDiario = pText.Substring(inicio, fin - inicio);

                    }
                    #endregion
                    #region cierre del día anterior
                    else if (pText.
                        IndexOf(
                           "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {

                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.
                        IndexOf(
                           "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");

                        // Skips the sentence through its colon, so the block holds only the
                        // entries that follow it.
                        inicio =
                            inicio +
                            ("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:").Length;

                        // The block runs up to the first run of ten underscores. Longer underscore
                        // lines also match, at their first ten characters.
                        int fin = pText.IndexOf("__________", inicio);
                        sBloqueAsientosPendientesDiario = pText.Substring(inicio, fin - inicio).Replace("\n", " ");

                    }
                    #endregion
                    #region NO hay documentos pendientes de despacho
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        // A fixed sentence is returned, not the surrounding text, so any detail
                        // near the phrase is dropped.
                        sBloqueAsientosPendientesDiario =
                            "NO hay documentos pendientes de despacho.";

                    }
                    #endregion
                    #region No existe documento presentado en el Libro Diario
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.
                        IndexOf(
                           "No existe documento presentado en el Libro Diario");

                        // Unlike the other branches, inicio is not moved past the phrase, so the
                        // block starts with the phrase itself. It ends just before the next
                        // period, which is left out. "No existe documento presentado en el Libro
                        // Diario." gives the phrase without its period.
                        int fin = pText.IndexOf(".", inicio);
                        sBloqueAsientosPendientesDiario = pText.Substring(inicio, fin - inicio);

                    }
                    #endregion

                    #region ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO
                    else if (pText.
                        IndexOf(
                          "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {

                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.
                        IndexOf(
                           "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");

                        // The sub-cases are tried in order, and each search covers all the rest of
                        // the text, not just this section. A "SIN PENDES" anywhere later wins over
                        // a nearer "ADVERTENCIA:". If none of the four markers appears, the block
                        // stays empty.
                        inicio =
                            inicio +
                            ("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO").Length;

                        //SD068-664 05/02/18
                        if (pText.IndexOf("SIN PENDES", inicio) != -1)
                            sBloqueAsientosPendientesDiario = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", inicio) != -1)
                            sBloqueAsientosPendientesDiario =
                                pText.Substring(inicio, pText.IndexOf("ADVERTENCIA:", inicio) - inicio);
                        else if (pText.IndexOf(
                          "\n_____________________________________________\n", inicio) != -1)
                            sBloqueAsientosPendientesDiario =
                                pText.Substring(inicio,
                                    pText.IndexOf("\n_____________________________________________\n",
                                        inicio) -
                                    inicio);
                        else if (pText.IndexOf("AVISO:", inicio) != -1)
                            sBloqueAsientosPendientesDiario =
                                pText.Substring(inicio,
                                    pText.IndexOf(
                                        "AVISO:",
                                        inicio) -
                                    inicio);


                        // Here an empty or blank block means no pending entries, not data not
                        // found. This covers both a section with only whitespace before its end
                        // marker and one where no marker was found.
                        if (sBloqueAsientosPendientesDiario.Trim().Length == 0)
                            sBloqueAsientosPendientesDiario = SinAsientosPendientes;

                    }
                    #endregion
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)//SE303 14/09/2022
                    {
                        //Obtenemos el inicio de la seccion los documentos pendientes
                        int inicio = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);

                        // The heading test above ignores case under the current culture, so inicio
                        // is taken from that same case-insensitive search. The literal's length is
                        // used, which matches the found text when casing alone differs.
                        inicio =
                            inicio +
                            ("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n").Length;

                        // The block is filled only when "NO EXISTEN" plus a line break appears
                        // somewhere after the heading. What is taken is the first line after the
                        // heading, even if the marker sits on a later line. Without the marker the
                        // block stays empty and becomes DatoNoHallado.
                        if (pText.IndexOf("NO EXISTEN\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // For "…DESPACHO\nNO EXISTEN\n", the slice is "NO EXISTEN".
                            var fin = pText.IndexOf("\n", inicio);
                            sBloqueAsientosPendientesDiario =
                                pText.Substring(inicio, fin - inicio);
                        }
                    }
                    //SE362 05/10/2023
                    else if(pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                    {
                        // Only the two exact casings shown, each followed by a line break, reach
                        // this branch.
                        sBloqueAsientosPendientesDiario = SinAsientosPendientes;
                    }

                    // Only a truly empty block is replaced here. A block of just spaces or line
                    // breaks passes this test, and the final trim then returns an empty string
                    // rather than DatoNoHallado.
                    if (sBloqueAsientosPendientesDiario.Length == 0)
                        sBloqueAsientosPendientesDiario = DatoNoHallado;





                }
                catch (Exception)
                {
                    // Any failure in the branches, most often a negative Substring length from a
                    // missing end marker, gives this fixed sentence. Callers therefore always get
                    // text back, never an exception from this method.
                    sBloqueAsientosPendientesDiario = "Error al obtener los asientos pendientes.";
                }


                // TrimEnd followed by TrimStart strips whitespace at both ends, the same result as
                // Trim. This also removes the leading space or line break that most branches keep
                // after a heading.
                return sBloqueAsientosPendientesDiario.TrimEnd().TrimStart();
        }

        /// <summary>
        /// Title phrases for legal acts and charges recorded on a property. They come in mixed
        /// case, with and without accents, and "obra nueva" is listed twice. The entry
        /// "novada\nmodificativamente" holds a line break, so it matches that wording only when the
        /// text splits it across two lines. Several short entries, such as "hipoteca", "Pacto" and
        /// "Compra", are contained in longer ones, such as "NOVACION HIPOTECA", "Pacto de
        /// reversión" and "Compraventa".
        /// </summary>
        protected string[] DefinicionTitulos =
           {
                    "NOVACIÓN",
                    "NOVACION",
                    "NOVACION HIPOTECA",
                

                    //SD02091464 6/12/2016 bis INI     
                    "novación de hipoteca" , 
                    "novacion de hipoteca" ,               
                    "novada modificativamente",
                    "novada\nmodificativamente",
                     "obra nueva",
                    
                     //SD02091464 6/12/2016 bis FIN
                    "DISTRIBUCION DE HIPOTECA",
                    "Ejecución Hipotecaria",
                    "AMPLIACION Y MODIFICACION DE HIPOTECA",
                    "MODIFICACION DE HIPOTECA",
                    "MODIFICACIÓN DE HIPOTECA",
                    "MODIFICADA",
                    //SD01344 24/07/2015 INI
                    "ampliación de la hipoteca",
                    "MODIFICACIÓN DE LA HIPOTECA",
                    "MODIFICACION DE LA HIPOTECA",
                    "NOVACION MODIFICATIVA DE HIPOTECA",
                    "nota fiscal",
                    "DISTRIBUCION HIPOTECA",
                    "hipoteca",
                    //SD01344 24/07/2015 FIN
                    "Pacto de reversión",
                    "Compraventa",
                    "PROPIEDAD HORIZONTAL",
                    "aportacion",
                    "servidumbre permanente de paso para vehiculos y personas",
                    "servidumbre reciproca de paso para personas y vehiculos",
                    "servidumbre de luces y vistas",
                    "servidumbre de paso",
                    "servidumbre publica",
                    "servidumbres",
                    "permuta",
                    "liquidación provisional",
                    "servidumbre",
                    "herencia",
                    "anotación preventiva de embargo",
                    "embargo",
                    "normas",
                    "DONACION",
                    "vivienda de protección oficial",
                    "VIVIENDA DE PROTECCION OFICIAL",
                    "afección",
                    "afeccion",
                    "limitacion urbanística",
                    "limitacion de disponer",
                    // SD00914 19/09/2013
                    "dominio directo",
                    // SD00799 21/06/2013
                    "reserva",
                    // SD01014 13/01/2014
                    "cesion",
                    // SD01148 11/04/2014
                    "permuta de suelo por obra futura",
                    // SD01284 24/07/2014
                    "heredad",
                    "protecció oficial",
                    "afecta",
                    "liquidacion",
                    "no sujección",
                    "alegada exención",

                    "referencia catastral",
                    "Derecho de aguas",
                    "Pacto",
                    "Aseguramiento",
                    "Edicto",
                    "Censo",
                    "Compra",
                    "subrogado",
                    "obra nueva",
                    "convenio",
                    //SD00891 28/08/2013
                    "gravada",
                    "afecto",
                     "CONDICIÓN RESOLUTORIA",
                     // SD00696 31/05/2013
                     "SERVIDUMBRE:",
                     "division horizontal",
                     "división horizontal",
                     // SD00935 26/10/2013
                     "MODIFICACION DE ESTATUTOS",
                     // SD01440 17/09/2014
                        "CERTIFICACION",
                     // NO QUITAR ACENTOS
                        "CONCURSO ACREEDORES",
                        //SD01445 21/10/2014
                       "Fusión Por Absorción",
                        // SD01490 16/12/2014
                       "Traslado",
                       //SD01482 09/12/2014
                       "ANOTACION PREVENTIVA DE EMBARGO",
                       "RANGO",
                       "PARTICIPACION OB REM",
                       "PERIODO DE CARENCIA",
                       "Adjudicacion",
                        //SD01693 01/02/2016 bis texto de prueba DIVIS12
                       "Division Material",
                       "EXTINCION DE COMUNIDAD",
                     //SD01549 16/03/2015
                       "División",
                       "CONSTITUCION DE COMUNIDAD",
                     //SD01511 23/01/2015
                     "Advertida",
                    // SD01553 25/03/2015
                    "INCUMPLIDA",
                    "PROHIBICIÓN DE DISPONER VPO",
                    // SD01576 20/04/2015
                    "CONSIGNACION CATASTRO",
                    "NOVACION MODIFICATIVA",
                    "RECTIFICACION",
                    "CERTIFICACIÓN CATASTRAL",
                    // SD01655 10/11/2015 INI
                    "DERECHO DE VUELO",
                     "Aportación social",
                      "anotación preventiva",
                      "Régimen PH",
                      // SD01655 10/11/2015 FIN.
                    "DERECHO DE REVERSION",
                    //SD01793 04/07/2016 INI
                    "POSPOSICION CONDICION RESOLUTORIA",
                    "CONDICION RESOLUTORIA",
                    //SD01793 04/07/2016 FIN
                    "PROHIBICIÓN DE DISPONER",
                    //SD02030.8825 30/12/2016 INI
                    "ANOTACION DE EMBARGO PREVENTIVO",
                    "AFECCIÓ",
                    "régimen de complejo inmobiliario",
                    "REPARCELACIÓN",
                    "REPARCELACION",
                    "LIMITACIONES VPO",
                    "RETRACTO",
                    "SUJETA",
                    "DISPOSICIÓN",//SD03132 19/10/2021 DispocionModificativa
                //SD02030.8825 30/12/2016 FIN
            };
    }
}
