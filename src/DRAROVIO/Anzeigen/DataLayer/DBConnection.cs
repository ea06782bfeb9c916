/*
 * Reads and writes the import application's MySQL tables: licence-holder configurations, import
 * users, log entries, billing rows per import, portrait-photo statistics and single configuration
 * columns. Most instance methods open their own connection and close it when done. The UpdateFTP_
 * methods instead use a connection the caller opened with Get_DB_Connection and later closes with
 * Close_DB_Connection. The static helpers create a throwaway DBConnection to get a connection, and
 * the statistics read path builds per-holder totals before filling period counts onto the same
 * objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ImportApp.Global_Classes;
using ImportApp.Properties;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Model;
using MySql.Data;
using MySql.Data.MySqlClient;
using DRAROVIO.Anzeigen.Business;

namespace DRAROVIO.Anzeigen.DataLayer
{
    /// <summary>
    /// Instances carry no state; the only shared value is the static connection string.
    /// </summary>
    public class DBConnection
    {
        /// <summary>
        /// Read once from application settings when the class is first used; every connection in
        /// the class uses it.
        /// </summary>
        private static string conStr = Settings.Default.ImportDbConnectionString;

        public DBConnection()
        {
        }

        /// <summary>
        /// Creates and opens a new connection on each call and hands ownership to the caller, who
        /// must close it; if opening throws, null is returned instead.
        /// </summary>
        private MySqlConnection GetConnection()
        {
            MySqlConnection sqlite_conn;
            try
            {
                sqlite_conn = new MySqlConnection(conStr);

                // Open the Connection.
                sqlite_conn.Open();

                return sqlite_conn;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Public entry for callers that run several UpdateFTP_ calls on one connection; same
        /// contract as GetConnection, including null on failure.
        /// </summary>
        public MySqlConnection Get_DB_Connection()
        {
            return this.GetConnection();
        }

        /// <summary>
        /// Closes a connection obtained from Get_DB_Connection, ending a batch of UpdateFTP_ calls.
        /// </summary>
        public void Close_DB_Connection(MySqlConnection con)
        {
            con.Close();
        }

        /// <summary>
        /// Returns true after opening and closing a fresh connection; an error from Open propagates
        /// to the caller.
        /// </summary>
        public bool testConnectionToDB()
        {
            MySqlConnection myConn = new MySqlConnection(conStr);

            //Open connection    
            myConn.Open();

            if (myConn != null)
            {
                myConn.Close();
                return true;
            }

            else
                return false;
        }

        /// <summary>
        /// Writes one tbl_log row with the licence holder ID, the database server's NOW() as
        /// timestamp and the message bound as a parameter. A null message is stored as an empty
        /// string, and the reader is closed before the connection.
        /// </summary>
        public void InsertLogEntryToDB(int iLH, string strLogMessage)
        {
            var sqlite_conn = GetConnection();

            string sql = "";

            MySqlCommand sqlite_cmd;
            sqlite_cmd = sqlite_conn.CreateCommand();
            sql = "insert into tbl_log (iLicenceHolderID, dtZeitpunktLog, vLogMessage) values ('" + iLH.ToString() + "', NOW(), @logMessage)";
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.Parameters.AddWithValue("@logMessage", strLogMessage ?? string.Empty);
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();

            sqlite_conn.Close();
        }

        /// <summary>
        /// Records one import in tbl_abrechnungen: licence holder, server time, number of notices
        /// and import name. GetTodaysImportsForLH counts these rows.
        /// </summary>
        public void InsertAdImportDataToDB(int iLH, int iAdCount, string strAdFileName)
        {
            var sqlite_conn = GetConnection();

            string sql = "";

            MySqlCommand sqlite_cmd;
            sqlite_cmd = sqlite_conn.CreateCommand();
            sql = "insert into tbl_abrechnungen (iLicenceHolderID, dtTagDesImports, iAnzahlAnzeigen, vNameDesImports) values ('" + iLH.ToString() + "', NOW(), '" + iAdCount.ToString() + "', @adFileName)";
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.Parameters.AddWithValue("@adFileName", strAdFileName ?? string.Empty);
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();

            sqlite_conn.Close();
        }

        /// <summary>
        /// Builds one LHConfig per tbl_config row, ordered by iLHID. Columns 0 to 34 are read by
        /// position, so they must match the table's column order, while the last three are read by
        /// name. Any error shows a message box and returns null rather than an empty list, so
        /// callers must check for null.
        /// </summary>
        public ArrayList GetConfigs()
        {
            try
            {
                ArrayList listConfigs = new ArrayList();
                var sqlite_conn = GetConnection();

                string sql = "Select * from tbl_config order by iLHID";
                MySqlCommand sqlite_cmd;
                sqlite_cmd = sqlite_conn.CreateCommand();

                sqlite_cmd.CommandText = sql;

                MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();

                while (sqlite_datareader.Read())
                {
                    int iLH = sqlite_datareader.GetInt32(0);
                    string strLHName = sqlite_datareader.GetString(1);
                    int iImportType = sqlite_datareader.GetInt32(2);
                    bool bValidateXML = sqlite_datareader.GetBoolean(3);
                    string strXMLSchema = sqlite_datareader.GetString(4);
                    bool bExtractZip = sqlite_datareader.GetBoolean(5);
                    bool bFTPBackup = sqlite_datareader.GetBoolean(6);
                    int iAnzeigenTyp = sqlite_datareader.GetInt32(7);
                    string strShortName = sqlite_datareader.GetString(8);
                    bool bHasXML1 = sqlite_datareader.GetBoolean(9);
                    string strXMLSchemaCustomerName = sqlite_datareader.GetString(10);
                    string strWSPortalUrl = sqlite_datareader.GetString(11);
                    string strWSMemUrl = sqlite_datareader.GetString(12);
                    string strWSObituaryUrl = sqlite_datareader.GetString(13);
                    bool bHasPdfFiles = sqlite_datareader.GetBoolean(14);
                    int iOwnerID = sqlite_datareader.GetInt32(15);
                    string strFtpIp = sqlite_datareader.GetString(16);
                    int iFtpPort = sqlite_datareader.GetInt32(17);
                    string strFtpUser = sqlite_datareader.GetString(18);
                    string strFtpPass = sqlite_datareader.GetString(19);
                    string strFtpFolder = sqlite_datareader.GetString(20);
                    string strFolderOnFtp = sqlite_datareader.GetString(21);
                    bool bPassiveMode = sqlite_datareader.GetBoolean(22);
                    bool bDublettenkontrolle = sqlite_datareader.GetBoolean(23);
                    // Column 24 defaults to false when reading it throws, and the remaining
                    // positional reads continue unchanged at 25.
                    bool bHasMultipleXMLFiles = false;
                    try
                    {
                        bHasMultipleXMLFiles = sqlite_datareader.GetBoolean(24);
                    }
                    catch (Exception)
                    {
                        //old Version
                    }

                    bool bOCRProcessing = sqlite_datareader.GetBoolean(25);
                    bool bVerknuepfungMitBusinessItemUndEmail = sqlite_datareader.GetBoolean(26);
                    bool bUseTextFilter = sqlite_datareader.GetBoolean(27);
                    string strEmailReceiver = sqlite_datareader.GetString(28);
                    string strPortalUrl = sqlite_datareader.GetString(29);
                    bool bSftpTransfer = sqlite_datareader.GetBoolean(30);
                    string strSftpUploadFolder = sqlite_datareader.GetString(31);
                    bool bSetAdVisibleAfterImport = sqlite_datareader.GetBoolean(32);
                    string strSftpServerIP = sqlite_datareader.GetString(33);
                    string strSftpServerFingerPrint = sqlite_datareader.GetString(34);
                    // Not read from the table; every configuration gets true.
                    bool bUsePortraitFunction = true;
                    // Read by column name, so these three values do not depend on column position.
                    string vInstructions = sqlite_datareader.GetString("vInstructions");
                    string vEmptyPackageMailRecipients = sqlite_datareader.GetString("vEmptyPackageMailRecipients");
                    bool bUseTinyPNG = sqlite_datareader.GetBoolean("bUseTinyPNG");

                    listConfigs.Add(new ImportApp.DRAROVIO.Anzeigen.Business.LHConfig(
                        iLH,
                        strLHName,
                        iImportType,
                        bValidateXML,
                        strXMLSchema,
                        bExtractZip,
                        bFTPBackup,
                        iAnzeigenTyp,
                        strShortName,
                        bHasXML1,
                        strXMLSchemaCustomerName,
                        strWSPortalUrl,
                        strWSMemUrl,
                        strWSObituaryUrl,
                        bHasPdfFiles,
                        iOwnerID,
                        strFtpIp,
                        iFtpPort,
                        strFtpUser,
                        strFtpPass,
                        strFtpFolder,
                        strFolderOnFtp,
                        bPassiveMode,
                        bDublettenkontrolle,
                        bHasMultipleXMLFiles,
                        bOCRProcessing,
                        bVerknuepfungMitBusinessItemUndEmail,
                        bUseTextFilter,
                        strEmailReceiver,
                        strPortalUrl,
                        bSftpTransfer,
                        strSftpUploadFolder,
                        bSetAdVisibleAfterImport,
                        strSftpServerIP,
                        strSftpServerFingerPrint,
                        bUsePortraitFunction,
                        vInstructions,
                        vEmptyPackageMailRecipients,
                        bUseTinyPNG));
                }
                sqlite_datareader.Close();

                sqlite_conn.Close();
                return listConfigs;
            }
            catch (Exception ex)
            {
                // Returns null, not an empty list.
                MessageBox.Show("Fehler beim Lesen der Konfigs. Ex: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the string in column 1 of each tbl_importuser row, ordered by iid; an empty
        /// table gives an empty list.
        /// </summary>
        public ArrayList GetImportUser()
        {
            ArrayList listImportUser = new ArrayList();
            var sqlite_conn = GetConnection();

            string sql = "Select * from tbl_importuser order by iid";
            MySqlCommand sqlite_cmd;
            sqlite_cmd = sqlite_conn.CreateCommand();

            sqlite_cmd.CommandText = sql;

            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();

            while (sqlite_datareader.Read())
            {
                string strImportUser = sqlite_datareader.GetString(1);
                listImportUser.Add(strImportUser);
            }
            sqlite_datareader.Close();

            sqlite_conn.Close();
            return listImportUser;
        }

        /// <summary>
        /// Returns a two-element list: the count of this holder's tbl_abrechnungen rows dated today
        /// by the server's CURRENT_DATE(), then column 2 of the last row read (not a sum). Two rows
        /// today holding 5 and then 8 in that column give [2, 8]; no rows give [0, 0]. Errors are
        /// rethrown.
        /// </summary>
        public ArrayList GetTodaysImportsForLH(int iLH)
        {
            int iAnzahlImports = 0;
            int iAnzeigenanzahl = 0;
            try
            {
                var sqlite_conn = GetConnection();

                // DATE() drops the time part, so every import made during the server's current day
                // matches.
                string sql = "Select * from tbl_abrechnungen where iLicenceHolderID = " + iLH.ToString() + " AND DATE(dtTagdesImports) = CURRENT_DATE()";
                MySqlCommand sqlite_cmd;
                sqlite_cmd = sqlite_conn.CreateCommand();

                sqlite_cmd.CommandText = sql;

                MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();

                while (sqlite_datareader.Read())
                {
                    iAnzahlImports++;
                    iAnzeigenanzahl = sqlite_datareader.GetInt32(2);
                }
                sqlite_datareader.Close();

                sqlite_conn.Close();
            }
            catch (Exception)
            {
                throw;
            }

            ArrayList arrayReturn = new ArrayList();
            arrayReturn.Add(iAnzahlImports);
            arrayReturn.Add(iAnzeigenanzahl);

            return arrayReturn;
        }


        /// <summary>
        /// Builds one entry per licence holder that has tbl_statistics rows, holding the all-time
        /// sum and the name from tbl_config. It then fills today, last month, this month and this
        /// year onto those same objects. The total query must run first, because the update methods
        /// only change existing entries and never add any. Any error is logged and yields an empty
        /// list.
        /// </summary>
        public List<StatisticProfilePhotoModel> GetStatisticProfilePhoto()
        {
            try
            {
                List<StatisticProfilePhotoModel> ret = new List<StatisticProfilePhotoModel>();
                MySqlDataReader reader = ExecuteSqlCommand("SELECT iLicenceHolderID, SUM(icountProfilePhotos) AS Anzahl, tbl_config.vName FROM tbl_statistics INNER JOIN tbl_config ON tbl_statistics.iLicenceHolderID = tbl_config.iLhID  GROUP BY iLicenceHolderID");

                while (reader.Read())
                {
                    ret.Add(new StatisticProfilePhotoModel()
                    {
                        LicenceHolderId = reader.GetInt32(0),
                        CountTotal = reader.GetInt32(1),
                        Name = reader.GetString(2)
                    });
                }
                // Closing the reader also closes its connection, because ExecuteSqlCommand opened
                // it with CommandBehavior.CloseConnection.
                reader.Close();

                UpdateStatisticProfilePhotoCountToday(ret);
                UpdateStatisticProfilePhotoCountMonth(ret, true);
                UpdateStatisticProfilePhotoCountMonth(ret, false);
                UpdateStatisticProfilePhotoCountYear(ret);

                return ret;
            }
            catch (Exception ex)
            {
                IFLogger.logError("DBConnection.GetStatisticProfilePhoto" + ex.Message, false);
                return new List<StatisticProfilePhotoModel>();
            }
        }

        private void UpdateStatisticProfilePhotoCountToday(List<StatisticProfilePhotoModel> statisticProfilePhotos)
        {
            // Filters on the separate day, month and year columns that AddPortaitPhotoStatistic
            // writes, using this machine's local clock rather than the server's.
            MySqlDataReader reader = ExecuteSqlCommand($"SELECT iLicenceHolderID, SUM(icountProfilePhotos) AS Anzahl FROM tbl_statistics WHERE iDay = {DateTime.Now.Day} AND iMonth = {DateTime.Now.Month} AND iYear = {DateTime.Now.Year} GROUP BY iLicenceHolderID");
            while (reader.Read())
            {
                // Rows for holders that are not in the list are ignored.
                StatisticProfilePhotoModel current = statisticProfilePhotos.FirstOrDefault(x => x.LicenceHolderId == reader.GetInt32(0));
                if (current != null)
                {
                    current.CountToday = reader.GetInt32(1);
                }
            }
            reader.Close();
        }

        private void UpdateStatisticProfilePhotoCountMonth(List<StatisticProfilePhotoModel> statisticProfilePhotos, bool lastMonth)
        {
            // AddMonths(-1) wraps the year, so in January the last-month query looks at month 12
            // of the previous year.
            DateTime dateToSearch = lastMonth ? DateTime.Now.AddMonths(-1) : DateTime.Now;
            MySqlDataReader reader = ExecuteSqlCommand($"SELECT iLicenceHolderID, SUM(icountProfilePhotos) AS Anzahl FROM tbl_statistics WHERE iMonth = {dateToSearch.Month} AND iYear = {dateToSearch.Year} GROUP BY iLicenceHolderID");
            while (reader.Read())
            {
                StatisticProfilePhotoModel current = statisticProfilePhotos.FirstOrDefault(x => x.LicenceHolderId == reader.GetInt32(0));
                if (current != null)
                {
                    if (lastMonth)
                    {
                        current.CountLastMonth = reader.GetInt32(1);
                    }
                    else
                    { 
                        current.CountMonth = reader.GetInt32(1);
                    }
                }
            }
            reader.Close();
        }

        private void UpdateStatisticProfilePhotoCountYear(List<StatisticProfilePhotoModel> statisticProfilePhotos)
        {
            MySqlDataReader reader = ExecuteSqlCommand($"SELECT iLicenceHolderID, SUM(icountProfilePhotos) AS Anzahl FROM tbl_statistics WHERE iYear = {DateTime.Now.Year} GROUP BY iLicenceHolderID");
            while (reader.Read())
            {
                StatisticProfilePhotoModel current = statisticProfilePhotos.FirstOrDefault(x => x.LicenceHolderId == reader.GetInt32(0));
                if (current != null)
                {
                    current.CountYear = reader.GetInt32(1);
                }
            }
            reader.Close();
        }


        /// <summary>
        /// Sets vIpAddress for one licence holder on the caller's open connection, which stays
        /// open; a null value is stored as an empty string. The other UpdateFTP_ methods follow the
        /// same pattern, one column each.
        /// </summary>
        public void UpdateFTP_IP(int iLH, string ftpIP, MySqlConnection con)
        {
            MySqlCommand sqlite_cmd;
            sqlite_cmd = con.CreateCommand();
            string sql = "update tbl_config set vIpAddress=@ftpIP where iLhID=" + iLH.ToString();
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.Parameters.AddWithValue("@ftpIP", ftpIP ?? string.Empty);
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();
        }

        /// <summary>
        /// The port is an int, so it is written into the statement text as digits.
        /// </summary>
        public void UpdateFTP_Port(int iLH, int port, MySqlConnection con)
        {
            MySqlCommand sqlite_cmd;
            sqlite_cmd = con.CreateCommand();
            string sql = "update tbl_config set iPort=" + port.ToString() + " where iLhID=" + iLH.ToString();
            sqlite_cmd.CommandText = sql;
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();
        }

        public void UpdateFTP_User(int iLH, string ftpUser, MySqlConnection con)
        {
            MySqlCommand sqlite_cmd;
            sqlite_cmd = con.CreateCommand();
            string sql = "update tbl_config set vFtpUser=@ftpUser where iLhID=" + iLH.ToString();
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.Parameters.AddWithValue("@ftpUser", ftpUser ?? string.Empty);
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();
        }

        public void UpdateFTP_Pass(int iLH, string ftpPass, MySqlConnection con)
        {
            MySqlCommand sqlite_cmd;
            sqlite_cmd = con.CreateCommand();
            string sql = "update tbl_config set vFtpPass=@ftpPass where iLhID=" + iLH.ToString();
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.Parameters.AddWithValue("@ftpPass", ftpPass ?? string.Empty);
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();
        }

        public void UpdateFTP_Folder(int iLH, string ftpFolder, MySqlConnection con)
        {
            MySqlCommand sqlite_cmd;
            sqlite_cmd = con.CreateCommand();
            string sql = "update tbl_config set vFtpFolder=@ftpFolder where iLhID=" + iLH.ToString();
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.Parameters.AddWithValue("@ftpFolder", ftpFolder ?? string.Empty);
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();
        }

        public void UpdateFTP_FolderOnFtp(int iLH, string folderOnFtp, MySqlConnection con)
        {
            MySqlCommand sqlite_cmd;
            sqlite_cmd = con.CreateCommand();
            string sql = "update tbl_config set vFolder_ON_FTP=@folderOnFtp where iLhID=" + iLH.ToString();
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.Parameters.AddWithValue("@folderOnFtp", folderOnFtp ?? string.Empty);
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();
        }

        public void UpdateFTP_PassiveMode(int iLH, bool pasv, MySqlConnection con)
        {
            MySqlCommand sqlite_cmd;
            sqlite_cmd = con.CreateCommand();
            // Convert.ToInt32 turns the flag into 1 or 0 for the column.
            string sql = "update tbl_config set bPassiveMode=" + Convert.ToInt32(pasv).ToString() + " where iLhID=" + iLH.ToString();
            sqlite_cmd.CommandText = sql;
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
            sqlite_datareader.Close();
        }

        /// <summary>
        /// Static and self-contained, because ExecuteNonQuerySqlCommand opens and closes its own
        /// connection. Failures inside that helper are logged there and do not reach this catch.
        /// </summary>
        public static void UpdateInstructions(int iLH, string instructions)
        {
            try
            {
                string sql = $"UPDATE tbl_config SET vInstructions=@instructions WHERE iLhID={iLH}";
                ExecuteNonQuerySqlCommand(sql, new MySqlParameter("@instructions", instructions ?? string.Empty));
            }
            catch (Exception ex)
            {
                IFLogger.logError("DBConnection.UpdateInstructions" + ex.Message, false);
            }
        }

        /// <summary>
        /// Adds one row per call with today's local day, month and year, the count, and the user
        /// name from settings. The statistics queries sum these rows, so two calls on one day with
        /// counts 3 and 4 give that holder a CountToday of 7.
        /// </summary>
        public static void AddPortaitPhotoStatistic(int iLH, int count)
        {
            try
            {
                int day = DateTime.Now.Day;
                int month = DateTime.Now.Month;
                int year = DateTime.Now.Year;

                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                sql.Append("INSERT INTO tbl_statistics (iLicenceHolderID, iDay, iMonth, iYear, iCountProfilePhotos, vUserName) VALUES (");
                sql.Append($"{iLH},");
                sql.Append($"{day},");
                sql.Append($"{month},");
                sql.Append($"{year},");
                sql.Append($"{count},");
                sql.Append("@userName)");
                ExecuteNonQuerySqlCommand(sql.ToString(), new MySqlParameter("@userName", Settings.Default.UserName ?? string.Empty));
            }
            catch (Exception ex)
            {
                IFLogger.logError("DBConnection.AddPortaitPhotoStatistic" + ex.Message, false);
            }
        }

        /// <summary>
        /// Opens a new connection and returns an open reader bound to it with CloseConnection. The
        /// caller owns the reader and must close it to release the connection. Nothing here catches
        /// errors, so they reach the caller.
        /// </summary>
        private static MySqlDataReader ExecuteSqlCommand(string sql)
        {
            DBConnection dbCon = new DBConnection();
            var sqlite_conn = dbCon.Get_DB_Connection();
            MySqlCommand sqlite_cmd;
            sqlite_cmd = sqlite_conn.CreateCommand();
            sqlite_cmd.CommandText = sql;
            MySqlDataReader sqlite_datareader = sqlite_cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            return sqlite_datareader;
        }

        /// <summary>
        /// Adds each given parameter, runs the statement and closes the connection; exceptions are
        /// logged here and not rethrown, so callers see no failure.
        /// </summary>
        private static void ExecuteNonQuerySqlCommand(string sql, params MySqlParameter[] parameters)
        {
            try
            {
                DBConnection dbCon = new DBConnection();
                var sqlite_conn = dbCon.Get_DB_Connection();
                MySqlCommand sqlite_cmd;
                sqlite_cmd = sqlite_conn.CreateCommand();
                sqlite_cmd.CommandText = sql;
                foreach (MySqlParameter parameter in parameters)
                {
                    sqlite_cmd.Parameters.Add(parameter);
                }
                sqlite_cmd.ExecuteNonQuery();
                sqlite_conn.Close();
            }
            catch (Exception ex)
            {
                IFLogger.logError("DBConnection.ExecuteNonQuerySqlCommand" + ex.Message, false);
            }
        }

    }
}
