using System;
using System.IO;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// Keeps a copy of a processed delivery file (an ad's PDF, a cancellation XML) before the import
    /// deletes or replaces it: the constructor copies it into the folder "backup\LH&lt;ID&gt;" next
    /// to the data folder. The file name is taken relative to the data folder unless it is a full
    /// path. A later copy of the same name overwrites the earlier one. Errors are only logged.
    /// </summary>
    class BackupFiles
    {
        public BackupFiles(string strFile, string strDataFolder, LHConfig lhCon)
        {
            try
            {
                string strDataPath = Path.GetFullPath(strDataFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                string strSource = Path.Combine(strDataPath, strFile);
                string strBackupFolder = Path.Combine(Path.GetDirectoryName(strDataPath), "backup", "LH" + lhCon.ID);
                Directory.CreateDirectory(strBackupFolder);
                File.Copy(strSource, Path.Combine(strBackupFolder, Path.GetFileName(strSource)), true);
                IFLogger.logDebugMsg("Datei: " + strSource + " wurde nach " + strBackupFolder + " gesichert.");
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Sichern der Datei " + strFile + ": " + ex.Message, false);
            }
        }
    }
}
