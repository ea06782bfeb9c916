/*
 * Imports one classified entity into the portal through the web service. importIntoPortal first
 * loads the license holder, then looks for an existing grave with the same first and last name and
 * birthday. That search also locates the grave's ad tab and its highest ad order id. If a grave is
 * found, a new ad module is added to that tab. If not, a birthday page is created with a generated
 * domain and five tabs, and the ad goes onto its first tab. Ad files are sent over SFTP or pushed
 * to the media server with up to three attempts, and a mail notice goes out when that fails.
 */
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using ImportApp.Webservice_IF_Portal;
using System;
using System.Linq;
using System.IO;
using System.Net.Mail;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    class CE2PortalImporterBA
    {
        /// <summary>
        /// The entity being imported; it supplies the names, dates, booking area, source, category
        /// and file names.
        /// </summary>
        private ClassifiedEntityBA _mCE;
        /// <summary>
        /// Id of the matching existing grave. It is set by PersonWithSimilarDataFound and stays 0
        /// when there is no match.
        /// </summary>
        private int _iSimiliarGraveID = 0;
        /// <summary>
        /// Id of the ad tab on the matched grave; 0 means none has been found yet. It is set by
        /// findeObiTab or by the title fallback in importIntoPortal.
        /// </summary>
        private int _iTabID = 0;
        /// <summary>
        /// Highest order id among ad modules on the matched grave, which importIntoPortal raises by
        /// one for the new module, e.g. order ids 1 and 3 give 3, so the new module gets 4.
        /// </summary>
        private int _iHoechsteTabModuleOrderID = 0;
        /// <summary>
        /// Folder holding the ad's files; UploadFile joins it with each file name.
        /// </summary>
        private string _strXMLBasePath;

        private string standardPortraitFotoPath = "http://media.example/MEDIASERVER/standard/portrait_default.jpg";

        /// <summary>
        /// Module type id used both to create ad modules and to recognise existing ones when
        /// searching tabs and order ids.
        /// </summary>
        private const int I_OBITUARY_TABMODULE_TYPEID = 3;
        /// <summary>
        /// Stays "Gast" if reading the user setting fails; it is written into every lastProg field.
        /// </summary>
        private string _strCurrentImportUser ="Gast";
        private string _strEmptyStandardTabTitle = "Reiter";
        private string _strObituaryTabModuleTitle = "Anzeige";
        private string _strObituaryTabTitle = "Anzeigen";
        private LHConfig _lhCon;
        /// <summary>
        /// Parsed from the entity's birthday in yyyyMMdd form. If parsing fails it holds
        /// default(DateTime), which is still compared during grave matching.
        /// </summary>
        private DateTime _birthDay;

        /// <summary>
        /// Loaded at the start of importIntoPortal. GetNewDomainString, AddBirthPage,
        /// AddObituaryTabModule and UploadFile all read it, so they only work after that load.
        /// </summary>
        private LicenceHolder lh;

        public CE2PortalImporterBA(ClassifiedEntityBA ce, string strXMLBasePath, LHConfig lhCon)
        {
            _mCE = ce;
            _strXMLBasePath = strXMLBasePath;
            _lhCon = lhCon;
            DateTime.TryParseExact(_mCE._strBirthDay, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out _birthDay);

            try
            {
                // A missing or failing setting is ignored and the default user name stays.
                _strCurrentImportUser = ImportApp.Properties.Settings.Default.UserName;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Returns true only after an ad module was added. It returns false for skipped ads, failed
        /// page or module creation, and any exception, which is logged with the entity's external
        /// id.
        /// </summary>
        public bool importIntoPortal()
        {
            try
            {
                int licenseHolderID = _lhCon.ID;

                // A failing service call throws here and ends the import through the catch below.
                lh = GlobalHelper.Webservice.getLicenceHolderByID(licenseHolderID).Lh;


                // Besides answering yes or no, a match sets _iSimiliarGraveID, _iTabID and
                // _iHoechsteTabModuleOrderID, which the else branch relies on.
                if (!PersonWithSimilarDataFound())
                {
                    // The domain is built, including its availability checks, before the skip
                    // check below. A null first name makes it return "" and then makes the ToLower
                    // below throw, so the import returns false.
                    string domain = GetNewDomainString(_mCE._strFirstNameChild, _mCE._strLastNameChild, _mCE.DeceasedZipCode, _mCE.PublishedDate);

                    // Entities whose child first name is "werbung" or "raus", in any case, are not
                    // imported and are only logged as removed.
                    if (_mCE._strFirstNameChild.ToLower() != "werbung" && _mCE._strFirstNameChild.ToLower() != "raus")
                    {
                        //create bithday-site
                        int graveID = AddBirthPage(_mCE, domain);

                        // AddBirthPage returns -1 on any exception. An id of 0 is treated as
                        // failure too.
                        if (graveID != -1 && graveID > 0)
                        {
                            // The new page's first tab is the visible ad tab at order 1, and its
                            // id receives the ad module.
                            int tabID = GlobalHelper.Webservice.addTabItem(graveID, "Anzeigen", 1, true, _lhCon.OwnerID).id;

                            //Add tabs 2-5 to unify the frame structure
                            for (int i = 2; i < 6; i++)
                            {
                                GlobalHelper.Webservice.addTabItem(graveID, "Reiter " + i.ToString(), i, false, _lhCon.OwnerID);
                            }

                            //Add ad
                            int moduleID = AddObituaryTabModule(graveID, _mCE.Source, _mCE.PublishedDate, 0, lh.id, _mCE.Rubrik, _lhCon.OwnerID, tabID);
                            // -1 means AddObituaryTabModule caught an error and has already logged
                            // it.
                            if (moduleID == -1)
                                return false;

                        }
                        else
                        {
                            IFLogger.logError("Folgende Anzeigen konnte nicht eingelesen werden: " + _mCE._strExtID, false);
                            return false;
                        }
                    }
                    else
                    {
                        IFLogger.logDebugMsg("Folgende Anzeigen wurde entfernt: " + _mCE._strExtID);
                        return false;
                    }
                }
                else
                {
                    // A tab id here means findeObiTab found or created the ad tab and also set the
                    // highest order id.
                    if (_iTabID != 0)
                    {
                        var obiID = _iHoechsteTabModuleOrderID + 1;
                        // Add new Module
                        var moduleID = AddObituaryTabModule(_iSimiliarGraveID, _mCE.Source, _mCE.PublishedDate, obiID, lh.id, _mCE.Rubrik, _lhCon.OwnerID, _iTabID);
                        if (moduleID == -1)
                            return false;
                    }
                    else
                    {

                        // Fallback when findeObiTab found no tab: only exact titles "Anzeigen" or
                        // "Anzeige" count. The first match is taken and the module gets order id
                        // 0.
                        Webservice_NorveTia.TabItemArrayResponseObj tabItemsResponse = GlobalHelper.MemWebservice.getTabItemsByGraveID(_iSimiliarGraveID);

                        foreach (Webservice_NorveTia.Tab tabItem in tabItemsResponse.tabs)
                        {
                            if (tabItem.title == "Anzeigen" || tabItem.title == "Anzeige")
                            {
                                _iTabID = tabItem.id;
                                break;
                            }
                        }
                        if (_iTabID != 0)
                        {
                            // Add new Module
                            int moduleID = AddObituaryTabModule(_iSimiliarGraveID, _mCE.Source, _mCE.PublishedDate, 0, lh.id, _mCE.Rubrik, _lhCon.OwnerID, _iTabID);
                            if (moduleID == -1)
                                return false;
                        }
                        else
                            throw new Exception("ObituaryTabID = 0 | GraveID= " + _iSimiliarGraveID.ToString() + " |Name: " + _mCE._strFirstNameChild + " " + _mCE._strLastNameChild);
                    }

                    var NewGraveName = _mCE._strFirstNameChild + " " + _mCE._strLastNameChild;

                    // ToString gives "ExtID <external id>" for this log line.
                    IFLogger.logDebugMsg(this.ToString() + " wurde dem bestehenden Fall mit der ID: " + _iSimiliarGraveID.ToString() + " hinzugefügt.");
                }
                // True only when AddObituaryTabModule added the ad module.
                return true;
            }
            catch (Exception ce2pExc)
            {
                IFLogger.logError("ClassifiedEntity2PortalImporter.importIntoPortal" + ce2pExc.Message + " || ExtID:" + _mCE._strExtID, false);
                return false;
            }

        }

        /// <summary>
        /// Searches graves by the child's first and last name within the license holder. A grave
        /// matches only if its birthday, converted to local time, gives the same short date string
        /// as _birthDay. Both sides use the current culture, so a date stored as the previous
        /// evening in UTC can still match after conversion. The first matching grave wins and its
        /// ad tab is located at once.
        /// </summary>
        private bool PersonWithSimilarDataFound()
        {
            try
            {
                GraveArrayResponseObj tempResult = GlobalHelper.Webservice.detailSearchForCMS(_mCE._strFirstNameChild,
                                                                                              _mCE._strLastNameChild,
                                                                                              _lhCon.ID);

                if (tempResult.graves != null && tempResult.graves.Length != 0)
                {
                    foreach (Grave grave in tempResult.graves)
                    {
                        if (grave != null && grave.birthday.HasValue && grave.birthday.HasValue && grave.birthday.Value.ToLocalTime().ToShortDateString() == _birthDay.ToShortDateString())
                        {
                            _iSimiliarGraveID = grave.id;

                            findeObiTab();
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception tempExc)
            {
                IFLogger.logError("ClassifiedEntity2PortalImporter.PersonWithSimilarDataFound" + tempExc.Message, false);
                // Rethrown after logging, so importIntoPortal logs it again and returns false.
                throw;
            }
        }

        /// <summary>
        /// Finds or prepares the ad tab on the matched grave in four steps. With no tabs, it
        /// creates five. Otherwise it looks for a tab whose title contains "anzeige", then a tab
        /// that holds an ad module, then the first hidden tab, which is renamed and made visible.
        /// Once a tab is found, the highest ad order id is loaded.
        /// </summary>
        private void findeObiTab()
        {
            try
            {
                //Vorhandene Tabs holen
                Webservice_NorveTia.Tab[] tabArray = GlobalHelper.MemWebservice.getTabItemsByGraveID(_iSimiliarGraveID).tabs;

                //Tab-Referenz setzen
                Webservice_NorveTia.Tab foundTabReference = null;

                //Wenn keine Tabs mehr existieren
                if (tabArray == null || tabArray.Length == 0)
                {
                    // Unlike a new birthday page, which uses orders 1 to 5, these five tabs get
                    // orders 0 to 4. The ad tab is the visible one at order 0.
                    _iTabID = GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strObituaryTabTitle, 0, true, _lhCon.OwnerID).id;
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 2", 1, false, _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 3", 2, false, _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 4", 3, false, _lhCon.OwnerID );
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 5", 4, false, _lhCon.OwnerID );
                    // A fresh tab has no ad modules, so the order id is 0, and the return skips
                    // SetObituaryOrderId.
                    _iHoechsteTabModuleOrderID = 0;
                    return;
                }

                else
                {
                    //Vorhandene Tabs nach Namen prüfen
                    foreach (Webservice_NorveTia.Tab tempTabItem in tabArray)
                    {
                        // The comparison is case-insensitive and the loop has no break, so with
                        // several matching tabs the last one in the array wins.
                        if (tempTabItem.title.ToLower().Contains("anzeige") || tempTabItem.title.ToLower().Contains(_strObituaryTabTitle.ToLower()))
                        {
                            _iTabID = tempTabItem.id;
                            foundTabReference = tempTabItem;
                        }
                    }
                }


                if (_iTabID == 0)
                {
                    //Vorhandene Tabs nach AnzeigenModulen prüfen
                    foreach (Webservice_NorveTia.Tab tempTabItem in tabArray)
                    {
                        // The module list is for the whole grave, so a tab matches only if an ad
                        // module refers to its id.
                        TabModule[] tabModuleArray = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(_iSimiliarGraveID).modules;

                        foreach (TabModule tabModule in tabModuleArray ?? new TabModule[0])
                        {
                            // No break here either, so the last tab in the array that holds an ad
                            // module is kept.
                            if (tabModule.moduleTypeID == I_OBITUARY_TABMODULE_TYPEID && tabModule.tabID == tempTabItem.id)
                            {
                                _iTabID = tempTabItem.id;
                                foundTabReference = tempTabItem;
                            }
                        }
                    }
                }

                //Wenn Tab-Sichtbarkeit deaktiviert wurde
                if (_iTabID == 0)
                {
                    foreach (Webservice_NorveTia.Tab tempTabItem in tabArray)
                    {
                        // Only the first hidden tab is reused. Its title is changed to the ad tab
                        // title, and it is made visible and saved right away.
                        if (!tempTabItem.visible)
                        {
                            _iTabID = tempTabItem.id;
                            foundTabReference = tempTabItem;

                            //Titel anpassen!
                            foundTabReference.title = _strObituaryTabTitle;
                            foundTabReference.visible = true;
                            GlobalHelper.MemWebservice.updateTabItem(foundTabReference);

                            break;
                        }
                    }
                }

                // With no tab found, the order id keeps its earlier value and importIntoPortal
                // falls back to its title search.
                if (_iTabID != 0)
                {
                    //Reihenfolge bestimmen.
                    SetObituaryOrderId();

                    //Tab sichtbar machen, falls noch nicht geschehen
                    if (foundTabReference != null && !foundTabReference.visible)
                    {
                        foundTabReference.visible = true;
                        GlobalHelper.MemWebservice.updateTabItem(foundTabReference);
                    }
                }
            }
            catch (Exception exc)
            {

                IFLogger.logError("ClassifiedEntity2PortalImporter.findeObiTab" + exc.Message, false);
                // Rethrown so PersonWithSimilarDataFound logs it and passes it on; the ad is then
                // not imported.
                throw exc;
            }
        }

        /// <summary>
        /// Takes the largest orderID among modules of the ad type, e.g. ad modules at 0, 2 and 1
        /// give 2. With no ad modules or a null list, the result is 0.
        /// </summary>
        private void SetObituaryOrderId()
        {
            _iHoechsteTabModuleOrderID = 0;
            TabModule[] tabModuleArray = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(_iSimiliarGraveID).modules;

            if (tabModuleArray != null)
            {
                int iHighestOrderID = 0;

                foreach (TabModule tabModule in tabModuleArray)
                {
                    if (tabModule.moduleTypeID == I_OBITUARY_TABMODULE_TYPEID)
                    {
                        if (tabModule.orderID > iHighestOrderID)
                        {
                            iHighestOrderID = tabModule.orderID;
                        }
                    }
                }
                _iHoechsteTabModuleOrderID = iHighestOrderID;
            }
        }

        /// <summary>
        /// Builds "first-last" from the trimmed names, or just the first name when the last name is
        /// empty, and normalises it with getValidDomain. If the registry check returns false,
        /// "-dd-MM-yyyy" from the published date is added. If the check is still false, a new GUID
        /// is added as well. Any exception, e.g. a null name, is logged and gives "".
        /// </summary>
        private string GetNewDomainString(string firstName, string lastName, string zip, string publishedDate)
        {
            try
            {
                string first_name = firstName.Trim();
                string last_name = lastName.Trim();
                string domain = first_name;

                if ((last_name != null) && (last_name != string.Empty))
                {
                    domain += "-" + last_name;
                }

                domain = getValidDomain(domain);
                if (!GlobalHelper.Webservice.reg_checkDomain(domain, lh.id).isValue && !domain.Equals(domain + "-" + publishedDate.Replace('.', '-')))
                {
                    // Dots in the published date become dashes, so a dd.MM.yyyy date becomes
                    // dd-MM-yyyy.
                    domain += "-" + publishedDate.Replace('.', '-');
                }

                if (!GlobalHelper.Webservice.reg_checkDomain(domain, lh.id).isValue)
                {
                    domain += "-" + Guid.NewGuid().ToString();
                }

                return domain;
            }
            catch (Exception exc)
            {
                IFLogger.logError("CE2PortalImporter.GetNewDomainString" + exc.Message, false);
                return "";
            }
        }

        /// <summary>
        /// Replaces umlauts and ß with two-letter forms, drops ? &amp; ) and dots, and turns ( into
        /// a dash. It then trims, turns spaces into dashes and collapses "--" once. For example,
        /// "Jürgen (Groß)" becomes "Juergen -Gross", then "Juergen--Gross", then "Juergen-Gross".
        /// Other characters are kept as they are.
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

            if (value.Contains("."))
            {
                value = value.Replace(".", "");
            }

            value = value.Trim();
            // Replace makes one non-overlapping pass, so three dashes in a row become two, not
            // one.
            value = value.Replace(" ", "-").Replace("--", "-");
            return value;
        }

        /// <summary>
        /// Accepts yyyyMMdd, dd.MM.yyyy and yyyy-MM-dd. "NULL", any other length, unparseable text
        /// or a null string all give DateTime.MaxValue, which callers treat as "no date".
        /// </summary>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                if (dateStr == "NULL")
                    return DateTime.MaxValue;

                if (dateStr.Length == 8)
                {
                    // Eight characters are read as four year digits, two month digits and two day
                    // digits; a non-numeric or out-of-range part throws and ends in the catch.
                    int year = int.Parse(dateStr.Substring(0, 4));
                    int month = int.Parse(dateStr.Substring(4, 2));
                    int day = int.Parse(dateStr.Substring(6, 2));
                    return new DateTime(year, month, day);
                }
                else if (dateStr.Length == 10 && dateStr.Contains("."))
                {
                    return DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);
                }
                else if (dateStr.Length == 10 && dateStr.Contains("-"))
                {
                    return DateTime.ParseExact(dateStr, "yyyy-MM-dd", null);
                }
                return DateTime.MaxValue;
            }
            catch (Exception exc)
            {

                IFLogger.logError("Admin_Controls_ImportObituarysControl.GetDateTime()" + exc.Message, false);
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Builds a public, verified, paid birthday page from the entity's child and parent data
        /// and the license holder's standard portrait and template, and adds it through the
        /// service. Its creation date is then replaced with the published date. Returns the new
        /// grave id, or -1 after logging any exception.
        /// </summary>
        private int AddBirthPage(ClassifiedEntityBA _mCE, string domain)
        {
            try
            {
                DateTime od_base_date_published = GetDateTime(_mCE.PublishedDate);

                Grave g = new Grave();

                g.firstName = _mCE._strFirstNameChild;
                g.customerEmail = _mCE._strcustomerEmail;
                g.lastName = _mCE._strLastNameChild;
                g.firstNameMother = _mCE._strFirstNameMother;
                g.firstNameFather = _mCE._strFirstNameFather;
                g.lastNameMother = _mCE._strLastNameMother;
                g.lastNameFather = _mCE._strLastNameFather;
                g.birthNameMother = _mCE._strBirthNameMother;
                g.birthNameFather = _mCE._strBirthNameFather;
                g.zipCode = _mCE._strZipCode;
                g.publicGrave = true;
                g.premium = false;
                g.isVerify = true;
                g.domain = domain;
                g.imagePath = lh.stdPortrait;
                g.gender = true;
                g.owner = GlobalHelper.Webservice.getUserByID(_lhCon.OwnerID).user;
                g.graveOwnerID = _lhCon.OwnerID;

                TemplateResponseObj templateResponse = GlobalHelper.Webservice.getTemplateByID(lh.standardTemplateID);
                // With no template found, header_id is left unset while the layout id is still the
                // standard template id.
                if (templateResponse != null && templateResponse.template != null)
                {
                    g.header_id = templateResponse.template.headerImageID;
                }

                g.layoutID = lh.standardTemplateID;
                g.licenceHolderID = lh.id;
                g.playMusic = false;
                g.prominent = false;
                // The page is visible if the license holder config says so, or if IsNachlieferung
                // accepts the published date. An unparsed date is passed as DateTime.MaxValue.
                g.visible = _lhCon.SetAdVisibleAfterImport || GlobalHelper.IsNachlieferung(od_base_date_published);
                g.showIntro = false;
                g.isPayed = true;
                g.regionTag = _mCE._strBookingArea;
                g.breed = GetBreed();

                g.creationDate = DateTime.Now;
                g.lastProg = "ImportApp - " + _strCurrentImportUser;

                // The birthday is only set when the constructor parsed it. Otherwise _birthDay is
                // default(DateTime) and the field stays unset.
                if (_birthDay != DateTime.MaxValue && _birthDay != default(DateTime))
                    g.birthday = _birthDay;

                g.subSiteType = GlobalHelper.Webservice.getSubSiteTypeByID((int)(En_SubSiteType.Birthday)).SST;
                var tempID = GlobalHelper.Webservice.addImportedGrave(g);
                int graveID = tempID.id;
                g.id = graveID;

                //CreationDate anpassen
                if (od_base_date_published != DateTime.MaxValue)
                {

                    var cdResponse = GlobalHelper.Webservice.getGraveByID(graveID);
                    if (cdResponse != null && cdResponse.grave != null)
                    {
                        cdResponse.grave.creationDate = od_base_date_published;
                        GlobalHelper.Webservice.updateGrave(cdResponse.grave);
                    }
                }


                return graveID;
            }
            catch (Exception exc)
            {
                IFLogger.logError("CE22PortalImporter.AddGraveMethod: " + exc.Message, false);
                return -1;
            }
        }

        /// <summary>
        /// Creates one ad module on the given tab with the issue date, issue source, visibility,
        /// order id, uploaded PDF and images, and the type id from the category. Returns the new
        /// module id, or -1 after logging any exception, including a failed mail from UploadFile.
        /// </summary>
        private int AddObituaryTabModule(int graveID, string source, string od_base_date_published, int orderID, int lhID, string obiType, int iUserID, int iTabID)
        {
            try
            {
                DateTime FOD = GetDateTime(od_base_date_published);

                Webservice_NorveTia.TabModule obi = new Webservice_NorveTia.TabModule();

                obi.graveID = graveID;
                Grave grave = GlobalHelper.Webservice.getGraveByID(graveID).grave;

                //Ausgabedatum und -quelle setzen
                if (FOD != DateTime.MaxValue)
                {
                    obi.obiIssueDate = FOD;
                }

                // For that license holder, DORDERIA ads are shown as the SelvaRix issue.
                if (string.Equals(source, "DORDERIA") && lhID.IsSelvaRix())
                {
                    obi.obiIssue = "SelvaRix";
                }
                else
                {
                    obi.obiIssue = source;
                }

                // Uses obiIssueDate as set above, so an unparsed date passes the module's unset
                // default to IsNachlieferung.
                obi.visible = _lhCon.SetAdVisibleAfterImport || GlobalHelper.IsNachlieferung(obi.obiIssueDate);
                obi.orderID = orderID;

                obi.obiEpsPath = "";
                // Each upload may return null after failing, and the module is still created with
                // that null path.
                obi.obiPdfPath = UploadFile(_mCE.FileNamePDF, grave, lhID, obi);
                obi.obiImageFullRes = UploadFile(_mCE.FileNameFullJPG, grave, lhID, obi);
                obi.obiImageThumb = UploadFile(_mCE.FileNameSmallJPG, grave, lhID, obi);
                obi.obiTypeID = GetObituaryTypeID(obiType);
                obi.moduleTypeID = I_OBITUARY_TABMODULE_TYPEID;
                obi.tabID = iTabID;
                obi.regionTag = _mCE._strBookingArea;
                obi.title = _strObituaryTabModuleTitle;
                obi.userID = iUserID;
                obi.creationDate = DateTime.Now;
                obi.lastProg = "ImportApp - " + _strCurrentImportUser;
                obi.description = _mCE._strExtID;
                obi.licenceHolderID = _lhCon.ID;

                int iObiID = GlobalHelper.MemWebservice.addTabModule(obi).id;

                return iObiID;
            }
            catch (Exception exc)
            {
                IFLogger.logError("CE2PortalImporter.AddObituaryTabModule()" + exc.Message, false);
                return -1;
            }
        }
        /// <summary>
        /// The match is case-sensitive: "TA" gives 1, "DA" gives 2, and anything else, including
        /// null or "ta", gives 0.
        /// </summary>
        private int GetObituaryTypeID(string obiType)
        {
            if (obiType != null && obiType.Equals("TA"))
                return 1;
            if (obiType != null && obiType.Equals("DA"))
                return 2;
            return 0;
        }

        private void AddTabModule(int graveID, int obiID, int orderID, int userID, int tabID)
        {
            TabModule tabModule = new TabModule();
            tabModule.graveID = graveID;
            tabModule.moduleTypeID = I_OBITUARY_TABMODULE_TYPEID;
            tabModule.obituaryID = obiID;
            tabModule.orderID = orderID;
            tabModule.tabID = tabID;
            tabModule.title = "Anzeige";
            tabModule.userID = userID;
            tabModule.visible = true;

            tabModule.creationDate = DateTime.Now;
            tabModule.lastProg = "ImportApp - " + _strCurrentImportUser;

            GlobalHelper.Webservice.addTextTabModule(tabModule);
        }
        /// <summary>
        /// With SFTP enabled, the upload is handed to GlobalHelper.FTPTransfer. Otherwise the whole
        /// local file is read and pushed to the media server. A result counts as good only if it
        /// contains "mediaserver", in any case, and up to three attempts are made. After a third
        /// failure, or when the file is missing, a notice mail is sent, an error is logged and null
        /// is returned.
        /// </summary>
        private string UploadFile(string strFileName, Grave grave, int iLhID, Webservice_NorveTia.TabModule obi)
        {
            if (_lhCon.SftpTransfer)
            {
                return GlobalHelper.FTPTransfer(strFileName, grave, lh, _strXMLBasePath, _lhCon, _strCurrentImportUser, obi.description);
            }
            else
            {
                string strFileToUpload = _strXMLBasePath + "\\" + strFileName;

                if (File.Exists(strFileToUpload))
                {
                    BinaryReader br = new BinaryReader(File.OpenRead(strFileToUpload));
                    br.BaseStream.Position = 0;
                    // Convert.ToInt32 limits the file to int range; a larger length throws
                    // OverflowException, which ends in AddObituaryTabModule's catch.
                    byte[] fileContent = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                    br.Close();

                    string strImagePath = GlobalHelper.WSMediaServer.PutFile(fileContent, strFileName, grave.id, iLhID);

                    if (strImagePath == null || (strImagePath != null && (!strImagePath.ToLower().Contains("mediaserver"))))
                    {
                        strImagePath = GlobalHelper.WSMediaServer.PutFile(fileContent, strFileName, grave.id, iLhID);
                    }

                    if (strImagePath == null || (strImagePath != null && (!strImagePath.ToLower().Contains("mediaserver"))))
                    {
                        strImagePath = GlobalHelper.WSMediaServer.PutFile(fileContent, strFileName, grave.id, iLhID);
                    }

                    if (strImagePath == null || (strImagePath != null && (!strImagePath.ToLower().Contains("mediaserver"))))
                    {
                        // Building or sending the mail can throw; that propagates and makes
                        // AddObituaryTabModule return -1.
                        SmtpClient client = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
                        client.Credentials = new System.Net.NetworkCredential(ImportApp.Properties.Settings.Default.MailerUser, ImportApp.Properties.Settings.Default.MailerPassword);
                        MailMessage message = new MailMessage("support@portal.example", "team@mail.example", "LH" + iLhID.ToString() + ": Anzeige wurde unvollständig eingelesen: " + strFileName, "Nutzer: " + _strCurrentImportUser);
                        client.Send(message);
                        IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strFileToUpload + " konnte nicht erfolgreich hochgeladen werden. Anzeigennr: " + strFileName, false);

                        return null;
                    }

                    else
                        return strImagePath;
                }
                else
                {
                    SmtpClient client = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
                    client.Credentials = new System.Net.NetworkCredential(ImportApp.Properties.Settings.Default.MailerUser, ImportApp.Properties.Settings.Default.MailerPassword);
                    MailMessage message = new MailMessage("support@portal.example", "team@mail.example", "LH" + iLhID.ToString() + ": Fehler beim Hochladen einer Datei. Datei: " + strFileToUpload + " konnte nicht gefunden werden.", "Nutzer: " + _strCurrentImportUser);
                    client.Send(message);
                    IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strFileToUpload + " konnte nicht gefunden werden.", false);
                    return null;
                }
            }
        }
        /// <summary>
        /// Every new page gets this same fixed breed, id 1 titled "Test".
        /// </summary>
        private Breed GetBreed()
        {
            Breed breed = new Breed();
            breed.id = 1;
            breed.title = "Test";

            return breed;
        }

        /// <summary>
        /// Used in log messages to identify the entity by its external id; with no entity it falls
        /// back to the type name.
        /// </summary>
        public override string ToString()
        {
            if (this._mCE != null)
                return "ExtID " + _mCE._strExtID;
            else
                return base.ToString();
        }
    }
}
