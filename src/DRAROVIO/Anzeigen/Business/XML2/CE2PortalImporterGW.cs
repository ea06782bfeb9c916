/*
 * Imports one classified congratulation notice into the portal through web service calls, either
 * as a new memorial page or as an extra ad module on an existing page for the same person.
 * importIntoPortal loads translated titles and the licence holder, then searches for a grave with
 * the same first name, last name and anniversary day. On a match, findeObiTab finds or creates the
 * ad tab and the highest ad order, and the module is added after it. Otherwise a domain is built,
 * a new grave with five tabs is created and the module is added at order 0. The notice's PDF and
 * images are uploaded per module, by SFTP or the media server, with a support mail when that
 * fails.
 */
using System;
using System.Net.Mail;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using ImportApp.Webservice_NorveTia;
using ImportApp.Webservice_IF_Portal;
using Breed = ImportApp.Webservice_IF_Portal.Breed;
using Grave = ImportApp.Webservice_IF_Portal.Grave;
using LicenceHolder = ImportApp.Webservice_IF_Portal.LicenceHolder;
using TemplateResponseObj = ImportApp.Webservice_IF_Portal.TemplateResponseObj;
using GraveArrayResponseObj = ImportApp.Webservice_IF_Portal.GraveArrayResponseObj;
using IDResponseObj = ImportApp.Webservice_IF_Portal.IDResponseObj;
using GraveResponseObj = ImportApp.Webservice_IF_Portal.GraveResponseObj;
using Tab = ImportApp.Webservice_NorveTia.Tab;
using TabItemArrayResponseObj = ImportApp.Webservice_NorveTia.TabItemArrayResponseObj;
using ObituaryType = ImportApp.Webservice_NorveTia.ObituaryType;
using Translation = ImportApp.Webservice_NorveTia.Translation;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    /// <summary>
    /// One instance handles one notice; the grave, tab and order fields are set during
    /// importIntoPortal and never reset there, so a second call on the same instance starts from
    /// the values left by the first.
    /// </summary>
    internal class CE2PortalImporterGW
    {
        /// <summary>
        /// Module type ID that marks ad modules; used when creating modules and when scanning
        /// existing modules for the ad tab and the highest ad order.
        /// </summary>
        private const int I_OBITUARY_TABMODULE_TYPEID = 3;
        /// <summary>
        /// Written into lastProg of every created grave and module; replaced by the configured user
        /// name in the constructor when reading the setting succeeds.
        /// </summary>
        private readonly string _strCurrentImportUser = "Gast";
        /// <summary>
        /// Base title of the hidden standard tabs; a number is appended per tab. This default and
        /// the two titles below are replaced by GetTranslations when a translation exists.
        /// </summary>
        private string _strEmptyStandardTabTitle = "Reiter";
        private string _strObituaryTabModuleTitle = "Glückwunschanzeige";
        private string _strObituaryTabTitle = "Glückwunschanzeigen";
        /// <summary>
        /// Parsed from DDayOfJubilee in the constructor; stays default(DateTime) when parsing
        /// fails, which AddCongratulationsPage checks before setting an anniversary day.
        /// </summary>
        private DateTime _dayOfJubilee;
        /// <summary>
        /// Highest order of the ad modules on the matched grave, set by SetObituaryOrderId or by
        /// findeObiTab; the new module goes one above it.
        /// </summary>
        private int _iHoechsteTabModuleOrderID;
        /// <summary>
        /// ID of the existing grave whose names and anniversary day match the notice; set only by
        /// PersonWithSimilarDataFound.
        /// </summary>
        private int _iSimiliarGraveID;
        /// <summary>
        /// Ad tab on the matched grave; 0 means no tab has been found or created yet.
        /// </summary>
        private int _iTabID;
        private readonly LHConfig _lhCon;
        private readonly ClassifiedEntityGw _mCE;
        private readonly string _strXMLBasePath;
        /// <summary>
        /// Loaded in importIntoPortal; GetNewDomainString, AddCongratulationsPage,
        /// AddObituaryTabModule and UploadFile read it, so they only work after that load.
        /// </summary>
        private LicenceHolder lh;
        private string standardPortraitFotoPath = "http://mediaserver.example/MEDIASERVER/standard/portrait_default.jpg";

        /// <summary>
        ///     Konstruktor
        /// </summary>
        /// <param name="ce"></param>
        public CE2PortalImporterGW(ClassifiedEntityGw ce, string strXMLBasePath, LHConfig lhCon)
        {
            _mCE = ce;
            _strXMLBasePath = strXMLBasePath;
            _lhCon = lhCon;
            // Expects exactly eight digits, year, month, day; a null, shorter or otherwise
            // formatted value makes TryParseExact return false and leaves the field at
            // default(DateTime).
            DateTime.TryParseExact(_mCE.DDayOfJubilee, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None,
                out _dayOfJubilee);
            try
            {
                // If reading the setting throws, the empty catch keeps the default user name.
                _strCurrentImportUser = Properties.Settings.Default.UserName;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///     Zeilenweiser Import in die Datenbank
        ///     überprüft ob ein Eintrag bereits existiert
        ///     falls die Daten übereinstimmen werden die Daten übernommen
        /// </summary>
        /// <returns>falls Daten & Bilder richtig importiert wurden gibt true zurück</returns>
        public bool importIntoPortal()
        {
            // Every failure below, including exceptions thrown by helpers, ends in the catch at
            // the end, which logs the external ID and returns false.
            try
            {
                int iLhId = _lhCon.ID;
                // Runs before any tab or module is created so the translated titles are already in
                // the fields those calls read.
                GetTranslations();
                lh = GlobalHelper.Webservice.getLicenceHolderByID(iLhId).Lh;
                TemplateResponseObj retObj = GlobalHelper.Webservice.getTemplateByID(lh.standardTemplateID);
                // Besides returning the match, this call sets _iSimiliarGraveID, _iTabID and
                // _iHoechsteTabModuleOrderID through findeObiTab. It must run before the branches
                // below that read those fields. If the search or findeObiTab throws, the
                // exception ends the import of this notice.
                if (!PersonWithSimilarDataFound())
                {
                    // Built only for a new grave; a matched grave keeps its domain.
                    string domain = GetNewDomainString(_mCE.StrFirstName, _mCE.StrLastName, _mCE.DeceasedZipCode
                        , _mCE.PublishedDate);
                    // Notices whose first name is "werbung" or "raus", in any case, are not
                    // imported; they are logged as removed and return false.
                    if (_mCE.StrFirstName.ToLower() != "werbung" && _mCE.StrFirstName.ToLower() != "raus")
                    {
                        // Returns the new grave ID, or -1 when anything in the creation failed.
                        int iNewGraveId = AddCongratulationsPage(_mCE,
                            domain);

                        // Alle Gestaltungsreiter werden in der Datenbank angelegt
                        if (iNewGraveId != -1 && iNewGraveId > 0)
                        {
                            // The ad tab is created first, visible, at order 1; its ID is where
                            // the module is placed.
                            int iObituaryTabId =
                                GlobalHelper.Webservice.addTabItem(iNewGraveId, _strObituaryTabTitle, 1, true,
                                    _lhCon.OwnerID).id;
                            // Creates four hidden tabs at orders 2 to 5, titled with the base
                            // title and the number directly appended, giving the new grave five
                            // tabs in all.
                            for (int i = 2; i < 6; i++)
                            {
                                GlobalHelper.Webservice.addTabItem(iNewGraveId, _strEmptyStandardTabTitle + i,
                                    i, false, _lhCon.OwnerID);
                            }

                            // Order 0 because the module is the first ad on a new grave.
                            int iObituaryTabModuleId = AddObituaryTabModule(iNewGraveId,
                                _mCE.Source,
                                _mCE.PublishedDate, 0, lh.id, _mCE.Rubrik, _lhCon.OwnerID, iObituaryTabId);
                            // AddObituaryTabModule returns -1 when it caught an exception, so a
                            // negative ID means the module was not stored.
                            if (iObituaryTabModuleId < 0)
                                return false;
                        }
                        else
                        {
                            // Reached when grave creation returned -1 or an ID of 0.
                            IFLogger.logError(
                                "Folgende Anzeigen konnte nicht eingelesen werden: " + _mCE._strExtID, false);
                            return false;
                        }
                    }
                    else
                    {
                        IFLogger.logDebugMsg(
                            "Folgende Anzeigen wurde entfernt: " + _mCE._strExtID);
                        return false;
                    }
                }
                else
                {
                    // die Anzeige wird dem bestehenden Grab hinzugefügt
                    if (_iTabID != 0)
                    {
                        // Places the notice after the existing ads: a highest ad order of 3 gives
                        // order 4.
                        int iOrderId = _iHoechsteTabModuleOrderID + 1;
                        int iObituaryTabModuleId = AddObituaryTabModule(_iSimiliarGraveID,
                            _mCE.Source,
                            _mCE.PublishedDate, iOrderId, lh.id, _mCE.Rubrik, _lhCon.OwnerID, _iTabID);
                        if (iObituaryTabModuleId < 0)
                            return false;
                    }
                    else
                    {
                        // Suchen des Anzeigen Tab
                        TabItemArrayResponseObj tabItems =
                            GlobalHelper.MemWebservice.getTabItemsByGraveID(_iSimiliarGraveID);
                        // Fallback when findeObiTab left no tab ID, which happens when tabs exist
                        // but none matched by title, by ad module or by being hidden; this check
                        // needs an exact title and takes the first match.
                        foreach (Tab tab in tabItems.tabs)
                        {
                            if (tab.title == "Anzeigen" || tab.title == "Anzeige")
                            {
                                _iTabID = tab.id;
                                break;
                            }
                        }
                        // wenn tab gefunden wurde, dann wird das Obi modul hinzugefügt
                        if (_iTabID != 0)
                        {
                            // Unlike the branch above, the module is added at order 0 here, since
                            // no highest order was computed for this tab.
                            int iObituaryTabModuleId = AddObituaryTabModule(_iSimiliarGraveID,
                                _mCE.Source,
                                _mCE.PublishedDate, 0, lh.id, _mCE.Rubrik, _lhCon.OwnerID, _iTabID);
                            if (iObituaryTabModuleId < 0)
                                return false;
                        }
                        // andernfalls wird ein Fehler ausgelöst
                        else
                        {
                            // Thrown inside the try, so the outer catch logs this message with the
                            // external ID and the method returns false.
                            throw new Exception("ObituaryTabID = 0 | GraveID= " +
                                                            _iSimiliarGraveID + " |Name: " + _mCE.StrFirstName +
                                                            " " + _mCE.StrLastName);
                        }
                    }

                    // this resolves through ToString to the notice's external ID.
                    IFLogger.logDebugMsg(this + " wurde dem bestehenden Fall mit der ID: " + _iSimiliarGraveID +
                                                      " hinzugefügt.");
                }

                return true;
            }
            catch (Exception ex)
            {
                // Logs the exception message together with the external ID of the notice.
                IFLogger.logError(
                    "ClassifiedEntityGWPortalImporter.importIntoPortal" + ex.Message + " || ExtID:" +
                    _mCE._strExtID, false);
                return false;
            }
        }

        /// <summary>
        ///     Lädt die übersetzten Titel der Reiter und Module
        /// </summary>
        private void GetTranslations()
        {
            // A failure here only logs; titles not yet replaced keep their defaults and the import
            // continues.
            try
            {
                // A translation is used only when one exists and its text is not the marker "nicht
                // übersetzt"; the same rule applies to the two lookups below.
                Translation obiTabTitle = GlobalHelper.GetTranslation("ImportTool.ObituaryTab.Title", _lhCon.ID);
                if (obiTabTitle != null && obiTabTitle.text != "nicht übersetzt")
                    _strObituaryTabTitle = obiTabTitle.text;

                Translation obiTabModuleTitle =
                    GlobalHelper.GetTranslation("ImportTool.ObituaryTabmodule.Title", _lhCon.ID);
                if (obiTabModuleTitle != null && obiTabModuleTitle.text != "nicht übersetzt")
                    _strObituaryTabModuleTitle = obiTabModuleTitle.text;

                Translation emptyTabTitle = GlobalHelper.GetTranslation("ImportTool.EmptyStandardTab.Title", _lhCon.ID);
                if (emptyTabTitle != null && emptyTabTitle.text != "nicht übersetzt")
                    _strEmptyStandardTabTitle = emptyTabTitle.text;
            }
            catch (Exception ex)
            {
                IFLogger.logError(
                    "ClassifiedEntity2PortalImporter.GetTranslations" + ex.Message + " // lh-id: " + _lhCon.ID,
                    false);
            }
        }


        /// <summary>
        ///     Überprüft nach Einträgen mit ähnlichen Namen (Name, Wohnort, evtl. Geburtsdatum, Sterbedatum nur kein ausgesprochenes P13)
        /// </summary>
        /// <returns></returns>
        private bool PersonWithSimilarDataFound()
        {
            // Looks for graves with the same first and last name within the current licence
            // holder.
            try
            {
                GraveArrayResponseObj ret = GlobalHelper.Webservice.detailSearchForCMS(_mCE.StrFirstName,
                    _mCE.StrLastName, _lhCon.ID);
                // A grave matches only when it has an anniversary day whose local short date
                // string equals that of the parsed jubilee date; the first such grave in the
                // result is taken.
                if (ret.graves != null && ret.graves.Length > 0)
                    foreach (var grave in ret.graves)
                        if (grave != null && grave.anniversaryDay.HasValue &&
                            grave.anniversaryDay.Value.ToLocalTime()
                                .ToShortDateString() == _dayOfJubilee.ToShortDateString())
                        {
                            // The grave ID must be set before findeObiTab, which reads it for
                            // every lookup and tab it creates.
                            _iSimiliarGraveID = grave.id;
                            findeObiTab();
                            return true;
                        }

                return false;
            }
            catch (Exception ex)
            {
                IFLogger.logError(
                    "ClassifiedEntity2PortalImporter.PersonWithSimilarDataFound" + ex.Message, false);
                // Rethrown so importIntoPortal aborts this notice instead of creating a second
                // grave for the same person.
                throw;
            }
        }

        /// <summary>
        ///     Findet den Anzeigen Reiter
        /// </summary>
        private void findeObiTab()
        {
            try
            {
                // A null tabs array is handled below; a null response object would throw into the
                // catch.
                Tab[] tabItems = GlobalHelper.MemWebservice.getTabItemsByGraveID(_iSimiliarGraveID).tabs;
                Tab realObiTab = null;

                // A grave with no tabs gets a visible ad tab at order 0 and four hidden tabs at
                // orders 1 to 4, with a space before each number; the highest ad order is set to 0
                // so the new module gets order 1.
                if (tabItems == null || tabItems.Length == 0)
                {
                    _iTabID =
                        GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strObituaryTabTitle, 0, true,
                            _lhCon.OwnerID).id;
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 2", 1,
                        false,
                        _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 3", 2,
                        false,
                        _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 4", 3,
                        false,
                        _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 5", 4,
                        false,
                        _lhCon.OwnerID);
                    _iHoechsteTabModuleOrderID = 0;
                }
                else
                {
                    // Matches titles containing "anzeige" or the translated tab title,
                    // case-insensitively; with no break, the last matching tab wins.
                    foreach (Tab tmpTabItem in tabItems)
                        if (tmpTabItem.title.ToLower().Contains("anzeige") ||
                            tmpTabItem.title.ToLower().Contains(_strObituaryTabTitle.ToLower()))
                        {
                            _iTabID = tmpTabItem.id;
                            realObiTab = tmpTabItem;
                        }

                    // findet das Tab durch OD-Module heraus
                    if (_iTabID == 0)
                        foreach (Tab tmpTabItem in tabItems)
                        {
                            // For each tab, the grave's ad modules are fetched and checked for an
                            // ad module whose tab ID is this tab; a later match overwrites an
                            // earlier one.
                            Webservice_IF_Portal.TabModule[] obis =
                                GlobalHelper.Webservice.getObituariesByGraveIDForCMS(_iSimiliarGraveID).modules;
                            // A grave without ad modules skips this tab.
                            if (obis == null)
                                continue;
                            foreach (var odModule in obis)
                                if (odModule.moduleTypeID == I_OBITUARY_TABMODULE_TYPEID &&
                                    odModule.tabID == tmpTabItem.id)
                                {
                                    _iTabID = tmpTabItem.id;
                                    realObiTab = tmpTabItem;
                                }
                        }

                    // wenn kein Tab gefunden wurde wird das erste das nicht aktiv ist zum ObiTab gemacht
                    if (_iTabID == 0)
                        foreach (Tab tmpTabItem in tabItems)
                            if (!tmpTabItem.visible)
                            {
                                // The first hidden tab is turned into the ad tab: renamed to the
                                // translated title, made visible and saved before the loop stops.
                                _iTabID = tmpTabItem.id;
                                realObiTab = tmpTabItem;
                                realObiTab.title = _strObituaryTabTitle;
                                realObiTab.visible = true;
                                GlobalHelper.MemWebservice.updateTabItem(realObiTab);
                                break;
                            }

                    // die höchste OrderId der OD Module eines Grabes wird geholt
                    if (_iTabID != 0)
                    {
                        // Only runs when a tab was found; otherwise the highest order keeps its
                        // previous value and importIntoPortal falls back to its own exact-title
                        // search.
                        SetObituaryOrderId();
                        // falls das Modul nicht aktiv ist wird das Modul wieder aktiviert
                        if (realObiTab != null && !realObiTab.visible)
                        {
                            // A tab found by title or by its modules may be hidden; it is shown
                            // again and saved so the new ad is visible on the page.
                            realObiTab.visible = true;
                            GlobalHelper.MemWebservice.updateTabItem(realObiTab);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("ClassifiedEntity2PortalImporter.findeObiTab" + ex.Message, false);
                // The exception is rethrown to PersonWithSimilarDataFound, which logs it again and
                // passes it on.
                throw ex;
            }
        }

        /// <summary>
        ///     die Höchste OrderId der OD Module
        /// </summary>
        private void SetObituaryOrderId()
        {
            // Reset first so a grave without ad modules yields 0.
            _iHoechsteTabModuleOrderID = 0;
            Webservice_IF_Portal.TabModule[] tabmodules = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(_iSimiliarGraveID).modules;
            if (tabmodules != null)
            {
                // Only ad modules count. Because the maximum starts at 0, negative orders never
                // lower it.
                var iMaxOrder = 0;
                // Example: ad modules at orders 2 and 5 plus a module of another type at order 9
                // give a highest order of 5.
                foreach (Webservice_IF_Portal.TabModule tabModule in tabmodules)
                    if (tabModule.moduleTypeID == I_OBITUARY_TABMODULE_TYPEID)
                        if (tabModule.orderID > iMaxOrder)
                            iMaxOrder = tabModule.orderID;

                _iHoechsteTabModuleOrderID = iMaxOrder;
            }
        }

        /// <summary>
        ///     Generiert einen neuen freien Domain-String aus Vorname, Name und dem
        ///     gegebenen Datum.
        /// </summary>
        /// <param name="firstName">Vorname</param>
        /// <param name="lastName">Nachname</param>
        /// <param name="zip">Postleitzahl</param>
        /// <param name="publishedDate">Erscheinungsdatum</param>
        /// <returns>Einen freien Domain-Sring</returns>
        private string GetNewDomainString(string firstName, string lastName, string zip, string publishedDate)
        {
            try
            {
                // Trim throws on a null name; the catch logs the error.
                string strVorname = firstName.Trim();
                string strNachname = lastName.Trim();
                string domainStr = strVorname;
                // A missing last name yields the first name alone. Example: first name "Ä B" and
                // last name "C." give "Ä B-C.", which getValidDomain turns into "Ae-B-C".
                if (!string.IsNullOrEmpty(strNachname)) domainStr += "-" + strNachname;
                domainStr = getValidDomain(domainStr);

                // When reg_checkDomain returns false for the name, the published date is appended
                // with dots replaced by hyphens, so a date in dd.MM.yyyy form gives
                // "Ae-B-C-dd-MM-yyyy".
                if (!GlobalHelper.Webservice.reg_checkDomain(domainStr, lh.id).isValue
                    && !domainStr.Equals(domainStr + "-" + publishedDate.Replace('.', '-')))
                    domainStr += "-" + publishedDate.Replace('.', '-');

                // Checked again after the date was added; if the check still returns false, a new
                // GUID is appended.
                if (!GlobalHelper.Webservice.reg_checkDomain(domainStr, lh.id).isValue)
                    domainStr += "-" + Guid.NewGuid();

                return domainStr;
            }
            catch (Exception ex)
            {
                IFLogger.logError("CE2PortalImporter.GetNewDomainString" + ex.Message, false);
                return "";
            }
        }

        /// <summary>
        ///     wandelt einen übergebenen string in eine Domain um
        /// </summary>
        /// <param name="value">Domain</param>
        /// <returns>validierte Domain</returns>

        public static string getValidDomain(string value)
        {
            //normalisieren

            if (value.Contains("ü")) value = value.Replace("ü", "ue");
            // Umlauts and ß are spelled out, "?", "&", ")" and "." are removed and "(" becomes a
            // hyphen; any other character passes through unchanged, and a null value throws.
            if (value.Contains("ä")) value = value.Replace("ä", "ae");
            if (value.Contains("ö")) value = value.Replace("ö", "oe");
            if (value.Contains("Ü")) value = value.Replace("Ü", "Ue");
            if (value.Contains("Ä")) value = value.Replace("Ä", "Ae");
            if (value.Contains("Ö")) value = value.Replace("Ö", "Oe");
            if (value.Contains("?")) value = value.Replace("?", "");
            if (value.Contains("ß")) value = value.Replace("ß", "ss");
            if (value.Contains("&")) value = value.Replace("&", "");
            // Example: "A (B)" becomes "A -B)", then "A -B", then "A--B" after spaces become
            // hyphens, and finally "A-B" after the double hyphen is collapsed.
            if (value.Contains("(")) value = value.Replace("(", "-");
            if (value.Contains(")")) value = value.Replace(")", "");
            if (value.Contains(".")) value = value.Replace(".", "");
            // Trimming before spaces are replaced keeps leading and trailing spaces from turning
            // into hyphens.
            value = value.Trim();
            value = value.Replace(" ", "-").Replace("--", "-");
            return value;
        }

        /// <summary>
        ///     liefert ein Datum zurück
        /// </summary>
        /// <param name="dateStr">Datum, das konvertiert werden soll - yyyyMMdd</param>
        /// <returns></returns>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                // DateTime.MaxValue is the "no date" value; AddCongratulationsPage and
                // AddObituaryTabModule compare against it before using the result.
                if (dateStr == "NULL")
                    return DateTime.MaxValue;
                // Eight characters are read as yyyyMMdd; non-digit parts or an impossible month or
                // day throw and end in the catch, which also returns MaxValue.
                if (dateStr.Length == 8)
                {
                    // yyyyMMdd
                    int iYear = int.Parse(dateStr.Substring(0, 4)); //4
                    var iMonth = int.Parse(dateStr.Substring(4, 2)); //6
                    var iDay = int.Parse(dateStr.Substring(6, 2)); //8

                    return new DateTime(iYear, iMonth, iDay);
                }
                // Ten characters with a dot are parsed as dd.MM.yyyy, ten with a hyphen as
                // yyyy-MM-dd.
                if (dateStr.Length == 10 && dateStr.Contains("."))
                    // dd.MM.yyyy
                    return DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);
                if (dateStr.Length == 10 && dateStr.Contains("-"))
                    // yyyy-MM-dd
                    return DateTime.ParseExact(dateStr, "yyyy-MM-dd", null);
                // Any other length, and a null string through the catch, yield MaxValue.
                return DateTime.MaxValue;
            }
            catch (Exception ex)
            {
                IFLogger.logError(
                    "Admin_Controls_ImportObituarysControl.GetDateTime()" + ex.Message, false);
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        ///     Fügt die Gratulationsseite der Datenbank hinzu
        /// </summary>
        /// <param name="_mCE"></param>
        /// <param name="domain"></param>
        /// <returns>grave.id</returns>
        private int AddCongratulationsPage(ClassifiedEntityGw _mCE, string domain)
        {
            try
            {
                // MaxValue when the published date cannot be parsed; then the grave keeps its
                // creation time of now.
                DateTime obiIssueDate = GetDateTime(_mCE.PublishedDate);
                var grave = new Grave();
                grave.firstName = _mCE.StrFirstName;
                grave.customerEmail = _mCE.StrcustomerEmail;
                grave.lastName = _mCE.StrLastName;
                grave.birthName = _mCE.StrBirthName;
                grave.zipCode = _mCE._strZipCode;
                grave.publicGrave = true;
                grave.premium = false;
                grave.isVerify = true;
                grave.domain = domain;
                // The new grave uses the licence holder's standard portrait and, below, its
                // standard template for layout and header.
                grave.imagePath = lh.stdPortrait;
                grave.gender = true;
                grave.owner = GlobalHelper.Webservice.getUserByID(_lhCon.OwnerID).user;
                grave.graveOwnerID = _lhCon.OwnerID;
                TemplateResponseObj stdTemplateResponse = GlobalHelper.Webservice.getTemplateByID(lh.standardTemplateID);
                // The header image is only set when the template lookup returned a template.
                if (stdTemplateResponse != null && stdTemplateResponse.template != null)
                    grave.header_id = stdTemplateResponse.template.headerImageID;
                grave.layoutID = lh.standardTemplateID;
                grave.licenceHolderID = lh.id;
                grave.playMusic = false;
                grave.prominent = false;
                // Visible right away when the licence holder configuration says so, or when
                // IsNachlieferung reports true for the issue date.
                grave.visible = _lhCon.SetAdVisibleAfterImport || GlobalHelper.IsNachlieferung(obiIssueDate);
                grave.showIntro = false;
                grave.isPayed = true;
                grave.breed = GetBreed();
                // The anniversary day is only set when the jubilee date was parsed; that day is
                // what PersonWithSimilarDataFound compares for later notices.
                if (_dayOfJubilee != DateTime.MaxValue && _dayOfJubilee != default(DateTime))
                    grave.anniversaryDay = _dayOfJubilee;
                grave.kindOfAnniversary = _mCE.StrKindOfJubilee;
                grave.subSiteType = GlobalHelper.Webservice.getSubSiteTypeByID(46).SST;
                grave.creationDate = DateTime.Now;
                grave.lastProg = "ImportApp - " + _strCurrentImportUser;
                // For licence holders 162 and 211 the region tag comes from the booking area, for
                // all others from the Rubrik value.
                if (lh.id == 162 || lh.id == 211)
                {
                    grave.regionTag += _mCE.StrBookingArea;
                }
                else
                {
                    grave.regionTag += _mCE.Rubrik;
                }
                grave.cityOfBirth = _mCE._strLocation;
                // The ID returned by the service becomes the grave ID and the method's result.
                IDResponseObj result = GlobalHelper.Webservice.addImportedGrave(grave);
                int iNewId = result.id;
                grave.id = iNewId;

                // wird verwendet um das creationDate zu setzen
                if (obiIssueDate != DateTime.MaxValue)
                {
                    // The grave is read back and updated so its creation date becomes the notice's
                    // issue date instead of the import time.
                    GraveResponseObj graveResp = GlobalHelper.Webservice.getGraveByID(iNewId);
                    if (graveResp != null && graveResp.grave != null)
                    {
                        graveResp.grave.creationDate = obiIssueDate;
                        GlobalHelper.Webservice.updateGrave(graveResp.grave);
                    }
                }

                return iNewId;
            }
            catch (Exception ex)
            {
                IFLogger.logError(
                    "CE22PortalImporter.AddGraveMethod: " + ex.Message, false);
                // Any exception, including one from the read-back above, yields -1, which
                // importIntoPortal treats as a failed import.
                return -1;
            }
        }

        /// <summary>
        ///     fügt das obiTabModule der Datenbank hinzu
        /// </summary>
        /// <param name="graveId"></param>
        /// <param name="source"></param>
        /// <param name="odBaseDatePublished"></param>
        /// <param name="orderId"></param>
        /// <param name="lhId"></param>
        /// <param name="obiType"></param>
        /// <param name="iUserId"></param>
        /// <param name="iTabId"></param>
        /// <returns>ObituaryTabModuleId</returns>
        private int AddObituaryTabModule(int graveId, string source, string odBaseDatePublished, int orderId,
            int lhId, string obiType, int iUserId, int iTabId)
        {
            try
            {
                // Parsed with GetDateTime, so MaxValue means the published date was unknown and
                // obiIssueDate stays unset.
                DateTime obiIssueDate = GetDateTime(odBaseDatePublished);

                // The grave is passed to UploadFile, which uses its ID for the media server
                // upload.
                Grave grave =
                    GlobalHelper.Webservice.getGraveByID(graveId).grave;

                var obituaryTabModule = new Webservice_NorveTia.TabModule();
                obituaryTabModule.graveID = graveId;
                // damit die Anzeigen später auch im richtigen Monat einlaufen bzw. die richtigen Anzeigennews auch entsprechenden Monat haben auf der Anzeigenseite
                if (obiIssueDate != DateTime.MaxValue)
                    obituaryTabModule.obiIssueDate = obiIssueDate;
                // "DORDERIA" sources are shown under a fixed paper name only for licence holders
                // that pass IsSelvaRix.
                if (source != null && source.Equals("DORDERIA") && lhId.IsSelvaRix())
                    obituaryTabModule.obiIssue = "Beispiel-Tageblatt";
                else
                    obituaryTabModule.obiIssue = source;
                // Same visibility rule as the grave; with an unparsed date IsNachlieferung
                // receives the unset default value.
                obituaryTabModule.visible = _lhCon.SetAdVisibleAfterImport || GlobalHelper.IsNachlieferung(obituaryTabModule.obiIssueDate);
                obituaryTabModule.orderID = orderId;
                obituaryTabModule.obiEpsPath = "";
                // Each upload returns null on failure, and the module is still created with that
                // file path empty.
                obituaryTabModule.obiPdfPath = UploadFile(_mCE.FileNamePDF, grave, lhId, obituaryTabModule);
                obituaryTabModule.obiImageFullRes = UploadFile(_mCE.FileNameFullJPG, grave, lhId, obituaryTabModule);
                obituaryTabModule.obiImageThumb = UploadFile(_mCE.FileNameSmallJPG, grave, lhId, obituaryTabModule);
                obituaryTabModule.obituaryType = GetObituaryType(obiType);
                obituaryTabModule.moduleTypeID = I_OBITUARY_TABMODULE_TYPEID;
                obituaryTabModule.tabID = iTabId;

                // Here licence holders 162, 211 and 223 take the booking area as region tag; every
                // other licence holder takes the Rubrik value.
                switch (lhId)
                {
                    case 162:
                    case 211:
                    case 223:
                        obituaryTabModule.regionTag += _mCE.StrBookingArea;
                        break;
                    default:
                        obituaryTabModule.regionTag += _mCE.Rubrik;
                        break;
                }
                
                obituaryTabModule.title = _strObituaryTabModuleTitle;

                obituaryTabModule.userID = iUserId;
                obituaryTabModule.creationDate = DateTime.Now;
                obituaryTabModule.lastProg = "ImportApp - " + _strCurrentImportUser;
                // The external ID is kept as description so the module can be traced back to the
                // notice.
                obituaryTabModule.description = _mCE._strExtID;
                obituaryTabModule.licenceHolderID = _lhCon.ID;
                // The ID assigned by the service is returned to importIntoPortal, which treats a
                // negative value as failure.
                int iObituaryTabModuleId =
                    GlobalHelper.MemWebservice.addTabModule(obituaryTabModule).id;
                return iObituaryTabModuleId;
            }
            catch (Exception ex)
            {
                IFLogger.logError(
                    "CE2PortalImporter.AddObituaryTabModule()" + ex.Message, false);
                return -1;
            }
        }

        /// <summary>
        ///     liefert ein Objekt zurück der ObituaryType ausgibt
        /// </summary>
        /// <param name="obiType"></param>
        /// <returns></returns>
        private ObituaryType GetObituaryType(string obiType)
        {
            int id;
            // A non-numeric Rubrik value gives null, so the module is stored without a type.
            if (int.TryParse(obiType, out id))
            {
                var type = new ObituaryType { id = id };
                // Only IDs 4, 5 and 6 get a title; any other number is returned with its ID alone.
                if (type.id == 4)
                    type.title = "Hochzeit";
                else if (type.id == 5)
                    type.title = "Geburt";
                else if (type.id == 6)
                    type.title = "Glückwunsch";
                return type;
            }
            return null;
        }

        /// <summary>
        ///     Konvertiert die übergebene TypeId zur Portal-internen ID
        /// </summary>
        /// <param name="obiType"></param>
        /// <returns>Portal-interne ID des ObiTypen</returns>
        private int GetObituaryTypeId(string obiType)
        {
            // "TA" maps to 1, "DA" to 2, a numeric string to its own value (for example "7" to 7),
            // and anything else, including null, to 0.
            if (obiType != null && obiType.Equals("TA"))
                return 1;
            if (obiType != null && obiType.Equals("DA"))
                return 2;
            int id;
            if (int.TryParse(obiType, out id))
                return id;

            return 0; // ObiType nicht bekannt in Portal DB
        }

        private void AddTabModule(int graveId, int obiId, int orderId, int userId, int tabId)
        {
            // Builds a visible ad module that links an existing obituary by ID, rather than
            // uploaded files, and stores it through addTextTabModule.
            var odTabModule = new Webservice_IF_Portal.TabModule();
            odTabModule.graveID = graveId;
            odTabModule.moduleTypeID = I_OBITUARY_TABMODULE_TYPEID;
            odTabModule.obituaryID = obiId;
            odTabModule.orderID = orderId;
            odTabModule.tabID = tabId;
            odTabModule.title = "Anzeige";
            odTabModule.userID = userId;
            odTabModule.visible = true;
            odTabModule.lastProg = "ImportApp - " + _strCurrentImportUser;
            odTabModule.creationDate = DateTime.Now;
            GlobalHelper.Webservice.addTextTabModule(odTabModule);
        }

        /// <summary>
        ///     Verschiebt die Dateien in das Zielverzeichnis
        /// </summary>
        /// <param name="strFileName">der names des Files</param>
        /// <param name="grave">notwendig für Put-Methode im Dateimanager</param>
        /// <param name="iLhId"></param>
        /// <returns>liefert die URL des gespeicherten Files</returns>
        private string UploadFile(string strFileName, Grave grave, int iLhId, Webservice_NorveTia.TabModule obi)
        {
            // With SFTP transfer configured, the whole upload is delegated to FTPTransfer and its
            // result returned as is.
            if (_lhCon.SftpTransfer)
                return GlobalHelper.FTPTransfer(strFileName, grave, lh, _strXMLBasePath, _lhCon, _strCurrentImportUser, obi.description);
            // dll Filetransfer
            var strFullPath = _strXMLBasePath + "\\" + strFileName;
            if (System.IO.File.Exists(strFullPath))
            {
                // The whole file is read into memory; a file over Int32.MaxValue bytes makes
                // Convert.ToInt32 throw, which AddObituaryTabModule catches and turns into -1.
                var br = new System.IO.BinaryReader(System.IO.File.OpenRead(strFullPath));

                br.BaseStream.Position = 0;

                Byte[] fileAsBytes = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                br.Close();
                
                // Up to three attempts; an upload counts as successful only when the returned path
                // contains "mediaserver" in any case.
                string strPath = GlobalHelper.WSMediaServer.PutFile(fileAsBytes, strFileName, grave.id, iLhId);
                if (strPath == null || !strPath.ToLower().Contains("mediaserver"))
                    strPath = GlobalHelper.WSMediaServer.PutFile(fileAsBytes, strFileName, grave.id, iLhId);
                if (strPath == null || !strPath.ToLower().Contains("mediaserver"))
                    strPath = GlobalHelper.WSMediaServer.PutFile(fileAsBytes, strFileName, grave.id, iLhId);

                //auf Support-Seite testen ob im Error Added einträge sind und mail für error checken
                if (strPath == null || !strPath.ToLower().Contains("mediaserver"))
                {
                    // After the third failed attempt a support mail is sent using the SMTP
                    // settings and the error is logged; an exception from sending propagates to
                    // the caller.
                    var smtpClient = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
                    smtpClient.Credentials =
                        new System.Net.NetworkCredential(ImportApp.Properties.Settings.Default.SmtpUser, ImportApp.Properties.Settings.Default.SmtpPassword);
                    MailMessage msgMail = new MailMessage("support@portal.example", "team@company.example",
                        "LH" + iLhId + ": Anzeige wurde unvollständig eingelesen: " +
                        strFileName, "Nutzer: " + _strCurrentImportUser);

                    smtpClient.Send(msgMail);
                    IFLogger.logError(
                        "Fehler beim Hochladen einer Datei. Datei: " + strFullPath +
                        " konnte nicht erfolgreich hochgeladen werden. Anzeigennr: " + strFileName, false);

                    // Null tells AddObituaryTabModule that this file has no path.
                    return null;
                }

                return strPath;
            }

            // A missing file triggers the same mail and log with a different message and also
            // returns null.
            var smtpClient2 = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
            smtpClient2.Credentials = new System.Net.NetworkCredential(ImportApp.Properties.Settings.Default.SmtpUser, ImportApp.Properties.Settings.Default.SmtpPassword);
            MailMessage msgMail2 = new MailMessage("support@portal.example", "team@company.example",
                "LH" + iLhId + ": Fehler beim Hochladen einer Datei. Datei: " +
                strFullPath + " konnte nicht gefunden werden.", "Nutzer: " + _strCurrentImportUser);

            smtpClient2.Send(msgMail2);
            IFLogger.logError(
                "Fehler beim Hochladen einer Datei. Datei: " + strFullPath + " konnte nicht gefunden werden.", false);
            return null;
        }


        /// <summary>
        ///     Breed
        /// </summary>
        /// <returns></returns>
        private Breed GetBreed()
        {
            // Every new grave gets the same breed with ID 1.
            var breed = new Breed { id = 1, title = "Test" };
            return breed;
        }

        public override string ToString()
        {
            // Used in importIntoPortal's debug message so it names the notice by external ID.
            if (_mCE != null) return "ExtID " + _mCE._strExtID;
            return base.ToString();
        }
    }
}
