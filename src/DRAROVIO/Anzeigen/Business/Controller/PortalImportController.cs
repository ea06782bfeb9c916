/*
 * Turns prepared notices into an XML2 exchange file and imports that file's entries into the
 * portal through web services, with message boxes asking the operator to confirm each stage. Start
 * runs the pipeline. When built from prepared notices, it first passes them through the
 * city-to-zip and region-tag adapters and writes the XML2 file. It then always reads the first
 * *_xml2.xml in the data folder back into entity objects, converts their PDFs to JPGs, checks the
 * files, and creates or updates portal entries. The numeric AnzeigenTyp in the config picks the
 * converter, entity class and importer at every stage, and the values 1, 2, 3 and 4 are each
 * handled. Errors are mostly logged and swallowed, so Start raises the completion event even after
 * a failed or cancelled import.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using ImportApp.Global_Classes;
using ImportApp.Properties;
using ImportApp.DRAROVIO.Anzeigen.Business.Adapter;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.DRAROVIO.Anzeigen.Business.XML2;
using ImportApp.Webservice_IF_Portal;
using DRAROVIO.Anzeigen.Business;
using DRAROVIO.Anzeigen.Business.XML2;
using DRAROVIO.Anzeigen.DataLayer;
using Grave = ImportApp.Webservice_IF_Portal.Grave;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Controller
{
    /// <summary>
    /// Diese Klasse konvertiert die Anzeigen ins XML2 Format und stoesst das Importieren ins Portal an
    /// </summary>
    internal class PortalImportController
    {
        /// <summary>
        /// Notices to write. Start replaces this array with each adapter's output before writing;
        /// it stays null when the object is built from an XML2 folder.
        /// </summary>
        private IAnzeige[] _aryIAnzeigen;
        /// <summary>
        /// Licence-holder configuration read throughout. The reference is readonly, but
        /// CheckIfSettingsCorrect can still change its OwnerID.
        /// </summary>
        private readonly LHConfig _lhCon;
        /// <summary>
        /// Folder holding the input XML, the PDFs and the generated images. For the second
        /// constructor it is the folder that already contains the *_xml2.xml file.
        /// </summary>
        private readonly string _strDataFolder;
        /// <summary>
        /// True unless the XML2-folder constructor clears it. It decides whether Start adapts and
        /// writes notices before importing.
        /// </summary>
        private readonly bool _bWriteXml2 = true;
        /// <summary>
        /// Path of the XML2 file picked by StartProcessingXml2.
        /// </summary>
        private string _strPathToXml2;
        /// <summary>
        /// Set by ConvertPDFToJpg when the operator refuses to delete existing JPGs.
        /// StartProcessingXml2 resets it before that call and stops if it comes back true.
        /// </summary>
        private bool _bConversionAborted;

        /// <summary>
        /// Used when the notices were prepared in the program. It leaves the web service clients as
        /// they are, so StartProcessingXml2 later takes the portal URL from whatever the stored
        /// settings already hold.
        /// </summary>
        public PortalImportController(LHConfig lhCon, string strDataFolder, IAnzeige[] aryAufbereiteteAnzeigen)
        {
            _lhCon = lhCon;
            _strDataFolder = strDataFolder;
            _aryIAnzeigen = aryAufbereiteteAnzeigen;
        }

        /// <summary>
        /// Used to import an XML2 file that already exists, so no XML2 is written. The config URLs
        /// are stored in the application settings, which StartProcessingXml2 reads again, and the
        /// global portal and Mem clients get the SSL form of those URLs plus credentials.
        /// </summary>
        public PortalImportController(string strXml2Folder, LHConfig lhCon)
        {
            _lhCon = lhCon;
            _strDataFolder = strXml2Folder;
            _bWriteXml2 = false;

            Settings.Default.IFTraueranzeigenImporter_Webservice_NorveTia_ULWebservice_Mem =
                _lhCon.WSMemUrl;
            Settings.Default.IFTraueranzeigenImporter_Webservice_IF_Portal_ULWebservice_Portal =
                _lhCon.WSPortalUrl;
            Settings.Default.ImportApp_WSMediaserver_UploadObituary =
                _lhCon.WSObituaryUrl;


            GlobalHelper.Webservice.Url = WebserviceHelper.ConvertToSsl(_lhCon.WSPortalUrl);
            GlobalHelper.Webservice.Credentials = WebserviceHelper.GetCredentials();
            GlobalHelper.MemWebservice.Url = WebserviceHelper.ConvertToSsl(_lhCon.WSMemUrl);
            GlobalHelper.MemWebservice.Credentials = WebserviceHelper.GetCredentials();

            // The media server URL is used as configured, without ConvertToSsl.
            GlobalHelper.WSMediaServer.Url = _lhCon.WSObituaryUrl;
        }

        public delegate void AnzeigenImportiertEventHandler(object sender, AnzeigenImportiertEventArgs a);

        /// <summary>
        /// Raised once at the end of Start with empty arguments, whether or not anything was
        /// imported.
        /// </summary>
        public event AnzeigenImportiertEventHandler AnzeigenImportiertEvent;

        public void Start()
        {
            // Only the prepared-notices path runs the adapters. The region-tag adapter works on
            // the output of the city-to-zip adapter, so the two must run in this order.
            if (_bWriteXml2)
            {
                var citieAdap = new CityToZipCodeAdapter(_lhCon, _aryIAnzeigen);
                _aryIAnzeigen = citieAdap.adapt();
                var zipToRegionAdap = new RegionTagToZipCodeAdapter(_lhCon, _aryIAnzeigen);
                _aryIAnzeigen = zipToRegionAdap.adapt();
                WriteAnzeigenToXml2();
            }

            // Runs even if WriteAnzeigenToXml2 failed, because that method catches its own errors.
            // It then uses whatever *_xml2.xml is already in the data folder.
            StartProcessingXml2();
            // The search-agent call also happens after a cancelled or failed import, since
            // StartProcessingXml2 reports nothing back.
            if (_lhCon.SetAdVisibleAfterImport)
            {
                GlobalHelper.Webservice.sendSearchAgentForLicenceHolder(_lhCon.ID);
            }

            OnRaiseAnzeigenImportiertEvent(new AnzeigenImportiertEventArgs());
        }

        /// <summary>
        /// Schreibt die im Programm aufbereiteten Anzeigen in das XML2 - Format
        /// </summary>
        private void WriteAnzeigenToXml2()
        {
            try
            {
                var document = new XDocument();
                document.Add(getClassifiedsElement());

                var validAnzeigen = new List<IAnzeige>();
                var invalidAnzeigen = new List<IAnzeige>();

                foreach (var iAnzeige in _aryIAnzeigen)
                {
                    // Notices not flagged NotImport become child elements of the root. Flagged
                    // ones are left out of the file, and those also flagged HasTextBlacklist are
                    // collected for the report below.
                    if (!iAnzeige.NotImport)
                    {
                        var element = iAnzeige.ToClassifiedEntity();
                        document.Root.Add(element);
                    }
                    else
                    {
                        if (iAnzeige.HasTextBlacklist)
                        {
                            invalidAnzeigen.Add(iAnzeige);
                        }

                        validAnzeigen.Add(iAnzeige);
                    }
                }

                var xml2Path = "";

                // The exchange file is named after the first XML file in the data folder and gets
                // the suffix "_xml2.xml". For example, "ads.xml" becomes "ads_xml2.xml".
                // The file is written inside the data folder.
                if (Directory.GetFiles(_strDataFolder, "*.xml", SearchOption.TopDirectoryOnly).Length != 0)
                {
                    var pathToXml = Directory.GetFiles(_strDataFolder, "*.xml", SearchOption.TopDirectoryOnly)[0];
                    var filnameXml = Path.GetFileNameWithoutExtension(pathToXml);
                    xml2Path = Path.Combine(_strDataFolder, filnameXml + "_xml2.xml");
                }
                else
                {
                    // Without any XML in the data folder, the file goes to
                    // GlobalHelper.strCurrentDataFolder. Its name is the current day, month and
                    // year joined by underscores, directly followed by anzeigen_xml2.xml.
                    // StartProcessingXml2 only searches _strDataFolder for *_xml2.xml.
                    xml2Path = Path.Combine(GlobalHelper.strCurrentDataFolder,
                        DateTime.Now.ToString("dd_MM_yyyy") + "anzeigen_xml2.xml");
                }

                // Save overwrites a file of the same name, so running again on the same folder
                // replaces the earlier XML2.
                document.Save(xml2Path);

                // The report is sent only when the text filter is enabled and at least one
                // blacklisted notice was left out.
                if (_lhCon.UseTextFilter && invalidAnzeigen.Count > 0)
                {
                    var strLog = "Die folgende Anzeige wurde nicht importiert, weil sie nicht erlaubte Inhalte enthält: \n";
                    IFLogger.logDebugMsg(strLog);

                    var strEmailSubject = "Blacklistfilter-Hinweis zum Anzeigenimport";
                    // A missing translation keeps the German default subject.
                    var translation = GlobalHelper.GetTranslation("ImportTool.BlacklistFilter.EmailTemplate.Subject",
                        _lhCon.ID);
                    if (translation != null)
                    {
                        strEmailSubject = translation.text;
                    }

                    var strLogZeile = "";
                    var strAnzeigenNummerFuerEmail = "";


                    int i = 1;
                    // Each entry is cast to BOTraueranzeige to reach extid and the publication
                    // date. Entries are numbered from 1 and produce one log line plus one HTML
                    // line ending in <br/>; for example, the second produces "2.
                    // Anzeigennummer(extid): ..." in both.
                    foreach (BOTraueranzeige iAnzeige in invalidAnzeigen)
                    {
                        strLogZeile = i + ". Anzeigennummer(extid): " + iAnzeige.extid + "\t";

                        strLogZeile += "Erscheinungstermin: " + iAnzeige.od_base_date_published;
                        IFLogger.logDebugMsg(strLogZeile);

                        strAnzeigenNummerFuerEmail += i + ". Anzeigennummer(extid): " + iAnzeige.extid + "  ";
                        strAnzeigenNummerFuerEmail += "Erscheinungstermin: " + iAnzeige.od_base_date_published + "<br/>";
                        i++;
                    }

                    var strEmilaBody = "";
                    // Without a body translation the mail text stays empty, yet it is still sent
                    // when a receiver is set. Otherwise the ##ANZEIGENNUMMER## placeholder gets
                    // the numbered list and ##PORTALURL## gets the portal URL.
                    var transEmailBody = GlobalHelper.GetTranslation("ImportTool.BlacklistFilter.EmailTemplate.Text",
                        _lhCon.ID);
                    if (transEmailBody != null)
                    {
                        strEmilaBody = transEmailBody.text;
                        strEmilaBody = strEmilaBody.Replace("##ANZEIGENNUMMER##", strAnzeigenNummerFuerEmail);
                        strEmilaBody = strEmilaBody.Replace("##PORTALURL##", _lhCon.PortalUrl);
                    }

                    if (!string.IsNullOrEmpty(_lhCon.EmailReceiver))
                    {
                        MailManager.SendMailStandard(strEmailSubject, strEmilaBody, _lhCon.EmailReceiver);
                    }
                }
            }
            catch (Exception ex)
            {
                // The operator only sees a generic message box; the details go to the error log.
                IFLogger.logError("Fehler in btn_XML2Schreiben_Click: " + ex.Message);
                MessageBox.Show("Fehler beim Schreiben der XML2-Datei");
            }
        }

        /// <summary>
        /// Builds the root element that every notice is appended to. Its namespace is the same
        /// string StartProcessingXml2 passes to the converter. The creation and version attributes
        /// are fixed values, and only the customer comes from the config.
        /// </summary>
        private XElement getClassifiedsElement()
        {
            XNamespace ns = "http://www.portal.example/iff";
            XNamespace xsi = "http://wwww.w3.org/2001/XMLSchema-instance";
            var element = new XElement(ns + "classifieds",
                new XAttribute(XNamespace.Xmlns + "xsi", "http://wwww.w3.org/2001/XMLSchema-instance"),
                new XAttribute(xsi + "schemaLocation",
                    "http://www.portal.example/iff/1.0/iff http://www.portal.example/iff/1.0/iff.xsd"),
                new XAttribute("creation", "2009-12-30T12:30:30"),
                new XAttribute("version", "1.0"),
                new XAttribute("customer", _lhCon.XMLSchemaCustomerName)
            );
            return element;
        }

        /// <summary>
        /// Startet den Anzeigenimport in das Portal - Ereignishandler fuer btn_XML2Import_Click
        /// </summary>
        private void StartProcessingXml2()
        {
            try
            {
                // Takes the first match. If the folder has none, indexing the empty array throws
                // and the outer catch only logs it, so nothing is imported.
                _strPathToXml2 = Directory.GetFiles(_strDataFolder, "*_xml2.xml", SearchOption.TopDirectoryOnly)[0];

                // AnzeigenTyp values 1, 3, 4 and 2 select the converter. Any other value leaves
                // converter null, and the call below then throws into the outer catch.
                IXml2ToCEConverter converter = null;
                if (_lhCon.AnzeigenTyp == 1)
                {
                    converter = new XML2ToCEConverter(_lhCon);
                }
                else if (_lhCon.AnzeigenTyp == 3)
                {
                    converter = new XML2ToCEConverterHochzeit(_lhCon);
                }
                else if (_lhCon.AnzeigenTyp == 4)
                {
                    converter = new XML2ToCEConverterGlueckwunsch(_lhCon);
                }
                else if (_lhCon.AnzeigenTyp == 2)
                {
                    converter = new XML2ToCEConverterBaby(_lhCon);
                }

                // The later loops cast the items of this list to the entity class that matches the
                // same AnzeigenTyp.
                var aryValidCE =
                    converter.convertXML2ToCEArrayList(_strPathToXml2, "http://www.portal.example/iff");
                // Reset before each conversion so that a refusal from an earlier run cannot stop
                // this one.
                _bConversionAborted = false;
                ConvertPDFToJpg(aryValidCE);
                if (_bConversionAborted)
                {
                    return;
                }
                string strMsg =
                    "Alle Anzeigen-Bilder wurden erfolgreich konvertiert. Prüfung aller Daten auf Vollständigkeit starten?";
                // Cancel stops here after the images are already converted; no portal call has
                // been made yet.
                if (MessageBox.Show(strMsg, "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                // Runs after the images were converted from the unchanged file names.
                aryValidCE = AdaptClassifiedForSpecialCase(aryValidCE);

                // Only shows a message box for an entry with a missing file. No entry is removed,
                // so the import below still covers all of them.
                ValidateEntries(aryValidCE);

                var aryErrCE = new ArrayList();
                int importCounter = 0;
                // The portal URL is read back from the settings, which the XML2-folder constructor
                // filled from the config.
                string strWebserviceUrl = Settings.Default.IFTraueranzeigenImporter_Webservice_IF_Portal_ULWebservice_Portal;
                GlobalHelper.Webservice.Url = WebserviceHelper.ConvertToSsl(strWebserviceUrl);
                GlobalHelper.Webservice.Credentials = WebserviceHelper.GetCredentials();

                // The licence holder is loaded and stored globally before its settings are
                // checked. Its standard template is fetched here for the importer used with
                // AnzeigenTyp 1.
                var licenceHolderResponse = GlobalHelper.Webservice.getLicenceHolderByID(_lhCon.ID);
                GlobalHelper.SetLicenceHolder(licenceHolderResponse.Lh);
                var templateResponse =
                    GlobalHelper.Webservice.getTemplateByID(licenceHolderResponse.Lh.standardTemplateID);


                // A false result, which only an unloadable standard template produces, ends the
                // run before any import prompt.
                if (!CheckIfSettingsCorrect(licenceHolderResponse.Lh))
                {
                    return;
                }

                // Only Yes starts the import. No or Cancel skip it and leave importCounter at 0,
                // so the billing prompt below never appears.
                if (MessageBox.Show(
                        "Importieren in den WS " + WebserviceHelper.ConvertToSsl(strWebserviceUrl) + " starten?",
                        "Frage", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    var counter = 0;
                    if (_lhCon.AnzeigenTyp == 1) //Tradi
                    {
                        foreach (ClassifiedEntity ce in aryValidCE)
                        {
                            // Looks up an existing portal ad with the same external ID for this
                            // licence holder.
                            var moduleRep = GlobalHelper.Webservice.getAdByOrderNo(ce._strExtID, _lhCon.ID);


                            // A new entry is created when no ad exists or duplicate control is
                            // off. With control on and an ad found, the existing module is updated
                            // instead. Updates do not count towards importCounter and are never
                            // added to aryErrCE.
                            if (moduleRep.module == null || !_lhCon.Dublettenkontrolle)
                            {
                                var importer =
                                    new Ce2PortalImporter(ce, _strDataFolder, _lhCon);
                                if (!importer.ImportIntoPortal(licenceHolderResponse.Lh, templateResponse))
                                {
                                    // Failed imports are kept by external ID and listed in the log
                                    // after the loop.
                                    aryErrCE.Add(ce._strExtID);
                                }
                                else
                                {
                                    importCounter += 1;
                                    counter++;
                                    IFLogger.logDebugMsg(counter + " von " + aryValidCE.Count + " " + ce._strExtID +
                                                         " erfolgreich ins Portal importiert.");

                                    // For these three licence holders, the PDF is handed to
                                    // BackupFiles after a successful import. The name must be
                                    // longer than 4 characters, so "a.pdf" (5) passes while ".pdf"
                                    // (4) does not.
                                    if (_lhCon.ID == 36 || _lhCon.ID == 80 || _lhCon.ID == 220)
                                    {
                                        if (!string.IsNullOrEmpty(ce.FileNamePDF) && ce.FileNamePDF.Length > 4)
                                        {
                                            new BackupFiles(ce.FileNamePDF, _strDataFolder, _lhCon);
                                        }
                                    }
                                }
                            }
                            else if (moduleRep.module != null)
                            {
                                // An exception in UpdateTabModule is rethrown and ends the whole
                                // loop in the outer catch, so later entries are neither imported
                                // nor updated.
                                UpdateTabModule(ce, moduleRep.module, _lhCon, _strDataFolder);
                                if (_lhCon.ID == 36 || _lhCon.ID == 80 || _lhCon.ID == 220)
                                {
                                    if (!string.IsNullOrEmpty(ce.FileNamePDF) && ce.FileNamePDF.Length > 4)
                                    {
                                        new BackupFiles(ce.FileNamePDF, _strDataFolder, _lhCon);
                                    }
                                }
                            }
                            else
                            {
                                IFLogger.logError("Anzeige konnte nicht aktualisiert werden. Anzeigen-Nr: " +
                                                  ce._strExtID);
                            }
                        }
                    }
                    else if (_lhCon.AnzeigenTyp == 3)
                    {
                        // AnzeigenTyp 3, 4 and 2 have no duplicate check. Each entry is imported
                        // anew through its own importer, and only success or failure is counted.
                        foreach (ClassifiedEntityHZ ce in aryValidCE)
                        {
                            var importer =
                                new CE2PortalImporterHZ(ce, _strDataFolder, _lhCon);
                            if (!importer.importIntoPortal())
                            {
                                aryErrCE.Add(ce._strExtID);
                            }
                            else
                            {
                                importCounter += 1;
                                counter++;
                                IFLogger.logDebugMsg(counter + " von " + aryValidCE.Count + " " + ce._strExtID +
                                                     " erfolgreich ins Portal importiert.");
                            }
                        }
                    }
                    else if (_lhCon.AnzeigenTyp == 4)
                    {
                        foreach (ClassifiedEntityGw ce in aryValidCE)
                        {
                            var importer =
                                new CE2PortalImporterGW(ce, _strDataFolder, _lhCon);
                            if (!importer.importIntoPortal())
                            {
                                aryErrCE.Add(ce._strExtID);
                            }
                            else
                            {
                                importCounter += 1;
                                counter++;
                                IFLogger.logDebugMsg(counter + " von " + aryValidCE.Count + " " + ce._strExtID +
                                                     " erfolgreich ins Portal importiert.");
                            }
                        }
                    }
                    else if (_lhCon.AnzeigenTyp == 2)
                    {
                        foreach (ClassifiedEntityBA ce in aryValidCE)
                        {
                            var importer =
                                new CE2PortalImporterBA(ce, _strDataFolder, _lhCon);
                            if (!importer.importIntoPortal())
                            {
                                aryErrCE.Add(ce._strExtID);
                            }
                            else
                            {
                                importCounter += 1;
                                counter++;
                                IFLogger.logDebugMsg(counter + " von " + aryValidCE.Count + " " + ce._strExtID +
                                                     " erfolgreich ins Portal importiert.");
                            }
                        }
                    }

                    // importCounter and counter rise only on successful new imports, so both
                    // logged totals leave out updated ads.
                    IFLogger.logDebugMsg(importCounter + " Einträge wurden erfolgreich ins Portal überführt.");
                    IFLogger.logDebugMsg(aryErrCE.Count + " Einträge wurden nicht ins Portal überführt.");
                    foreach (string s in aryErrCE)
                    {
                        IFLogger.logDebugMsg("Nicht importiert: " + s);
                    }
                }

                // The billing prompt appears when at least one notice was imported. It records the
                // number of successful imports against the source zip name.
                if (importCounter > 0)
                {
                    // Yes writes the licence holder ID, the success count and
                    // GlobalHelper.strSourceZipName through DBConnection. For example, 12 new
                    // imports are billed as 12 even if further ads were updated.
                    if (MessageBox.Show("Import vollständig. Eintrag in DB zur Abrechnung?", "Frage",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var dbLink = new DBConnection();
                        dbLink.InsertAdImportDataToDB(_lhCon.ID, importCounter, GlobalHelper.strSourceZipName);
                        dbLink = null;
                    }
                }
            }

            catch (Exception ex)
            {
                // The error is logged but not rethrown, so Start still sends the search agent and
                // raises the completion event.
                IFLogger.logError("Fehler beim impportieren: " + ex.Message + " | " + ex.StackTrace);
            }
        }

        /// <summary>
        /// For licence holder 182 only, strips "_scaled_converted" from every PDF file name in
        /// place, so "ad_scaled_converted.pdf" becomes "ad.pdf". Other holders get the list
        /// unchanged. Both branches return the same list object, and the items are cast to
        /// ClassifiedEntity whatever the ad type.
        /// </summary>
        private ArrayList AdaptClassifiedForSpecialCase(ArrayList classifiedEntityList)
        {
            if (_lhCon.ID == 182)
            {
                foreach (ClassifiedEntity ce in classifiedEntityList)
                {
                    ce._strFileNamePDF = ce._strFileNamePDF.Replace("_scaled_converted", "");
                }
                return classifiedEntityList;
            }

            return classifiedEntityList;
        }

        /// <summary>
        /// Refreshes an existing portal module with the new PDF, images and text for an ad whose
        /// external ID is already in the portal. The module passed in is changed and sent back as
        /// is. Exceptions are logged and rethrown to the caller.
        /// </summary>
        private void UpdateTabModule(ClassifiedEntity ce, Webservice_IF_Portal.TabModule module, LHConfig lhCon, string strDataFolder)
        {
            try
            {
                // Dublettenkontrolle
                if (module != null)
                {
                    // The grave is needed because each upload is filed under its ID.
                    GraveResponseObj graveResponse = GlobalHelper.Webservice.getGraveByID(module.graveID);
                    if (graveResponse != null && graveResponse.grave != null)
                    {
                        Grave g = graveResponse.grave;
                        Webservice_IF_Portal.TabModule tabModuleCE = module;

                        //Pdf to jpeg
                        PDF2JPGKonverter pdf_converter = new PDF2JPGKonverter(lhCon);
                        // Converts with the same 350 setting and UseTinyPNG flag as ConvertImage.
                        // On failure the update is skipped before any module field is changed.
                        if (!pdf_converter.convert(Path.Combine(strDataFolder, ce._strFileNamePDF), strDataFolder, 350,
                                lhCon.UseTinyPNG))
                        {
                            Global_Classes.IFLogger.logError(
                                "PortalImportController.updateTabModule :  Fehler beim Konvertieren des PDFs : ID = " +
                                ce._strExtID);
                            return;
                        }

                        // Each upload returns the stored path, or null when the local file is
                        // missing, and that value replaces the module field either way. The
                        // module's description is passed as the extId argument.
                        tabModuleCE.obiPdfPath = UploadFile(Path.Combine(strDataFolder, ce.FileNamePDF), g, lhCon.ID,
                            "", tabModuleCE.description);
                        tabModuleCE.obiImageThumb = UploadFile(pdf_converter.SmallJpeg, g,
                            lhCon.ID, "", tabModuleCE.description);
                        tabModuleCE.obiImageFullRes =
                            UploadFile(pdf_converter.FullJpeg, g, lhCon.ID, "", tabModuleCE.description);
                        tabModuleCE.fullAdText = ce.AdFullText;
                        // The booking area is appended to the existing region tag, not written
                        // over it. It is appended only when the region tag does not contain it yet.
                        if (string.IsNullOrEmpty(tabModuleCE.regionTag) ||
                            !tabModuleCE.regionTag.Contains(ce.BookingArea ?? ""))
                        {
                            // No separator is added, so the region tag "Nord" and the booking area
                            // "Sued" give "NordSued".
                            tabModuleCE.regionTag += ce.BookingArea;
                        }
                        tabModuleCE.lastChangeDate = DateTime.Now;
                        // A null response or a false isValue is only logged, and the caller
                        // carries on with the next ad.
                        BooleanResponseObj upresponse = GlobalHelper.Webservice.updateTabModule(tabModuleCE);
                        if (upresponse != null && upresponse.isValue)
                        {
                            Global_Classes.IFLogger.logDebugMsg("Anzeige || ID: " + tabModuleCE.id +
                                                                " wurde aktualisiert.");
                        }
                        else
                        {
                            Global_Classes.IFLogger.logError(
                                "Fehler beim Aktualisieren der Anzeige || ID: " + tabModuleCE.id);
                        }
                    }
                    else
                    {
                        // Without a grave the module is not touched and no exception is raised.
                        Global_Classes.IFLogger.logDebugMsg("Bei der Aktualisieren der Anzeige || ID: " + module.id +
                                                            " wurde kein Grave ID " + module.graveID + " gefunden.");
                    }
                }
            }
            catch (Exception ex)
            {
                Global_Classes.IFLogger.logError("Fehler beim Updaten einer Anzeige. ex.Message: " + ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Uploads one file and returns the location the portal stores. With SftpTransfer set, it
        /// delegates to GlobalHelper.FTPTransfer using the licence holder from GetLicenceHolder(0),
        /// and the file-existence check below is skipped.
        /// </summary>
        private string UploadFile(string strFileName, Grave grave, int iLhId, string strXmlBasePath, string extId)
        {
            if (_lhCon.SftpTransfer)
            {
                var lh = GlobalHelper.GetLicenceHolder(0);
                return GlobalHelper.FTPTransfer(strFileName, grave, lh, strXmlBasePath, _lhCon, "", extId);
            }
            string strNewPath = strFileName;

            if (File.Exists(strNewPath))
            {
                // The whole file is read into memory. Convert.ToInt32 throws for files longer than
                // Int32.MaxValue bytes.
                BinaryReader reader = new BinaryReader(File.Open(strNewPath, FileMode.Open, FileAccess.Read));

                reader.BaseStream.Position = 0;

                var contents = reader.ReadBytes(System.Convert.ToInt32(reader.BaseStream.Length));
                reader.Close();

                // The media server stores the bytes under the grave ID and the licence holder ID
                // and returns the path that is written into the module.
                string strObitPath = GlobalHelper.WSMediaServer.PutFile(contents, strFileName, grave.id, iLhId);
                return strObitPath;
            }
            Global_Classes.IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strNewPath +
                                             " konnte nicht gefunden werden.");
            return null;
        }

        /// <summary>
        /// Ueberprueft ob die fuer den Import benoetigten Objekte im Portal vorhanden sind (User, Template)
        /// </summary>
        private bool CheckIfSettingsCorrect(Webservice_IF_Portal.LicenceHolder lh)
        {
            try
            {
                // A value of -1 is replaced by the holder's standard grave owner, which changes
                // the shared config for the rest of the run.
                if (_lhCon.OwnerID == -1)
                {
                    _lhCon.OwnerID = lh.standardGraveOwnerID;
                }

                var userResponse = GlobalHelper.Webservice.getUserByID(_lhCon.OwnerID);
                var user = userResponse.user;
                if (user == null)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                // A user that cannot be loaded is only logged and does not make the check fail;
                // the template check alone decides the result.
                Global_Classes.IFLogger.logError("DER STANDARDUSER MIT DER ID " + _lhCon.OwnerID +
                                                 " KONNTE NICHT GELADEN WERDEN.");
            }

            try
            {
                // Template ID 0 fails the check in the same way as a template the web service
                // cannot return.
                if (lh.standardTemplateID == 0)
                    throw new Exception();
                var templateResponse = GlobalHelper.Webservice.getTemplateByID(lh.standardTemplateID);
                var template = templateResponse.template;
                if (template == null)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                IFLogger.logError("DAS STANDARDTEMPLATE KONNTE NICHT GELADEN WERDEN. Template-ID: " +
                                              lh.standardTemplateID);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Checks that each entry's files exist, casting by AnzeigenTyp as the import does. Other
        /// AnzeigenTyp values check nothing.
        /// </summary>
        private void ValidateEntries(ArrayList aryValidCe)
        {
            if (_lhCon.AnzeigenTyp == 1) //Tradi
            {
                foreach (ClassifiedEntity ce in aryValidCe)
                {
                    CheckImages(ce.FileNamePDF, ce.FileNameEPS, ce.FileNameFullJPG, ce.FileNameSmallJPG, ce._strExtID);
                }
            }

            if (_lhCon.AnzeigenTyp == 3) //Hochzeitsanzeige 
            {
                foreach (ClassifiedEntityHZ ceh in aryValidCe)
                {
                    CheckImages(ceh.FileNamePDF, ceh.FileNameEPS, ceh.FileNameFullJPG, ceh.FileNameSmallJPG,
                        ceh._strExtID);
                }
            }

            if (_lhCon.AnzeigenTyp == 4) //Glückwunschdanzeigen 
            {
                foreach (ClassifiedEntityGw cegw in aryValidCe)
                {
                    CheckImages(cegw.FileNamePDF, cegw.FileNameEPS, cegw.FileNameFullJPG, cegw.FileNameSmallJPG,
                        cegw._strExtID);
                }
            }

            if (_lhCon.AnzeigenTyp == 2) //Babyanzeigen 
            {
                foreach (ClassifiedEntityBA ceba in aryValidCe)
                {
                    CheckImages(ceba.FileNamePDF, ceba.FileNameEPS, ceba.FileNameFullJPG, ceba.FileNameSmallJPG,
                        ceba._strExtID);
                }
            }
        }

        /// <summary>
        /// Reports at most one missing file per entry, in the order PDF, full JPG, small JPG. Paths
        /// are built with a Windows backslash.
        /// </summary>
        private void CheckImages(string fileNamePdf, string fileNameEps, string fileNameFullJpg, string fileNameSmallJpg,
            string extId)
        {
            if (!File.Exists(_strDataFolder + "\\" + fileNamePdf))
            {
                MessageBox.Show("PDF zu " + extId + " nicht vorhanden.");
            }
            else if (!File.Exists(_strDataFolder + "\\" + fileNameFullJpg))
            {
                MessageBox.Show("FullJPG zu " + extId + " nicht vorhanden.");
            }
            else if (!File.Exists(_strDataFolder + "\\" + fileNameSmallJpg))
            {
                MessageBox.Show("SmallJPG zu " + extId + " nicht vorhanden.");
            }
        }


        private void OnRaiseAnzeigenImportiertEvent(AnzeigenImportiertEventArgs evArgs)
        {
            // Nothing happens when no handler is subscribed.
            if (AnzeigenImportiertEvent != null)
            {
                AnzeigenImportiertEvent(this, evArgs);
            }
        }

        /// <summary>
        /// Clears old JPGs from the data folder and converts each entry's PDF into JPGs. Existing
        /// JPGs must be deleted first; refusing sets _bConversionAborted so StartProcessingXml2
        /// stops.
        /// </summary>
        private void ConvertPDFToJpg(ArrayList _aryValidCE)
        {
            if (Directory.GetFiles(_strDataFolder, "*.jpg", SearchOption.TopDirectoryOnly).Length != 0)
            {
                if (MessageBox.Show(
                        "Es sind JPG Dateien innerhalb des Ordners vorhanden. " +
                        "Sollen Dateien gelöscht werden? Anderfalls endet das Programm hier.",
                        "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var profilePath = new List<string>();
                    // Only for AnzeigenTyp 1 are profile images kept: JPGs whose file name matches
                    // an entry's imagePath survive, and all others are deleted. For other types
                    // the list stays empty, so every JPG in the folder is removed.
                    if (_lhCon.AnzeigenTyp == 1)
                    {
                        foreach (ClassifiedEntity ce in _aryValidCE)
                        {
                            if (!string.IsNullOrEmpty(ce.imagePath))
                            {
                                profilePath.Add(Path.GetFileName(ce.imagePath));
                            }
                        }
                    }

                    var directoryInfo = new DirectoryInfo(_strDataFolder);
                    var stayJpg = directoryInfo.GetFiles("*.jpg").Where(name => !profilePath.Contains(name.Name));
                    // The query is turned into an array before deleting, so the files are
                    // enumerated once.
                    var toDelete = stayJpg.ToArray();
                    for (int i = 0; i < toDelete.Length; i++)
                    {
                        toDelete[i].Delete();
                    }
                }
                else
                {
                    IFLogger.logDebugMsg("Abbruch, da JPG Dateien gefunden wurden");
                    _bConversionAborted = true;
                    return;
                }
            }

            // A Cancel result returns without setting _bConversionAborted, so StartProcessingXml2
            // continues to its next prompt with no new images.
            if (MessageBox.Show(_aryValidCE.Count + " Einträge in XML2 gefunden. Starte Bilder-Konvertierung?") ==
                DialogResult.Cancel)
            {
                return;
            }

            // One converter instance is reused for all entries. A failed conversion is logged in
            // ConvertImage and the loop moves on.
            PDF2JPGKonverter pdf_converter = new PDF2JPGKonverter(_lhCon);

            var counter = 0;
            if (_lhCon.AnzeigenTyp == 1)
            {
                foreach (ClassifiedEntity item in _aryValidCE)
                {
                    ConvertImage(pdf_converter, item.FileNamePDF);
                    counter++;
                    IFLogger.logDebugMsg(string.Format(
                        counter + " von " + _aryValidCE.Count + " {0}:{1} File converted!",
                        DateTime.Now.ToShortTimeString(), item.FileNamePDF));
                }
            }

            if (_lhCon.AnzeigenTyp == 3)
            {
                foreach (ClassifiedEntityHZ item in _aryValidCE)
                {
                    ConvertImage(pdf_converter, item.FileNamePDF);
                    counter++;
                    IFLogger.logDebugMsg(string.Format(
                        counter + " von " + _aryValidCE.Count + " {0}:{1} File converted!",
                        DateTime.Now.ToShortTimeString(), item.FileNamePDF));
                }
            }

            if (_lhCon.AnzeigenTyp == 4)
            {
                foreach (ClassifiedEntityGw item in _aryValidCE)
                {
                    ConvertImage(pdf_converter, item.FileNamePDF);
                    counter++;
                    IFLogger.logDebugMsg(string.Format(
                        counter + " von " + _aryValidCE.Count + " {0}:{1} File converted!",
                        DateTime.Now.ToShortTimeString(), item.FileNamePDF));
                }
            }

            if (_lhCon.AnzeigenTyp == 2)
            {
                foreach (ClassifiedEntityBA item in _aryValidCE)
                {
                    ConvertImage(pdf_converter, item.FileNamePDF);
                    counter++;
                    IFLogger.logDebugMsg(string.Format(
                        counter + " von " + _aryValidCE.Count + " {0}:{1} File converted!",
                        DateTime.Now.ToShortTimeString(), item.FileNamePDF));
                }
            }
        }

        /// <summary>
        /// Converts one PDF from the data folder into that same folder. A failure is only logged,
        /// so missing images show up later in ValidateEntries.
        /// </summary>
        private void ConvertImage(PDF2JPGKonverter pdf_converter, string fileNamePdf)
        {
            string pdfFile = _strDataFolder + "\\" + fileNamePdf;
            if (!pdf_converter.convert(pdfFile, _strDataFolder, 350, _lhCon.UseTinyPNG))
            {
                IFLogger.logError(
                    "BaseForm.importIntoPortal :  Fehler beim Konvertieren des PDFs in die Thumbnail-Größe");
            }
        }
    }
}
