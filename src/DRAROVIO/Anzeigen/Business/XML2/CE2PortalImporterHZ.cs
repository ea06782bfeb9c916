/*
 * Imports one wedding announcement ad into a licence holder's portal through the web services
 * reached via GlobalHelper. importIntoPortal first loads the licence holder into lh.
 * PersonWithSimilarDataFound then looks for an existing page with the same first person's name and
 * the same wedding day; on a match, findeObiTab picks or creates the ad tab and SetObituaryOrderId
 * finds the highest ad order. Without a match, AddWeddingPage builds a new page under a domain
 * from GetNewDomainString and gives it five tabs. Either way, AddObituaryTabModule uploads the PDF
 * and two images through UploadFile and registers the ad module. The match results pass between
 * these methods in the fields _iSimiliarGraveID, _iTabID and _iHoechsteTabModuleOrderID.
 */
using System;
using ImportApp.Global_Classes;
using System.IO;
using ImportApp.Webservice_NorveTia;
using ImportApp.Webservice_IF_Portal;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using System.Net.Mail;
using System.Net;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    /// <summary>
    /// An instance carries state for a single ad, and nothing in this class resets the match
    /// fields, so they would carry over if importIntoPortal ran twice on the same instance.
    /// </summary>
    class CE2PortalImporterHZ
    {
        /// <summary>
        /// The ad being imported; its names, dates, file names and booking area feed every portal
        /// object built below.
        /// </summary>
        private ClassifiedEntityHZ _mCE;
        /// <summary>
        /// Folder that UploadFile joins with a backslash and the ad's file name to find the local
        /// PDF and image files.
        /// </summary>
        private string _strXMLBasePath;
        /// <summary>
        /// Module type 3 marks an ad module. AddObituaryTabModule writes the literal 3 and
        /// SetObituaryOrderId filters on the literal 3, so all three values must stay equal or
        /// existing ads are no longer found.
        /// </summary>
        private const int I_OBITUARY_TABMODULE_TYPEID = 3;
        
        private LHConfig _lhCon;
        /// <summary>
        /// Parsed once in the constructor. When the text is not in yyyyMMdd form it holds the
        /// default DateTime, which AddWeddingPage checks for before storing a wedding day.
        /// </summary>
        private DateTime _weddingDate;
        /// <summary>
        /// Id of the existing page found by PersonWithSimilarDataFound; 0 means none was found.
        /// </summary>
        private int _iSimiliarGraveID = 0 ;
        /// <summary>
        /// Id of the ad tab chosen by findeObiTab. The 0 checks there and in importIntoPortal treat
        /// 0 as "no tab yet".
        /// </summary>
        private int _iTabID = 0;
        /// <summary>
        /// Highest order number among the page's ad modules; a new ad on an existing page gets this
        /// plus one.
        /// </summary>
        private int _iHoechsteTabModuleOrderID =0;

        // for standard pictures
        private string standardPortraitFotoPath = "http://media.portal.example/MEDIASERVER/standard/portrait.jpg";
        /// <summary>
        /// Set at the start of importIntoPortal. GetNewDomainString, AddWeddingPage and the SFTP
        /// path of UploadFile all read it, so they can only run after that call.
        /// </summary>
        private ImportApp.Webservice_IF_Portal.LicenceHolder lh;


        /// <summary>
        /// Written into lastProg of every page and module and into the mail body; stays "Gast" when
        /// reading the setting throws.
        /// </summary>
        private string _strCurrentImportUser = "Gast";

        /// <summary>
        /// Title prefix for the four hidden placeholder tabs that findeObiTab creates on a page
        /// without tabs.
        /// </summary>
        private  string _strEmptyStandardTabTitle = "Reiter";
        private string _strObituaryTabModuleTitle = "Anzeige";
        /// <summary>
        /// Title given to new ad tabs and to a hidden tab taken over as ad tab; importIntoPortal's
        /// fallback search also matches it exactly.
        /// </summary>
        private string _strObituaryTabTitle = "Anzeigen";

        public CE2PortalImporterHZ(ClassifiedEntityHZ ce, string strXMLBasePath, LHConfig lhCon)
        {
            _mCE = ce;
            _strXMLBasePath = strXMLBasePath;
            _lhCon = lhCon;
            // With a null provider the current culture is used; on failure TryParseExact sets the
            // out value to the default DateTime rather than throwing.
            DateTime.TryParseExact(_mCE._strWeddingDay, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out _weddingDate);

            // hier ist der name des servicebenutzers der die import app nutzenden person hinterlegt.
            try
            {
                // A failure to read the setting is swallowed, leaving the user name at "Gast".
                _strCurrentImportUser = Properties.Settings.Default.UserName;
            }
            catch (Exception ex)
            {
                // keine behandlung nötig. user kann auf gäst verbleiben
                // falls mal fehler auftreten sollten weil die property nicht gefunden wird
            }
        }

        /// <summary>
        /// Hauptroutine zum Import einer Anzeige in das entsprechende Portal
        /// </summary>
        /// <returns></returns>
        public bool importIntoPortal()
        {
            try
            {
                // The licence holder has to be fetched before any other step, because domain
                // checks, page creation and uploads read lh.
                int lhId = _lhCon.ID;
                lh = GlobalHelper.Webservice.getLicenceHolderByID(lhId).Lh;
                Webservice_NorveTia.TemplateResponseObj tempObj = GlobalHelper.MemWebservice.getTemplateByID(lh.standardTemplateID);

                // Side effect: on a match this sets _iSimiliarGraveID and, through findeObiTab,
                // _iTabID and _iHoechsteTabModuleOrderID. A lookup error ends the import of this
                // ad.
                if (!PersonWithSimilarDataFound())
                {
                    // Prüfung ob Domain neu ergeben wird. 
                    // Dies soll ggü. aktualisierungen verlässlich machen
                    string strDomain = GetNewDomainString(_mCE._strFirstName1,
                        _mCE._strFirstName2, 
                        _mCE.DeceasedZipCode, 
                        _mCE.PublishedDate);

                    // Abfrage, ob es sich um eine WERBUNG/RAUS Anzeige handelt
                    // da gibts früher irgendwann mal Probleme mit richtiger Datenanlage
                    if (_mCE._strFirstName1.ToLower() != "werbung" && _mCE._strFirstName1.ToLower() != "raus")
                    {
                        // hier passiert das eigentliche importieren
                        int graveID = AddWeddingPage(_mCE, strDomain);
                        if (graveID != -1 && graveID > 0)
                        {
                            // A new page gets its ad tab first, visible at position 1. The loop
                            // then adds four hidden placeholder tabs, "Reiter 2" to "Reiter 5", at
                            // positions 2 to 5. findeObiTab uses positions 0 to 4 for the same
                            // layout.
                            int obituaryTabID=GlobalHelper.Webservice
                               .addTabItem(graveID, _strObituaryTabTitle, 1, true, _lhCon.OwnerID)
                               .id;
                                for (int i = 2; i < 6; i++)
                                {                                
                                    GlobalHelper.Webservice.addTabItem(graveID, "Reiter " + i.ToString(),
                                        i, false, _lhCon.OwnerID);
                                }
                            // Import der JPG/JPEG
                            int TabModuleID = AddObituaryTabModule(graveID, _mCE.Source, _mCE.PublishedDate,
                                0, lh.id, _mCE.Rubrik, _lhCon.OwnerID, obituaryTabID);
                            // -1 is AddObituaryTabModule's failure value. Throwing hands it to the
                            // catch at the end, which logs the ExtID and returns false.
                            if (TabModuleID == -1)
                            {
                                throw new Exception("TabModuleID = -1 | GraveID= " + graveID);
                            }
                        }
                        else
                        {
                            // A graveID of -1 comes from AddWeddingPage, which has already logged
                            // the cause.
                            IFLogger.logError("Folgende Anzeigen konnte nicht eingelesen werden: "
                                +_mCE._strExtID,false);
                            return false;
                        }
                       
                    }
                    else
                    {
                        // Ads whose first name is "werbung" or "raus", in any letter case, are not
                        // imported and count as a failed import.
                        IFLogger.logDebugMsg("Folgende Anzeigen wurde entfernt: "
                               + _mCE._strExtID);
                        return false;
                    }
                }
                else
                {
                    // zuerst wird die nächsthöhere Tabmodule id geholt
                    // damit die Anzeige hinter den vorhandenen zu finden ist
                    if (_iTabID != 0)
                    {
                        // Places the new ad after the existing ones. If the highest ad order on
                        // the page is 2, this ad gets 3. On a page that findeObiTab had to fill
                        // with tabs, the highest order is 0, so the ad gets 1.
                        int iNewObiModuleOrderID = _iHoechsteTabModuleOrderID + 1;
                        int TabModuleID = AddObituaryTabModule(_iSimiliarGraveID, _mCE.Source,
                            _mCE.PublishedDate,
                            iNewObiModuleOrderID, lh.id, _mCE.Rubrik, _lhCon.OwnerID, _iTabID);
                        if (TabModuleID == -1)
                        {
                            throw new Exception("TabModuleID = -1 | GraveID= " + _iSimiliarGraveID);
                        }
                    } else
                    {
                        // _iTabID is 0 here when findeObiTab found no tab. This search accepts
                        // only a title exactly equal to "Anzeigen" or "Anzeige", case-sensitive,
                        // takes the first such tab and adds the ad with order 0.
                        Webservice_NorveTia.TabItemArrayResponseObj oTabResp=GlobalHelper.MemWebservice.getTabItemsByGraveID(_iSimiliarGraveID);
                        foreach(Webservice_NorveTia.Tab thisTab in oTabResp.tabs)
                        {
                            if (thisTab.title == _strObituaryTabTitle || 
                                thisTab.title == _strObituaryTabModuleTitle)
                            {
                                _iTabID=thisTab.id;
                                break;
                            }
                        }

                        if (_iTabID != 0)
                        {
                            // Import der JPG/JPEG
                            int TabModuleID = AddObituaryTabModule(_iSimiliarGraveID,
                                _mCE.Source, _mCE.PublishedDate,
                                0, lh.id, _mCE.Rubrik, _lhCon.OwnerID, _iTabID);
                            if (TabModuleID == -1)
                            {
                                throw new Exception("TabModuleID = -1 | GraveID= " + _iSimiliarGraveID);
                            }
                        }
                        else
                        {
                            // Without any usable tab the error names both first names; the catch
                            // below turns it into a false result.
                            throw new Exception("ObituaryTabID = 0 | GraveID= "
                                + _iSimiliarGraveID + " |Name: "
                                + _mCE._strFirstName1 + " und " + _mCE._strFirstName2);
                        }
                    }
                    string strName = _mCE._strFirstName1 + " und " + _mCE._strFirstName2;
                    // this.ToString() yields "ExtID " plus the ad's external id.
                    IFLogger.logDebugMsg(this.ToString()+ " wurde dem bestehenden Fall mit der ID: "
                        +_iSimiliarGraveID + " hinzugefügt.");
                }

                return true;
            } catch (Exception ex)
            {
                // Every failure on either path ends here, including errors passed on by
                // PersonWithSimilarDataFound and findeObiTab. Each is logged with the ExtID and
                // reported as false.
                IFLogger.logError("ClassifiedEntity2PortalImporter.importIntoPortal" + ex.Message
                    +" || ExtID:"+_mCE._strExtID,false);
                return false;
            }

        }

        /// <summary>
        /// Prüfung ob Person bereits existiert
        /// </summary>
        /// <returns></returns>
        private bool PersonWithSimilarDataFound()
        {
            try
            {
                // name der ehrung, hochzeitstag
                Webservice_IF_Portal.GraveArrayResponseObj oWedResp = GlobalHelper.Webservice
                    .detailSearchForCMS(_mCE._strFirstName1, _mCE._strLastName1, _lhCon.ID);
                if (oWedResp.graves != null && oWedResp.graves.Length >0)
                {
                    foreach (Webservice_IF_Portal.Grave oWedding in oWedResp.graves)
                    {
                        // weddingDate weicht etwas ab
                        if (oWedding != null && 
                            oWedding.weddingDay.HasValue && 
                            (oWedding.weddingDay.HasValue
                            && oWedding.weddingDay.Value.ToLocalTime().ToShortDateString()
                            == _weddingDate.ToShortDateString()))
                        {
                            // Must be set before findeObiTab runs, because that method reads and
                            // writes tabs of this page id.
                            _iSimiliarGraveID = oWedding.id;
                            // Can throw, because findeObiTab rethrows. The catch below logs it
                            // and passes it on.
                            findeObiTab();
                            return true;
                        }
                    }
                    // No grave with the same day, so importIntoPortal creates a new page.
                    return false;
                } else
                {
                    return false;
                }                                
            } catch (Exception ex)
            {
                // Any service or tab error ends up here and is passed on.
                IFLogger.logError("ClassifiedEntity2PortalImporter.PersonWithSimilarDataFound" + ex.Message,false);
                throw;
            }

        }
        /// <summary>
        /// Routine um Anzeigentab zu finden
        /// 
        /// 1. im Namen vorhandenes "Anzeige" im Tab steht
        /// 2. mit vorhandener Anzeige im Tab
        /// 3. Tab, der gerade nicht besetzt ist. "visible" = false 
        /// 
        /// Wird ein Tab als Anzeigentab gefunden wird an den Wert 
        /// _iTabID die Tab ID gegeben.
        /// 
        /// Ist die Tab invisisble=false wird diese in visible=true (sichtbar) gesetzt
        /// </summary>
        private void findeObiTab()
        {
            try
            {
                Webservice_NorveTia.Tab[] aoTabs = GlobalHelper.MemWebservice.getTabItemsByGraveID(_iSimiliarGraveID).tabs;
                Webservice_NorveTia.Tab oAnzeigenTab = null;
                // A page without tabs gets the standard layout: the ad tab, visible at position 0,
                // and four hidden placeholder tabs at 1 to 4. It has no ads yet, so the highest
                // order is set to 0 and SetObituaryOrderId is skipped.
                if (aoTabs == null || aoTabs.Length == 0)
                {
                    // es existiert noch keine Tabs 
                    // hier sind dann additems zu sehen
                    _iTabID = GlobalHelper.Webservice
                            .addTabItem(_iSimiliarGraveID, _strObituaryTabTitle, 0, true, _lhCon.OwnerID)
                            .id;
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 2",
                        1, false, _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 3",
                        2, false, _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 4",
                        3, false, _lhCon.OwnerID);
                    GlobalHelper.Webservice.addTabItem(_iSimiliarGraveID, _strEmptyStandardTabTitle + " 5",
                        4, false, _lhCon.OwnerID);
                    _iHoechsteTabModuleOrderID = 0;
                    return;
                }

                // Step 1 matches by title: a case-insensitive substring "anzeige". There is no
                // break, so the last matching tab wins; with tabs "Anzeigen" then "Alte Anzeige",
                // the second is chosen. The later 0 checks rely on _iTabID still being 0 when this
                // method starts.
                foreach (Webservice_NorveTia.Tab thisTab in aoTabs)
                {
                    if (thisTab.title.ToLower().Contains("anzeige")
                        || thisTab.title.ToLower().Contains(_strObituaryTabTitle.ToLower()))
                    {
                        _iTabID = thisTab.id;
                        oAnzeigenTab = thisTab;
                    }
                }

                // im Namen wurde kein Anzeigentab gefunden.
                if (_iTabID == 0)
                {
                    // suchen nach bereits vorhandener Anzeige im Tab.
                    foreach (Webservice_NorveTia.Tab thisTab in aoTabs)
                    {
                        // The module list is per page, not per tab, so a tab is picked only when an
                        // ad module refers to it. The fetch repeats once for each tab.
                        Webservice_IF_Portal.TabModule[] aoTabmodules = GlobalHelper.Webservice
                            .getObituariesByGraveIDForCMS(_iSimiliarGraveID).modules;
                        // A null module list skips this tab instead of failing.
                        if (aoTabmodules == null)
                            continue;
                        foreach (Webservice_IF_Portal.TabModule tabMod in aoTabmodules)
                        {
                            // Step 2 takes a tab that an ad module (type 3) points to; again the
                            // last match wins.
                            if (tabMod.moduleTypeID == I_OBITUARY_TABMODULE_TYPEID && tabMod.tabID == thisTab.id)
                            {
                                _iTabID = thisTab.id;
                                oAnzeigenTab = thisTab;
                            }

                        }
                    }
                }

                // auch nicht. dann suchen wir einen freien TabItem
                if (_iTabID == 0)
                {
                    // Step 3 takes the first hidden tab, renames it to the ad tab title, makes it
                    // visible and saves it at once. If every tab is visible, _iTabID stays 0 and
                    // importIntoPortal runs its own exact-title search.
                    foreach (Webservice_NorveTia.Tab thisTab in aoTabs)
                    {
                        if (!thisTab.visible)
                        {
                            _iTabID = thisTab.id;
                            oAnzeigenTab = thisTab;
                            oAnzeigenTab.title = _strObituaryTabTitle;
                            oAnzeigenTab.visible = true;                            
                            GlobalHelper.MemWebservice.updateTabItem(oAnzeigenTab);
                            break;
                        }
                    }
                }

                // Prüfung ob Anzeigentab überhaupt gefunden wurde
                if (_iTabID != 0)
                {
                    // zusätzliche funktion um die höchste Tab Module ID zu finden
                    SetObituaryOrderId();
                    // A tab found by title or by module may still be hidden, so it is made visible
                    // and saved. A tab from step 3 is already visible here and is not saved again.
                    if (oAnzeigenTab != null && oAnzeigenTab.visible == false)
                    {
                        // zusätzliche Prüfung ob gefundener Tab Sichtbar ist
                        // wenn nicht dann .visible = true => visible
                        oAnzeigenTab.visible = true;
                        GlobalHelper.MemWebservice.updateTabItem(oAnzeigenTab);
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is logged here and rethrown, so PersonWithSimilarDataFound logs it a
                // second time before passing it on.
                IFLogger.logError("ClassifiedEntity2PortalImporter.findeObiTab" + ex.Message, false);
                throw ex;
            }

        }

        /// <summary>
        /// Holt die höchste TabModuleID der jeweiligen Anzeige
        /// </summary>
        private void SetObituaryOrderId()
        {
            // Reset first, so a null module list leaves the highest order at 0.
            _iHoechsteTabModuleOrderID = 0;

            Webservice_IF_Portal.TabModule[] aoTabmodules = GlobalHelper.Webservice
                            .getObituariesByGraveIDForCMS(_iSimiliarGraveID).modules;
            if (aoTabmodules != null)
            {
                // finde die höchste ID 
                int iMaxOrdID = 0;
                // Takes the largest orderID among ad modules (type 3) on the whole page, not only
                // on the chosen tab; other module types are ignored. Orders 0, 4 and 2 give 4. The
                // maximum starts at 0, so negative orders never push the result below 0.
                foreach (Webservice_IF_Portal.TabModule thisTabModule in aoTabmodules)
                {
                    if (thisTabModule.moduleTypeID == 3)
                    {
                        if (thisTabModule.orderID > iMaxOrdID)
                        {
                            iMaxOrdID = thisTabModule.orderID;
                        }
                    }
                }
                _iHoechsteTabModuleOrderID = iMaxOrdID;
            }



        }


        /// <summary>
        ///     Diese Funktionalität stellt zunächst einen OHNE-ID-Domain-String 
        ///     zusammen bestehend aus 
        ///     Vorname + '-' + Nachname ('-' und andere Sonderzeichen werden je nach
        ///     Funktionalität ebenfalls 
        ///     ersetzt.)
        ///     
        ///     Diese Domäne wird dann am Ende zusätzlich mit dem Guid-String verlängert 
        ///     um Probleme mit URLs zu vermeiden
        ///     
        ///     Diese Funktionalität kann überführt werden, wenn alle URLs im System so von
        ///     uns gespeichert werden. 
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="zip"></param>
        /// <returns></returns>
        private string GetNewDomainString(string firstName, string lastName, string zip, string publishedDate)
        {
            try
            {
                // Trim throws on a null name. The catch below then returns an empty string, and
                // AddWeddingPage stores that as the domain.
                firstName = firstName.Trim();
                lastName = lastName.Trim();
                
                // importIntoPortal passes both first names here, so "Anna" and "Jörg" give
                // "Anna-Joerg" after getValidDomain. The zip argument is not used in building the
                // domain.
                string strDomain = firstName + "-" + lastName;
                strDomain = getValidDomain(strDomain);

                // If reg_checkDomain reports isValue false, the published date is appended with
                // dots turned into hyphens; "dd.MM.yyyy" becomes "-dd-MM-yyyy".
                if (!GlobalHelper.Webservice
                        .reg_checkDomain(strDomain, lh.id)
                        .isValue)
                {
                   if (!strDomain.Equals(strDomain + "-" + publishedDate.Replace('.', '-')))
                   {
                        strDomain =  strDomain + "-" + publishedDate.Replace('.', '-');
                   }
                }

                // The name is checked again. If it is still rejected, a new GUID string is
                // appended and the result is returned without a further check.
                if (!GlobalHelper.Webservice
                        .reg_checkDomain(strDomain, lh.id)
                        .isValue)
                {
                    strDomain = strDomain + "-" + Guid.NewGuid().ToString();
                }

                return strDomain;
            }
            catch (Exception ex)
            {
                IFLogger.logError("CE2PortalImporter.GetNewDomainString" + ex.Message, false);
                return "";
            }



        }

        // this function is used to correct url strings
        public static string getValidDomain(string value)
        {
            // Maps umlauts and ß to two-letter forms and removes ?, & and dots. "(" becomes a
            // hyphen and ")" is dropped. Every other character passes through unchanged. A null
            // value throws here.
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
            // Trimming comes before spaces turn into hyphens, so edge spaces never become hyphens.
            // "Anna (Maria)" becomes "Anna -Maria", then "Anna--Maria", then "Anna-Maria". The
            // "--" replacement is a single pass, so three hyphens in a row leave two.
            value = value.Trim();
            value = value.Replace(" ", "-").Replace("--", "-");


            return value;
        }


        /// <summary>
        /// hier wird der Datumsstring ausgewertet, der in drei unterschiedlichen 
        /// Datumsformaten vorliegen kann
        /// 
        /// datumsstring wird so aufgebaut:
        /// yyyyMMdd
        /// dd.MM.yyyy
        /// yyyy-MM-dd
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                // DateTime.MaxValue is the "no date" result that AddWeddingPage and
                // AddObituaryTabModule test for. The literal text "NULL" maps straight to it.
                if (dateStr == "NULL")
                {
                    return DateTime.MaxValue;
                }

                


                // Length alone selects yyyyMMdd: eight characters are split 4/2/2 into year, month
                // and day. Non-digits or an impossible day throw, and the catch turns that into
                // MaxValue.
                if (dateStr.Length == 8)
                {
                    // format yyyyMMdd
                    int iYear = int.Parse(dateStr.Substring(0, 4));
                    int iMonth = int.Parse(dateStr.Substring(4, 2));
                    int iDay = int.Parse(dateStr.Substring(6, 2));
                    return new DateTime(iYear, iMonth, iDay);
                }
                else if (dateStr.Length == 10 && dateStr.Contains("."))
                {
                    // format  dd.MM.yyyy
                    return DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);

                }

                else if (dateStr.Length == 10 && dateStr.Contains("-"))
                {
                    //format yyyy-MM-dd
                    return DateTime.ParseExact(dateStr, "yyyy-MM-dd", null);

                }
                else
                {
                    // Any other length or separator gives MaxValue. A null string throws on Length
                    // and also ends in MaxValue through the catch.
                    return DateTime.MaxValue;
                }
                    
            } catch (Exception ex)
            {
                IFLogger.logError("Admin_Controls_ImportObituarysControl.GetDateTime()"
                    +ex.Message ,false);
                return DateTime.MaxValue;
            }

        }


        /// <summary>
        /// Methode um ein neues Grab zu registrieren.
        /// Rückgabewert ist die GraveID.
        /// </summary>
        /// <param name="_mCE"></param>
        /// <param name="domain"></param>
        /// <returns></returns>
        private int AddWeddingPage(ClassifiedEntityHZ _mCE, string domain)
        {
            try
            {
                // MaxValue when the published date cannot be read. The page's creation date then
                // stays at the import time, and MaxValue is what IsNachlieferung receives.
                DateTime dateOfCreation = GetDateTime(_mCE.PublishedDate);

                Webservice_IF_Portal.Grave grave = new Webservice_IF_Portal.Grave();
                grave.firstName = _mCE._strFirstName1;
                grave.customerEmail = _mCE._strcustomerEmail;
                grave.lastName = _mCE._strLastName1;
                grave.birthName = _mCE._strBirthName1;
                grave.firstName2nd = _mCE._strFirstName2;
                grave.lastName2nd = _mCE._strLastName2;
                grave.birthName2nd = _mCE._strBirthName2;
                grave.zipCode = _mCE._strZipCode;
                grave.regionTag = _mCE.BookingArea; 
                grave.publicGrave = true;
                grave.premium = false;
                grave.isVerify = true;
                grave.domain = domain;
                grave.gender = true;
                // The owner user object is fetched from the service using the owner id in the
                // licence holder config.
                grave.owner = GlobalHelper.Webservice.getUserByID(_lhCon.OwnerID).user;
                grave.graveOwnerID = _lhCon.OwnerID;

                Webservice_IF_Portal.TemplateResponseObj tempObj = GlobalHelper.Webservice.getTemplateByID(lh.standardTemplateID);
                // The header image is taken only when the template lookup returns a template; the
                // layout id is set either way.
                if (tempObj != null && tempObj.template != null)
                {
                    grave.header_id = tempObj.template.headerImageID;
                }
                grave.layoutID = lh.standardTemplateID;
                grave.licenceHolderID = lh.id;
                
                
                if (lh.id == 101)
                    grave.regionTag = _mCE.BookingArea;




                grave.playMusic = false;
                grave.prominent = false;

                // für Nachlieferung bereits am anfang sichtbar schalten
                grave.visible = (_lhCon.SetAdVisibleAfterImport || GlobalHelper.IsNachlieferung(dateOfCreation));
                grave.showIntro = false;
                grave.isPayed = true;
                grave.breed = GetBreed();
                // The wedding day is stored only when the constructor parsed it (it is not the
                // default DateTime) and it lies less than 100 years ahead; otherwise weddingDay
                // stays unset.
                if (_weddingDate < DateTime.Now.AddYears(100) && _weddingDate != new DateTime())
                {
                    grave.weddingDay = _weddingDate;
                }
                grave.subSiteType = GlobalHelper.Webservice.getSubSiteTypeByID(20).SST;
                grave.imagePath = lh.stdPortrait;
                grave.creationDate = DateTime.Now;
                grave.lastProg = "ImportApp - " + _strCurrentImportUser;
                grave.weddingCity = _mCE._strLocation;


                // The service returns the id of the new page, which is also the method's result.
                Webservice_IF_Portal.IDResponseObj graveIDResp = GlobalHelper.Webservice.addImportedGrave(grave);
                int iGraveID = graveIDResp.id;
                grave.id = iGraveID;
                // dieser Block sorgt dafür, dass das Erstelldatum der Wedding nach dem ursprünglichem Datum
                // der Anzeige genommen wird, so dass dieses Datum auch hinterher irgendwann angezeigt werden kann
                if (dateOfCreation != DateTime.MaxValue)
                {
                    // The page is first inserted with the current time as creationDate. When a
                    // published date exists, the saved page is reloaded and its creationDate
                    // overwritten in a second call.
                    Webservice_IF_Portal.GraveResponseObj oGrvRes = GlobalHelper.Webservice.getGraveByID(iGraveID);
                    if (oGrvRes != null && oGrvRes.grave != null)
                    {
                        oGrvRes.grave.creationDate = dateOfCreation;
                        GlobalHelper.Webservice.updateGrave(oGrvRes.grave);

                    }
                }

                return iGraveID;
            }
            catch (Exception ex)
            {
                // Any failure gives -1, which importIntoPortal reports as an ad that could not be
                // read in.
                IFLogger.logError("CE22PortalImporter.AddGraveMethod: " + ex.Message,false);
                return -1;
            }
        }

        private int AddObituaryTabModule(int graveID, string source, string od_base_date_published
            , int orderID, int lhID, string obiType, int iUserID, int iTabID)
        {
            try
            {
                DateTime dateCreation = GetDateTime(od_base_date_published);

                // hier holen wir ude grave um alle personen zu verknüpfen

                Webservice_IF_Portal.Grave oGrave = GlobalHelper.Webservice.getGraveByID(graveID).grave;
                // The page fetched just above supplies the id that UploadFile passes to the media
                // server. If its grave is null, the id access throws and the method returns -1.
                ImportApp.Webservice_NorveTia.TabModule oTabModule = new ImportApp.Webservice_NorveTia.TabModule();
                oTabModule.graveID = graveID;

                // hier wird das hochgeladene (strDateUpload) und nicht 
                //das Anzeigenschaltungsdatum (dateCreation) genommen, 
                // _dieses wird später verwendet für die Anzeigenreihenfolge
                if (dateCreation != DateTime.MaxValue)
                {
                    // Left unset when the published date cannot be read; the visibility test below
                    // then sees the module's default issue date.
                    oTabModule.obiIssueDate =  dateCreation;
                }

                // einpflegen des Quellnamens für Schwarzes Brett
                if (source != null && source.Equals("NWZ") 
                    && lhID.IsSelvaRix())
                {
                    // The issue name depends on the licence holder: the "NWZ" source under an
                    // IsSelvaRix holder, and holder 136, get fixed names. All others keep the
                    // source as given.
                    oTabModule.obiIssue = "SelvaRix";
                } 
                else if (lhID==136){
                    oTabModule.obiIssue = "Alrivan Presse";}
                   else {
                       oTabModule.obiIssue = source;
                   }


                // für Nachlieferung bereits am anfang sichtbar schalten und obiIssueDate setzen
                oTabModule.visible = (_lhCon.SetAdVisibleAfterImport || GlobalHelper.IsNachlieferung(oTabModule.obiIssueDate));
                // Visibility follows the licence holder setting, or IsNachlieferung on the issue
                // date set above.
                oTabModule.orderID = orderID;
                // Uploads run in this order: PDF, full image, thumbnail. A failed local upload
                // returns null and the module is still added with that path null. An exception
                // from UploadFile, such as a failed mail send, makes this method return -1.
                oTabModule.obiPdfPath = UploadFile(_mCE.FileNamePDF, oGrave, lhID, oTabModule);
                oTabModule.obiImageFullRes = UploadFile(_mCE.FileNameFullJPG, oGrave, lhID, oTabModule);
                oTabModule.obiImageThumb = UploadFile(_mCE.FileNameSmallJPG, oGrave, lhID, oTabModule);
                oTabModule.obiTypeID = GetObituaryTypeID(obiType);
                // Type 3 is what findeObiTab and SetObituaryOrderId look for when this page
                // receives its next ad.
                oTabModule.moduleTypeID = 3;
                oTabModule.tabID = iTabID;
                oTabModule.title = "Anzeige";
                oTabModule.userID = iUserID;
                oTabModule.creationDate = DateTime.Now;
                oTabModule.regionTag = _mCE.BookingArea;
                oTabModule.lastProg = "ImportApp - " + _strCurrentImportUser;
                // The ExtID is kept in the module description.
                oTabModule.description = _mCE._strExtID;
                oTabModule.licenceHolderID = _lhCon.ID;

                // the following line only works with a running webservice
                int iTabModuleID = GlobalHelper.MemWebservice.addTabModule(oTabModule).id;
                return iTabModuleID;
            }
            catch (Exception ex)
            {
                IFLogger.logError("CE2PortalImporter.AddObituaryTabModule()" + ex.Message,false);
                return -1;
            }
        }

        private int GetObituaryTypeID(string obiType)
        {
            // Exact, case-sensitive codes: "TA" gives 1 and "DA" gives 2. Null or any other code
            // gives 0.
            if (obiType != null && obiType.Equals("TA"))
                return 1;
            else if (obiType != null && obiType.Equals("DA"))
                return 2;
            else
                return 0;
        }

        private void AddTabModule(int graveID, int obiID, int orderID, int userID, int tabID)
        {
            // Builds a visible ad-type module that points to an obituary id instead of file paths,
            // and sends it through addTextTabModule.
            Webservice_IF_Portal.TabModule oTabModul = new Webservice_IF_Portal.TabModule();
            oTabModul.graveID = graveID;
            oTabModul.moduleTypeID = I_OBITUARY_TABMODULE_TYPEID;
            oTabModul.obituaryID = obiID;
            oTabModul.orderID = orderID;
            oTabModul.tabID = tabID;
            oTabModul.title = "Anzeige";
            oTabModul.userID = userID;
            oTabModul.visible = true;
            oTabModul.creationDate = DateTime.Now;
            oTabModul.lastProg = "ImportApp - " + _strCurrentImportUser;
            GlobalHelper.Webservice.addTextTabModule(oTabModul);
        }

        /// <summary>
        /// funktion liest die angegebene datei aus, holt mediaserverpfad und lädt alle 3 formen
        /// (thumb,full,pdf) jeder Anzeige in den Mediaserver
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        private string UploadFile(string strFileName, Webservice_IF_Portal.Grave grave, int iLhID, Webservice_NorveTia.TabModule obi)
        {
            // With SFTP configured, the whole transfer is left to GlobalHelper.FTPTransfer and its
            // result is returned unchanged.
            if (_lhCon.SftpTransfer)
            {
              return GlobalHelper.FTPTransfer(strFileName, grave, lh, _strXMLBasePath, _lhCon, _strCurrentImportUser, obi.description);
            }
            else
            {
                string strFilePath = _strXMLBasePath + "\\" + strFileName;
                if (File.Exists(strFilePath))
                {
                    BinaryReader br = new BinaryReader(File.OpenRead(strFilePath));
                    br.BaseStream.Position = 0;
                    // The whole file is read into memory. Convert.ToInt32 throws OverflowException
                    // for files above int.MaxValue bytes, and that exception leaves this method.
                    byte[] datastring = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                    br.Close();

                    // Up to three PutFile attempts are made. A result counts as success only when
                    // it is non-null and contains "mediaserver" in any letter case. For example,
                    // null, then a URL without that word, then a URL with it: the third URL is
                    // returned.
                    string strUrlPfad = GlobalHelper.WSMediaServer.PutFile(datastring, strFileName, grave.id, iLhID);

                    // if nötig wegen Problemen mit Mediaserver
                    if (strUrlPfad == null || (strUrlPfad != null && !strUrlPfad.ToLower().Contains("mediaserver")))
                    {
                        strUrlPfad = GlobalHelper.WSMediaServer.PutFile(datastring, strFileName, grave.id, iLhID);
                    }
                    if (strUrlPfad == null || (strUrlPfad != null && !strUrlPfad.ToLower().Contains("mediaserver")))
                    {
                        strUrlPfad = GlobalHelper.WSMediaServer.PutFile(datastring, strFileName, grave.id, iLhID);
                    }
                    // After the third failed attempt, a mail is sent with SMTP settings from the
                    // app settings, the failure is logged and null is returned.
                    if (strUrlPfad == null || (strUrlPfad != null && !strUrlPfad.ToLower().Contains("mediaserver")))
                    {
                        // email um das team zu informieren
                        SmtpClient smtp = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
                        smtp.Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.DatenbueroMailUser, ImportApp.Properties.Settings.Default.DatenbueroMailPassword);
                        MailMessage objMail = new MailMessage("support@portal.example", "team@mail.example",
                            "LH" + iLhID + ": Anzeige wurde unvollständig eingelesen: " + strFileName,
                            "Nutzer: " + _strCurrentImportUser);
                        smtp.Send(objMail);
                        IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strFilePath
                            + " konnte nicht erfolgreich hochgeladen werden. Anzeigennr: " + strFileName, false);
                        return null;
                    }

                    return strUrlPfad;

                }
                else
                {
                    // email um das team zu informieren
                    SmtpClient smtp = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
                    smtp.Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.DatenbueroMailUser, ImportApp.Properties.Settings.Default.DatenbueroMailPassword);
                    MailMessage objMail = new MailMessage("support@portal.example", "team@mail.example",
                        "LH" + iLhID + ": Fehler beim Hochladen einer Datei. Datei: " + strFilePath + " konnte nicht gefunden werden.",
                        "Nutzer: " + _strCurrentImportUser);
                    smtp.Send(objMail);
                    IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strFilePath
                        + " konnte nicht gefunden werden.", false);
                    return null;
                }
            }
        }

        private Webservice_IF_Portal.Breed GetBreed()
        {
            // Every imported page gets the same fixed breed with id 1.
            Webservice_IF_Portal.Breed br = new Webservice_IF_Portal.Breed();
            br.id = 1;
            br.title = "Test";
            return br;
        }

        public override string ToString()
        {
            // Gives "ExtID " plus the external id; importIntoPortal uses it in its debug message.
            if(_mCE!=null)
            return "ExtID "+_mCE._strExtID;
            return base.ToString();
        }


    }
}
