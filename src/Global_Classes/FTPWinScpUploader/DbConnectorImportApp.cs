/*
 * Reads a licence holder's file-transfer settings from the tbl_config table and returns them as
 * ServerProperties. Each call opens its own MySQL connection using the connection string loaded
 * once from the application settings. The using blocks dispose both the command and the connection
 * when the method returns.
 */
using MySql.Data.MySqlClient;
using System.Data;

namespace ImportApp.Global_Classes.FTPWinScpUploader
{
    public class DbConnectorImportApp : IDbConnectorImportApp
    {
        private const string STR_FILE_ID = "Frontend.Application.AdFTPUpload.DBConnectorImportApp.";

        private static readonly string conStr = ImportApp.Properties.Settings.Default.ImportDbConnectionString;

        public ServerProperties GetServerProperties(int lhId)
        {
            using (MySqlConnection connection = GetConnection())
            {
                using (MySqlCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText =
                    "Select bSFTP_Transfer, vSFTP_Upload_Folder, vSFTPServerIP, vSFTPServerFingerPrint from tbl_config where iLhID=@lhId";
                    // The id is bound as a string parameter rather than spliced into the SQL text.
                    cmd.Parameters.AddWithValue("@lhId", lhId.ToString());
                    MySqlDataReader reader = cmd.ExecuteReader();
                    // The first matching row is returned; with no row, transfer is reported
                    // disabled and folder, IP and fingerprint stay null.
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            bool bFTPTransfer = reader.GetBoolean(0);
                            string strFTPUploadPath = reader.GetString(1);
                            string strFTPServerIP = reader.GetString(2);
                            string strFingerPrint = reader.GetString(3);
                            return new ServerProperties(){ FtpTransferEnabled = bFTPTransfer, UploadFolder = strFTPUploadPath, ServerIp = strFTPServerIP, ServerFingerPrint = strFingerPrint};
                        }
                    }
                    else {
                        return new ServerProperties { FtpTransferEnabled = false };
                    }
                    reader.Close();
                    connection.Close();
                }
            }

            return null;
        }

        /// <summary>
        /// Returns an already opened connection, which the caller owns and must dispose.
        /// </summary>
        private MySqlConnection GetConnection()
        {
            MySqlConnection con = new MySqlConnection(conStr);
            con.Open();
            return con;
        }
    }
}
