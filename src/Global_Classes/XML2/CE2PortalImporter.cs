/*
 * Turns one parsed classified ad into portal content through the GlobalHelper web services.
 * importIntoPortal loads licence holder 1 and its standard template, then asks
 * PersonWithSimilarDataFound whether a grave exists with the same first and last name and a
 * matching birthday or day of death. If none exists, it derives a domain, creates a grave with
 * AddGraveMethod, adds two tabs and attaches the ad with AddObituaryTabModule. If one exists, the
 * ad is attached to that grave's obituary tab instead. The search must run first, because it and
 * findeObiTab fill the fields for the matched grave, its tab and its highest module order, which
 * that second branch reads.
 */
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;
using ImportApp.Webservice_NorveTia;
using Grave = ImportApp.Webservice_IF_Portal.Grave;
using Template = ImportApp.Webservice_IF_Portal.Template;
using IDResponseObj = ImportApp.Webservice_IF_Portal.IDResponseObj;
using TemplateResponseObj = ImportApp.Webservice_IF_Portal.TemplateResponseObj;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using System;
using System.IO;
using System.Net.Mail;

namespace ImportApp.Global_Classes.XML2
{
    class CE2PortalImporter
    {
        /// <summary>
        /// The ad being imported; its names, dates, file names and external id feed every web
        /// service call, and the log messages identify it by the external id.
        /// </summary>
        private ClassifiedEntity _mCE;
        /// <summary>
        /// Folder the ad's EPS, PDF and JPG files are read from; UploadFile joins it with each file
        /// name and IsInBasePath checks results against it.
        /// </summary>
        private string _strXMLBasePath;
        private const int I_OBITUARY_TABMODULE_TYPEID = 3;//Traueranzeige Modul-Typ id
        /// <summary>
        /// Passed as reporter id to the search, tab and timeline calls and as user id of each new
        /// tab module.
        /// </summary>
        private int iReporterID = 1;
        /// <summary>
        /// Id of the existing grave matched by PersonWithSimilarDataFound; stays 0 when no match is
        /// recorded.
        /// </summary>
        private int _iSimiliarGraveID = 0;
        /// <summary>
        /// Tab of an existing grave that receives the ad; set by findeObiTab or by the tab scan in
        /// importIntoPortal, and 0 until one is found.
        /// </summary>
        private int _iObituaryTabID = 0;
        /// <summary>
        /// Highest order id among the matched grave's obituary modules; the next module there gets
        /// this value plus one.
        /// </summary>
        private int _iHoechsteTabModuleOrderID = 0;
        private string standardPortraitFotoPath = "http://mediaserver.example/MEDIASERVER/standard/portrait.jpg";

        public CE2PortalImporter(ClassifiedEntity ce, string strXMLBasePath)
        {
            _mCE = ce;
            _strXMLBasePath = strXMLBasePath;
        }

