using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        const string Manifest = "<?xml version=\"1.0\" encoding=\"utf-8\"?><classifieds>"
            + "<classified><source>Testzeitung</source><image>9901.eps</image><extid>9901</extid>"
            + "<attribute key=\"od_deceased_firstname\">Anna</attribute><attribute key=\"od_deceased_lastname\">Muster</attribute>"
            + "<attribute key=\"od_deceased_birthday\">01.02.1930</attribute><attribute key=\"od_lfd\">7</attribute></classified>"
            + "<classified><image>9902.eps</image><attribute key=\"od_deceased_firstname\">Karl</attribute></classified></classifieds>";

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
        public void ChoosingAZip_BacksItUpAndUnpacksIt_AndValidationShowsEachManifestEntry()
        {
            string zip = MakeZip("ta9901.zip", "manifest.xml", Manifest, "9901.pdf", "%PDF-1.4");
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
            Assert.Equal(new[] { "Testzeitung", "9901", "Anna", "Muster", "01.02.1930", "7" },
                new[] { anna.source, anna.extid, anna.od_deceased_firstname, anna.od_deceased_lastname, anna.od_deceased_birthday, anna.od_lfd });
            Assert.Equal("%PDF-1.4", File.ReadAllText(shown[0].StrPDFFilePath));
            Assert.Equal("Karl", shown[1].ObituaryEntryObject.od_deceased_firstname);
        }

        [Fact]
        public void Validation_OfAZipWithoutManifest_TellsTheUserAndStops()
        {
            var shown = new List<Form>();
            using (var form = OpenZipInWindow(MakeZip("ta9902.zip", "9901.pdf", "%PDF-1.4")))
            {
                Exception ex = Assert.Throws<Exception>(() => ClickWithModals(form, "btnUnzip", f =>
                {
                    if (!shown.Contains(f)) shown.Add(f);
                    f.Close();
                }));
                Assert.Equal("Es wurde keine xml Datei beim Import gefunden.", ex.Message);
            }
            Assert.IsNotType<ValidateObituaryForm>(Assert.Single(shown));
        }
    }
}
