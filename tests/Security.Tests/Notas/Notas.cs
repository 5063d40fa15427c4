/*
 * Builds land-registry note text for the parsing tests, with lines joined by "\n". Generica wraps
 * one fixed property description, holders table, two charges and a pending entry around the given
 * office name. The dash constants are exposed so tests can build their own notes with the same
 * separators.
 */
using System;

namespace Security.Tests.Notas
{
    // Land-registry notes (notas simples) written for the tests in the registradores.org layout
    // the generic extraction of UtilesProcesarNotas reads: headings framed by 79-dash lines,
    // charges after 70-dash lines.
    internal static class Notas
    {
        /// <summary>
        /// Each section heading sits between two of these lines. The note also ends with one after
        /// its last section.
        /// </summary>
        internal static readonly string RayaApartado = new string('-', 79);
        /// <summary>
        /// Placed before each charge; its length of 70 distinguishes it from the 79-dash section
        /// rule.
        /// </summary>
        internal static readonly string RayaCarga = new string('-', 70);
        /// <summary>
        /// The dash groups match the column widths of the holders table heading written just above
        /// it. A test that pads a holder row to these widths relies on them.
        /// </summary>
        internal const string CabeceraTitulares = "--------------------------------------------- ------------ ------ ----- ----- ----";

        internal static string Generica(string oficina)
        {
            // The office name goes on its own line below "Registrador de la Propiedad de". The
            // text holds two holder rows, a mortgage, a servitude and one pending entry.
            return
                "                     NOTA SIMPLE INFORMATIVA\n\n" +
                "Registrador de la Propiedad de\n" + oficina + "\n" +
                "Fecha de emisión: 3 de febrero de 2025\n\n" +
                RayaApartado + "\nDESCRIPCIÓN DE LA FINCA\n" + RayaApartado + "\n" +
                "Finca Nº 12345 de Teruel\n" +
                "IDUFIR: 44001000123456\n" +
                "URBANA: VIVIENDA en calle Mayor número 12, piso 2º, puerta B, de Teruel. Superficie construida: 95,40 metros cuadrados. Cuota: 4,250 por ciento.\n" +
                "Referencia catastral: 1234567XK1234S0001AB\n" +
                RayaApartado + "\nTITULARIDADES\n" + RayaApartado + "\n" +
                "NOMBRE TITULAR                                N.I.F.       TOMO   LIBRO FOLIO ALTA\n" +
                CabeceraTitulares + "\n" +
                "GARCIA LOPEZ JUAN 12345678Z 2345 678 90 3\n" +
                "MARTINEZ RUIZ ANA 87654321X 2345 678 90 3\n" +
                "50,000000% del pleno dominio con carácter privativo por título de compraventa, en virtud de escritura autorizada en Teruel por Don Pedro Sanz Gil, de fecha 10 de mayo de 2015.\n" +
                RayaApartado + "\nCARGAS\n" + RayaApartado + "\n" +
                RayaCarga + "\n" +
                "- HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 120.000,00 euros de principal, intereses ordinarios, y 18.000,00 euros para costas y gastos, con un plazo de amortización de 25 años, constituida en escritura autorizada por el Notario de Teruel, Don Pedro Sanz Gil, el 10 de mayo de 2015, con número de protocolo 812. Inscripción: 4ª Tomo: 2.345 Libro: 678 Folio: 91 Fecha: 02/06/2015\n" +
                RayaCarga + "\n" +
                "- SERVIDUMBRE de paso a favor de la finca 12346, constituida en escritura autorizada por el Notario de Teruel, Don Luis Mora Paz, el día 3 de marzo de 2001. Inscripción: 2ª Tomo: 1.100 Libro: 300 Folio: 12 Fecha: 20/04/2001\n" +
                RayaApartado + "\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n" + RayaApartado + "\n" +
                "Asiento 1234 del Diario 98, presentado el 20 de enero de 2025: CANCELACIÓN de la hipoteca.\n" +
                RayaApartado + "\n";
        }
    }
}
