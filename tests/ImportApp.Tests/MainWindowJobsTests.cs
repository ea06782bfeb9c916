using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.Business.Globales;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Views;
using ImportApp.Forms;
using ImportApp.Properties;
using ImportApp.Webservice_NorveTia;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The jobs of the main window's menus that reach the portal: the no-package mail, the theme
    /// sync and the release tool, against the PortalStandIn, PortalSites and the SMTP listener
    /// that scripts/services.sh starts.
    /// </summary>
    public class MainWindowJobsTests
    {
        /// <summary>
        /// Delivery folder of the test SMTP listener; each received mail is a file.
        /// </summary>
        private const string MailFolder = "/tmp/importapp-services/mail/new";

        private static LHConfig Config(int lhId, string columns, params object[] values)
        {
            TestDb.InsertConfig(lhId, "Hauptfensterverlag" + lhId, 1, columns, values);
            return new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == lhId);
        }

        [Fact]
        public void SendMail_SendsTheNoPackageMail_FromThePortalToTheHoldersRecipients()
        {
            TestPortal.Store("<LicenceHolder xmlns='http://tempuri.org/'><id>9150</id><email>portal9150@verlag.example</email>"
                + "<portalName>Gedenkportal 9150</portalName></LicenceHolder>");
            // Snapshot so that only mails from this test are inspected and deleted.
            string[] before = Directory.GetFiles(MailFolder);
            try
            {
                // The recipient list has spaces and ';'; the mail must show them trimmed and
                // comma-separated.
                var window = new SendMail { LHConfig = Config(9150, "vWSPortalUrl, vEmptyPackageMailRecipients",
                    Settings.Default.ImportApp_Webservice_IF_Portal_ULWebservice_Portal, " leer9150@verlag.example; satz9150@verlag.example ") };
                window.BindWebservices();
                SettingsWindowsTests.Click(window, "button1");

                string mail = null;
                // Delivery is not immediate, so the folder is polled up to 50 times at 100 ms,
                // about 5 s. The sleep runs only after a miss.
                for (int i = 0; i < 50 && mail == null; i++, Thread.Sleep(100))
                    mail = Directory.GetFiles(MailFolder).Except(before).Select(File.ReadAllText).FirstOrDefault(m => m.Contains("Gedenkportal 9150: kein Anzeigenpaket"));
                Assert.NotNull(mail);
                Assert.Contains("From: portal9150@verlag.example", mail);
                Assert.Contains("To: leer9150@verlag.example, satz9150@verlag.example", mail);
                Assert.Contains("Herren,<br /><br />", mail);
            }
            finally
            {
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", 9150);
                foreach (string file in Directory.GetFiles(MailFolder).Except(before))
                    File.Delete(file);
            }
        }

        [Fact]
        public void GlobalSyncForm_SyncsTheThemeSitesOfEveryPortal_AndLogsEachLicenceHolder()
        {
            TestPortal.Store("<LicenceHolder xmlns='http://tempuri.org/'><id>9151</id><portalHost>lh9151.portal.example</portalHost>"
                + "<isResponsivePortal>true</isResponsivePortal></LicenceHolder>");
            TestPortal.Store("<LicenceHolder xmlns='http://tempuri.org/'><id>9152</id><portalHost>lh9152.portal.example</portalHost>"
                + "<isResponsivePortal>false</isResponsivePortal></LicenceHolder>");
            var window = new GlobalSyncForm();
            // Button.PerformClick does nothing unless the button can be selected, which needs a
            // shown form.
            window.Show();
            ((Button)window.Controls.Find("GlobalProminentButton", true).Single()).PerformClick();
            // Read before Close, while the control still holds the log text.
            string log = window.Controls.Find("SyncResponse", true).Single().Text;
            window.Close();

            Assert.Contains("Licenceholder 9151 Themenseiten von lh9151.portal.example synchronisiert", log);
            Assert.Contains("Licenceholder 9152 Themenseiten von lh9152.portal.example synchronisiert", log);
        }

        [Fact]
        public void FreigabeTool_ReleasesTheSelectedWaitingCondolence_OnItsPortal()
        {
            string memUrl = Settings.Default.ImportApp_Webservice_NorveTia_ULWebservice_Mem;
            TestPortal.Store("<Grave xmlns='http://tempuri.org/'><id>91530</id><licenceHolderID>9153</licenceHolderID></Grave>");
            TestPortal.Store("<Condolence xmlns='http://tempuri.org/'><id>91531</id><graveID>91530</graveID><name>Anna Trost</name>"
                + "<message>Unser Beileid</message><visible>false</visible></Condolence>");
            try
            {
                // LHManager.aryConfigs is set to this one holder before the window is built. The
                // grid is then expected to hold just the hidden condolence 91531.
                LHManager.aryConfigs = new ArrayList { Config(9153, "vWSMemUrl", memUrl) };
                var window = new FreigabeTool();
                window.Show();
                var grid = (DataGridView)window.Controls.Find("dgv_Condolences", true).Single();
                Assert.Equal("Anna Trost", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
                grid.Rows[0].Selected = true;
                ((Button)window.Controls.Find("btn_Release", true).Single()).PerformClick();
                // A released condolence leaves the grid.
                Assert.Equal(0, grid.RowCount);
                window.Close();

                // Checked on the portal itself: the condolence is visible now and the holder has
                // no hidden objects left.
                var mem = new ULWebservice_Mem { Url = memUrl };
                Assert.True(mem.getCondolenceByID(91531).condolence.visible);
                Assert.Empty(mem.getAllInvisibleObjects(9153).condolences);
            }
            finally
            {
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", 9153);
            }
        }
    }
}