        /// <summary>
        /// Runs the whole import and reports success as a bool. Every failure ends in the catch,
        /// including the exceptions thrown here for a bad grave or module id; it is logged with the
        /// external id and yields false. Nothing is rolled back, so a grave or tabs created before
        /// a later failure stay in the portal.
        /// </summary>
        public bool importIntoPortal()
        {
            try
            {
                LicenceHolder lh = GlobalHelper.Webservice.getLicenceHolderByID(1).Lh;
                TemplateResponseObj template = GlobalHelper.Webservice.getTemplateByID(lh.standardTemplateID);

                // Also sets _iSimiliarGraveID and, through findeObiTab, possibly _iObituaryTabID
                // and _iHoechsteTabModuleOrderID, which the else branch relies on.
                if (!PersonWithSimilarDataFound())
                {
                    // GetNewDomainString logs and swallows its own errors, so this can be an empty
                    // string.
                    string strDomain = GetNewDomainString(_mCE.DeceasedFirstName, _mCE.DeceasedLastName, _mCE.DeceasedZipCode, _mCE.PublishedDate);
                    int iGraveID = AddGraveMethod(_mCE.DeceasedFirstName, _mCE.DeceasedLastName, _mCE.DeceasedZipCode, lh, 1, template.template, strDomain, _mCE.PublishedDate, _mCE.DeceasedMaidenName, _mCE.DeceasedDayOfBirth, _mCE.DeceasedDayOfDeath, _mCE.DeceasedBirthCity, _mCE.DeceasedDeathCity, _mCE.DeceasedLocation, _mCE.DeceasedCemetary, _mCE.DeceasedCemetaryDate);
                    // AddGraveMethod returns -1 on failure; it can return 0 only if the service
                    // gives out that id. In either case no tabs are added and the method reports
                    // failure.
                    if (iGraveID != -1 && iGraveID > 0)
                    {
                        // Two tabs are added at order positions 1 and 2; only the first one's id
                        // is used, as the tab of the new module, which starts at order 0.
                        int iParentObiTabId = GlobalHelper.Webservice.addTabItem(iGraveID, "Traueranzeigen", 1, true, iReporterID).id;
                        int iAboutTabId = GlobalHelper.Webservice.addTabItem(iGraveID, "Über", 2, false, iReporterID).id;
                        int iObituaryModuleId = AddObituaryTabModule(iGraveID, _mCE.Source, _mCE.PublishedDate, 0, lh.id, _mCE.Rubrik, iReporterID, iParentObiTabId, _mCE.AdFulltext);
                        if (iObituaryModuleId == -1) throw new Exception("ObituaryModuleID = -1 | GraveID= " + iGraveID + " |Name: " + _mCE.DeceasedFirstName + " " + _mCE.DeceasedLastName);
                    }
                    else
                    {
                        throw new Exception("GraveID = " + iGraveID + " |Name: " + _mCE.DeceasedFirstName + " " + _mCE.DeceasedLastName);
                    }
                }
                else
                {
                    // findeObiTab found a tab with obituary modules, so the new module goes after
                    // the highest existing order; e.g. existing orders 2 and 5 give order 6.
                    if (_iObituaryTabID != 0)
                    {
                        int iObituaryModuleId = AddObituaryTabModule(_iSimiliarGraveID, _mCE.Source, _mCE.PublishedDate, (_iHoechsteTabModuleOrderID + 1), lh.id, _mCE.Rubrik, iReporterID, _iObituaryTabID, _mCE.AdFulltext);
                        if (iObituaryModuleId == -1) throw new Exception("ObituaryModuleID = -1 | GraveID= " + _iSimiliarGraveID + " |Name: " + _mCE.DeceasedFirstName + " " + _mCE.DeceasedLastName);
                    }
                    else
                    {
                        // Fallback when findeObiTab set no tab: the other web service lists the
                        // grave's tabs, the first one carrying either of the two titles below is
                        // taken, and the new module gets order 0.
                        Webservice_NorveTia.TabItemArrayResponseObj ta = GlobalHelper.MemWebservice.getTabItemsByGraveID(_iSimiliarGraveID);
                        foreach(Webservice_NorveTia.Tab t in ta.tabs)
                        {
                            if (t.title == "Traueranzeigen" || t.title == "Traueranzeige")
                            {
                                _iObituaryTabID = t.id;
                                break;
                            }
                        }

                        if (_iObituaryTabID != 0)
                        {
                            int iObituaryModuleId = AddObituaryTabModule(_iSimiliarGraveID, _mCE.Source, _mCE.PublishedDate, 0, lh.id, _mCE.Rubrik, iReporterID, _iObituaryTabID, _mCE.AdFulltext);                            
                            if (iObituaryModuleId == -1) throw new Exception("ObituaryModuleID = -1 | GraveID= " + _iSimiliarGraveID + " |Name: " + _mCE.DeceasedFirstName + " " + _mCE.DeceasedLastName);
                        }
                        else
                        {
                            // ausnahmsetzen
                            throw new Exception("ObituaryTabID = 0 | GraveID= " + _iSimiliarGraveID + " |Name: "  + _mCE.DeceasedFirstName + " "  + _mCE.DeceasedLastName );
                        }
                    }
                    IFLogger.logDebugMsg(this.ToString() + " wurde dem bestehenden Gedenkbereich mit der ID: " + _iSimiliarGraveID.ToString() + " hinzugefügt.");
                }

                IFLogger.logDebugMsg(this.ToString() + " erfolgreich ins Portal importiert.");
                return true; // erfolge
            }
            catch (Exception p)
            {
                IFLogger.logError("ClassifiedEntity2PortalImporter.importIntoPortal" + p.Message + " || ExtID:" +_mCE._strExtID, false);
                return false;
            }
        }

