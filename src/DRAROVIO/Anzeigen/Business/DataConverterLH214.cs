/*
 * Gathers the ad XML files from every direct subfolder of the data folder and copies all other
 * files from those subfolders up into the data folder. Each anzeige element that references a PDF
 * becomes an Obituary. Its fields come from the children of its body element: media elements
 * supply the PDF source, and other elements are routed by their name attribute. writeXml then
 * writes all collected ads to organizedAds.xml in the data folder, and only after that are the
 * subfolders emptied and removed.
 */
using ImportApp.Global_Classes;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security;
using System.Web;
using System.Xml;
using ImportApp.Properties;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterLH214
    {
        string xmlPath;
        LHConfig _lhCon;



        /// <summary>
        /// Only direct subfolders are scanned; XML files lying in the data folder itself are not
        /// read by this method.
        /// </summary>
        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            try
            {

                this._lhCon = _lhCon;
                // The subfolder list is read once, and the same array drives both the gathering
                // here and the deletion at the end, so folders created in between are left alone.
                string[] subfolders = Directory.GetDirectories(_strDataFolder);
                List<string> filesAnzeige = new List<string>();
                foreach (string sub in subfolders)
                {
                    string[] xml = Directory.GetFiles(sub, "*.xml");
                    filesAnzeige.AddRange(xml);

                    string[] files = Directory.GetFiles(sub);

                    //Anzeigen kopieren
                    foreach(string path in files)
                    {
                        // Non-XML files are copied flat into the data folder by name. A file
                        // already present there is kept, so when two subfolders hold the same
                        // name, the first one copied wins. The extension test is case-sensitive,
                        // so a file ending in .XML is copied as well.
                        if (!path.EndsWith(".xml"))
                        {
                            if (!File.Exists(Path.Combine(_strDataFolder, Path.GetFileName(path))))
                            {
                                File.Copy(path, Path.Combine(_strDataFolder, Path.GetFileName(path)));
                            }
                        }
                    }
                }

                
                List<Obituary> allObiList = new List<Obituary>();
                List<string> fehlerhafteOrdner = new List<string>();
                foreach (string file in filesAnzeige)
                {
                    try
                    {
                        XmlDocument tempDoc = new XmlDocument();
                        string data = Path.Combine(_strDataFolder, file);
                        tempDoc.Load(data);
                        XmlNode classifieds = tempDoc.DocumentElement;
                        // anzeigeVorhanden becomes true only when a media element of type pdf is
                        // found, and it is what admits the ad to the list.
                        bool anzeigeVorhanden = false;
                        bool issueFalsch = false;
                        foreach (XmlNode classified in classifieds.ChildNodes)
                        {
                            Obituary curObi = new Obituary();
                            // Element names are lowercased before comparing, so Anzeige and
                            // ANZEIGE also match. The same applies to body, media and the name
                            // attribute values below.
                            if (classified.Name.ToLower() == "anzeige")
                            {
                                anzeigeVorhanden = false;
                                issueFalsch = false;

                                
                                foreach (XmlNode body in classified.ChildNodes)
                                {
                                    if (body.Name.ToLower() == "body")
                                    {
                                        foreach (XmlNode classifiedData in body.ChildNodes)
                                        {
                                            // This try covers one child of body. A missing type,
                                            // source or name attribute throws here, the error is
                                            // logged with the file name and the loop moves on to
                                            // the next child, so the ad may still be added with
                                            // that field left null. Such errors do not mark the
                                            // subfolder as failed.
                                            try
                                            {
                                                if (classifiedData.Name.ToLower() == "media")
                                                {
                                                    // A type of exactly UNKNOWN is passed over; other
                                                    // types are compared lowercased, so both PDF and pdf
                                                    // count.
                                                    if (classifiedData.Attributes["type"].Value != "UNKNOWN")
                                                    {
                                                        if (classifiedData.Attributes["type"].Value.ToLower() == "pdf")
                                                        {
                                                            // The source attribute is stored as written, without
                                                            // being combined with any folder.
                                                            curObi.pdf_path = classifiedData.Attributes["source"].Value;                                                           
                                                            anzeigeVorhanden = true;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Apart from media, only the six listed name values
                                                    // are used. A repeated name overwrites the earlier
                                                    // value.
                                                    switch(classifiedData.Attributes["name"].Value.ToLower())
                                                    {
                                                        case "auftrag":
                                                            // Values are stored as InnerText, without trimming.
                                                            curObi.avmNr = classifiedData.InnerText;
                                                            break;
                                                        case "stichwort":
                                                            curObi.firstName = classifiedData.InnerText;
                                                            break;
                                                        case "druckerzeugnis":
                                                            curObi.quelle = classifiedData.InnerText;
                                                            break;
                                                        case "gpnr":
                                                            curObi.partnerNo = classifiedData.InnerText;
                                                            break;
                                                        case "etag":
                                                            // Every hyphen is removed, so a date written as
                                                            // YYYY-MM-DD becomes YYYYMMDD.
                                                            curObi.issueDate = classifiedData.InnerText.Replace("-","");
                                                            break;
                                                        case "stadt":
                                                            curObi.bookingArea = classifiedData.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + ex.Message, false);
                                            }

                                        }
                                    }
                                 
                                }
                            }
                            if(anzeigeVorhanden)
                            {
                                allObiList.Add(curObi);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + ex.Message, false);
                        // The path came from GetFiles on a subfolder, so its directory equals that
                        // subfolder's entry in subfolders, which the cleanup loop compares
                        // against.
                        fehlerhafteOrdner.Add(Path.GetDirectoryName(file));
                    }
                }
                IFLogger.logDebugMsg("Anzeigen: " + allObiList.Count);
                // write new xml
                writeXml(allObiList, _strDataFolder);
                // This runs only after writing succeeded, and a subfolder with a file that failed to
                // parse stays for the next run. A nested folder makes Directory.Delete throw.
                foreach (string path in subfolders)
                {
                    if (fehlerhafteOrdner.Contains(path))
                        continue;
                    foreach (string file in Directory.GetFiles(path))
                    {                        
                        File.Delete(file);
                    }
                    Directory.Delete(path);
                }
            }
            catch (Exception ex)
            {
                ImportApp.Global_Classes.IFLogger.logError(ex.Message, false);
            }
        }

       

        /// <summary>
        /// Writes one classified per ad, with its parts in a fixed order: extid, first-name
        /// attribute, source, image, date, booking area and partner code. Fields are skipped only
        /// when null, so an empty value still yields an empty element; partnerNo alone is also
        /// skipped when empty. All values pass through SecurityElement.Escape.
        /// </summary>
        public void writeXml(List<Obituary> adList, string _strDataFolder)
        {
            string xmlTopic = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?><classifieds creation=\"2011-01-11T01:25:29\" customer=\"Schw\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string adString = "";
            foreach (Obituary ad in adList)
            {
                adString = adString + "<classified>";
                if (ad.avmNr != null)
                {
                    adString = adString + "<extid>" + SecurityElement.Escape(ad.avmNr) + "</extid>";
                }
                if (ad.firstName != null)
                {
                    adString = adString + "<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(ad.firstName) + "</attribute>";
                }
                
               
                if (ad.quelle != null)
                {
                    adString = adString + "<source>" + SecurityElement.Escape(ad.quelle) + "</source>";
                }
                if (ad.pdf_path != null)
                {
                    adString = adString + "<image>" + SecurityElement.Escape(ad.pdf_path) + "</image>";
                }
                if (ad.issueDate != null)
                {
                    adString = adString + "<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(ad.issueDate) + "</attribute>";
                }
                if (ad.bookingArea != null)
                {
                    adString = adString + "<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(ad.bookingArea) + "</attribute>";
                }
                if (!string.IsNullOrEmpty(ad.partnerNo))
                {
                    adString = adString + "<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(ad.partnerNo) + "</attribute>";
                }

                adString = adString + "</classified>";
            }
            string xmlBottom = "</classifieds>";
            string xmlDoc = xmlTopic + adString + xmlBottom;
            XmlDocument xmlDocument = new XmlDocument();
            // LoadXml parses the built string first, so malformed output throws before anything is
            // saved, and the exception goes to convert's outer catch.
            xmlDocument.LoadXml(xmlDoc);
            // Unlike the 212 and 205/211 converters, this one inserts the separator itself, so the
            // folder path is expected without a trailing one.
            xmlDocument.Save(_strDataFolder + "\\organizedAds.xml");
        }
    }
}
