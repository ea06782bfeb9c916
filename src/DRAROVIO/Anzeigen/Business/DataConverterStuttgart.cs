/*
 * Converts a folder of per-ad obituary XML files for one publishing house into a single
 * organizedAds.xml export, and syncs cancellations and updates with the portal webservices.
 * convert parses each file with XMLAnalyzerST and keeps ads whose start date is on or before the
 * publish date and whose source code belongs to the chosen house. It maps them to ObituaryST
 * objects with a category and a booking area. Ads the portal does not know, or every kept ad when
 * duplicate control is off, go to the export list; known ads are updated in place by
 * updateTabModule. A second pass over the same files finds cancellations, relabels matching export
 * entries as STORNO and deletes their portal modules, after which writeXml saves the export and
 * deletes the source files of exported ads. UploadFile reads the license-holder config that
 * convert stores, so convert must run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Xml;
using System.IO;
using System.Web.Services;

using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.Global_Classes;
using ImportApp.Webservice_NorveTia;
using ImportApp.Webservice_IF_Portal;
using Grave = ImportApp.Webservice_IF_Portal.Grave;
using TabModule = ImportApp.Webservice_IF_Portal.TabModule;
using System.Collections.Generic;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    internal class DataConverterStuttgart
    {
        #region arguments

        /// <summary>
        /// Set at the start of convert and read by UploadFile to choose between SFTP transfer and
        /// the media-server upload; it stays null until convert has run.
        /// </summary>
        private LHConfig licenseholderConfig;
        /// <summary>
        /// Selects the newspaper title written to each ad and the source-code list that
        /// IsValidQuelle checks.
        /// </summary>
        public enum VerlagsHaus
        {
            Stuttgart,
            Marbach,
            Leonberg,
            Boeblingen,
            Esslingen,
        };

        #endregion

        #region interface fomethods

        /// <summary>
        /// Runs the whole import for one folder in a fixed order: filter and map, check against the
        /// portal, sort, cancel, then write. An exception outside the per-file catch and the
        /// cancellation catch is logged with the method name and ends the run, so writeXml is
        /// skipped and it deletes no source file.
        /// </summary>
        public void convert(LHConfig _lhCon, string _strDataFolder, string publishDate, VerlagsHaus vh)
        {
            try
            {
                licenseholderConfig = _lhCon;

                //hole Liste der xmls...
                string[] files = Directory.GetFiles(_strDataFolder);

                // Untyped list of ObituaryST objects to export; writeXml casts each element back
                // to ObituaryST in its foreach.
                ArrayList adList = new ArrayList();

                //erstelle XMLNamespaceManager, und filtere Anzeigen
                List<ObituaryST> tmpList = new List<ObituaryST>();

                // Filled only by createStornoList after the main loop; it holds the analyzers of
                // files that checkStorno reports as cancellations.
                List<XMLAnalyzerST> stornoListe = new List<XMLAnalyzerST>();

                // GetFiles lists only the top level of the folder; non-XML files are skipped by
                // the extension check, which ignores case.
                foreach (string file in files)
                {
                    if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    {
                        // An exception while parsing or mapping one file lands in the empty catch
                        // below, so that file is dropped without a log entry and the loop moves
                        // on.
                        try
                        {
                            XMLAnalyzerST xmla = new XMLAnalyzerST(file);

                            //nur aktuelle Anzeigen händeln
                            DateTime ptime = DateTime.MinValue;
                            DateTime atime = DateTime.MinValue;

                            // Both strings must parse with the current culture; if either
                            // publishDate or Et_anfang fails, the ad is skipped without a log
                            // entry.
                            if (DateTime.TryParse(publishDate, out ptime) && DateTime.TryParse(xmla.Et_anfang, out atime))
                            {
                                // Reached only when Et_anfang parsed to exactly DateTime.MinValue;
                                // the ad is logged but still goes on to the comparison, which it
                                // always passes.
                                if (atime == DateTime.MinValue)
                                {
                                    IFLogger.logDebugMsg("Anzeigen Id: " + xmla.AdNumber + " hat ungültiges Erscheinnungsdatum im XML.");
                                }
                                // An ad whose start date is one day after publishDate fails this
                                // test, is not exported in this run, and writeXml does not delete
                                // its file.
                                if (DateTime.Compare(ptime, atime) >= 0) //if Publish-Date >= Erscheinungsdatum in XML
                                {
                                    ObituaryST tmpOb = new ObituaryST();

                                    //add new Obit
                                    tmpOb.category = "TA";               // <Anzeigeart>Traueranzeige</Anzeigeart>
                                    // The category tests run only when Type is non-empty, so a
                                    // Danksagung mention in Text alone is ignored when Type is
                                    // empty. Order matters: Danksagung wins over In Memoriam and
                                    // Nachruf, so a Type of "Nachruf DS" becomes DA, not NA. The
                                    // "DS" test is case-sensitive; the word tests are not.
                                    if (xmla.Type != null && xmla.Type != string.Empty)                         //kann null sein (-->exception)!!
                                    {
                                        //std: category="TA" (Traueranzeige)
                                        if (xmla.Type.Contains("DS") | (xmla.Type != string.Empty && xmla.Type.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1) | (xmla.Text != null && xmla.Text != string.Empty && xmla.Text.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1))
                                        {
                                            //<Anzeigeart>Danksagung</Anzeigeart>
                                            tmpOb.category = "DA";
                                        }
                                        else if (xmla.Type.IndexOf("memoriam", StringComparison.OrdinalIgnoreCase) != -1)
                                        {
                                            //<Anzeigeart>In Memoriam</Anzeigeart>
                                            tmpOb.category = "MM";
                                        }
                                        else if (xmla.Type.IndexOf("nachruf", StringComparison.OrdinalIgnoreCase) != -1)
                                        {
                                            //<Anzeigeart>Nachruf</Anzeigeart>
                                            tmpOb.category = "NA";
                                        }
                                    }
                                    // The ad type string goes into firstName and lastName stays
                                    // empty; writeXml writes both as the deceased name attributes.
                                    tmpOb.firstName = (xmla.Type != null ? xmla.Type : string.Empty);
                                    tmpOb.lastName = "";
                                    tmpOb.issueDate = xmla.Et_anfang;
                                    tmpOb.fullText = xmla.Text;
                                    tmpOb.customerNo = xmla.PartnerNo;
                                    tmpOb.avmNr = xmla.AdNumber;
                                    // Derived from BookingArea and the ad text; an unknown area is
                                    // logged and becomes "SG".
                                    tmpOb.bookingArea = getCorrectArea(xmla);
                                    tmpOb.pdf_path = xmla.PdfTitle;
                                    tmpOb.customerMail = "";
                                    // Keeping the source path lets writeXml or updateTabModule
                                    // delete the file once the ad has been handled.
                                    tmpOb.xmlFile = file;
                                    tmpOb.isPremium = xmla.IsPremium;
                                    tmpOb.quelle = xmla.Quelle;
                                    // Each house sets its display title and keeps the ad only if
                                    // its Quelle is in that house's list, and a null Quelle passes
                                    // for every house. A rejected ad is not exported, and writeXml
                                    // does not delete its file.
                                    switch (vh)
                                    {
                                        case VerlagsHaus.Stuttgart:
                                            tmpOb.zeitungtitel = "Stuttgarter Zeitung / Stuttgarter Nachrichten";

                                            if (IsValidQuelle(tmpOb.quelle, VerlagsHaus.Stuttgart)) tmpList.Add(tmpOb);
                                            break;
                                        case VerlagsHaus.Marbach:
                                            tmpOb.zeitungtitel = "Marbacher Zeitung";

                                            if (IsValidQuelle(tmpOb.quelle, VerlagsHaus.Marbach)) tmpList.Add(tmpOb);
                                            break;
                                        case VerlagsHaus.Leonberg:
                                            tmpOb.zeitungtitel = "Leonberger Kreiszeitung / Strohgäu Extra";

                                            if (IsValidQuelle(tmpOb.quelle, VerlagsHaus.Leonberg)) tmpList.Add(tmpOb);
                                            break;
                                        case VerlagsHaus.Boeblingen:
                                            tmpOb.zeitungtitel = "Kreiszeitung Böblinger Bote";

                                            if (IsValidQuelle(tmpOb.quelle, VerlagsHaus.Boeblingen)) tmpList.Add(tmpOb);
                                            break;
                                        case VerlagsHaus.Esslingen:
                                            tmpOb.zeitungtitel = "Eßlinger Zeitung/Cannstatter Zeitung";

                                            if (IsValidQuelle(tmpOb.quelle, VerlagsHaus.Esslingen)) tmpList.Add(tmpOb);
                                            break;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                //Prüfe auf aktualisierte Anzeigen...
                checkUpdatedAnnounces(tmpList, _lhCon, adList, _strDataFolder);

                //sort adlist by RDATE...
                adList.Sort(new DateSorterMinToMax());

                // The cancellation pass has its own empty catch, so a failure there is swallowed
                // and the export is still written. It runs after checkUpdatedAnnounces, but adList
                // holds the same ObituaryST objects as tmpList, so the STORNO relabel made here
                // still reaches writeXml.
                try
                {
                    //erstelle StornoListe...
                    createStornoList(files, stornoListe, tmpList);
                    //und übergebe sie an funktion..
                    doStorno(stornoListe, _lhCon, _strDataFolder);
                }
                catch { }

                //and write XML
                IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
                // Also reached when adList is empty; the saved document then has no classified
                // elements.
                writeXml(adList, _strDataFolder);
            }
            catch (Exception ex)
            {
                IFLogger.logError("DataConverterStuttgart.convert: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Compares the lower-cased source code with a fixed list per house and treats null as
        /// valid. Some codes are in more than one list: leo-lz-110 is accepted for both Leonberg
        /// and Stuttgart, so either run can export that ad. Any code not listed for the given house
        /// returns false.
        /// </summary>
        private bool IsValidQuelle(string quelle, VerlagsHaus vh)
        {
            if (quelle == null)
                return true;

            if (VerlagsHaus.Leonberg == vh)
            {
                switch (quelle.ToLower())
                {
                    case "olb-om-1":
                    case "leo-lz-1":
                    case "leo-lz-110":
                    case "leo-lz-120":
                    case "leo-lz-130":
                    case "leo-lz-210":
                    case "leo-lz-220":
                        return true;
                }
            }
            if (VerlagsHaus.Marbach == vh)
            {
                switch (quelle.ToLower())
                {
                    case "oma-om-1":
                    case "mar-lz-110":
                        return true;
                }
            }
            if (vh == VerlagsHaus.Stuttgart)
            {
                switch (quelle.ToLower())
                {
                    case "can-lz-130":
                    case "can-lz-210":
                    case "cit-lz-120":
                    case "cit-lz-210":
                    case "fel-lz-110":
                    case "fel-lz-210":
                    case "fil-lz-210":
                    case "fil-lz-220":
                    case "fiz-lz-110":
                    case "fiz-lz-120":
                    case "fiz-lz-130":
                    case "kor-lz-110":
                    case "lbg-lz-1":
                    case "leo-lz-110":
                    case "nor-lz-110":
                    case "nor-lz-120":
                    case "nor-lz-130":
                    case "oko-om-1":
                    case "ost-om-1":
                    case "ost-om-101":
                    case "ost-om-500":
                    case "szn-tz-1":
                    case "szn-tz-1n":
                    case "szn-tz-1p":
                    case "online only stuttgarter zeitung":
                        return true;
                }
            }
            if (VerlagsHaus.Boeblingen == vh)
            {
                switch (quelle.ToLower())
                {
                    case "obb-om-1":
                    case "kbb-gb-alt":
                    case "kbb-gb-boe":
                    case "kbb-gb-bon":
                    case "kbb-gb-ehn":
                    case "kbb-gb-her":
                    case "kbb-gb-hil":
                    case "kbb-gb-hol":
                    case "kbb-gb-jet":
                    case "kbb-gb-moe":
                    case "kbb-gb-nuf":
                    case "kbb-gb-sch":
                    case "kbb-gb-wei":
                    case "kbb-lz-110":
                        return true;
                }
            }
            if (VerlagsHaus.Esslingen == vh)
            {
                switch (quelle.ToLower())
                {
                    case "cuz-lz-110":
                    case "ess-lz-110":
                    case "ess-lz-100":
                    case "oes-om-1":
                    case "ess-lz-1":
                    case "ess-wb-zwi":
                    case "stw-wb-370":
                    case "stw-wb-381":
                    case "stw-wb-382":
                    case "stw-wb-383":
                    case "stw-wb-384":
                    case "stw-wb-385":
                    case "stw-wb-386":
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Overload without a house: it accepts null and a fixed set of short codes, compared after
        /// lower-casing, and rejects everything else.
        /// </summary>
        private bool IsValidQuelle(string quelle)
        {
            if (quelle == null)
            {
                return true;
            }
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
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Works from the zip whose name is "familie-" plus the XML file name with ".xml" replaced
        /// by ".zip" (ad1.xml gives familie-ad1.zip), looked up two levels above the data folder.
        /// The FTP copy is deleted only when the backup copy reports success; errors are logged and
        /// swallowed.
        /// </summary>
        private void BackupFile(string file, LHConfig lhCon, string _strDataFolder)
        {
            try
            {
                FTP_Handler2_0 ftp = new FTP_Handler2_0();
                bool success = ftp.CopySelectedFileToBackup(_strDataFolder + "/../../familie-" + Path.GetFileName(file).Replace(".xml", ".zip"), lhCon);

                if (success) ftp.DeleteCurrentFileFromFTP("familie-" + Path.GetFileName(file).Replace(".xml", ".zip"), lhCon);
            }
            #region catch
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message + "DataconverterStuttgart.BackupFile", false);
            }
            #endregion
        }

        /////////////////////////////////////////////////////////////////////////////
        //                                                                         //
        //   C h e c k   U p d a t e d   A n n o u n c e s                         //
        //                                                                         //
        /////////////////////////////////////////////////////////////////////////////

        private void checkUpdatedAnnounces(List<ObituaryST> tmpList, LHConfig lhCon, ArrayList adList, string strDataFolder)
        {
            // Queries the portal once per candidate, by ad number and license-holder ID.
            foreach (ObituaryST tmpObi in tmpList)
            {
                //check for existing Grave...
                TabModule res = GlobalHelper.Webservice.getAdByOrderNo(tmpObi.avmNr, lhCon.ID).module;

                // With duplicate control off, every candidate is exported even if the portal
                // already has it, so the else branch runs only for existing ads with control on.
                // Exported ads also get the missing-PDF check with the obituary message.
                if (res == null || !lhCon.Dublettenkontrolle)           //anzeige exisitert noch nicht, oder dublettenkontrolle ist aus...
                {
                    // add to adlist...
                    adList.Add(tmpObi);

                    //check if jpg exists, else error msg..
                    checkPDF(tmpObi, 3);
                }
                #region existiert und soll geupdatet werden
                else if (lhCon.Dublettenkontrolle)
                {
                    // Existing ads are updated directly on the portal and are not added to adList,
                    // so they do not appear in organizedAds.xml.
                    updateTabModule(tmpObi, res, lhCon, strDataFolder);
                }
                #endregion
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        //                                                                         //
        //   c r e a t e   S T O R N O L I S T   and do STORNO                     //
        //                                                                         //
        /////////////////////////////////////
        #region file handling

        private void createStornoList(string[] files, List<XMLAnalyzerST> stornoListe, List<ObituaryST> tmpList)
        {
            // Parses every XML file a second time, with no date or source filter.
            foreach (string file in files)
            {
                if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        XMLAnalyzerST xmla = new XMLAnalyzerST(file);

                        // A false result from checkStorno marks the file as a cancellation.
                        if (!xmla.checkStorno())
                        {
                            stornoListe.Add(xmla);

                            string adNr = xmla.getAdNoForStorno();

                            // Every candidate with the cancelled ad number is relabelled,
                            // including duplicates; a cancellation with no matching candidate only
                            // goes to stornoListe.
                            foreach (ObituaryST ob in tmpList)
                            {
                                if (ob.avmNr == adNr)
                                {
                                    ob.category = "STORNO"; //external Client need umflaggung zur Storno..
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A file that fails to parse here is logged and skipped; the main loop has
                        // already dropped it without a log entry.
                        IFLogger.logError("Anzeige mit folgender Nummer konnte nicht importiert werden: " + file, false);
                    }
                }
            }
        }

        /// <summary>
        /// For each cancellation, looks up the portal module by ad number, deletes it, and deletes
        /// its grave once no obituaries remain on it.
        /// </summary>
        private void doStorno(List<XMLAnalyzerST> stornoListe, LHConfig _lhCon, string _strDataFolder)
        {
            foreach (XMLAnalyzerST storno in stornoListe)
            {
                TabModuleResponseObj ret = GlobalHelper.Webservice.getAdByOrderNo(storno.getAdNoForStorno(), _lhCon.ID);

                //clean up old Grave-File if streamID set...
                if (ret != null && !ret.isError && ret.module != null)
                {
                    // Only modules with a positive id are deleted. The backup at the end of this
                    // block also runs only in that case, whether or not the delete succeeded.
                    if (ret.module.id > 0)
                    {
                        // Deletion goes through MemWebservice, while the lookups and the grave
                        // deletion use Webservice.
                        ImportApp.Webservice_NorveTia.BooleanResponseObj deleteModule = GlobalHelper.MemWebservice.deleteTabModule(ret.module.id);
                        if (deleteModule != null && !deleteModule.isError)
                        {
                            //Modul erfolgreich gelöscht...
                            IFLogger.logDebugMsg("Storno: Traueranzeige mit Anzeigennummer = " + ret.module.description + " wurde gelöscht!");

                            //lösche ggf. das zugehörige Grave-Objekt
                            TabModuleArrayResponseObj resModules = GlobalHelper.Webservice.getObituariesByGraveIDForCMS(ret.module.graveID);

                            // The grave is deleted only when the CMS lookup returns a non-null,
                            // empty module array; a failed lookup leaves the grave in place
                            // without a log entry.
                            if (resModules != null && resModules.modules != null && resModules.modules.Length == 0)
                            {
                                ImportApp.Webservice_IF_Portal.BooleanResponseObj deleteGrave = GlobalHelper.Webservice.deleteGraveByID(ret.module.graveID);
                                if (deleteGrave != null && !deleteGrave.isError && deleteGrave.isValue)
                                {
                                    IFLogger.logDebugMsg("Grave-Objekt: " + ret.module.graveID.ToString() + " wurde aufgrund eines Stornos gelöscht!");
                                }
                                else IFLogger.logError("Fehler beim Löschen eines Grave-Objekts || ID: " + ret.module.graveID.ToString(), false);
                            }
                        }

                        //backup file..
                        new BackupFiles(storno.XmlFile, _strDataFolder, _lhCon);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Maps the free-form booking area to district codes. Three area prefixes are recognised;
        /// null, empty or other areas give "SG", and a recognised prefix with an unexpected name is
        /// logged through logNewArea. Inside a known area, the codes of the districts named in the
        /// ad text are joined by commas in a fixed order, and if none is named every code of that
        /// area is returned. Example: area "Filderzeitung" with a text naming Filderstadt and
        /// Vaihingen gives "VA,FI".
        /// </summary>
        private string getCorrectArea(XMLAnalyzerST ob)
        {
            string ret = ob.BookingArea;

            if (ret != null && ret != string.Empty)
            {
                if (ret.StartsWith("filder", StringComparison.OrdinalIgnoreCase))
                {
                    if (ret.IndexOf("filderzeitung", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // Matching is by substring and ignores case, so a district name inside a
                        // longer word or an address also counts.
                        if (ob.Text.IndexOf("vaihingen", StringComparison.OrdinalIgnoreCase) != -1 | ob.Text.IndexOf("möhringen", StringComparison.OrdinalIgnoreCase) != -1 | ob.Text.IndexOf("filderstadt", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            string ret2 = string.Empty;
                            if (ob.Text.IndexOf("vaihingen", StringComparison.OrdinalIgnoreCase) != -1) ret2 += "VA";
                            if (ob.Text.IndexOf("möhringen", StringComparison.OrdinalIgnoreCase) != -1) ret2 += (ret2 != string.Empty ? ",MO" : "MO");
                            if (ob.Text.IndexOf("filderstadt", StringComparison.OrdinalIgnoreCase) != -1) ret2 += (ret2 != string.Empty ? ",FI" : "FI");

                            return ret2;
                        }
                        else return "VA,MO,FI";
                    }
                    else return logNewArea(ret);
                }
                else if (ret.StartsWith("k", StringComparison.OrdinalIgnoreCase))
                {
                    if (ret.IndexOf("kornwestheim", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        if (ob.Text.IndexOf("kornwestheim", StringComparison.OrdinalIgnoreCase) != -1 | ob.Text.IndexOf("ludwigsburg", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            string ret2 = string.Empty;
                            if (ob.Text.IndexOf("kornwestheim", StringComparison.OrdinalIgnoreCase) != -1) ret2 += "KO";
                            if (ob.Text.IndexOf("ludwigsburg", StringComparison.OrdinalIgnoreCase) != -1) ret2 += (ret2 != string.Empty ? ",LU" : "LU");

                            return ret2;
                        }
                        else return "KO,LU";
                    }
                    else return logNewArea(ret);
                }
                else if (ret.StartsWith("nord", StringComparison.OrdinalIgnoreCase))
                {
                    if (ret.IndexOf("nord-rundschau", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        if (ob.Text.IndexOf("weilimdorf", StringComparison.OrdinalIgnoreCase) != -1 | ob.Text.IndexOf("feuerbach", StringComparison.OrdinalIgnoreCase) != -1 | ob.Text.IndexOf("botnang", StringComparison.OrdinalIgnoreCase) != -1 | ob.Text.IndexOf("zuffenhausen", StringComparison.OrdinalIgnoreCase) != -1 | ob.Text.IndexOf("stammheim", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            string ret2 = string.Empty;
                            if (ob.Text.IndexOf("weilimdorf", StringComparison.OrdinalIgnoreCase) != -1) ret2 += "WE";
                            if (ob.Text.IndexOf("feuerbach", StringComparison.OrdinalIgnoreCase) != -1) ret2 += (ret2 != string.Empty ? ",FE" : "FE");
                            if (ob.Text.IndexOf("botnang", StringComparison.OrdinalIgnoreCase) != -1) ret2 += (ret2 != string.Empty ? ",BO" : "BO");
                            if (ob.Text.IndexOf("zuffenhausen", StringComparison.OrdinalIgnoreCase) != -1) ret2 += (ret2 != string.Empty ? ",ZU" : "ZU");
                            if (ob.Text.IndexOf("stammheim", StringComparison.OrdinalIgnoreCase) != -1) ret2 += (ret2 != string.Empty ? ",SH" : "SH");

                            return ret2;
                        }
                        else return "WE,FE,BO,ZU,SH";
                    }
                    else return logNewArea(ret);
                }
                else return "SG";
            }
            else
                return "SG";
        }

        /// <summary>
        /// Writes the unknown area to the database log and returns the default code, so the
        /// caller's result is the same as for an unrecognised prefix.
        /// </summary>
        private string logNewArea(string p)
        {
            IFLogger.logToDB(36, "Neue Region für Stuttgart gefunden: " + p);
            return "SG";
        }

        /// <summary>
        /// Refreshes an ad the portal already has. It syncs the grave's premium flag, re-renders
        /// and uploads the PDF and JPEGs, replaces text and dates, saves the module, then backs up
        /// and deletes the source XML. Nothing happens when the grave cannot be loaded, and the XML
        /// then stays in the folder. An exception is logged and skips the remaining steps.
        /// </summary>
        private void updateTabModule(ObituaryST tmpObi, TabModule modules, LHConfig _lhCon, string _strDataFolder)
        {
            try
            {
                if (modules != null)
                {
                    //load grave...
                    GraveResponseObj result = GlobalHelper.Webservice.getGraveByID(modules.graveID);
                    if (result != null && result.grave != null)
                    {
                        Grave obiGrave = result.grave;

                        // The grave is written back only when the premium flag differs.
                        if (obiGrave.premium != tmpObi.isPremium)
                        {
                            obiGrave.premium = tmpObi.isPremium;
                            ImportApp.Webservice_IF_Portal.BooleanResponseObj ret = GlobalHelper.Webservice.updateGrave(obiGrave);
                            if (ret != null && ret.isValue)
                            {
                                IFLogger.logDebugMsg("Gedenkseite || ID: " + obiGrave.id.ToString() + " wurde aktualisiert. Premium = " + obiGrave.premium.ToString());
                            }
                            else IFLogger.logError("Fehler beim Aktualisieren der Gedenkseite || ID: " + obiGrave.id.ToString(), false);
                        }

                        // pdf_path comes from the XML, so the joined path is checked before use; a
                        // path that leads outside the folder ends the update and leaves the XML
                        // file in place.
                        string pdfFile = _strDataFolder + "\\" + tmpObi.pdf_path;
                        if (!IsInsideDataFolder(_strDataFolder, pdfFile))
                        {
                            IFLogger.logError("DataConverterStuttgart.updateTabModule :  Ungültiger PDF-Pfad : ID = " + tmpObi.avmNr, false);
                            return;
                        }

                        //update
                        TabModule newModule = modules;
                        // Renders the PDF into the two JPEGs exposed as SmallJpeg and FullJpeg,
                        // passing 350 and the TinyPNG flag through as given. A failed conversion
                        // is logged, but the uploads below still run.
                        PDF2JPGKonverter pdfConv = new PDF2JPGKonverter(_lhCon);
                        if (!pdfConv.convert(pdfFile, _strDataFolder, 350, _lhCon.UseTinyPNG))
                        {
                            IFLogger.logError("DataConverterStuttgart.updateTabModule :  Fehler beim Konvertieren des PDFs : ID = " + tmpObi.avmNr, false);
                        }


                        //Handling Picture upload
                        newModule.obiPdfPath = UploadFile(pdfFile, obiGrave, _lhCon.ID);
                        // newModule is the same object as the module fetched in
                        // checkUpdatedAnnounces, so these assignments change it in place. Each
                        // UploadFile result replaces the stored path, including null for a missing
                        // file.
                        newModule.obiImageThumb = UploadFile(pdfConv.SmallJpeg, obiGrave, _lhCon.ID);
                        newModule.obiImageFullRes = UploadFile(pdfConv.FullJpeg, obiGrave, _lhCon.ID);

                        newModule.fullAdText = tmpObi.fullText;

                        newModule.lastChangeDate = DateTime.Now;
                        // An unreadable issue date becomes DateTime.MaxValue here.
                        newModule.obiIssueDate = GetDateTime(tmpObi.issueDate);

                        // The module is saved even if some uploads failed, and the backup and
                        // deletion below follow whatever this call returns.
                        ImportApp.Webservice_IF_Portal.BooleanResponseObj upRet = GlobalHelper.Webservice.updateTabModule(newModule);
                        if (upRet != null && upRet.isValue)
                        {
                            IFLogger.logDebugMsg("Anzeige || ID: " + newModule.id.ToString() + " wurde aktualisiert.");
                        }
                        else IFLogger.logError("Fehler beim Aktualisieren der Anzeige || ID: " + newModule.id.ToString(), false);

                        //backup file..
                        new BackupFiles(tmpObi.xmlFile, _strDataFolder, _lhCon);

                        //and delete afterwards
                        if (File.Exists(tmpObi.xmlFile)) File.Delete(tmpObi.xmlFile);
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("DataConverterStuttgart.updateTabModule: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests whether the file path starts with the
        /// folder path.
        /// </summary>
        private static bool IsInsideDataFolder(string dataFolder, string path)
        {
            string root = Path.GetFullPath(dataFolder + "\\");
            // The trailing separator keeps a sibling folder such as C:\in2 from passing as inside
            // C:\in.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            // Comparison ignores case. GetFullPath has already resolved ".." segments, so a
            // pdf_path of ..\x.pdf under C:\in becomes C:\x.pdf and fails.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Picks a date layout from the string length and returns DateTime.MaxValue for "NULL", any
        /// other length, or any parse failure.
        /// </summary>
        private DateTime GetDateTime(string dateStr)
        {
            try
            {
                if (dateStr == "NULL")
                {
                    return System.DateTime.MaxValue;
                }
                // Eight characters are read as digits: year at 0-3, month at 4-5, day at 6-7.
                if (dateStr.Length == 8)
                {
                    int year = int.Parse(dateStr.Substring(0, 4));
                    int mon = int.Parse(dateStr.Substring(4, 2));
                    int day = int.Parse(dateStr.Substring(6, 2));

                    return new System.DateTime(year, mon, day);
                }
                // Ten characters must match dd.MM.yyyy exactly; the null provider means the
                // current culture is used.
                if (dateStr.Length == 10)
                {
                    return DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);
                }
                // Nineteen characters: day at 0-1, month at 3-4, year at 6-9; everything from
                // position 10 on, the time part, is dropped.
                if (dateStr.Length == 19)
                {
                    int year = int.Parse(dateStr.Substring(6, 4));
                    int mon = int.Parse(dateStr.Substring(3, 2));
                    int day = int.Parse(dateStr.Substring(0, 2));

                    return new System.DateTime(year, mon, day);
                }
                return DateTime.MaxValue;
            }
            catch (Exception ex)
            {
                // Non-numeric parts, impossible dates and a null input, which throws on Length,
                // all end here.
                IFLogger.logError("Admin_Controls_ImportObituarysControl.GetDateTime()" + ex.Message, false);
                return DateTime.MaxValue;
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        //                                                                         //
        //   c h e c k   J p e g                                                   //
        //                                                                         //
        /////////////////////////////////////////////////////////////////////////////
        private void checkPDF(ObituaryST tmpObi, int p)
        {
            // No warning is shown when the image path ends in "pdf". A null path shows the warning.
            if (tmpObi.pdf_path != null && tmpObi.pdf_path.EndsWith("pdf", StringComparison.OrdinalIgnoreCase)) return;

            // p picks the ad kind named in the message, and values other than 1 to 3 show nothing.
            // MessageBox.Show blocks the import until the user closes the box.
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

        /////////////////////////////////////////////////////////////////////////////
        //                                                                         //
        //   w r i t e   X M L                                                     //
        //                                                                         //
        /////////////////////////////////////////////////////////////////////////////

        public void writeXml(ArrayList adList, string _strDataFolder)
        {
            // The document is assembled as text and only parsed at the end, so every field value
            // has to be made XML-safe by hand.
            string top = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n" +
                "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Stuttgarter Zeitung / Stuttgarter Nachrichten\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            // Grows by concatenation, one classified element per ad, in adList order.
            string body = "";
            string bottom = "</classifieds>";


            foreach (ObituaryST ad in adList)
            {
                DateTime issueDate;
                // A failed parse leaves issueDate at DateTime.MinValue, which is written as
                // 00010101.
                DateTime.TryParse(ad.issueDate, out issueDate);

                // StripMarkup removes angle brackets from each value so it cannot open or close an
                // element.
                body += "\n<classified><source>" + StripMarkup(ad.zeitungtitel) + "</source>";
                body += "\n\t<extid>" + StripMarkup(ad.avmNr) + "</extid>";
                body += "\n\t<image>" + StripMarkup(ad.pdf_path) + "</image>";
                body += "\n\t<attribute key=\"od_base_rubrik\">" + StripMarkup(ad.category) + "</attribute>";
                body += "\n\t<attribute key=\"od_base_date_published\">" + issueDate.ToString("yyyyMMdd") + "</attribute>";
                body += "\n\t<attribute key=\"od_deceased_firstname\">" + StripMarkup(ad.firstName) + "</attribute>";
                body += "\n\t<attribute key=\"od_deceased_lastname\">" + StripMarkup(ad.lastName) + "</attribute>";
                // The booking-area attribute is left out entirely when the area is null.
                if (ad.bookingArea != null)
                    body += "\n\t<attribute key=\"od_base_booking_area\">" + StripMarkup(ad.bookingArea.IndexOf("&") != -1 ? ad.bookingArea.Replace("&", "&amp;") : ad.bookingArea) + "</attribute>";
                body += "\n\t<attribute key=\"od_base_customer_email\">" + StripMarkup(ad.customerMail) + "</attribute>";
                body += "\n\t<attribute key=\"od_base_partner_code\">" + StripMarkup(ad.customerNo) + "</attribute>";
                // Ampersands in the full text become "und", and the text is trimmed; the attribute
                // is left out when the text is null.
                if (ad.fullText != null)
                    body += "\n\t<attribute key=\"od_base_fulltext\">" + StripMarkup(ad.fullText.IndexOf("&") != -1 ? ad.fullText.Replace("&", "und").Trim() : ad.fullText.Trim()) + "</attribute>";
                // bool.ToString writes True or False.
                body += "\n\t<attribute key=\"od_base_premium\">" + ad.isPremium.ToString() + "</attribute>";
                body += "\n</classified>";
            }

            //XML finalizing
            string xml = top + body + bottom;
            // Every ampersand left in the whole document becomes "und" and every "]]>" sequence is
            // removed before the text is parsed.
            xml = xml.Replace("&", "und");
            xml = xml.Replace("]]>", "");


            XmlDocument doc = new XmlDocument();
            // LoadXml parses the whole string, so a malformed document makes it throw
            // before anything is saved. That means no organizedAds.xml is written and no ad file
            // is deleted.
            doc.LoadXml(xml);
            // The folder string and the file name are joined without a separator, so
            // _strDataFolder needs a trailing one. Save uses the encoding named in the
            // declaration.
            doc.Save(_strDataFolder + "organizedAds.xml");

            //and delete files afterwards
            foreach (ObituaryST ad in adList)
            {
                // Only the source files of exported ads are deleted, and only after the save
                // succeeded.
                if (File.Exists(ad.xmlFile)) File.Delete(ad.xmlFile);
            }
        }

        /// <summary>
        /// Returns null for null, which concatenation then writes as empty text.
        /// </summary>
        private static string StripMarkup(string value)
        {
            return value == null ? null : value.Replace("<", "").Replace(">", "");
        }

        ///////////////////////////////////////////////////////////////////////////////
        private string UploadFile(string strFileName, Grave grave, int iLhID)
        {

            // Uses the config stored by convert. With SFTP on, the license holder is fetched by ID
            // and FTPTransfer's return becomes the stored path, with no file-existence check in
            // this branch.
            if (licenseholderConfig.SftpTransfer)
            {
                var LH = GlobalHelper.Webservice.getLicenceHolderByID(iLhID).Lh;
                var res = GlobalHelper.FTPTransfer(strFileName, grave, LH, "", licenseholderConfig, "", "");
                return res;
            }
            else
            {
                String strGraveFilePath = strFileName;

                if (File.Exists(strGraveFilePath))
                {
                    // Reads the whole file into memory; the length is converted to Int32, so the
                    // file must fit in that range.
                    System.IO.BinaryReader br = new System.IO.BinaryReader(File.Open(strGraveFilePath, FileMode.Open, FileAccess.Read));
                    br.BaseStream.Position = 0;
                    byte[] data = br.ReadBytes(System.Convert.ToInt32(br.BaseStream.Length));
                    br.Close();

                    // PutFile gets the bytes, the local path, the grave id and the license-holder
                    // id; its returned media path is what updateTabModule stores on the module.
                    string strMediaPath = GlobalHelper.WSMediaServer.PutFile(data, strFileName,
                    grave.id, iLhID);
                    return strMediaPath;
                }
                else
                {
                    // A missing file is logged and yields null, which the caller stores as the
                    // module path.
                    IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strGraveFilePath + " konnte nicht gefunden werden.", false);
                    return null;
                }
            }



        }
    }
}
#endregion
