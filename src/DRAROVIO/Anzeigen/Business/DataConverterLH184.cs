/*
 * Converts the anzeige elements of every XML file in the data folder into Obituary entries and
 * writes them as classified elements to organizedAds.xml in the same folder. convert reads the
 * children of each anzeige's body element. A media element of type pdf supplies the image and
 * marks the ad for output, while other children are keyed by their name attribute. writeXml emits
 * only the fields that are set, and it uses the vkorg value to pick both the source name and the
 * region code through two parallel lookups. Errors are logged per body child, per file and for the
 * whole run, and source files are left in place.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ImportApp.Global_Classes;
using System.IO;
using System.Security;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterLH184
    {
        string xmlPath;
        private LHConfig _lhCon;
        internal void convert(LHConfig _lhCon, string _strDataFolder) 
        {
            // This outer catch also covers writeXml, so malformed output or a failed save is
            // logged rather than passed to the caller.
            try 
            {
                this._lhCon = _lhCon;

                string[] files = Directory.GetFiles(_strDataFolder, "*.xml");

                List<Obituary> obituaryList = new List<Obituary>();
                
                    foreach (string file in files)
                    {
                        try
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            string filePath = Path.Combine(_strDataFolder,file);
                            xmlDoc.Load(filePath);

               
                            // Takes the root element, whether or not an XML declaration comes
                            // before it.
                            XmlNode ImportFile = xmlDoc.DocumentElement;
                            // Both flags are declared per file and reset at each anzeige.
                            // singleAdvert becomes true only when a pdf media element supplies a
                            // source.
                            bool singleAdvert = false;
                            bool custRef = false;
                            foreach (XmlNode anzeige in ImportFile.ChildNodes)
                            {

                                Obituary entry = new Obituary();

                                if (anzeige.Name.ToLower() == "anzeige")
                                {
                                    singleAdvert = false;
                                    custRef = false;

                                    foreach (XmlNode node in anzeige.ChildNodes)
                                    {
                                        if (node.Name.ToLower() == "body")
                                        {
                                            foreach (XmlNode node_ in node.ChildNodes)
                                            {
                                                // The try is per child, so a child missing its type,
                                                // source or name attribute is logged and skipped
                                                // while the rest of the ad is still read.
                                                try
                                                {
                                                    if (node_.Name.ToLower() == "media")
                                                    {
                                                        // UNKNOWN is compared case-sensitively and pdf
                                                        // case-insensitively; media of any other type is
                                                        // ignored.
                                                        if (node_.Attributes["type"].Value != "UNKNOWN")
                                                        {
                                                            if (node_.Attributes["type"].Value.ToLower() == "pdf")
                                                            {
                                                                entry.pdf_path = node_.Attributes["source"].Value;
                                                                singleAdvert = true;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Keys are lower-cased before matching. Unknown keys
                                                        // are ignored, and a later element with the same key
                                                        // overwrites an earlier one.
                                                        switch (node_.Attributes["name"].Value.ToLower())
                                                        {
                                                            case "auftrag":
                                                                entry.avmNr = node_.InnerText;
                                                                break;
                                                            case "position":
                                                                // Order matters here. auftrag 123 followed by
                                                                // position 2 gives 123_2, while a position that
                                                                // comes before auftrag is overwritten once auftrag
                                                                // is read.
                                                                entry.avmNr = entry.avmNr + "_" + node_.InnerText;
                                                                break;
                                                            case "gpnr":
                                                                entry.partnerNo = node_.InnerText;
                                                                break;

                                                            case "etag":
                                                                // Only hyphens are removed, so a yyyy-MM-dd value
                                                                // becomes yyyyMMdd. Other formats pass through with
                                                                // only their hyphens stripped.
                                                                entry.issueDate = node_.InnerText.Replace("-", "");
                                                                break;

                                                            case "stadt":
                                                                entry.bookingArea = node_.InnerText;
                                                                break;
                                                            case "vkorg":
                                                                // This code later selects both the source name and
                                                                // the region code in writeXml.
                                                                entry.zeitungtitel = node_.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                catch (Exception exce)
                                                {
                                                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + exce.Message, false);
                                                }
                                            }
                                        }
                                    }
                                }
                                // An anzeige whose body had no pdf media element is not added.
                                if(singleAdvert)
                                {
                                    obituaryList.Add(entry);
                                }
                            }
                        }
                        catch (Exception exce)
                        {
                            IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + exce.Message, false);
                        }
                    }
               

                IFLogger.logDebugMsg("Anzeigen: " + obituaryList.Count.ToString());
                writeXml(obituaryList, _strDataFolder);
            }
            catch (Exception exce)
            {
                IFLogger.logError(exce.Message, false);
            }
        }



        
        private void writeXml(List<Obituary> adList, string _strDataFolder)
        {
            string startTag = @"<?xml version=""1.0"" encoding=""ISO-8859-1"" ?><classifieds creation=""2011-01-11T01:25:29"" customer=""Kunde"" version=""1.1"" xsi:schemaLocation=""http://www.markt.de/yaf/yaf.xsd"" xmlns=""http://www.markt.de/yaf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">";
            string ad_content = "";

            foreach (Obituary ob in adList)
            {
                // The source comes from the code lookup and is not escaped; the lookup returns
                // only fixed strings.
                ad_content += @"<classified><source>" + getIssueNameByCode(ob.zeitungtitel) + "</source>";
                if (ob.avmNr != null)
                {
                    ad_content += @"<extid>" + SecurityElement.Escape(ob.avmNr) + "</extid>";

                    ad_content += @"<attribute key=""od_deceased_firstname"">" + SecurityElement.Escape(ob.avmNr) + "</attribute>";
                }

                if (ob.pdf_path != null)
                {
                    ad_content += @"<image>" + SecurityElement.Escape(ob.pdf_path) + "</image>";
                }

                // The date text is written as stored, without being parsed again.
                if (ob.issueDate != null)
                {
                    ad_content += @"<attribute key=""od_base_date_published"">" + SecurityElement.Escape(ob.issueDate) + "</attribute>";
                }

                if (ob.bookingArea != null)
                {
                    ad_content += @"<attribute key=""od_base_booking_area"">" + SecurityElement.Escape(ob.bookingArea) + "</attribute>";
                }

                // Partner and region are skipped for null or empty values, while the fields above
                // are skipped only for null.
                if (!string.IsNullOrEmpty(ob.partnerNo))
                {
                    ad_content += @"<attribute key=""od_base_partner_code"">" + SecurityElement.Escape(ob.partnerNo) + "</attribute>";
                }
                
                if (!string.IsNullOrEmpty(ob.zeitungtitel))
                {
                    // An unknown code yields an empty region attribute rather than no attribute.
                    ad_content += @"<attribute key=""od_base_region"">" + getRegionCodeByExternalCode(ob.zeitungtitel) + "</attribute>";
                }

                ad_content += @"</classified>";
            }

            string endTag = @"</classifieds>";

            string output = startTag + ad_content + endTag;

            XmlDocument xmlDoc = new XmlDocument();
            // LoadXml rejects malformed text before anything is saved, and the exception reaches
            // convert's outer catch.
            xmlDoc.LoadXml(output);

            // The name is appended directly, so the folder path must end with a separator.
            xmlDoc.Save(_strDataFolder + "organizedAds.xml");
        }

        /// <summary>
        /// Maps the vkorg code to a source name, and any other code, including null, falls to the
        /// default. The six codes must stay in step with getRegionCodeByExternalCode.
        /// </summary>
        private string getIssueNameByCode(string code)
        {
            switch (code)
            {
                case "52":
                    return "gedenken.portal-a.example";

                case "56":
                    return "gedenken.portal-b.example";

                case "57":
                    return "gedenken.portal-c.example";

                case "59":
                    return "gedenken.portal-d.example";

                case "70":
                    return "gedenken.portal-e.example";

                case "76":
                    return "gedenken.portal-f.example";

                default:
                    return "Regionaler Wochenkurier";
            }
        }

        /// <summary>
        /// Returns the region for the same six codes as getIssueNameByCode, and an empty string for
        /// anything else.
        /// </summary>
        private string getRegionCodeByExternalCode(string code)
        {
            switch (code)
            {
                case "52":
                    return "ETM";

                case "56":
                    return "DA";

                case "57":
                    return "MK";

                case "59":
                    return "WR";

                case "70":
                    return "SP";

                case "76":
                    return "SK";

                default:
                    return "";
            }

        }
    }
}
