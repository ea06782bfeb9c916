using System;
using System.IO;
using System.Net;
using ImportApp.DRAROVIO.Anzeigen.Business;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// Backup of a delivery on the licence holder's FTP server (LHConfig FtpIp/FtpPort/FtpUser/
    /// FtpPass/FolderOnFtp): the archive goes into the "backup" folder beside the delivery, then
    /// the delivered copy is deleted, as DataConverterELROVEL125 does for its fixed server.
    /// </summary>
    class FTP_Handler2_0
    {
        public bool CopySelectedFileToBackup(string path, LHConfig lhCon)
        {
            try
            {
                FtpWebRequest reqFTP = Request(lhCon, "backup/" + Path.GetFileName(path), WebRequestMethods.Ftp.UploadFile);
                byte[] fileContents = File.ReadAllBytes(path);
                reqFTP.ContentLength = fileContents.Length;
                using (Stream reqStream = reqFTP.GetRequestStream())
                {
                    reqStream.Write(fileContents, 0, fileContents.Length);
                }
                reqFTP.GetResponse().Close();
                return true;
            }
            catch (Exception ex)
            {
                IFLogger.logError("FTP_Handler2_0.CopySelectedFileToBackup | " + path + " | " + ex.Message, false);
                return false;
            }
        }

        public void DeleteCurrentFileFromFTP(string fileName, LHConfig lhCon)
        {
            try
            {
                Request(lhCon, fileName, WebRequestMethods.Ftp.DeleteFile).GetResponse().Close();
            }
            catch (Exception ex)
            {
                IFLogger.logError("FTP_Handler2_0.DeleteCurrentFileFromFTP | " + fileName + " | " + ex.Message, false);
            }
        }

        /// <summary>
        /// FolderOnFtp "NotDefined" or "~" is the login folder, as in FtpDownload.
        /// </summary>
        private static FtpWebRequest Request(LHConfig lhCon, string file, string method)
        {
            string folder = lhCon.FolderOnFtp == "NotDefined" || lhCon.FolderOnFtp == "~" ? "" : lhCon.FolderOnFtp.Trim('/') + "/";
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create("ftp://" + lhCon.FtpIp + ":" + lhCon.FtpPort + "/" + folder + file);
            reqFTP.Method = method;
            reqFTP.UsePassive = lhCon.PassivMode;
            reqFTP.Credentials = new NetworkCredential(lhCon.FtpUser, lhCon.FtpPass);
            return reqFTP;
        }
    }
}
