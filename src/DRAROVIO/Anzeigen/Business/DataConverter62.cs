/*
 * Turns one publisher delivery of obituary ads into one XML file per ad. It then classifies every
 * ad whose issue date has been reached and either queues it for a new feed or refreshes the ad
 * already stored through the web service. convert fixes the order of the work: checkXMLFiles
 * splits the delivery, the folder is listed for the per-ad files, checkUpdatedAnnounces separates
 * new ads from known ones, createStornoList and doStorno handle cancellations, and writeXml writes
 * organizedAds.xml for the new ads. The licence holder config is kept in a field so UploadFile can
 * choose between SFTP and the media server. Source XML files are deleted once their ad has been
 * updated or written to the feed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverter62
    {
        /// <summary>
        /// Set at the start of convert and read by UploadFile, so uploads only work after convert
        /// has stored it.
        /// </summary>
        private LHConfig licenseholderConfig;

        public void convert(LHConfig _lhCon, String _strDataFolder, String publishDate)
        {
            this.licenseholderConfig = _lhCon;
            // Must run before the directory listing below, because it replaces the delivery file
            // with the per-ad files that the listing then picks up.
            checkXMLFiles(_strDataFolder);
            // The passed publishDate is replaced by the current time. The filter below therefore
            // keeps every ad whose Et_anfang is now or earlier. Ads dated later, and files whose
            // date does not parse, are not imported in this run.
            publishDate = DateTime.Now.ToString();
            string[] files = Directory.GetFiles(_strDataFolder);
            ArrayList adList = new ArrayList();
            List<ObituaryST> tmpList = new List<ObituaryST>();
            // Filled by createStornoList after the new and known ads have been handled.
            List<XMLAnalyzer62> stornoListe = new List<XMLAnalyzer62>();

            foreach (String f in files)
            {
                if (f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    XMLAnalyzer62 ob = new XMLAnalyzer62(f);
                    DateTime pubD = DateTime.MinValue;
                    DateTime issue = DateTime.MinValue;
                    if (DateTime.TryParse(publishDate, out pubD) && DateTime.TryParse(ob.Et_anfang, out issue))
                    {
                        if (DateTime.Compare(pubD, issue) >= 0)
                        {
                            try
                            {
                                ObituaryST obituary = new ObituaryST();
                                // Category defaults to TA, and the checks below run only when Type
                                // is non-empty; the first match wins. DS is matched
                                // case-sensitively, the words case-insensitively. Example: Type
                                // "Nachruf" with "Danksagung" in the text gives DA, because the
                                // thank-you test comes first.
                                obituary.category = "TA";

                                if (ob.Type != null && ob.Type != string.Empty)
                                {
                                    if (ob.Type.Contains("DS") || (ob.Type != string.Empty && ob.Type.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1) || (ob.Text != null && ob.Text != string.Empty && ob.Text.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1))
                                    {
                                        obituary.category = "DA";
                                    }
                                    else if (ob.Type.IndexOf("memoriam", StringComparison.OrdinalIgnoreCase) != -1)
                                    {
                                        obituary.category = "MM";
                                    }
                                    else if (ob.Type.IndexOf("nachruf", StringComparison.OrdinalIgnoreCase) != -1)
                                    {
                                        obituary.category = "NA";
                                    }

                                }

                                obituary.firstName = ob.Firstname;
                                obituary.lastName = ob.Lastname;
                                obituary.birthName = ob.Birthname;
                                obituary.birthday = ob.Birthday;
                                obituary.dayOfDeath = ob.Dayofdeath;
                                obituary.deathCity = ob.Location;
                                obituary.issueDate = ob.Et_anfang;
                                obituary.fullText = ob.Text;
                                obituary.customerNo = ob.PartnerNo;
                                obituary.avmNr = ob.AdNumber;
                                // getCorrectArea returns an empty string rather than null, which
                                // writeXml relies on when it reads bookingArea without a null
                                // check.
                                obituary.bookingArea = getCorrectArea(ob);
                                obituary.pdf_path = ob.PdfTitle;
                                obituary.customerMail = string.Empty;
                                obituary.xmlFile = f;
                                obituary.isPremium = ob.IsPremium;
                                tmpList.Add(obituary);
                            }
                            catch (Exception ex)
                            {
                                // A failure while building one ad only logs and skips that ad; the
                                // remaining files are still processed.
                                IFLogger.logToDB(62, ex.Message);
                            }
                        }
                    }
                }
            }

            // Ads unknown to the web service go into adList for the feed. Known ones are updated
            // in place and their XML is deleted, so they never reach the feed.
            checkUpdatedAnnounces(tmpList, _lhCon, adList, _strDataFolder);

            // Ordered with the DateSorterMinToMax comparer before the feed is written.
            adList.Sort(new DateSorterMinToMax());

            // Listed again because updateTabModule has deleted the XML of updated ads since the
            // first listing.
            files = Directory.GetFiles(_strDataFolder);

            // tmpList and adList hold the same ObituaryST objects (fields are assigned through the
            // foreach variable, so it is a class). Setting category to STORNO there changes the
            // rubrik written to the feed.
            createStornoList(files, stornoListe, tmpList);

            doStorno(stornoListe, _lhCon, _strDataFolder);
            
            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            writeXml(adList, _strDataFolder);
        }

        private void checkXMLFiles(string _strDataFolder)
        {
            // Files that GlobalHelper.IsNoticeOrFeedFile accepts are left out of the count of
            // delivery files.
            string[] filesToCheck = Directory.GetFiles(_strDataFolder, "*.xml").Where(x => !GlobalHelper.IsNoticeOrFeedFile(x)).ToArray();

            // Exactly one delivery XML file is expected besides kept notice files and the feeds.
            // Zero or several files abort the whole run with an exception before anything is
            // imported.
            if (filesToCheck != null && filesToCheck.Length == 1)
            {
                StreamReader reader;

                reader = new StreamReader(filesToCheck[0], Encoding.UTF8);
                string sFile = reader.ReadToEnd();
                reader.Close();
                // 181017: Doctype entfernen (1/7)

                if (sFile.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    // Cuts from "<!DOCTYPE" through the first ">" after it and trims the line
                    // breaks just before it, so LoadXml parses the content without the document
                    // type declaration. Example: "<?xml?>", line break, "<!DOCTYPE a SYSTEM
                    // "b.dtd">", line break, "<lieferung>" becomes "<?xml?>", line break,
                    // "<lieferung>".
                    int posDocType = sFile.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                    int posSchluss = sFile.Substring(posDocType).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);
                    sFile = sFile.Substring(0, posDocType).TrimEnd(new Char[] {'\r', '\n'}) + sFile.Substring(posDocType + posSchluss + 1);
                }

                XmlDocument xDoc = new XmlDocument();

                xDoc.LoadXml(sFile);

                // GetElementsByTagName finds anzeige elements at any depth of the delivery.
                XmlNodeList anzeigen = xDoc.GetElementsByTagName("anzeige");

                if (anzeigen != null && anzeigen.Count > 0)
                {
                    // Alle Anzeigen nach rueckwaertspassendem Format wandeln
                    foreach (XmlNode nd in anzeigen)
                    {
                        // Each ad is wrapped in its own document under a lieferung root, so a
                        // per-ad file has the same root element as a delivery.
                        XmlDocument xmlD = new XmlDocument();

                        XmlNode declaration = xmlD.CreateXmlDeclaration("1.0", "UTF-8", null);

                        xmlD.AppendChild(declaration);

                        XmlNode r = xmlD.CreateElement("lieferung");

                        // ImportNode with deep set to true copies the whole ad subtree into the
                        // new document; the node in xDoc stays untouched.
                        r.AppendChild(xmlD.ImportNode(nd, true));

                        xmlD.AppendChild(r);

                        // Graphics pruefen und ggfs. Zuordnung der Datei herstellen

                        XmlNode nodeGraphic = nd.SelectSingleNode("grafik");

                        if (nodeGraphic != null)
                        {
                            // The first attribute whose name contains "address" and names an
                            // existing file in the data folder decides the file name. Example:
                            // grafik address "123.pdf" saves the ad as "123.xml". If no named file
                            // exists, the ad is not written and nothing is logged. The folder must
                            // end with a path separator for this concatenation.
                            foreach (XmlAttribute at in nodeGraphic.Attributes)
                            {
                                if (at.Name.IndexOf("address", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    string fileName = at.Value.ToString();

                                    if (File.Exists(_strDataFolder + fileName))
                                    {
                                        xmlD.Save(_strDataFolder + Path.GetFileNameWithoutExtension(fileName) + ".xml");

                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only ads whose inner XML is longer than 28 characters are logged,
                            // with those first 28 characters as the identifier.
                            if (nd.InnerXml != null && nd.InnerXml.Length > 28)
                            {
                                IFLogger.logError("Grafikelement fehlt in Xml-Datei bei Auftrag: " + nd.InnerXml.Substring(0, 28), false);
                            }
                        }
                    }

                    // The delivery is deleted only after every ad was handled. A delivery without
                    // any anzeige element stays in the folder.
                    File.Delete(filesToCheck[0]);
                }
            }
            else
            {
                throw new Exception("MSK_TRAU hat sein Datenformat geändert. ABBRUCH!");
            }
        }

        private void checkUpdatedAnnounces(List<ObituaryST> tmpList, LHConfig lhCon, ArrayList adList, string strDataFolder)
        {
            foreach (ObituaryST o in tmpList)
            {
                // Looks up a stored ad by order number for this licence holder; a null module
                // means the ad is new.
                TabModule module = GlobalHelper.Webservice.getAdByOrderNo(o.avmNr, lhCon.ID).module;

                if (module == null)
                {
                    adList.Add(o);
                    // checkPDF can open a modal message box, which halts the run until it is
                    // closed.
                    checkPDF(o, 3);
                }
                else
                {
                    updateTabModule(o, module, lhCon, strDataFolder);
                }
            }
        }

        private void createStornoList(string[] files, List<XMLAnalyzer62> stornoListe, List<ObituaryST> tmpList)
        {
            foreach (String f in files)
            {
                if (f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    XMLAnalyzer62 ob = new XMLAnalyzer62(f);
                    // A false result from checkStorno marks the file as a cancellation. Its ad
                    // number is compared against every parsed ad, and every entry with that avmNr
                    // is marked, duplicates included.
                    if (ob.checkStorno() == false)
                    {
                        stornoListe.Add(ob);
                        String aufNr = ob.getAdNoForStorno();

                        foreach (ObituaryST obi in tmpList)
                        {
                            if (obi.avmNr == aufNr)
                            {
                                obi.category = "STORNO";
                            }
                        }
                    }
                }
            }
        }

        private void doStorno(List<XMLAnalyzer62> stornoListe, LHConfig _lhCon, String _strDataFolder)
        {
            foreach (XMLAnalyzer62 o in stornoListe)
            {
                // Looked up again by the cancellation's ad number. Nothing happens unless the
                // service returns a stored module with a positive id.
                TabModuleResponseObj r = GlobalHelper.Webservice.getAdByOrderNo(o.getAdNoForStorno(), _lhCon.ID);

                if (r != null && !r.isError && r.module != null)
                {
                    if (r.module.id > 0)
                    {
                        Webservice_NorveTia.BooleanResponseObj response = GlobalHelper.MemWebservice.deleteTabModule(r.module.id);

                        if (response != null && response.isError == false)
                        {
                            IFLogger.logDebugMsg("Storno: Traueranzeige mit Anzeigennummer = " + r.module.description + " wurde gelöscht!");

                            // After the ad is removed, the grave is deleted only when the service
                            // reports an empty module list for it. A null list keeps the grave.
                            TabModuleArrayResponseObj r2 = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(r.module.graveID);

                            if (r2 != null && r2.modules != null && r2.modules.Length == 0)
                            {
                                BooleanResponseObj response2 = GlobalHelper.Webservice.deleteGraveByID(r.module.graveID);

                                if (response2 != null && !response2.isError && response2.isValue)
                                {
                                    IFLogger.logDebugMsg("Grave-Objekt: " + r.module.graveID.ToString() + " wurde aufgrund eines Stornos gelöscht!");
                                }
                                else
                                {
                                    IFLogger.logError("Fehler beim Löschen eines Grave-Objekts || ID: " + r.module.graveID.ToString(), false);
                                }
                            }
                        }

                        // The cancellation file is passed to BackupFiles whenever a stored module
                        // was found, even when the delete call failed.
                        new BackupFiles(o.XmlFile, _strDataFolder, _lhCon);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the booking codes to K keys through area, one code at a time, so each key appears
        /// at most once. Example: "R1,C1" gives "K3" and then "K3,K1", so keys follow the order of
        /// first appearance. Codes are not trimmed, so "R1, C1" yields only "K3". A null or empty
        /// BookingArea gives "".
        /// </summary>
        private string getCorrectArea(XMLAnalyzer62 ob)
        {
            string areasString = string.Empty;
            if ((ob.BookingArea != null) && (ob.BookingArea != String.Empty))
            {
                if (ob.BookingArea.IndexOf(',') == -1)
                {
                    areasString = area(areasString, ob.BookingArea);
                }
                else
                {
                    string[] areas = ob.BookingArea.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string a in areas)
                    {
                        areasString = area(areasString, a);
                    }
                }
            }
            return areasString;
        }

        /// <summary>
        /// Checks one code against six groups in turn. A group appends its key only if the key is
        /// not yet in p, and each TrimStart removes the leading comma that the first append leaves.
        /// GOP and GLO are in every group, so "GOP" on empty input gives "K1,K2,K3,K4,K5,K6". REG
        /// gives "K3,K5", and an unknown code returns p unchanged.
        /// </summary>
        private string area(string p, string pattern)
        {
            string[] k1matcher = { "C1", "C2", "C3", "GOP", "GLO" };
            if (k1matcher.Any(x => x.Equals(pattern, StringComparison.OrdinalIgnoreCase)) && p.IndexOf("K1") == -1) p += ",K1";
            p = p.TrimStart(new char[] { ',' });
            string[] k2matcher = { "F1", "F2", "GOP", "GLO" };
            if (k2matcher.Any(x => x.Equals(pattern, StringComparison.OrdinalIgnoreCase)) && p.IndexOf("K2") == -1) p += ",K2";
            p = p.TrimStart(new char[] { ',' });
            string[] k3matcher = { "R1", "R2", "REG", "GOP", "GLO", "R1H", "R1O", "R1S"};
            if (k3matcher.Any(x => x.Equals(pattern, StringComparison.OrdinalIgnoreCase)) && p.IndexOf("K3") == -1) p += ",K3";
            p = p.TrimStart(new char[] { ',' });
            string[] k4matcher = { "B4", "LB4", "L", "GOP", "GLO" };
            if (k4matcher.Any(x => x.Equals(pattern, StringComparison.OrdinalIgnoreCase)) && p.IndexOf("K4") == -1) p += ",K4";
            p = p.TrimStart(new char[] { ',' });
            string[] k5matcher = { "B1", "REG", "GOP", "GLO", "B1B", "B1D", "B1L", "B1S", "B1V" };
            if (k5matcher.Any(x => x.Equals(pattern, StringComparison.OrdinalIgnoreCase)) && p.IndexOf("K5") == -1) p += ",K5";
            p = p.TrimStart(new char[] { ',' });
            string[] k6matcher = {"A", "A1", "A2", "A3", "GOP", "GLO" };
            if (k6matcher.Any(x => x.Equals(pattern, StringComparison.OrdinalIgnoreCase)) && p.IndexOf("K6") == -1) p += ",K6";
            p = p.TrimStart(new char[] { ',' });
          
            return p;
        }

        private string logNewArea(string p)
        {
            IFLogger.logToDB(36, "Neue Region für Musterstädter Kurier gefunden: " + p);
            return "SG";
        }

        private void updateTabModule(ObituaryST tmpObi, TabModule modules, LHConfig _lhCon, String _strDataFolder)
        {
            if (modules != null)
            {
                GraveResponseObj r = GlobalHelper.Webservice.getGraveByID(modules.graveID);

                // If the grave cannot be fetched, nothing is updated and this method does not
                // delete the ad's XML.
                if (r != null && r.grave != null)
                {
                    Grave grave = r.grave;

                    // The grave is written back only when its premium flag differs from the
                    // delivered one.
                    if (grave.premium != tmpObi.isPremium)
                    {
                        grave.premium = tmpObi.isPremium;
                        BooleanResponseObj response = GlobalHelper.Webservice.updateGrave(grave);

                        if (response != null && response.isValue)
                        {
                            IFLogger.logDebugMsg("Gedenkseite || ID: " + grave.id.ToString() + " wurde aktualisiert. Premium = " + grave.premium.ToString());
                        }
                        else
                        {
                            IFLogger.logError("Fehler beim Aktualisieren der Gedenkseite || ID: " + grave.id.ToString(), false);
                        }
                    }

                    TabModule module = modules;

                    PDF2JPGKonverter konverter = new PDF2JPGKonverter(_lhCon);
                    // A failed conversion is only logged; the uploads below still run with the
                    // paths the converter exposes.
                    if (!konverter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                    {
                        IFLogger.logError("DataConverter62.updateTabModule :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                    }
                    
                    // Bei Updates werden alle Dateien neu hochgeladen
                    module.obiPdfPath = UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, grave, _lhCon.ID);
                    module.obiImageThumb = UploadFile(konverter.SmallJpeg, grave, _lhCon.ID);
                    module.obiImageFullRes = UploadFile(konverter.FullJpeg, grave, _lhCon.ID);
                    
                    module.fullAdText = tmpObi.fullText;
                    module.lastChangeDate = DateTime.Now;
                    // GetDateTime yields DateTime.MaxValue when the issue date cannot be read.
                    module.obiIssueDate = GetDateTime(tmpObi.issueDate);
                    
                    BooleanResponseObj response2 = GlobalHelper.Webservice.updateTabModule(module);

                    if (response2 != null && response2.isValue)
                    {
                        IFLogger.logDebugMsg("Anzeige || ID: " + module.id.ToString() + " wurde aktualisiert.");
                    }
                    else
                    {
                        IFLogger.logError("Fehler beim Aktualisieren der Anzeige || ID: " + module.id.ToString(), false);
                    }

                    // The XML is removed even when the update call failed, so this file does not
                    // trigger another update.
                    if (File.Exists(tmpObi.xmlFile)) File.Delete(tmpObi.xmlFile);
                }
            }
        }

        /// <summary>
        /// Picks the format by string length: 8 characters are read as yyyyMMdd, 10 as dd.MM.yyyy,
        /// and 19 as dd.MM.yyyy followed by a time that is dropped. "NULL", any other length, a
        /// null string or a parse error all give DateTime.MaxValue; errors are also logged.
        /// </summary>
        private DateTime GetDateTime(String dateStr)
        {
            try
            {
                if (dateStr == "NULL")
                {
                    return DateTime.MaxValue;
                }

                if (dateStr.Length == 8)
                {
                    int y = int.Parse(dateStr.Substring(0, 4));
                    int m = int.Parse(dateStr.Substring(4, 2));
                    int d = int.Parse(dateStr.Substring(6, 2));

                    // An out-of-range part such as month 13 makes the constructor throw, which the
                    // catch turns into DateTime.MaxValue.
                    return new DateTime(y, m, d);
                }
                else if (dateStr.Length == 10)
                {
                    return DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);
                }
                else if (dateStr.Length == 19)
                {
                    int y = int.Parse(dateStr.Substring(6, 4));
                    int m = int.Parse(dateStr.Substring(3, 2));
                    int d = int.Parse(dateStr.Substring(0, 2));

                    return new DateTime(y, m, d);
                }
                else
                {
                    return DateTime.MaxValue;
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Admin_Controls_ImportObituarysControl.GetDateTime()" + ex.Message, false);
                return DateTime.MaxValue;
            }
        }

        private void checkPDF(ObituaryST tmpObi, int p)
        {
            // An ad whose pdf_path ends in "pdf" (any case) passes silently; otherwise a modal
            // message box names the ad. This class only passes 3, and values outside 1 to 3 show
            // nothing.
            if (tmpObi.pdf_path != null && tmpObi.pdf_path.EndsWith("pdf", StringComparison.OrdinalIgnoreCase)) return;

            switch (p)
            {
                case 1:
                    MessageBox.Show("Bitte notieren:\nPDF zu Bestattungskalender ID: " + tmpObi.avmNr + " | JPEG: " + tmpObi.pdf_path + " fehlt.");
                    break;
                case 2:
                    MessageBox.Show("Bitte notieren:\nPDF zu Angehörigensuche ID: " + tmpObi.avmNr + " | JPEG: "  + tmpObi.pdf_path + " fehlt.");
                    break;
                case 3:
                    MessageBox.Show("Bitte notieren:\nPDF zu Traueranzeige ID: " + tmpObi.avmNr + " | JPEG: "  + tmpObi.pdf_path + " fehlt.");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the whole feed as one string: a fixed header, one classified element per ad in
        /// adList order, and the closing tag. The string is parsed as a check before saving, so one
        /// bad value stops the entire file.
        /// </summary>
        public void writeXml(ArrayList adList, string _strDataFolder)
        {
            try
            {
                string xmlStr1 = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n" +
                                 "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Musterstädter Kurier\" " +
                                   "version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" " +
                                   "xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
                string classifieds = "";

                foreach (ObituaryST o in adList)
                {
                    DateTime date;
                    // A failed parse leaves DateTime.MinValue, which is written as 00010101.
                    DateTime.TryParse(o.issueDate, out date);

                    DateTime dateOfBirth = DateTime.MinValue;
                    DateTime dateOfDeath = DateTime.MinValue;

                    classifieds += "\n<classified><source>Musterstädter Kurier</source>";
                    classifieds += "\n\t<extid>" + o.avmNr + "</extid>";
                    classifieds += "\n\t<image>" + o.pdf_path + "</image>";
                    classifieds += "\n\t<attribute key=\"od_base_rubrik\">" + o.category + "</attribute>";
                    classifieds += "\n\t<attribute key=\"od_base_date_published\">" + date.ToString("yyyyMMdd") + "</attribute>";

                    // Entfernen AMPS

                    if (o.firstName != null)
                    {
                        // In the first name and booking area only " & " surrounded by spaces is
                        // escaped. Any other ampersand or angle bracket there makes LoadXml
                        // below fail and aborts the feed.
                        classifieds += "\n\t<attribute key=\"od_deceased_firstname\">" +
                            (o.firstName.IndexOf(" & ") != -1 ? o.firstName.Replace(" & ", " &amp; ") : o.firstName) + "</attribute>";
                    }

                    if (o.lastName != null)
                    {
                        // SecurityElement.Escape replaces &, <, >, quotes and apostrophes with
                        // entities, unlike the first name and booking area.
                        classifieds += "\n\t<attribute key=\"od_deceased_lastname\">" + SecurityElement.Escape(o.lastName) + "</attribute>";
                    }

                    if (o.birthName != null)
                    {
                        classifieds += "\n\t<attribute key=\"od_deceased_birthName\">" + SecurityElement.Escape(o.birthName) + "</attribute>";
                    }

                    if (o.deathCity != null)
                    {
                        classifieds += "\n\t<attribute key=\"od_deceased_deathcity\">" + SecurityElement.Escape(o.deathCity) + "</attribute>";
                    }

                    // Entfernen AMPS

                    classifieds += "\n\t<attribute key=\"od_base_booking_area\">" +
                        (o.bookingArea.IndexOf(" & ") != -1 ? o.bookingArea.Replace(" & ", " &amp; ") : o.bookingArea) + "</attribute>";

                    classifieds += "\n\t<attribute key=\"od_base_customer_email\">" + o.customerMail + "</attribute>";
                    classifieds += "\n\t<attribute key=\"od_base_partner_code\">" + o.customerNo + "</attribute>";

                    try
                    {
                        // Dates that do not parse stay at DateTime.MinValue, and their attribute
                        // is left out.
                        DateTime.TryParse(o.birthday, out dateOfBirth);
                        DateTime.TryParse(o.dayOfDeath, out dateOfDeath);
                        
                        if (dateOfBirth != DateTime.MinValue)
                        {
                            classifieds += "\n\t<attribute key=\"od_deceased_dayofbirth\">" + dateOfBirth.ToString("yyyyMMdd") + "</attribute>";
                        }

                        if (dateOfDeath != DateTime.MinValue)
                        {
                            classifieds += "\n\t<attribute key=\"od_deceased_dayofdeath\">" + dateOfDeath.ToString("yyyyMMdd") + "</attribute>";
                        }
                    }
                    catch
                    {
                    }

                    // A throwaway document holding only the full text is parsed first. If it
                    // fails, the text is cleared so that it does not stop the whole feed. " & "
                    // becomes " und " in both places, so only other markup characters trigger this
                    // fallback.
                    string xml12 = xmlStr1 + "\n<classified><source>Musterstädter Kurier</source>" +
                        "\n\t<attribute key=\"od_base_fulltext\">" +
                        (o.fullText.IndexOf(" & ") != -1 ? o.fullText.Replace(" & ", " und ").Trim() : o.fullText.Trim()) + "</attribute>" + "\n</classified></classifieds>";

                    try
                    {
                        XmlDocument xmlTest = new XmlDocument();
                        xmlTest.LoadXml(xml12);
                    }
                    catch (Exception)
                    {
                        o.fullText = "";
                    }

                    classifieds += "\n\t<attribute key=\"od_base_fulltext\">" +
                        (o.fullText.IndexOf(" & ") != -1 ? o.fullText.Replace(" & ", " und ").Trim() : o.fullText.Trim()) + "</attribute>";

                    // bool.ToString writes True or False.
                    classifieds += "\n\t<attribute key=\"od_base_premium\">" + o.isPremium.ToString() + "</attribute>";

                    classifieds += "\n</classified>";
                }

                string xmlstrEnd = "</classifieds>";

                string fullXml = xmlStr1 + classifieds + xmlstrEnd;

                XmlDocument doc = new XmlDocument();

                try
                {
                    doc.LoadXml(fullXml);
                }
                catch (Exception ex)
                {
                    // The rethrow is caught by the outer handler below, which logs it to the
                    // database. convert then returns normally, without organizedAds.xml being
                    // saved or any source XML deleted.
                    IFLogger.logError("Fehler beim Laden der XML. Evtl Steuerzeichen in der XML des Verlags? DataConverter62.writeXml // ex.Message: " + ex.Message, false);
                    throw ex; // 20180731: Prozess abbrechen, damit die Originaldatei zur Prüfung erhalten bleibt
                }
                // _strDataFolder must end with a path separator, because the file name is appended
                // directly.
                doc.Save(_strDataFolder + "organizedAds.xml");

                foreach (ObituaryST o in adList)
                {
                    // Only the XML of ads written to the feed is deleted, and only after a
                    // successful save.
                    if (File.Exists(o.xmlFile)) File.Delete(o.xmlFile);
                }
            }
            catch (Exception ex)
            {
                IFLogger.logToDB(62, ex.Message);
            }
        }

        private string UploadFile(string strFileName, Grave grave, int iLhID)
        {
            // With SFTP enabled, the licence holder is fetched and GlobalHelper.FTPTransfer
            // supplies the returned path. Otherwise the file is read into memory and sent to the
            // media server under the grave's id.
            if (licenseholderConfig.SftpTransfer)
            {
                //Neuer SFTP Tranfer: Prüfauftrag 10078488
                LicenceHolder licenseholder = GlobalHelper.Webservice.getLicenceHolderByID(iLhID).Lh;

                return GlobalHelper.FTPTransfer(strFileName, grave, licenseholder, "", licenseholderConfig, "", "");

            }
            else
            {
                string saveName = strFileName;

                if (File.Exists(saveName))
                {
                    BinaryReader reader = new BinaryReader(File.Open(saveName, FileMode.Open, FileAccess.Read));
                    reader.BaseStream.Position = 0;

                    // Convert.ToInt32 throws an OverflowException for files longer than
                    // Int32.MaxValue bytes.
                    byte[] inputpic = reader.ReadBytes(Convert.ToInt32(reader.BaseStream.Length));
                    reader.Close();

                    string path = GlobalHelper.WSMediaServer.PutFile(inputpic, strFileName, grave.id, iLhID);
                    
                    return path;
                }
                else
                {
                    IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + saveName + " konnte nicht gefunden werden.", false);

                    // A missing file, including a null name, returns null, and updateTabModule
                    // stores that null in the module.
                    return null;
                }
            }
        }
    }
}
