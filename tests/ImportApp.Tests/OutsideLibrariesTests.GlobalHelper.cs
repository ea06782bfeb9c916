using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.Global_Classes;
using ImportApp.Properties;
using ImportApp.Webservice_IF_Portal;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The jobs that go through GlobalHelper (Ghostscript, SFTP). This file is compiled once
    /// GlobalHelper is in the build (see ImportApp.Tests.csproj).
    /// </summary>
    public partial class OutsideLibrariesTests
    {
        private const string Pdf = "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n"
            + "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 200 300]/Contents 4 0 R>>endobj\n4 0 obj<</Length 27>>stream\n0 0 1 rg 20 20 160 260 re f\nendstream endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n";

        private static LHConfig Config(int id) => new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == id);

        [Fact]
        public void Convert_RendersThePdfWithGhostscript_ResizesAndCompressesTheImage_AndShrinksThePdf()
        {
            TestDb.InsertConfig(9500, "Bildverlag", 1);
            string dir = DeliveryFolder();
            string pdf = Path.Combine(dir, "anzeige.pdf");
            File.WriteAllText(pdf, Pdf);
            int shrinkSize = Settings.Default.ShrinkSize;
            Settings.Default.ShrinkSize = 0;
            try
            {
                var konverter = new PDF2JPGKonverter(Config(9500));
                Assert.True(konverter.convert(pdf, dir, 300, true));

                Assert.True(File.Exists(Path.Combine(dir, "anzeige_tinypng.jpg")));
                using (var thumb = Image.FromFile(konverter.SmallJpeg))
                    Assert.Equal(550, thumb.Width);
                using (var full = Image.FromFile(konverter.FullJpeg))
                    Assert.Equal(1000, full.Height);
                Assert.Contains("Ghostscript", File.ReadAllText(pdf));
                Assert.False(Directory.Exists(Path.Combine(dir, "temp_x")));
            }
            finally
            {
                Settings.Default.ShrinkSize = shrinkSize;
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = 9500");
            }
        }

        [Fact]
        public void FtpTransfer_UploadsTheFileBySftpIntoTheMonthFolder_CheckingTheHostKey()
        {
            string key = File.ReadAllText(Path.Combine(Services, "sshd", "host_key.pub")).Split(' ')[1];
            string md5 = BitConverter.ToString(MD5.Create().ComputeHash(Convert.FromBase64String(key))).Replace('-', ':').ToLowerInvariant();
            string upload = Path.Combine(Services, "sftp");
            TestDb.InsertConfig(9501, "Sftpverlag", 1, "bSFTP_Transfer, vSFTP_Upload_Folder, vSFTPServerIP, vSFTPServerFingerPrint", true, upload, "127.0.0.1", "ssh-ed25519 255 " + md5);
            string uploaded = null;
            try
            {
                string url = GlobalHelper.FTPTransfer("anzeige.pdf", new Grave(), new LicenceHolder { id = 9501, mediaServerUrl = "http://127.0.0.1/media" }, DeliveryFolder(), Config(9501), "tester", "4711");

                string month = DateTime.Now.Year + "_" + DateTime.Now.Month;
                Assert.StartsWith("http://127.0.0.1/media/content/LH9501/obi_new/" + month + "/", url);
                uploaded = Path.Combine(upload, "obi_new", month, url.Split('/').Last());
                Assert.Equal("%PDF", File.ReadAllText(uploaded));
            }
            finally
            {
                if (uploaded != null)
                    File.Delete(uploaded);
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = 9501");
            }
        }
    }
}
