/*
 * Event arguments holding four values passed to the constructor: a licence holder configuration, a
 * data folder, a publish date and an XML file path. The fields are set only in the constructor and
 * exposed through getters.
 */
using System;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Events
{
    public class StartImportEventArgs : EventArgs
    {

        private LHConfig _lhCon;
        private string _strDataFolder;
        /// <summary>
        /// Kept as the string the caller passed; nothing here parses it or checks its format.
        /// </summary>
        private string _publishDate;
        private string _xmlFile;

        public StartImportEventArgs(LHConfig lhCon, string strDataFolder, string publishDate, string xmlFile)
        {
            _lhCon = lhCon;
            _strDataFolder = strDataFolder;
            _publishDate = publishDate;
            _xmlFile = xmlFile;
        }


        public LHConfig LicenceHolderConfig
        {
            get { return _lhCon; }
        }

        public string DataFolder
        {
            get { return _strDataFolder; }
        }

        public string XmlFile
        {
            get { return _xmlFile; }
        }

        public string PublishDate
        {
            get { return _publishDate; }
        }
    }
}
