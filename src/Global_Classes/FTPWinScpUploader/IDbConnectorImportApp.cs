namespace ImportApp.Global_Classes.FTPWinScpUploader
{
    /// <summary>
    /// Reads a licence holder's upload settings.
    /// </summary>
    public interface IDbConnectorImportApp
    {
        ServerProperties GetServerProperties(int lhId);
    }
}
