//------------------------------------------------------------------------------
// The application's settings (Properties/Settings.settings in the designer's form).
// Values come from App.config; user-scoped values that the program saves go to the
// user's settings file.
//------------------------------------------------------------------------------

namespace ImportApp.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// The one shared instance behind Default; ApplicationSettingsBase.Synchronized wraps it so
        /// that reads and writes from several threads go through one lock, and the cast is needed
        /// because Synchronized returns the base type SettingsBase.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every reader of a setting comes through here, so a value set anywhere is seen
        /// everywhere. The web service proxies copy their URL from this instance in their
        /// constructors, so a change to a URL setting reaches only proxies created after it.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Mono writes every user setting that still holds its App.config value as empty into the
        /// user's settings file; setting each one to its own value first keeps it.
        /// </summary>
        public override void Save()
        {
            // Properties holds both application-scoped and user-scoped settings; only the
            // user-scoped ones get past the check below.
            foreach (global::System.Configuration.SettingsProperty property in this.Properties)
            {
                // Attributes is keyed by attribute type, so this finds the
                // UserScopedSettingAttribute on the declarations below. For example, UserName
                // passes and ImportDbConnectionString does not.
                if (property.Attributes[typeof(global::System.Configuration.UserScopedSettingAttribute)] != null)
                {
                    // The read loads the value, from App.config if nothing has read it yet, and
                    // the write stores that same value back as one set by the program. This has to
                    // happen before base.Save so that Save sees a value for each user setting.
                    this[property.Name] = this[property.Name];
                }
            }
            // Writes the user-scoped values to the user's settings file. Application-scoped values
            // are not written here and stay as App.config gives them.
            base.Save();
        }

        /// <summary>
        /// The default is the empty string, so code that reads this before a name has been set and
        /// saved gets "" and not null.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserName
        {
            get
            {
                return ((string)(this["UserName"]));
            }
            set
            {
                this["UserName"] = value;
            }
        }

        /// <summary>
        /// Held as text, not as a bool: the default comes back as the string "false", and callers
        /// have to compare or parse it themselves.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public string ShowProminent
        {
            get
            {
                return ((string)(this["ShowProminent"]));
            }
            set
            {
                this["ShowProminent"] = value;
            }
        }

        /// <summary>
        /// The default is a bare executable name with no folder.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("gs")]
        public string GhostScriptExeName
        {
            get
            {
                return ((string)(this["GhostScriptExeName"]));
            }
            set
            {
                this["GhostScriptExeName"] = value;
            }
        }

        /// <summary>
        /// A free-text choice; the default "GS_Direct" is only useful if it matches the text that
        /// the code reading it compares against.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GS_Direct")]
        public string EPS2PDFSetting
        {
            get
            {
                return ((string)(this["EPS2PDFSetting"]));
            }
            set
            {
                this["EPS2PDFSetting"] = value;
            }
        }

        /// <summary>
        /// The settings system converts the default text "5" to an int because the property is
        /// typed int, which keeps the unboxing cast in the getter valid.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int ShrinkSize
        {
            get
            {
                return ((int)(this["ShrinkSize"]));
            }
            set
            {
                this["ShrinkSize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/ULWebservice_Mem.asmx")]
        public string IFTraueranzeigenImporter_Webservice_NorveTia_ULWebservice_Mem
        {
            get
            {
                return ((string)(this["IFTraueranzeigenImporter_Webservice_NorveTia_ULWebservice_Mem"]));
            }
            set
            {
                this["IFTraueranzeigenImporter_Webservice_NorveTia_ULWebservice_Mem"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/ULWebservice_Portal.asmx")]
        public string IFTraueranzeigenImporter_Webservice_IF_Portal_ULWebservice_Portal
        {
            get
            {
                return ((string)(this["IFTraueranzeigenImporter_Webservice_IF_Portal_ULWebservice_Portal"]));
            }
            set
            {
                this["IFTraueranzeigenImporter_Webservice_IF_Portal_ULWebservice_Portal"] = value;
            }
        }

        /// <summary>
        /// Read by the UploadObituary constructor as the address that PutFile posts to.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/UploadObituary.asmx")]
        public string ImportApp_WSMediaserver_UploadObituary
        {
            get
            {
                return ((string)(this["ImportApp_WSMediaserver_UploadObituary"]));
            }
            set
            {
                this["ImportApp_WSMediaserver_UploadObituary"] = value;
            }
        }

        /// <summary>
        /// This has the same default as the IFTraueranzeigenImporter_ portal setting above, but it
        /// is a separate key, so each must be changed on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/ULWebservice_Portal.asmx")]
        public string ImportApp_Webservice_IF_Portal_ULWebservice_Portal
        {
            get
            {
                return ((string)(this["ImportApp_Webservice_IF_Portal_ULWebservice_Portal"]));
            }
            set
            {
                this["ImportApp_Webservice_IF_Portal_ULWebservice_Portal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/ULWebservice_Mem.asmx")]
        public string ImportApp_Webservice_NorveTia_ULWebservice_Mem
        {
            get
            {
                return ((string)(this["ImportApp_Webservice_NorveTia_ULWebservice_Mem"]));
            }
            set
            {
                this["ImportApp_Webservice_NorveTia_ULWebservice_Mem"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/Translation/ULWebservice_Mem.asmx")]
        public string ImportApp_Webservice_Translation_ULWebservice_Mem
        {
            get
            {
                return ((string)(this["ImportApp_Webservice_Translation_ULWebservice_Mem"]));
            }
            set
            {
                this["ImportApp_Webservice_Translation_ULWebservice_Mem"] = value;
            }
        }

        /// <summary>
        /// This has no setter, so only App.config can change it. SpecialSetting.ConnectionString
        /// marks it as a connection string for the configuration system, and its value is a
        /// semicolon-separated list of key=value pairs.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Server=127.0.0.1;Port=3306;Uid=importer;Pwd=importer;Database=db_anzeigenimporter")]
        public string ImportDbConnectionString
        {
            get
            {
                return ((string)(this["ImportDbConnectionString"]));
            }
        }

        /// <summary>
        /// Application-scoped like FtpCryptIV below, so the program can neither change these values
        /// nor have Save write them; whoever uses them has to convert the text themselves.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UPifAeSneL5TmbEFPEbyMGdb+ya5m7a9")]
        public string FtpCryptKey
        {
            get
            {
                return ((string)(this["FtpCryptKey"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("vwXnCLM0ge8=")]
        public string FtpCryptIV
        {
            get
            {
                return ((string)(this["FtpCryptIV"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1:8736,127.0.0.1:8736")]
        public string WebLiveServers
        {
            get
            {
                return ((string)(this["WebLiveServers"]));
            }
        }

        /// <summary>
        /// Together with SmtpPort below, this names the mail server. The login is in the
        /// application-scoped SmtpUser and SmtpPassword.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string SmtpHost
        {
            get
            {
                return ((string)(this["SmtpHost"]));
            }
            set
            {
                this["SmtpHost"] = value;
            }
        }

        /// <summary>
        /// An int like ShrinkSize; the default text "2525" is converted on first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2525")]
        public int SmtpPort
        {
            get
            {
                return ((int)(this["SmtpPort"]));
            }
            set
            {
                this["SmtpPort"] = value;
            }
        }

        /// <summary>
        /// The default is a relative folder with no trailing separator.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("stubs/WinRAR")]
        public string WinRarFolder
        {
            get
            {
                return ((string)(this["WinRarFolder"]));
            }
            set
            {
                this["WinRarFolder"] = value;
            }
        }

        /// <summary>
        /// Unlike the other credentials further down, this one is user-scoped, so it can be set and
        /// saved per user through Save.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("appserver")]
        public string SftpPassword
        {
            get
            {
                return ((string)(this["SftpPassword"]));
            }
            set
            {
                this["SftpPassword"] = value;
            }
        }

        /// <summary>
        /// Host and port in one "host:port" string. The user and password for it are the
        /// application-scoped Elrovel125FtpUser and Elrovel125FtpPassword.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1:2121")]
        public string Elrovel125FtpServer
        {
            get
            {
                return ((string)(this["Elrovel125FtpServer"]));
            }
            set
            {
                this["Elrovel125FtpServer"] = value;
            }
        }

        /// <summary>
        /// Copied into Url by the OCRWebService constructor, so it applies to every OCR call made
        /// through a proxy built afterwards.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8732/services/OCRWebService.asmx")]
        public string ImportApp_OCR_WEBSERVICE_OCRWebService
        {
            get
            {
                return ((string)(this["ImportApp_OCR_WEBSERVICE_OCRWebService"]));
            }
            set
            {
                this["ImportApp_OCR_WEBSERVICE_OCRWebService"] = value;
            }
        }

        /// <summary>
        /// The default ends with a separator, so plain string concatenation with a file name and
        /// Path.Combine both give a path inside the folder.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/tmp/import/")]
        public string ObituaryImportFolder
        {
            get
            {
                return ((string)(this["ObituaryImportFolder"]));
            }
        }

        /// <summary>
        /// From here on, the settings have no DefaultSettingValueAttribute and no setter, so their
        /// value comes only from App.config.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string GalleriesUser
        {
            get
            {
                return ((string)(this["GalleriesUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string GalleriesPassword
        {
            get
            {
                return ((string)(this["GalleriesPassword"]));
            }
        }

        /// <summary>
        /// SMTP login, paired with SmtpHost and SmtpPort, which are user-scoped.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SmtpUser
        {
            get
            {
                return ((string)(this["SmtpUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SmtpPassword
        {
            get
            {
                return ((string)(this["SmtpPassword"]));
            }
        }

        /// <summary>
        /// Mailer login; like every credential from here to the end, it is read-only at runtime.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MailerUser
        {
            get
            {
                return ((string)(this["MailerUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MailerPassword
        {
            get
            {
                return ((string)(this["MailerPassword"]));
            }
        }

        /// <summary>
        /// The login for the DatenbueroMail account.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string DatenbueroMailUser
        {
            get
            {
                return ((string)(this["DatenbueroMailUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string DatenbueroMailPassword
        {
            get
            {
                return ((string)(this["DatenbueroMailPassword"]));
            }
        }

        /// <summary>
        /// The login for the MailManager account.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MailManagerUser
        {
            get
            {
                return ((string)(this["MailManagerUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MailManagerPassword
        {
            get
            {
                return ((string)(this["MailManagerPassword"]));
            }
        }

        /// <summary>
        /// The login for the OcrMail account. It is separate from the OCR web service, whose user
        /// name and licence code are passed per call.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string OcrMailUser
        {
            get
            {
                return ((string)(this["OcrMailUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string OcrMailPassword
        {
            get
            {
                return ((string)(this["OcrMailPassword"]));
            }
        }

        /// <summary>
        /// Credentials for the server named in Elrovel125FtpServer. Because they are
        /// application-scoped, Save never writes them, even when the server setting is changed and
        /// saved.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Elrovel125FtpUser
        {
            get
            {
                return ((string)(this["Elrovel125FtpUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Elrovel125FtpPassword
        {
            get
            {
                return ((string)(this["Elrovel125FtpPassword"]));
            }
        }
    }
}
