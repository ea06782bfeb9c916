using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ImportApp.Global_Classes;
using ImportApp.Properties;
using TraueranzeigenImporter;
using Xunit;

namespace ImportApp.Tests
{
    public class ObituaryZipImportTests
    {
        // The stand-in keeps its graves while it runs, so each run uses new names.
        static readonly string Run = DateTime.Now.ToString("HHmmssfff");

        static string Entry(string image, string firstName, string lastName, string birthday, string lfd) =>
            "<classified><source>Testzeitung</source><image>" + image + "</image><extid>" + lfd + "</extid>"
            + "<attribute key=\"od_deceased_firstname\">" + firstName + "</attribute><attribute key=\"od_deceased_lastname\">" + lastName + "</attribute>"
            + "<attribute key=\"od_deceased_birthday\">" + birthday + "</attribute><attribute key=\"od_lfd\">" + lfd + "</attribute></classified>";

        static string MakeZip(string name, params string[] nameAndText)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ObituaryZipImportTests");
            Directory.CreateDirectory(dir);
            string zip = Path.Combine(dir, name);
            using (var s = new ZipOutputStream(File.Create(zip)))
                for (int i = 0; i < nameAndText.Length; i += 2)
                {
                    s.PutNextEntry(new ZipEntry(nameAndText[i]));
                    byte[] data = Encoding.UTF8.GetBytes(nameAndText[i + 1]);
                    s.Write(data, 0, data.Length);
                }
            return zip;
        }

        /// <summary>
        /// Clicks the button in the window, answering each modal window it opens (file dialog,
        /// message, review window) with the handler.
        /// </summary>
        static void ClickWithModals(Form form, string button, Action<Form> onModal)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    onModal(f);
            };
            timer.Start();
            try
            {
                ((Button)form.Controls[button]).PerformClick();
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Opens the window and chooses the ZIP with "Zip Datei auswählen": its path typed into the
        /// file dialog, then the message closed.
        /// </summary>
        static ImportZipForm OpenZipInWindow(string zip)
        {
            var form = new ImportZipForm();
            form.Show();
            ClickWithModals(form, "btnOpenZipFile", f =>
            {
                ComboBox fileName = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "openFileDialog1");
                if (fileName != null)
                {
                    fileName.Text = zip;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
                else if (f.Visible)
                    f.Close();
            });
            return form;
        }

        [Fact]
        public void ChoosingAZip_UnpacksIt_ValidationShowsEachEntry_AndImportsEachNoticeIntoThePortal()
        {
            string manifest = "<?xml version=\"1.0\" encoding=\"utf-8\"?><classifieds>"
                + Entry("9901.eps", "Anna", "Muster" + Run, "19300201", "7") + Entry("9902.eps", "Karl", "Beispiel" + Run, "", "8") + "</classifieds>";
            string zip = MakeZip("ta9901.zip", "manifest.xml", manifest, "9901.pdf", "%PDF-1.4", "9901.eps", "Bild Anna", "9902.eps", "Bild Karl");
            var shown = new List<ValidateObituaryForm>();
            using (var form = OpenZipInWindow(zip))
            {
                Assert.True(form.Controls["btnUnzip"].Enabled);
                Assert.True(File.Exists(Path.Combine(Settings.Default.ObituaryImportFolder, "backup", "ta9901.zip")));
                ClickWithModals(form, "btnUnzip", f =>
                {
                    var v = (ValidateObituaryForm)f;
                    if (!shown.Contains(v)) shown.Add(v);
                    v.Close();
                });
            }

            Assert.Equal(2, shown.Count);
            ObituaryEntry anna = shown[0].ObituaryEntryObject;
            Assert.Equal(new[] { "Testzeitung", "7", "Anna", "Muster" + Run, "19300201", "7" },
                new[] { anna.source, anna.extid, anna.od_deceased_firstname, anna.od_deceased_lastname, anna.od_deceased_birthday, anna.od_lfd });
            Assert.Equal("%PDF-1.4", File.ReadAllText(shown[0].StrPDFFilePath));
            Assert.Equal("Karl", shown[1].ObituaryEntryObject.od_deceased_firstname);

            foreach (string[] person in new[] { new[] { "Anna", "Muster" + Run }, new[] { "Karl", "Beispiel" + Run } })
            {
                var grave = GlobalHelper.Webservice.detailSearch(person[0], person[1], "", "", 0, 0, 10).graves.Single();
                var tabs = GlobalHelper.Webservice.getTabItemsByGraveID(grave.id).tabs;
                Assert.Equal(new[] { "Traueranzeigen", "Über" }, tabs.Select(t => t.title));
                var notice = GlobalHelper.Webservice.getTabModulesByTabID(tabs[0].id).modules.Single();
                Assert.Equal("Bild " + person[0], new WebClient().DownloadString(notice.obiImageFullRes));
            }
        }

        [Fact]
        public void Validation_OfAZipWithoutManifest_TellsTheUserAndStops()
        {
            var shown = new List<Form>();
            using (var form = OpenZipInWindow(MakeZip("ta9902.zip", "9901.pdf", "%PDF-1.4")))
            {
                ClickWithModals(form, "btnUnzip", f =>
                {
                    if (!shown.Contains(f)) shown.Add(f);
                    f.Close();
                });
            }
            Assert.Equal("MessageBoxForm", Assert.Single(shown).GetType().Name);
        }
    }
}
