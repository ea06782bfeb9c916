using System;
using System.IO;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// The program's log. Errors and debug messages go to daily text files in the program
    /// folder (ErrorLog_yyyyMMdd.txt, DebugLog_yyyyMMdd.txt), each line stamped with the time and
    /// the licence holder chosen in the main window; logError(msg, true) also shows the message
    /// to the user. logToDB writes a row to tbl_log.
    /// </summary>
    public static class IFLogger
    {
        private static readonly object _lock = new object();
        private static LHConfig _lhConfig;

        /// <summary>
        /// The licence holder whose import is running; its id goes into every line.
        /// </summary>
        public static void SetLHConfig(LHConfig lhConfig)
        {
            _lhConfig = lhConfig;
        }

        public static void logError(string strMessage)
        {
            logError(strMessage, false);
        }

        public static void logError(string strMessage, bool bShowMessage)
        {
            writeLine("ErrorLog", strMessage);
            if (bShowMessage)
            {
                MessageBox.Show(strMessage, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void logDebugMsg(string strMessage)
        {
            System.Diagnostics.Debug.WriteLine(strMessage);
            writeLine("DebugLog", strMessage);
        }

        /// <summary>
        /// A failed database write ends up in the error log file instead.
        /// </summary>
        public static void logToDB(int iLH, string strMessage)
        {
            try
            {
                new DBConnection().InsertLogEntryToDB(iLH, strMessage);
            }
            catch (Exception ex)
            {
                logError("LH " + iLH + " // " + strMessage + " (tbl_log: " + ex.Message + ")");
            }
        }

        public static string getLogFilePath(string strKind, DateTime day)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strKind + "_" + day.ToString("yyyyMMdd") + ".txt");
        }

        private static void writeLine(string strKind, string strMessage)
        {
            DateTime now = DateTime.Now;
            string strLH = _lhConfig == null ? "-" : _lhConfig.ID.ToString();
            string strLine = now.ToString("dd.MM.yyyy HH:mm:ss") + " | LH " + strLH + " | " + strMessage + Environment.NewLine;
            try
            {
                lock (_lock)
                {
                    File.AppendAllText(getLogFilePath(strKind, now), strLine);
                }
            }
            catch (Exception)
            {
                // A log file that cannot be written must not stop an import.
            }
        }
    }
}
