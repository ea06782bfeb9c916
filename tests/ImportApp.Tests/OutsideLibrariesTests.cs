/*
 * Exercises the archive handler, the gzip unpacker and the mail sender against real files and the
 * local services under the Services folder. Each archive test first builds a fresh temporary
 * delivery folder. It packs that folder with SharpZipLib's FastZip or the tar command, then
 * asserts on the folder path the handler returns and on the files beneath it. The mail test sends
 * a message, then polls the mail folder until the message appears.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DRAROVIO.Anzeigen.Business.Globales;
using ICSharpCode.SharpZipLib.Zip;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.Forms;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The outside programs and hosts through the program's code: WinRAR (its stand-in), the
    /// SMTP listener, and the rest in OutsideLibrariesTests.GlobalHelper.cs. The services come from
    /// scripts/services.sh (folders under /tmp/importapp-services).
    /// </summary>
    public partial class OutsideLibrariesTests
    {
        /// <summary>
        /// Root of the folders the background services write into; the mail test reads delivered
        /// messages from its mail/new subfolder.
        /// </summary>
        private const string Services = "/tmp/importapp-services";

        /// <summary>A delivery folder with the TempZip folder that earlier imports leave beside it.</summary>
        private static string DeliveryFolder()
        {
            // A GUID-named folder per call keeps runs from seeing each other's archives or TempZip
            // contents.
            string dir = Path.Combine(Path.GetTempPath(), "importapp-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "TempZip"));
            File.WriteAllText(Path.Combine(dir, "anzeige.xml"), "<classified/>");
            File.WriteAllText(Path.Combine(dir, "anzeige.pdf"), "%PDF");
            return dir;
        }

        [Fact]
        public void UnzipFile_UnpacksZipAndTarGzDeliveriesThroughTheWinRarStandIn()
        {
            string dir = DeliveryFolder();
            // With recursion off and the file filter "anzeige", FastZip packs only the two anzeige
            // files from the folder's top level, so TempZip stays out of the archive.
            new FastZip().CreateZip(Path.Combine(dir, "lieferung.zip"), dir, false, "anzeige");
            // WaitForExit makes sure the tar archive is complete before the handler opens it.
            Process.Start(new ProcessStartInfo("tar", "czf export.tar.gz anzeige.xml anzeige.pdf") { WorkingDirectory = dir, UseShellExecute = false }).WaitForExit();

            // LH 80 unpacks into the day's folder, without the archive's folders.
            string dayFolder = new ZipArchivHandler(dir + @"\80", 80).unzipFile(Path.Combine(dir, "lieferung.zip"));
            // The expected value ends the day stamp with a backslash, so the assert pins the exact
            // string the handler returns, separators included.
            Assert.Equal(dir + @"/TempZip/" + DateTime.Now.ToString("yyyy_MM_dd") + @"\", dayFolder);
            Assert.Equal("<classified/>", File.ReadAllText(dayFolder + "anzeige.xml"));

            // Others unpack into a folder named after the archive.
            string archiveFolder = new ZipArchivHandler(dir + @"\9500", 9500).unzipFile(Path.Combine(dir, "export.tar.gz"));
            Assert.True(File.Exists(archiveFolder + "anzeige.pdf"));
            // The forward-slash path shows the files really landed under TempZip/export.tar, which
            // is the archive name without its last extension.
            Assert.True(File.Exists(dir + "/TempZip/export.tar/anzeige.xml"));
        }

        [Fact]
        public void UnGZipFile_WritesTheTarsFilesFlatAndShowsTheProgress()
        {
            string dir = DeliveryFolder();
            // Moving the PDF into a subfolder gives the tar a nested entry, so the flat-output
            // assertion below proves the folder is dropped.
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.Move(Path.Combine(dir, "anzeige.pdf"), Path.Combine(dir, "sub", "anzeige.pdf"));
            Process.Start(new ProcessStartInfo("tar", "czf export.tar.gz anzeige.xml sub") { WorkingDirectory = dir, UseShellExecute = false }).WaitForExit();

            var progress = new ProgressForm();
            // Passing the progress form lets the test read the bar afterwards.
            string folder = new ZipArchivHandler(dir).unGZipFile(progress, Path.Combine(dir, "export.tar.gz"));

            // Here the folder name drops both extensions (export, not export.tar), unlike the
            // unzipFile result above.
            Assert.Equal(dir + @"\TempZip\export\", folder);
            Assert.Equal("%PDF", File.ReadAllText(folder + "anzeige.pdf"));
            Assert.Equal(100, progress.progressBar1.Value);
        }

        [Fact]
        public void SendMailStandard_DeliversTheHtmlMailToTheSmtpHostOfTheSettings()
        {
            // A GUID in the subject lets the polling loop pick this test's message out of whatever
            // else sits in the mail folder.
            string subject = "Importtool Test " + Guid.NewGuid();
            MailManager.SendMailStandard(subject, "Zeile 1\r\nFEHLER: Zeile 2", "team@company.example");

            string mail = null;
            // The loop polls up to 50 times with 100 ms pauses, about five seconds, since the
            // message file may be written after the call returns.
            for (int i = 0; i < 50 && mail == null; i++, Thread.Sleep(100))
                mail = Directory.GetFiles(Path.Combine(Services, "mail", "new")).Select(File.ReadAllText).FirstOrDefault(m => m.Contains(subject));
            Assert.NotNull(mail);
            Assert.Contains("To: team@company.example", mail);
            // text/html shows the body went out as HTML.
            Assert.Contains("text/html", mail);
        }
    }
}
