// Replacement for iTextSharp's PdfReader (no registry here serves the members the program
// calls): it opens the PDF with PdfPig and hands the pages on to PdfTextExtractor.
using System;
using UglyToad.PdfPig;

namespace iTextSharp.text.pdf
{
    public class PdfReader : IDisposable
    {
        internal readonly PdfDocument Documento;

        public PdfReader(string filename)
        {
            Documento = PdfDocument.Open(filename);
        }

        /// <summary>Pages are numbered from 1 up to this count, as in iText.</summary>
        public int NumberOfPages
        {
            get { return Documento.NumberOfPages; }
        }

        public void Close()
        {
            Documento.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
