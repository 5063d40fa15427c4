// Stands in for iTextSharp 5's iTextSharp.text.pdf.parser.PdfTextExtractor, which the served port
// iTextSharp.LGPLv2.Core (iText 4.1.6) does not have. Only the member UtilesPDF calls is here:
// GetTextFromPage(PdfReader, int). The PDF the reader was opened on is handed to PdfPig, and the
// page's glyphs are laid out as iText's default (location) strategy does: one line per baseline,
// top to bottom, left to right, a space where two glyphs stand apart, '\n' between lines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader reader, int pageNumber)
        {
            using (UglyToad.PdfPig.PdfDocument document = UglyToad.PdfPig.PdfDocument.Open(ReadBytes(reader)))
            {
                return LayOut(document.GetPage(pageNumber).Letters);
            }
        }

        private static byte[] ReadBytes(PdfReader reader)
        {
            RandomAccessFileOrArray file = reader.SafeFile;
            file.ReOpen();
            try
            {
                file.Seek(0);
                byte[] data = new byte[file.Length];
                file.ReadFully(data);
                return data;
            }
            finally
            {
                file.Close();
            }
        }

        private static string LayOut(IReadOnlyList<Letter> letters)
        {
            StringBuilder text = new StringBuilder();
            var lines = letters
                .GroupBy(l => (int)Math.Round(l.StartBaseLine.Y))
                .OrderByDescending(g => g.Key);
            foreach (var line in lines)
            {
                if (text.Length > 0)
                    text.Append('\n');
                Letter previous = null;
                foreach (Letter letter in line.OrderBy(l => l.StartBaseLine.X))
                {
                    if (previous != null && letter.Value != " " && previous.Value != " ")
                    {
                        // iText adds a space when the gap is wider than half a space; a space is
                        // taken as a quarter of the font size here.
                        double gap = letter.StartBaseLine.X - previous.EndBaseLine.X;
                        if (gap > letter.PointSize * 0.125)
                            text.Append(' ');
                    }
                    text.Append(letter.Value);
                    previous = letter;
                }
            }
            return text.ToString();
        }
    }
}
