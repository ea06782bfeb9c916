// Stand-in for the outside library PDFBox (IKVM build, namespace org.pdfbox), which no registry
// serves. Only the members ImportApp calls; the text is extracted by the PdfPig package.
using System;
using System.Text;
using org.pdfbox.pdmodel;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace org.pdfbox.util
{
    /// <summary>
    /// Plain text of every page in content order, one line per text line, pages one after another.
    /// </summary>
    public class PDFTextStripper
    {
        public string getText(PDDocument doc)
        {
            StringBuilder text = new StringBuilder();
            foreach (Page page in doc.Document.GetPages())
            {
                text.Append(ContentOrderTextExtractor.GetText(page)).Append(Environment.NewLine);
            }
            return text.ToString();
        }
    }
}
