using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The OCR of death notices through the OCR service's proxy and the stand-in that
    /// scripts/services.sh starts on 127.0.0.1:8732.
    /// </summary>
    public partial class OcrTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ocrtests-" + Guid.NewGuid().ToString("N"));

        public OcrTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>A one-page death notice PDF, written by Ghostscript; the name in a larger font.</summary>
        internal static string MakeNoticePdf(string dir)
        {
            string ps = Path.Combine(dir, "notice.ps"), pdf = Path.Combine(dir, "notice.pdf");
            File.WriteAllText(ps, string.Join("\n",
                "/F { /Helvetica findfont exch scalefont setfont } def",
                "12 F 72 720 moveto (In stiller Trauer nehmen wir Abschied von) show",
                "28 F 72 680 moveto (Anna Beispiel) show",
                "12 F 72 650 moveto (geb. Muster) show",
                "72 630 moveto (* 03.05.1940  + 02.01.2020) show",
                "72 600 moveto (Die Beisetzung findet am 10.01.2020 um 14.30 Uhr) show",
                "72 585 moveto (auf dem Waldfriedhof Musterstadt statt.) show",
                "showpage"));
            using (Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=pdfwrite -sOutputFile=" + pdf + " " + ps) { UseShellExecute = false }))
                gs.WaitForExit();
            return pdf;
        }

        [Fact]
        public void RecognizeSingleFile_WritesTheNoticeTextAsRtfNextToThePdf_AndUsesUpItsPage()
        {
            string pdf = MakeNoticePdf(_dir);
            OCR.WS_PAGES_LEFT();
            int before = OCR.PAGES_LEFT;

            string name = OCR.RECOGNIZE_SINGLE_FILE(pdf, true, _dir, OCR.DOCUMENT_TYPE.RTF);
            OCR.WS_PAGES_LEFT();

            Assert.Equal("notice.rtf", name);
            Assert.Equal(before - 1, OCR.PAGES_LEFT);
            RichTextBox box = new RichTextBox();
            box.LoadFile(Path.Combine(_dir, name));
            Assert.Contains("Anna Beispiel", box.Lines);
        }
    }
}
