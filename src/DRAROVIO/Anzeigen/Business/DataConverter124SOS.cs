using System;
using System.IO;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// LH 124: the notices come in the classified XML file chosen on the start form, which becomes
    /// organizedAds.xml in the data folder.
    /// </summary>
    class DataConverter124SOS
    {
        public void convert(string _strDataFolder, string strXmlFile)
        {
            try
            {
                File.Copy(strXmlFile, Path.Combine(_strDataFolder, "organizedAds.xml"), true);
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Konvertieren der Daten: " + ex.Message, false);
            }
        }
    }
}
