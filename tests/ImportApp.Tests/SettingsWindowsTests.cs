/*
 * Drives the settings windows through their controls and checks what each one persists: the
 * Ghostscript executable in the application settings, and a licence holder's instructions and FTP
 * passwords in tbl_config. It also checks the encryption round trip the FTP data relies on. Each
 * test sets controls, presses a button with Click or PerformClick, and lets a WinForms timer
 * answer the modal dialogs the click opens. Rows and settings the tests change are restored in
 * finally blocks, so a failing assertion still leaves the database and settings as found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.Business.Globales;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.DRAROVIO.Anzeigen.Views;
using ImportApp.Forms;
using ImportApp.Properties;
using Xunit;

namespace ImportApp.Tests
{
    public class SettingsWindowsTests
    {
        /// <summary>
        /// Licence holder id of the tbl_config rows these tests insert and delete; every query
        /// below filters iLhID on it.
        /// </summary>
        private const int LH = 9100;

        /// <summary>
        /// Clicks the window's button as a user would and closes the message box the click opens.
        /// </summary>
        internal static void Click(Form form, string buttonName)
        {
            // A WinForms timer ticks on the UI thread's message loop, which the modal message box
            // keeps running while PerformClick is still blocked. Each tick closes every open modal
            // form, so the click can return.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            // PerformClick raises Click only when the button can be selected, which requires its
            // form to be visible.
            form.Show();
            closer.Start();
            ((Button)form.Controls.Find(buttonName, true).Single()).PerformClick();
            // Stopped as soon as the click returns, so later ticks cannot close dialogs opened by
            // another test.
            closer.Stop();
            form.Close();
        }

        [Fact]
        public void GSEinstellungen_SavesTheChosenExecutable_AndTheSettingReadsItBack()
        {
            // The current value is kept so finally can put it back, because the test otherwise
            // changes the saved setting for good.
            string before = Settings.Default.GhostScriptExeName;
            try
            {
                var window = new GSEinstellungen();
                ((ComboBox)window.Controls.Find("cbx_GSName", true).Single()).SelectedItem = "gswin64c";
                Click(window, "button1");

                // Reload rereads the persisted settings, so the assertions prove button1 saved the
                // value rather than only setting it in memory.
                Settings.Default.Reload();
                Assert.Equal("gswin64c", Settings.Default.GhostScriptExeName);
                // A freshly created window must preselect the saved executable.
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
                // Limits the loaded configurations to the test holder, so index 0 of cbx_LH is
                // expected to be that holder.
                LHManager.aryConfigs = new ArrayList(new DBConnection().GetConfigs().Cast<LHConfig>().Where(c => c.ID == LH).ToList());
                var window = new InstructionsEinstellungen();
                ((ComboBox)window.Controls.Find("cbx_LH", true).Single()).SelectedIndex = 0;
                ((RichTextBox)window.Controls.Find("rtb_Instructions", true).Single()).Text = @"Traueranzeigen C:\Daten pruefen";
                Click(window, "button1");

                // The stored value and the in-memory configuration must match, so other windows
                // see the new instructions without reloading.
                string saved = (string)TestDb.Scalar("SELECT vInstructions FROM tbl_config WHERE iLhID = @p0", LH);
                Assert.Equal(saved, ((LHConfig)LHManager.aryConfigs[0]).Instructions);
                var shown = new RichTextBox { Rtf = saved.DecodeRtfInstructions() };
                // Trailing line breaks from the RTF round trip are trimmed before comparing.
                Assert.Equal(@"Traueranzeigen C:\Daten pruefen", shown.Text.TrimEnd('\n'));
            }
            finally
            {
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", LH);
            }
        }

        [Fact]
        public void FtpEinstellungen_ShowsThePasswords_OnlyAfterTheRightPassword_AndTheWindowGoesOn()
        {
            // Encrypting with the configured key and IV gives data in the form the window decrypts
            // from vFtpUser and vFtpPass.
            string stored = new SecurityManager(Settings.Default.FtpCryptKey, Settings.Default.FtpCryptIV).encryptData("verlag-ftp");
            // Both columns get the same ciphertext. The holder's short name becomes
            // PASSWORTVERLAG, which names the password box looked up below.
            TestDb.InsertConfig(LH, "Passwortverlag", 1, "vFtpUser, vFtpPass", stored, stored);
            try
            {
                var window = new FtpEinstellungen();
                window.createElements(new ArrayList(new DBConnection().GetConfigs().Cast<LHConfig>().Where(c => c.ID == LH).ToList()), Path.GetTempPath());
                window.Show();
                var show = window.Controls.OfType<Button>().Single(b => b.Text == "Passwörter anzeigen");
                var entered = new List<string>();
                // Each tick answers every open modal password prompt. The first entry is wrong and
                // each later one is the expected password. Enter is sent through the protected
                // OnKeyPress by reflection, since TextBox has no public way to raise it.
                var typer = new Timer { Interval = 100 };
                typer.Tick += (s, e) =>
                {
                    foreach (Form prompt in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        var box = prompt.Controls.OfType<TextBox>().Single();
                        box.Text = entered.Count == 0 ? "falsch" : "PASSWORD_PLACEHOLDER";
                        entered.Add(box.Text);
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                    }
                };
                typer.Start();
                show.PerformClick();
                typer.Stop();

                // Two entries prove the prompt came back after the wrong password and that the
                // passwords were shown only after the right one.
                Assert.Equal(new[] { "falsch", "PASSWORD_PLACEHOLDER" }, entered);
                var password = (TextBox)window.Controls.Find("tb_pass_PASSWORTVERLAG", true).Single();
                Assert.False(password.UseSystemPasswordChar);
                Assert.Equal("verlag-ftp", password.Text);
                // A second click must mask the password again; with the typer stopped, no prompt
                // is expected.
                show.PerformClick();
                Assert.True(password.UseSystemPasswordChar);
                window.Close();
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
            // A separate SecurityManager instance decrypts it, so the round trip depends only on
            // the shared key and IV, not on instance state.
            Assert.Equal("verlag-ftp", new SecurityManager(Settings.Default.FtpCryptKey, Settings.Default.FtpCryptIV).decryptData(stored));
        }
    }
}
