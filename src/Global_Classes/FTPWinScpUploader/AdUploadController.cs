/*
 * Uploads an ad file through FTPUploader and returns its address by prefixing the uploaded path
 * with the licence holder's portal host. The server connection settings are read from the database
 * once, in the constructor, and reused for every upload made through the same instance.
 */
using System;

namespace ImportApp.Global_Classes.FTPWinScpUploader
{
    public class AdUploadController
    {
        private const string STR_FILE_ID = "Frontend.Application.AdFTPUpload.AdUploadController.";

        private readonly IAdUpload _adUpload;
        private readonly ServerProperties _serverProperties;

        public AdUploadController(int licenceHolderId)
        {
            IDbConnectorImportApp dbConnector = new DbConnectorImportApp();
            this._serverProperties = dbConnector.GetServerProperties(licenceHolderId);
            this._adUpload = new FTPUploader();
        }

        public String UploadFile(string strFilePath, string mediaServerUrl, int licenceHolderId, string name, int width = 127, int height = 160)
        {
            var result = GlobalHelper.Webservice.getLicenceHolderByID(licenceHolderId);
            // A missing licence holder leaves the prefix empty, so only the upload path is
            // returned; TrimEnd strips every trailing slash from a present host.
            string baseDomain = result.Lh == null ? String.Empty : result.Lh.portalHost;
            if (baseDomain.EndsWith("/"))
            {
                baseDomain = baseDomain.TrimEnd('/');
            }

            // Server properties come from the constructor's licence holder id, while this call
            // passes the method's own id.
            string uploadPath = this._adUpload.UploadAd(strFilePath, this._serverProperties, mediaServerUrl, licenceHolderId, name, width: width, height: height);

            return baseDomain + uploadPath;
        }
    }
}
