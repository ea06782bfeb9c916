/*
 * Imports one classified death notice, held as a ClassifiedEntity, into the memorial portal
 * through the portal web services. ImportIntoPortal first searches for an existing grave, either
 * by the ad's order reference number or by name plus a matching birth or death date. On a hit it
 * fills gaps in that grave, finds or creates the tab for ads and appends a new ad module;
 * otherwise it creates a new grave with a unique domain, timeline entries, standard tabs and the
 * ad module. The search writes _similiarGraveId, _obituaryTabId and _hoechsteTabModuleOrderId,
 * which the add-to-existing path then reads, and _lh and _template are set at the start of
 * ImportIntoPortal and read by most helpers. Branches on the licence holder ID adjust region tags,
 * issue names, ad types, premium flags and e-mail handling, and most helpers log and swallow their
 * own errors while a missing grave or ad module id throws so ImportIntoPortal reports false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Converter;
using DRAROVIO.Anzeigen.Business.XML2;
using DRAROVIO.Anzeigen.DataLayer;
using Global_Classes = ImportApp.Global_Classes;
using Properties = ImportApp.Properties;
using Webservice_NorveTia = ImportApp.Webservice_NorveTia;
using Webservice_IF_Portal = ImportApp.Webservice_IF_Portal;

namespace DRAROVIO.Anzeigen.Business.XML2
{


    /// <summary>
    /// One instance serves one ClassifiedEntity; _similiarGraveId and _obituaryTabId are only ever
    /// assigned and never cleared, so a second ImportIntoPortal call on the same instance starts
    /// with the values left by the first.
    /// </summary>
    internal class Ce2PortalImporter
    {
        #region [constants]

        /// <summary>
        /// Module type id of ad modules; FindeObiTab and SetObituaryOrderId compare
        /// module.moduleTypeID with it, and AddObituaryTabModule and AddTabModule write the same
        /// value as the literal 3.
        /// </summary>
        private const int OBITUARY_TABMODULE_TYPEID = 3;
        /// <summary>
        /// Module type id used instead of the one above whenever IsImportForNachruf is true, both
        /// for new modules and when searching existing ones.
        /// </summary>
        private const int NACHRUFE_TABMODULE_TYPEID = 9;
        private const string STR_LASTPROG_PREFIX = "";

        #endregion

        #region [variables]
        /// <summary>
        /// Licence holder configuration: ID selects the many special cases, OwnerID is stamped as
        /// owner or user on created graves, tabs and modules, and ShortName switches the whole
        /// import into Nachruf mode.
        /// </summary>
        private readonly LHConfig _lhCon;
        /// <summary>
        /// The reference is readonly but the entity itself is mutated: AddGraveMethod trims leading
        /// zeros from its PartnerNo for some licence holders.
        /// </summary>
        private readonly ClassifiedEntity _currentClassifiedEntity;
        /// <summary>
        /// Directory that the ad's file names are relative to; UploadFile joins it with a backslash
        /// and SecurePDF with Path.Combine.
        /// </summary>
        private readonly string _strXmlBasePath;
        /// <summary>
        /// Fallback user name kept when the settings value cannot be read; it ends up in the
        /// lastProg stamp "ImportApp - &lt;user&gt;" of graves and modules.
        /// </summary>
        private readonly string _strCurrentImportUser = "Gast";

        /// <summary>
        /// Default titles for new tabs and modules; GetTranslations replaces each one when a
        /// translation exists, and the obituary and Nachrufe tab titles also drive the tab search
        /// in FindeObiTab.
        /// </summary>
        private string _strEmptyStandardTabTitle = "Reiter";
        private string _strObituaryTabModuleTitle = "Traueranzeige";
        private string _strObituaryTabTitle = "Traueranzeigen";
        private string _strNachrufeTabTitle = "Nachrufe";
        private string _strNachrufOnMemorialTitle = "Nachruf";

        /// <summary>
        /// Highest orderID among the grave's ad modules of the current type, written by
        /// SetObituaryOrderId or zeroed in FindeObiTab; the next ad on an existing grave gets this
        /// value plus one.
        /// </summary>
        private int _hoechsteTabModuleOrderId;
        /// <summary>
        /// Tab of the matched grave that receives the ad; 0 means none was found, which sends
        /// AnzeigeEinerAnlassseiteHinzufuegen into its fallback search by exact titles.
        /// </summary>
        private int _obituaryTabId;
        /// <summary>
        /// Id of the existing grave chosen by PersonWithSimilarDataFound; it carries no meaning
        /// when that method returned false.
        /// </summary>
        private int _similiarGraveId;

        /// <summary>
        /// Portal licence holder passed to ImportIntoPortal; its id keys setting and translation
        /// lookups, while many special cases test _lhCon.ID instead.
        /// </summary>
        private ImportApp.Webservice_IF_Portal.LicenceHolder _lh;
        /// <summary>
        /// Template of the licence holder; only its header image id is read, when a new grave is
        /// built.
        /// </summary>
        private ImportApp.Webservice_IF_Portal.Template _template;
        #endregion

        /// <summary>
        /// Only stores the inputs and reads the user name; no web service call happens until
        /// ImportIntoPortal.
        /// </summary>
        public Ce2PortalImporter(ClassifiedEntity ce, string strXmlBasePath, LHConfig lhCon)
        {

            _currentClassifiedEntity = ce;
            _strXmlBasePath = strXmlBasePath;
            _lhCon = lhCon;

            // Aktueller Importbenutzer
            try
            {
                // Any failure reading the setting is swallowed so the default "Gast" stays in
                // place.
                _strCurrentImportUser = Properties.Settings.Default.UserName;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Create a grave, if there is nobody with the same name, otherwise insert obituary into the tabmodule of person who was already in the database.
        /// </summary>
        /// <param name="lh"></param>
        /// <param name="resTemp"></param>
        /// <returns></returns>
        public bool ImportIntoPortal(ImportApp.Webservice_IF_Portal.LicenceHolder lh, ImportApp.Webservice_IF_Portal.TemplateResponseObj resTemp)
        {
            // Registers the licence holder, loads translations, then either extends an existing
            // grave or creates a new one. Returns true on success and false when the ad carries a
            // skip marker or any step throws; exceptions from the helpers, including
            // ImportTabModuleException and CouldNotCreateGraveException, are logged here with the
            // ad's external id and not passed on.
            try
            {
                _lh = lh;
                _template = resTemp.template;

                // Registered with GlobalHelper before translations, searches and writes start.
                GlobalHelper.SetLicenceHolder(lh);
                // Runs before the grave search because FindeObiTab, which the search calls,
                // matches and renames tabs with the translated titles.
                GetTranslations();

                // Besides answering yes or no, the search already writes the completed data onto
                // the found grave and sets the tab and order fields used in the else branch.
                if (!PersonWithSimilarDataFound())
                {
                    // Vorhandene Anlassseite nicht gefunden
                    // => Neue Anlassseite anlegen
                    if (_currentClassifiedEntity.DeceasedFirstName.ToLower().Trim() != "werbung" && _currentClassifiedEntity.DeceasedFirstName.ToLower().Trim() != "raus")
                    {
                        LegeEineNeueAnlassseiteAn();
                    }
                    else
                    {
                        // Reached when the first name, lower-cased and trimmed, is "werbung" or
                        // "raus": such an ad gets no memorial page and the method returns false.
                        // The test runs only when no existing grave matched; a null first name
                        // throws and also ends in false through the catch.
                        Global_Classes.IFLogger.logDebugMsg("Folgende Anzeigen wurde entfernt: " + _currentClassifiedEntity._strExtID);
                        return false;
                    }
                }
                else
                {
                    // Vorhandene Anlassseite gefunden:
                    AnzeigeEinerAnlassseiteHinzufuegen();
                    // The portrait photo is added here only for an existing grave; a new grave
                    // gets its photo inside LegeEineNeueAnlassseiteAn.
                    UpdateGraveAfterAddNewAds();

                }

                return true;
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"ClassifiedEntity2PortalImporter.importIntoPortal" + e.Message + @" || ExtID:" + _currentClassifiedEntity._strExtID);
                return false;
            }
        }

        /// <summary>
        /// Adds the current ad to the grave in _similiarGraveId. With a known ad tab the module
        /// goes after the highest existing order id and may be raised to the top as primary;
        /// without one, a fallback search by exact tab titles runs and the module gets order 0. In
        /// both paths a non-positive module id throws ImportTabModuleException, and the grave's
        /// business partner is filled when it is empty or the default.
        /// </summary>
        private void AnzeigeEinerAnlassseiteHinzufuegen()
        {
            if (_obituaryTabId != 0)
            {
                //Traueranzeigen Modul der gefundenen Person hinzufügen
                int iOrderId = _hoechsteTabModuleOrderId + 1;
                // The new order id was already taken from the maximum found by SetObituaryOrderId,
                // before this optional renumbering runs. Example: existing ad orders 0, 1 and 4
                // give the new ad order 5.
                RepairTabModuleOrderId(_similiarGraveId);

                // Returns -1 on errors or failed file uploads and 0 when the service gave back no
                // id; the check further down turns both into an exception.
                int iObiTmId = AddObituaryTabModule(_similiarGraveId, iOrderId, _obituaryTabId, _currentClassifiedEntity);

                // A primary ad is moved to order 0 with the primary marker, and its customer
                // e-mail is written onto the grave, replacing the one CompleteGrave set.
                if (_currentClassifiedEntity.IsPrimary)
                {
                    MakeTabmoduleToPrimary(iObiTmId, _similiarGraveId);
                    SetPrimaryMailToExistingGrave(_currentClassifiedEntity, _similiarGraveId);
                }
                else
                {
                    // For licence holder 164 a non-primary ad clears the grave's customer e-mail
                    // instead.
                    if (_lhCon.ID == 164)
                    {
                        SetBlankMailToExistingGrave(_similiarGraveId);
                    }
                }


                // For licence holder 176 the ad's e-mail is written whatever the primary flag
                // says, so a primary ad writes it twice.
                if (_lhCon.ID == 176)
                {
                    SetPrimaryMailToExistingGrave(_currentClassifiedEntity, _similiarGraveId);
                }


                // The id check comes after the primary and e-mail handling, so those updates have
                // already been saved when the import aborts here.
                if (iObiTmId <= 0)
                {
                    Global_Classes.IFLogger.logError(@"Fehler beim importieren der Anzeige, die Anzeigen ID ist " + iObiTmId + @". || ExtID:" + _currentClassifiedEntity._strExtID);
                    throw new ImportTabModuleException();
                }

                UpdateBusinessPartnerIdIfEmpty(_similiarGraveId, _currentClassifiedEntity.PartnerNo, _currentClassifiedEntity.Source);

            }
            else
            {
                // Es ist noch keine Traueranzeige vorhanden
                // => Traueranzeige hinzufügen

                var webserviceResult = GlobalHelper.MemWebservice.getTabItemsByGraveID(_similiarGraveId);

                // Fallback when FindeObiTab set nothing: exact, case-sensitive comparison with two
                // fixed German titles or the translated obituary title, and the first matching tab
                // wins.
                foreach (ImportApp.Webservice_NorveTia.Tab tab in webserviceResult.tabs)
                {
                    if (tab.title == @"Traueranzeigen" || tab.title == @"Traueranzeige" || tab.title == _strObituaryTabTitle)
                    {
                        _obituaryTabId = tab.id;
                        break;
                    }
                }

                if (_obituaryTabId != 0)
                {
                    // A tab found this way gets the ad at order 0 without consulting the existing
                    // order ids.
                    int iObiTmId = AddObituaryTabModule(_similiarGraveId, 0, _obituaryTabId, _currentClassifiedEntity);

                    if (iObiTmId <= 0)
                    {
                        Global_Classes.IFLogger.logError(@"Fehler beim importieren der Anzeige, die Anzeigen ID ist " + iObiTmId + @". || ExtID:" + _currentClassifiedEntity._strExtID);
                        throw new ImportTabModuleException();
                    }

                    UpdateBusinessPartnerIdIfEmpty(_similiarGraveId, _currentClassifiedEntity.PartnerNo, _currentClassifiedEntity.Source);

                }
                else
                {
                    // No usable tab at all: a plain exception carrying grave id and name, which
                    // ImportIntoPortal catches and logs.
                    throw new Exception(@"ObituaryTabID = 0 | GraveID= " + _similiarGraveId + @" |Name: " + _currentClassifiedEntity.DeceasedFirstName + @" " + _currentClassifiedEntity.DeceasedLastName);
                }
            }

            string strAnzeigentext = _currentClassifiedEntity.DeceasedFirstName + @" " + _currentClassifiedEntity.DeceasedLastName;
            // Concatenating this calls ToString, so the log line starts with "ExtID <id>".
            Global_Classes.IFLogger.logDebugMsg(this + @" wurde dem bestehenden Gedenkbereich mit der ID: " + _similiarGraveId + @" hinzugefügt.");
        }

        /// <summary>
        /// Assigns a business partner only when the grave's businessItemID is 0 or equals the
        /// default found for an empty source; any other partner already on the grave is left alone.
        /// The replacement comes from FindBusinessPartnerId, which itself can fall back to the
        /// default for the ad's source.
        /// </summary>
        private void UpdateBusinessPartnerIdIfEmpty(int similiarGraveId, string partnerNo, string source)
        {
            //Get Grave
            Webservice_IF_Portal.Grave grave = GlobalHelper.Webservice.getGraveByID(similiarGraveId).grave;

            //find default BusinessPartner
            var businessMapper = new BusinessPartnerMapper(_lhCon);
            var defaultBusinessPartnerId = businessMapper.FindDefault(string.Empty);

            //if businessItem is empty or default => find businessPartner
            if (grave.businessItemID == 0 || grave.businessItemID == defaultBusinessPartnerId)
            {
                var businessItemID = FindBusinessPartnerId(partnerNo, source);
                grave.businessItemID = businessItemID; //if empty use Default BusinessPartner of LH
                // Written back only inside the branch, so a grave with a real partner is not
                // updated at all.
                GlobalHelper.Webservice.updateGrave(grave);
            }
        }

        /// <summary>
        /// Post-processing of an existing grave after its new ad; it consists only of the portrait
        /// photo step.
        /// </summary>
        private void UpdateGraveAfterAddNewAds()
        {
            //add portrait photo
            AddGravePortraitPhoto(_similiarGraveId, _currentClassifiedEntity);
        }

        /// <summary>
        /// Loads the grave, overwrites customerEmail with the ad's address, null or empty included,
        /// and saves it.
        /// </summary>
        private void SetPrimaryMailToExistingGrave(ClassifiedEntity currentClassifiedEntity, int similiarGraveId)
        {
            Webservice_IF_Portal.Grave grave = GlobalHelper.Webservice.getGraveByID(similiarGraveId).grave;
            grave.customerEmail = currentClassifiedEntity.CustomerMail;
            GlobalHelper.Webservice.updateGrave(grave);
        }

        /// <summary>
        /// Same load-modify-save as above, but clears the address.
        /// </summary>
        private void SetBlankMailToExistingGrave(int similiarGraveId)
        {
            Webservice_IF_Portal.Grave grave = GlobalHelper.Webservice.getGraveByID(similiarGraveId).grave;
            grave.customerEmail = string.Empty;
            GlobalHelper.Webservice.updateGrave(grave);
        }

        /// <summary>
        /// Puts module obiId first: the modules returned for the grave are sorted by orderID, the
        /// target gets order 0 and a bracketed primary marker appended to fullAdText, every other
        /// module moves down by one, and each one is saved separately. Example: orders 0, 1, 2 with
        /// the target at 2 end as 1, 2, 0. Any exception, even after some modules were already
        /// saved, is swallowed without a log entry.
        /// </summary>
        private void MakeTabmoduleToPrimary(int obiId, int graveId)
        {
            try
            {
                //tabmodule auf order, und fulltext aktualisieren
                var result = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(graveId);
                // LINQ OrderBy is stable, so modules sharing an orderID keep the order in which
                // the service returned them.
                var modules = result.modules.OrderBy(x => x.orderID).ToArray();

                //order erhöhen
                foreach (var obiModule in modules)
                {
                    if (obiModule.id.Equals(obiId))
                    {
                        obiModule.orderID = 0;
                        // Each call appends another marker, so marking the same module twice
                        // leaves two copies in its text.
                        obiModule.fullAdText = obiModule.fullAdText + "[" + BOTraueranzeige.PRIMARY_FLAG_ATTRIBUTE + "]";
                    }
                    else
                    {
                        // Incrementing instead of renumbering keeps existing gaps; orders 0 and 3
                        // become 1 and 4.
                        obiModule.orderID = obiModule.orderID + 1;
                    }
                    GlobalHelper.Webservice.updateTabModule(obiModule);
                }

                Global_Classes.IFLogger.logDebugMsg(@"Primary-Flag! Eine Anzeige wurde nach oben gesetzt.");
            }
            catch (Exception)
            {


            }


        }


        // Manchmal ging nach dem der Order gegeben wurd nichts. Wenn mehrere Anzeigen einen Order von 0 hatten, gab es Probleme
        // Ziel ist es zu verhindern, dass Anzeigen gleiche Order haben 
        private void RepairTabModuleOrderId(int graveId)
        {
            // Runs only when the licence holder's setting "ImportTool.RepairTabModuleOrderId" is
            // exactly "true". It loads the grave's modules twice, once filtered to orderID 0 and
            // once sorted by issue date, and renumbers only when both lists have the same length,
            // that is when every module has order 0. Example: three modules at order 0 issued on 5
            // Jan, 2 Feb and 1 Mar become 0, 1 and 2 in that date order. A missing setting or any
            // service error lands in the empty catch and nothing changes.
            try
            {
                string strSetting =
                    GlobalHelper.Webservice.GetSettingByKey(@"ImportTool.RepairTabModuleOrderId", _lh.id).Setting.value;
                if (strSetting == @"true")
                {
                    // Sorting before the filter does not change which modules pass; only the
                    // length of this array is used.
                    ImportApp.Webservice_IF_Portal.TabModule[] tabModules = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(graveId).
                        modules.OrderBy(x => x.orderID).Where(x => x.orderID == 0).ToArray();

                    ImportApp.Webservice_IF_Portal.TabModule[] tabModulesOrderedByIssueDate =
                        GlobalHelper.Webservice.getObituariesByGraveIDForCMS(graveId).modules.OrderBy(x => x.obiIssueDate).ToArray();

                    // Two empty lists are also equal, so a grave without modules writes the log
                    // line without updating anything.
                    if (tabModules.Length == tabModulesOrderedByIssueDate.Length)
                    {
                        int zaehler = 0;
                        foreach (ImportApp.Webservice_IF_Portal.TabModule currentTabModule in tabModulesOrderedByIssueDate)
                        {
                            // Order ids are assigned in ascending issue-date order starting at 0,
                            // and each module is saved on its own.
                            currentTabModule.orderID = zaehler;
                            zaehler++;
                            GlobalHelper.Webservice.updateTabModule(currentTabModule);
                        }

                        Global_Classes.IFLogger.logDebugMsg("Alle Anzeigen hatten orderID = 0. Deshalb wurde die Reihenfolge repariert. Es wurde nach Erscheinungstag sortiert.");
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Creates the memorial page in a fixed order: unique domain, grave record, optional
        /// portrait, standard tabs, then the ad module at order 0. The tabs and the module need the
        /// new grave id, and the module also needs the tab id returned by the tab creation.
        /// </summary>
        private void LegeEineNeueAnlassseiteAn()
        {
            // Returns an empty string when domain generation throws; the grave is then created
            // with that empty domain.
            string domain = GetNewUniqueDomainUrlForAnlassseite(_currentClassifiedEntity);

            int iGraveId = AddGraveMethod(_currentClassifiedEntity, _lh, _lhCon.OwnerID, _template, domain);
            // AddGraveMethod yields -1 on exceptions and 0 when every add attempt failed; only
            // positive ids go on, the rest end in CouldNotCreateGraveException.
            if (iGraveId != -1 && iGraveId > 0)
            {
                // The photo step runs only when the entity names an image path that exists as a
                // file on this machine.
                if (!string.IsNullOrEmpty(_currentClassifiedEntity.imagePath) && File.Exists(_currentClassifiedEntity.imagePath))
                {
                    AddGravePortraitPhoto(iGraveId, _currentClassifiedEntity);
                }

                // Nachruf mode creates the Nachrufe layout and returns its second tab; otherwise
                // the first tab of the memorial layout is returned.
                int iTabId = IsImportForNachruf() ? CreateTabItemForNachruf(iGraveId) : CreateTabItemForMemorial(iGraveId);

                int iObiTmId = AddObituaryTabModule(iGraveId, 0, iTabId, _currentClassifiedEntity);
                if (iObiTmId <= 0)
                {
                    Global_Classes.IFLogger.logError(@"Fehler beim importieren der Anzeige, die Anzeigen ID ist " + iObiTmId + @". || ExtID:" + _currentClassifiedEntity._strExtID);
                    throw new ImportTabModuleException();
                }
            }
            else
            {
                Global_Classes.IFLogger.logError(@"Fehler beim erzeugen des Graves, die GraveID ist 0. || ExtID:" + _currentClassifiedEntity._strExtID);
                throw new ImportApp.DRAROVIO.Anzeigen.Business.XML2.CouldNotCreateGraveException(_currentClassifiedEntity);
            }
        }

        /// <summary>
        /// Creates tabs 1 to 5 on a grave: tab 1 with the obituary title, tab 2 with the Nachrufe
        /// title and the fourth argument true, tabs 3 to 5 with the empty-tab title and their
        /// number. Returns the id of tab 2, which receives the ad; the id fetched for tab 1 is
        /// discarded.
        /// </summary>
        private int CreateTabItemForNachruf(int iGraveId)
        {
            int iObiTabId = 0;
            for (int i = 1; i < 6; i++)
            {
                if (i == 1)
                {
                    //1. Tab: Anzeigen
                    int iTabId = GlobalHelper.Webservice.addTabItem(iGraveId, _strObituaryTabTitle, 1, false, _lhCon.OwnerID).id;
                }
                else if (i == 2)
                {
                    //2. Nachrufe
                    iObiTabId = GlobalHelper.Webservice.addTabItem(iGraveId, _strNachrufeTabTitle, 2, true, _lhCon.OwnerID).id;
                }
                else
                {
                    // With the default title the names are "Reiter 3", "Reiter 4" and "Reiter 5";
                    // the same number is passed as the third argument.
                    GlobalHelper.Webservice.addTabItem(iGraveId, _strEmptyStandardTabTitle + @" " + i, i, false, _lhCon.OwnerID);
                }
            }

            return iObiTabId;
        }

        /// <summary>
        /// Memorial layout: tab 1 with the obituary title and the fourth argument true, whose id is
        /// returned for the ad, followed by four empty tabs numbered 2 to 5.
        /// </summary>
        private int CreateTabItemForMemorial(int iGraveId)
        {
            //1. Tab: Anzeigen
            int iTabId = GlobalHelper.Webservice.addTabItem(iGraveId, _strObituaryTabTitle, 1, true, _lhCon.OwnerID).id;

            //4 weitere Reiter
            for (int i = 2; i < 6; i++)
            {
                GlobalHelper.Webservice.addTabItem(iGraveId, _strEmptyStandardTabTitle + @" " + i, i, false, _lhCon.OwnerID);
            }
            return iTabId;
        }

        private bool IsImportForNachruf()
        {
            // Case-sensitive substring test on the configured short name; "_NACHRUFE" selects
            // Nachruf mode for tab creation, tab search, order computation and module type.
            return _lhCon.ShortName.Contains(@"_NACHRUFE");
        }

        /// <summary>
        /// indefinite usage of some tranlation elements
        /// </summary>
        private void GetTranslations()
        {
            // Five lookups, each replacing its default only when a translation object exists and
            // its text is not the marker "nicht übersetzt". The first exception ends the remaining
            // lookups, while titles already replaced keep their new values.
            try
            {
                Webservice_NorveTia.Translation t = GlobalHelper.GetTranslation("ImportTool.ObituaryTab.Title", _lh.id);
                if (t != null && t.text != "nicht übersetzt")
                {
                    // (Erster) Reiter, auf dem die Anzeigen aufgeführt sind
                    _strObituaryTabTitle = t.text;
                }

                Webservice_NorveTia.Translation s = GlobalHelper.GetTranslation("ImportTool.ObituaryTabmodule.Title", _lh.id);
                if (s != null && s.text != "nicht übersetzt")
                {
                    // Name des Moduls, das die Anzeige auf der Anlassseite enthält
                    _strObituaryTabModuleTitle = s.text;
                }

                Webservice_NorveTia.Translation e = GlobalHelper.GetTranslation("ImportTool.EmptyStandardTab.Title", _lh.id);
                if (e != null && e.text != "nicht übersetzt")
                {
                    // Titel der leeren Standardreiter
                    _strEmptyStandardTabTitle = e.text;
                }

                Webservice_NorveTia.Translation n = GlobalHelper.GetTranslation("ImportTool.ObituaryTab.TabmoduleType9.Title", _lh.id);
                if (n != null && n.text != "nicht übersetzt")
                {
                    // (Zweiter) Reiter,auf dem die Nachrufe aufgeführt sind
                    _strNachrufeTabTitle = n.text;
                }

                // This key uses the Microsite prefix unlike the four keys above, and sets the
                // title of the Nachruf module rather than of a tab.
                Webservice_NorveTia.Translation nop = GlobalHelper.GetTranslation("Microsite.Tabmodule.TabmoduleType9.Title", _lh.id);
                if (nop != null && nop.text != "nicht übersetzt")
                {
                    // Titel des Nachruf-Moduls auf der Anlassseite
                    _strNachrufOnMemorialTitle = nop.text;
                }
            }
            catch (Exception ex)
            {
                Global_Classes.IFLogger.logError(@"ClassifiedEntity2PortalImporter.GetTranslations" + ex.Message + @" // lh-id: " + _lh.id, false);
            }
        }

        /// <summary>
        /// Findet bereits bestehende Gedenkbereiche
        /// </summary>
        /// <returns></returns>
        private bool PersonWithSimilarDataFound()
        {
            // Two stages. A non-empty referenceNumber is looked up as order number among the
            // licence holder's ads, and the first module with a positive graveID selects that
            // grave. Otherwise graves are searched by first and last name, prominent ones are
            // skipped, and the first whose birthday or day of death equals the ad's date is
            // chosen. A hit completes the grave's data, runs FindeObiTab and returns true;
            // exceptions are logged and rethrown so ImportIntoPortal returns false.
            try
            {
                if (!string.IsNullOrEmpty(_currentClassifiedEntity.referenceNumber))
                {
                    ImportApp.Webservice_IF_Portal.TabModule[] result = GlobalHelper.Webservice.getAdsByOrderNo(_currentClassifiedEntity.referenceNumber, _lhCon.ID).modules;
                    // A null module array is treated as empty and null entries are skipped.
                    foreach (ImportApp.Webservice_IF_Portal.TabModule currentTabModule in result ?? new ImportApp.Webservice_IF_Portal.TabModule[0])
                    {
                        if (currentTabModule != null)
                        {
                            if (currentTabModule.graveID > 0)
                            {
                                _similiarGraveId = currentTabModule.graveID;
                                ImportApp.Webservice_IF_Portal.GraveResponseObj graveResult = GlobalHelper.Webservice.getGraveByID(currentTabModule.graveID);

                                // CompleteGrave logs and swallows its own errors, so a failed
                                // update does not stop the tab search that follows.
                                CompleteGrave(graveResult.grave, _currentClassifiedEntity);

                                FindeObiTab();
                                return true;
                            }
                        }
                    }
                }

                //suche nach Graves über Namen, birthday oder dayOfDeath
                ImportApp.Webservice_IF_Portal.GraveArrayResponseObj searchResult =
                    GlobalHelper.Webservice.detailSearchForCMS(_currentClassifiedEntity.DeceasedFirstName, _currentClassifiedEntity.DeceasedLastName, _lhCon.ID);

                // A null or empty search result means no match, and a new grave will be created.
                if (searchResult.graves != null && searchResult.graves.Length > 0)
                {
                    foreach (Webservice_IF_Portal.Grave generalGrave in searchResult.graves)
                    {
                        // Prominent graves are excluded even when the dates match, so an import
                        // never lands on their pages.
                        if (generalGrave.globalProminent)
                            continue; //Prominente ignorieren, sonst verschmilzt der Import mit Prominenten.

                        // Dates are compared as short date strings, the stored value first
                        // converted to local time: a birthday stored as 22:00 UTC on the previous
                        // day matches in a UTC+2 time zone. One matching date is enough; a missing
                        // date fails its half of the test.
                        if ((generalGrave != null && generalGrave.birthday.HasValue && generalGrave.birthday.Value.ToLocalTime().ToShortDateString() == _currentClassifiedEntity.DtDeceasedDayOfBirth.ToShortDateString()) || (generalGrave != null && generalGrave.dayOfDeath.HasValue && generalGrave.dayOfDeath.Value.ToLocalTime().ToShortDateString() == _currentClassifiedEntity.DtDeceasedDayOfDeath.ToShortDateString()))
                        {
                            // For licence holders 15 and 83 the id comes from GetGraveId, which
                            // looks at all results and merges duplicates, instead of from this
                            // grave.
                            if (_lhCon.ID == 15 ||
                                _lhCon.ID == 83)
                            {
                                _similiarGraveId = GetGraveId(searchResult.graves);
                            }
                            else
                            {
                                _similiarGraveId = generalGrave.id;
                            }
                            CompleteGrave(generalGrave, _currentClassifiedEntity);

                            FindeObiTab();
                            return true;
                        }
                    }
                }

                // Neither the reference number nor name and date matched any grave.
                return false;
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"ClassifiedEntity2PortalImporter.PersonWithSimilarDataFound" + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Fills the matched grave from the ad: birthday, day of death, last name, city of death
        /// and birth name only when empty; customer e-mail and isPayed always; visibility for late
        /// deliveries; and licence-holder specific partner and premium flags. The grave passes
        /// CheckValidDateForGrave and is saved once at the end; any error is logged under the
        /// PersonWithSimilarDataFound label and ignored.
        /// </summary>
        private void CompleteGrave(Webservice_IF_Portal.Grave grave, ClassifiedEntity _mCe)
        {
            try
            {

                if (!grave.birthday.HasValue)
                {
                    // Dates here go through GlobalHelper.GetDateTime, not through the private
                    // GetDateTime of this class.
                    grave.birthday = GlobalHelper.GetDateTime(_mCe.DeceasedDayOfBirth);
                }

                if (!grave.dayOfDeath.HasValue)
                {
                    grave.dayOfDeath = GlobalHelper.GetDateTime(_mCe.DeceasedDayOfDeath);
                }
                if (string.IsNullOrEmpty(grave.lastName))
                {
                    grave.lastName = _mCe.DeceasedLastName;
                }

                if (string.IsNullOrEmpty(grave.cityOfDeath))
                {
                    grave.cityOfDeath = _mCe.DeceasedLocation;
                }
                if (string.IsNullOrEmpty(grave.birthName))
                {
                    grave.birthName = _mCe.DeceasedMaidenName;
                }

                //Mailadress immer überschreiben
                grave.customerEmail = _mCe.CustomerMail;


                grave.isPayed = true;


                // Wenn es eine Nachlieferung ist, soll sie automatisch sofort freigeschalten werden #26596
                if (GlobalHelper.IsNachlieferung(GlobalHelper.GetDateTime(_mCe.PublishedDate)))
                    grave.visible = true;

                // Licence holder 148 looks up the business item for the ad's partner number and
                // assigns it unless the lookup fails, reports an error or returns item id 1121.
                if (_lhCon.ID == 148)
                {
                    var retrunObj = GlobalHelper.Webservice.GetBy(_lh.id, _mCe.PartnerNo);
                    if (retrunObj != null && !retrunObj.isError)
                    {
                        if (retrunObj.item.id != 1121)
                        {
                            grave.businessItemID = retrunObj.item.id;
                        }
                    }
                }

                // Same outcome as the 157 branch below: the grave ends up premium.
                if (_lhCon.ID == 181 && grave.premium == false)
                {
                    //wenn ein Grave exisitert muss es premium sein, da wir nur premium bekommen.
                    grave.premium = true;
                }

                if (_lhCon.ID == 157)
                {
                    //wenn ein Grave exisitert muss es premium sein, da wir nur premium bekommen.
                    grave.premium = true;
                }

                // Every updateGrave call in this class is preceded by CheckValidDateForGrave,
                // whose result replaces the local grave object.
                grave = GlobalHelper.CheckValidDateForGrave(grave);
                GlobalHelper.Webservice.updateGrave(grave);
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"ClassifiedEntity2PortalImporter.PersonWithSimilarDataFound" + e.Message);
                //Ignore
            }
        }

        /// <summary>
        /// Chooses one grave among duplicates and merges the rest into it. Candidates are graves
        /// whose birthday or day of death matches the ad as in PersonWithSimilarDataFound; a single
        /// candidate returns its id. With several, the first premium one wins, else the last whose
        /// domain equals "firstName-lastName", else the first, and every other candidate is merged
        /// into it. No candidate or an exception falls back to the first grave of the full array,
        /// and an empty array yields 0.
        /// </summary>
        private int GetGraveId(Webservice_IF_Portal.Grave[] graves)
        {
            try
            {
                IList<Webservice_IF_Portal.Grave> list = new List<Webservice_IF_Portal.Grave>();
                foreach (var item in graves)
                {
                    if ((item != null && item.birthday.HasValue && item.birthday.Value.ToLocalTime().ToShortDateString() == _currentClassifiedEntity.DtDeceasedDayOfBirth.ToShortDateString()) || (item != null && item.dayOfDeath.HasValue && item.dayOfDeath.Value.ToLocalTime().ToShortDateString() == _currentClassifiedEntity.DtDeceasedDayOfDeath.ToShortDateString()))
                    {
                        list.Add(item);
                    }

                }
                if (list.Count == 1)
                {
                    return list[0].id;
                }
                else if (list.Count > 1)
                {
                    Webservice_IF_Portal.Grave niceGrave = null;
                    foreach (var item in list)
                    {
                        if (item.premium)
                        {
                            niceGrave = item;
                            break;
                        }
                        else
                        {
                            // Ordinal, case-sensitive comparison of the stored domain with the raw
                            // names joined by a hyphen; the names are not passed through
                            // GetValidDomain here.
                            if (item.domain == item.firstName + @"-" + item.lastName)
                            {
                                // No break, so a later matching non-premium candidate replaces an
                                // earlier one, while a premium one stops the loop. Example:
                                // candidates A with a matching domain, B and premium C give C, and
                                // A and B are merged into it.
                                niceGrave = item;
                            }
                        }
                    }

                    if (niceGrave == null)
                        niceGrave = list[0];

                    foreach (var item in list)
                    {
                        if (niceGrave.id != item.id)
                        {
                            // Called with the chosen id first and the duplicate second, once for
                            // every other candidate.
                            GlobalHelper.Webservice.mergeGraves(niceGrave.id, item.id);
                        }
                    }
                    return niceGrave.id;
                }

            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"ClassifiedEntity2PortalImporter.PersonWithSimilarDataFound" + e.Message);
                //Ignore
            }
            // Reached after zero candidates or an exception; the first grave of the array may be
            // one that matched neither date.
            if (graves.Length > 0)
                return graves.FirstOrDefault().id;

            return 0;
        }

        /// <summary>
        /// Finds the grave's ad tab in steps: a grave without tabs gets the standard layout;
        /// otherwise tabs are matched by title, then by holding a module of the wanted type, then
        /// the first hidden tab is renamed and shown. Once a tab is known, the highest ad order id
        /// is computed and a hidden tab is made visible. If every step fails, _obituaryTabId stays
        /// 0 and AnzeigeEinerAnlassseiteHinzufuegen runs its own fallback; exceptions are logged
        /// and rethrown.
        /// </summary>
        private void FindeObiTab()
        {
            try
            {
                // Tabs come from MemWebservice, whose types live in Webservice_NorveTia, while
                // modules come from Webservice with Webservice_IF_Portal types.
                ImportApp.Webservice_NorveTia.Tab[] tabs = GlobalHelper.MemWebservice.getTabItemsByGraveID(_similiarGraveId).tabs;

                ImportApp.Webservice_NorveTia.Tab tab = null;

                // if no tabs could be found, create new tabs for this grave
                if (tabs == null || tabs.Length == 0)
                {
                    // Freshly created tabs hold no modules, so the order id starts at 0.
                    _obituaryTabId = IsImportForNachruf() ? CreateTabItemForNachruf(_similiarGraveId) : CreateTabItemForMemorial(_similiarGraveId);
                    _hoechsteTabModuleOrderId = 0;
                }
                else
                {
                    // Suche in den Reitern nach dem Obituary Tab
                    foreach (ImportApp.Webservice_NorveTia.Tab t in tabs)
                    {
                        // No break, so the last matching tab wins. Example in memorial mode: tabs
                        // "Traueranzeigen" and "Anzeigen Archiv" both contain "anzeige", and the
                        // second one is chosen.
                        if (IsImportForNachruf())
                        {
                            if (t.title.ToLower().Contains(_strNachrufeTabTitle.ToLower()))
                            {
                                _obituaryTabId = t.id;
                                tab = t;
                            }
                        }
                        else
                        {
                            // The fixed fragment "anzeige" matches case-insensitively whatever the
                            // translated title is.
                            if (t.title.ToLower().Contains(@"anzeige") ||
                               t.title.ToLower().Contains(_strObituaryTabTitle.ToLower()))
                            {
                                _obituaryTabId = t.id;
                                tab = t;
                            }
                        }
                    }

                    // Falls kein Reiter mit dem Namen Traueranzeige existiert verbinde Reiter mit dem Tabmodule "Todesanzeigen" des Reiters
                    if (_obituaryTabId == 0)
                    {
                        // Again no break: the last tab that owns a module of the wanted type wins,
                        // and the module list is requested anew for every tab.
                        foreach (ImportApp.Webservice_NorveTia.Tab t in tabs)
                        {
                            // The module list belongs to the whole grave, so a tab matches only
                            // if a module of the wanted type refers to its id.
                            ImportApp.Webservice_IF_Portal.TabModule[] modules = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(_similiarGraveId).modules;
                            foreach (ImportApp.Webservice_IF_Portal.TabModule module in modules ?? new ImportApp.Webservice_IF_Portal.TabModule[0])
                            {
                                if (IsImportForNachruf())
                                {
                                    if (module.moduleTypeID == Ce2PortalImporter.NACHRUFE_TABMODULE_TYPEID && module.tabID == t.id)
                                    {
                                        _obituaryTabId = t.id;
                                        tab = t;
                                    }
                                }
                                else
                                {
                                    if (module.moduleTypeID == Ce2PortalImporter.OBITUARY_TABMODULE_TYPEID && module.tabID == t.id)
                                    {
                                        _obituaryTabId = t.id;
                                        tab = t;
                                    }
                                }
                            }
                        }
                    }

                    if (_obituaryTabId == 0)
                    {

                        foreach (ImportApp.Webservice_NorveTia.Tab t in tabs)
                        {
                            // Repurposes the first hidden tab: it is renamed to the Nachrufe or
                            // obituary title, made visible and saved, and break limits this to one
                            // tab.
                            if (!t.visible)
                            {
                                _obituaryTabId = t.id;
                                tab = t;
                                tab.title = IsImportForNachruf() ? _strNachrufeTabTitle : _strObituaryTabTitle;
                                tab.visible = true;
                                GlobalHelper.MemWebservice.updateTabItem(tab);
                                break;
                            }
                        }
                    }

                    //Letzte OrderId herrausfinden
                    if (_obituaryTabId != 0)
                    {
                        // The order id is computed only once a tab is known; a tab found by title
                        // or module that is hidden is then switched visible and saved.
                        SetObituaryOrderId();
                        if (tab != null && !tab.visible)
                        {
                            tab.visible = true;
                            GlobalHelper.MemWebservice.updateTabItem(tab);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"ClassifiedEntity2PortalImporter.findeObiTab" + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Sets _hoechsteTabModuleOrderId to the largest orderID among the grave's modules of the
        /// current type, across all tabs. The maximum starts at 0, so negative orders and a null
        /// module list both give 0. Example: ad modules with orders 0, 2 and 5 plus a Nachruf
        /// module at 9 give 5 in memorial mode, and the next ad gets 6.
        /// </summary>
        private void SetObituaryOrderId()
        {
            _hoechsteTabModuleOrderId = 0;
            ImportApp.Webservice_IF_Portal.TabModule[] lTabmodules =
                GlobalHelper.Webservice.getObituariesByGraveIDForCMS(_similiarGraveId).modules;
            if (lTabmodules != null)
            {
                int iHoechsteVorOderId = 0;
                foreach (ImportApp.Webservice_IF_Portal.TabModule tm in lTabmodules)
                {
                    if (IsImportForNachruf())
                    {
                        if (tm.moduleTypeID == Ce2PortalImporter.NACHRUFE_TABMODULE_TYPEID &&
                            tm.orderID > iHoechsteVorOderId)
                        {
                            iHoechsteVorOderId = tm.orderID;
                        }
                    }
                    else
                    {
                        if (tm.moduleTypeID == Ce2PortalImporter.OBITUARY_TABMODULE_TYPEID &&
                            tm.orderID > iHoechsteVorOderId)
                        {
                            iHoechsteVorOderId = tm.orderID;
                        }
                    }
                }
                _hoechsteTabModuleOrderId = iHoechsteVorOderId;
            }
        }



        /// <summary>
        /// Generiert einen Domain für die Anlassseite z.B.: vorname-nachname-1950, die Jahreszahl ist aus dem Geburtsdatum
        /// </summary>
        /// <returns></returns>
        private string GetNewUniqueDomainUrlForAnlassseite(ClassifiedEntity curClassifiedEntity)
        {
            // Builds candidates from the trimmed first and last name and returns the first one the
            // domain check accepts: "first-last" normalised by GetValidDomain, then with "-<birth
            // year>", then additionally with "-<ddMMyyyy>". If none is accepted, the year variant
            // plus "-" and a new GUID is returned without a further check. Example for first name
            // "Bär" and last name "Groß", born 7 March 1950: "baer-gross", "baer-gross-1950",
            // "baer-gross-1950-07031950". Any exception, such as a null name, yields an empty
            // string.
            try
            {
                string strFirstName = curClassifiedEntity.DeceasedFirstName.Trim();
                string strLastName = curClassifiedEntity.DeceasedLastName.Trim();
                DateTime dayOfBirth = curClassifiedEntity.DtDeceasedDayOfBirth;

                string newdomain = strFirstName + @"-" + strLastName;
                newdomain = GetValidDomain(newdomain);
                //Prüfe ob Domain bereits vorhanden ist.
                ImportApp.Webservice_IF_Portal.BOOLResponseObj strGotDomain = GlobalHelper.Webservice.reg_checkDomain(newdomain, _lh.id);
                // A true isValue is taken as "this domain can be used".
                if (strGotDomain.isValue)
                    return newdomain;

                //Domain mit exisitierenden User vorhanden? -> Hinten anhängen: "Jahr über vier Stellen"
                newdomain = newdomain + @"-" + dayOfBirth.Year;
                strGotDomain = GlobalHelper.Webservice.reg_checkDomain(newdomain, _lh.id);
                if (strGotDomain.isValue)
                {
                    return newdomain;
                }
                if (!newdomain.Equals(newdomain + @"-" + dayOfBirth.ToString("ddMMyyyy")))
                {
                    // test keeps the year variant, so the GUID fallback is built from it and not
                    // from the date variant; Guid.ToString gives lower-case hex digits joined by
                    // hyphens.
                    string test = newdomain;
                    //Domain mit exisitierenden User vorhanden? -> Hinten anhängen: "ddmmyyyy" 
                    newdomain = newdomain + @"-" + dayOfBirth.ToString("ddMMyyyy");
                    strGotDomain = GlobalHelper.Webservice.reg_checkDomain(newdomain, _lh.id);
                    if (strGotDomain.isValue)
                    {
                        return newdomain;
                    }

                    //Domain mit exisitierenden User vorhanden? -> Hinten anhängen: GUID"
                    newdomain = test + @"-" + Guid.NewGuid();
                }
                return newdomain;
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"CE2PortalImporter.GetNewUniqueDomainUrlForAnlassseite" + e.Message);
                return "";
            }

        }

        /// <summary>
        /// Turns a name into a domain fragment: lower-cases it, transliterates umlauts and ß,
        /// strips accents from common vowels, drops ?, &amp;, ) and ., turns (, / and spaces into
        /// hyphens and + into "und", then collapses double hyphens. Example: "Groß (Bär)" becomes
        /// "groß (bär)", "groß (baer)", "gross (baer)", "gross -baer)", "gross -baer",
        /// "gross--baer" and finally "gross-baer".
        /// </summary>
        public static string GetValidDomain(string value)
        {
            value = value.ToLower();
            if (value.Contains(@"ü"))
                value = value.Replace(@"ü", @"ue");
            if (value.Contains(@"ä"))
                value = value.Replace(@"ä", @"ae");
            if (value.Contains(@"ö"))
                value = value.Replace(@"ö", @"oe");
            if (value.Contains(@"Ü"))
                value = value.Replace(@"Ü", @"Ue");
            if (value.Contains(@"Ä"))
                value = value.Replace(@"Ä", @"Ae");
            if (value.Contains(@"Ö"))
                value = value.Replace(@"Ö", @"Oe");
            if (value.Contains(@"?"))
                value = value.Replace(@"?", @"");
            if (value.Contains(@"ß"))
                value = value.Replace(@"ß", @"ss");
            if (value.Contains(@"&"))
                value = value.Replace(@"&", @"");
            if (value.Contains(@"("))
                value = value.Replace(@"(", @"-");
            if (value.Contains(@")"))
                value = value.Replace(@")", @"");
            if (value.Contains(@"."))
                value = value.Replace(@".", @"");
            if (value.Contains(@"+"))
                value = value.Replace(@"+", @"und");
            if (value.Contains(@"è"))
                value = value.Replace(@"è", @"e");
            if (value.Contains(@"é"))
                value = value.Replace(@"é", @"e");
            if (value.Contains(@"á"))
                value = value.Replace(@"á", @"a");
            if (value.Contains(@"à"))
                value = value.Replace(@"à", @"a");
            if (value.Contains(@"í"))
                value = value.Replace(@"í", @"i");
            if (value.Contains(@"ì"))
                value = value.Replace(@"ì", @"i");
            if (value.Contains(@"î"))
                value = value.Replace(@"î", @"i");
            if (value.Contains(@"ô"))
                value = value.Replace(@"ô", @"o");
            if (value.Contains(@"ó"))
                value = value.Replace(@"ó", @"o");
            if (value.Contains(@"ò"))
                value = value.Replace(@"ò", @"o");
            if (value.Contains(@"ú"))
                value = value.Replace(@"ú", @"u");
            if (value.Contains(@"ù"))
                value = value.Replace(@"ù", @"u");
            if (value.Contains(@"û"))
                value = value.Replace(@"û", @"u");
            value = value.Replace(@"/", @"-");
            value = value.Trim();
            // Replace makes one pass without overlap, so three spaces in a row become "---" and
            // then "--", leaving a double hyphen.
            value = value.Replace(@" ", @"-").Replace(@"--", @"-");
            value = value.ToLower();
            return value;
        }

        /// <summary>
        /// Parses the cemetery date by length: 8 characters as yyyyMMdd, 10 as dd.MM.yyyy, 12 as
        /// yyyyMMddHHmm. Null, "NULL", any other length and any parse error return
        /// DateTime.MaxValue, which the caller treats as no date. Example: "202403151430" gives 15
        /// March 2024, 14:30.
        /// </summary>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                if (dateStr == null || dateStr == @"NULL")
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
                if (dateStr.Length == 10)
                {
                    // A null format provider means the current culture is used for parsing.
                    return DateTime.ParseExact(dateStr, @"dd.MM.yyyy", null);
                }
                if (dateStr.Length == 12)
                {
                    int year = int.Parse(dateStr.Substring(0, 4));
                    int month = int.Parse(dateStr.Substring(4, 2));
                    int day = int.Parse(dateStr.Substring(6, 2));
                    int hour = int.Parse(dateStr.Substring(8, 2));
                    int minute = int.Parse(dateStr.Substring(10, 2));
                    return new DateTime(year, month, day, hour, minute, 0);
                }
                return DateTime.MaxValue;
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"Admin_Controls_ImportObituarysControl.GetDateTime()" + e.Message);
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Builds and stores a new grave from the ad and returns its id. Region tag, premium flag,
        /// cemetery partner, business partner and customer e-mail depend on the licence holder, and
        /// dates outside plausible ranges become null. After the add with retry come timeline
        /// items, a creationDate correction from the publication date and the premium
        /// post-processor. The result is 0 when no id came back from the add attempts and -1 on any
        /// exception, including IsPremium text that is not a boolean.
        /// </summary>
        private int AddGraveMethod(ClassifiedEntity classifiedEntity, ImportApp.Webservice_IF_Portal.LicenceHolder lh, int ownerID, ImportApp.Webservice_IF_Portal.Template template, string domain)
        {
            try
            {
                DateTime publishedDate = GlobalHelper.GetDateTime(classifiedEntity.PublishedDate);
                DateTime birthDate = GlobalHelper.GetDateTime(classifiedEntity.DeceasedDayOfBirth);
                DateTime dayOfDeathDate = GlobalHelper.GetDateTime(classifiedEntity.DeceasedDayOfDeath);

                ImportApp.Webservice_IF_Portal.Grave grave = new ImportApp.Webservice_IF_Portal.Grave();
                grave.firstName = classifiedEntity.DeceasedFirstName;
                grave.lastName = classifiedEntity.DeceasedLastName;
                // The default region is the booking area; at most one of the licence-holder
                // branches below matches and replaces it.
                grave.regionTag = classifiedEntity.BookingArea;

                if (lh.id == 1)
                {
                    grave.regionTag = classifiedEntity.Source;
                }

                if (lh.id == 65)
                {
                    // For 65 the source is mapped item by item, e.g. "C,Z" becomes "CH,ZW".
                    grave.regionTag = GetRegionForLH65(classifiedEntity.Source);
                }

                if (lh.id == 80 || lh.id == 220)
                {
                    // Unknown sources give an empty region tag.
                    grave.regionTag = GetRegionForLh80Lh220(classifiedEntity.Source);
                }

                if (lh.id == 155)
                {
                    ObituaryIssueConverter obiIssueConverter = new ObituaryIssueConverter(_lhCon);
                    grave.regionTag = obiIssueConverter.GetRegionForLH155(classifiedEntity.BookingArea);
                }

                if (lh.id == 156)
                {
                    // Looked up in assets\156.csv next to the program.
                    grave.regionTag = GetRegionForLH156(classifiedEntity.BookingArea);
                }
                if (lh.id == 187)
                {
                    grave.regionTag = classifiedEntity.Source;
                }

                if (lh.id == 232)
                {
                    // Keyed by the deceased's zip code rather than by booking area or source.
                    grave.regionTag = GetRegionForLH232(classifiedEntity.DeceasedZipCode);
                }

                grave.zipCode = classifiedEntity.DeceasedZipCode;
                grave.publicGrave = true; // Einträge sollen öffentlich zugreifbar sein

                //Premium bool bei Kaufenzeige auf false gesetzt wegen DemoTestZeit
                if (!string.IsNullOrEmpty(classifiedEntity.IsPremium) && lh.id != 176)
                {
                    grave.premium = bool.Parse(classifiedEntity.IsPremium);
                }
                else
                {
                    grave.premium = false;
                }

                // Overrides whatever was parsed above for these two licence holders.
                if (lh.id == 181 || lh.id == 157)
                {
                    grave.premium = true;
                }

                grave.isVerify = true;
                grave.domain = domain;
                grave.gender = true;
                grave.header_id = template.headerImageID;
                grave.layoutID = lh.standardTemplateID;
                grave.licenceHolderID = lh.id;
                grave.playMusic = false;
                grave.prominent = false;
                // Initial visibility comes from configuration and is forced on for late deliveries
                // just below.
                grave.visible = _lhCon.SetAdVisibleAfterImport;

                // Wenn es eine Nachlieferung ist, soll sie automatisch sofort freigeschalten werden #26596
                if (GlobalHelper.IsNachlieferung(publishedDate))
                    grave.visible = true;

                grave.showIntro = false;
                grave.isPayed = true;
                grave.introPoem = lh.standardIntroPoem;
                grave.creationDate = DateTime.Now;
                grave.breed = GetBreed();
                // The owner is the configured owner of the licence holder; the source is not used.
                grave.graveOwnerID = GetOwnerId(classifiedEntity.Source);

                //Friedhofsinformationen
                DateTime burialseremonyDate = GetDateTime(classifiedEntity.CemeteryDate);
                // The private GetDateTime returns DateTime.MaxValue for missing or unknown
                // formats, which leaves burial unset.
                if (burialseremonyDate != DateTime.MaxValue)
                {
                    grave.burial = burialseremonyDate;
                }
                // Cemetery fields and the funeral calendar flag are set only when a cemetery name
                // is present.
                if (!string.IsNullOrEmpty(classifiedEntity.Cemetery))
                {
                    grave.cemetery = classifiedEntity.Cemetery;
                    grave.locationOnCemetery = classifiedEntity.CemeteryLocation;
                    grave.funeralCalendar = true;

                    //versuche Friedhofs BusinessPartner zu finden und an Grave zu hängen  LH85.24373
                    int value = 0;
                    // get match strategy
                    var setting = GlobalHelper.Webservice.GetSettingByKey(@"ImportApp.CemetaryBusinessCategory", _lhCon.ID);
                    // The setting holds the business category to search; a missing or non-numeric
                    // value skips the partner search. The name is lower-cased and the substrings
                    // "friedhof", "neuer" and "alter" are removed wherever they occur, so "Neuer
                    // Friedhof Süd" becomes "süd", and a word containing "alter" loses those
                    // letters too.
                    if (setting != null && setting.Setting != null && int.TryParse(setting.Setting.value, out value))
                    {
                        // search for matching BusinessPartners
                        string matchingStr = classifiedEntity.Cemetery.ToLower();
                        matchingStr = matchingStr.Replace("friedhof", "");
                        matchingStr = matchingStr.Replace("neuer", "");
                        matchingStr = matchingStr.Replace("alter", "");
                        matchingStr = matchingStr.Trim();
                        var partners = GlobalHelper.Webservice.GetBusinessItemsWithMatching(value, matchingStr, _lhCon.ID, 0, 1000);
                        // Only a unique match is linked; zero or several matches leave
                        // cemeteryBusinessItemID unset.
                        if (partners != null && partners.items != null && partners.items.Length == 1)
                        {
                            // use first match as Friedhofs BusinessPartner
                            grave.cemeteryBusinessItemID = partners.items[0].id;
                        }
                    }
                }

                //Eintragsersteller verknüpfen
                if (_lhCon.VerknüpfungMitBusinessItemUndEmail)
                {
                    //Wegen alter Daten bereinigen für LH1 LH152
                    if (lh.id == 1 || lh.id == 152 || lh.id == 190)
                    {
                        // The trimmed value is written back to the entity, so later uses such as
                        // FindBusinessPartnerId see "123" for "000123"; a null PartnerNo throws
                        // and the method returns -1.
                        classifiedEntity.PartnerNo = classifiedEntity.PartnerNo.TrimStart(new char[] { '0' });
                    }


                    // Partner lookup runs only when the licence holder is configured to link
                    // graves with a business item.
                    grave.businessItemID = FindBusinessPartnerId(classifiedEntity.PartnerNo, classifiedEntity.Source);
                }

                //CustomerEmail
                grave.customerEmail = classifiedEntity.CustomerMail;
                // Licence holder 164 keeps the address only for primary ads.
                if (lh.id == 164)
                {
                    if (!classifiedEntity.IsPrimary)
                    {
                        grave.customerEmail = @"";
                    }
                }


                // A birthday is accepted only between 1000 years ago and now; dates outside this
                // window, such as DateTime.MaxValue, become null.
                if (birthDate < DateTime.Now && birthDate > DateTime.Now.AddYears(-1000)) // Damit nicht etwas wie 0015 rauskommt
                {
                    grave.birthday = birthDate;
                }
                else
                {
                    grave.birthday = null;
                }

                // The day of death may lie up to one year in the future.
                if (dayOfDeathDate < DateTime.Now.AddYears(1) && dayOfDeathDate > DateTime.Now.AddYears(-1000)) // Damit nicht etwas wie 0015 rauskommt
                {
                    grave.dayOfDeath = dayOfDeathDate;
                }
                else
                {
                    grave.dayOfDeath = null;
                }

                grave.cityOfBirth = classifiedEntity.DeceasedBirthCity;
                grave.cityOfDeath = classifiedEntity.DeceasedLocation;
                grave.birthName = classifiedEntity.DeceasedMaidenName;

                // Sub site type 10 is loaded from the service for every new grave.
                grave.subSiteType = GlobalHelper.Webservice.getSubSiteTypeByID(10).SST;
                grave.imagePath = lh.stdPortrait;
                // The import user from the constructor is recorded as the last program to touch
                // the grave.
                grave.lastProg = @"ImportApp - " + _strCurrentImportUser;

                grave = GlobalHelper.CheckValidDateForGrave(grave);
                // 0 when all three attempts failed; the method then carries on with grave id 0.
                var graveId = AddImportedGraveWithRetry(grave);
                grave.id = graveId;

                // Timeline entries use the same date windows as above, so an entry is only created
                // for a date that was also accepted for the grave.
                AddTimeLineItems(classifiedEntity, graveId, birthDate, dayOfDeathDate, grave, lh);

                /* Wenn veröffentlichung erst in ein paar Tagen, ist creationDate auf heute setzen. 
                   Ansonsten wird eine Graveansicht 1 Monat sortiert*/
                if (publishedDate != DateTime.MaxValue)
                {
                    // creationDate is reloaded and replaced by the publication date, except for
                    // licence holders 69 to 79 when the publication day of year lies after today's
                    // and it is before 18:00, where the current time is used. DayOfYear ignores
                    // the year, so a publication on 2 January seen on 30 December keeps the
                    // publication date.
                    var graveResponse2 = GlobalHelper.Webservice.getGraveByID(graveId);
                    if (graveResponse2 != null && graveResponse2.grave != null)
                    {
                        if ((publishedDate.DayOfYear > DateTime.Now.DayOfYear) && (DateTime.Now.Hour < 18) && lh.id >= 69 && lh.id <= 79)
                        {
                            graveResponse2.grave.creationDate = DateTime.Now;
                        }
                        else
                        {
                            graveResponse2.grave.creationDate = publishedDate;
                        }

                        graveResponse2.grave = GlobalHelper.CheckValidDateForGrave(graveResponse2.grave);
                        GlobalHelper.Webservice.updateGrave(graveResponse2.grave);
                    }
                }

                // Runs last so the premium setting can overwrite the flag chosen above.
                OptionalPostPozessor(graveId);


                return graveId;
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"CE2PortalImporter.AddGraveMethod: " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Maps a zip code to one or more comma-separated region codes without spaces; a zip code
        /// shared by several areas lists all of them. Unknown or null zip codes reach the default
        /// case and return an empty string.
        /// </summary>
        private string GetRegionForLH232(string deceasedZipCode)
        {
            try
            {
                switch (deceasedZipCode)
                {
                    case "10115":
                    case "10117":
                    case "10178":
                    case "10179":
                    case "10551":
                    case "10553":
                    case "10555":
                    case "10557":
                    case "10559":
                    case "13347":
                    case "13349":
                    case "13351":
                    case "13355":
                    case "13357":
                    case "13359":
                        return "MI";

                    case "13353":
                        return "MI,CW";

                    case "13405":
                    case "13407":
                    case "13409":
                        return "MI,RD";

                    case "10119":
                    case "10435":
                        return "MI,PA";

                    case "10785":
                        return "MI,TS,FK";

                    case "10787":
                        return "MI,TS,CW";

                    case "10963":
                        return "MI,FK";

                    case "10243":
                    case "10245":
                    case "10961":
                    case "10969":
                    case "10997":
                    case "10999":
                        return "FK";

                    case "10247":
                    case "10249":
                        return "FK,PA";

                    case "10967":
                        return "FK,NK";

                    case "10965":
                        return "FK,NK,TS";

                    case "10315":
                    case "10317":
                    case "10318":
                    case "10319":
                    case "10365":
                    case "10367":
                    case "10369":
                    case "13055":
                    case "13057":
                    case "13059":
                        return "LI";

                    case "13051":
                    case "13053":
                        return "LI,PA";

                    case "10405":
                    case "10407":
                    case "10409":
                    case "10437":
                    case "10439":
                    case "13086":
                    case "13088":
                    case "13089":
                    case "13125":
                    case "13127":
                    case "13129":
                    case "13156":
                    case "13158":
                    case "13159":
                    case "13187":
                    case "13189":
                        return "PA";

                    case "10585":
                    case "10587":
                    case "10589":
                    case "10623":
                    case "10625":
                    case "10627":
                    case "10629":
                    case "10707":
                    case "10709":
                    case "10711":
                    case "10713":
                    case "10715":
                    case "10717":
                    case "10719":
                    case "14050":
                    case "14053":
                    case "14055":
                    case "14057":
                    case "14059":
                    case "14199":
                        return "CW";

                    case "10777":
                    case "10779":
                    case "10789":
                    case "10825":
                    case "14197":
                        return "CW,TS";

                    case "13597":
                    case "13627":
                    case "14052":
                        return "CW,SP";

                    case "13629":
                        return "CW,SP,RD";

                    case "14193":
                    case "14195":
                        return "CW,SZ";

                    case "10781":
                    case "10783":
                    case "10823":
                    case "10827":
                    case "10829":
                    case "12101":
                    case "12103":
                    case "12105":
                    case "12109":
                    case "12159":
                    case "12277":
                    case "12307":
                    case "12309":
                        return "TS";
                    case "12099":
                    case "13305":
                    case "12107":
                    case "12347":
                        return "TS,NK";
                    case "12157":
                    case "12161":
                    case "12163":
                    case "12169":
                    case "12279":
                    case "12249":
                        return "TS,SZ";

                    case "12043":
                    case "12045":
                    case "12047":
                    case "12049":
                    case "12051":
                    case "12053":
                    case "12055":
                    case "12057":
                    case "12059":
                    case "12349":
                    case "12351":
                    case "12353":
                    case "12355":
                    case "12357":
                    case "12359":
                        return "NK";

                    case "12165":
                    case "12167":
                    case "12203":
                    case "12205":
                    case "12207":
                    case "12209":
                    case "12247":
                    case "14109":
                    case "14129":
                    case "14163":
                    case "14167":
                    case "14165":
                    case "14169":
                        return "SZ";

                    case "12435":
                    case "12437":
                    case "12439":
                    case "12459":
                    case "12487":
                    case "12489":
                    case "12524":
                    case "12526":
                    case "12527":
                    case "12555":
                    case "12557":
                    case "12559":
                    case "12587":
                    case "12589":
                        return "TK";

                    case "12619":
                    case "12621":
                    case "12623":
                    case "12627":
                    case "12629":
                    case "12679":
                    case "12681":
                    case "12683":
                    case "12685":
                    case "12687":
                    case "12689":
                        return "MH";

                    case "13403":
                    case "13435":
                    case "13437":
                    case "13439":
                    case "13465":
                    case "13467":
                    case "13469":
                    case "13503":
                    case "13505":
                    case "13507":
                    case "13509":
                        return "RD";

                    case "13599":
                        return "RD,SP";

                    case "13581":
                    case "13583":
                    case "13585":
                    case "13587":
                    case "13589":
                    case "13591":
                    case "13593":
                    case "13595":
                    case "14089":
                        return "SP";

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Global_Classes.IFLogger.logError(@"CE2PortalImporter.GetRegionForLH232: " + ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// Sends the same grave up to three times until an id other than 0 comes back; after a
        /// success the remaining iterations do nothing. Each failed attempt sends one support mail,
        /// with the service's error details when a response object exists. An exception ends all
        /// attempts, is logged and mailed, and 0 is returned.
        /// </summary>
        private int AddImportedGraveWithRetry(ImportApp.Webservice_IF_Portal.Grave grave)
        {
            try
            {
                int id = 0;
                for (int i = 0; i < 3; i++)
                {
                    if (id == 0)
                    {
                        var result = GlobalHelper.Webservice.addImportedGrave(grave);
                        if (result != null && result.id != 0)
                        {
                            id = result.id;
                        }
                        else
                        {
                            string strMessage;
                            if (result != null)
                            {
                                strMessage =
                                    string.Format(
                                        @"Timeout Problem --- AddGrave --- Fehler: IsError: {0} - Message: {1} - LH: {2} - Time: {3} - Exception: {4}",
                                        result.isError, result.message, _lh.id, DateTime.Now, result.exception);
                            }
                            else
                            {
                                strMessage =
                                    string.Format(@"Timeout Problem --- AddGrave --- Fehler: ResObj: NULL - LH: {0} - Time: {1}",
                                        _lh.id, DateTime.Now);
                            }
                            ImportApp.DRAROVIO.Anzeigen.Business.Globales.MailManager.SendSupportMail(@"developer@importapp.example",
                                @"support@importapp.example", @"TIMEOUT Fehler", strMessage);
                        }
                    }
                }
                return id;
            }
            catch (Exception ex)
            {
                Global_Classes.IFLogger.logError(@"Es konnte kein Grave angelegt werden: " + ex.Message + @" | " + ex.StackTrace);
                string strMessage =
                    string.Format(@"Timeout Problem --- AddGrave --- Fehler: Message: {0} | {1} - LH: {2} - Time: {3}",
                        ex.Message, ex.StackTrace, _lh.id, DateTime.Now);
                ImportApp.DRAROVIO.Anzeigen.Business.Globales.MailManager.SendSupportMail(@"developer@importapp.example", @"support@importapp.example", @"TIMEOUT Fehler", strMessage);
            }
            return 0;
        }

        /// <summary>
        /// Resolves a business partner id in three stages: the mapper by partner number, then the
        /// finder by partner number, then the mapper's default for the source. A 0 from a stage
        /// means not found and moves on; the last stage's result is returned unchecked.
        /// </summary>
        private int FindBusinessPartnerId(string partnerNo, string source)
        {
            BusinessPartnerFinder finder = new BusinessPartnerFinder(_lhCon);
            var businessPartnerMapper = new BusinessPartnerMapper(_lhCon);

            //1. use BusinessPartnerMapper to get BusinessPartnerId
            int businessPartnerId = businessPartnerMapper.FindByPartnerNo(partnerNo);
            if (businessPartnerId != 0)
            {
                return businessPartnerId;
            }

            //2. use BusinessPartnerFinder to get BusinessPartnerId
            businessPartnerId = finder.FindByPartnerNumber(partnerNo);
            if (businessPartnerId != 0)
            {
                return businessPartnerId;
            }

            //3. use default
            return businessPartnerMapper.FindDefault(source);
        }

        /// <summary>
        /// Creates birth and death timeline entries unless the licence holder's setting
        /// "ImportTool.AddGrave.AddTimelineItem" is "false"; a null setting object skips both.
        /// Labels and descriptions come from translations, with German fallbacks when the text is
        /// empty. Any exception, for instance a missing response or translation object, is logged
        /// and skips the entries not yet created.
        /// </summary>
        private void AddTimeLineItems(ClassifiedEntity classifiedEntity, int graveId, DateTime birthDate, DateTime dayOfDeathDate, ImportApp.Webservice_IF_Portal.Grave grave, ImportApp.Webservice_IF_Portal.LicenceHolder lh)
        {
            try
            {
                Webservice_NorveTia.Setting settingKey = GlobalHelper.MemWebservice.GetSettingByKey(@"ImportTool.AddGrave.AddTimelineItem", lh.id).Setting;
                if (settingKey != null && settingKey.value != @"false")
                {
                    if (birthDate < DateTime.Now && birthDate > DateTime.Now.AddYears(-1000))
                    {
                        // Lebensdatenereignis ist gültig und wird angelegt
                        string birthText = GlobalHelper.MemWebservice.getTranslation(@"ImportTool.Simple.Text.Geboren", lh.id, lh.standardCultureKey).text;
                        if (string.IsNullOrEmpty(birthText))
                        {
                            birthText = @"Geboren";
                        }

                        string birthDscText = GlobalHelper.MemWebservice.getTranslation(@"ImportTool.Description.Text.Geboren", lh.id, lh.standardCultureKey).text;
                        if (string.IsNullOrEmpty(birthDscText))
                        {
                            birthDscText = @"erblickte das Licht der Welt.";
                        }

                        // The entry is sent with an empty string as second argument.
                        Webservice_NorveTia.TimeLineItem geburtsTimeLineItem = createTimeLineItemForBirth(classifiedEntity, graveId, birthDate, birthText, birthDscText, grave);
                        GlobalHelper.MemWebservice.addTimeLineItemAsObj(geburtsTimeLineItem, @"");
                    }

                    if (dayOfDeathDate < DateTime.Now.AddYears(1) && dayOfDeathDate > DateTime.Now.AddYears(-1000))
                    {
                        // Lebensdatenereignis ist gültig und wird angelegt
                        string deathText = GlobalHelper.MemWebservice.getTranslation(@"ImportTool.Simple.Text.Verstorben", lh.id, lh.standardCultureKey).text;
                        if (string.IsNullOrEmpty(deathText))
                        {
                            deathText = @"Verstorben";
                        }

                        string deathDscrTextDetails = GlobalHelper.MemWebservice.getTranslation(@"ImportTool.Description.Text.Verstorben", lh.id, lh.standardCultureKey).text;
                        if (string.IsNullOrEmpty(deathDscrTextDetails))
                        {
                            deathDscrTextDetails = @"ist von uns gegangen.";
                        }

                        Webservice_NorveTia.TimeLineItem todesTimeLineItem = createTimeLineItemForDeath(classifiedEntity, graveId, dayOfDeathDate, deathText, deathDscrTextDetails, grave);
                        GlobalHelper.MemWebservice.addTimeLineItemAsObj(todesTimeLineItem, @"");
                    }
                }
            }
            catch (Exception ex)
            {
                Global_Classes.IFLogger.logError(@"CE2PortalImporter.AddTimeLineItems: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a one-day system timeline entry titled "&lt;dd.MM.yyyy&gt; &lt;label&gt;" with
        /// description and long text "&lt;first&gt; &lt;last&gt; &lt;text&gt;", e.g. "03.04.2024
        /// Verstorben". The reporter is the licence holder's owner, looked up on every call.
        /// startDate comes from the grave's day of death and stays unset when that is null or
        /// DateTime.MinValue.
        /// </summary>
        private Webservice_NorveTia.TimeLineItem createTimeLineItemForDeath(ClassifiedEntity classifiedEntity, int graveId, DateTime dayOfDeathDate, string deathText, string deathDescriptionText, ImportApp.Webservice_IF_Portal.Grave grave)
        {
            Webservice_NorveTia.TimeLineItem todesTimeLineItem = new Webservice_NorveTia.TimeLineItem();

            todesTimeLineItem.graveID = graveId;
            todesTimeLineItem.reporterID = GlobalHelper.MemWebservice.getUserByID(_lhCon.OwnerID).user.id;
            todesTimeLineItem.title = dayOfDeathDate.ToString(@"dd.MM.yyyy") + @" " + deathText;
            todesTimeLineItem.description = classifiedEntity.DeceasedFirstName + @" " + classifiedEntity.DeceasedLastName + @" " + deathDescriptionText;
            todesTimeLineItem.city = grave.cityOfDeath;
            todesTimeLineItem.country = @"";
            todesTimeLineItem.geoWidth = 0.0f;
            todesTimeLineItem.geoLength = 0.0f;
            todesTimeLineItem.timeLineTypeID = 1;
            if (grave.dayOfDeath.HasValue && grave.dayOfDeath.Value != DateTime.MinValue)
                todesTimeLineItem.startDate = grave.dayOfDeath;
            todesTimeLineItem.oneDay = true;
            todesTimeLineItem.clientInformationID = 0;
            todesTimeLineItem.time_intervall = false;
            todesTimeLineItem.holiday = false;
            todesTimeLineItem.season = false;
            todesTimeLineItem.holidayName = @"";
            todesTimeLineItem.seasonName = @"";
            todesTimeLineItem.longText = classifiedEntity.DeceasedFirstName + @" " + classifiedEntity.DeceasedLastName + @" " + deathDescriptionText;
            todesTimeLineItem.photoPath = @"";
            todesTimeLineItem.photoFullResPath = @"";
            todesTimeLineItem.audioPath = @"";
            todesTimeLineItem.videoPath = @"";
            todesTimeLineItem.isSystem = true;

            return todesTimeLineItem;
        }

        /// <summary>
        /// Same structure as the death entry, using the birth date, the grave's cityOfBirth and its
        /// birthday as start date.
        /// </summary>
        private Webservice_NorveTia.TimeLineItem createTimeLineItemForBirth(ClassifiedEntity classifiedEntity, int graveId, DateTime birthDate, string birthText, string birthDescriptionText, ImportApp.Webservice_IF_Portal.Grave grave)
        {
            Webservice_NorveTia.TimeLineItem geburtsTimeLineItem = new Webservice_NorveTia.TimeLineItem();

            geburtsTimeLineItem.graveID = graveId;
            geburtsTimeLineItem.reporterID = GlobalHelper.MemWebservice.getUserByID(_lhCon.OwnerID).user.id;
            geburtsTimeLineItem.title = birthDate.ToString(@"dd.MM.yyyy") + @" " + birthText;
            geburtsTimeLineItem.description = classifiedEntity.DeceasedFirstName + @" " + classifiedEntity.DeceasedLastName + @" " + birthDescriptionText;
            geburtsTimeLineItem.city = grave.cityOfBirth;
            geburtsTimeLineItem.country = @"";
            geburtsTimeLineItem.geoWidth = 0.0f;
            geburtsTimeLineItem.geoLength = 0.0f;
            geburtsTimeLineItem.timeLineTypeID = 1;
            if (grave.birthday.HasValue && grave.birthday.Value != DateTime.MinValue)
                geburtsTimeLineItem.startDate = grave.birthday;
            geburtsTimeLineItem.oneDay = true;
            geburtsTimeLineItem.clientInformationID = 0;
            geburtsTimeLineItem.time_intervall = false;
            geburtsTimeLineItem.holiday = false;
            geburtsTimeLineItem.season = false;
            geburtsTimeLineItem.holidayName = @"";
            geburtsTimeLineItem.seasonName = @"";
            geburtsTimeLineItem.longText = classifiedEntity.DeceasedFirstName + @" " + classifiedEntity.DeceasedLastName + @" " + birthDescriptionText;
            geburtsTimeLineItem.photoPath = @"";
            geburtsTimeLineItem.photoFullResPath = @"";
            geburtsTimeLineItem.audioPath = @"";
            geburtsTimeLineItem.videoPath = @"";
            geburtsTimeLineItem.isSystem = true;

            return geburtsTimeLineItem;
        }

        /// <summary>
        /// If the licence holder's setting "ImportTool.SetAllImportedGraveToPremium" parses as
        /// true, the new grave is reloaded, marked premium and saved. bool.TryParse accepts only
        /// "true" or "false" in any casing, so other values change nothing; missing settings and
        /// service errors are swallowed.
        /// </summary>
        private void OptionalPostPozessor(int graveId)
        {
            try
            {
                bool bValPremCandle = false;
                bool.TryParse(GlobalHelper.Webservice.GetSettingByKey(@"ImportTool.SetAllImportedGraveToPremium", _lh.id).Setting.value, out bValPremCandle);
                if (bValPremCandle)
                {
                    ImportApp.Webservice_IF_Portal.Grave premGrave = GlobalHelper.Webservice.getGraveByID(graveId).grave;
                    premGrave.premium = true;
                    GlobalHelper.Webservice.updateGrave(premGrave);
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Parses "yyyyMMddTHH:mm:ss" by replacing T with a space and using the invariant culture,
        /// e.g. "20240315T14:30:00" gives 15 March 2024, 14:30. Any failure, null input included,
        /// returns DateTime.MaxValue.
        /// </summary>
        private DateTime GetDateTimeWithTime(string cemeteryTime)
        {
            try
            {
                DateTime dt = DateTime.ParseExact(cemeteryTime.Replace(@"T", @" "), @"yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
                return dt;
            }
            catch (Exception)
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// The source argument is ignored; every grave gets the configured owner.
        /// </summary>
        private int GetOwnerId(string strSource)
        {
            return _lhCon.OwnerID;
        }

        /// <summary>
        /// Fixed breed object with id 1 attached to every new grave.
        /// </summary>
        private ImportApp.Webservice_IF_Portal.Breed GetBreed()
        {
            ImportApp.Webservice_IF_Portal.Breed breed = new ImportApp.Webservice_IF_Portal.Breed();
            breed.id = 1;
            breed.title = @"Test";
            return breed;
        }

        /// <summary>
        /// Builds the ad module for a grave and tab and stores it: issue date, issue name,
        /// visibility, payment extension, type and title, licence-holder specific region and issue,
        /// an update of the grave's region tag and flags, three file uploads, then the add with
        /// retry. Returns the new id only when all three uploads produced a path, -1 otherwise or
        /// on any exception, and 0 when the service returned no id.
        /// </summary>
        private int AddObituaryTabModule(int graveId, int orderId, int iTabId, ClassifiedEntity classifiedEntity)
        {
            try
            {
                string strSource = classifiedEntity.Source;
                // strExtId holds the published date string, which is parsed just below.
                string strExtId = classifiedEntity.PublishedDate;
                string rubrik = classifiedEntity.Rubrik;
                string strBookingArea = classifiedEntity.BookingArea;
                string adFullText = classifiedEntity.AdFullText;
                // Un-escapes "&lt;" to "<" and "gt;" to ">" in the ad text before storing it.
                adFullText = adFullText?.Replace(@"&lt;", "<").Replace(@"gt;", ">");

                // Parsed with GlobalHelper.GetDateTime; the result decides the issue date and,
                // through it, visibility and payment extension.
                DateTime publishedDate = GlobalHelper.GetDateTime(strExtId);

                ImportApp.Webservice_NorveTia.TabModule obi = new ImportApp.Webservice_NorveTia.TabModule();
                obi.graveID = graveId;

                // Publication dates five years or more ahead are replaced by today. For licence
                // holders 69 to 79, a publication later in the year than today, seen before 18:00,
                // is also dated today; DayOfYear ignores the year, so a January date seen in
                // December keeps its own date.
                if (publishedDate < DateTime.Now.AddYears(5))
                {
                    if ((publishedDate.DayOfYear > DateTime.Now.DayOfYear) && (DateTime.Now.Hour < 18) && _lh.id >= 69 && _lh.id <= 79)
                    {
                        // Today is formatted as yyyyMMdd and parsed back, so only the date part is
                        // passed on.
                        obi.obiIssueDate = GlobalHelper.GetDateTime(DateTime.Now.ToString(@"yyyyMMdd"));
                    }
                    else
                    {
                        obi.obiIssueDate = publishedDate;
                    }
                }
                else
                {
                    obi.obiIssueDate = GlobalHelper.GetDateTime(DateTime.Now.ToString(@"yyyyMMdd"));
                }

                ObituaryIssueConverter converter = new ObituaryIssueConverter(_lhCon);
                // The converter maps the source to an issue name; the licence holders listed below
                // replace it with a mapping from booking area and source.
                obi.obiIssue = converter.ConvertBySource(strSource);

                //Ausgabe prüfen
                if (_lhCon.ID == 236 ||
                    _lhCon.ID == 155 ||
                    _lhCon.ID == 156 ||
                    _lhCon.ID == 192 ||
                    _lhCon.ID == 26 ||
                    _lhCon.ID == 166 ||
                    _lhCon.ID == 233 ||
                    _lhCon.ID == 234 ||
                    _lhCon.ID == 237 ||
                    _lhCon.ID == 238)
                {
                    obi.obiIssue = converter.ConvertByRegionTag(strBookingArea, strSource);
                }

                // Visibility starts from configuration, is forced on for late deliveries, and for
                // 188 and 134 is recomputed from the issue date further down.
                obi.visible = false;
                if (_lhCon.SetAdVisibleAfterImport)
                {
                    obi.visible = true;
                }

                // Wenn es eine Nachlieferung ist, soll sie automatisch sofort freigeschalten werden #26596
                if (GlobalHelper.IsNachlieferung(obi.obiIssueDate))
                    obi.visible = true;

                // Runs before the module is added, so a premium grave's payments are extended
                // based on this ad's issue date even if storing the module fails later.
                AddOneYearToPaymentEntry(graveId, obi.obiIssueDate);

                obi.orderID = orderId;

                // Licence holder 66 derives the type from rubric codes; all others map the base
                // rubric through GetObituaryType.
                if (_lhCon.ID != 66)
                {
                    obi.obituaryType = GetObituaryType(_currentClassifiedEntity._strBaseRubrik);
                }
                else
                {
                    obi.obituaryType = GetObiTypeForMitteldeutsche(_currentClassifiedEntity._strBaseRubrik);
                }

                // Same value as OBITUARY_TABMODULE_TYPEID; Nachruf mode switches to the Nachrufe
                // type and the Nachruf title.
                obi.moduleTypeID = 3;/*tabmoduletype*/
                obi.title = _strObituaryTabModuleTitle; /*traueranzeigen*/
                if (IsImportForNachruf())
                {
                    obi.moduleTypeID = NACHRUFE_TABMODULE_TYPEID;
                    obi.title = _strNachrufOnMemorialTitle;
                }

                //regionTaglogic
                obi.regionTag = strBookingArea;
                obi.columnCount = classifiedEntity.ColumnCount;

                if (_lhCon.ID == 1)
                {
                    obi.regionTag = classifiedEntity.Source;
                }

                // This check tests _lh.id, while most neighbouring checks test _lhCon.ID.
                if (_lh.id == 80 || _lh.id == 220)
                {
                    obi.regionTag = GetRegionForLh80Lh220(strSource);
                }

                // Fixed issue names replace the converter result; 183 matches both this branch and
                // a later one, so the later name wins.
                if (_lhCon.ID == 56 || _lhCon.ID == 183)
                {
                    obi.obiIssue = "Eßlinger Zeitung/Cannstatter Zeitung";
                }

                if (_lh.id == 57)
                {
                    obi.obiIssue = "OM-Medien";
                }

                if (_lh.id == 65)
                {
                    // The region must be computed first, because the next line replaces
                    // obi.obiIssue with the issue name.
                    obi.regionTag = GetRegionForLH65(obi.obiIssue);
                    obi.obiIssue = GetIssueForLH65(obi.obiIssue);
                }

                if (_lhCon.ID == 155)
                {
                    ObituaryIssueConverter obiIssueConverter = new ObituaryIssueConverter(_lhCon);
                    obi.regionTag = obiIssueConverter.GetRegionForLH155(strBookingArea);
                }

                if (_lhCon.ID == 156)
                {

                    obi.regionTag = GetRegionForLH156(strBookingArea);
                    // strBookingArea is replaced too, so the grave's region tag below collects the
                    // mapped value rather than the raw booking area; 192 and 232 do the same.
                    strBookingArea = GetRegionForLH156(strBookingArea);
                }

                if (_lhCon.ID == 150 || _lhCon.ID == 183)
                {
                    obi.obiIssue = "drarovio.Trauerportal Showcase";
                }


                if (_lhCon.ID == 187)
                {
                    // For 187 the region is the raw source.
                    obi.obiIssue = "Westfalen-Blatt";
                    obi.regionTag = strSource;
                }

                if (_lhCon.ID == 192)
                {
                    obi.regionTag = GetRegionForLH192(strBookingArea);
                    strBookingArea = obi.regionTag;
                }

                if (_lhCon.ID == 232)
                {
                    // The region comes from the zip code and the issue from whether the source
                    // contains "blz" in any casing; a null source throws and the method returns
                    // -1.
                    obi.regionTag = GetRegionForLH232(classifiedEntity.DeceasedZipCode);
                    strBookingArea = obi.regionTag;
                    if (classifiedEntity.Source.ToLower().Contains("blz"))
                    {
                        obi.obiIssue = "Berliner Zeitung";
                    }
                    else
                    {
                        obi.obiIssue = "Berliner Kurier";
                    }
                }

                // The grave is loaded once; the changes for 74, 188 and 134 are saved by the
                // update in the inner try below.
                ImportApp.Webservice_IF_Portal.Grave grave = GlobalHelper.Webservice.getGraveByID(graveId).grave;

                if (_lhCon.ID == 74)
                {
                    // For 74 a grave listed in the funeral calendar becomes visible with its ad.
                    if (grave.funeralCalendar)
                    {
                        grave.visible = true;
                    }
                }


                if (_lhCon.ID == 188 || _lhCon.ID == 134)
                {
                    //2644 Erscheinungsdatum eingelesene Anzeigen werden erst am Erscheinung freigeschalten
                    if (obi.obiIssueDate.HasValue)
                    {
                        // Compares dates only: the ad is visible when its issue date is today or
                        // earlier, and then the grave is made visible too. This overrides the
                        // configuration and late-delivery settings above, so an ad dated in the
                        // future is stored hidden.
                        DateTime timeOne = new DateTime(obi.obiIssueDate.Value.Year, obi.obiIssueDate.Value.Month, obi.obiIssueDate.Value.Day);
                        DateTime timeTwo = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                        obi.visible = DateTime.Compare(timeOne, timeTwo) <= 0;
                        if (obi.visible && grave != null)
                        {
                            grave.visible = true;
                        }
                    }


                }



                try
                {
                    // Inner try, so a failed grave update is logged while the module is still
                    // created.
                    grave.isPayed = true;
                    //regionTag kann leer sein
                    if (grave.regionTag == null)
                    {
                        grave.regionTag = string.Empty;
                    }


                    //Suche über mehrere "Verkaufsgebiete" - variiert damit Anlassseite auch für alle Ausgaben gefunden wird
                    if (!grave.regionTag.Contains(strBookingArea))
                    {
                        // Example: region tag "A, B" with booking area "C" becomes "A, B, C"; an
                        // empty tag becomes ", C"; an area already present as a substring, such as
                        // "B" inside "AB", adds nothing. A null booking area makes Contains throw,
                        // which the inner catch logs.
                        grave.regionTag = grave.regionTag + @", " + strBookingArea;
                    }

                    grave = GlobalHelper.CheckValidDateForGrave(grave);
                    GlobalHelper.Webservice.updateGrave(grave);
                }
                catch (Exception ex)
                {
                    Global_Classes.IFLogger.logError(
                        @"CE2PortalImporter.AddObituaryTabModule() | Update Grave Region Failed: " + ex.Message);
                }
                obi.tabID = iTabId;
                obi.userID = _lhCon.OwnerID;
                obi.creationDate = DateTime.Now;
                // The external id is stored as description and reused as ad number in upload and
                // failure mails.
                obi.description = _currentClassifiedEntity._strExtID;
                obi.automaticVisibleProcess = false;
                obi.licenceHolderID = _lhCon.ID;

                // Empty ad text leaves fullAdText and text unset on the module.
                if (!string.IsNullOrEmpty(adFullText))
                {
                    obi.fullAdText = adFullText;
                    obi.text = adFullText;
                }

                // Each upload returns the stored path or null; a PDF may first be replaced by its
                // encrypted copy.
                obi.obiPdfPath = UploadFile(_currentClassifiedEntity.FileNamePDF, grave, _lhCon.ID, obi);
                obi.obiImageFullRes = UploadFile(_currentClassifiedEntity.FileNameFullJPG, grave, _lhCon.ID, obi);
                obi.obiImageThumb = UploadFile(_currentClassifiedEntity.FileNameSmallJPG, grave, _lhCon.ID, obi);
                obi.lastProg = @"ImportApp - " + _strCurrentImportUser;

                // Stored before the upload check below runs.
                int iObiTmId = AddTabModuleWithRetry(obi);

                //URSPRUNGSLOGIK
                if ((obi.obiImageFullRes != null) && (obi.obiPdfPath != null) && (obi.obiImageThumb != null))
                {
                    return iObiTmId;
                }
                return -1;
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"CE2PortalImporter.AddObituaryTabModule()" + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Calls addTabModule up to three times until a non-zero id comes back. After every
        /// executed attempt, successful or not, fullAdText and text are cleared on the object, so
        /// the second and third attempts send the module without text. A final failure is logged
        /// and mailed with the service's error details when available; an exception is logged and
        /// mailed and 0 is returned.
        /// </summary>
        private int AddTabModuleWithRetry(ImportApp.Webservice_NorveTia.TabModule obi)
        {
            try
            {
                int id = 0;
                ImportApp.Webservice_NorveTia.IDResponseObj result = null;
                for (int i = 0; i < 3; i++)
                {
                    if (id == 0)
                    {
                        result = GlobalHelper.MemWebservice.addTabModule(obi);
                        if (result != null && result.id != 0)
                        {
                            id = result.id;
                        }
                        // Remove uncknown characters causing null results on the webservices
                        obi.fullAdText = string.Empty;
                        obi.text = string.Empty;
                    }
                }

                if (id == 0)
                {
                    Global_Classes.IFLogger.logError(@"Es konnte kein Tabmodule angelegt werden: " + obi.description);


                    string strMessage;
                    if (result != null)
                    {
                        strMessage = string.Format(@"Timeout Problem --- AddTabModule --- Fehler: IsError: {0} - Message: {1} - LH: {2} - Time: {3} - Exception: {4}", result.isError, result.message, _lh.id, DateTime.Now, result.exception);
                    }
                    else
                    {
                        strMessage = string.Format(@"Timeout Problem --- AddTabModule --- Fehler: ResObj: NULL - LH: {0} - Time: {1}", _lh.id, DateTime.Now);
                    }


                    // The mail subject starts with the licence holder id so failures can be told
                    // apart per licence holder.
                    ImportApp.DRAROVIO.Anzeigen.Business.Globales.MailManager.SendSupportMail(@"developer@importapp.example,support@importapp.example,office@importapp.example", @"support@importapp.example", _lh.id + @": Traueranzeige konnte nicht hinzugefügt werden.", strMessage);
                }

                return id;
            }
            catch (Exception ex)
            {
                Global_Classes.IFLogger.logError(@"Es konnte kein Tabmodule angelegt werden: " + ex.Message + @" | " + ex.StackTrace);
                string strMessage = string.Format(@"Timeout Problem --- AddGrave --- Fehler: Message: {0} | {1} - LH: {2} - Time: {3}", ex.Message, ex.StackTrace, _lh.id, DateTime.Now);
                ImportApp.DRAROVIO.Anzeigen.Business.Globales.MailManager.SendSupportMail(@"developer@importapp.example,support@importapp.example,office@importapp.example", @"support@importapp.example", _lh.id + @": Traueranzeige konnte nicht hinzugefügt werden.", strMessage);
            }
            return 0;
        }

        /// <summary>
        /// Maps two-digit and some four-digit booking codes to lower-case region names, one code to
        /// two names; any other value, null included, is returned unchanged.
        /// </summary>
        private string GetRegionForLH192(string regionTag)
        {
            switch (regionTag)
            {
                case "01":
                    return "bergsträßer-anzeiger";
                case "02":
                    return "mannheimer";
                case "03":
                    return "südhessen";
                case "04":
                    return "schwetzinger-zeitung";
                case "05":
                    return "fränkische-nachrichten";
                case "1472":
                    return "fränkische-nachrichten";
                case "9921":
                    return "mannheimer,schwetzinger-zeitung";
                case "1494":
                    return "bergsträßer-anzeiger";
                default:
                    return regionTag;
            }
        }

        /// <summary>
        /// Extends payment periods of premium graves when an ad arrives. For every payment, a
        /// missing end date or one before the issue date becomes the issue date plus one year; an
        /// end after the issue date gets one more year only when the issue date lies more than six
        /// months after the grave's creation. Errors are swallowed.
        /// </summary>
        private void AddOneYearToPaymentEntry(int graveId, DateTime? obiIssueDate)
        {
            try
            {
                ImportApp.Webservice_IF_Portal.Grave grave = GlobalHelper.Webservice.getGraveByID(graveId).grave;

                //Modifikationszeitpunkt vom Grave-Eintrag ist ausschlaggebend
                if (grave != null && grave.premium)
                {
                    ImportApp.Webservice_IF_Portal.Payment[] payments = GlobalHelper.Webservice.getPaymentItemsByGraveID(graveId).payments;
                    if (payments != null && payments.Length > 0)
                    {
                        // Examples: end 1 Mar and issue 10 Apr give an end of 10 Apr next year;
                        // grave created 1 Jan with end 1 Jan next year and issue 1 Aug add a year
                        // to that end; the same grave with issue 1 Mar stays unchanged.
                        foreach (ImportApp.Webservice_IF_Portal.Payment pv in payments)
                        {
                            //Wenn anlässlich der zeitlichen Abfolge im Masterticket-Modul ein Premium-Eintrag im Portal 
                            //nicht gelöscht wurde, reicht es vorhandenes Premium zu verlängern
                            if (!pv.outOfDate.HasValue || (obiIssueDate.HasValue && pv.outOfDate < obiIssueDate.Value))
                            {
                                //UnPremium
                                //ursprüngliche Importlogik "AddOneYear"
                                pv.outOfDate = obiIssueDate.Value.AddYears(1);
                            }
                            else if (pv.outOfDate.HasValue && obiIssueDate.HasValue &&
                                     grave.creationDate.HasValue && pv.outOfDate > obiIssueDate.Value &&
                                    (obiIssueDate.Value > grave.creationDate.Value.AddMonths(6)))
                            {
                                //neue Importlogik "AddOneYearToValue", Unterschied zur Ursprungslogik: dass es aufschlägt
                                //AddOneYearToValue erzeugt eine Rechungs- und Belegnummerperiode von einem Jahr
                                //aber dient nicht dem Box-Split (Datenbankfeature welches noch von DoubleEntry abhängt)
                                pv.outOfDate = pv.outOfDate.Value.AddYears(1);
                            }



                            // Saved for every payment, even when neither rule changed it.
                            GlobalHelper.Webservice.updatePaymentItem(pv);
                        }
                    }
                }
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Maps four-digit source codes to issue names, several codes sharing one name; unknown
        /// codes and any exception return the same fixed default name.
        /// </summary>
        private string GetIssueForLH154(string source)
        {
            try
            {


                switch (source)
                {
                    case "6000":
                        return "Gesamtausgabe WVW/ORA2";

                    case "6001":
                        return "Gesamtausgabe WVW/ORA";

                    case "6002":
                        return "Gesamtausgabe WVW";

                    case "6003":
                        return "Gesamtausgabe WVW";

                    case "6010":
                        return "Kombi WA Arnsberg + Sundern";

                    case "6012":
                        return "Wochen-Anzeiger Arnsberg";

                    case "6014":
                        return "Wochen-Anzeiger Sundern";

                    case "6011":
                        return "Kombi WA Arnsberg + Sundern";

                    case "6013":
                        return "Wochen-Anzeiger Arnsberg";

                    case "6015":
                        return "Wochen-Anzeiger Sundern";

                    case "6020":
                        return "Niederrhein-Anz. Dinsl./Voerde/Hünxe";

                    case "6022":
                        return "Niederrhein-Anzeiger Dinslaken";

                    case "6024":
                        return "Niederrhein-Anzeiger Voerde / Hünxe";

                    case "6030":
                        return "Wochen-Anzeiger Duisburg";

                    case "6032":
                        return "Wochen-Anzeiger Duisburg";

                    case "6034":
                        return "Wochen-Anzeiger Duisburg";

                    case "6036":
                        return "Wochen-Anzeiger Duisburg";

                    case "6038":
                        return "Wochen-Anzeiger Duisburg";

                    case "6040":
                        return "Wochen-Anzeiger Duisburg";

                    case "6042":
                        return "Wochen-Anzeiger Duisburg";

                    case "6044":
                        return "Wochen-Anzeiger Duisburg";

                    case "6046":
                        return "Wochen-Anzeiger Duisburg";

                    case "6048":
                        return "Wochen-Anzeiger Duisburg";

                    case "6050":
                        return "Wochen-Anzeiger Duisburg";

                    case "6052":
                        return "Wochen-Anzeiger Duisburg";

                    case "6031":
                        return "Wochen-Anzeiger Duisburg";

                    case "6033":
                        return "Wochen-Anzeiger Duisburg";

                    case "6035":
                        return "Wochen-Anzeiger Duisburg";

                    case "6037":
                        return "Wochen-Anzeiger Duisburg";

                    case "6039":
                        return "Wochen-Anzeiger Duisburg";

                    case "6041":
                        return "Wochen-Anzeiger Duisburg";

                    case "6043":
                        return "Wochen-Anzeiger Duisburg";

                    case "6045":
                        return "Wochen-Anzeiger Duisburg";

                    case "6047":
                        return "Wochen-Anzeiger Duisburg";

                    case "6049":
                        return "Wochen-Anzeiger Duisburg";

                    case "6051":
                        return "Wochen-Anzeiger Duisburg";

                    case "6053":
                        return "Wochen-Anzeiger Duisburg";

                    case "6070":
                        return "Rheinbote Düsseldorf";

                    case "6072":
                        return "Rheinbote Düsseldorf";

                    case "6074":
                        return "Rheinbote Düsseldorf";

                    case "6076":
                        return "Rheinbote Düsseldorf";

                    case "6078":
                        return "Rheinbote Düsseldorf";

                    case "6080":
                        return "Rheinbote Düsseldorf";

                    case "6082":
                        return "Rheinbote Düsseldorf";

                    case "6084":
                        return "Rheinbote Düsseldorf";

                    case "6086":
                        return "Rheinbote Düsseldorf";

                    case "6088":
                        return "Rheinbote Düsseldorf";

                    case "6100":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg";

                    case "6101":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg";

                    case "6102":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg + Klever Wochenblatt";

                    case "6103":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg + Klever Wochenblatt";

                    case "6110":
                        return "Stadtspiegel Essen";

                    case "6112":
                        return "Nord Anzeiger Essen";

                    case "6114":
                        return "Nord Anzeiger Essen";

                    case "6116":
                        return "Nord Anzeiger Essen";

                    case "6118":
                        return "Süd Anzeiger Essen";

                    case "6120":
                        return "Süd Anzeiger Essen";

                    case "6122":
                        return "Süd Anzeiger Essen";

                    case "6124":
                        return "West Anzeiger Essen";

                    case "6126":
                        return "Borbeck Kurier";

                    case "6128":
                        return "Werden/Kettwig Kurier";

                    case "6130":
                        return "Kettwig Kurier";

                    case "6132":
                        return "Werden Kurier";

                    case "6134":
                        return "Steeler Kurier";

                    case "6136":
                        return "Ruhr Kurier";

                    case "6138":
                        return "Ruhr Kurier";

                    case "6140":
                        return "Ruhr Kurier";

                    case "6142":
                        return "Steeler Kurier / Ruhr Kurier";

                    case "6144":
                        return "Ruhr Kurier / Süd-Anzeiger Essen";

                    case "6111":
                        return "Stadtspiegel Essen";

                    case "6113":
                        return "Nord Anzeiger Essen";

                    case "6115":
                        return "Nord Anzeiger Essen";

                    case "6117":
                        return "Nord Anzeiger Essen";

                    case "6119":
                        return "Süd Anzeiger Essen";

                    case "6121":
                        return "Süd Anzeiger Essen";

                    case "6123":
                        return "Süd Anzeiger Essen";

                    case "6125":
                        return "West Anzeiger Essen";

                    case "6127":
                        return "Borbeck Kurier";

                    case "6129":
                        return "Werden/Kettwig Kurier";

                    case "6131":
                        return "Kettwig Kurier";

                    case "6133":
                        return "Werden Kurier";

                    case "6135":
                        return "Steeler Kurier";

                    case "6137":
                        return "Ruhr Kurier";

                    case "6139":
                        return "Ruhr Kurier";

                    case "6141":
                        return "Ruhr Kurier";

                    case "6143":
                        return "Steeler Kurier / Ruhr Kurier";

                    case "6145":
                        return "Ruhr Kurier / Süd-Anzeiger Essen";

                    case "6160":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6161":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6162":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6163":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6164":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6165":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6166":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6167":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6168":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6169":
                        return "Stadtspiegel Gelsenkirchen";

                    case "6180":
                        return "Gocher Wochenblatt";

                    case "6181":
                        return "Gocher Wochenblatt";

                    case "6190":
                        return "Kombi Stadtanzeiger Hagen + Herdecke/Wetter/Vorhalle";

                    case "6192":
                        return "Stadtanzeiger Herdecke/Wetter";

                    case "6194":
                        return "Stadtanzeiger Hagen";

                    case "6196":
                        return "Stadtanzeiger Hagen";

                    case "6198":
                        return "Stadtanzeiger Hagen";

                    case "6200":
                        return "Stadtanzeiger Hagen";

                    case "6202":
                        return "Stadtanzeiger Hagen";

                    case "6191":
                        return "Stadtanzeiger Hagen + Herdecke/Wetter/Vorhalle";

                    case "6193":
                        return "Stadtanzeiger Herdecke/Wetter";

                    case "6195":
                        return "Stadtanzeiger Hagen";

                    case "6197":
                        return "Stadtanzeiger Hagen";

                    case "6199":
                        return "Stadtanzeiger Hagen";

                    case "6201":
                        return "Stadtanzeiger Hagen";

                    case "6203":
                        return "Stadtanzeiger Hagen";

                    case "6210":
                        return "Stadtspiegel Hattingen/Niedersprockhövel";

                    case "6211":
                        return "Stadtspiegel Hattingen/Niedersprockhövel";

                    case "6220":
                        return "Wochenblatt Herne/Wanne-Eickel";

                    case "6222":
                        return "Wochenblatt Herne/Wanne-Eickel";

                    case "6224":
                        return "Wochenblatt Herne/Wanne-Eickel";

                    case "6221":
                        return "Wochenblatt Herne/Wanne-Eickel";

                    case "6223":
                        return "Wochenblatt Herne/Wanne-Eickel";

                    case "6225":
                        return "Wochenblatt Herne/Wanne-Eickel";

                    case "6230":
                        return "Stadtspiegel Iserlohn + Hemer";

                    case "6232":
                        return "Stadtspiegel Iserlohn";

                    case "6234":
                        return "Stadtspiegel Hemer";

                    case "6231":
                        return "Stadtspiegel Iserlohn + Hemer";

                    case "6233":
                        return "Stadtspiegel Iserlohn";

                    case "6235":
                        return "Stadtspiegel Hemer";

                    case "6240":
                        return "Stadtspiegel Kamen + Unna";

                    case "6242":
                        return "Stadtspiegel Kamen";

                    case "6244":
                        return "Stadtspiegel Unna";

                    case "6250":
                        return "Klever Wochenblatt";

                    case "6251":
                        return "Klever Wochenblatt";

                    case "6260":
                        return "Wochen-Anzeiger Langenfeld/Monheim/Hilden";

                    case "6262":
                        return "Wochen-Anzeiger Langenfeld/Monheim";

                    case "6264":
                        return "Wochen-Anzeiger Monheim";

                    case "6266":
                        return "Wochen-Anzeiger Hilden";

                    case "6268":
                        return "Wochen-Anzeiger Langenfeld";

                    case "6261":
                        return "Wochen-Anzeiger Langenfeld/Monheim/Hilden";

                    case "6263":
                        return "Wochen-Anzeiger Langenfeld/Monheim";

                    case "6265":
                        return "Wochen-Anzeiger Monheim";

                    case "6267":
                        return "Wochen-Anzeiger Hilden";

                    case "6269":
                        return "Wochen-Anzeiger Langenfeld";

                    case "6290":
                        return "Stadtspiegel Menden + Froendenberg";

                    case "6292":
                        return "Stadtspiegel Menden/Lendringsen/Balve";

                    case "6294":
                        return "Stadtspiegel Fröndenberg/Wickede";

                    case "6291":
                        return "Stadtspiegel Menden + Froendenberg";

                    case "6293":
                        return "Stadtspiegel Menden/Lendringsen/Balve";

                    case "6295":
                        return "Stadtspiegel Fröndenberg/Wickede";

                    case "6300":
                        return "Wochen-Magazin Moers + Kamp-L. + Neuk-Vluyn";

                    case "6302":
                        return "Wochen-Magazin Moers + Kamp-Lintfort";

                    case "6304":
                        return "Wochen-Magazin Moers";

                    case "6306":
                        return "Wochen-Magazin Kamp-Lintfort, Rheinberg";

                    case "6308":
                        return "Wochen-Magazin Neukirchen-Vluyn";

                    case "6320":
                        return "Mülheimer Woche";

                    case "6322":
                        return "Mülheimer Woche";

                    case "6324":
                        return "Mülheimer Woche";

                    case "6326":
                        return "Mülheimer Woche";

                    case "6328":
                        return "Mülheimer Woche";

                    case "6321":
                        return "Mülheimer Woche";

                    case "6323":
                        return "Mülheimer Woche";

                    case "6325":
                        return "Mülheimer Woche";

                    case "6327":
                        return "Mülheimer Woche";

                    case "6329":
                        return "Mülheimer Woche";

                    case "6340":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6342":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6344":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6346":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6348":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6341":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6343":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6345":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6347":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6349":
                        return "Wochen-Anzeiger Oberhausen";

                    case "6360":
                        return "Stadtspiegel Re+Marl+Dat+Herten";

                    case "6362":
                        return "Stadtspiegel Recklinghausen";

                    case "6364":
                        return "Stadtspiegel Recklinghausen";

                    case "6366":
                        return "Stadtspiegel Recklinghausen";

                    case "6368":
                        return "Stadtspiegel Datteln/Waltrop";

                    case "6370":
                        return "Stadtspiegel Marl";

                    case "6372":
                        return "Stadtspiegel Herten";

                    case "6380":
                        return "wap Schwelm/Gevelsberg/Ennepetal";

                    case "6382":
                        return "wap Schwelm";

                    case "6384":
                        return "wap Gevelsberg";

                    case "6386":
                        return "wap Ennepetal";

                    case "6381":
                        return "wap Schwelm/Gevelsberg/Ennepetal";

                    case "6383":
                        return "wap Schwelm";

                    case "6385":
                        return "wap Gevelsberg";

                    case "6387":
                        return "wap Ennepetal";

                    case "6400":
                        return "Stadtanzeiger Velbert + Heiligenhaus";

                    case "6402":
                        return "Stadtanzeiger Velbert-Birth";

                    case "6404":
                        return "Stadtanzeiger Heiligenhaus";

                    case "6406":
                        return "Stadtanzeiger Neviges / Langenberg";

                    case "6401":
                        return "Stadtanzeiger Velbert + Heiligenhaus";

                    case "6403":
                        return "Stadtanzeiger Velbert-Birth";

                    case "6405":
                        return "Stadtanzeiger Heiligenhaus";

                    case "6407":
                        return "Stadtanzeiger Neviges / Langenberg";

                    case "6420":
                        return "Der Weseler + Der Xantener";

                    case "6422":
                        return "Der Weseler";

                    case "6424":
                        return "Der Xantener";
                    // 250-Ausgaben Veröffentlichungsorte
                    case "6500":
                        return "Stadtspiegel Menden+Fröndenberg+Iserlohn/Hemer";

                    case "6501":
                        return "Stadtspiegel Menden+Fröndenberg+Iserlohn/Hemer";

                    case "6502":
                        return "Klever + Gocher Wochenblatt";

                    case "6503":
                        return "Klever + Gocher Wochenblatt";

                    case "6504":
                        return "Klever + Gocher Wochenblatt + Stadtanzeiger Emmerich";

                    case "6505":
                        return "Klever + Gocher Wochenblatt + Stadtanzeiger Emmerich";

                    case "6506":
                        return "Rheinbote DüsselDorf + Wochenanzeiger Langenfeld/Hilden/Monheim";

                    case "6508":
                        return "Wochen-Magazin Moers+Kamp-L+Neuk.Vlyn + Wochenanzeiger Duisburg";

                    case "6510":
                        return "Niederrheinanzeiger Dinslaken + Wochenanzeiger Duisburg";

                    case "6512":
                        return "Stadtspiegel Menden+Fröndenberg + Wochenanzeiger Arnsb.+Sundern";

                    case "6513":
                        return "Stadtspiegel Menden+Fröndenberg + Wochenanzeiger Arnsb.+Sundern";

                    case "6514":
                        return "Wochenblatt Herne/Wanne + Stadtanzeiger Castrop-Rauxel";

                    case "6515":
                        return "Wochenblatt Herne/Wanne + Stadtanzeiger Castrop-Rauxel";

                    case "6516":
                        return "Stadtspiegel Hattingen + Bochum";

                    case "6517":
                        return "Stadtspiegel Hattingen + Bochum";

                    case "6519":
                        return "Stadtanzeiger Velbert/Heiligenhaus+ Der Werdener + Südanzeiger Essen";

                    case "6630":
                        return "Stadtanzeiger Velbert/Heiligenhaus + Der Werdener";

                    case "6636":
                        return "wap Schwelm / Gevelsberg / Ennepetal";

                    case "6640":
                        return "wap Schwelm";

                    case "6642":
                        return "Stadtanzeiger Velbert/Heiligenhaus";

                    case "6702":
                        return "Gesamtausgabe ORA";

                    case "6703":
                        return "Gesamtausgabe ORA";

                    case "6710":
                        return "Stadtspiegel Bochum + Wattenscheid";

                    case "6712":
                        return "Stadtspiegel Bochum";

                    case "6714":
                        return "Stadtspiegel Bochum";

                    case "6716":
                        return "Stadtspiegel Bochum";

                    case "6718":
                        return "Stadtspiegel Bochum";

                    case "6720":
                        return "Stadtspiegel Bochum";

                    case "6722":
                        return "Stadtspiegel Wattenscheid";

                    case "6711":
                        return "Stadtspiegel Bochum + Wattenscheid";

                    case "6713":
                        return "Stadtspiegel Bochum";

                    case "6715":
                        return "Stadtspiegel Bochum";

                    case "6717":
                        return "Stadtspiegel Bochum";

                    case "6719":
                        return "Stadtspiegel Bochum";

                    case "6721":
                        return "Stadtspiegel Bochum";

                    case "6723":
                        return "Stadtspiegel Wattenscheid";

                    case "6730":
                        return "Stadtspiegel Bottrop";

                    case "6731":
                        return "Stadtspiegel Bottrop";

                    case "6740":
                        return "Stadtanz.Castrop-Rauxel";

                    case "6741":
                        return "Stadtanz.Castrop-Rauxel";

                    case "6750":
                        return "Stadtspiegel Dorsten";

                    case "6760":
                        return "Stadtanzeiger Dortmund";

                    case "6761":
                        return "Stadtanzeiger Dortmund";

                    case "6762":
                        return "City-Anzeiger Dortmund";

                    case "6763":
                        return "City-Anzeiger Dortmund";

                    case "6764":
                        return "Nord-Anzeiger Dortmund";

                    case "6765":
                        return "Nord-Anzeiger Dortmund";

                    case "6766":
                        return "Ost-Anzeiger Dortmund";

                    case "6767":
                        return "Ost-Anzeiger Dortmund";

                    case "6768":
                        return "Süd-Anzeiger Dortmund";

                    case "6769":
                        return "Süd-Anzeiger Dortmund";

                    case "6770":
                        return "Süd-Anzeiger Dortmund";

                    case "6771":
                        return "Süd-Anzeiger Dortmund";

                    case "6772":
                        return "Süd-Anzeiger Dortmund";

                    case "6773":
                        return "Süd-Anzeiger Dortmund";

                    case "6774":
                        return "Süd-Anzeiger Dortmund";

                    case "6775":
                        return "Süd-Anzeiger Dortmund";

                    case "6776":
                        return "West-Anzeiger Dortmund";

                    case "6777":
                        return "West-Anzeiger Dortmund";

                    case "6778":
                        return "West-Anzeiger Dortmund";

                    case "6779":
                        return "West-Anzeiger Dortmund";

                    case "6780":
                        return "West-Anzeiger Dortmund";

                    case "6781":
                        return "West-Anzeiger Dortmund";

                    case "6782":
                        return "West-Anzeiger Dortmund";

                    case "6783":
                        return "West-Anzeiger Dortmund";

                    case "6790":
                        return "Stadtspiegel Gladbeck";

                    case "6791":
                        return "Stadtspiegel Gladbeck";

                    case "6810":
                        return "Stadtspiegel Haltern";

                    case "6820":
                        return "Lüner Anzeiger";

                    case "6822":
                        return "Lüner Anzeiger";

                    case "6824":
                        return "Lüner Anzeiger";

                    case "6821":
                        return "Lüner Anzeiger";

                    case "6823":
                        return "Lüner Anzeiger";

                    case "6825":
                        return "Lüner Anzeiger";

                    case "6830":
                        return "Ruhr-Anzeiger Schwerte";

                    case "6840":
                        return "Witten aktuell";

                    case "6841":
                        return "Witten aktuell";

                    case "6850":
                        return "Stadtspiegel Haltern + Dorsten";

                    case "6852":
                        return "Süd-Anzeiger Dortmund + Ruhr-Anzeiger Schwerte";

                    case "6854":
                        return "Stadtspiegel Bochum + Witten aktuell";

                    case "6855":
                        return "Stadtspiegel Bochum + Witten aktuell";

                    default:
                        return @"WVW/ORA";
                }
            }
            catch
            {
                return "WVW/ORA";
            }
        }

        /// <summary>
        /// Maps source codes to comma-separated region codes, codes with a trailing T mapping like
        /// the code without it; unknown or null sources give an empty string.
        /// </summary>
        private string GetRegionForLh80Lh220(string source)
        {
            switch (source)
            {
                case "4040":
                case "4080":
                case "31FamDo":
                case "3200":
                case "4380":
                case "4520":
                    return "RU";

                case "5533":
                case "5533T":
                    return "MZ";

                case "4200":
                    return "RU,DZ";

                case "4320":
                    return "RU,HZ";

                case "2400":
                    return "MZ,EVZ,GZ,MLZ";

                case "5523":
                case "5523T":
                    return "MZ,EVZ";

                case "3301":
                    return "MZ,GZ";

                case "4010":
                    return "MZ,MLZ";

                case "9100":
                case "9110":
                case "9401":
                    return "HWA";

                case "9200":
                    return "MHB";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Translates a comma-separated region list through assets\156.csv beside the entry
        /// assembly. Each line is "from;to"; for every input tag, each line whose trimmed first
        /// column equals the trimmed tag appends its trimmed second column, joined by ",". Example:
        /// input "A, B" with lines "A;X", "B;Y" and "A;Z" gives "X,Z,Y". The file is read once per
        /// tag; a missing file, a line without ";" or a null input is logged and the text collected
        /// so far is returned.
        /// </summary>
        private string GetRegionForLH156(string strRegionTag)
        {
            string aktuelleRegion = string.Empty;

            try
            {
                string[] regionTagList = strRegionTag.Split(',');
                foreach (string regionTag in regionTagList)
                {

                    //Überprüfe aktuelle Exe
                    string path = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                    string file = path + @"\assets\156.csv";

                    //Hier soll die Datei eingelesen werden
                    List<string> lines = new List<string>();

                    string line;
                    using (StreamReader sr = new StreamReader(file, System.Text.Encoding.Default))
                    {
                        while ((line = sr.ReadLine()) != null)
                        {
                            string[] regionen = line.Split(';');
                            string regionFrom = regionen[0].Trim();
                            string regionTo = regionen[1].Trim();
                            if (regionTag.Trim() == regionFrom)
                            {
                                if (aktuelleRegion.Length == 0)
                                {
                                    aktuelleRegion += regionTo;
                                }
                                else
                                {
                                    aktuelleRegion = aktuelleRegion + "," + regionTo;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"CE2PortalImporter.getRegionForLH156()" + e.Message);
            }

            return aktuelleRegion;
        }

        /// <summary>
        /// Same lookup with assets\175.csv, except that the second column is the key and the first
        /// the value, nothing is trimmed and values are joined by ", ". Example: input "X" with
        /// lines "A;X" and "B;X" gives "A, B", while " X" matches nothing.
        /// </summary>
        private string GetRegionForLH175(string strRegionTag)
        {
            string aktuelleRegion = string.Empty;

            try
            {
                string[] regionTagList = strRegionTag.Split(',');
                foreach (string regionTag in regionTagList)
                {

                    //Überprüfe aktuelle Exe
                    string path = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                    string file = path + @"\assets\175.csv";

                    //Hier soll die Datei eingelesen werden
                    List<string> lines = new List<string>();

                    string line;
                    using (StreamReader sr = new StreamReader(file, System.Text.Encoding.Default))
                    {
                        while ((line = sr.ReadLine()) != null)
                        {
                            string[] regionen = line.Split(';');
                            string regionFrom = regionen[1];
                            string regionTo = regionen[0];
                            if (regionTag == regionFrom)
                            {
                                if (aktuelleRegion.Length == 0)
                                {
                                    aktuelleRegion += regionTo;
                                }
                                else
                                {
                                    aktuelleRegion = aktuelleRegion + ", " + regionTo;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"CE2PortalImporter.getRegionForLH156()" + e.Message);
            }

            return aktuelleRegion;
        }

        /// <summary>
        /// Picks the ad type by searching the rubric for codes in a fixed priority: "801_01" gives
        /// type 1, "801_02" type 2, "801_04" or "802_01" type 3, "801_03" type 4, anything else
        /// type 1. A rubric holding several codes gets the first in this order; a null rubric
        /// throws, which AddObituaryTabModule turns into -1.
        /// </summary>
        private ImportApp.Webservice_NorveTia.ObituaryType GetObiTypeForMitteldeutsche(string rubrik)
        {
            ImportApp.Webservice_NorveTia.ObituaryType obiType = new ImportApp.Webservice_NorveTia.ObituaryType();
            if (rubrik.IndexOf(@"801_01") != -1)//Todesanzeige/Traueranzeige
            {
                obiType.id = 1;
                obiType.title = @"Traueranzeige";
            }
            else if (rubrik.IndexOf(@"801_02") != -1)//Danksagung
            {
                obiType.id = 2;
                obiType.title = @"Danksagung";
            }
            else if (rubrik.IndexOf(@"801_04") != -1 || rubrik.IndexOf(@"802_01") != -1)//Nachruf
            {
                obiType.id = 3;
                obiType.title = @"Nachruf";
            }
            else if (rubrik.IndexOf(@"801_03") != -1)//Gedenken
            {
                obiType.id = 4;
                obiType.title = "Gedenken";
            }
            else
            {
                obiType.id = 1;
                obiType.title = @"Traueranzeige";
            }

            return obiType;
        }

        /// <summary>
        /// Maps the rubric code to a portal ad type per licence holder using ordinal,
        /// case-sensitive Equals. For 224 and 222 an unknown or null code leaves the type with its
        /// default values and no title, while the other branches fall back to their main type. Only
        /// the 224, 222, 227 and 229 branches fill licenceHolderID and shortTag.
        /// </summary>
        private ImportApp.Webservice_NorveTia.ObituaryType GetObituaryType(string obiType)
        {
            ImportApp.Webservice_NorveTia.ObituaryType type = new ImportApp.Webservice_NorveTia.ObituaryType();
            if (_lhCon.ID == 224)
            {
                if (obiType != null && obiType.Equals(@"TA"))
                {
                    type.id = 5;
                    type.licenceHolderID = 224;
                    type.shortTag = @"TA";
                    type.title = @"Traueranzeigen";
                }
                else if (obiType != null && obiType.Equals(@"DA"))
                {
                    type.id = 7;
                    type.licenceHolderID = 224;
                    type.shortTag = @"DA";
                    type.title = @"Danksagungen";
                }
                else if (obiType != null && obiType.Equals(@"NA"))
                {
                    type.id = 6;
                    type.licenceHolderID = 224;
                    type.shortTag = @"NA";
                    type.title = @"Firmennachrufe";
                }
                else if (obiType != null && obiType.Equals(@"MA"))
                {
                    type.id = 8;
                    type.licenceHolderID = 224;
                    type.shortTag = @"MA";
                    type.title = @"Zum Gedenken";
                }
            }
            else if (_lhCon.ID == 222)
            {
                if (obiType != null && obiType.Equals(@"TA"))
                {
                    type.id = 9;
                    type.licenceHolderID = 222;
                    type.shortTag = @"TA";
                    type.title = @"Traueranzeigen";
                }
                else if (obiType != null && obiType.Equals(@"DA"))
                {
                    type.id = 12;
                    type.licenceHolderID = 222;
                    type.shortTag = @"DA";
                    type.title = @"Danksagung";
                }
                else if (obiType != null && obiType.Equals(@"NA"))
                {
                    type.id = 10;
                    type.licenceHolderID = 222;
                    type.shortTag = @"NA";
                    type.title = @"Nachrufe";
                }
                else if (obiType != null && obiType.Equals(@"MA"))
                {
                    type.id = 11;
                    type.licenceHolderID = 222;
                    type.shortTag = @"MA";
                    type.title = @"Jahresgedenken";
                }
            }
            else if (_lhCon.ID == 227)
            {
                if (obiType != null && obiType.Equals(@"TA"))
                {
                    type.id = 124;
                    type.licenceHolderID = 227;
                    type.shortTag = @"TA";
                    type.title = @"Traueranzeigen";
                }
                else if (obiType != null && obiType.Equals(@"DA"))
                {
                    type.id = 123;
                    type.licenceHolderID = 227;
                    type.shortTag = @"DA";
                    type.title = @"Trauerdanksagungen";
                }
                else if (obiType != null && obiType.Equals(@"NA"))
                {
                    type.id = 122;
                    type.licenceHolderID = 227;
                    type.shortTag = @"NA";
                    type.title = @"Nachrufe";
                }
                else
                {
                    type.id = 124;
                    type.licenceHolderID = 227;
                    type.shortTag = @"TA";
                    type.title = @"Traueranzeigen";
                }
            }
            else if (_lhCon.ID == 229)
            {
                // 229 uses numeric rubric codes; "9250" gets shortTag "TA" with the title
                // Jahresgedenken, and any code not listed becomes type 15 with shortTag "9000".
                if (obiType != null && obiType.Equals(@"9100"))
                {
                    //DA
                    type.id = 16;
                    type.licenceHolderID = 229;
                    type.shortTag = @"DA";
                    type.title = @"Danksagungen";
                }
                else if (obiType != null && (obiType.Equals(@"9200") || obiType.Equals(@"9205") || obiType.Equals(@"9210") || obiType.Equals(@"9220")))
                {
                    //NA
                    type.id = 17;
                    type.licenceHolderID = 229;
                    type.shortTag = @"NA";
                    type.title = @"Nachrufe";
                }
                else if (obiType != null && obiType.Equals(@"9250"))
                {
                    //MA
                    type.id = 18;
                    type.licenceHolderID = 229;
                    type.shortTag = @"TA";
                    type.title = @"Jahresgedenken";
                }
                else
                {
                    //TP (9000)
                    type.id = 15;
                    type.licenceHolderID = 229;
                    type.shortTag = @"9000";
                    type.title = @"Traueranzeigen";
                }
            }
            else if (_lhCon.ID == 31)
            {
                if (obiType != null && obiType.Equals(@"AS"))
                {
                    type.id = 15;
                    type.title = @"Angehörigensuche";
                }
                else if (obiType != null && obiType.Equals(@"BK"))
                {
                    type.id = 16;
                    type.title = @"Bestattungskalender";
                }
                else
                {
                    type.id = 3;// Traueranzeige
                    type.title = @"Traueranzeige";
                }


            }
            else if (_lhCon.ID == 182)
            {
                if (obiType != null && obiType.Equals(@"FD"))
                {
                    type.id = 60;
                    type.title = @"Danksagungen";
                }
                else if (obiType != null && obiType.Equals(@"FA"))
                {
                    type.id = 61;
                    type.title = @"Anteilnahmen";
                }
                else if (obiType != null && obiType.Equals(@"FJ"))
                {
                    type.id = 62;
                    type.title = @"Jahrestage";
                }
                else
                {
                    type.id = 59;
                    type.title = @"Traueranzeigen";
                }


            }
            else if (_lhCon.ID == 230)
            {
                if (obiType != null && obiType.Equals(@"806000-RNZ"))
                {
                    type.id = 5;
                    type.title = @"Danksagungen";
                }
                else if (obiType != null && (obiType.Equals(@"807000-RNZ") || obiType.Equals(@"808000-RNZ")))
                {
                    type.id = 6;
                    type.title = @"Nachrufe";
                }
                else
                {
                    type.id = 4;
                    type.title = @"Todesanzeigen";
                }

            }
            else if (_lhCon.ID == 235)
            {
                if (obiType != null && obiType.Equals(@"DA"))
                {
                    type.id = 123;
                    type.title = @"Danksagungen";
                }
                else
                {
                    type.id = 122;
                    type.title = @"Traueranzeige";
                }
            }
            else
            {
                if (obiType != null && obiType.Equals(@"TA"))
                {
                    type.id = 1;
                    type.title = @"Traueranzeige";
                }
                else if (obiType != null && obiType.Equals(@"DA"))
                {
                    type.id = 2;
                    type.title = @"Danksagung";
                }
                else if (obiType != null && obiType.Equals(@"NA"))
                {
                    type.id = 3;
                    type.title = @"Nachruf";
                }
                else if (obiType != null && obiType.Equals(@"GA"))
                {
                    type.id = 4;
                    type.title = @"Gedenken";
                }
                else
                {
                    type.id = 1;
                    type.title = @"Traueranzeige";
                }
            }

            return type;
        }

        /// <summary>
        /// Creates a visible text module of type 3 that links an existing obituary id to a tab and
        /// order, stamped with the import user, through the IF_Portal client's addTextTabModule.
        /// </summary>
        private void AddTabModule(int graveId, int obiId, int orderId, int userId, int tabId)
        {
            ImportApp.Webservice_IF_Portal.TabModule tabModule =
                new ImportApp.Webservice_IF_Portal.TabModule
                {
                    graveID = graveId,
                    moduleTypeID = 3, /*tabmoduletype*/
                    obituaryID = obiId,
                    orderID = orderId,
                    tabID = tabId,
                    title = _strObituaryTabModuleTitle, /*traueranzeigen*/
                    userID = userId,
                    visible = true,
                    creationDate = DateTime.Now,
                    lastProg = @"ImportApp - " + _strCurrentImportUser
                };
            GlobalHelper.Webservice.addTextTabModule(tabModule);
        }

        /// <summary>
        /// Uploads one ad file and returns its stored path, or null. PDFs are encrypted first
        /// except for licence holder 182, keeping the original name when that fails. With SFTP
        /// configured the transfer is handed to GlobalHelper.FTPTransfer; otherwise the file is
        /// read from the base path and sent to the media server up to three times until the answer
        /// contains "mediaserver". Failed uploads and missing files send a mail and log an error
        /// before returning null.
        /// </summary>
        private string UploadFile(string strFileName, ImportApp.Webservice_IF_Portal.Grave grave, int iLhId, ImportApp.Webservice_NorveTia.TabModule obi)
        {
            try
            {
                // ".pdf" anywhere in the lower-cased name triggers encryption.
                if (strFileName != null && strFileName.ToLower().Contains(@".pdf") &&
                    iLhId != 182 /*bis eine Lösung von Kundenseite zu #17433 besprochen wird*/)
                {
                    strFileName = SecurePDF(strFileName);
                }
            }
            catch (Exception) { }

            if (_lhCon.SftpTransfer == true)
            {
                return GlobalHelper.FTPTransfer(strFileName, grave, _lh, _strXmlBasePath, _lhCon, _strCurrentImportUser, obi.description);
            }

            {
                // A null file name yields a path ending in the separator, which File.Exists
                // rejects, so it takes the missing-file branch.
                string pathFileName = _strXmlBasePath + @"\" + strFileName;
                if (_strXmlBasePath.EndsWith(@"\"))
                {
                    pathFileName = _strXmlBasePath + strFileName;
                }

                if (File.Exists(pathFileName))
                {
                    // The whole file is read into memory; Convert.ToInt32 throws for files over 2
                    // GB, and that exception reaches the catch in AddObituaryTabModule.
                    BinaryReader br = new BinaryReader(File.Open(pathFileName, FileMode.Open, FileAccess.Read, FileShare.Read));
                    br.BaseStream.Position = 0;
                    byte[] original = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                    br.Close();

                    string strResult = GlobalHelper.WSMediaServer.PutFile(original, strFileName, grave.id, iLhId);
                    // An answer counts as success only when it contains "mediaserver" in any
                    // casing; up to two retries follow the first call.
                    if (strResult == null || !strResult.ToLower().Contains(@"mediaserver"))
                    {
                        strResult = GlobalHelper.WSMediaServer.PutFile(original, strFileName, grave.id, iLhId);
                    }
                    if (strResult == null || !strResult.ToLower().Contains(@"mediaserver"))
                    {
                        strResult = GlobalHelper.WSMediaServer.PutFile(original, strFileName, grave.id, iLhId);
                    }

                    if (strResult == null || !strResult.ToLower().Contains(@"mediaserver"))
                    {
                        // A new SMTP client with credentials from the settings is built for each
                        // failure, and an error while sending throws out of this method.
                        SmtpClient emailClient = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort)
                        {
                            Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.SmtpUser, ImportApp.Properties.Settings.Default.SmtpPassword)
                        };
                        MailMessage emailMessage = new MailMessage(@"noreply@portal.example", @"team@importapp.example", @"LH" + iLhId + @": Anzeige wurde unvollständig eingelesen: " + obi.description, @"Nutzer: " + _strCurrentImportUser);
                        emailClient.Send(emailMessage);

                        Global_Classes.IFLogger.logError(@"Fehler beim Hochladen einer Datei. Datei: " + pathFileName + @" konnte nicht erfolgreich hochgeladen werden. Anzeigennr: " + obi.description);
                        return null;
                    }
                    return strResult;
                }

                {

                    SmtpClient emailClient = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort)
                    {
                        Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.SmtpUser, ImportApp.Properties.Settings.Default.SmtpPassword)
                    };
                    MailMessage emailMessage = new MailMessage(@"noreply@portal.example", @"team@importapp.example", @"LH" + iLhId + @": Fehler beim Hochladen einer Datei. Datei: " + pathFileName + @" konnte nicht gefunden werden. Anzeigennr.: " + obi.description, @"Nutzer: " + _strCurrentImportUser);
                    emailClient.Send(emailMessage);

                    Global_Classes.IFLogger.logError(@"Fehler beim Hochladen einer Datei. Datei: " + pathFileName + @" konnte nicht gefunden werden.");
                    return null;
                }
            }
        }

        private string SecurePDF(string strFileName)
        {
            try
            {
                string xmlBasePath = _strXmlBasePath;
                var fileName = Path.Combine(xmlBasePath, strFileName);

                var secStrFileName = strFileName + @"-secured.pdf";
                var outPut = Path.Combine(xmlBasePath, secStrFileName);

                using (Stream input = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (Stream output = new FileStream(outPut, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(input);
                    iTextSharp.text.pdf.PdfEncryptor.Encrypt(reader, output, true, null, "secret", 2564);
                }

                return secStrFileName;
            }
            catch (Exception)
            {
                return strFileName;
            }
        }

        /// <summary>
        /// Sets the grave's portrait from the ad's image. Runs only when the ad names an image and
        /// the grave still shows a standard portrait, or for licence holder 182 when the ad asks to
        /// replace the image and the grave is not premium. The image is uploaded with a crop size
        /// to the portal URL plus "/MEDIASERVER", the grave is reloaded, its imagePath set and
        /// saved, and a statistic is counted. Errors are logged and reported, not thrown.
        /// </summary>
        private void AddGravePortraitPhoto(int graveId, ClassifiedEntity classifiedEntity)
        {
            try
            {
                if (!string.IsNullOrEmpty(classifiedEntity.imagePath))
                {
                    //load existing Grave
                    ImportApp.Webservice_IF_Portal.GraveResponseObj rs = GlobalHelper.Webservice.getGraveByID(graveId);
                    if (rs != null && rs.grave != null)
                    {
                        if (HasGraveStandardPortrait(rs.grave.imagePath) || (_lhCon.ID == 182 /* LH 182 always overwrites the imagepath */ && classifiedEntity.ReplaceImage && !rs.grave.premium))
                        {
                            //upload portrait with WinScp
                            Global_Classes.FTPWinScpUploader.AdUploadController uploader = new Global_Classes.FTPWinScpUploader.AdUploadController(_lhCon.ID);


                            //build and upload file name
                            string localFileName = @"memorialphoto";
                            // Upload name base is "<first>-<last>-", or "memorialphoto" when both
                            // names are empty.
                            if (!string.IsNullOrEmpty(classifiedEntity.DeceasedFirstName) || !string.IsNullOrEmpty(classifiedEntity.DeceasedLastName))
                            {
                                localFileName = classifiedEntity.DeceasedFirstName + @"-" + classifiedEntity.DeceasedLastName + @"-";
                            }

                            //try to overwrite profiling format
                            int width = 127;
                            // Default crop is 127 by 160; each dimension is overridden only by a
                            // numeric setting, and a missing setting object throws and aborts the
                            // photo step before any upload.
                            int height = 160;

                            int width2;
                            if (int.TryParse(GlobalHelper.Webservice.GetSettingByKey(@"Profiling.Cropping.Width", _lh.id).Setting.value, out width2))
                            {
                                width = width2;
                            }

                            int height2;
                            if (int.TryParse(GlobalHelper.Webservice.GetSettingByKey(@"Profiling.Cropping.Height", _lh.id).Setting.value, out height2))
                            {
                                height = height2;
                            }

                            //upload file
                            string strPortraitAdress = uploader.UploadFile(classifiedEntity.imagePath, _lhCon.PortalUrl + @"/MEDIASERVER", _lhCon.ID, localFileName, width, height);

                            if (!string.IsNullOrEmpty(strPortraitAdress))
                            {
                                //get Grave
                                string strValue = strPortraitAdress;
                                // The grave is loaded again after the upload and only imagePath is
                                // changed on that copy.
                                rs = GlobalHelper.Webservice.getGraveByID(graveId);
                                if (rs != null && rs.grave != null)
                                {
                                    rs.grave.imagePath = strValue;
                                    GlobalHelper.Webservice.updateGrave(rs.grave);
                                    Console.WriteLine(@"Portraitfoto von Grave Id:" + graveId + @" wurde aktualisiert.");

                                    //Statistik
                                    DBConnection.AddPortaitPhotoStatistic(_lhCon.ID, 1);
                                }
                                else
                                {
                                    Global_Classes.IFLogger.logError(@"[FEHLER] Beim Portraitfoto Hochladen. GraveId:" + graveId + @" konnte nicht gefunden werden.", true);
                                }
                            }
                            else
                            {
                                Global_Classes.IFLogger.logError(@"[FEHLER] Portraitfoto von GraveId :" + graveId + @" konnte nicht hochgeladen werden. Es wurde keine Rückgabe vom WebService zurückgegeben.", true);
                                GlobalHelper.ReportError(@"LH " + _lhCon.ID + @" // Portraifoto von GraveId " + graveId + @" könnte nicht hochgeladen werden", @"Ein Problem beim hochladen durch WinScp ist aufgetreten. Es wurde keine Rückgabe vom WebService zurückgegeben.");
                            }
                        }
                    }
                    else
                    {
                        Global_Classes.IFLogger.logError(@"[FEHLER] Beim Portraitfoto Hochladen. GraveId:" + graveId + @" konnte nicht gefunden werden.", true);
                    }

                }
            }
            catch (Exception e)
            {
                Global_Classes.IFLogger.logError(@"LH " + _lhCon.ID + @" // Portraifoto von GraveId " + graveId + @" könnte nicht hochgeladen werden. : " + e.Message, true);
                GlobalHelper.ReportError(@"LH " + _lhCon.ID + @" // Portraifoto von GraveId " + graveId + @" könnte nicht hochgeladen werden", e.Message);

            }
        }

        /// <summary>
        /// True when the path contains "portrait" in any casing or equals the licence holder's
        /// standard portrait path; a null path throws into the caller's catch.
        /// </summary>
        private bool HasGraveStandardPortrait(string portraitPath)
        {
            return portraitPath.ToLower().Contains(@"portrait") || portraitPath.ToLower().Equals(_lh.stdPortrait.ToLower());
        }

        static void sshCp_OnTransferEnd(string src, string dst, int transferredBytes, int totalBytes, string message)
        {
        }

        /// <summary>
        /// Used in log messages, giving "ExtID &lt;id&gt;" whenever an entity is set.
        /// </summary>
        public override string ToString()
        {
            if (_currentClassifiedEntity != null)
            {
                return @"ExtID " + _currentClassifiedEntity._strExtID;
            }
            return base.ToString();
        }

        /// <summary>
        /// Maps region codes, "C" to "CH" and "Z" to "ZW", leaving others unchanged. Comma lists
        /// are mapped item by item, empty items dropped and rejoined with ","; items are not
        /// trimmed. Example: "C,,Z,PL" gives "CH,ZW,PL", while "C, Z" gives "CH, Z"; a null input
        /// throws.
        /// </summary>
        private string GetRegionForLH65(string p)
        {
            if (p.IndexOf(',') != -1)
            {
                string[] outs = p.Split(new string[] { @"," }, StringSplitOptions.RemoveEmptyEntries);
                string output = string.Empty;
                foreach (var item in outs)
                {
                    string regionTag;
                    if (item == @"C")
                        regionTag = @"CH";
                    else if (item == @"Z")
                        regionTag = @"ZW";
                    else
                        regionTag = item;

                    output += @"," + regionTag;
                }
                return output.Trim(new char[] { ',' }).Trim();
            }
            else
            {
                if (p == @"C")
                    return @"CH";
                else if (p == @"Z")
                    return @"ZW";
                else
                    return p;
            }
        }

        /// <summary>
        /// Turns issue codes into issue names; null or empty gives a fixed default name. Comma
        /// lists are mapped per item and joined with ", ", e.g. "c,z" first becomes ", Chemnitz,
        /// Zwickau" and the leading comma and space are then trimmed to "Chemnitz, Zwickau".
        /// </summary>
        private string GetIssueForLH65(string p)
        {
            if (!string.IsNullOrEmpty(p))
            {
                if (p.IndexOf(',') != -1)
                {
                    string[] outs = p.Split(new string[] { @"," }, StringSplitOptions.RemoveEmptyEntries);
                    string output = string.Empty;
                    foreach (var item in outs)
                    {
                        output += @", " + IssuesForLH65(item);
                    }

                    return output.Trim(new char[] { ',' }).Trim();
                }
                else
                    return IssuesForLH65(p);
            }
            return @"Freie Presse";
        }

        /// <summary>
        /// Case-insensitive lookup of an issue code; unknown codes, including ones with surrounding
        /// spaces such as " z", give "Gesamtausgabe", and a null code throws.
        /// </summary>
        private string IssuesForLH65(string p)
        {
            switch (p.ToLower())
            {
                case @"ae":
                    return @"Auerbach";

                case @"ana":
                    return @"Annaberg";

                case @"au":
                    return @"Aue";

                case @"c":
                    return @"Chemnitz";

                case @"fg":
                    return @"Freiberg / Brand Erbisdorf";
                case @"flo":
                    return @"Flöha";
                case @"gc":
                    return @"Glauchau";
                case @"ges":
                    return @"Gesamtausgabe";
                case @"hot":
                    return @"Hohenstein-Ernstthal";
                case @"mab":
                    return @"Marienberg";
                case @"mw":
                    return @"Mittweida";
                case @"ovl":
                    return @"Oberes Vogtland";
                case @"pl":
                    return @"Plauen";
                case @"rc":
                    return @"Reichenbach";
                case @"rl":
                    return @"Rochlitz";
                case @"stl":
                    return @"Stollberg";
                case @"szb":
                    return @"Schwarzenberg";
                case @"wda":
                    return @"Werdau";
                case @"z":
                    return @"Zwickau";
                case @"zp":
                    return @"Zschopau";
                default:
                    return @"Gesamtausgabe";
            }
        }
    }
}
