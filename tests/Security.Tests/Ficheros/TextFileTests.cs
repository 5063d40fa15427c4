/*
 * Exercises the fixed-width text writer: TextFile holds TextLine objects, each with a total
 * length, a fill character and TextField entries placed at column positions, and Generar writes
 * them to a file created through the Carpeta temporary-folder helper, which also reads the lines
 * back. The tests cover column placement and padding, append mode, dropping blank lines and the
 * exception raised when fields overlap. A last case runs the UtilesTextFile static helpers that
 * write, append, insert, read and clean a text file.
 */
using System.IO;
using System.Text;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Ficheros
{
    public class TextFileTests
    {
        /// <summary>
        /// Builds a line of the given length and fill character with the fields appended in the
        /// order given; any sorting by position is left to TextLine.
        /// </summary>
        private static TextLine Linea(long longitud, char relleno, params TextField[] campos)
        {
            var linea = new TextLine(longitud, relleno);
            linea.Campos.AddRange(campos);
            return linea;
        }

        [Fact]
        public void Generar_PlacesValuesAtTheirColumnsAndPadsEachLine()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("engine.txt");
                var fichero = new TextFile();
                // Given out of column order: the line sorts its fields by position.
                fichero.Lineas.Add(Linea(20, '.', new TextField(10, "XYZ", "C"), new TextField(0, "AB", "A"), new TextField(4, "1234", "B")));
                fichero.Lineas.Add(Linea(8, '#', new TextField(2, "Q", "Q")));

                fichero.Generar(ruta, Encoding.ASCII);
                // Append mode adds the lines after the existing ones.
                fichero.Generar(ruta, true, Encoding.ASCII);

                // Worked line: AB at column 0, 1234 at 4 and XYZ at 10 leave plain spaces in the
                // gaps at columns 2-3 and 8-9, and only the tail after column 12 takes the fill,
                // seven dots to reach 20. The second line has two leading spaces, Q at column 2
                // and five # up to length 8.
                Assert.Equal(new[]
                {
                    "AB  1234  XYZ.......",
                    "  Q#####",
                    "AB  1234  XYZ.......",
                    "  Q#####",
                }, Carpeta.Lineas(ruta));
            }
        }

        /// <summary>
        /// The middle line is four wide with an empty value, so it is written as four spaces; with
        /// ignorarBlancas true it is left out, with false it stays.
        /// </summary>
        [Theory]
        [InlineData(true, new[] { "A", "B" })]
        [InlineData(false, new[] { "A", "    ", "B" })]
        public void Generar_DropsAllBlankLinesOnlyWhenAsked(bool ignorarBlancas, string[] esperado)
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("blank.txt");
                var fichero = new TextFile(ignorarBlancas);
                fichero.Lineas.Add(Linea(1, ' ', new TextField(0, "A", "A")));
                fichero.Lineas.Add(Linea(4, ' ', new TextField(0, "", "vacio")));
                fichero.Lineas.Add(Linea(1, ' ', new TextField(0, "B", "B")));

                fichero.Generar(ruta, Encoding.ASCII);

                Assert.Equal(esperado, Carpeta.Lineas(ruta));
            }
        }

        [Fact]
        public void Generar_OverlappingFields_RaiseTextFileExceptionNamingFieldLineAndColumn()
        {
            using (var carpeta = new Carpeta())
            {
                var fichero = new TextFile(true);
                fichero.Lineas.Add(Linea(10, ' ', new TextField(0, "OK", "uno")));
                fichero.Lineas.Add(Linea(10, ' ', new TextField(0, "ABCD", "primero"), new TextField(2, "X", "segundo")));

                var ex = Assert.Throws<TextFileException>(() => fichero.Generar(carpeta.Fichero("overlap.txt"), Encoding.ASCII));

                Assert.Equal("segundo", ex.Campo);
                Assert.Equal(2, ex.Linea);
                Assert.Equal(2, ex.Posicion);
            }
        }

        [Fact]
        public void UtilesTextFile_WritesAddsInsertsReadsAndCleansForSepa()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("utiles.txt");
                // WriteFile writes medio and a line break, AddTextLine puts final after it and
                // InsertLine puts inicio before everything, giving three lines in that order.
                UtilesTextFile.WriteFile(ruta, "medio\r\n");
                UtilesTextFile.AddTextLine(ruta, "final");
                UtilesTextFile.InsertLine(ruta, "inicio");

                Assert.Equal(new[] { "inicio", "medio", "final" }, Carpeta.Lineas(ruta));
                // Read returns an open reader at the start of the file; the using block disposes
                // it before the file is rewritten below.
                using (StreamReader lector = UtilesTextFile.Read(ruta))
                    Assert.Equal("inicio", lector.ReadLine());

                // WriteFile appends unless told not to.
                UtilesTextFile.WriteFile(ruta, "NUÑEZ Ç ñç", Encoding.UTF8, false);
                // Cleaning maps Ñ, Ç, ñ and ç to N, C, n and c, and the spaces keep their places.
                UtilesTextFile.CleanWrongCharForSepa(ruta, Encoding.ASCII);

                Assert.Equal("NUNEZ C nc", UtilesTextFile.ReadTextFileAsString(ruta));
            }
        }
    }
}
