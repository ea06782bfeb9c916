/*
 * Runs the XML2 import end to end. Each test writes an XML2 file and one generated PDF per entry
 * into a fresh temporary folder, then registers a licence holder both in the database and on the
 * portal service. It runs PortalImportController while a timer answers its message boxes, and
 * reads the result back through the portal web services and the billing table. Config must run
 * before the import, because the controller is built from the LHConfig that Config returns.
 * CleanUp runs in finally and removes the config, billing and statistics rows and the folder, so
 * each holder ID can be reused.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Controller;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The XML2 import as the main window's button runs it: an XML2 file with a PDF per ad in a
    /// folder, imported by PortalImportController into the PortalStandIn, with the billing row in
    /// the database. Licence holders 9601-9609.
    /// </summary>
    public class PortalImportTests
    {
        // The stand-in keeps its records while it runs, so each run uses new order numbers.
        private static readonly string Run = DateTime.Now.ToString("HHmmssfff");

        /// <summary>
        /// Each row is one ad type: the licence holder ID, the type number passed to Config, the
        /// first name the grave must carry, and flat key/value pairs that Classified turns into
        /// attribute elements. A separate holder ID per type keeps the billing rows apart.
        /// </summary>
        public static readonly object[][] AdTypes =
        {
            new object[] { 9601, 1, "Anna", new[] { "od_deceased_firstname", "Anna", "od_deceased_lastname", "Schmidt", "od_deceased_dayofbirth", "19400312", "od_deceased_dayofdeath", "20261201", "od_deceased_location", "Musterstadt", "od_base_booking_area", "ST" } },
            new object[] { 9602, 2, "Lena", new[] { "od_firstname_child", "Lena", "od_lastname_child", "Meier", "od_date_of_birth", "20261120" } },
            new object[] { 9603, 3, "Eva", new[] { "od_firstname_partner1", "Eva", "od_lastname_partner1", "Roth", "od_firstname_partner2", "Tom", "od_lastname_partner2", "Roth", "od_wedding_day", "20261101" } },
            new object[] { 9604, 4, "Erna", new[] { "od_firstname_jubilarian", "Erna", "od_lastname_jubilarian", "Klein", "od_date_of_jubilee", "20261201" } },
        };

        [Theory]
        [MemberData(nameof(AdTypes))]
        public void Import_BringsTheAdOfEachTypeIntoThePortal_WithItsImages_AndWritesTheBillingRow(int lhId, int typ, string firstName, string[] attributes)
        {
            // The folder name carries the holder ID and a GUID, so theory rows never share files.
            string folder = NewFolder(lhId);
            try
            {
                LHConfig lh = Config(lhId, typ);
                // The order number is "AD", the holder ID and Run, which keeps it unique across
                // runs; the second argument fixes both the image name and the PDF's file name.
                WriteXml2(folder, Classified("AD" + lhId + Run, "ad" + lhId, attributes));

                Import(folder, lh);

                // Looking the ad up by order number and holder proves it reached the portal under
                // this holder.
                var module = GlobalHelper.Webservice.getAdByOrderNo("AD" + lhId + Run, lhId).module;
                Assert.NotNull(module);
                Assert.Contains(firstName, GlobalHelper.Webservice.getGraveByID(module.graveID).grave.firstName);
                // No owner set for the holder (the schema's default): the portal's standard grave owner.
                Assert.Equal(1, lh.OwnerID);
                // Five tabs are expected on every imported grave, whichever of the four types it
                // came from.
                Assert.Equal(5, GlobalHelper.MemWebservice.getTabItemsByGraveID(module.graveID).tabs.Length);
                // Both image URLs must serve JPEG data, so the PDF was turned into images and
                // those reached the media server.
                AssertJpeg(module.obiImageThumb);
                AssertJpeg(module.obiImageFullRes);
                // One imported ad means a count of exactly one in the holder's billing row.
                Assert.Equal(1, Convert.ToInt32(TestDb.Scalar("SELECT iAnzahlAnzeigen FROM tbl_abrechnungen WHERE iLicenceHolderID = @p0", lhId)));
            }
            finally
            {
                // Runs even when an assert fails, so a failed row leaves no config or billing row
                // behind for the next run.
                CleanUp(lhId, folder);
            }
        }

        [Fact]
        public void Import_WithDuplicateControl_UpdatesTheAdWhoseOrderNumberExists_InsteadOfAddingIt()
        {
            string folder = NewFolder(9605);
            try
            {
                LHConfig lh = Config(9605, 1);
                WriteXml2(folder, Classified("AD9605" + Run, "ad9605", Deceased("Otto", "od_base_fulltext", "alt")));
                Import(folder, lh);
                // The same order number is imported a second time with a different full text.
                WriteXml2(folder, Classified("AD9605" + Run, "ad9605", Deceased("Otto", "od_base_fulltext", "neu")));
                Import(folder, lh);

                // The plural lookup returns every module with this order number, so a second
                // insert would show up as two modules; a single module holding the second text
                // means the import updated the ad.
                var modules = GlobalHelper.Webservice.getAdsByOrderNo("AD9605" + Run, 9605).modules;
                Assert.Single(modules);
                Assert.Equal("neu", modules[0].fullAdText);
            }
            finally
            {
                CleanUp(9605, folder);
            }
        }

        [Fact]
        public void Import_SkipsAnEntryWhosePdfIsMissing_AndImportsTheOthers()
        {
            string folder = NewFolder(9606);
            try
            {
                LHConfig lh = Config(9606, 1);
                // Paul's sequence number lies past 99, the sorting's range.
                WriteXml2(folder, Classified("AD9606A" + Run, "ad9606a", Deceased("Paul", "od_lfd", "100")), Classified("AD9606B" + Run, "ad9606b", Deceased("Rita")));
                // The second entry's PDF is deleted after WriteXml2 created it, leaving an entry
                // without an image file.
                File.Delete(Path.Combine(folder, "ad9606b.pdf"));

                Import(folder, lh);

                Assert.NotNull(GlobalHelper.Webservice.getAdByOrderNo("AD9606A" + Run, 9606).module);
                // Only the entry without a PDF is missing; the entry with the out-of-range
                // sequence number still arrives.
                Assert.Null(GlobalHelper.Webservice.getAdByOrderNo("AD9606B" + Run, 9606).module);
                // A count of one shows the skipped entry is not billed.
                Assert.Equal(1, Convert.ToInt32(TestDb.Scalar("SELECT iAnzahlAnzeigen FROM tbl_abrechnungen WHERE iLicenceHolderID = @p0", 9606)));
            }
            finally
            {
                CleanUp(9606, folder);
            }
        }

        [Fact]
        public void Import_EndsWhenTheUserKeepsTheJpgFilesOfTheFolder()
        {
            string folder = NewFolder(9609);
            try
            {
                LHConfig lh = Config(9609, 1);
                WriteXml2(folder, Classified("AD9609" + Run, "ad9609", Deceased("Hans")));
                // An empty JPG in the folder triggers the question about deleting the folder's JPG
                // files.
                File.WriteAllText(Path.Combine(folder, "alt.jpg"), "");

                // The first question asks to delete the folder's JPG files, "or else the program ends
                // here": cancelled, it is the only question.
                Assert.Equal(1, AnswerQuestions(() => new PortalImportController(folder, lh).Start(), 0));

                // The JPG still being there and no ad on the portal show that cancelling stopped
                // the import before it deleted or sent anything.
                Assert.True(File.Exists(Path.Combine(folder, "alt.jpg")));
                Assert.Null(GlobalHelper.Webservice.getAdByOrderNo("AD9609" + Run, 9609).module);
            }
            finally
            {
                CleanUp(9609, folder);
            }
        }

        [Fact]
        public void Import_WithSftpTransfer_UploadsTheAdsImagesAndTheScaledPortraitToTheSftpServer()
        {
            string folder = NewFolder(9607);
            string portrait = Path.Combine(folder, "foto9607.jpg");
            try
            {
                // The extra columns switch on the SFTP transfer and give the upload folder, host
                // and host key fingerprint; the values follow in the same order.
                LHConfig lh = Config(9607, 1, ", bSFTP_Transfer, vSFTP_Upload_Folder, vSFTPServerIP, vSFTPServerFingerPrint", true, SftpFolder, "127.0.0.1", SshdFingerprint());
                // Crop settings of 100 by 120 for this holder; the assertion below expects 100 by
                // 100 from the 400 by 400 source, which fits inside that box while keeping the
                // square shape.
                TestPortal.Store("<Setting xmlns='http://tempuri.org/'><key>Profiling.Cropping.Width</key><value>100</value><licenceHolderID>9607</licenceHolderID></Setting>");
                TestPortal.Store("<Setting xmlns='http://tempuri.org/'><key>Profiling.Cropping.Height</key><value>120</value><licenceHolderID>9607</licenceHolderID></Setting>");
                string lastName = "Sftp" + Run;
                // The image attribute holds the full path of the portrait, which is written just
                // below, before the import runs.
                WriteXml2(folder, Classified("AD9607" + Run, "ad9607", "od_deceased_firstname", "Ida", "od_deceased_lastname", lastName, "od_base_booking_area", "ST", "od_base_deceased_imagePath", portrait));
                using (var bitmap = new System.Drawing.Bitmap(400, 400))
                    bitmap.Save(portrait, System.Drawing.Imaging.ImageFormat.Jpeg);

                Import(folder, lh);

                var module = GlobalHelper.Webservice.getAdByOrderNo("AD9607" + Run, 9607).module;
                // The full-resolution image URL must sit under the holder's obi_new folder;
                // stripping the holder prefix from it gives the file's path inside the SFTP
                // folder.
                Assert.StartsWith("http://127.0.0.1/MEDIASERVER/content/LH9607/obi_new/", module.obiImageFullRes);
                Assert.True(File.Exists(Path.Combine(SftpFolder, module.obiImageFullRes.Substring("http://127.0.0.1/MEDIASERVER/content/LH9607/".Length))));
                string imagePath = GlobalHelper.Webservice.getGraveByID(module.graveID).grave.imagePath;
                // The portrait name is expected to start with the lowercased first and last name
                // joined by a hyphen.
                Assert.StartsWith("127.0.0.1/MEDIASERVER/content/LH9607/profile/ida-" + lastName.ToLower(), imagePath);
                // The uploaded portrait is opened from the SFTP folder to check its scaled size.
                using (var uploaded = System.Drawing.Image.FromFile(Path.Combine(SftpFolder, "profile", Path.GetFileName(imagePath))))
                    Assert.Equal(new System.Drawing.Size(100, 100), uploaded.Size);
            }
            finally
            {
                // Only files that carry Run in their name are deleted, so uploads from other runs
                // in the shared SFTP folder stay untouched.
                foreach (string file in Directory.GetFiles(SftpFolder, "*" + Run + "*", SearchOption.AllDirectories))
                    File.Delete(file);
                CleanUp(9607, folder);
            }
        }

        [Fact]
        public void Start_WithReviewedAds_TakesTheRegionOfTheZipCode_WritesTheXml2File_AndImportsIt()
        {
            // The data folder as the main window passes it, ending with a separator: the XML2 file
            // is written into it, named after the delivery's XML file.
            string folder = NewFolder(9608) + "/";
            // The region table is read from an assets folder next to the test binaries and is
            // named after the holder ID; each line is a region tag followed by its zip codes.
            string regions = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets", "9608RegionTag.csv");
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(regions));
                // The zip code 47053 is on the DUI line, so the reviewed ad must get the DUI
                // region.
                File.WriteAllLines(regions, new[] { "DUI;47051;47053", "MOER;47441" });
                LHConfig lh = Config(9608, 1);
                File.WriteAllText(Path.Combine(folder, "lieferung.xml"), "<lieferung/>");
                WritePdf(folder, "ad9608");
                // The ad arrives already reviewed; the controller is expected to write
                // lieferung_xml2.xml from it, named after lieferung.xml, and then import that
                // file.
                var ad = new BOTraueranzeige(1, lh) { source = "Testzeitung", extid = "AD9608" + Run, image = "ad9608.pdf", od_base_date_published = "20261210" };
                ad._mMensch.FirstName = "Karl";
                ad._mMensch.LastName = "Muster";
                ad._mMensch.DeathZip = "47053";

                var controller = new PortalImportController(lh, folder, new IAnzeige[] { ad });
                int finished = 0;
                // Counting the finished event shows that the import reported completion exactly
                // once.
                controller.AnzeigenImportiertEvent += (s, a) => finished++;
                AnswerQuestions(controller.Start);

                Assert.Equal(1, finished);
                // The region tag must appear as element text in the written XML2 file.
                Assert.Contains(">DUI<", File.ReadAllText(Path.Combine(folder, "lieferung_xml2.xml")));
                var module = GlobalHelper.Webservice.getAdByOrderNo("AD9608" + Run, 9608).module;
                Assert.Contains("DUI", GlobalHelper.Webservice.getGraveByID(module.graveID).grave.regionTag);
            }
            finally
            {
                File.Delete(regions);
                CleanUp(9608, folder);
            }
        }

        // helpers ------------------------------------------------------------------------------

        private static void Import(string folder, LHConfig lh)
        {
            // The number of questions asked is not needed here; only the import's effects are
            // checked.
            AnswerQuestions(() => new PortalImportController(folder, lh).Start());
        }

        private static int AnswerQuestions(Action import, int cancelled = -1)
        {
            // Every question the import asks is answered with its first button (OK or Yes), as
            // the user goes on with the import; the question numbered cancelled (from 0) is cancelled.
            int asked = 0;
            // A Windows Forms timer ticks on this thread, so it can only fire while the import
            // waits inside a modal box's message loop, which is exactly when there is a box to
            // answer.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms before any click, because closing a box changes
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    // asked counts every box seen. The default of -1 never matches, so nothing is
                    // cancelled; with 0 the first box is cancelled.
                    if (asked++ == cancelled)
                        box.DialogResult = DialogResult.Cancel;
                    else
                        box.Controls.OfType<Button>().First().PerformClick();
                }
            };
            timer.Start();
            try
            {
                import();
            }
            finally
            {
                timer.Dispose();
            }
            // The count lets a test check how many questions were asked.
            return asked;
        }

        /// <summary>The licence holder in the database and in the stand-in, its services the stand-in's.</summary>
        private static LHConfig Config(int lhId, int typ, string extraColumns = "", params object[] extraValues)
        {
            // Registers the holder on the portal service with its host, media server, standard
            // template, standard grave owner 1 and culture, so the import finds it there.
            TestPortal.Store("<LicenceHolder xmlns='http://tempuri.org/'><id>" + lhId + "</id><portalHost>127.0.0.1</portalHost><mediaServerUrl>http://127.0.0.1/MEDIASERVER</mediaServerUrl>"
                + "<standardTemplateID>1</standardTemplateID><standardGraveOwnerID>1</standardGraveOwnerID><stdPortrait>portrait.jpg</stdPortrait>"
                + "<siteType><id>1</id></siteType><standardCultureKey>de-DE</standardCultureKey></LicenceHolder>");
            var settings = ImportApp.Properties.Settings.Default;
            // Points the holder's three web service URL columns at the application's configured
            // endpoints and then appends the extra columns. extraColumns must start with a comma,
            // and extraValues must match it in count and order.
            TestDb.InsertConfig(lhId, "Importverlag" + lhId, typ, "vWSPortalUrl, vWSMemUrl, vWSObituaryUrl" + extraColumns,
                new object[] { settings.ImportApp_Webservice_IF_Portal_ULWebservice_Portal, settings.ImportApp_Webservice_NorveTia_ULWebservice_Mem,
                settings.ImportApp_WSMediaserver_UploadObituary }.Concat(extraValues).ToArray());
            // Reads the holder back through the program's own config loader, so the test gets the
            // LHConfig the import uses, including defaults the insert left out.
            return new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == lhId);
        }

        private static string NewFolder(int lhId)
        {
            string folder = Path.Combine(Path.GetTempPath(), "portalimport" + lhId + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string[] Deceased(string firstName, params string[] more)
        {
            // Base attributes for a death notice (first name, a fixed last name, booking area ST);
            // any further key/value pairs are appended.
            return new[] { "od_deceased_firstname", firstName, "od_deceased_lastname", "Muster", "od_base_booking_area", "ST" }.Concat(more).ToArray();
        }

        private static string Classified(string extId, string fileName, params string[] attributes)
        {
            // The image element names an .eps file, while WriteXml2 writes the PDF under the same
            // base name; every entry also gets a fixed publication-date attribute.
            string xml = "<classified><source>Testzeitung</source><extid>" + extId + "</extid><image>" + fileName + ".eps</image>"
                + "<attribute key=\"od_base_date_published\">20261210</attribute>";
            // attributes is read in pairs, key then value; an odd length runs past the end of the
            // array.
            for (int i = 0; i < attributes.Length; i += 2)
                xml += "<attribute key=\"" + attributes[i] + "\">" + attributes[i + 1] + "</attribute>";
            return xml + "</classified>";
        }

        /// <summary>The XML2 file with the given entries, and a one-page PDF for each entry's image.</summary>
        private static void WriteXml2(string folder, params string[] classifieds)
        {
            // The file name is fixed, so a second WriteXml2 into the same folder replaces the
            // first, which the duplicate test relies on.
            File.WriteAllText(Path.Combine(folder, "ads_xml2.xml"),
                "<classifieds xmlns=\"http://www.portal.example/iff\" version=\"1.0\" customer=\"Test\">" + string.Join("", classifieds) + "</classifieds>");
            // Splitting on the image tags and taking element 1 pulls out each entry's base name:
            // "<image>ad9605.eps</image>" gives "ad9605".
            foreach (string name in classifieds.Select(c => c.Split(new[] { "<image>", ".eps</image>" }, StringSplitOptions.None)[1]))
                WritePdf(folder, name);
        }

        private static void WritePdf(string folder, string name)
        {
            var builder = new PdfDocumentBuilder();
            // One A6 page with a line of Helvetica text is all the PDF needs.
            builder.AddPage(PageSize.A6).AddText("Anzeige " + name, 12, new PdfPoint(20, 200), builder.AddStandard14Font(Standard14Font.Helvetica));
            File.WriteAllBytes(Path.Combine(folder, name + ".pdf"), builder.Build());
        }

        // The account folder of the SFTP server that scripts/services.sh starts (sshd on port 2255).
        private const string SftpFolder = "/tmp/importapp-services/sftp";

        private static string SshdFingerprint()
        {
            // The second space-separated field of the public key file is the base64 key blob,
            // which is decoded here.
            byte[] key = Convert.FromBase64String(File.ReadAllText("/tmp/importapp-services/sshd/host_key.pub").Split(' ')[1]);
            // The MD5 of the key is formatted as colon-separated lowercase hex after the key type
            // and bit count; for example, bytes 0A 1B become "0a:1b".
            return "ssh-ed25519 255 " + BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(key)).Replace('-', ':').ToLowerInvariant();
        }

        private static void AssertJpeg(string url)
        {
            byte[] data = new WebClient().DownloadData(url);
            // 0xFF 0xD8 is the JPEG start-of-image marker, so the URL must serve a JPEG and not a
            // PDF or an error page.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, data.Take(2).ToArray());
        }

        private static void CleanUp(int lhId, string folder)
        {
            // Deletes the rows that Config and the import create for this holder, so the same
            // holder ID starts clean in the next run.
            TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", lhId);
            TestDb.Execute("DELETE FROM tbl_abrechnungen WHERE iLicenceHolderID = @p0", lhId);
            TestDb.Execute("DELETE FROM tbl_statistics WHERE iLicenceHolderID = @p0", lhId);
            // The recursive delete also removes the PDFs, the XML and anything the import wrote
            // into the folder.
            Directory.Delete(folder, true);
        }
    }
}
