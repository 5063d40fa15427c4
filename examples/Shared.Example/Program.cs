/*
 * Runs the note processor from the command line. It checks for one path, sets the culture and
 * console encoding, and reads the file with line breaks normalized. It then prints the registry
 * found by ExtraerRegistro, followed by the property, ownership, charges and pending entries of
 * the NotaSimple that ProcesarNota returns.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Shared.Utiles;

namespace Shared.Example
{
    // Reads a land-registry note (nota simple) as text, runs UtilesProcesarNotas.ProcesarNota on it
    // and prints what it extracted.
    // Usage: mono Shared.Example.exe nota.txt
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Any count other than one path prints usage to standard error and exits with 2.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: Shared.Example <note text file>");
                return 2;
            }
            // Set before parsing, so culture-sensitive conversions on this thread, in the
            // processor and in the string concatenations below, follow es-ES.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            // Passing false means no byte order mark is written before the output.
            Console.OutputEncoding = new UTF8Encoding(false);

            // The parsers expect "\n" line breaks, as the notes come from registradores.org.
            string texto = File.ReadAllText(args[0], Encoding.UTF8).Replace("\r\n", "\n");
            // One instance serves both calls: ExtraerRegistro gets the raw text, and ProcesarNota
            // gets a NotaSimple wrapping the same text.
            UtilesProcesarNotas procesador = new UtilesProcesarNotas();
            Console.WriteLine("Registro: " + procesador.ExtraerRegistro(texto));
            NotaSimple nota = procesador.ProcesarNota(new NotaSimple(texto));

            Console.WriteLine("Finca");
            Console.WriteLine("  Numero: " + nota.DatosFinca.NFinca);
            Console.WriteLine("  Descripcion: " + nota.DatosFinca.DescripcionFinca);
            Console.WriteLine("  IDUFIR: " + nota.DatosFinca.Idufir);
            Console.WriteLine("  Referencia catastral: " + nota.DatosFinca.ReferenciaCatastral);
            Console.WriteLine("  Direccion: " + nota.DatosFinca.Direccion);
            Console.WriteLine("  Superficie: " + nota.DatosFinca.Superficie);
            Console.WriteLine("  Coeficiente: " + nota.DatosFinca.Coeficiente);
            Console.WriteLine("  Seccion: " + nota.DatosFinca.Seccion);
            Console.WriteLine("Titularidad");
            Console.WriteLine("  Titulares: " + nota.Titularidad.Titulares);
            Console.WriteLine("  Titulo: " + nota.Titularidad.Titulo);
            Console.WriteLine("  Fecha: " + nota.Titularidad.Fecha);
            Console.WriteLine("  Notario: " + nota.Titularidad.Notario);
            Console.WriteLine("  Tomo/Libro/Folio: " + nota.Titularidad.Tomo + "/" + nota.Titularidad.Libro + "/" + nota.Titularidad.Folio);
            Console.WriteLine("Cargas: " + nota.Cargas.Count);
            foreach (Cargas carga in nota.Cargas)
            {
                // The suffix appears only for charges whose Hipoteca flag is true.
                Console.WriteLine("  - " + carga.Titulo + (carga.Hipoteca ? " (hipoteca)" : ""));
                Console.WriteLine("    Entidad: " + carga.Entidad);
                Console.WriteLine("    Capital: " + carga.Capital + "  Costas: " + carga.Costas);
                Console.WriteLine("    Notario: " + carga.Notario + "  Escritura: " + carga.FechaEscritura);
                Console.WriteLine("    Inscripcion: " + carga.NumeroInscripcion + " de " + carga.FechaInscripcion + "  Vencimiento: " + carga.FechaVencimiento);
            }
            // Printed after the loop, even when the note has no charges.
            Console.WriteLine("Asientos pendientes: " + nota.AsientosPendientesDiario);
            // Returns 0 once everything is printed; a failing read or parse throws instead of
            // returning a code.
            return 0;
        }
    }
}