        /// <summary>
        /// Searches by first and last name and takes the first returned grave whose birthday or day
        /// of death, converted to local time, gives the same short date string as the ad's date, so
        /// times of day are ignored. On a match it records the grave id and calls findeObiTab
        /// before returning true. Any exception, including one rethrown by findeObiTab, is logged
        /// and gives false, so importIntoPortal then creates a new grave.
        /// </summary>
        private bool PersonWithSimilarDataFound()
        {
            try
            {
                GraveArrayResponseObj response = GlobalHelper.Webservice.detailSearchForCMS(_mCE.DeceasedFirstName, _mCE.DeceasedLastName, iReporterID);
                if (response.graves != null && response.graves.Length > 0)
                {
                    foreach (Grave graveTemp in response.graves)
                    {
                        // A grave without a birthday can still match on its day of death, and the
                        // other way round; graves lacking both are skipped.
                        if ((graveTemp != null && graveTemp.birthday != null && graveTemp.birthday.HasValue
                            && graveTemp.birthday.HasValue && graveTemp.birthday.Value.ToLocalTime().ToShortDateString() == _mCE.DTDeceasedDayOfBirth.ToShortDateString())
                            ||
                            (graveTemp != null && graveTemp.dayOfDeath != null && graveTemp.dayOfDeath.HasValue
                            && graveTemp.dayOfDeath.HasValue && graveTemp.dayOfDeath.Value.ToLocalTime().ToShortDateString() == _mCE.DTDeceasedDayOfDeath.ToShortDateString()))
                        {
                            _iSimiliarGraveID = graveTemp.id;
                            findeObiTab();
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception p)
            {
                IFLogger.logError("ClassifiedEntity2PortalImporter.PersonWithSimilarDataFound" + p.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Walks the matched grave's tabs in the returned order and stops at the first tab not
        /// titled exactly with the plural obituary title, so only a leading run of such tabs is
        /// examined. For each of them it loads the grave's obituary modules. If any module has the
        /// obituary module type, it records that tab's id and the highest order id among those
        /// modules. If nothing qualifies, _iObituaryTabID stays 0 and importIntoPortal does its own
        /// tab scan; errors are logged and rethrown.
        /// </summary>
        private void findeObiTab()
        {
            try
            {
                Webservice_IF_Portal.Tab[] t = GlobalHelper.Webservice.getTabItemsByGraveID(_iSimiliarGraveID).tabs; 
                foreach (Webservice_IF_Portal.Tab tab in t)
                {
                    if (tab.title != "Traueranzeigen") break;

                    // Modules are fetched per grave, not per tab, so every qualifying tab sees the
                    // same list and the last such tab is the one recorded.
                    Webservice_IF_Portal.TabModule[] m = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(_iSimiliarGraveID).modules;
                    if (m != null)
                    {
                        int iHightestOrderID = 0;
                        foreach(Webservice_IF_Portal.TabModule module in m) 
                        {
                            if (module.moduleTypeID == I_OBITUARY_TABMODULE_TYPEID)
                            {
                                _iObituaryTabID = tab.id;
                                if (module.orderID > iHightestOrderID) iHightestOrderID = module.orderID;
                            }
                        }
                        _iHoechsteTabModuleOrderID = iHightestOrderID;
                    }
                }
            }
            catch (Exception p)
            {
                IFLogger.logError("ClassifiedEntity2PortalImporter.findeObiTab" + p.Message, false);
                throw p;
            }
        }


        /// <summary>
        /// Joins the trimmed first and last name with a hyphen and normalises the result with
        /// getValidDomain. When the registration check's isValue is false, a hyphen and the raw
        /// published-date string are appended, and the result is not checked again. Any exception
        /// is logged and gives an empty string.
        /// </summary>
        private string GetNewDomainString(string firstName, string lastName, string zip, string publishedDate)
        {
            try
            {
                string first = firstName.Trim();
                string last = lastName.Trim();
                string newDomain = first + "-" + last;
                newDomain = getValidDomain(newDomain);

                if (!GlobalHelper.Webservice.reg_checkDomain(newDomain, 1).isValue)
                {
                    if (!newDomain.Equals(newDomain + "-" + publishedDate))
                    {
                        newDomain = newDomain + "-" + publishedDate;
                    }

                }
                return newDomain;
            }
            catch (Exception p)
            {
                IFLogger.logError("CE2PortalImporter.GetNewDomainString" + p.Message, false);
                return "";
            }
        }


        /// <summary>
        /// Makes a name usable as a domain part. Umlauts and ß become two-letter spellings,
        /// question marks, ampersands and closing parentheses are dropped, opening parentheses
        /// become hyphens, and after trimming each space becomes a hyphen. The double-hyphen
        /// replace runs once, so three hyphens in a row leave two. Example: 'Änne-Öl &amp; Fuß (x)'
        /// becomes 'Aenne-Oel  Fuss -x', then 'Aenne-Oel--Fuss--x', then 'Aenne-Oel-Fuss-x'.
        /// </summary>
        public static string getValidDomain(string value)
        {

            if (value.Contains("ü"))
            {
                value = value.Replace("ü", "ue");
            }
            if (value.Contains("ä"))
            {
                value = value.Replace("ä", "ae");
            }
            if (value.Contains("ö"))
            {
                value = value.Replace("ö", "oe");
            }
            if (value.Contains("Ü"))
            {
                value = value.Replace("Ü", "Ue");
            }
            if (value.Contains("Ä"))
            {
                value = value.Replace("Ä", "Ae");
            }
            if (value.Contains("Ö"))
            {
                value = value.Replace("Ö", "Oe");
            }
            if (value.Contains("?"))
            {
                value = value.Replace("?", "");
            }
            if (value.Contains("ß"))
            {
                value = value.Replace("ß", "ss");
            }
            if (value.Contains("&"))
            {
                value = value.Replace("&", "");
            }
            if (value.Contains("("))
            {
                value = value.Replace("(", "-");
            }
            if (value.Contains(")"))
            {
                value = value.Replace(")", "");
            }
            value = value.Trim();
            value = value.Replace(" ", "-").Replace("--", "-");
            return value;
        }

        /// <summary>
        /// Reads the import's date strings by length: 8 characters as yyyyMMdd, 10 as dd.MM.yyyy,
        /// 12 as yyyyMMddHHmm. DateTime.MaxValue is returned for the literal NULL, for any other
        /// length and for any parse failure, which is logged. A null string throws at the Length
        /// check and is caught, so it also gives MaxValue; callers test for MaxValue to leave a
        /// value unset.
        /// </summary>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                if (dateStr == "NULL")
                {
                    return DateTime.MaxValue;
                }
                if (dateStr.Length == 8)
                {
                    int year = int.Parse(dateStr.Substring(0, 4));
                    int month = int.Parse(dateStr.Substring(4, 2));
                    int day = int.Parse(dateStr.Substring(6, 2));
                    return new DateTime(year, month, day);
                }
                else if (dateStr.Length == 10)
                {
                    return DateTime.ParseExact(dateStr,"dd.MM.yyyy",null);
                }
                else if (dateStr.Length == 12)
                {
                    int year = int.Parse(dateStr.Substring(0, 4));
                    int month = int.Parse(dateStr.Substring(4, 2));
                    int day = int.Parse(dateStr.Substring(6, 2));
                    int std = int.Parse(dateStr.Substring(8, 2));
                    int min = int.Parse(dateStr.Substring(10, 2));
                    return new DateTime(year, month, day, std, min, 0);
                }
                else
                {
                    return DateTime.MaxValue;
                }
            }
            catch (Exception p)
            {
                IFLogger.logError("Admin_Controls_ImportObituarysControl.GetDateTime()" + p.Message, false);
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Creates a hidden, public, verified and paid grave and returns the id the service
        /// assigns, or -1 if any step throws. Dates GetDateTime cannot read are left unset. After
        /// creation it adds a timeline entry for a known birthday and another for a known day of
        /// death. A known published date is then written back as the creation date through a
        /// separate read and update. A failure in these later steps still returns -1 although the
        /// grave already exists.
        /// </summary>
        private int AddGraveMethod(string od_deceased_firstname, string od_deceased_lastname, string od_deceased_zip, LicenceHolder lh, int ownerID, Template template, string domain, string od_base_date_published, string od_deceased_birthName, string od_deceased_birthday, string od_deceased_dayofdeath, string od_deceased_birthcity, string od_deceased_deathcity, string od_deceased_location, string od_cemetary, string od_cemetaryDate)
        {
            try
            {
                DateTime publishedDate = GetDateTime(od_base_date_published);
                DateTime od_deceased_birthday_date = GetDateTime(od_deceased_birthday);
                DateTime od_deceased_dayofdeath_date = GetDateTime(od_deceased_dayofdeath);
                DateTime od_cemetaryDate_date = GetDateTime(od_cemetaryDate);

                Grave newGrave = new Grave();
                newGrave.firstName = od_deceased_firstname;
                newGrave.lastName = od_deceased_lastname;
                newGrave.zipCode = od_deceased_zip;
                newGrave.publicGrave = true;
                newGrave.premium = false;
                newGrave.isVerify = true;
                newGrave.domain = domain;
                newGrave.imagePath = standardPortraitFotoPath;
                newGrave.gender = true;
                newGrave.owner = GlobalHelper.Webservice.getUserByID(ownerID).user;
                newGrave.header_id = template.headerImageID;
                newGrave.layoutID = lh.standardTemplateID;
                newGrave.licenceHolderID = lh.id;
                newGrave.playMusic = false;
                newGrave.prominent = false;
                newGrave.visible = false;
                newGrave.showIntro = false;
                newGrave.isPayed = true;
                if (od_deceased_birthday_date != DateTime.MaxValue)
                {
                    newGrave.birthday = od_deceased_birthday_date;
                }
                if (od_deceased_dayofdeath_date != DateTime.MaxValue)
                {
                    newGrave.dayOfDeath = od_deceased_dayofdeath_date;
                }
                newGrave.cityOfBirth = od_deceased_birthcity;
                newGrave.cityOfDeath = od_deceased_location;
                newGrave.birthName = od_deceased_birthName;
                newGrave.subSiteType = GlobalHelper.Webservice.getSubSiteTypeByID(10).SST;
                if (od_cemetaryDate_date != DateTime.MaxValue)
                {
                    newGrave.funeralService = od_cemetaryDate_date;
                }
                // The cemetery value is read as two colon-separated parts whose second holds a
                // business item id: 'x:id42' and 'x: id 42' both give 42. Any other shape, or a
                // second part that is not a number once 'id' is removed, leaves the field unset. A
                // null cemetery string throws here and makes the method return -1.
                string[] parts = od_cemetary.Split(new char[] { ':' });
                if (parts.Length == 2)
                {
                    int iBusinessID;
                    if (int.TryParse(parts[1].Trim().Replace("id", ""), out iBusinessID))
                    {
                        newGrave.cemeteryBusinessItemID = iBusinessID;
                    }
                }

                IDResponseObj idr = GlobalHelper.Webservice.addImportedGrave(newGrave);
                int newGraveID = idr.id;
                newGrave.id = newGraveID;

                if (od_deceased_birthday_date != DateTime.MaxValue)
                {
                    // Label and sentence are looked up for the licence holder's standard culture,
                    // and a fixed German text is used when a translation is empty.
                    string aString1 = GlobalHelper.MemWebservice.getTranslation("ImportTool.Simple.Text.Geboren", lh.id, lh.standardCultureKey).text;
                    aString1 = (!string.IsNullOrEmpty(aString1)) ? aString1 : "Geboren";
                    string aString2 = GlobalHelper.MemWebservice.getTranslation("ImportTool.Description.Text.Geboren", lh.id, lh.standardCultureKey).text;
                    aString2 = (!string.IsNullOrEmpty(aString2)) ? aString2 : "erblickte das Licht der Welt.";

                    GlobalHelper.MemWebservice.addTimeLineItem(newGraveID, iReporterID, aString1, od_deceased_firstname + " " + od_deceased_lastname + " " + aString2, newGrave.cityOfBirth, "", 0, 0, 1, newGrave.birthday.Value, DateTime.MinValue, true, 0, false, false, false, "", "", od_deceased_firstname + " " + od_deceased_lastname + " " + aString2, "", "", "", "");
                }
                if (od_deceased_dayofdeath_date != DateTime.MaxValue)
                {
                    string aString1 = GlobalHelper.MemWebservice.getTranslation("ImportTool.Simple.Text.Verstorben", lh.id, lh.standardCultureKey).text;
                    aString1 = (!string.IsNullOrEmpty(aString1)) ? aString1 : "Verstorben";
                    string aString2 = GlobalHelper.MemWebservice.getTranslation("ImportTool.Description.Text.Verstorben", lh.id, lh.standardCultureKey).text;
                    aString2 = (!string.IsNullOrEmpty(aString2)) ? aString2 : "ist von uns gegangen.";

                    GlobalHelper.MemWebservice.addTimeLineItem(newGraveID, iReporterID, aString1, od_deceased_firstname + " " + od_deceased_lastname + " " + aString2, newGrave.cityOfDeath, "", 0, 0, 1, newGrave.dayOfDeath.Value, DateTime.MinValue, true, 0, false, false, false, "", "", od_deceased_firstname + " " + od_deceased_lastname + " " + aString2, "", "", "", "");
                }
                if (publishedDate != DateTime.MaxValue)
                {
                    // The grave is reread from the service so that the update sends the stored
                    // grave with only its creation date changed; a null response skips the update
                    // without logging.
                    GraveResponseObj gr = GlobalHelper.Webservice.getGraveByID(newGraveID);
                    if (gr != null && gr.grave != null)
                    {
                        gr.grave.creationDate = publishedDate;
                        GlobalHelper.Webservice.updateGrave(gr.grave);
                    }
                }
                return newGraveID;
            }
            catch (Exception p)
            {
                IFLogger.logError("CE2PortalImporter.AddGraveMethod: " + p.Message, false);
                return -1;
            }
        }

        /// <summary>
        /// Builds a hidden obituary module for the given grave and tab and returns the id from
        /// addTabModule, or -1 if anything throws; importIntoPortal turns -1 into an exception. The
        /// four ad files are uploaded first, and a missing file leaves its path null instead of
        /// failing. The module's description holds the ad's external id.
        /// </summary>
        private int AddObituaryTabModule(int graveID, string source, string od_base_date_published, int orderID, int lhID, string obiType, int iUserID, int iTabID,  string adFulltext)
        {
            try
            {
                DateTime publishedDate = GetDateTime(od_base_date_published);

                ImportApp.Webservice_NorveTia.TabModule newTabModul = new ImportApp.Webservice_NorveTia.TabModule();
                newTabModul.graveID = graveID;
 
                if (publishedDate != DateTime.MaxValue)
                {
                    newTabModul.obiIssueDate = publishedDate;
                }
                // For this source with a license holder for which IsSelvaRix returns true, a fixed
                // issue name replaces the source.
                if (source != null &&  source.Equals("DORDERIA") && lhID.IsSelvaRix())
                {
                    newTabModul.obiIssue = "Sample Daily";
                }
                else
                {
                    newTabModul.obiIssue = source;
                }
                newTabModul.visible = false;
                newTabModul.orderID = orderID;
                newTabModul.obiEpsPath = UploadFile(_mCE.FileNameEPS, graveID, lhID);
                newTabModul.obiPdfPath = UploadFile(_mCE.FileNamePDF, graveID, lhID);
                newTabModul.obiImageFullRes = UploadFile(_mCE.FileNameFullJPG, graveID, lhID);
                newTabModul.obiImageThumb = UploadFile(_mCE.FileNameSmallJPG, graveID, lhID);
                newTabModul.obiTypeID = GetObituaryTypeID(obiType);
                newTabModul.moduleTypeID = I_OBITUARY_TABMODULE_TYPEID;
                newTabModul.tabID = iTabID;
                newTabModul.title = "Traueranzeige";
                newTabModul.userID = iUserID;
                newTabModul.fullAdText = adFulltext;
                newTabModul.description = _mCE._strExtID;

                int newTabModuleID = GlobalHelper.MemWebservice.addTabModule(newTabModul).id;
                return newTabModuleID;
            }
            catch (Exception p)
            {
                IFLogger.logError("CE2PortalImporter.AddObituaryTabModule()" + p.Message, false);
                return -1;
            }
        }

        /// <summary>
        /// Maps the four two-letter ad type codes to obituary type ids 1 to 4 by exact,
        /// case-sensitive comparison; anything else, null included, gives 0.
        /// </summary>
        private int GetObituaryTypeID(string obiType)
        {
            if (obiType != null && obiType.Equals("TA"))
                return 1;
            else if (obiType != null && obiType.Equals("DA"))
                return 2;
            else if (obiType != null && obiType.Equals("MM"))
                return 3;
            else if (obiType != null && obiType.Equals("NA"))
                return 4;

            return 0;
        }

        private void AddTabModule(int graveID, int obiID, int orderID, int userID, int tabID)
        {

            ImportApp.Webservice_IF_Portal.TabModule newTabModul = new ImportApp.Webservice_IF_Portal.TabModule();
            newTabModul.graveID = graveID;
            newTabModul.moduleTypeID = I_OBITUARY_TABMODULE_TYPEID;
            newTabModul.obituaryID = obiID;
            newTabModul.orderID = orderID;
            newTabModul.tabID = tabID;
            newTabModul.title = "Traueranzeige";
            newTabModul.userID = userID;
            newTabModul.visible = true;

            GlobalHelper.Webservice.addTextTabModule(newTabModul);
        }

        /// <summary>
        /// Uploads one ad file from the base folder to the media server and returns the server's
        /// response, which becomes the stored path. A path outside the base folder or a missing
        /// file is logged and gives null. A file longer than Int32.MaxValue bytes makes
        /// Convert.ToInt32 throw; that exception is not caught here and reaches
        /// AddObituaryTabModule, which returns -1.
        /// </summary>
        private string UploadFile(string strFileName, int iGraveId, int iLhId)
        {
            string strPath = _strXMLBasePath + @"\" + strFileName;

            if (IsInBasePath(strPath) && System.IO.File.Exists(strPath))
            {
                BinaryReader binReader = new BinaryReader(System.IO.File.Open(strPath, FileMode.Open, FileAccess.Read));

                binReader.BaseStream.Position = 0;
                byte[] imgData = binReader.ReadBytes(System.Convert.ToInt32(binReader.BaseStream.Length));
                binReader.Close();

                string strResponse = GlobalHelper.WSMediaServer.PutFile(imgData, strFileName, iGraveId, iLhId);
                return strResponse;
            }
            else
            {
                IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strPath + " konnte nicht gefunden werden.", false);
                return null;
            }
        }

        /// <summary>
        /// Resolves both paths to full form and checks, ignoring case, that the file path starts
        /// with the base folder plus a backslash. The trailing backslash keeps a sibling such as
        /// C:\in2 from matching a base of C:\in. Because GetFullPath resolves '..', C:\in\..\x.pdf
        /// is rejected. Paths GetFullPath cannot handle give false.
        /// </summary>
        private bool IsInBasePath(string strPath)
        {
            try
            {
                string strBase = Path.GetFullPath(_strXMLBasePath + @"\");
                return Path.GetFullPath(strPath).StartsWith(strBase, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Used as the ad's label in the import log messages.
        /// </summary>
        public override string ToString()
        {
            if (_mCE != null)
                return "ExtID " + _mCE._strExtID;
            else
                return base.ToString();
            
        }
    }
}
