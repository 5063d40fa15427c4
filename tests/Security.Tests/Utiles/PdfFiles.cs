/*
 * Builds the fixtures that the Utiles tests feed to UtilesPDF and UtilesXML. Make renders string
 * arrays as PDF pages, and NewFolder and Write put bytes on disk in a fresh temporary folder. Png
 * supplies image content that is not a PDF.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Security.Tests.Utiles
{
    /// <summary>
    /// Writes small PDFs for the tests: each page holds the given lines in Courier, one text
    /// string per line, spaces kept, top to bottom.
    /// </summary>
    internal static class PdfFiles
    {
        /// <summary>
        /// Each argument is one page. Lines start at y = 800 and move down 12 points each, so the
        /// 67th line sits at y = 8 and any later line falls below the page.
        /// </summary>
        public static byte[] Make(params string[][] pages)
        {
            using (MemoryStream output = new MemoryStream())
            {
                Document document = new Document(PageSize.A4);
                PdfWriter writer = PdfWriter.GetInstance(document, output);
                document.Open();
                BaseFont font = BaseFont.CreateFont(BaseFont.COURIER, BaseFont.WINANSI, false);
                for (int p = 0; p < pages.Length; p++)
                {
                    // Open already starts the first page, so NewPage is called only before the
                    // second and later pages.
                    if (p > 0)
                        document.NewPage();
                    // DirectContent draws straight onto the current page with no layout, so long
                    // lines are not wrapped and run past the right edge.
                    PdfContentByte canvas = writer.DirectContent;
                    float y = 800;
                    foreach (string line in pages[p])
                    {
                        canvas.BeginText();
                        // The font has to be set inside each BeginText/EndText block before
                        // ShowText.
                        canvas.SetFontAndSize(font, 9);
                        canvas.SetTextMatrix(30, y);
                        canvas.ShowText(line);
                        canvas.EndText();
                        y -= 12;
                    }
                }
                // Close writes the end of the file into the stream, so it must come before
                // ToArray. ToArray still works on a MemoryStream that has been closed.
                document.Close();
                return output.ToArray();
            }
        }

        public static string Write(string folder, string name, byte[] pdf)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, pdf);
            return path;
        }

        /// <summary>A 1x1 PNG.</summary>
        public static readonly byte[] Png = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC");

        public static string NewFolder()
        {
            // A GUID in "N" form gives each call its own folder. Nothing here deletes the folders.
            string folder = Path.Combine(Path.GetTempPath(), "utiles-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
