/*
 * Reads the first XML file found in a data folder and turns each direct "anzeige" child of its
 * root into an ObituaryNuernberg record. Each record is then either collected for export or, when
 * the webservice already holds a module for its order number and duplicate control is on, used to
 * re-upload the PDF and images of that existing module. The collected records are written as one
 * classifieds XML file, organizedAds.xml, in the same folder. convert stores the license holder
 * config in a field that updateTabModule and UploadFile read later, so convert must run first.
 * DataConverterEPS turns the folder's EPS files into PDFs, using a batch file or Ghostscript as a
 * setting selects, and can patch deferred bounding boxes.
 */
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;
using iTextSharp.text;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterNuernbergDaily
    {
        private const string CONST_MERKMAL = "merkmal";
        private const string CONST_ANZEIGE = "anzeige";
        private const string CONST_AUFTRAGSNUMMER = "Auftragsnummer";
        private const string CONST_BELEGUNG = "BELEGUNG";
        private const string CONST_NAME = "Stichwort";
        private const string CONST_ANZEIGENNUMMER = "anzeigennummer";
        private const string CONST_QUELLE = "quelle";
        private const string CONST_ISSUEDATE = "et_anfang";
        private const string CONST_ADTEXT = "rohtextKomlett";
        private const string CONST_GRAFIK = "grafik";
        private const string CONST_GRAFIK_PDF = "pdf";
        private const string CONST_GRAFIK_JPG = "jpg";
        private const string CONST_CITY = "REGIO_STADT";
        /// <summary>
        /// Set to the first path in Directory.GetFiles order ending in ".xml", in any letter case;
        /// if none matches, it keeps its earlier value, null on a first call, and tmpDoc.Load
        /// fails.
        /// </summary>
        private string xmlPath;
        /// <summary>
        /// Assigned at the start of convert and read by UploadFile and by the PDF converter built
        /// in updateTabModule.
        /// </summary>
        private LHConfig licenseholderConfig;

        public void convert(LHConfig _lhCon, string _strDataFolder)
        {
            licenseholderConfig = _lhCon;
            string[] strFiles = Directory.GetFiles(_strDataFolder);

            foreach (string item in strFiles)
            {
                if (item.ToLower().EndsWith(".xml"))
                {
                    xmlPath = item;
                    break;
                }
            }

            XmlDocument tmpDoc = new XmlDocument();
            tmpDoc.Load(xmlPath);
            // The root element holds the notice list, whether or not an XML declaration comes
            // before it.
            XmlNode tmpMainNode = tmpDoc.DocumentElement;

            List<ObituaryNuernberg> tmpList = new List<ObituaryNuernberg>();

            // Only direct children of the root named exactly "anzeige" are read; any other element
            // is skipped.
            foreach (XmlNode item in tmpMainNode.ChildNodes)
            {
                if (item.Name == CONST_ANZEIGE)
                {
                    // An exception in one notice, such as a grafik element without a format or
                    // address attribute, logs an error and skips only that notice.
                    try
                    {
                        ObituaryNuernberg inObi = new ObituaryNuernberg();
                        // Defaults to empty so the later ToLower comparisons still work when no
                        // quelle element is present.
                        inObi.issue = string.Empty;

                        foreach (XmlNode insideNode in item.ChildNodes)
                        {
                            if (insideNode.Name == CONST_ANZEIGENNUMMER)
                            {
                                foreach (XmlNode innerNode in insideNode.ChildNodes)
                                {
                                    if (innerNode.Name == CONST_MERKMAL)
                                    {
                                        // A merkmal counts only with exactly two child nodes: the
                                        // first holds the key text and the second the value.
                                        if (innerNode.ChildNodes.Count == 2)
                                        {
                                            // Keys are matched by exact, case-sensitive text; a
                                            // merkmal with any other key is ignored.
                                            switch (innerNode.ChildNodes[0].InnerXml)
                                            {
                                                case CONST_AUFTRAGSNUMMER:
                                                    inObi.avmNr = innerNode.ChildNodes[1].InnerXml;
                                                    break;
                                                case CONST_BELEGUNG:
                                                    inObi.bookingArea = innerNode.ChildNodes[1].InnerXml;
                                                    break;
                                                case CONST_NAME:
                                                    // The same Stichwort value feeds both helpers, e.g.
                                                    // "Huber, Anna" gives first "Anna" and last "Huber".
                                                    inObi.firstName = GetFirstName(innerNode.ChildNodes[1].InnerXml);
                                                    inObi.lastName = GetLastName(innerNode.ChildNodes[1].InnerXml);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (insideNode.Name == CONST_ISSUEDATE)
                            {
                                inObi.issueDate = insideNode.InnerText;
                            }
                            else if (insideNode.Name == CONST_QUELLE)
                            {
                                inObi.issue = insideNode.InnerText;
                            }
                            else if (insideNode.Name == CONST_GRAFIK && insideNode.Attributes["format"].Value == CONST_GRAFIK_PDF)
                            {
                                // A pdf grafik always sets the path, even after a jpg grafik has
                                // already set one.
                                inObi.pdf_path = insideNode.Attributes["address"].Value;
                            }
                            else if (insideNode.Name == CONST_GRAFIK && insideNode.Attributes["format"].Value == CONST_GRAFIK_JPG && inObi.pdf_path == null)
                            {
                                // A jpg grafik is used only while no path is set, and every "jpg"
                                // in its address is swapped, e.g. "jpg/12.jpg" becomes
                                // "pdf/12.pdf".
                                inObi.pdf_path = insideNode.Attributes["address"].Value.Replace(CONST_GRAFIK_JPG, CONST_GRAFIK_PDF);
                            }
                            else if (insideNode.Name == CONST_ADTEXT)
                            {
                                inObi.adText = insideNode.InnerText;
                            }
                        }


                        // Notices whose first name contains either of these markers are neither
                        // exported nor used for an update.
                        if (inObi.firstName != null && !inObi.firstName.Contains("Bestattungsspiegel") && !inObi.firstName.Contains("Best.-Spiegel"))
                        {
                            var tempMod = GlobalHelper.Webservice.getAdByOrderNo(inObi.avmNr, _lhCon.ID);
                            TabModule tmpModule = tempMod.module;

                            // A notice is new when no module exists for its order number or
                            // duplicate control is off; otherwise the existing module is refreshed
                            // instead.
                            if (tmpModule == null || !_lhCon.Dublettenkontrolle)
                            {
                                // License holder 29 keeps only notices from "hersbrucker zeitung
                                // lokal"; every other holder keeps all notices except those. Both
                                // checks ignore letter case.
                                if (_lhCon.ID == 29 && inObi.issue.ToLower() == "hersbrucker zeitung lokal")
                                {
                                    tmpList.Add(inObi);
                                }
                                else if (inObi.issue.ToLower() != "hersbrucker zeitung lokal" && _lhCon.ID != 29)
                                {
                                    tmpList.Add(inObi);
                                }
                            }
                            else
                                updateTabModule(inObi, tmpModule, _lhCon, _strDataFolder);
                        }
                        else if (inObi.firstName == null)
                        {
                            // Notices without a Stichwort skip both the name filter and the issue
                            // filter.
                            var tempMod = GlobalHelper.Webservice.getAdByOrderNo(inObi.avmNr, _lhCon.ID);
                            TabModule tmpModule = tempMod.module;

                            if (tmpModule == null || !_lhCon.Dublettenkontrolle)
                            {
                                tmpList.Add(inObi);
                            }
                            else
                                updateTabModule(inObi, tmpModule, _lhCon, _strDataFolder);
                        }
                    }
                    catch (Exception ex)
                    {
                        IFLogger.logError("Fehler bei Anzeige: " + ex.Message);
                    }



                }
            }



            IFLogger.logDebugMsg("Anzeigen: " + tmpList.Count.ToString());
            // The list is written even when it is empty, giving a file with just the root element.
            writeXml(tmpList, _strDataFolder);
        }

        /// <summary>
        /// Changes nothing when there is no module or the grave for its graveID cannot be found.
        /// </summary>
        private void updateTabModule(ObituaryNuernberg tmpObi, TabModule modules, LHConfig _lhCon, string _strDataFolder)
        {
            if (modules != null)
            {
                var thisgrav = GlobalHelper.Webservice.getGraveByID(modules.graveID);

                if (thisgrav != null && thisgrav.grave != null)
                {
                    Grave grave = thisgrav.grave;

                    TabModule module = modules;

                    // The path from the notice is joined to the data folder with a backslash
                    // before the containment check.
                    string pdfFile = _strDataFolder + "\\" + tmpObi.pdf_path;
                    // Rejects paths that resolve outside the data folder, e.g. "..\x.pdf", logging
                    // the order number and leaving the module unchanged.
                    if (!IsInsideFolder(_strDataFolder, pdfFile))
                    {
                        IFLogger.logError("DataConverterNuernberg.updateTabModule :  PDF-Pfad liegt außerhalb des Datenordners : ID = " + tmpObi.avmNr);
                        return;
                    }
                   
                    PDF2JPGKonverter tmpConv = new PDF2JPGKonverter(licenseholderConfig);
                    // A failed conversion is only logged; the uploads below still run with
                    // whatever image paths the converter holds.
                    if (!tmpConv.convert(pdfFile, _strDataFolder, 350, _lhCon.UseTinyPNG)) {
                        IFLogger.logError("DataConverterNuernberg.updateTabModule :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr);
                    }
                    // Each upload returns the reference stored on the module; in media-server mode
                    // a missing file gives null here.
                    module.obiPdfPath = UploadFile(pdfFile, grave, _lhCon.ID);
                    module.obiImageThumb = UploadFile(tmpConv.SmallJpeg, grave, _lhCon.ID);
                    module.obiImageFullRes = UploadFile(tmpConv.FullJpeg, grave, _lhCon.ID);



                    module.lastChangeDate = DateTime.Now;

                    var tmpObj = GlobalHelper.Webservice.updateTabModule(module);

                    // Counts as success only when the webservice returns a result whose isValue is
                    // true.
                    if (tmpObj != null && tmpObj.isValue)
                    {
                        IFLogger.logDebugMsg("Anzeige || ID: " + module.id + " wurde aktualisiert.");
                    }
                    else
                        IFLogger.logError("Fehler beim Aktualisieren der Anzeige || ID: " + module.id);
                }
            }
        }

        private static bool IsInsideFolder(string baseFolder, string filePath)
        {
            // Gives the base exactly one trailing backslash, so "C:\data" does not match
            // "C:\data2\x.pdf"; GetFullPath also resolves ".." segments before the
            // case-insensitive prefix test.
            string basePath = Path.GetFullPath(baseFolder + "\\").TrimEnd('\\') + "\\";
            string fullPath = Path.GetFullPath(filePath);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private string UploadFile(string strFileName, Grave grave, int iLhID)
        {
            // With SFTP transfer on, the license holder is fetched by ID and passed with the grave
            // to GlobalHelper.FTPTransfer; otherwise the file bytes go to the media server.
            if (licenseholderConfig.SftpTransfer){
                var tmpLhObj = GlobalHelper.Webservice.getLicenceHolderByID(iLhID);
                LicenceHolder licenceHolder = tmpLhObj.Lh;

                return GlobalHelper.FTPTransfer(strFileName, grave, licenceHolder, "", licenseholderConfig, "", "");
            }else
            {
                string filePath = strFileName;
                if (System.IO.File.Exists(filePath))
                {

                    BinaryReader reader = new BinaryReader(File.Open(filePath, FileMode.Open, FileAccess.Read));
                    reader.BaseStream.Position = 0;
                    // Reads the whole file into memory; Convert.ToInt32 throws OverflowException
                    // for files longer than int.MaxValue bytes.
                    byte[] dataArray = reader.ReadBytes(Convert.ToInt32(reader.BaseStream.Length));
                    reader.Close();

                    string retRefFile = GlobalHelper.WSMediaServer.PutFile(dataArray, strFileName, grave.id, iLhID);
                    return retRefFile;
                }
                else
                {
                    IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + filePath + " konnte nicht gefunden werden.");
                    return null;
                }
            }

            
        }

        private string GetLastName(string value)
        {
            string tmpStr = "";

            // With a comma, the part before it is the last name and the part after it the first
            // name, e.g. "Huber, Anna" gives last "Huber", first "Anna". Any text after a second
            // comma is dropped.
            if (value.Contains(","))
            {
                var tmpArray = value.Split(new char[] { ',' });
                tmpStr = tmpArray[0].Trim();
                return tmpStr;
            }
            else if (value.Contains(" "))
            {
                // Without a comma, every word but the last forms the last name, e.g. "Huber Anna
                // Maria" gives "Huber Anna"; a single word with no space is returned whole.
                var tmpArray = value.Split(new char[] { ' ' });

                for (int i = 0; i < tmpArray.Length - 1; i++)
                {
                    tmpStr += " " + tmpArray[i];
                }

                return tmpStr.Trim();
            }

            return value;
        }

        private string GetFirstName(string value)
        {
            string tmpStr = "";

            if (value.Contains(","))
            {
                var tmpArray = value.Split(new char[] { ',' });
                // The second comma-separated part is the first name, e.g. "Huber, Anna, geb.
                // Maier" gives "Anna".
                tmpStr = tmpArray[1].Trim();
                return tmpStr;
            }
            else if (value.Contains(" "))
            {
                var tmpArray = value.Split(new char[] { ' ' });

                // Without a comma the last word is the first name, so "Huber Anna" gives "Anna";
                // pairs with GetLastName, which returns "Huber".
                return tmpArray[tmpArray.Length - 1].Trim();
            }

            return value;
        }

        /// <summary>
        /// Builds the document as a string of fixed header, one classified element per record and
        /// closing tag, then parses and saves it; a parse error is not caught here.
        /// </summary>
        public void writeXml(List<ObituaryNuernberg> adList, string _strDataFolder)
        {
            string xmlstart = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?><classifieds creation=\"2011-01-11T01:25:29\" customer=\"Koeln\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string xml = "";
            foreach (var ad in adList)
            {
                xml = xml + "<classified><source>" + CData(ad.issue) + "</source>";
                xml = xml + "<extid>" + CData(ad.avmNr) + "</extid>";
                // CData returns null for a null value, so the element is written empty, e.g.
                // "<image></image>".
                xml = xml + "<image>" + CData(ad.pdf_path) + "</image>";

                xml = xml + "<attribute key=\"od_base_date_published\">" + CData(ad.issueDate) + "</attribute>";
                xml = xml + "<attribute key=\"od_deceased_firstname\">" + CData(ad.firstName) + "</attribute>";
                xml = xml + "<attribute key=\"od_deceased_lastname\">" + CData(ad.lastName) + "</attribute>";
                xml = xml + "<attribute key=\"od_base_booking_area\">" + CData(ad.bookingArea) + "</attribute>";

                // The location attribute appears only when a city is set and the ad text contains
                // it; a null adText with a set city would throw.
                if (ad.city != null && ad.adText.Contains(ad.city))
                {
                    xml = xml + "<attribute key=\"od_deceased_location\">" + CData(ad.city) + "</attribute>";
                }

                xml = xml + "<attribute key=\"od_base_fulltext\">" + CData(ad.adText) + "</attribute>";
                xml += "</classified>";
            }

            string xmlend = "</classifieds>";

            string xmlWhole = xmlstart + xml + xmlend;

            // Every ampersand becomes a space, CDATA content included, e.g. "Huber & Sohn" becomes
            // "Huber   Sohn".
            if (xmlWhole.Contains("&"))
                xmlWhole = xmlWhole.Replace('&', ' ');

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlWhole);
            // The folder string is joined without a separator, so it must end with one for the
            // file to land inside it; Save writes in the ISO-8859-1 encoding named in the
            // declaration.
            doc.Save(_strDataFolder + "organizedAds.xml");
        }

        private static string CData(string value)
        {
            if (value == null)
                return null;
            // Splits any "]]>" across two CDATA sections, e.g. "a]]>b" becomes
            // "<![CDATA[a]]]]><![CDATA[>b]]>", which parses back to "a]]>b".
            return "<![CDATA[" + value.Replace("]]>", "]]]]><![CDATA[>") + "]]>";
        }
    }

    /// <summary>
    /// Converts the EPS files of a folder to PDFs of the same name and can patch deferred bounding
    /// boxes in place.
    /// </summary>
    class DataConverterEPS
    {
        
        public void convertEPS(string folderPath)
        {
            // "BAT" runs a batch file per EPS file, "GS_Direct" calls Ghostscript directly, and
            // any other setting value converts nothing.
            if (Properties.Settings.Default.EPS2PDFSetting == "BAT")
            {
                try
                {
                    // The try wraps the whole loop, so one failing file stops conversion of the
                    // files after it.
                    string[] tmpFiles = Directory.GetFiles(folderPath, "*.eps");

                    System.Diagnostics.ProcessStartInfo Mygslprocess = new System.Diagnostics.ProcessStartInfo();
                    Mygslprocess.FileName = "c:\\eps\\testEPS.bat";
                    Mygslprocess.UseShellExecute = false;
                    Mygslprocess.Verb = "runas";
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();


                    foreach (string item in tmpFiles)
                    {
                        // The output path is the input path lowercased with ".eps" replaced by
                        // ".pdf".
                        string newPath = item.ToLower().Replace(".eps", ".pdf");
                        Mygslprocess.Arguments = item + " " + newPath;

                        // Input and output paths are each wrapped in single quotes for the batch
                        // file.
                        Mygslprocess.Arguments = "'" + item + "' '" + newPath + "'";
                        Mygslprocess.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                        proc = System.Diagnostics.Process.Start(Mygslprocess);
                        // Each file is converted completely before the next one starts.
                        proc.WaitForExit();

                    }
                }
                catch (Exception ex)
                {
                    IFLogger.logError("DataConverterEPS.convertEPS() | Failure while converting EPS: " + ex.Message);
                }
    
            }
            else if (Properties.Settings.Default.EPS2PDFSetting == "GS_Direct")
                convertEPSwithoutBAT(folderPath);
        }

        public void convertEPSwithoutBAT(string folderPath)
        {
            // convert *.eps to *.pdf
            // Invalid files cannot be detected beforehand and would crash the application, hence the try / catch block
            try
            {
                string[] tmpFiles = Directory.GetFiles(folderPath, "*.eps");


                foreach (string item in tmpFiles)
                {
                    // Ghostscript runs without prompts, crops each page to the EPS bounding box
                    // and writes a PDF 1.4 file next to the input.
                    string command = " -dNOPAUSE -dBATCH -dNOPROMPT -dNOPAGEPROMPT -dQUIET -dEPSCrop"
                        + " -sDEVICE=pdfwrite -dCompatibilityLevel=1.4 -dPDFSETTINGS=/default"
                        + " -sOutputFile=\"" + item.ToLower().Replace(".eps", ".pdf") + "\""
                        + " \"" + item + "\"";
                    
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    // The Ghostscript executable name comes from the application settings.
                    string exe = Properties.Settings.Default.GhostScriptExeName;
                    System.Diagnostics.ProcessStartInfo ghostScriptInfo = new System.Diagnostics.ProcessStartInfo(exe, command);
                    ghostScriptInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    proc.StartInfo = ghostScriptInfo;
                    proc.Start();
                    // Each PDF is written completely before the loop moves on.
                    proc.WaitForExit();

                }
            }
            catch(Exception ex)
            {
                IFLogger.logError("DataConverterEPS.convertEPSwithoutBAT() | Failure while converting EPS: " + ex.Message);
            }

        }

        /// <summary>
        /// Only files that contain "%%BoundingBox: (atend)" are rewritten; all others are read and
        /// left as they are.
        /// </summary>
        internal void validateEPS(string _strDataFolder)
        {
            try
            {
                string[] tmpFiles = Directory.GetFiles(_strDataFolder, "*.eps");

                foreach (string item in tmpFiles)
                {
                    string tmpStr = "";

                    using (StreamReader sr = new StreamReader(item, System.Text.Encoding.Default))
                    {
                        string line = string.Empty;
                        tmpStr = sr.ReadToEnd();

                        if (tmpStr.Contains("%%BoundingBox: (atend)"))
                        {
                            if (tmpStr.Contains("%%BoundingBox: 0 0"))
                            {
                                // The "(atend)" placeholder is replaced with the whole last
                                // "%%BoundingBox: 0 0" line in the file. Files with
                                // "(atend)" but no such line are rewritten unchanged.
                                int bbStart = tmpStr.LastIndexOf("%%BoundingBox: 0 0");
                                // The copied line ends at the first CR or LF after its start, or
                                // at the end of the text, e.g. "%%BoundingBox: 0 0 200 100".
                                int bbEnd = tmpStr.IndexOfAny(new char[] { '\r', '\n' }, bbStart);
                                if (bbEnd < 0)
                                    bbEnd = tmpStr.Length;
                                tmpStr = tmpStr.Replace("%%BoundingBox: (atend)", tmpStr.Substring(bbStart, bbEnd - bbStart));
                            }
                            // The reader is closed before the writer opens the same file.
                            sr.Close();
                            sr.Dispose();

                            // Overwrites the file in the same default encoding it was read with.
                            StreamWriter sw = new StreamWriter(item, false, System.Text.Encoding.Default);
                            sw.Write(tmpStr);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("DataConverterEPS.validateEPS() | Failure while validate EPS: " + ex.Message);
            }
        }
    }
}
