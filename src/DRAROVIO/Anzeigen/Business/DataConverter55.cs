/*
 * Turns one bulk obituary-ad XML delivery in a data folder into a single classifieds feed file,
 * and removes cancelled ads through the webservices. convert drives the whole run: checkXMLFiles
 * first splits the bulk file into one XML file per ad, each named after its PDF. XMLAnalyzer62
 * then reads each per-ad file into an ObituaryST, and checkUpdatedAnnounces keeps only ads the
 * webservice does not already know. createStornoList and doStorno then handle cancellations, and
 * writeXml writes organizedAds.xml and deletes the per-ad files it wrote out. The
 * licenseholderConfig field is set at the start of convert and read later by UploadFile, so
 * convert must run before any upload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.Webservice_IF_Portal;

// zuständig für den DataFolder
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    internal class DataConverter55
    {
        /// <summary>
        /// Set by convert and read by UploadFile to choose between the SFTP path and the media
        /// server path.
        /// </summary>
        private LHConfig licenseholderConfig;

        /// <summary>
        /// Paths are built by plain concatenation in checkXMLFiles and writeXml, so _strDataFolder
        /// must already end with a directory separator.
        /// </summary>
        public void convert(LHConfig _lhCon, string _strDataFolder, string publishDate)
        {
            licenseholderConfig = _lhCon;
            // Must run before the folder is listed, because it creates the per-ad XML files that
            // the loop below reads.
            checkXMLFiles(_strDataFolder);
            publishDate = DateTime.Now.ToString("yyyy-MM-dd");
            var files = Directory.GetFiles(_strDataFolder);
            // Receives only the ads that are new to the webservice; it holds the same ObituaryST
            // objects as tmpList.
            var adList = new ArrayList(); // ObituaryST
            var tmpList = new List<ObituaryST>();
            var stornoListe = new List<XMLAnalyzer62>();
            foreach (var file in files)
                if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    var xmls = new XMLAnalyzer62(file);
                    var sanke = new ObituaryST();
                    // "TA" is the default category; the checks below replace it only when Type
                    // matches one of their keywords.
                    sanke.category = "TA";
                    // An empty type falls back to the deceased's name, so the name can itself be
                    // matched against the keywords below.
                    if (xmls.Type == null || xmls.Type == String.Empty) xmls.Type = xmls.getDeceasedName();

                    // Strips a leading "TO " prefix, for example "TO Max Muster" becomes "Max
                    // Muster". Only strings longer than four characters qualify, so "TO X" stays
                    // unchanged.
                    if (xmls.Type.StartsWith("TO ", StringComparison.OrdinalIgnoreCase) && xmls.Type.Length > 4)
                        xmls.Type = xmls.Type.Substring(3).Trim();
                    // The branches are checked in order, so a type containing both "danksagung"
                    // and "nachruf" becomes "DA". "DS" is matched case-sensitively, while the
                    // words are matched ignoring case, and "danksagung" also counts when it
                    // appears only in the ad text.
                    if (!(xmls.Type == null || xmls.Type == String.Empty))
                        if (xmls.Type.Contains("DS") || xmls.Type != string.Empty && xmls.Type.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1 ||
                            xmls.Text != null && xmls.Text != string.Empty && xmls.Text.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1)
                            sanke.category = "DA";
                        else if (xmls.Type.IndexOf("memoriam", StringComparison.OrdinalIgnoreCase) != -1)
                            sanke.category = "MM";
                        else if (xmls.Type.IndexOf("nachruf", StringComparison.OrdinalIgnoreCase) != -1)
                            sanke.category = "NA";

                    // The whole type string goes into firstName and lastName stays empty, so the
                    // feed carries the name in one field.
                    sanke.firstName = xmls.Type != null ? xmls.Type : string.Empty;
                    sanke.lastName = string.Empty;
                    sanke.issueDate = xmls.Et_anfang;
                    sanke.fullText = xmls.Text;
                    sanke.customerNo = xmls.PartnerNo;
                    sanke.avmNr = xmls.AdNumber;
                    sanke.bookingArea = GetBookingArea(xmls.BookingArea);

                    // Holds the PDF file name relative to the data folder; updateTabModule and the
                    // feed's image element both use it as given.
                    sanke.pdf_path = xmls.PdfTitle;
                    sanke.customerMail = string.Empty;
                    // Recorded so that writeXml and updateTabModule can delete this per-ad file
                    // once it has been handled.
                    sanke.xmlFile = file;
                    sanke.isPremium = xmls.IsPremium;
                    tmpList.Add(sanke);
                }

            // Each lookup is a webservice call per ad, so this step's cost grows with the number
            // of files.
            checkUpdatedAnnounces(tmpList, _lhCon, adList, _strDataFolder);

            // Sets the order in which writeXml emits the classified entries.
            adList.Sort(new DateSorterMinToMax());

            // Lists the folder again and checks each XML file once more, this time for
            // cancellations.
            files = Directory.GetFiles(_strDataFolder);
            // Because tmpList and adList share objects, an ad marked "STORNO" here also goes into
            // the feed with that category. For this to work, this call has to come after
            // checkUpdatedAnnounces and before writeXml.
            createStornoList(files, stornoListe, tmpList);
            doStorno(stornoListe, _lhCon, _strDataFolder);
            IFLogger.logDebugMsg("Anzeigen: " + adList.Count);
            writeXml(adList, _strDataFolder);
        }

        /// <summary>
        /// Maps a booking-area code to a comma-separated list of area codes. Several codes share a
        /// list, for example "MOFUE", "MMFUE" and "MSFUE" all give "ERK,FUE".
        /// </summary>
        private string GetBookingArea(string bookingArea)
        {
            // A null or unknown code matches no case and falls through to the full list after the
            // switch.
            switch (bookingArea)
            {
                case "MOGEA":
                    return "ANG,BEE,BER,EBW,EIH,ERK,FRA,FRW,FUE,SEE,STR,SCHW";
                case "MOBAR+UM":
                    return "ANG,BER,EBW,SCHW";
                case "MOLOS+FRA":
                    return "BEE,EIH,ERK,FRA,FUE";
                case "MOMOL":
                    return "FRW,SEE,STR";
                case "MOTAA":
                    return "BEE,EIH,ERK,FRA,FRW,SEE,STR";
                case "MOTAB":
                    return "ANG,EBW,SCHW";
                case "MOTAC":
                    return "BER,ERK,FUE,STR";
                case "MOTAO":
                    return "BEE,EIH,ERK,FRA,FRW,FUE,SEE";
                case "MOANG":
                    return "ANG";
                case "MOASW":
                    return "ANG,SCHW";
                case "MOBEE":
                    return "BEE";
                case "MOBER":
                    return "BER";
                case "MOEBW":
                    return "EBW";
                case "MOEIH":
                    return "EIH";
                case "MOERK":
                    return "ERK";
                case "MOFRA":
                    return "FRA";
                case "MOFRW":
                    return "FRW";
                case "MOFUE":
                    return "ERK,FUE";
                case "MOSEE":
                    return "SEE";
                case "MOSTR":
                    return "STR";
                case "MOSWT":
                    return "SCHW";
                case "MZOGN":
                    return "GRA,HEN,NEU,ORA";
                case "MZORG":
                    return "GRA,HEN,ORA";
                case "MZORN":
                    return "HEN,NEU,ORA";
                case "MZGRA":
                    return "GRA";
                case "MZHEN":
                    return "HEN";
                case "MZNEU":
                    return "NEU";
                case "MZORA":
                    return "ORA";
                case "MMGEA":
                    return "ANG,BEE,BER,EBW,EIH,ERK,FRA,FRW,FUE,SEE,STR,SCHW";
                case "MMBAR+UM":
                    return "ANG,BER,EBW,SCHW";
                case "MMLOS+FRA":
                    return "BEE,EIH,ERK,FRA,FUE";
                case "MMMOL":
                    return "FRW,SEE,STR";
                case "MMTAA":
                    return "BEE,EIH,ERK,FRA,FRW,SEE,STR";
                case "MMTAB":
                    return "ANG,EBW,SCHW";
                case "MMTAC":
                    return "BER,ERK,FUE,STR";
                case "MMTAO":
                    return "BEE,EIH,ERK,FRA,FRW,FUE,SEE";
                case "MMTAS":
                    return "BEE,EIH,ERK,FRA,FUE,SEE";
                case "MMASW":
                    return "ANG,SCHW";
                case "MMBEE":
                    return "BEE,EIH";
                case "MMBER":
                    return "BER";
                case "MMEBW":
                    return "EBW";
                case "MMEIH":
                    return "BEE,EIH";
                case "MMFRA":
                    return "FRA";
                case "MMFRW":
                    return "FRW,SEE";
                case "MMFUE":
                    return "ERK,FUE";
                case "MMSEE":
                    return "FRW,SEE";
                case "MMSTR":
                    return "STR";
                case "MSGEA":
                    return "ANG,BEE,BER,EBW,EIH,ERK,FRA,FRW,FUE,SEE,STR,SCHW";
                case "MSGES":
                    return "ANG,BEE,BER,EBW,EIH,ERK,FRA,FRW,FUE,SEE,STR,SCHW";
                case "MSGES_KPL":
                    return "ANG,BEE,BER,EBW,EIH,ERK,FRA,FRW,FUE,SEE,STR,SCHW";
                case "MSBAR+UM":
                    return "BER,EBW,SCHW";
                case "MSBAR+UM_KPL":
                    return "ANG,BER,EBW,SCHW";
                case "MSLOS+FRA":
                    return "BEE,EIH,ERK,FRA,FUE";
                case "MSMAS":
                    return "ANG,EBW,FRW,SEE,SCHW";
                case "MSMIT":
                    return "EBW,FRW,SEE";
                case "MSMOL":
                    return "FRW,SEE,STR";
                case "MSNOS":
                    return "ANG,EBW,SCHW";
                case "MSOST":
                    return "BEE,EIH,ERK,FRA,FRW,FUE,SEE";
                case "MSSUE":
                    return "BEE,EIH,FRA,FRW,SEE";
                case "MSWES":
                    return "BER,ERK,FUE,STR";
                case "MSASW":
                    return "ANG,SCHW";
                case "MSBER":
                    return "BER";
                case "MSBFS":
                    return "FRW,SEE";
                case "MSEBW":
                    return "EBW";
                case "MSEIB":
                    return "BEE,EIH";
                case "MSFRA":
                    return "FRA";
                case "MSFRS":
                    return "FRA,SEE";
                case "MSFRW":
                    return "FRW";
                case "MSFUE":
                    return "ERK,FUE";
                case "MSSTR":
                    return "STR";
                case "MAGES":
                    return "GRA,HEN,NEU,ORA";
                case "MAMGR":
                    return "GRA";
                case "MAMNP":
                    return "NEU";
                case "MAMOR":
                    return "HEN,ORA";
                case "MIMNP":
                    return "NEU";
                case "BSGES":
                    return "BEL,BRA,FAL,RAT";
                case "BSBEL":
                    return "BEL";
                case "BSBRB":
                    return "BRA";
                case "BSFKS":
                    return "FAL";
                case "BSRTH":
                    return "RAT";
                case "BMGES":
                    return "BEL,BRA,FAL,RAT";
                case "BMBEL":
                    return "BEL";
                case "BMBRB":
                    return "BRA";
                case "BMRTH":
                    return "RAT";
            }
            // The fallback joins all twenty area codes used above, so an unmatched ad is booked
            // into every area.
            return "ANG,BEE,BER,EBW,EIH,ERK,FRA,FRW,FUE,SEE,STR,SCHW,BEL,BRA,FAL,RAT,GRA,HEN,NEU,ORA";
        }

        /// <summary>
        /// Splits the single bulk delivery into one small XML document per anzeige element. Each
        /// document is saved next to its graphic file under the graphic's base name.
        /// </summary>
        private void checkXMLFiles(string _strDataFolder)
        {
            // Notice and feed files are filtered out, so a leftover organizedAds.xml or kept
            // notice files do not count toward the single-file check.
            var filesInDataFolder = Directory.GetFiles(_strDataFolder, "*.xml").Where(x => !GlobalHelper.IsNoticeOrFeedFile(x)).ToArray();
            // Exactly one XML file is expected besides kept notice files and the feeds: the bulk
            // delivery. Zero files or more than one both end in the exception below.
            if (filesInDataFolder != null && filesInDataFolder.Length == 1)
            {
                // The whole file is read as UTF-8 so the DOCTYPE declaration can be cut out of the
                // text before parsing.
                var strReader = new StreamReader(filesInDataFolder[0], Encoding.UTF8);
                var strXmlDocument = strReader.ReadToEnd();
                strReader.Close();

                // Removes the DOCTYPE so that LoadXml never sees it. The cut runs from "<!DOCTYPE"
                // to the first ">" after it, and line breaks just before it are trimmed as well.
                if (strXmlDocument.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    var startIndexDocType = strXmlDocument.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                    // This index is relative to startIndexDocType because it searches the
                    // substring, which is why both indexes are added together below.
                    var endIndexDocType = strXmlDocument.Substring(startIndexDocType).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);

                    // For example, "<?xml ...?>\r\n<!DOCTYPE x SYSTEM \"y.dtd\">\r\n<lieferung>"
                    // becomes "<?xml ...?>\r\n<lieferung>".
                    strXmlDocument = strXmlDocument.Substring(0, startIndexDocType).TrimEnd(new char[] { (char)13, (char)10 }) + strXmlDocument.Substring(startIndexDocType + endIndexDocType + 1);
                }


                var xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(strXmlDocument);
                var anzeigen = xmlDocument.GetElementsByTagName("anzeige");

                // With no anzeige elements, nothing is written and the bulk file is kept, because
                // the delete below sits inside this block.
                if (anzeigen != null && anzeigen.Count > 0)
                {
                    foreach (XmlNode anzeige in anzeigen)
                    {
                        // Each ad gets its own document with a UTF-8 declaration and a lieferung
                        // root, so XMLAnalyzer62 can read it the same way as a single delivery.
                        var tmpXmlDocument = new XmlDocument();

                        var declarationNode = tmpXmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
                        tmpXmlDocument.AppendChild(declarationNode);

                        var voNode = tmpXmlDocument.CreateElement("lieferung");

                        // ImportNode with deep set to true copies the anzeige and all its children
                        // into the new document; a node from another document could not be
                        // appended directly.
                        voNode.AppendChild(tmpXmlDocument.ImportNode(anzeige, true));

                        tmpXmlDocument.AppendChild(voNode);
                        var xmlGrafik = anzeige.SelectSingleNode("grafik");

                        if (xmlGrafik != null)
                        {
                            
                            // Only attributes whose name contains "address" are checked, and the
                            // first one naming an existing file wins. If no such file exists, this
                            // ad is silently not written.
                            foreach (XmlAttribute grafikAttri in xmlGrafik.Attributes)
                            {
                                if (grafikAttri.Name.IndexOf("address", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    var strFileName = grafikAttri.Value.ToString();
                                    if (File.Exists(_strDataFolder + strFileName))
                                    {
                                        // Naming the XML after the PDF means a later delivery of
                                        // the same graphic overwrites the earlier per-ad file.
                                        tmpXmlDocument.Save(_strDataFolder + Path.GetFileNameWithoutExtension(strFileName) + ".xml");
                                        break;
                                    }
                                }

                            }

                        }
                        else
                            IFLogger.logError("PDF-Knoten im XML fehlt: " + anzeige.InnerXml,false);
                    }
                    // The bulk file is deleted only after all its ads have been processed.
                    File.Delete(filesInDataFolder[0]);
                }


            }
            else
                throw new Exception("SWB_TRAU hat sein Datenformat geändert. ABBRUCH!");
        }

        /// <summary>
        /// Sends each parsed ad to getAdByOrderNo. Only ads for which the webservice returns no
        /// module are added to adList and have their PDF checked, so ads already known are left out
        /// of the feed.
        /// </summary>
        private void checkUpdatedAnnounces(List<ObituaryST> tmpList, LHConfig lhCon, ArrayList adList,
            string strDataFolder)
        {
            foreach (var obi in tmpList)
            {
                var response = GlobalHelper.Webservice.getAdByOrderNo(obi.avmNr, lhCon.ID);
                var modules = response.module;

                if (modules == null)
                {
                    adList.Add(obi);
                    checkPDF(obi, 3);
                }
            }
        }

        /// <summary>
        /// Reads each XML file again and collects those for which checkStorno returns false. Every
        /// ObituaryST whose avmNr equals that file's getAdNoForStorno value is marked "STORNO".
        /// </summary>
        private void createStornoList(string[] files, List<XMLAnalyzer62> stornoListe, List<ObituaryST> tmpList)
        {
            foreach (var file in files)
                if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    var xmls = new XMLAnalyzer62(file);

                    if (!xmls.checkStorno())
                    {
                        stornoListe.Add(xmls);
                        var id = xmls.getAdNoForStorno();
                        foreach (var obi in tmpList)
                            if (obi.avmNr == id)
                                obi.category = "STORNO";
                    }
                }
        }

        /// <summary>
        /// For each collected cancellation, looks up the existing module by ad number and deletes
        /// it. The grave is deleted too, but only when no obituaries remain on it afterwards.
        /// </summary>
        private void doStorno(List<XMLAnalyzer62> stornoListe, LHConfig _lhCon, string _strDataFolder)
        {
            foreach (var xmls in stornoListe)
            {
                var tmpResponse = GlobalHelper.Webservice.getAdByOrderNo(xmls.getAdNoForStorno(), _lhCon.ID);
                // All four conditions must hold before anything happens. If the ad is not found,
                // its XML file is neither backed up nor moved.
                if (tmpResponse != null)
                    if (!tmpResponse.isError)
                        if (tmpResponse.module != null)
                            if (tmpResponse.module.id > 0)
                            {
                                var value = GlobalHelper.MemWebservice.deleteTabModule(tmpResponse.module.id);
                                if (value != null)
                                {
                                    if (!value.isError)
                                    {
                                        IFLogger.logDebugMsg("Storno: Traueranzeige mit Anzeigennummer = " +
                                                             tmpResponse.module.description + " wurde gelöscht!");

                                        var response =
                                            GlobalHelper.Webservice.getObituariesByGraveIDForCMS(tmpResponse.module
                                                .graveID);
                                        // The grave is removed only when the obituary list comes
                                        // back non-null and empty. A null response or a null
                                        // modules array leaves the grave in place.
                                        if (response != null && response.modules != null &&
                                            response.modules.Length == 0)
                                        {
                                            var boolResponse =
                                                GlobalHelper.Webservice.deleteGraveByID(tmpResponse.module.graveID);

                                            if (boolResponse != null && !boolResponse.isError && boolResponse.isValue)
                                                IFLogger.logDebugMsg("Grave-Objekt: " +
                                                                     tmpResponse.module.graveID
                                                                         .ToString() +
                                                                     " wurde aufgrund eines Stornos gelöscht!");
                                            else
                                                IFLogger.logError("Fehler beim Löschen eines Grave-Objekts || ID: " +
                                                                  tmpResponse.module.graveID.ToString(), false);
                                        }
                                    }
                                }
                                // Runs whenever a module with a positive id was found, even if the
                                // delete or the grave removal failed.
                                new BackupFiles(xmls.XmlFile, _strDataFolder, _lhCon);
                            }
            }
        }

        /// <summary>
        /// Brings an existing module up to date from a parsed ad. It syncs the grave's premium
        /// flag, renders and uploads the PDF and its images, updates the module's fields, and then
        /// deletes the ad's XML file. Nothing happens if modules is null or the grave cannot be
        /// loaded.
        /// </summary>
        private void updateTabModule(ObituaryST tmpObi, TabModule modules, LHConfig _lhCon, string _strDataFolder)
        {
            if (modules != null)
            {
                var graveResponse = GlobalHelper.Webservice.getGraveByID(modules.graveID);

                if (graveResponse != null)
                    if (graveResponse.grave != null)
                    {
                        var tmpGrave = graveResponse.grave;

                        // updateGrave is only called when the premium flag actually differs.
                        if (tmpGrave.premium != tmpObi.isPremium)
                        {
                            tmpGrave.premium = tmpObi.isPremium;

                            var booleanResponse = GlobalHelper.Webservice.updateGrave(tmpGrave);

                            if (booleanResponse != null && booleanResponse.isValue)
                                IFLogger.logDebugMsg("Gedenkseite || ID: " + tmpGrave.id + " wurde aktualisiert. Premium = " + tmpGrave.premium);
                            else
                                IFLogger.logError("Fehler beim Aktualisieren der Gedenkseite || ID: " + tmpGrave.id.ToString(), false);
                        }

                        var tmpModules = modules;

                        var pdf2JpgKonverter = new PDF2JPGKonverter(_lhCon);

                        // A failed conversion is logged, but the uploads below still run. Their
                        // results then depend on whatever SmallJpeg and FullJpeg hold.
                        if (!pdf2JpgKonverter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                        {
                            IFLogger.logError("DataConverter55.updateTabModule :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                        }
                        // UploadFile returns null when a file is missing on the media-server path,
                        // and that null is stored in the module field.
                        tmpModules.obiPdfPath = UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, tmpGrave, _lhCon.ID);
                        tmpModules.obiImageThumb = UploadFile(pdf2JpgKonverter.SmallJpeg, tmpGrave, _lhCon.ID);
                        tmpModules.obiImageFullRes = UploadFile(pdf2JpgKonverter.FullJpeg, tmpGrave, _lhCon.ID);
                        tmpModules.fullAdText = tmpObi.fullText;
                        tmpModules.lastChangeDate = DateTime.Now;
                        // An issue date that cannot be parsed becomes DateTime.MaxValue, as
                        // GetDateTime does for every such case.
                        tmpModules.obiIssueDate = GetDateTime(tmpObi.issueDate);

                        var boolRes = GlobalHelper.Webservice.updateTabModule(tmpModules);

                        if (boolRes != null && boolRes.isValue)
                            IFLogger.logDebugMsg("Anzeige || ID: " + tmpModules.id + " wurde aktualisiert.");
                        else
                            IFLogger.logError("Fehler beim Aktualisieren der Anzeige || ID: " + tmpModules.id.ToString(), false);

                        // The XML file is deleted whether or not the module update succeeded.
                        if (File.Exists(tmpObi.xmlFile))
                        {
                            File.Delete(tmpObi.xmlFile);
                        }
                    }
            }

        }

        /// <summary>
        /// Accepts three layouts, chosen by length. With 8 characters the year, month and day sit
        /// at positions 0, 4 and 6 (yyyyMMdd). With 10 characters the string is parsed exactly as
        /// dd.MM.yyyy. With 19 characters the day, month and year sit at positions 0, 3 and 6, and
        /// the time part is ignored.
        /// </summary>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                // The literal text "NULL", any other length and any parse failure all yield
                // DateTime.MaxValue. A null input also ends up in the catch, because Length
                // throws.
                if (dateStr == "NULL")
                    return DateTime.MaxValue;
                else if (dateStr.Length == 8)
                {
                    var year = int.Parse(dateStr.Substring(0, 4));
                    var month = int.Parse(dateStr.Substring(4, 2));
                    var day = int.Parse(dateStr.Substring(6, 2));

                    // An out-of-range month or day makes the DateTime constructor throw, which
                    // leads to MaxValue through the catch.
                    return new DateTime(year, month, day);
                }
                else if (dateStr.Length == 10)
                    return DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);
                else if (dateStr.Length == 19)
                {
                    var year = int.Parse(dateStr.Substring(6, 4));
                    var month = int.Parse(dateStr.Substring(3, 2));
                    var day = int.Parse(dateStr.Substring(0, 2));

                    return new DateTime(year, month, day);
                }
                else
                    return DateTime.MaxValue;


            }
            catch (Exception ex)
            {
                IFLogger.logError("Admin_Controls_ImportObituarysControl.GetDateTime()" + ex.Message, false);
                return DateTime.MaxValue;
            }
        }

        private void checkPDF(ObituaryST tmpObi, int p)
        {
            // Only warns for the feed-bound case 3; other values of p do nothing. A null pdf_path
            // shows the warning.
            if (tmpObi.pdf_path == null || !tmpObi.pdf_path.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
                switch (p)
                {
                    case 1:
                        // MessageBox.Show is modal, so an import run stops here until the user
                        // closes each warning.
                        MessageBox.Show("Bitte notieren:" + '\n' + "PDF zu Bestattungskalender ID: " + tmpObi.avmNr + " | JPEG: " +
                                        tmpObi.pdf_path + " fehlt.");
                        break;
                    case 2:
                        MessageBox.Show("Bitte notieren:" + '\n' + "PDF zu Angehörigensuche ID: " + tmpObi.avmNr + " | JPEG: " +
                                        tmpObi.pdf_path + " fehlt.");
                        break;
                    case 3:
                        MessageBox.Show("Bitte notieren:" + '\n' + "PDF zu Traueranzeige ID: " + tmpObi.avmNr + " | JPEG: " +
                                        tmpObi.pdf_path + " fehlt.");
                        break;
                }
        }

        /// <summary>
        /// Builds the feed as one string, parses it with LoadXml and saves it as organizedAds.xml,
        /// then deletes the per-ad XML file of every ad it wrote. An empty adList still produces a
        /// file with an empty classifieds root.
        /// </summary>
        public void writeXml(ArrayList adList, string _strDataFolder)
        {
            // The header declares ISO-8859-1, and XmlDocument.Save writes in the encoding named by
            // that declaration.
            var headOfFile = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>" + "\n"
                + @"<classifieds creation=""2011-01-11T01:25:29"" customer=""Beispiel-Tageblatt"" version=""1.1"" xsi:schemaLocation=""http://www.markt.de/yaf/yaf.xsd"" xmlns=""http://www.markt.de/yaf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">";
            string middleOfFile = "";
            foreach (ObituaryST obi in adList)
            {
                DateTime dt;
                // The TryParse result is ignored. An unparseable date leaves dt at
                // DateTime.MinValue, which is written as "00010101".
                DateTime.TryParse(obi.issueDate, out dt);

                middleOfFile += "\n" + @"<classified><source>Beispiel-Tageblatt</source>";
                middleOfFile += "\n\t" + String.Format("<extid>{0}</extid>", System.Security.SecurityElement.Escape(obi.avmNr));
                middleOfFile += "\n\t" + String.Format("<image>{0}</image>", System.Security.SecurityElement.Escape(obi.pdf_path));
                // The category is not escaped; it always comes from a fixed value such as "TA",
                // "DA", "MM", "NA" or "STORNO".
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_base_rubrik\">{0}</attribute>", obi.category);
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_base_date_published\">{0}</attribute>", dt.ToString("yyyyMMdd"));
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_deceased_firstname\">{0}</attribute>", System.Security.SecurityElement.Escape(obi.firstName));
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_deceased_lastname\">{0}</attribute>", System.Security.SecurityElement.Escape(obi.lastName));
                // The booking area is only escaped when it contains "&"; the names and the other
                // fields are escaped before they are inserted.
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_base_booking_area\">{0}</attribute>", (obi.bookingArea.IndexOf("&", StringComparison.OrdinalIgnoreCase) != -1 ? GlobalHelper.ReplaceXmlSpacialCharacter(obi.bookingArea) : obi.bookingArea));
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_base_customer_email\">{0}</attribute>", System.Security.SecurityElement.Escape(obi.customerMail));
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_base_partner_code\">{0}</attribute>", System.Security.SecurityElement.Escape(obi.customerNo));
                // The full text is always passed through ReplaceXmlSpacialCharacter, after Trim
                // has removed surrounding whitespace.
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_base_fulltext\">{0}</attribute>", GlobalHelper.ReplaceXmlSpacialCharacter(obi.fullText.Trim()));
                middleOfFile += "\n\t" + String.Format("<attribute key=\"od_base_premium\">{0}</attribute>", obi.isPremium.ToString());
                middleOfFile += "\n" + @"</classified>";
            }
            var endOfFile = "</classifieds>";

            string strOutputOne = headOfFile + middleOfFile + endOfFile;

            var xmlDocument = new XmlDocument();
            // Parsing the assembled string checks that it is well-formed. If any field breaks the
            // markup, LoadXml throws, nothing is saved and no per-ad file is deleted.
            xmlDocument.LoadXml(strOutputOne);

            xmlDocument.Save(_strDataFolder + "organizedAds.xml");

            // Deletion happens only after a successful save, so a failed run leaves the per-ad
            // files available for another attempt.
            foreach (ObituaryST obi in adList)
            {
                if (File.Exists(obi.xmlFile))
                    File.Delete(obi.xmlFile);
            }
        }

        /// <summary>
        /// Returns the stored location of the uploaded file. With SFTP enabled, the result of
        /// FTPTransfer comes back unchanged. Otherwise the file is read completely into memory and
        /// handed to the media server together with the grave and license-holder ids.
        /// </summary>
        private string UploadFile(string strFileName, Grave grave, int iLhID)
        {
            if (licenseholderConfig.SftpTransfer)
            {
                // The license holder record is fetched anew for every file uploaded.
                var tmpLH = GlobalHelper.Webservice.getLicenceHolderByID(iLhID).Lh;
                var ftpResult = GlobalHelper.FTPTransfer(strFileName, grave, tmpLH, String.Empty, licenseholderConfig, String.Empty, String.Empty);

                return ftpResult;
            }
            else
            {
                string filePath = strFileName;
                if (File.Exists(filePath))
                {
                    // Convert.ToInt32 limits a single read to files whose length fits in an int.
                    var br = new BinaryReader(File.Open(filePath, FileMode.Open, FileAccess.Read));
                    br.BaseStream.Position = 0; // Start at the beginning

                    var buff = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));

                    br.Close();

                    var response = GlobalHelper.WSMediaServer.PutFile(buff, strFileName, grave.id, iLhID);
                    return response;
                }
                else
                {
                    // When the file is missing, the error is logged and the method returns null to
                    // its caller.
                    IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + filePath + " konnte nicht gefunden werden.", false);
                }
                return null;
            }
        }

    }

}
