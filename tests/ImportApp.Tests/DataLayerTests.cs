/*
 * Integration tests for the data layer, run against a live database through the TestDb helper.
 * Each test writes rows for one test licence holder, either directly in SQL or through the data
 * layer. It then calls DBConnection, DbConnectorImportApp or IFLogger and checks what comes back,
 * either through the data layer or by querying the table directly. Dispose removes the holder's
 * rows from the config, billing, statistics and log tables. tbl_importuser is not keyed by licence
 * holder, so its test saves and restores that table itself.
 */
using System;
using System.Collections;
using System.Linq;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.Global_Classes;
using ImportApp.Global_Classes.FTPWinScpUploader;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so the cleanup in
    /// Dispose runs once per test.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// Every row the tests write carries this licence holder id, and Dispose deletes by it.
        /// </summary>
        private const int LH = 9001;

        public void Dispose()
        {
            TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0; DELETE FROM tbl_abrechnungen WHERE iLicenceHolderID = @p0;"
                + " DELETE FROM tbl_statistics WHERE iLicenceHolderID = @p0; DELETE FROM tbl_log WHERE iLicenceHolderID = @p0", LH);
        }

        /// <summary>
        /// Single throws on zero or on several matches, so a second tbl_config row for the same id
        /// makes the test fail here.
        /// </summary>
        private static LHConfig ReadConfig(int id) =>
            new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == id);

        [Fact]
        public void GetConfigs_HandsEachColumnToItsField_AndReadsBackTheFtpUpdates()
        {
            // The column list and the values that follow are given in the same order; the name and
            // the type 3 are passed ahead of them.
            TestDb.InsertConfig(LH, "Testverlag", 3,
                "vWSPortalUrl, vWSObituaryUrl, vIpAddress, iPort, bPassiveMode, bOCRProcessing, bSFTP_Transfer, vSFTPServerIP, vSFTPServerFingerPrint, vEmptyPackageMailRecipients, bUseTinyPNG",
                "http://127.0.0.1:8731/ULWebservice_Portal.asmx", "http://127.0.0.1:8731/UploadObituary.asmx", "ftp://127.0.0.1", 2121, false, true, true, "127.0.0.1", "ssh-ed25519 255 aa:bb", "a@mail.example", true);

            LHConfig c = ReadConfig(LH);
            Assert.Equal("Testverlag", c.Name);
            Assert.Equal(3, c.AnzeigenTyp);
            // No short name is inserted; the test expects the upper-cased Name, "Testverlag"
            // becoming "TESTVERLAG".
            Assert.Equal("TESTVERLAG", c.ShortName);
            Assert.Equal("http://127.0.0.1:8731/ULWebservice_Portal.asmx", c.WSPortalUrl);
            Assert.Equal("http://127.0.0.1:8731/UploadObituary.asmx", c.WSObituaryUrl);
            Assert.Equal("ftp://127.0.0.1", c.FtpIp);
            Assert.Equal(2121, c.FtpPort);
            // Inserted as false, so that the later UpdateFTP_PassiveMode(true) shows up as a
            // change on the second read.
            Assert.False(c.PassivMode);
            Assert.True(c.OCRProcessing);
            Assert.True(c.SftpTransfer);
            Assert.Equal("127.0.0.1", c.SftpServerIP);
            Assert.Equal("ssh-ed25519 255 aa:bb", c.SftpServerFingerPrint);
            Assert.Equal("a@mail.example", c.EmptyPackageMailRecipients);
            Assert.True(c.UseTinyPNG);

            var db = new DBConnection();
            // The seven FTP updates share this one connection, which is closed before the config
            // is read again.
            var con = db.Get_DB_Connection();
            db.UpdateFTP_IP(LH, "ftp://127.0.0.2", con);
            db.UpdateFTP_Port(LH, 21, con);
            db.UpdateFTP_User(LH, "encUser", con);
            db.UpdateFTP_Pass(LH, "encPass", con);
            db.UpdateFTP_Folder(LH, "lokal", con);
            db.UpdateFTP_FolderOnFtp(LH, "/out", con);
            db.UpdateFTP_PassiveMode(LH, true, con);
            db.Close_DB_Connection(con);
            // Static and takes no connection, unlike the FTP updates above.
            DBConnection.UpdateInstructions(LH, "{\\rtf1 Hinweis}");

            c = ReadConfig(LH);
            Assert.Equal("ftp://127.0.0.2", c.FtpIp);
            Assert.Equal(21, c.FtpPort);
            Assert.Equal("encUser", c.FtpUser);
            Assert.Equal("encPass", c.FtpPass);
            Assert.Equal("lokal", c.FtpFolder);
            Assert.Equal("/out", c.FolderOnFtp);
            Assert.True(c.PassivMode);
            Assert.Equal("{\\rtf1 Hinweis}", c.Instructions);
        }

        [Fact]
        public void GetServerProperties_ReadsTheSftpColumns_AndDisablesTransferForAnUnknownHolder()
        {
            TestDb.InsertConfig(LH, "Sftpverlag", 1, "bSFTP_Transfer, vSFTP_Upload_Folder, vSFTPServerIP, vSFTPServerFingerPrint",
                true, "/upload", "127.0.0.1", "ssh-ed25519 255 aa:bb");

            ServerProperties sp = new DbConnectorImportApp().GetServerProperties(LH);
            Assert.True(sp.FtpTransferEnabled);
            Assert.Equal("/upload", sp.UploadFolder);
            Assert.Equal("127.0.0.1", sp.ServerIp);
            Assert.Equal("ssh-ed25519 255 aa:bb", sp.ServerFingerPrint);

            // No config row exists for this id, and the result is an object with transfer switched
            // off.
            Assert.False(new DbConnectorImportApp().GetServerProperties(987654).FtpTransferEnabled);
        }

        [Fact]
        public void GetTodaysImportsForLH_CountsTodaysBillingRows_AndGivesTheLastCount()
        {
            TestDb.Execute("DELETE FROM tbl_abrechnungen WHERE iLicenceHolderID = @p0", LH);
            // Dated two days back with a count of 99, so a result of { 0, 0 } shows that earlier
            // days are neither counted nor taken as the last count.
            TestDb.Execute("INSERT INTO tbl_abrechnungen (iLicenceHolderID, dtTagDesImports, iAnzahlAnzeigen, vNameDesImports) VALUES (@p0, NOW() - INTERVAL 2 DAY, 99, 'alt.xml')", LH);
            var db = new DBConnection();
            Assert.Equal(new ArrayList { 0, 0 }, db.GetTodaysImportsForLH(LH));

            db.InsertAdImportDataToDB(LH, 5, "a.xml");
            db.InsertAdImportDataToDB(LH, 7, "b.xml");

            // Two rows today, and 7 is the count of the row written last, "b.xml".
            Assert.Equal(new ArrayList { 2, 7 }, db.GetTodaysImportsForLH(LH));
            // Checks that each insert writes exactly one billing row.
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM tbl_abrechnungen WHERE iLicenceHolderID = @p0 AND vNameDesImports = 'b.xml'", LH)));
        }

        [Fact]
        public void GetImportUser_ListsTheNamesInIdOrder()
        {
            // The users there (the start's sample users among them) are put back afterwards.
            TestDb.Execute("CREATE TABLE IF NOT EXISTS tbl_importuser_saved AS SELECT * FROM tbl_importuser");
            try
            {
                TestDb.Execute("DELETE FROM tbl_importuser");
                // Inserted with id 2 before id 1, so the expected order comes from sorting by id
                // and not from insertion order.
                TestDb.Execute("INSERT INTO tbl_importuser (iid, vUserName) VALUES (2, 'Zweite'), (1, 'Erste')");

                Assert.Equal(new ArrayList { "Erste", "Zweite" }, new DBConnection().GetImportUser());
            }
            finally
            {
                // Runs even when the assertion fails. If a saved copy was left from an aborted
                // run, IF NOT EXISTS kept that older copy, and that copy is what gets restored
                // here.
                TestDb.Execute("DELETE FROM tbl_importuser; INSERT INTO tbl_importuser SELECT * FROM tbl_importuser_saved; DROP TABLE tbl_importuser_saved");
            }
        }

        [Fact]
        public void GetStatisticProfilePhoto_SumsThePortraitCountsPerPeriod()
        {
            // The config row supplies the Name the statistic entry is expected to carry.
            TestDb.InsertConfig(LH, "Statistikverlag", 1);
            TestDb.Execute("DELETE FROM tbl_statistics WHERE iLicenceHolderID = @p0", LH);
            DateTime lastYear = DateTime.Now.AddYears(-1);
            // A row dated exactly one year back counts toward the total only, since its year
            // differs from the current one.
            TestDb.Execute("INSERT INTO tbl_statistics (iLicenceHolderID, iDay, iMonth, iYear, iCountProfilePhotos, vUserName) VALUES (@p0, @p1, @p2, @p3, 10, 'x')",
                LH, lastYear.Day, lastYear.Month, lastYear.Year);
            DBConnection.AddPortaitPhotoStatistic(LH, 2);
            DBConnection.AddPortaitPhotoStatistic(LH, 3);

            var entry = new DBConnection().GetStatisticProfilePhoto().Single(s => s.LicenceHolderId == LH);
            Assert.Equal("Statistikverlag", entry.Name);
            // 10 from last year plus 2 and 3 added today gives 15; today, month and year each hold
            // only 2 + 3 = 5.
            Assert.Equal(15, entry.CountTotal);
            Assert.Equal(5, entry.CountToday);
            Assert.Equal(5, entry.CountMonth);
            Assert.Equal(5, entry.CountYear);
        }

        [Fact]
        public void LogToDB_WritesALogRowForTheLicenceHolder()
        {
            // Deleted first, so the only row Scalar can find is the one written by logToDB.
            TestDb.Execute("DELETE FROM tbl_log WHERE iLicenceHolderID = @p0", LH);

            IFLogger.logToDB(LH, "Neue Region gefunden: X");

            Assert.Equal("Neue Region gefunden: X", TestDb.Scalar("SELECT vLogMessage FROM tbl_log WHERE iLicenceHolderID = @p0", LH));
        }
    }
}
