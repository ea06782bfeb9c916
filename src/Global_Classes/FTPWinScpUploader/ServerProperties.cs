/*
 * Holds one licence holder's file-transfer settings: enable flag, server IP, fingerprint and
 * upload folder.
 */
namespace ImportApp.Global_Classes.FTPWinScpUploader
{
    public class ServerProperties
    {
        public string ServerFingerPrint { get; set; }

        public bool FtpTransferEnabled { get; set; }

        public string ServerIp { get; set; }

        public string UploadFolder { get; set; }
    }
}
