using System;
using System.IO;
using System.Linq;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.Global_Classes;
using Xunit;

namespace ImportApp.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void LogError_AppendsToTheDaysErrorLogInTheProgramFolder_WithTheChosenLicenceHolder()
        {
            // The holder exists only long enough to be set as the current one; its row is deleted
            // after logging.
            TestDb.InsertConfig(9002, "Logverlag", 1);
            LHConfig lh = new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == 9002);
            string file = IFLogger.getLogFilePath("ErrorLog", DateTime.Now);
            // The day's ErrorLog lies directly in the program folder.
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar), Path.GetDirectoryName(file));

            IFLogger.SetLHConfig(lh);
            // The day's log is shared across runs, so a GUID picks out this test's lines.
            string marker = Guid.NewGuid().ToString();
            IFLogger.logError("Fehler " + marker);
            IFLogger.logError("Zweiter " + marker, false);
            // Reset so that later log lines carry "LH -" and not this holder.
            IFLogger.SetLHConfig(null);
            TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = 9002");

            string[] lines = File.ReadAllLines(file).Where(l => l.Contains(marker)).ToArray();
            Assert.Equal(2, lines.Length);
            Assert.Contains("| LH 9002 | Fehler " + marker, lines[0]);
        }

        [Fact]
        public void LogDebugMsg_GoesToTheDebugLogAndNotTheErrorLog()
        {
            string marker = Guid.NewGuid().ToString();
            IFLogger.SetLHConfig(null);
            IFLogger.logDebugMsg("Debug " + marker);

            Assert.Contains(File.ReadAllLines(IFLogger.getLogFilePath("DebugLog", DateTime.Now)), l => l.EndsWith("| LH - | Debug " + marker));
            string errorLog = IFLogger.getLogFilePath("ErrorLog", DateTime.Now);
            // The ErrorLog may not exist yet today; that counts as not containing the marker.
            Assert.False(File.Exists(errorLog) && File.ReadAllText(errorLog).Contains(marker));
        }
    }
}
