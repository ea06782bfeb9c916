/*
 * Imports a zip of obituary notices. importZipFile copies the zip to a backup folder, extracts its
 * entries into a per-zip subfolder of the import folder and keeps the name of the last .xml entry
 * in xmlFileName; ImportObituarys then reads that XML from the same subfolder. For each notice
 * record it collects the tagged fields and either reuses a memorial page created earlier in the
 * same run for the same first and last name, or creates a new page with two tabs. It then uploads
 * the notice image and attaches it to the page as a module. extractZipFolder is shared state that
 * importZipFile extends in place, so it must run before ImportObituarys and UpLoadImage, which
 * resolve file names against it.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace ImportApp.Global_Classes
{
    class ObituaryImporter
    {
        // The import folder (C:\Temp\import\ at first) is a setting, ending in a separator;
        // the backup folder lies in it.
        public string extractZipFolder = Properties.Settings.Default.ObituaryImportFolder;
        /// <summary>
        /// Built once from the setting at construction, so it does not follow the per-zip extension
        /// of extractZipFolder: backups land in the base folder's backup subfolder.
        /// </summary>
        private string zipBackupFolder = Properties.Settings.Default.ObituaryImportFolder + @"backup\";
        /// <summary>
        /// Filled during extraction with the name of the last entry ending in ".xml", compared
        /// case-sensitively; it stays empty if the zip holds no such entry.
        /// </summary>
        public string xmlFileName = "";
        /// <summary>
        /// Passed as reporter or user id for every tab, timeline entry and module the import
        /// creates.
        /// </summary>
        int reporterID = 1;
        /// <summary>
        /// Portrait image assigned to every newly created page.
        /// </summary>
        string standardPortraitFotoPath = "http://mediaserver.example/standard/portrait.jpg";
        /// <summary>
        /// Pages created during the current ImportObituarys run. It is recreated at the start of
        /// each run and is the only source for the duplicate-name check, so pages from earlier runs
        /// are never matched.
        /// </summary>
        ArrayList graves;
        
        #region xml constants
        /// <summary>
        /// Element names of a notice record and, from od_base_rubrik on, values of the key
        /// attribute on attribute elements; all matching against them is exact and case-sensitive.
        /// </summary>
        string SOURCE_CONST = "source";
        string IMAGE_CONST = "image";
        string EXTID_CONST = "extid";
        string ATTRIBUTE_CONST = "attribute";
        string ODBASERUBRIK_CONST = "od_base_rubrik";
        string ODBASEUNIT_CONST = "od_base_bunit";
        string ODBASEDATEPUBLISHED_CONST = "od_base_date_published";
        string OD_DECEASED_FIRSTNAME_CONST = "od_deceased_firstname";
        string OD_DECEASED_LASTNAME_CONST = "od_deceased_lastname";
        string OD_DECEASED_ZIP_CONST = "od_deceased_zip";
        string OD_LFD_CONST = "od_lfd";
        string OD_DECEASED_BIRTHNAME_CONST = "od_deceased_birthName";
        string OD_DECEASED_BIRTHDAY_CONST = "od_deceased_birthday";
        string OD_DECEASED_DAYOFDEATH_CONST = "od_deceased_dayofdeath";
        string OD_DECEASED_BIRTHCITY_CONST = "od_deceased_birthcity";
        string OD_DECEASED_DEATHCITY_CONST = "od_deceased_deathcity";
        #endregion

        /// <summary>
        /// Import eines Traueranzeigen zips
        /// </summary>
        /// <param name="strZipFile"></param>
        /// <returns></returns>
        public bool importZipFile(string strZipFile)
        {
            // Any exception, including one rethrown from the backup step, is logged and turned
            // into a false return, so callers only learn success or failure.
            try
            {
                // The backup runs before extraction, so the zip is copied even when extraction
                // fails later.
                BackupZipFile(strZipFile);

                ZipInputStream s = new ZipInputStream(File.OpenRead(strZipFile));
                ZipEntry theEntry;
                // Example: with base folder C:\Temp\import\ and zip D:\in\notices.zip, entries are
                // written under C:\Temp\import\notices\.
                string tmpFolderName = Path.GetFileNameWithoutExtension(strZipFile);
                extractZipFolder = extractZipFolder + tmpFolderName + @"\";
                if (Directory.Exists(extractZipFolder))
                {
                    // Removes an earlier extraction of a zip with the same name, so stale files
                    // from it cannot be picked up as images or XML.
                    Directory.Delete(extractZipFolder, true);
                }
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // Created lazily inside the loop, so a zip without entries leaves no
                    // extraction folder behind.
                    if (!Directory.Exists(extractZipFolder))
                    {
                        Directory.CreateDirectory(extractZipFolder);
                    }
                    string entryPath = extractZipFolder + theEntry.Name;
                    // Entry names with ".." or rooted parts can resolve outside the extraction
                    // folder; such entries are logged and skipped instead of written.
                    if (!IsInsideExtractFolder(entryPath))
                    {
                        IFLogger.logError("ObituaryImporter.importZipFile Eintrag außerhalb des Importordners übersprungen: " + theEntry.Name, false);
                        continue;
                    }
                    FileStream streamWriter = File.Create(entryPath);
                    // SharpZipLib reports Size as -1 when the entry header does not record it;
                    // 4096 bytes is then used as the buffer size.
                    int size = theEntry.Size >= 0 ? (int)theEntry.Size : 4096;
                    // The buffer is sized from the entry header when known; the loop keeps reading until Read
                    // returns 0, so an entry that does not fit one buffer is still written in
                    // several chunks.
                    byte[] data = new byte[size];
                    while (true)
                    {
                        size = s.Read(data, 0, data.Length);
                        if (size > 0)
                            streamWriter.Write(data, 0, (int)size);
                        else
                            break;
                    }
                    // Each matching entry overwrites the previous name, so with several XML files
                    // the last one extracted wins; ".XML" in upper case is not matched.
                    if (theEntry.Name.EndsWith(".xml"))
                    {
                        xmlFileName = theEntry.Name;
                    }
                    streamWriter.Close();
                }
                s.Close();
            }
            catch (IOException ex)
            {
                IFLogger.logError("ObituaryImporter.importZipFile" + ex.Message, false);
                return false;
            }
            catch (Exception ex)
            {
                IFLogger.logError("ObituaryImporter.importZipFile" + ex.Message, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks that a path resolves to a location within the extraction folder
        /// </summary>
        /// <param name="targetPath"></param>
        /// <returns></returns>
        private bool IsInsideExtractFolder(string targetPath)
        {
            // Both paths are made absolute and the base gets a trailing separator, so a sibling
            // such as C:\Temp\import\notices2\x does not pass as inside C:\Temp\import\notices.
            // Case is ignored, as Windows paths are.
            string baseFull = Path.GetFullPath(extractZipFolder);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(targetPath);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Creates a backup from the zip file
        /// </summary>
        /// <param name="strZipFile"></param>
        private void BackupZipFile(string strZipFile)
        {
            try
            {
                if (!Directory.Exists(zipBackupFolder))
                {
                    Directory.CreateDirectory(zipBackupFolder);
                }
                // An earlier backup with the same file name is overwritten.
                File.Copy(strZipFile, zipBackupFolder + Path.GetFileName(strZipFile), true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Method to imports the obituarys from the xml file
        /// </summary>
        /// <param name="xmlFileName"></param>
        internal void ImportObituarys(string xmlFileName)
        {
            // The parameter shadows the field; callers normally pass the field filled by
            // importZipFile. A missing file throws instead of returning false, so callers must
            // catch.
            XmlDocument xDoc = new XmlDocument();
            if (File.Exists(extractZipFolder + xmlFileName))
                xDoc.Load(extractZipFolder + xmlFileName);
            else
            {
                throw new Exception("Es wurde keine xml Datei beim Import gefunden.");
            }
            // GlobalHelper fills the licence holder first, then its template id is forced to 1
            // before the template is fetched; both the id and the template's header image are
            // copied into each new page.
            Webservice_IF_Portal.LicenceHolder lh = new Webservice_IF_Portal.LicenceHolder();
            GlobalHelper.SetLicenceHolder(lh);
            lh.standardTemplateID = 1; // Template fest vorgegeben
            Webservice_IF_Portal.TemplateResponseObj templateResponseObj = GlobalHelper.Webservice.getTemplateByID(lh.standardTemplateID);
            graves = new ArrayList(); //list with already import deceased persons
            // Walks two levels: every child of a top-level document node is one notice record, and
            // that record's children are its field elements. Nodes without children, such as an
            // XML declaration, contribute nothing.
            foreach (XmlNode node in xDoc.ChildNodes)
            {
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    // - alle notwendige daten über die importierte person sammeln
                    string source = "";
                    string image = "";
                    string image_path = "";
                    string od_base_rubrik = "";
                    string od_base_bunit = "";
                    string od_base_date_published = "";
                    string od_deceased_firstname = "";
                    string od_deceased_lastname = "";
                    string od_deceased_zip = "";
                    string od_lfd = "";
                    string od_deceased_birthName = "";
                    string od_deceased_birthday = "";
                    string od_deceased_dayofdeath = "";
                    string od_deceased_birthcity = "";
                    string od_deceased_deathcity = "";
                    // Unknown element names and unknown key values are ignored, fields absent from
                    // a record stay empty strings, and when a field appears twice the later
                    // element wins.
                    foreach (XmlNode tmp in childNode.ChildNodes)
                    {
                        if (tmp.Name.Equals(SOURCE_CONST))
                        {
                            source = tmp.InnerText;
                        }
                        else if (tmp.Name.Equals(IMAGE_CONST))
                        {
                            image = tmp.InnerText;
                        }
                        else if (tmp.Name.Equals(EXTID_CONST))
                        {
                            image_path = tmp.InnerText;
                        }
                        else if (tmp.Name.Equals(ATTRIBUTE_CONST))
                        {
                            // Every attribute element must carry a key attribute; without one the
                            // lookup throws and the whole run stops.
                            if (tmp.Attributes["key"].Value.Equals(ODBASERUBRIK_CONST))
                            {
                                od_base_rubrik = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(ODBASEUNIT_CONST))
                            {
                                od_base_bunit = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(ODBASEDATEPUBLISHED_CONST))
                            {
                                od_base_date_published = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_FIRSTNAME_CONST))
                            {
                                od_deceased_firstname = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_LASTNAME_CONST))
                            {
                                od_deceased_lastname = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_ZIP_CONST))
                            {
                                od_deceased_zip = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_LFD_CONST))
                            {
                                od_lfd = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_BIRTHCITY_CONST))
                            {
                                od_deceased_birthcity = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_BIRTHDAY_CONST))
                            {
                                od_deceased_birthday = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_BIRTHNAME_CONST))
                            {
                                od_deceased_birthName = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_DAYOFDEATH_CONST))
                            {
                                od_deceased_dayofdeath = tmp.InnerText;
                            }
                            else if (tmp.Attributes["key"].Value.Equals(OD_DECEASED_DEATHCITY_CONST))
                            {
                                od_deceased_deathcity = tmp.InnerText;
                            }
                        }
                    }
                    // The comparison is exact and case-sensitive.
                    if (!od_deceased_firstname.Equals("Traueranzeigen.de")) //wenn die anzeige "beispialanzeigen" ist dann überspringe anzeige
                    {
                        // - anzeige importieren auf basis aller gesammelten informationen
                        Boolean emptyPage = true;
                        int graveID = -1;
                        int tabID = -1;
                        // Matching uses names only and the loop does not break, so with several
                        // matches the last page in the list sets graveID and tabID. GetTabID calls
                        // the web service for every match.
                        foreach (Webservice_IF_Portal.Grave g in graves)
                        {
                            if (GraveAlreadyExists(g, od_deceased_firstname, od_deceased_lastname))
                            {
                                graveID = g.id;
                                tabID = GetTabID(g.id);
                                emptyPage = false;
                            }
                        }
                        // A new page gets a free domain, then a "Traueranzeigen" tab at position
                        // 1, whose id receives the notices, and an "Über" tab at position 2.
                        if (emptyPage)
                        {
                            //addGrave
                            string domain = GetDomain(od_deceased_firstname, od_deceased_lastname, od_deceased_zip, od_base_date_published);
                            graveID = addGraveMethod(od_deceased_firstname, od_deceased_lastname, od_deceased_zip,
                                lh, 1,
                                templateResponseObj.template, domain, od_base_date_published,
                                od_deceased_birthName, od_deceased_birthday, od_deceased_dayofdeath, od_deceased_birthcity, od_deceased_deathcity);
                            tabID = GlobalHelper.Webservice.addTabItem(graveID, "Traueranzeigen", 1, true, reporterID).id;
                            GlobalHelper.Webservice.addTabItem(graveID, "Über", 2, false, reporterID);
                        }

                        int orderID = GetOrderID(od_lfd);
                        int obiID;
                        obiID = 0; //because every single aneige has his own image
                        // od_lfd must be an integer string, otherwise int.Parse throws and the run
                        // stops, leaving the records handled before it in place. The value becomes
                        // the module's order. UpLoadImage runs first; a missing image file makes
                        // it return null, and the module is then added without an image address.
                        AddTabModule(graveID, obiID, int.Parse(od_lfd), reporterID, tabID, UpLoadImage(image, graveID, lh.id));
                    }
                }
            }
        }

        /// <summary>
        /// Methode um eine Gedenkseite anzulegen.
        /// </summary>
        /// <param name="od_deceased_firstname"></param>
        /// <param name="od_deceased_lastname"></param>
        /// <param name="od_deceased_zip"></param>
        /// <param name="lh"></param>
        /// <param name="ownerID"></param>
        /// <param name="template"></param>
        /// <param name="domain"></param>
        /// <param name="od_base_date_published"></param>
        /// <param name="od_deceased_birthName"></param>
        /// <param name="od_deceased_birthday"></param>
        /// <param name="od_deceased_dayofdeath"></param>
        /// <param name="od_deceased_birthcity"></param>
        /// <param name="od_deceased_deathcity"></param>
        /// <returns></returns>
        private int addGraveMethod(
            string od_deceased_firstname, string od_deceased_lastname, string od_deceased_zip,
            Webservice_IF_Portal.LicenceHolder lh, int ownerID,
            Webservice_IF_Portal.Template template, string domain, string od_base_date_published,
            string od_deceased_birthName, string od_deceased_birthday, string od_deceased_dayofdeath, string od_deceased_birthcity, string od_deceased_deathcity)
        {
            // Absent or unparseable dates come back as DateTime.MaxValue, which the checks below
            // treat as "not set".
            DateTime creationDate = GetDateTime(od_base_date_published);
            DateTime birthday = GetDateTime(od_deceased_birthday);
            DateTime dayOfDeath = GetDateTime(od_deceased_dayofdeath);
            Webservice_IF_Portal.Grave g = new Webservice_IF_Portal.Grave();
            g.firstName = od_deceased_firstname;
            g.lastName = od_deceased_lastname;
            g.zipCode = od_deceased_zip;
            // Imported pages get fixed flags: public, verified, paid, not premium, not prominent,
            // no music and no intro.
            g.publicGrave = true;
            g.premium = false;
            g.isVerify = true;
            g.domain = domain;
            g.imagePath = standardPortraitFotoPath;
            g.gender = true;
            // The only caller passes ownerID 1; the owner user is fetched from the web service.
            g.owner = GlobalHelper.Webservice.getUserByID(ownerID).user;
            g.header_id = template.headerImageID;
            g.layoutID = lh.standardTemplateID;
            g.licenceHolderID = lh.id;
            g.playMusic = false;
            g.prominent = false;
            g.showIntro = false;
            g.isPayed = true;
            if (birthday != DateTime.MaxValue)
            {
                g.birthday = birthday;
            }
            if (dayOfDeath != DateTime.MaxValue)
            {
                g.dayOfDeath = dayOfDeath;
            }
            g.cityOfBirth = od_deceased_birthcity;
            g.cityOfDeath = od_deceased_deathcity;
            g.birthName = od_deceased_birthName;
            // Added to graves so later records with the same name in this run reuse it; g.id is
            // assigned only after the save returns.
            graves.Add(g);
            int graveID = GlobalHelper.Webservice.addImportedGrave(g).id;
            g.id = graveID;

            if (birthday != DateTime.MaxValue)
            {
                // Title and description come from translations for the licence holder's culture
                // and fall back to German defaults when empty. Example: first name "A", last name
                // "B" gives the text "A B erblickte das Licht der Welt.".
                string title = GlobalHelper.MemWebservice.getTranslation("ImportTool.Simple.Text.Geboren", lh.id, lh.standardCultureKey).text;
                title = !string.IsNullOrEmpty(title) ? title : "Geboren";
                string desc = GlobalHelper.MemWebservice.getTranslation("ImportTool.Description.Text.Geboren", lh.id, lh.standardCultureKey).text;
                desc = !string.IsNullOrEmpty(desc) ? desc : "erblickte das Licht der Welt.";
                GlobalHelper.MemWebservice.addTimeLineItem(
                    graveID, reporterID, title, (od_deceased_firstname + " " + od_deceased_lastname + " " + desc), g.cityOfBirth, "", 0, 0,
                    1, g.birthday.Value, DateTime.MinValue, true, 0, false, false, false, "", "", (od_deceased_firstname + " " + od_deceased_lastname + " " + desc), "", "", "", "");
            }
            if (dayOfDeath != DateTime.MaxValue)
            {
                string title = GlobalHelper.MemWebservice.getTranslation("ImportTool.Simple.Text.Verstorben", lh.id, lh.standardCultureKey).text;
                title = !string.IsNullOrEmpty(title) ? title : "Verstorben";
                string desc = GlobalHelper.MemWebservice.getTranslation("ImportTool.Description.Text.Verstorben", lh.id, lh.standardCultureKey).text;
                desc = !string.IsNullOrEmpty(desc) ? desc : "ist von uns gegangen.";
                GlobalHelper.MemWebservice.addTimeLineItem(
                    graveID, reporterID, title, (od_deceased_firstname + " " + od_deceased_lastname + " " + desc), g.cityOfDeath, "", 0, 0,
                    1, g.dayOfDeath.Value, DateTime.MinValue, true, 0, false, false, false, "", "", (od_deceased_firstname + " " + od_deceased_lastname + " " + desc), "", "", "", "");
            }
            // The publish date is applied after saving, by reloading the page and updating it. It
            // is only applied when it parsed, and a failed reload is skipped without error.
            if (creationDate != DateTime.MaxValue)
            {
                Webservice_IF_Portal.GraveResponseObj gro = GlobalHelper.Webservice.getGraveByID(graveID);
                if (gro != null && gro.grave != null)
                {
                    gro.grave.creationDate = creationDate;
                    GlobalHelper.Webservice.updateGrave(gro.grave);
                }
            }
            return graveID;
        }

        /// <summary>
        /// gets a DateTime value from a string in format yyyymmdd
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                // Example: "19450312" gives 12 March 1945. Any other length, including empty,
                // gives MaxValue. Non-digits, an invalid date such as "20230231" or a null string
                // throw inside the try; that is logged and also gives MaxValue.
                if (dateStr.Length == 8)
                {
                    int year = int.Parse(dateStr.Substring(0, 4));
                    int month = int.Parse(dateStr.Substring(4, 2));
                    int day = int.Parse(dateStr.Substring(6, 2));
                    return new DateTime(year, month, day);
                }
                else
                {
                    return DateTime.MaxValue;
                }                    
            }
            catch (Exception ex)
            {
                IFLogger.logError("Admin_Controls_ImportObituarysControl.GetDateTime() " + ex.Message, false);
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Checks the persons already exists
        /// </summary>
        /// <param name="g"></param>
        /// <param name="od_deceased_firstname"></param>
        /// <param name="od_deceased_lastname"></param>
        /// <returns></returns>
        private Boolean GraveAlreadyExists(Webservice_IF_Portal.Grave g, string od_deceased_firstname, string od_deceased_lastname)
        {
            // Only first and last name take part, compared ordinally and case-sensitively; zip
            // code and dates play no part.
            if (g.firstName.Equals(od_deceased_firstname) && g.lastName.Equals(od_deceased_lastname))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the tab id for a specific grave
        /// </summary>
        /// <param name="graveID"></param>
        /// <returns></returns>
        private int GetTabID(int graveID)
        {
            // Returns the first tab, in the order the service lists them, whose first module has
            // the notepad type that AddTabModule creates. It throws if no tab qualifies or the
            // page has no tabs, which ends the whole import run.
            Webservice_IF_Portal.TabItemArrayResponseObj tabItemsResponse = GlobalHelper.Webservice.getTabItemsByGraveID(graveID);
            if (tabItemsResponse != null && tabItemsResponse.tabs != null && tabItemsResponse.tabs.Length > 0)
            {
                int tabWIthModule = -1;
                foreach (Webservice_IF_Portal.Tab tab in tabItemsResponse.tabs)
                {
                    Webservice_IF_Portal.TabModuleArrayResponseObj tabModulesResponse = GlobalHelper.Webservice.getTabModulesByTabID(tab.id);
                    if (tabModulesResponse != null && tabModulesResponse.modules != null && tabModulesResponse.modules.Length > 0)
                    {
                        // Only modules[0] of each tab is inspected; later modules are not
                        // considered.
                        if (tabModulesResponse.modules[0].moduleTypeID == (int)DRAROVIO.Anzeigen.Business.Globales.Enums.eModuleTypes.notepad)
                        {
                            tabWIthModule = tab.id;
                            break;
                        }
                    }
                }
                if (tabWIthModule != -1)
                {
                    return tabWIthModule;
                }
                else
                {
                    throw new Exception("Es konnte kein Tab für die Traueranzeige gefunden werden, obwohl Tabs vorhanden waren.");
                }
            }
            else
            {
                throw new Exception("Es konnte kein Tab für die Traueranzeige gefunden werden. Die Gedenkseite hat keine Tabs enthalten.");
            }
        }

        /// <summary>
        /// Returns the orderID
        /// </summary>
        /// <param name="od_lfd"></param>
        /// <returns></returns>
        private int GetOrderID(string od_lfd)
        {
            // Throws FormatException for non-numeric input and ArgumentNullException for null.
            return int.Parse(od_lfd);
        }

        /// <summary>
        /// Gets the ObituaryTypeID (one page or allinone page anzeigen templates)
        /// </summary>
        /// <param name="obiType"></param>
        /// <returns></returns>
        private int GetObituaryTYpeID(string obiType)
        {
            // "TA" maps to 1 and "DA" to 2; anything else, including null, maps to 0.
            if (obiType != null && obiType.Equals("TA"))
                return 1;
            else if (obiType != null && obiType.Equals("DA"))
                return 2;
            else
                return 0;
        }

        /// <summary>
        /// method to add an obituary
        /// </summary>
        /// <param name="graveID"></param>
        /// <param name="obiID"></param>
        /// <param name="orderID"></param>
        /// <param name="userID"></param>
        /// <param name="tabID"></param>
        /// <param name="imagePath">the notice image's address on the media server</param>
        private void AddTabModule(int graveID, int obiID, int orderID, int userID,int tabID, string imagePath)
        {
            // Each notice becomes a visible notepad-type module titled "Traueranzeige" on the
            // given tab. Its full-resolution image is the uploaded address, which may be null.
            Webservice_IF_Portal.TabModule tabModule = new Webservice_IF_Portal.TabModule();
            tabModule.graveID = graveID;
            tabModule.moduleTypeID = (int) DRAROVIO.Anzeigen.Business.Globales.Enums.eModuleTypes.notepad;
            tabModule.obituaryID = obiID;
            tabModule.orderID = orderID;
            tabModule.tabID = tabID;
            tabModule.title = "Traueranzeige";
            tabModule.userID = userID;
            tabModule.visible = true;
            tabModule.obiImageFullRes = imagePath;
            GlobalHelper.Webservice.addTextTabModule(tabModule);
        }

        /// <summary>
        /// Method to upload an on the graveservers media server
        /// </summary>
        /// <param name="image"></param>
        /// <param name="graveID"></param>
        /// <param name="lhID"></param>
        /// <returns></returns>
        private string UpLoadImage(string image, int graveID, int lhID)
        {
            // image is a file name relative to the extraction folder, as written in the zip. An
            // empty or missing name makes File.Exists false, so null is returned and nothing is
            // uploaded.
            string fullpath = extractZipFolder + image;
            if (File.Exists(fullpath))
            {
                BinaryReader reader = new BinaryReader(System.IO.File.Open(fullpath, FileMode.Open, FileAccess.Read));
                reader.BaseStream.Position = 0;
                // The whole file is read into one array and sent with its name, page id and
                // licence holder id; the string PutFile returns is what AddTabModule stores.
                byte[] array = reader.ReadBytes(Convert.ToInt32(reader.BaseStream.Length));
                reader.Close();
                string remoteURLstr = GlobalHelper.WSMediaServer.PutFile(array, image, graveID, lhID);
                return remoteURLstr;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// tries to get a gool domain
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="zip"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        private string GetDomain(string firstName, string lastName, string zip, string date)
        {
            // Tries "FirstLast" and falls back to more specific names. Each check tests the
            // current candidate and moves to the next fallback if it is taken; the last
            // fallback is not checked again.
            string tmpDomain = firstName + lastName;
            // Example with first "A", last "B", zip "1", date "20240101": if "AB" is taken and
            // "A-B" is free, every later check passes and "A-B" is returned. If all earlier names
            // are taken, "A_B_1_20240101" is returned unchecked. A true isValue is read as
            // available.
            if (!GlobalHelper.Webservice.reg_checkDomain(tmpDomain, 1).isValue && !tmpDomain.Equals(firstName + "-" + lastName))
                tmpDomain = firstName + "-" + lastName;
            if (!GlobalHelper.Webservice.reg_checkDomain(tmpDomain, 1).isValue && !tmpDomain.Equals(firstName + "_" + lastName))
                tmpDomain = firstName + "_" + lastName;
            if (!GlobalHelper.Webservice.reg_checkDomain(tmpDomain, 1).isValue && !tmpDomain.Equals(firstName + "_" + lastName + "_" + zip))
                tmpDomain = firstName + "_" + lastName + "_" + zip;
            if (!GlobalHelper.Webservice.reg_checkDomain(tmpDomain, 1).isValue && !tmpDomain.Equals(firstName + "_" + lastName + "_" + zip + "_" + date))
                tmpDomain = firstName + "_" + lastName + "_" + zip + "_" + date;
            return tmpDomain;
        }
    }
}
