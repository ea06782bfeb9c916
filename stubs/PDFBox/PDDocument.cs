// Stand-in for the outside library PDFBox (IKVM build, namespace org.pdfbox), which no registry
// serves. Only the members ImportApp calls; the PDF is parsed by the PdfPig package.
using UglyToad.PdfPig;

namespace org.pdfbox.pdmodel
{
    /// <summary>
    /// A loaded PDF document. The file is read into memory, so no handle stays open.
    /// </summary>
    public class PDDocument
    {
        internal PdfDocument Document { get; private set; }

        public static PDDocument load(string filename)
        {
            return new PDDocument { Document = PdfDocument.Open(System.IO.File.ReadAllBytes(filename)) };
        }

        public void close()
        {
            Document.Dispose();
        }
    }
}
