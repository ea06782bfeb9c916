using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using WinSCP;

namespace ImportApp.Global_Classes.FTPWinScpUploader
{
    /// <summary>
    /// Uploads an ad's image (the deceased's portrait) by SFTP with WinSCP to the licence holder's
    /// upload folder, scaled into width x height, under "profile/" with a new unique name (not a
    /// folder named "portrait": the importer takes a path with "portrait" for a standard portrait).
    /// The upload folder is the media server's "content/LH&lt;ID&gt;" folder (as for
    /// GlobalHelper.FTPTransfer), so the returned path is the media server URL's path followed by
    /// "/content/LH&lt;ID&gt;/profile/&lt;name&gt;".
    /// </summary>
    public class FTPUploader : IAdUpload
    {
        public string UploadAd(string strFilePath, ServerProperties serverProperties, string mediaServerUrl, int licenceHolderId, string name, int width, int height)
        {
            if (!serverProperties.FtpTransferEnabled)
            {
                throw new InvalidOperationException("Für LH " + licenceHolderId + " ist kein SFTP-Transfer eingerichtet.");
            }

            string fileName = GlobalHelper.CleanPath((name + Guid.NewGuid().ToString().ToLower() + ".jpg").Replace(" ", ""));
            string localFile = Path.Combine(Path.GetTempPath(), fileName);
            using (Image image = Image.FromFile(strFilePath))
            using (Image scaled = GlobalHelper.ScaleImage(image, width, height))
            {
                scaled.Save(localFile, ImageFormat.Jpeg);
            }

            try
            {
                using (Session session = new Session())
                {
                    // The same SFTP account as GlobalHelper.FTPTransfer uses.
                    session.Open(new SessionOptions
                    {
                        Protocol = Protocol.Sftp,
                        HostName = serverProperties.ServerIp,
                        UserName = "appserver",
                        Password = ImportApp.Properties.Settings.Default.SftpPassword,
                        PortNumber = 2255,
                        SshHostKeyFingerprint = serverProperties.ServerFingerPrint
                    });
                    string folder = serverProperties.UploadFolder + "/profile/";
                    if (!session.FileExists(folder))
                    {
                        session.CreateDirectory(folder);
                    }
                    TransferOptions transferOptions = new TransferOptions { TransferMode = TransferMode.Binary, FilePermissions = new FilePermissions { Octal = "777" } };
                    session.PutFiles(localFile, folder, false, transferOptions).Check();
                }
            }
            finally
            {
                File.Delete(localFile);
            }

            return new Uri(mediaServerUrl).AbsolutePath.TrimEnd('/') + "/content/LH" + licenceHolderId + "/profile/" + fileName;
        }
    }
}
