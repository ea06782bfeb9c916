/*
 * Imports ad XML files from a data folder into the portal and writes the new ads to an
 * organizedAds.xml feed. convert reads each XML file except the feed through XMLAnalyzer62 and
 * builds an ObituaryST with a derived category. checkUpdatedAnnounces then asks the web service
 * about each ad number: unknown ads go to the feed list, and known ones are updated in place by
 * updateTabModule, which uploads new files and deletes the source XML. The folder is then listed
 * again to find cancellation files, whose ads doStorno deletes along with a grave left empty.
 * Finally writeXml saves the feed and deletes the source files of the ads it wrote. UploadFile
 * reads the licenseholderConfig field, which only convert sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    internal class DataConverter267
    {
        #region Private Fields

        /// <summary>
        /// Set at the start of convert and read by UploadFile to choose between SFTP and the media
        /// server, so convert must run before any upload is reached.
        /// </summary>
        private LHConfig licenseholderConfig;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Order matters. Updates run before the folder is listed again, and updateTabModule
        /// deletes the XML of each updated ad, so those files are not checked for cancellations.
        /// The feed is written last, after cancellations have relabelled ads.
        /// </summary>
        public void convert(LHConfig _lhCon, String _strDataFolder, string publishDate = "2015-06-08")
        {
            licenseholderConfig = _lhCon;
            publishDate = DateTime.Now.ToString("yyyy-MM-dd");

            // Lists all files, not only XML; the filter below keeps .xml files, compared
            // case-insensitively, and leaves out the feed written by earlier runs.
            string[] files = Directory.GetFiles(_strDataFolder);

            ArrayList adList = new ArrayList();

            List<ObituaryST> tmpList = new List<ObituaryST>();
            List<XMLAnalyzer62> stornoListe = new List<XMLAnalyzer62>();

            foreach (string touple_file in files)
            {
                if (touple_file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) && !String.Equals(Path.GetFileName(touple_file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                {
                    XMLAnalyzer62 xmlAna = new XMLAnalyzer62(touple_file);

                    // ad details
                    ObituaryST obittmp = new ObituaryST();
                    // Category starts as TA and changes only when one of the checks below matches.
                    obittmp.category = "TA";
                    // With no Type, the deceased name stands in, so it ends up in firstName and
                    // also goes through the category checks.
                    if (xmlAna.Type == null | xmlAna.Type == String.Empty)
                        xmlAna.Type = xmlAna.getDeceasedName();

                    // The prefix is removed only when more follows it: "TO X" has length 4 and
                    // stays as it is, while "TO In Memoriam" becomes "In Memoriam" and is then
                    // classed MM.
                    if (xmlAna.Type.StartsWith("TO ", StringComparison.OrdinalIgnoreCase) && xmlAna.Type.Length > 4)
                        xmlAna.Type = xmlAna.Type.Substring(3).Trim();

                    if (xmlAna.Type != null && xmlAna.Type != String.Empty)
                    {
                        // The thanks rule is checked first. DS in Type matches case-sensitively,
                        // while danksagung is searched case-insensitively in Type and also in the
                        // ad text, so a nachruf whose text mentions danksagung is filed as DA.
                        if (xmlAna.Type.Contains("DS") | (xmlAna.Type != String.Empty && xmlAna.Type.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1) | (xmlAna.Text != null && xmlAna.Text != String.Empty && xmlAna.Text.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1))
                        {
                            obittmp.category = "DA";
                        }
                        else if (xmlAna.Type.IndexOf("memoriam", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            obittmp.category = "MM";
                        }
                        else if (xmlAna.Type.IndexOf("nachruf", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            obittmp.category = "NA";
                        }
                    }
                    // firstName carries the whole Type value after prefix removal; lastName is
                    // always empty.
                    obittmp.firstName = xmlAna.Type != null ? xmlAna.Type : String.Empty;
                    obittmp.lastName = String.Empty;

                    obittmp.issueDate = xmlAna.Et_anfang;
                    obittmp.fullText = xmlAna.Text;
                    obittmp.customerNo = xmlAna.PartnerNo;
                    obittmp.avmNr = xmlAna.AdNumber;

                    // Set to an empty string rather than left null, since writeXml calls IndexOf
                    // on it.
                    obittmp.bookingArea = "";

                    // pdf_path is a name relative to the data folder: updateTabModule joins it to
                    // the folder with a backslash, and checkPDF tests its ending.
                    obittmp.pdf_path = xmlAna.PdfTitle;
                    obittmp.customerMail = string.Empty;
                    obittmp.xmlFile = touple_file;
                    obittmp.isPremium = xmlAna.IsPremium;
                    tmpList.Add(obittmp);
                }
            }

            // Only ads the portal does not know yet are added to adList; known ads are updated at
            // once and never reach the feed.
            checkUpdatedAnnounces(tmpList, _lhCon, adList, _strDataFolder);

            // Sortiere AdList nach Datum
            adList.Sort(new Globales.DateSorterMinToMax());

            // Listed again because the XML files of updated ads have been deleted by now. The
            // files of new ads are still present, since writeXml deletes them only at the end.
            files = Directory.GetFiles(_strDataFolder);

            // Also sets the category of any matching pending ad to STORNO. ObituaryST is a class,
            // so the change is visible through adList and reaches the feed.
            createStornoList(files, stornoListe, tmpList);

            doStorno(stornoListe, _lhCon, _strDataFolder);

            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());

            writeXml(adList, _strDataFolder);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Splits a single delivery file into one file per anzeige element, and throws unless
        /// exactly one .xml file is in the folder. Each ad is wrapped in a new lieferung root and
        /// saved under the base name of the first grafik attribute whose name contains address and
        /// whose file exists in the folder. An ad with no such file is not saved, and the source
        /// file is deleted only when at least one anzeige was found.
        /// </summary>
        private void checkXMLFiles(string _strDataFolder)
        {
            string[] files = Directory.GetFiles(_strDataFolder, "*.xml");

            if (files != null && files.Length == 1)
            {
                StreamReader sr = new StreamReader(files[0], System.Text.Encoding.UTF8);
                string text = sr.ReadToEnd();
                sr.Close();

                // The DOCTYPE declaration is cut out, from its start to the next >, before the
                // text goes to LoadXml.
                if (text.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    int tmpStartIndex = text.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                    // tmpEndIndex is counted from tmpStartIndex, so the cut below adds the two
                    // together plus one to drop the > as well.
                    int tmpEndIndex = text.Substring(tmpStartIndex).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);

                    text = text.Substring(0, tmpStartIndex).TrimEnd(new char[] { '\r', '\n' }) + text.Substring(tmpStartIndex + tmpEndIndex + 1);
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(text);

                XmlNodeList anzList = doc.GetElementsByTagName("anzeige");

                if (anzList != null && anzList.Count > 0)
                {
                    foreach (XmlNode node in anzList)
                    {
                        XmlDocument tmpDoc = new XmlDocument();

                        XmlNode docNode = tmpDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                        tmpDoc.AppendChild(docNode);

                        XmlNode lieferungNode = tmpDoc.CreateElement("lieferung");
                        lieferungNode.AppendChild(tmpDoc.ImportNode(node, true));

                        tmpDoc.AppendChild(lieferungNode);

                        XmlNode grafik = node.SelectSingleNode("grafik");

                        foreach (XmlAttribute xmlatt in grafik.Attributes)
                        {
                            if (xmlatt.Name.IndexOf("address", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                string tmpPath = xmlatt.Value.ToString();

                                if (File.Exists(_strDataFolder + tmpPath))
                                {
                                    // The XML file is named after its graphic, so a later ad that
                                    // points to the same image overwrites the earlier file.
                                    tmpDoc.Save(_strDataFolder + Path.GetFileNameWithoutExtension(tmpPath) + ".xml");

                                    break;
                                }
                            }
                        }
                    }

                    File.Delete(files[0]);
                }
            }
            else
                throw new Exception("SWB_TRAU hat sein Datenformat geändert. ABBRUCH!");
        }

        /// <summary>
        /// Makes one lookup per ad number for this licence holder. A null module means the number
        /// is new, so the ad joins the feed list and its image is checked; otherwise the existing
        /// ad is updated.
        /// </summary>
        private void checkUpdatedAnnounces(List<ObituaryST> tmpList, LHConfig lhCon, ArrayList adList, String strDataFolder)
        {
            // Prüfen, ob TabModule mit AnzeigenNr bereits vorhanden --> dann update
            foreach (ObituaryST tmpObi in tmpList)
            {
                Webservice_IF_Portal.TabModule modul = GlobalHelper.Webservice.getAdByOrderNo(tmpObi.avmNr, lhCon.ID).module;

                if (modul == null)
                {
                    adList.Add(tmpObi);
                    // Passes 3, the Traueranzeige case of checkPDF.
                    checkPDF(tmpObi, 3);
                }
                else
                    updateTabModule(tmpObi, modul, lhCon, strDataFolder);
            }
        }

        /// <summary>
        /// A file counts as a cancellation when checkStorno returns false. Every such file is
        /// collected, and every pending ad whose number equals the cancelled ad number is
        /// relabelled STORNO, so a cancellation and its ad can arrive in the same delivery.
        /// </summary>
        private void createStornoList(string[] files, List<XMLAnalyzer62> stornoListe, List<ObituaryST> tmpList)
        {
            foreach (string touple_file in files)
            {
                if (touple_file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    XMLAnalyzer62 xmlAna = new XMLAnalyzer62(touple_file);

                    // Prüfen, ob der zu importierende Artikel ein Storno ist
                    if (!xmlAna.checkStorno())
                    {
                        stornoListe.Add(xmlAna);

                        string stornoAnzNr = xmlAna.getAdNoForStorno();

                        foreach (ObituaryST tmpObi in tmpList)
                        {
                            if (tmpObi.avmNr == stornoAnzNr)
                            {
                                tmpObi.category = "STORNO";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each cancelled ad is looked up again by its number, and only a found module with a
        /// positive id is deleted. After a successful delete, the grave is deleted too if it has no
        /// ads left. The cancellation file is passed to BackupFiles whenever such a module was
        /// found, even if the delete failed; a cancellation for an unknown ad leaves its file in
        /// the folder.
        /// </summary>
        private void doStorno(List<XMLAnalyzer62> stornoListe, LHConfig _lhCon, String _strDataFolder)
        {
            // Prüfen, ob TabModule mit ObiEAnzeigenNr bereits vorhanden --> dann löschen
            foreach (XMLAnalyzer62 xmlAna in stornoListe)
            {
                TabModuleResponseObj tmpModuleObj = GlobalHelper.Webservice.getAdByOrderNo(xmlAna.getAdNoForStorno(), _lhCon.ID);

                if (tmpModuleObj != null && !tmpModuleObj.isError && tmpModuleObj.module != null)
                {
                    if (tmpModuleObj.module.id > 0)
                    {
                        // ID darf bei Storno nicht null sein, da eindeutige Analyse vorher ergibt, dass dieser Artikel vorhanden ist
                        Webservice_NorveTia.BooleanResponseObj boolResp = GlobalHelper.MemWebservice.deleteTabModule(tmpModuleObj.module.id);

                        if (boolResp != null && !boolResp.isError)
                        {
                            IFLogger.logDebugMsg("Storno: Traueranzeige mit Anzeigennummer = " + tmpModuleObj.module.description + " wurde gelöscht!");

                            // Wenn es keine TabModuls mehr gibt, muss auch die dazugehörige ObituariesPage gelöscht werden
                            TabModuleArrayResponseObj tabModResp = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(tmpModuleObj.module.graveID);

                            // Only an empty array counts as no ads left; a null response or null
                            // list leaves the grave in place.
                            if (tabModResp != null && tabModResp.modules != null && tabModResp.modules.Length == 0)
                            {
                                BooleanResponseObj boolGraveResp = GlobalHelper.Webservice.deleteGraveByID(tmpModuleObj.module.graveID);

                                if (boolGraveResp != null && !boolGraveResp.isError && boolGraveResp.isValue)
                                {
                                    IFLogger.logDebugMsg("Grave-Objekt: " + tmpModuleObj.module.graveID.ToString() + " wurde aufgrund eines Stornos gelöscht!");
                                }
                                else
                                    IFLogger.logError("Fehler beim Löschen eines Grave-Objekts || ID: " + tmpModuleObj.module.graveID.ToString(), false);
                            }
                        }

                        new BackupFiles(xmlAna.XmlFile, _strDataFolder, _lhCon);
                    }
                }
            }
        }

        /// <summary>
        /// Applies a new delivery to an existing ad. If the grave cannot be loaded nothing happens
        /// and the XML file stays. Otherwise the premium flag is synced, the PDF is converted, and
        /// all three files are uploaded even if conversion failed; a missing file gives a null URL
        /// from UploadFile. The XML file is then deleted whether or not the update succeeded.
        /// </summary>
        private void updateTabModule(ObituaryST tmpObi, TabModule modules, LHConfig _lhCon, String _strDataFolder)
        {
            if (modules != null)
            {
                GraveResponseObj gResp = GlobalHelper.Webservice.getGraveByID(modules.graveID);

                if (gResp != null && gResp.grave != null)
                {
                    Grave grave = gResp.grave;

                    if (grave.premium != tmpObi.isPremium)
                    {
                        grave.premium = tmpObi.isPremium;
                        BooleanResponseObj graveResp = GlobalHelper.Webservice.updateGrave(grave);

                        if (graveResp != null && graveResp.isValue)
                        {
                            IFLogger.logDebugMsg("Gedenkseite || ID: " + grave.id.ToString() + " wurde aktualisiert. Premium = " + grave.premium.ToString());
                        }
                        else
                            IFLogger.logError("Fehler beim Aktualisieren der Gedenkseite || ID: " + grave.id.ToString(), false);
                    }

                    TabModule tModule = modules;

                    PDF2JPGKonverter konverter = new PDF2JPGKonverter(_lhCon);

                    if (!konverter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                    {
                        IFLogger.logError("DataConverter55.updateTabModule :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                    }

                    tModule.obiPdfPath = this.UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, grave, _lhCon.ID);

                    tModule.obiImageThumb = this.UploadFile(konverter.SmallJpeg, grave, _lhCon.ID);

                    tModule.obiImageFullRes = this.UploadFile(konverter.FullJpeg, grave, _lhCon.ID);

                    tModule.fullAdText = tmpObi.fullText;
                    tModule.lastChangeDate = DateTime.Now;
                    // An unknown date format stores DateTime.MaxValue as the issue date.
                    tModule.obiIssueDate = GetDateTime(tmpObi.issueDate);

                    BooleanResponseObj response = GlobalHelper.Webservice.updateTabModule(tModule);

                    if (response != null && response.isValue)
                    {
                        IFLogger.logDebugMsg("Anzeige || ID: " + tModule.id.ToString() + " wurde aktualisiert.");
                    }
                    else
                        IFLogger.logError("Fehler beim Aktualisieren der Anzeige || ID: " + tModule.id.ToString(), false);

                    if (File.Exists(tmpObi.xmlFile))
                        File.Delete(tmpObi.xmlFile);
                }
            }
        }

        /// <summary>
        /// Chooses a format by length. "NULL" and any unlisted length give DateTime.MaxValue. 8
        /// characters are read as yyyyMMdd, and 10 as dd.MM.yyyy using the current culture. 19 are
        /// read with day, month and year at positions 0, 3 and 6 and the rest ignored, as in
        /// "dd.MM.yyyy HH:mm:ss". Any parse error, including a null string, is logged and also
        /// gives MaxValue.
        /// </summary>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                if (dateStr == "NULL")
                {
                    return DateTime.MaxValue;
                }
                else if (dateStr.Length == 8) //date-string: yyyyMMdd
                {
                    int year = int.Parse(dateStr.Substring(0, 4));
                    int month = int.Parse(dateStr.Substring(4, 2));
                    int day = int.Parse(dateStr.Substring(6, 2));
                    return new DateTime(year, month, day);
                }
                else if (dateStr.Length == 10)
                {
                    return DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);
                }
                else if (dateStr.Length == 19)
                {
                    int year = int.Parse(dateStr.Substring(6, 4));
                    int month = int.Parse(dateStr.Substring(3, 2));
                    int day = int.Parse(dateStr.Substring(0, 2));
                    return new DateTime(year, month, day);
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

        /// <summary>
        /// Returns at once when pdf_path ends in pdf, in any letter case. Otherwise it shows a
        /// modal message box, which halts the import until it is closed. Values of p other than 1
        /// to 3 show nothing.
        /// </summary>
        private void checkPDF(ObituaryST tmpObi, int p)
        {
            if (tmpObi.pdf_path != null && tmpObi.pdf_path.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
                return;

            switch (p)
            {
                case 1:
                    MessageBox.Show("Bitte notieren:\nPDF zu Bestattungskalender ID: " + tmpObi.avmNr + " | JPEG: " + tmpObi.pdf_path + " fehlt.");
                    break;

                case 2:
                    MessageBox.Show("Bitte notieren:\nPDF zu Angehörigensuche ID: " + tmpObi.avmNr + " | JPEG: " + tmpObi.pdf_path + " fehlt.");
                    break;

                case 3:
                    MessageBox.Show("Bitte notieren:\nPDF zu Traueranzeige ID: " + tmpObi.avmNr + " | JPEG: " + tmpObi.pdf_path + " fehlt.");
                    break;
            }
        }

        /// <summary>
        /// Every ad is written with the same fixed source. The issue date is parsed with the
        /// current culture; on failure it stays DateTime.MinValue and the attribute reads 00010101.
        /// Source XML files are deleted only after Save returns, so if LoadXml throws on a
        /// malformed feed, all input files stay in place.
        /// </summary>
        public void writeXml(ArrayList adList, String _strDataFolder)
        {
            string head = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n" +
                          "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Flussland Kurier\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";

            string body = "";

            foreach (ObituaryST obiObj in adList)
            {
                DateTime tmpDate = DateTime.MinValue;

                DateTime.TryParse(obiObj.issueDate, out tmpDate);

                body = body + "\n<classified><source>Flussland Kurier</source>";
                body = body + "\n\t<extid>" + SecurityElement.Escape(obiObj.avmNr) + "</extid>";
                body = body + "\n\t<image>" + SecurityElement.Escape(obiObj.pdf_path) + "</image>";
                body = body + "\n\t<attribute key=\"od_base_rubrik\">" + obiObj.category + "</attribute>";
                // Datum ohne Bindestriche
                body = body + "\n\t<attribute key=\"od_base_date_published\">" + tmpDate.ToString("yyyyMMdd") + "</attribute>";
                body = body + "\n\t<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(obiObj.firstName) + "</attribute>";
                body = body + "\n\t<attribute key=\"od_deceased_lastname\">" + obiObj.lastName + "</attribute>";
                body = body + "\n\t<attribute key=\"od_base_booking_area\">" + (obiObj.bookingArea.IndexOf("&") != -1 ? obiObj.bookingArea.Replace("&", "&amp;") : obiObj.bookingArea) + "</attribute>";
                body = body + "\n\t<attribute key=\"od_base_customer_email\">" + obiObj.customerMail + "</attribute>";
                body = body + "\n\t<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(obiObj.customerNo) + "</attribute>";
                // An & in the text is turned into the word und before escaping, and the text is
                // trimmed in both branches.
                body = body + "\n\t<attribute key=\"od_base_fulltext\">" + SecurityElement.Escape(obiObj.fullText.IndexOf("&") != -1 ? obiObj.fullText.Replace("&", "und").Trim() : obiObj.fullText.Trim()) + "</attribute>";
                // bool.ToString writes True or False.
                body = body + "\n\t<attribute key=\"od_base_premium\">" + obiObj.isPremium.ToString() + "</attribute>";
                body = body + "\n</classified>";
            }

            string end = "</classifieds>";

            string dataString = head + body + end;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(dataString);

            doc.Save(_strDataFolder + "organizedAds.xml");

            foreach (ObituaryST obiObj in adList)
            {
                if (File.Exists(obiObj.xmlFile))
                    File.Delete(obiObj.xmlFile);
            }
        }

        /// <summary>
        /// With SftpTransfer set, the file goes through GlobalHelper.FTPTransfer, using the licence
        /// holder fetched from the web service. Otherwise the whole file is read into memory and
        /// sent to the media server, whose returned URL is stored in the module; a missing file is
        /// logged and gives null.
        /// </summary>
        private string UploadFile(string strFileName, Grave grave, int iLhID)
        {
            //Check if MediaServer has been configured to FTP or Media server
            if (licenseholderConfig.SftpTransfer)
            {
                LicenceHolder lh = GlobalHelper.Webservice.getLicenceHolderByID(iLhID).Lh;

                return GlobalHelper.FTPTransfer(strFileName, grave, lh, "", licenseholderConfig, "", "");
            }

            string serverFilename = strFileName;

            if (File.Exists(serverFilename))
            {
                BinaryReader reader = new BinaryReader(File.Open(serverFilename, FileMode.Open, FileAccess.Read));
                reader.BaseStream.Position = 0;

                // Convert.ToInt32 throws OverflowException for a file longer than int.MaxValue
                // bytes.
                byte[] file = reader.ReadBytes(Convert.ToInt32(reader.BaseStream.Length));
                reader.Close();

                string strFileURL = GlobalHelper.WSMediaServer.PutFile(file, strFileName, grave.id, iLhID);

                return strFileURL;
            }
            else
            {
                IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + serverFilename + " konnte nicht gefunden werden.", false);
            }

            return null;
        }

        #endregion Private Methods
    }
}
