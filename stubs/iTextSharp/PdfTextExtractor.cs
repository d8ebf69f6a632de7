// Replacement for iTextSharp's PdfTextExtractor, handing on to PdfPig. The contract parser
// (FacturarN.leePDF) cuts fields between labels and line ends, so the words are put back on
// their lines: words whose baselines are close form one line, lines go top to bottom and are
// joined with "\n".
using System;
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader reader, int pageNumber)
        {
            Page page = reader.Documento.GetPage(pageNumber);
            List<List<Word>> lineas = new List<List<Word>>();
            foreach (Word word in page.GetWords().OrderByDescending(w => w.BoundingBox.Bottom))
            {
                List<Word> linea = lineas.LastOrDefault();
                if (linea == null || Math.Abs(linea[0].BoundingBox.Bottom - word.BoundingBox.Bottom) > word.BoundingBox.Height / 2)
                {
                    linea = new List<Word>();
                    lineas.Add(linea);
                }
                linea.Add(word);
            }
            return string.Join("\n", lineas.Select(l => string.Join(" ", l.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text))));
        }
    }
}
