using ImportApp.Properties;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.DataLayer;


namespace ImportApp.Global_Classes
{
    class StartUpScript
    {


        /// <summary>
        /// Returns false after showing a message box for any failure, so callers must treat false
        /// as "do not start"; a missing Ghostscript executable only logs and still returns true.
        /// </summary>
        public static bool runStartUpTests()
        {
            try
            {

                //Tempordnerpfad definieren & setzen
                String strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                // The temp folder sits next to the entry assembly; it is only named here, not
                // created.
                strPath = System.IO.Path.Combine(strPath, "TempZip");
                GlobalHelper.strTempZipFolder = strPath;

                //Datenbankverbindung 
                DBConnection db = new DBConnection();
                if (!db.testConnectionToDB())
                {
                    throw new Exception("Fehler beim Verbinden mit der Datenbank.");
                }


                /* Check if installation path is correct and executables found */
                string strGhostScriptExeName = ImportApp.Properties.Settings.Default.GhostScriptExeName;
                // Ghostscript is located from the PATH variable (named Path on Windows, where the
                // name's case does not matter, PATH on Linux).
                string strEnvironmentVariables = Environment.GetEnvironmentVariable("PATH");
                string[] paths = strEnvironmentVariables.Split(Path.PathSeparator);
                string strGhostPath = "";
                foreach (string path in paths)
                {
                    // The last PATH entry containing "\gs\" or the configured executable wins, so
                    // with several Ghostscript installs the later one in PATH is used.
                    if (path.Contains("\\gs\\") || File.Exists(Path.Combine(path, strGhostScriptExeName)))
                        strGhostPath = path;
                }
                if (strGhostPath == string.Empty)
                    throw new Exception("Es wurde kein Pfad zu Ghostscript in den Umgebungsvariablen gefunden. Bitte prüfen.");

                if (!strGhostPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    strGhostPath += Path.DirectorySeparatorChar;

                // Example: Path entry "C:\gs\bin" plus setting "gswin64c" gives
                // "C:\gs\bin\gswin64c.exe"; PATH entry "/usr/bin" plus "gs" gives "/usr/bin/gs".
                string strGhostExe = strGhostPath + strGhostScriptExeName + (Path.DirectorySeparatorChar == '\\' ? ".exe" : "");
                if (!File.Exists(strGhostExe))
                {
                    IFLogger.logError("Datei: " + strGhostExe + " wurde nicht gefunden. Bitte prüfen. Eventuell müssen Sie den Namen der GhostScriptdatei anpassen.", false);
                }


                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Starten der Anwendung. Fehler: " + ex.Message);
                return false;
            }
        }


        
    }
}
