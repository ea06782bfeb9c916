using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.Business.Globales;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.Forms;
using ImportApp.Properties;
using Xunit;

namespace ImportApp.Tests
{
    public class SettingsWindowsTests
    {
        private const int LH = 9100;

        /// <summary>
        /// Clicks the window's button as a user would and closes the message box the click opens.
        /// </summary>
        internal static void Click(Form form, string buttonName)
        {
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            form.Show();
            closer.Start();
            ((Button)form.Controls.Find(buttonName, true).Single()).PerformClick();
            closer.Stop();
            form.Close();
        }

        [Fact]
        public void GSEinstellungen_SavesTheChosenExecutable_AndTheSettingReadsItBack()
        {
            string before = Settings.Default.GhostScriptExeName;
            try
            {
                var window = new GSEinstellungen();
                ((ComboBox)window.Controls.Find("cbx_GSName", true).Single()).SelectedItem = "gswin64c";
                Click(window, "button1");

                Settings.Default.Reload();
                Assert.Equal("gswin64c", Settings.Default.GhostScriptExeName);
                Assert.Equal("gswin64c", ((ComboBox)new GSEinstellungen().Controls.Find("cbx_GSName", true).Single()).SelectedItem);
            }
            finally
            {
                Settings.Default.GhostScriptExeName = before;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void InstructionsEinstellungen_SavesTheHoldersInstructions_ForTheReviewWindows()
        {
            TestDb.InsertConfig(LH, "Hinweisverlag", 1);
            try
            {
                LHManager.aryConfigs = new ArrayList(new DBConnection().GetConfigs().Cast<LHConfig>().Where(c => c.ID == LH).ToList());
                var window = new InstructionsEinstellungen();
                ((ComboBox)window.Controls.Find("cbx_LH", true).Single()).SelectedIndex = 0;
                ((RichTextBox)window.Controls.Find("rtb_Instructions", true).Single()).Text = @"Traueranzeigen C:\Daten pruefen";
                Click(window, "button1");

                string saved = (string)TestDb.Scalar("SELECT vInstructions FROM tbl_config WHERE iLhID = @p0", LH);
                Assert.Equal(saved, ((LHConfig)LHManager.aryConfigs[0]).Instructions);
                var shown = new RichTextBox { Rtf = saved.DecodeRtfInstructions() };
                Assert.Equal(@"Traueranzeigen C:\Daten pruefen", shown.Text.TrimEnd('\n'));
            }
            finally
            {
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", LH);
            }
        }

        [Fact]
        public void FtpAccessData_EncryptedWithTheSharedKey_DecryptInAnotherWindow()
        {
            // FtpEinstellungen encrypts with its own SecurityManager, FtpDownload decrypts with another.
            string stored = new SecurityManager(Settings.Default.FtpCryptKey, Settings.Default.FtpCryptIV).encryptData("verlag-ftp");

            Assert.NotEqual("verlag-ftp", stored);
            Assert.Equal("verlag-ftp", new SecurityManager(Settings.Default.FtpCryptKey, Settings.Default.FtpCryptIV).decryptData(stored));
        }
    }
}
