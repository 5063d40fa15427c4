/*
 * Cuts the charges section out of a note's plain text by trying a chain of known header layouts,
 * each paired with its own end marker or markers. No class state is changed. The only inputs
 * beyond the text are the members DatoNoHallado, FincaLibreCargas, FinCargas and separadorA. The
 * order of the else-if chain matters because several general headers, such as "\nCARGAS\n" or
 * "Cargas\n", also occur inside the more specific layouts tested before them. Every outcome,
 * including the fixed values, passes through the same final trim.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;

    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        /// <summary>
        /// Returns the charges section of the note text, or DatoNoHallado when no layout matches.
        /// Header layouts are tried in a fixed order and the first match wins. The text taken runs
        /// from just after that header to the start of its end marker. Any end marker not found
        /// after the header leaves fin at -1, so Substring throws and the catch returns
        /// DatoNoHallado; a null pText ends the same way.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            // Starting from DatoNoHallado means a text that matches no header falls through every
            // branch and still returns DatoNoHallado, after the final trim.
            string BloqueHipotecaria = DatoNoHallado;

            try
            {
                // Both positions are set inside each cutting branch before Substring uses them,
                // while the FincaLibreCargas branch sets neither.
                int inicio;
                int fin;

                // The footer check covers the whole text, not just what follows the header. This
                // branch must stay before the next one, which has the same header but stops at the
                // next dashed rule, or the NORMAS footer would never be used.
                if (pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------") != -1 && pText.IndexOf("----------------------------------------------------------------------\n-NORMAS.") != -1)
                {
                    inicio = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------");
                    // Adding the header length moves inicio past the header, so the header never
                    // appears in the result.
                    inicio = inicio + "-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------".Length;
                    // The footer is searched only after the header. If it appears only before the
                    // header, fin is -1 and the result is DatoNoHallado, even though the condition
                    // above was true.
                    fin = pText.IndexOf("----------------------------------------------------------------------\n-NORMAS.", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------") != -1)
                {
                    inicio = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------");
                    inicio = inicio + "-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------".Length;
                    // The leading newline in this marker makes the cut stop before the line break
                    // that precedes the next dashed rule, which may be the top of the following
                    // section's header.
                    fin = pText.IndexOf("\n-------------------------------------------------------------------------------", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------") != -1)
                {
                    // This layout differs from the previous two only by a space before the second
                    // dashed line. Its end marker is the member separadorA.
                    inicio = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------");
                    inicio = inicio + "-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------".Length;
                    fin = pText.IndexOf(separadorA, inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    inicio = pText.IndexOf("_______________________ CARGAS _______________________");
                    inicio = inicio + "_______________________ CARGAS _______________________".Length;
                    fin = pText.IndexOf("__________________________________________", inicio);
                    // Replace removes every underscore inside the cut text, not only those in
                    // rules, so any underscore in the charge wording is lost as well.
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio).Replace("_", "");
                }
                else if (pText.IndexOf("______________________________________CARGAS________________________________________") != -1)
                {
                    inicio = pText.IndexOf("______________________________________CARGAS________________________________________");
                    inicio = inicio + "______________________________________CARGAS________________________________________".Length;
                    fin = pText.IndexOf("____________________________________________________________________________________", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio).Replace("_", "");
                }
                else if (pText.IndexOf("_____________________CARGAS ______________________") != -1)
                {
                    inicio = pText.IndexOf("_____________________CARGAS ______________________");
                    inicio = inicio + "_____________________CARGAS ______________________".Length;
                    fin = pText.IndexOf("__________________________________________________", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio).Replace("_", "");
                }
                else if (pText.IndexOf("\n------------- CARGAS -------------\n") != -1)
                {
                    inicio = pText.IndexOf("\n------------- CARGAS -------------\n");
                    inicio = inicio + "\n------------- CARGAS -------------\n".Length;
                    fin = pText.IndexOf("----------------------------------------------------------------------\nDocumentos", inicio);
                    // Underscores are stripped here too, although this layout's header and footer
                    // use dashes.
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio).Replace("_", "");
                }
                else if (pText.IndexOf("CARGAS:\n") != -1)
                {
                    // Worked example: if "CARGAS:\n" starts at index 40, inicio becomes 48, and an
                    // end marker at 120 gives Substring(48, 72), which is the characters from 48
                    // to 119.
                    inicio = pText.IndexOf("CARGAS:\n");
                    inicio = inicio + "CARGAS:\n".Length;
                    fin = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION", inicio);

                    // "SIN MAS CARGAS" is used only when the pending-entries marker is missing
                    // after the header. It is not chosen for being nearer: if both exist, the cut
                    // runs to the pending-entries marker even when "SIN MAS CARGAS" comes first.
                    if (fin == -1)
                        fin = pText.IndexOf("SIN MAS CARGAS", inicio);

                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("-- C A R G A S --") != -1)
                {
                    // The spaced-letter header is matched exactly, so a different number of spaces
                    // between the letters falls through to later branches.
                    inicio = pText.IndexOf("-- C A R G A S --");
                    inicio = inicio + "-- C A R G A S --".Length;
                    fin = pText.IndexOf("\nLa nota simple informativa", inicio);

                    // The underscore rule is a fallback for when the informative-note sentence
                    // does not follow the header.
                    if (fin == -1)
                        fin = pText.IndexOf("\n______________________________________________________________", inicio);

                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    // The variant without a leading space is preferred even when the spaced
                    // variant appears earlier in the text. The spaced variant is used only when
                    // the other is absent.
                    inicio = pText.IndexOf("\nCARGAS VIGENTES");

                    if (inicio != -1)
                        inicio = inicio + "\nCARGAS VIGENTES".Length;
                    else
                    {
                        inicio = pText.IndexOf("\n CARGAS VIGENTES");
                        inicio = inicio + "\n CARGAS VIGENTES".Length;
                    }

                    fin = pText.IndexOf("\nSIN MAS CARGAS", inicio);

                    // The fallbacks only apply when "\nSIN MAS CARGAS" is missing, and the first
                    // one present wins. If none is present, fin stays -1 and the result is
                    // DatoNoHallado.
                    if (fin == -1 && pText.IndexOf("\nASIENTOS", inicio) != -1)
                        fin = pText.IndexOf("\nASIENTOS", inicio);
                    else if (fin == -1 && pText.IndexOf("\nOBSERVACIONES:", inicio) != -1)
                        fin = pText.IndexOf("\nOBSERVACIONES:", inicio);
                    else if (fin == -1 && pText.IndexOf("OBSERVACIONES:", inicio) != -1)
                        fin = pText.IndexOf("OBSERVACIONES:", inicio);
                    else if (fin == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", inicio) != -1)
                        fin = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", inicio);

                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("\nCARGAS DE LA FINCA") != -1)
                {
                    inicio = pText.IndexOf("\nCARGAS DE LA FINCA");
                    inicio = inicio + "\nCARGAS DE LA FINCA".Length;
                    // "\nDOCUMENTOS" takes priority, and "\nASIENTOS" is tried only when it is
                    // missing after the header.
                    fin = pText.IndexOf("\nDOCUMENTOS", inicio);

                    if (fin == -1)
                        fin = pText.IndexOf("\nASIENTOS", inicio);

                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("\nCARGAS\n") != -1)
                {
                    // Every dashed header in the first three branches contains "\nCARGAS\n", so
                    // this branch must stay after them or it would cut those texts at the wrong
                    // place.
                    inicio = pText.IndexOf("\nCARGAS\n");
                    inicio = inicio + "\nCARGAS\n".Length;
                    fin = pText.IndexOf("_____________________________________________", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CARGAS VIGENTES\n") != -1)
                {
                    // A text containing "\nCARGAS VIGENTES\n" is already taken by the earlier
                    // CARGAS VIGENTES branch. This branch is reached only when the header is not
                    // preceded by a newline or by a newline and a space.
                    inicio = pText.IndexOf("CARGAS VIGENTES\n");
                    inicio = inicio + "CARGAS VIGENTES\n".Length;
                    // The end marker needs a space after the newline, so an "OBSERVACIONES:" at
                    // the start of a line leaves fin at -1.
                    fin = pText.IndexOf("\n OBSERVACIONES:", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n") != -1)
                {
                    inicio = pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n");
                    inicio = inicio + "\n-----------------------------CARGAS-----------------------------\n".Length;
                    fin = pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1)
                {
                    // This branch and the next share a header. The one chosen depends on which
                    // closing text exists anywhere in the note, with "Documentos relativos a la
                    // finca," taking priority.
                    inicio = pText.IndexOf("Cargas sobre la finca:\n");
                    inicio = inicio + "Cargas sobre la finca:\n".Length;
                    fin = pText.IndexOf("Documentos relativos a la finca,", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                {
                    inicio = pText.IndexOf("Cargas sobre la finca:\n");
                    inicio = inicio + "Cargas sobre la finca:\n".Length;
                    fin = pText.IndexOf("La finca de que se trata no tiene más cargas.", inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    // No cut is made here. The fixed FincaLibreCargas value is returned, trimmed
                    // like any other result.
                    BloqueHipotecaria = FincaLibreCargas;
                }
                else if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                {
                    inicio = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                    inicio = inicio + "Cargas vigentes sobre la finca:\n".Length;
                    // FinCargas is a class member and is searched only after the header, although
                    // the condition checked the whole text.
                    fin = pText.IndexOf(FinCargas, inicio);
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }

                else if (pText.IndexOf("Cargas\n") != -1)
                {
                    // The search is case-sensitive, so the uppercase CARGAS headers above do not
                    // match here. This is the most general header and is tried last.
                    inicio = pText.IndexOf("Cargas\n");
                    inicio = inicio + "Cargas\n".Length;
                    fin = pText.IndexOf("SIN ASIENTOS", inicio);

                    // Whichever of the two markers comes first ends the block. When "SIN ASIENTOS"
                    // is absent, the fiscal-conditions marker ends the block if it exists.
                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio) != -1)
                        if (fin == -1 || fin > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio))
                            fin = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio);

                    // Worked example: with "SIN ASIENTOS" at 300 and the fiscal-conditions marker
                    // at 250, fin becomes 250, so the block ends at the earlier marker.
                    BloqueHipotecaria = pText.Substring(inicio, fin - inicio);
                }

                // Trimming both ends removes whitespace and line breaks left between the header or
                // footer and the charge text. DatoNoHallado and FincaLibreCargas go through it
                // too.
                return BloqueHipotecaria.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Every lookup or Substring failure ends here, so callers see DatoNoHallado for a
                // block that cannot be cut.
                return DatoNoHallado;
            }
        }
    }
}
