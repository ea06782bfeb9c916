namespace ImportApp.Global_Classes.FTPWinScpUploader
{
    /// <summary>
    /// Uploads an ad's image for a licence holder and returns its path under the media server.
    /// </summary>
    public interface IAdUpload
    {
        string UploadAd(string strFilePath, ServerProperties serverProperties, string mediaServerUrl, int licenceHolderId, string name, int width, int height);
    }
}
