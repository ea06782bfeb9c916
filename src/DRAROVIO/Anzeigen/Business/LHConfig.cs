/*
 * Holds one configuration record whose values all arrive through a single long constructor: import
 * and XML handling flags, web service and portal addresses, FTP and SFTP connection details, mail
 * recipients and feature switches. Each value lives in a private field exposed by a property. Most
 * properties are read-only; ID, OwnerID, the FTP connection values, several file-handling flags,
 * EmptyPackageMailRecipients and Instructions can also be replaced after construction.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    public class LHConfig
    {
        private int _ownerID;
        private int _iLHID = 0;					// ID des Lesehandels
        private string _strLHName = "Kein Name";
        private int _iImportType = 0;				// Typ des importierten Files
        private bool _bValXML = false;			// Validieren gegen ein Schema von XML Files?
        private string _strXMLSchema = "No XML Schema"; // Falls wir gegen die Systeminterne XML Struktur validieren müssen.
        private bool _bExtractZip = false;			// Muss die Datei entpackt werden (ZIP Archiv)?
        private bool _bFTPBackup = false;			// Muss ein Backup auf einen FTP-Server gelegt werden?
        private int _iAnzeigenTyp = 0; // (LH_ANZEIGEN_TYP)	// Typ der zu importierenden Anzeigen (auftragsbezogen, abrechnungsbezogen oder normal!)
        private string _strShortName = "";
        private bool _bHasXML1 = false;			// Gibt es ein XML?
        private bool _bHasPdfFiles = false;
        private bool _bHasMultipleXMLFiles = false;
        private string _strXMLSchemaCustomerName = "";
        private string _strWSPortalUrl = "";
        private string _strWSMemUrl = "";
        private string _strWSObituaryUrl = "";
        private string _strFtpIP = "";
        private int _iPort = 0;
        private string _strFtpUser = "";
        private string _strFtpPass = "";
        private string _strFtpFolder = "";
        private string _strFolderOnFtp = "";
        /// <summary>
        /// These two are the only flags whose initializer is true; like every field, they are
        /// overwritten by the constructor.
        /// </summary>
        private bool _bPassive = true;
        private bool _bDublettenkontrolle = true;
        private bool _bOCRProcessing = false;
        private bool _bVerknuepfungMitBusinessItemUndEmail = false;
        private bool _useTextFilter = false;
        private string _emailReceiver = "";
        private string _portalUrl = "";
        //<-- SFTP availability 
        private bool _sftpTransfer = false;
        private string _sftpUploadFolder = "";
        //-->
        //<-- set flag that new ads should be visible after inserting
        private bool _setAdVisibleAfterImport = false;
        //SFTP Server IP
        private string _sftServerIP = "";
        //SFTP Server Fingerprint
        private string _sftServerFingerPrint = "";
        //for Portrait page based
        private bool _usePortraitFunction = false;

        //<-- Instructions for Lesehandel Program
        private string _instructions = string.Empty;
        //-->

        //Recipient for empty package mails
        private string _emptyPackageMailRecipients = string.Empty;

        //Use TinyPNG method
        private bool _useTinyPNG = false;

        /// <summary>
        /// Arguments are positional and many neighbours share a type, such as the six bools from
        /// passivMode to useTextFilter, so swapping two still compiles and silently mixes settings;
        /// the parameter order also differs from the field order, e.g. ownerID comes after
        /// hasPdfFiles. All 39 fields are assigned here, so whatever is passed, null included,
        /// replaces the initializers above.
        /// </summary>
        public LHConfig(int iLHID, string strLHName, int iImportType, bool bValXML, string strXMLSchema, bool bExtractZip, bool bFTPBackup, int iAnzTyp,
            string strShortName, bool bHasXML1, string strXMLSchemaCustomerName, string strWSPortalUrl, string strWSMemUrl, string strWSObituaryUrl, bool hasPdfFiles,
            int ownerID, string strFtpIp, int iFtpPort, string strFtpUser, string strFtpPass, string strFtpFolder, string strFolderOnFtp, bool passivMode, bool dublettenkontrolle,
            bool hasMultipleXMLFiles, bool bOCRProcessing, bool bVerknuepfungMitBusinessItemUndEmail, bool useTextFilter, string emailReceiver, string portalUrl, bool sftpTransfer,
            string sftp_upload_folder, bool setAdVisibleAfterImport, string sftpServerIP, string sftServerFingerPrint, bool usePortraitFunction, string instructions,
            string emptyPackageMailRecipients, bool useTinyPNG)
        {
            _iLHID = iLHID;
            _strLHName = strLHName;
            _iImportType = iImportType;
            _strXMLSchema = strXMLSchema;
            _bValXML = bValXML;
            _bExtractZip = bExtractZip;
            _bFTPBackup = bFTPBackup;
            _iAnzeigenTyp = iAnzTyp;
            _strShortName = strShortName;
            _bHasXML1 = bHasXML1;
            _strXMLSchemaCustomerName = strXMLSchemaCustomerName;
            _strWSPortalUrl = strWSPortalUrl;
            _strWSMemUrl = strWSMemUrl;
            _strWSObituaryUrl = strWSObituaryUrl;
            _bHasPdfFiles = hasPdfFiles;
            //ftp+
            _ownerID = ownerID;
            _strFtpIP = strFtpIp;
            _iPort = iFtpPort;
            _strFtpUser = strFtpUser;
            _strFtpPass = strFtpPass;
            _strFtpFolder = strFtpFolder;
            _strFolderOnFtp = strFolderOnFtp;
            _bPassive = passivMode;
            _bDublettenkontrolle = dublettenkontrolle;
            _bHasMultipleXMLFiles = hasMultipleXMLFiles;
            _bOCRProcessing = bOCRProcessing;
            _bVerknuepfungMitBusinessItemUndEmail = bVerknuepfungMitBusinessItemUndEmail;
            _useTextFilter = useTextFilter;
            _emailReceiver = emailReceiver;
            _portalUrl = portalUrl;
            _sftpTransfer = sftpTransfer;
            _sftpUploadFolder = sftp_upload_folder;
            _setAdVisibleAfterImport = setAdVisibleAfterImport;
            _sftServerIP = sftpServerIP;
            _sftServerFingerPrint = sftServerFingerPrint;
            _usePortraitFunction = usePortraitFunction;
            _instructions = instructions;
            _emptyPackageMailRecipients = emptyPackageMailRecipients;
            _useTinyPNG = useTinyPNG;
        }

        /// <summary>
        /// ID can be replaced after construction, and ToString reads the current value.
        /// </summary>
        public int ID
        {
            get { return _iLHID; }
            set { _iLHID = value; }
        }

        /// <summary>
        /// Name, Type and the other get-only properties can only be set through the constructor, so
        /// changing one means building a new instance.
        /// </summary>
        public string Name { get { return _strLHName; } }

        public int Type { get { return _iImportType; } }

        public bool ValidateAgainstXMLSchema { get { return _bValXML; } }

        public bool ExtractZipFile
        {
            get { return _bExtractZip; }
            set { _bExtractZip = value; }
        }

        public bool UploadFTPBackup
        {
            get { return _bFTPBackup; }
        }

        public int AnzeigenTyp { get { return _iAnzeigenTyp; } }

        public string ShortName { get { return _strShortName; } }

        public bool HasXML1
        {
            get { return _bHasXML1; }
            set { _bHasXML1 = value; }
        }

        public bool HasPDFFiles
        {
            get { return _bHasPdfFiles; }
            set { _bHasPdfFiles = value; }
        }

        public string XMLSchemaCustomerName { get { return _strXMLSchemaCustomerName; } }

        public string WSPortalUrl { get { return _strWSPortalUrl; } }

        public string WSMemUrl { get { return _strWSMemUrl; } }

        public string WSObituaryUrl { get { return _strWSObituaryUrl; } }

        public int OwnerID
        {
            get { return _ownerID; }
            set { _ownerID = value; }
        }

        /// <summary>
        /// The FTP connection values are all settable, so a caller can point the connection
        /// elsewhere without rebuilding the record.
        /// </summary>
        public string FtpUser
        {
            get { return _strFtpUser; }
            set { _strFtpUser = value; }
        }

        public string FtpPass
        {
            get { return _strFtpPass; }
            set { _strFtpPass = value; }
        }

        public string FtpFolder
        {
            get { return _strFtpFolder; }
            set { _strFtpFolder = value; }
        }

        public string FtpIp
        {
            get { return _strFtpIP; }
            set { _strFtpIP = value; }
        }

        public int FtpPort
        {
            get { return _iPort; }
            set { _iPort = value; }
        }

        public string FolderOnFtp
        {
            get { return _strFolderOnFtp; }
            set { _strFolderOnFtp = value; }
        }

        public bool PassivMode
        {
            get { return _bPassive; }
            set { _bPassive = value; }
        }

        public bool Dublettenkontrolle
        {
            get { return _bDublettenkontrolle; }
            set { _bDublettenkontrolle = value; }
        }

        /// <summary>
        /// Trim runs on every read, so callers never see leading or trailing whitespace while the
        /// stored value keeps it; if null was stored through the constructor or the setter, the
        /// read throws NullReferenceException.
        /// </summary>
        public string EmptyPackageMailRecipients
        {
            get { return _emptyPackageMailRecipients.Trim(); }
            set { _emptyPackageMailRecipients = value; }
        }

        public bool HasMultipleXMLFiles
        {
            get { return _bHasMultipleXMLFiles; }
            set { _bHasMultipleXMLFiles = value; }
        }

        /// <summary>
        /// For example ID 12 with short name "abc" gives "12 | abc"; a null short name leaves the
        /// text after the separator empty.
        /// </summary>
        public override string ToString()
        {
            return _iLHID.ToString() + " | " + _strShortName;
        }

        public bool OCRProcessing { get { return _bOCRProcessing; } }

        public bool VerknüpfungMitBusinessItemUndEmail { get { return _bVerknuepfungMitBusinessItemUndEmail; } }

        public bool UseTextFilter { get { return _useTextFilter; } }

        public string EmailReceiver { get { return _emailReceiver; } }

        public string PortalUrl { get { return _portalUrl; } }

        /// <summary>
        /// The SFTP values, unlike the FTP ones, are read-only once constructed.
        /// </summary>
        public bool SftpTransfer { get { return _sftpTransfer; } }

        public string SftpUploadFolder { get { return _sftpUploadFolder; } }

        public string SftpServerIP { get { return _sftServerIP; } }

        public string SftpServerFingerPrint { get { return _sftServerFingerPrint; } }

        public bool SetAdVisibleAfterImport { get { return _setAdVisibleAfterImport; } }

        public bool UsePortraitFuntion { get { return _usePortraitFunction; } }

        public string Instructions { get { return _instructions; } set { _instructions = value; } }

        public bool UseTinyPNG { get { return _useTinyPNG; } }
    }
}
