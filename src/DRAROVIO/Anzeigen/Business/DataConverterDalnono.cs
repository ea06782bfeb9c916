/*
 * Imports obituary advertisements from a folder of XML files into a portal web service and into a
 * generated XML feed. convert drives the run: it first stores the licence-holder config in
 * _lhConfig, which the backup and upload helpers read, so they must not run before it. Each due
 * XML file is backed up on the remote server and classified as a death notice, a relatives' search
 * or a burial entry. Cancellation files are applied before any create or update. Existing ads are
 * refreshed through updateTabModule, and new ones go to writeXml, which saves organizedAds.xml and
 * deletes the consumed source files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml;
using FTPLib;
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// Keeps per-run state in instance fields: each convert call overwrites _lhConfig, and each FTP
    /// backup overwrites ftpHandle.
    /// </summary>
    internal class DataConverterDalnono
    {
        /// <summary>
        /// Decides whether relativeList and burialList update entries that already exist on the
        /// portal; it starts false, so such entries are only counted and their XML deleted.
        /// </summary>
        private bool actualize = false;
        private const string STR_FILE_ID = "DataConverterDalnono";
        /// <summary>
        /// Set at the start of convert; the backup and upload helpers read from it the credentials,
        /// FTP folder, transfer mode and licence-holder ID.
        /// </summary>
        private LHConfig _lhConfig;

        public DataConverterDalnono()
        {
        }

        /**
         * Eingangsmethode.
         */
        public void convert(LHConfig _lhCon, string _strDataFolder, string publishDate)
        {
            try
            {
                this._lhConfig = _lhCon;
                // The directory listing is taken once and reused by createStornoList, so files
                // added to the folder during the run are ignored.
                string[] filelist = Directory.GetFiles(_strDataFolder);
                // Collects only the ads that are new to the portal; it is an ArrayList because
                // writeXml takes that type.
                ArrayList tmpAdList = new ArrayList();
                List<ObituarySZ> tmpObiList = new List<ObituarySZ>();
                // Filled by createStornoList with the cancellation files, then consumed by
                // doStorno.
                List<XMLAnalyzer> stornoListe = new List<XMLAnalyzer>();
                List<ObituarySZ> bestattungsListe = new List<ObituarySZ>();
                List<ObituarySZ> angehoerigenListe = new List<ObituarySZ>();
                foreach (string file in filelist)
                {
                    // Non-XML files such as the PDFs are skipped here; they are reached only by
                    // name, through PdfTitle.
                    if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    {
                        XMLAnalyzer xa = new XMLAnalyzer(file);
                        DateTime pubDate = DateTime.MinValue;
                        DateTime akDate = DateTime.MinValue;
                        // Both the run's publish date and the ad's start date must parse;
                        // otherwise the file stays in place and is neither backed up nor imported,
                        // although createStornoList still reads it.
                        if (DateTime.TryParse(publishDate, out pubDate) && DateTime.TryParse(xa.Et_anfang, out akDate))
                        {
                            // Only ads whose start date is on or before the publish date are
                            // taken. A publish date after Et_anfang gives a compare result of 1
                            // and the file is processed, while a later start date leaves it for a
                            // future run.
                            if (DateTime.Compare(pubDate, akDate) >= 0)
                            {
                                // Backup runs before classification and before any portal call, so
                                // the file is moved remotely even when building the entry below
                                // fails or its Type is null.
                                BackupFile(file);
                                // Errors while building an entry are swallowed, so one bad file
                                // only drops that file and the loop carries on.
                                try
                                {
                                    // A null Type matches no branch and the file is ignored. A
                                    // Type containing both keywords fails this test and lands in
                                    // the relatives branch, because that branch is checked first.
                                    if (xa.Type != null && xa.Type.IndexOf("Angehörigensuche", 0, StringComparison.OrdinalIgnoreCase) == -1
                                        && xa.Type.IndexOf("Bestattung", 0, StringComparison.OrdinalIgnoreCase) == -1)
                                    {
                                        // Death-notice entries carry customer, mail and premium
                                        // data; the other two branches leave customerNo, lastName
                                        // and customerMail unset, so writeXml writes those
                                        // attributes empty.
                                        ObituarySZ tmpObi = new ObituarySZ();
                                        tmpObi.category = "TA";
                                        // The Type text becomes the first name; & is escaped here
                                        // because writeXml writes firstName without escaping.
                                        tmpObi.firstName = xa.Type.Replace("&", "&amp;");
                                        tmpObi.lastName = string.Empty;
                                        tmpObi.issueDate = xa.Et_anfang;
                                        tmpObi.fullText = xa.Text;
                                        tmpObi.customerNo = xa.PartnerNo;
                                        tmpObi.partnerNo = xa.PartnerNo;
                                        tmpObi.avmNr = xa.AdNumber;
                                        tmpObi.bookingArea = xa.BookingArea;
                                        // Texts that mention the city in either spelling get ,MU
                                        // appended to the booking area, so AB becomes AB,MU and a
                                        // null area becomes just ,MU.
                                        if (tmpObi.fullText != null
                                            && (tmpObi.fullText.IndexOf("münchen", 0, StringComparison.OrdinalIgnoreCase) != -1
                                                || tmpObi.fullText.IndexOf("muenchen", 0, StringComparison.OrdinalIgnoreCase) != -1))
                                        {
                                            tmpObi.bookingArea += ",MU";
                                        }
                                        tmpObi.pdf_path = xa.PdfTitle;
                                        tmpObi.customerMail = string.Empty;
                                        tmpObi.xmlFile = file;
                                        tmpObi.isPremium = xa.IsPremium;
                                        // Only death notices are filtered by source; relatives and
                                        // burial entries skip this check, and a null source is
                                        // accepted.
                                        if (IsValidQuelle(xa.Quelle))
                                            tmpObiList.Add(tmpObi);
                                    }
                                    else if (xa.Type != null && xa.Type.IndexOf("Angehörigensuche", 0, StringComparison.OrdinalIgnoreCase) != -1)
                                    {

                                        ObituarySZ tmpObi = new ObituarySZ();
                                        tmpObi.category = "AS";
                                        // The title takes the parsed start date formatted as
                                        // day.month.four-digit year, not the raw Et_anfang string.
                                        tmpObi.firstName = "Angehörigensuche vom " + akDate.ToString("dd.MM.yyyy");
                                        tmpObi.fullText = xa.Text;
                                        tmpObi.issueDate = xa.Et_anfang;
                                        tmpObi.avmNr = xa.AdNumber;
                                        tmpObi.bookingArea = xa.BookingArea;
                                        tmpObi.partnerNo = xa.PartnerNo;
                                        if (tmpObi.fullText != null
                                            && (tmpObi.fullText.IndexOf("münchen", 0, StringComparison.OrdinalIgnoreCase) != -1
                                                || tmpObi.fullText.IndexOf("muenchen", 0, StringComparison.OrdinalIgnoreCase) != -1))
                                        {
                                            tmpObi.bookingArea += ",MU";
                                        }
                                        tmpObi.pdf_path = xa.PdfTitle;
                                        tmpObi.xmlFile = file;
                                        angehoerigenListe.Add(tmpObi);
                                    }
                                    else if (xa.Type != null && xa.Type.IndexOf("Bestattung", 0, StringComparison.OrdinalIgnoreCase) != -1)
                                    {
                                        ObituarySZ tmpObi = new ObituarySZ();
                                        tmpObi.category = "BK";
                                        tmpObi.firstName = "Bestattungskalender vom " + akDate.ToString("dd.MM.yyyy");
                                        tmpObi.fullText = xa.Text;
                                        tmpObi.issueDate = xa.Et_anfang;
                                        tmpObi.avmNr = xa.AdNumber;
                                        tmpObi.bookingArea = xa.BookingArea;
                                        tmpObi.partnerNo = xa.PartnerNo;
                                        if (tmpObi.fullText != null
                                            && (tmpObi.fullText.IndexOf("münchen", 0, StringComparison.OrdinalIgnoreCase) != -1
                                                || tmpObi.fullText.IndexOf("muenchen", 0, StringComparison.OrdinalIgnoreCase) != -1))
                                        {
                                            tmpObi.bookingArea += ",MU";
                                        }
                                        tmpObi.pdf_path = xa.PdfTitle;
                                        tmpObi.xmlFile = file;
                                        bestattungsListe.Add(tmpObi);
                                    }

                                }
                                catch (Exception) { }
                            }
                        }
                    }
                }
                // Burial and relative entries join the death notices before createStornoList, so
                // they go through the same order-number lookup and can be cancelled in this run.
                tmpObiList.AddRange(bestattungsListe);
                tmpObiList.AddRange(angehoerigenListe);
                // Must run before doStorno and before the update loop below: it marks pending
                // entries whose order number is cancelled as STORNO, and the loop then skips them.
                createStornoList(filelist, stornoListe, tmpObiList, _lhCon);
                // Deletes the portal ads, relatives and burial entries that carry a cancelled
                // order number.
                doStorno(stornoListe, _lhCon, _strDataFolder);
                foreach (var Obi in tmpObiList)
                {
                    if (Obi.category != "STORNO")
                    {
                        // An existing ad is found by order number within this licence holder. Only
                        // entries without a portal module count as new, whatever their category,
                        // so AS and BK entries also reach writeXml.
                        TabModule tabModule = GlobalHelper.Webservice.getAdByOrderNo(Obi.avmNr, _lhCon.ID).module;
                        if (tabModule == null)
                        {
                            tmpAdList.Add(Obi);
                            // Category code 3 selects the death-notice wording in checkPDF, which
                            // opens a blocking message box when the PDF is missing.
                            checkPDF(Obi, 3);
                        }
                        else
                            updateTabModule(Obi, tabModule, _lhCon, _strDataFolder);
                    }
                }
                // Sorted with the shared date comparer before writing, so the feed follows that
                // order and not the directory listing.
                tmpAdList.Sort(new Globales.DateSorterMinToMax());
                IFLogger.logDebugMsg("Anzeigen: " + tmpAdList.Count);
                // writeXml deletes the source XML of every ad it writes; updated ads had theirs
                // deleted in updateTabModule, and cancelled entries keep theirs in the folder.
                writeXml(tmpAdList, _strDataFolder);
            }
            catch (Exception ex)
            {
                // Any uncaught failure aborts the rest of the run, so later steps such as writeXml
                // are skipped and the message is only logged.
                IFLogger.logError(ex.Message + "DataConverterDalnono.convert", false);
            }
        }
        /// <summary>
        /// Strips zeros from both ends and lower-cases the code before matching. For example, 0011
        /// becomes 11 and 0BM0 becomes bm, and both are accepted; an all-zero or unlisted code
        /// returns false.
        /// </summary>
        private bool IsValidQuelle(string quelle)
        {
            // check source for ad
            if (quelle == null)
                return true;
            quelle = quelle.Trim('0');
            switch (quelle.ToLower())
            {
                case "11":
                case "bm":
                case "da":
                case "eb":
                case "ef":
                case "er":
                case "ff":
                case "fr":
                case "ge":
                case "kfebm":
                case "klges":
                case "klnor":
                case "klsue":
                case "ln":
                case "ls":
                case "st":
                case "wo":
                case "ws":
                case "wt":
                case "dalmebex":
                    {
                        return true;
                    }

                default:
                    return false;
            }
        }

        private FTP ftpHandle;
        /// <summary>
        /// Builds a new FTP connection from the config on every call, decrypting the stored user
        /// and password; BackupFile calls it once per file and disconnects afterwards.
        /// </summary>
        private void initFTPBackup()
        {
            string key = "<ENCRYPTION_KEY>";
            string iv = "<ENCRYPTION_IV>";
            Globales.SecurityManager sMan = new Globales.SecurityManager(key, iv);
            ftpHandle = new FTP(this._lhConfig.FtpIp, sMan.decryptData(_lhConfig.FtpUser), sMan.decryptData(_lhConfig.FtpPass));
            ftpHandle.PassiveMode = this._lhConfig.PassivMode;
        }

        /// <summary>
        /// Moves one processed XML into a backup area on the remote server. Licence holder 224
        /// takes an SFTP route that derives the zip name itself; all others use plain FTP. Errors
        /// are logged and never stop the import.
        /// </summary>
        private void BackupFile(string fileName)
        {
            try
            {
                if (this._lhConfig.ID == 224)
                {
                    BackupfileforLH224(fileName);
                }
                else
                {
                    fileName = adaptFilePathToZip(fileName, this._lhConfig.ID);
                    initFTPBackup();
                    // Either of these two values means the login directory is used as it is.
                    if (this._lhConfig.FolderOnFtp != "NotDefined" && this._lhConfig.FolderOnFtp != "~")
                    {
                        ftpHandle.ChangeDir(this._lhConfig.FolderOnFtp);
                    }

                    // The rename is relative to the current remote directory, so the backup
                    // subfolder is resolved beneath it.
                    string ret = ftpHandle.RenameFile(
                                fileName,
                                "backup/" + fileName);

                    if (ret != "OK")
                    {
                        IFLogger.logError("Fehler beim Verschieben von " + fileName + " auf dem FTP Server\r\nFehler: " + ret, false);

                        // When the move fails, the remote file is removed instead, so a failed
                        // move still takes it out of the remote source folder.
                        if (fileName != string.Empty)
                        {
                            ftpHandle.RemoveFile(fileName);
                        }
                    }
                    else
                        IFLogger.logDebugMsg("Datei: " + fileName + " erfolgreich in FTP-Backup verschoben...");
                    ftpHandle.Disconnect();
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.BackupFile", false);
            }
        }

        /// <summary>
        /// Uploads the local XML in binary mode into the remote backup folder under its zip name,
        /// then removes the zip of that name from the live folder. Check throws on a failed step,
        /// so the removal only happens after a successful upload. Errors go to the console, not to
        /// IFLogger.
        /// </summary>
        private void BackupfileforLH224(string fileName)
        {
            try
            {
                string key = "<ENCRYPTION_KEY>";
                string iv = "<ENCRYPTION_IV>";
                Globales.SecurityManager sMan = new Globales.SecurityManager(key, iv);

                WinSCP.SessionOptions sessionOptions = new WinSCP.SessionOptions
                {
                    Protocol = WinSCP.Protocol.Sftp,
                    HostName = this._lhConfig.FtpIp,
                    UserName = sMan.decryptData(this._lhConfig.FtpUser),
                    Password = sMan.decryptData(this._lhConfig.FtpPass),
                    PortNumber = 2255,
                    SshHostKeyFingerprint = "ssh-rsa 2048 07:f9:66:dc:dd:55:c5:ac:d1:9c:8e:37:21:39:76:e3"
                };

                // The using block disposes the session and closes the connection even when a step
                // throws.
                using (WinSCP.Session session = new WinSCP.Session())
                {
                    // Connect
                    session.Open(sessionOptions);

                    WinSCP.TransferOptions transferOptions = new WinSCP.TransferOptions();
                    transferOptions.TransferMode = WinSCP.TransferMode.Binary;

                    string filename = GetZIPFileName(Path.GetFileName(fileName));
                    // Upload files
                    WinSCP.TransferOperationResult transferResult2;
                    // The false argument keeps the local file, which the later import steps still
                    // read.
                    transferResult2 = session.PutFiles(fileName, "/sftp_dalmebex_092021/live/backup/" + filename, false, transferOptions);
                    transferResult2.Check();

                    WinSCP.RemovalOperationResult deleteResult;
                    deleteResult = session.RemoveFiles("/sftp_dalmebex_092021/live/" + filename);
                    deleteResult.Check();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: {0}", ex);
            }
        }

        /// <summary>
        /// Builds the remote zip name from a bare file name: x-020-2.xml becomes
        /// familie-00x-020-000002.zip. A name that ends in none of the four patterns keeps its .xml
        /// extension.
        /// </summary>
        private string GetZIPFileName(string fileName)
        {
            return ("familie-00" + fileName)
                .Replace("-010-1.xml", "-010-000001.zip")
                .Replace("-020-2.xml", "-020-000002.zip")
                .Replace("-030-3.xml", "-030-000003.zip")
                .Replace("-040-4.xml", "-040-000004.zip");
        }

        /// <summary>
        /// Maps a local path to the remote zip name; a null or empty path gives an empty string,
        /// which BackupFile then treats as nothing to remove.
        /// </summary>
        private static string adaptFilePathToZip(string file, int lhID)
        {
            if (string.IsNullOrEmpty(file))
                return "";

            if (lhID == 224)
            {
                // For example, x-010-1.xml becomes familie-00x-010-1.zip and then
                // familie-00x-010-000001.zip.
                file = "familie-00" + Path.GetFileNameWithoutExtension(file) + ".zip";
                file = file
                    .Replace("-010-1", "-010-000001").Replace("-020-2", "-010-000001").Replace("-030-3", "-010-000001");
                return file;
            }
            else
            {
                // For example, x-030-7.xml becomes familie-x-030-7.zip and then
                // familie-x-030-000007.zip; five zeros are inserted after the segment whatever
                // digits follow.
                file = "familie-" + Path.GetFileNameWithoutExtension(file) + ".zip";
                file = file
                    .Replace("-010-", "-010-00000")
                    .Replace("-020-", "-020-00000")
                    .Replace("-030-", "-030-00000");
                return file;
            }
        }



        /**
        * Hier wird das TabModul geholt und aktualisiert.
        */
        private void updateTabModule(ObituarySZ tmpObi, TabModule tabModule, LHConfig _lhCon, string _strDataFolder)
        {
            // Refreshes an existing portal ad in place: it syncs the premium flag on its grave,
            // re-uploads the PDF and images, replaces the text and saves. When the grave is not
            // found nothing is changed and the source XML is kept.
            try
            {
                // check if tabModule is not null and get Grave
                // if gr is null no Grave found in database (Live!!!)
                if (tabModule != null)
                {
                    GraveResponseObj gr = GlobalHelper.Webservice.getGraveByID(tabModule.graveID);
                    if (gr != null && gr.grave != null)
                    {
                        Grave grave = gr.grave;
                        // The grave is written back only when the flag differs, so an unchanged ad
                        // costs no extra call.
                        if (grave.premium != tmpObi.isPremium)
                        {
                            grave.premium = tmpObi.isPremium;
                            BooleanResponseObj ret1 = GlobalHelper.Webservice.updateGrave(grave);
                            if (ret1 != null && ret1.isValue)
                            {
                                IFLogger.logDebugMsg("Gedenkseite || ID: " + grave.id + " wurde aktualisiert. Premium = " + grave.premium);
                            }
                            else
                                IFLogger.logError("Fehler beim Aktualisieren der Gedenkseite || ID: " + grave.id, false);
                        }

                        // do update
                        TabModule mod = tabModule;
                        // do image conversion...
                        PDF2JPGKonverter converter = new PDF2JPGKonverter(_lhCon);
                        // A failed conversion is only logged and the uploads still run; in the
                        // non-SFTP path a missing image file makes UploadFile log an error and
                        // return null.
                        if (!converter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                        {
                            IFLogger.logError("DataConverterDalnono.updateTabModule :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                        }
                        // update TabModule
                        mod.obiPdfPath = UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, grave, _lhCon.ID);
                        mod.obiImageThumb = UploadFile(converter.SmallJpeg, grave, _lhCon.ID);
                        mod.obiImageFullRes = UploadFile(converter.FullJpeg, grave, _lhCon.ID);
                        mod.fullAdText = tmpObi.fullText;
                        // The region is replaced only when it differs and the new text names the
                        // city, so any other change of booking area is not applied to an existing
                        // ad.
                        if (mod.regionTag != tmpObi.bookingArea
                            && (mod.fullAdText.IndexOf("münchen", 0, StringComparison.OrdinalIgnoreCase) != -1 
                                || mod.fullAdText.IndexOf("muenchen", 0, StringComparison.OrdinalIgnoreCase) != -1))
                        {
                            mod.regionTag = tmpObi.bookingArea;     // do not change to "LH", because group 32 Hamburg can import "Fakten"
                        }
                        mod.lastChangeDate = DateTime.Now;
                        BooleanResponseObj ret = GlobalHelper.Webservice.updateTabModule(mod);
                        if (ret != null && ret.isValue)
                        {
                            IFLogger.logDebugMsg("Anzeige || ID: " + mod.id + " wurde aktualisiert.");
                        }
                        else
                            IFLogger.logError("Fehler beim Aktualisieren der Anzeige || ID: " + mod.id, false);

                        // The source XML is deleted after the update call whatever its result, so
                        // the next run does not process it again.
                        if (File.Exists(tmpObi.xmlFile))
                            File.Delete(tmpObi.xmlFile);
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.updateTabModule", false);
            }
        }

        /**
         * Diese Funktion erstellt eine Liste von Storno XML Dateien.
         */
        private void createStornoList(string[] files, List<XMLAnalyzer> stornoListe, List<ObituarySZ> tmpList, LHConfig _lhCon)
        {
            // Reads every XML file in the listing, not only the due ones, and treats a file as a
            // cancellation when checkStorno returns false. For each one, the portal ad with the
            // referenced order number is deleted at once, and pending entries with that number are
            // marked so that convert skips them.
            try
            {
                foreach (string file in files)
                {
                    if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    {
                        XMLAnalyzer xa = new XMLAnalyzer(file);
                        if (!xa.checkStorno())//check if Ad is Storno
                        {
                            stornoListe.Add(xa);
                            // Holds the cancelled order number, which is compared against each
                            // pending entry's avmNr below.
                            string delteLaterXmlPath = xa.getAdNoForStorno();
                            TabModule tabModule = GlobalHelper.Webservice.getAdByOrderNo(xa.getAdNoForStorno(), _lhCon.ID).module;
                            if (tabModule != null)
                            {
                                StornoModule(tabModule);
                            }
                            //exclude the old xml file from further processing
                            foreach (var item in tmpList)
                            {
                                // Marks pending notices and entries with the cancelled order number,
                                // so they are neither updated nor written to the XML.
                                if (item.avmNr == delteLaterXmlPath)
                                {
                                    item.category = "STORNO";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.createStornoList", false);
            }
        }

        /**
         * Diese Funktion führt das Löschen von verwaisten Ads durch.
         */
        private void doStorno(List<XMLAnalyzer> stornoListe, LHConfig _lhCon, string _strDataFolder)
        {
            // For each cancellation, the ad, the relative and the burial entry with that order
            // number are looked up and deleted separately, so one missing object does not block
            // the others. An exception ends the loop for all remaining cancellations.
            try
            {
                foreach (XMLAnalyzer xa in stornoListe)
                {
                    //tabmodule delete 
                    TabModuleResponseObj ret = GlobalHelper.Webservice.getAdByOrderNo(xa.getAdNoForStorno(), _lhCon.ID);
                    // The ad may already be gone after createStornoList; an id of zero or below is
                    // treated as not found.
                    if (ret != null && !ret.isError && ret.module != null)
                    {
                        if (ret.module.id > 0)
                        {
                            StornoModule(ret.module);
                        }
                    }
                    //relativ delete 
                    RelativeResponseObj relRes = GlobalHelper.Webservice.getRelativeByOrderNo(xa.getAdNoForStorno(), _lhCon.ID);
                    if (relRes != null && !relRes.isError && relRes.relative != null)
                    {
                        if (relRes.relative.id > 0)
                        {
                            BooleanResponseObj resp = GlobalHelper.Webservice.deleteRelative(relRes.relative.id);

                            if (resp != null && !resp.isError)
                            {
                                IFLogger.logDebugMsg("Storno: Angehörigensuche mit Anzeigennummer = " + relRes.relative.description + " wurde gelöscht!");
                            }
                        }
                    }
                    BurialResponseObj ret1 = GlobalHelper.Webservice.getBurialByOrderNo(xa.getAdNoForStorno(), _lhCon.ID);
                    if (ret1 != null && !ret1.isError && ret1.burial != null)
                    {
                        if (ret1.burial.id > 0)
                        {
                            BooleanResponseObj resp = GlobalHelper.Webservice.deleteBurial(ret1.burial.id);

                            if (resp != null && !resp.isError)
                            {
                                IFLogger.logDebugMsg("Storno: Bestattungskalender mit Anzeigennummer = " + ret1.burial.description + " wurde gelöscht!");
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.doStorno", false);
            }
        }

        /**
         * Diese Funktion löscht ein Tabmodule.
         * Sollte das Grave Verwaist sein so wird auch das auch entsprechen gelöscht.
         */
        private void StornoModule(TabModule tabModule)
        {
            // Deletes the ad through the second web service client, then removes its grave once no
            // obituaries are left on it. A failed delete skips the grave check.
            Webservice_NorveTia.BooleanResponseObj bRespMem = GlobalHelper.MemWebservice.deleteTabModule(tabModule.id);

            if (bRespMem != null && !bRespMem.isError)
            {
                IFLogger.logDebugMsg("Storno: Traueranzeige mit Anzeigennummer = " + tabModule.description + " wurde gelöscht!");
                TabModuleArrayResponseObj tmodPlus = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(tabModule.graveID);

                // Only an empty array removes the grave; a null response or a null list keeps it.
                if (tmodPlus != null && tmodPlus.modules != null && tmodPlus.modules.Length == 0)
                {
                    BooleanResponseObj r2 = GlobalHelper.Webservice.deleteGraveByID(tabModule.graveID);
                    if (r2 != null && !r2.isError && r2.isValue)
                    {
                        IFLogger.logDebugMsg("Grave-Objekt: " + tabModule.graveID + " wurde aufgrund eines Stornos gelöscht!");
                    }
                    else
                        IFLogger.logError("Fehler beim Löschen eines Grave-Objekts || ID: " + tabModule.graveID, false);
                }

            }
        }

        /**
        * Schreibt eine Liste von Objekte vom Typ Relative in das IF-Portal.
        */
        private void relativeList(List<ObituarySZ> angehoerigenListe, LHConfig _lhCon, string _strDataFolder)
        {
            // Adds each non-cancelled relatives entry that has no portal counterpart as a hidden
            // Relative. i counts the entries processed and j the successful adds, for the summary
            // log. The source XML is deleted either way. DateTime.Parse throws on a bad issue
            // date, which ends the loop for the rest of the list.
            try
            {
                int i = 0, j = 0;
                foreach (ObituarySZ tmpObi in angehoerigenListe)
                {
                    if (tmpObi.category != "STORNO")
                    {
                        i++;
                        Relative relative = GlobalHelper.Webservice.getRelativeByOrderNo(tmpObi.avmNr, _lhCon.ID).relative;
                        if (relative == null)
                        {
                            // add Relative
                            Relative tmpRelative = new Relative();
                            tmpRelative.title = tmpObi.category;
                            tmpRelative.description = tmpObi.avmNr;
                            tmpRelative.licenceHolderID = _lhCon.ID;
                            tmpRelative.regionTag = tmpObi.bookingArea;     // do not change to "LH", because group 32 Hamburg can import "Fakten"
                            tmpRelative.creationDate = DateTime.Now;
                            tmpRelative.obiIssueDate = DateTime.Parse(tmpObi.issueDate);
                            checkPDF(tmpObi, 2); //1==burial 2==relative 3==grave / these are the categories...
                            // do image conversion...
                            PDF2JPGKonverter converter = new PDF2JPGKonverter(_lhCon);
                            if (!converter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                            {
                                IFLogger.logError("DataConverterDalnono.relativeList :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                            }
                            // do upload
                            tmpRelative.obiPdfPath = UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, new Grave(), _lhCon.ID);
                            // These uploads pass a new Grave, so its default id is what UploadFile
                            // sends to the media server.
                            tmpRelative.obiImageThumb = UploadFile(converter.SmallJpeg, new Grave(), _lhCon.ID);
                            tmpRelative.obiImageFullRes = UploadFile(converter.FullJpeg, new Grave(), _lhCon.ID);
                            tmpRelative.fullAdText = tmpObi.fullText;
                            tmpRelative.visible = false;

                            IDResponseObj id = GlobalHelper.Webservice.addRelativeAsObj(tmpRelative);
                            if (id != null && !id.isError && id.id > 0)
                            {
                                j++;
                                IFLogger.logDebugMsg("Angehörigensuche: " + tmpObi.avmNr + " wurde erfolgreich importiert!");
                            }
                        }
                        else if (actualize)
                            updateRelative(tmpObi, relative, _lhCon, _strDataFolder);

                        // delete xml
                        if (File.Exists(tmpObi.xmlFile))
                            File.Delete(tmpObi.xmlFile);
                    }
                }
                IFLogger.logDebugMsg("Es wurden " + j + " von " + i + " Angehörigensuchen erfolgreich importiert!");
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.relativeList", false);
            }
        }

        /**
        * Updated das übergebene Relative.
        */
        private void updateRelative(ObituarySZ tmpObi, Relative relative, LHConfig _lhCon, string _strDataFolder)
        {
            // Re-converts and re-uploads the PDF and images of an existing relatives entry,
            // replaces its text and saves it; the region follows the same city rule as in
            // updateTabModule.
            try
            {
                Relative mod = relative;
                PDF2JPGKonverter converter = new PDF2JPGKonverter(_lhCon);
                if (!converter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                {
                    IFLogger.logError("DataConverterDalnono.updateRelative :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                }
                mod.obiPdfPath = UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, new Grave(), _lhCon.ID);
                mod.obiImageThumb = UploadFile(converter.SmallJpeg, new Grave(), _lhCon.ID);
                mod.obiImageFullRes = UploadFile(converter.FullJpeg, new Grave(), _lhCon.ID);
                if (mod.fullAdText != tmpObi.fullText)
                {
                    mod.fullAdText = tmpObi.fullText;
                }
                if (mod.regionTag != tmpObi.bookingArea
                    && (mod.fullAdText.IndexOf("münchen", 0, StringComparison.OrdinalIgnoreCase) != -1 
                        || mod.fullAdText.IndexOf("muenchen", 0, StringComparison.OrdinalIgnoreCase) != -1))
                {
                    mod.regionTag = tmpObi.bookingArea;     // do not change to "LH", because group 32 Hamburg can import "Fakten"
                }
                mod.lastChangeDate = DateTime.Now;
                BooleanResponseObj ret = GlobalHelper.Webservice.updateRelative(mod);
                if (ret != null && ret.isValue)
                {
                    IFLogger.logDebugMsg("Angehörigensuche || ID: " + mod.id + " wurde aktualisiert.");
                }
                else
                    IFLogger.logError("Fehler beim Aktualisieren der Angehörigensuche || ID: " + mod.id, false);
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.updateRelative", false);
            }
        }

        /**
          * Schreibt eine Liste von Objekte vom Typ Burial in das IF-Portal.
          */
        private void burialList(List<ObituarySZ> bestattungsListe, LHConfig _lhCon, string _strDataFolder)
        {
            // Follows the same flow as relativeList for burial entries, using checkPDF category 1
            // and addBurialAsObj.
            try
            {
                int i = 0, j = 0;
                foreach (ObituarySZ tmpObi in bestattungsListe)
                {
                    if (tmpObi.category != "STORNO")
                    {
                        i++;
                        Burial burial = GlobalHelper.Webservice.getBurialByOrderNo(tmpObi.avmNr, _lhCon.ID).burial;
                        if (burial == null)
                        {
                            // add Burial
                            Burial tmpBurial = new Burial();
                            tmpBurial.title = tmpObi.category;
                            tmpBurial.description = tmpObi.avmNr;
                            tmpBurial.licenceHolderID = _lhCon.ID;
                            tmpBurial.regionTag = tmpObi.bookingArea;     // do not change to "LH", because group 32 Hamburg can import "Fakten"
                            tmpBurial.creationDate = DateTime.Now;
                            // add -date to display 
                            tmpBurial.obiIssueDate = DateTime.Parse(tmpObi.issueDate);
                            checkPDF(tmpObi, 1); //1==burial 2==relative 3==grave / these are the categories...
                            // do image conversion...
                            PDF2JPGKonverter converter = new PDF2JPGKonverter(_lhCon);
                            if (!converter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                            {
                                IFLogger.logError("DataConverterDalnono.burialList :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                            }
                            // do upload
                            tmpBurial.obiPdfPath = UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, new Grave(), _lhCon.ID);
                            tmpBurial.obiImageThumb = UploadFile(converter.SmallJpeg, new Grave(), _lhCon.ID);
                            tmpBurial.obiImageFullRes = UploadFile(converter.FullJpeg, new Grave(), _lhCon.ID);
                            tmpBurial.fullAdText = tmpObi.fullText;
                            tmpBurial.visible = false;

                            IDResponseObj id = GlobalHelper.Webservice.addBurialAsObj(tmpBurial);
                            if (id != null && !id.isError && id.id > 0)
                            {
                                j++;
                                IFLogger.logDebugMsg("Bestattungskalender: " + tmpObi.avmNr + " wurde erfolgreich importiert!");
                            }
                        }
                        else if (actualize)
                            updateBurial(tmpObi, burial, _lhCon, _strDataFolder);

                        // delete xml
                        if (File.Exists(tmpObi.xmlFile))
                            File.Delete(tmpObi.xmlFile);
                    }
                }
                IFLogger.logDebugMsg("Es wurden " + j + " von " + i + " Bestattungskalender erfolgreich importiert!");
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.burialList", false);
            }
        }

        /// <summary>
        /// Returns silently when pdf_path ends in pdf, case-insensitively and without requiring a
        /// dot. Otherwise it shows a modal message box, so an unattended run waits until it is
        /// closed. p picks the wording: 1 burial, 2 relatives, 3 death notice; any other value
        /// shows nothing.
        /// </summary>
        private void checkPDF(ObituarySZ tmpObi, int p)
        {
            if (tmpObi.pdf_path != null && tmpObi.pdf_path.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
                return;
            switch (p)
            {
                case 1:
                    System.Windows.Forms.MessageBox.Show("Bitte notieren:\nPDF zu Bestattungskalender ID: " + tmpObi.avmNr + " | JPEG: " + tmpObi.pdf_path + " fehlt.");
                    break;
                case 2:
                    System.Windows.Forms.MessageBox.Show("Bitte notieren:\nPDF zu Angehörigensuche ID: " + tmpObi.avmNr + " | JPEG: " + tmpObi.pdf_path + " fehlt.");
                    break;
                case 3:
                    System.Windows.Forms.MessageBox.Show("Bitte notieren:\nPDF zu Traueranzeige ID: " + tmpObi.avmNr + " | JPEG: " + tmpObi.pdf_path + " fehlt.");
                    break;
                default: break;
            }
        }


        /// <summary>
        /// Updated das übergebene Burial.
        /// </summary>
        /// <param name="tmpObi">Hält alle benötigten Werte der Anzeige.</param>
        /// <param name="burial">Hält das Burial das geupdatet werden soll.</param>
        private void updateBurial(ObituarySZ tmpObi, Burial burial, LHConfig _lhCon, string _strDataFolder)
        {
            // Mirrors updateRelative for burial entries, saving through the web service's
            // updateBurial.
            try
            {
                Burial mod = burial;
                // do image conversion...
                PDF2JPGKonverter converter = new PDF2JPGKonverter(_lhCon);
                if (!converter.convert(_strDataFolder + "\\" + tmpObi.pdf_path, _strDataFolder, 350, _lhCon.UseTinyPNG))
                {
                    IFLogger.logError("DataConverterDalnono.updateBurial :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                }
                // do upload
                mod.obiPdfPath = UploadFile(_strDataFolder + "\\" + tmpObi.pdf_path, new Grave(), _lhCon.ID);
                mod.obiImageThumb = UploadFile(converter.SmallJpeg, new Grave(), _lhCon.ID);
                mod.obiImageFullRes = UploadFile(converter.FullJpeg, new Grave(), _lhCon.ID);
                if (mod.fullAdText != tmpObi.fullText)
                {
                    mod.fullAdText = tmpObi.fullText;
                }
                if (mod.regionTag != tmpObi.bookingArea
                    && (mod.fullAdText.IndexOf("münchen", 0, StringComparison.OrdinalIgnoreCase) != -1 
                        || mod.fullAdText.IndexOf("muenchen", 0, StringComparison.OrdinalIgnoreCase) != -1))
                {
                    mod.regionTag = tmpObi.bookingArea;     // do not change to "LH" becouse group 32 Hamburg is importing "Fakten"
                }
                mod.lastChangeDate = DateTime.Now;
                BooleanResponseObj ret = GlobalHelper.Webservice.updateBurial(mod);
                if (ret != null && ret.isValue)
                {
                    IFLogger.logDebugMsg("Bestattungskalender || ID: " + mod.id + " wurde aktualisiert.");
                }
                else
                    IFLogger.logError("Fehler beim Aktualisieren des Bestattungskalenders || ID: " + mod.id, false);
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.updateBurial", false);
            }
        }

        /**
         * Schreibt alle vorhaltenem AdDaten als XML.
        */
        public void writeXml(ArrayList adList, string _strDataFolder)
        {
            try
            {
                // The feed is assembled as one string and parsed afterwards; the declared
                // ISO-8859-1 encoding takes effect when XmlDocument saves it.
                string toWrite1 = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>" +
                    "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Süddeutsche Zeitung\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
                string toWrite2 = "";
                foreach (ObituarySZ tmpObi in adList)
                {
                    DateTime pubDate;
                    // A date that fails to parse leaves pubDate at DateTime.MinValue, which is
                    // written as 00010101.
                    DateTime.TryParse(tmpObi.issueDate, out pubDate);

                    toWrite2 += "<classified><source>Süddeutsche Zeitung</source>";
                    // Only the order number, image, booking area and partner code are escaped;
                    // category, names and mail go in raw, which is why the death-notice name had &
                    // escaped when it was built.
                    toWrite2 += "<extid>" + SecurityElement.Escape(tmpObi.avmNr) + "</extid>";
                    toWrite2 += "<image>" + SecurityElement.Escape(tmpObi.pdf_path) + "</image>";

                    toWrite2 += "<attribute key=\"od_base_rubrik\">" + tmpObi.category + "</attribute>";
                    toWrite2 += "<attribute key=\"od_base_date_published\">" + pubDate.ToString("yyyyMMdd") + "</attribute>";
                    toWrite2 += "<attribute key=\"od_deceased_firstname\">" + tmpObi.firstName + "</attribute>";
                    toWrite2 += "<attribute key=\"od_deceased_lastname\">" + tmpObi.lastName + "</attribute>";
                    toWrite2 += "<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(tmpObi.bookingArea) + "</attribute>";
                    toWrite2 += "<attribute key=\"od_base_customer_email\">" + tmpObi.customerMail + "</attribute>";
                    toWrite2 += "<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(tmpObi.customerNo) + "</attribute>";
                    // A text containing a character that FullTextValid rejects is dropped, not
                    // escaped; the ad is still written, only without od_base_fulltext.
                    if (tmpObi.fullText != null && FullTextValid(tmpObi.fullText))
                        toWrite2 += "<attribute key=\"od_base_fulltext\">" + tmpObi.fullText.Replace("&", "und") + "</attribute>";
                    // A bool concatenates as True or False.
                    toWrite2 += "<attribute key=\"od_base_premium\">" + tmpObi.isPremium + "</attribute>";

                    toWrite2 += "</classified>";
                }
                string toWrite3 = "</classifieds>";
                string toWrite = toWrite1 + toWrite2 + toWrite3;
                XmlDocument doc = new XmlDocument();
                // Parsing checks that the XML is well formed. Bad content throws, so nothing is
                // saved and no source file is deleted, because the catch below only logs.
                doc.LoadXml(toWrite);
                // Folder and file name are joined without a separator, so the folder string has to
                // end in one for the file to land inside the folder.
                doc.Save(_strDataFolder + "organizedAds.xml");
                // Source files are deleted only after a successful save, so a failed write leaves
                // them for the next run.
                foreach (ObituarySZ tmpObi in adList)
                {
                    if (File.Exists(tmpObi.xmlFile))
                        File.Delete(tmpObi.xmlFile);
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataConverterDalnono.writeXml", false);
            }
        }

        /// <summary>
        /// Returns false for null and for any text holding one of the listed characters. A text
        /// with an @ or a € sign is rejected, while letters, digits and punctuation such as . , -
        /// pass.
        /// </summary>
        private bool FullTextValid(string fullText)
        {
            if (fullText == null)
                return false;
            else if (fullText.Contains('*') || fullText.Contains('<') || fullText.Contains('>') || fullText.Contains('&')
                    || fullText.Contains('#') || fullText.Contains('|') || fullText.Contains('µ') || fullText.Contains('~') || fullText.Contains('@'))
                return false;
            else if (fullText.Contains('€'))
                return false;
            else
                return true;

        }
        /// <summary>
        /// With SftpTransfer set, it fetches the licence holder and hands the transfer to
        /// GlobalHelper.FTPTransfer. Otherwise it reads the file into memory and sends it to the
        /// media server with the grave id. It returns whichever result the transfer gives, and a
        /// missing file in the second path gives null, which callers store on the portal object.
        /// </summary>
        private string UploadFile(string strFileName, Grave grave, int iLhID)
        {
            if (_lhConfig.SftpTransfer)
            {
                LicenceHolder tmpLH = GlobalHelper.Webservice.getLicenceHolderByID(iLhID).Lh;
                return GlobalHelper.FTPTransfer(strFileName, grave, tmpLH, "", _lhConfig, "", "");
            }

            else
            {
                string filePath = strFileName;
                if (File.Exists(filePath))
                {
                    BinaryReader reader = new BinaryReader(File.Open(filePath, FileMode.Open, FileAccess.Read));
                    reader.BaseStream.Position = 0;
                    // The whole file is read in one call; its length goes through Convert.ToInt32,
                    // which throws for files longer than int.MaxValue bytes.
                    byte[] requestData = reader.ReadBytes(Convert.ToInt32(reader.BaseStream.Length));
                    reader.Close();
                    string urlBild = GlobalHelper.WSMediaServer.PutFile(requestData, strFileName, grave.id, iLhID);
                    return urlBild;
                }
                else
                {
                    IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + filePath + " konnte nicht gefunden werden.", false);
                    return null;
                }
            }
        }
    }
}
