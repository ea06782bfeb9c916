/*
 * Builds organizedAds.xml from one ad per XML file in the data folder, skipping that output file
 * itself. For each file, the root's children give the order number, which serves as both the ad
 * number and the PDF name, and the publication day. writeXml then writes one classified element
 * per entry with a fixed source and only the fields that are set. Errors are logged per date, per
 * file and for the whole run, and source files are left in place.
 */
using System;
using System.Collections.Generic;
using System.Xml; 
using ImportApp.Global_Classes;
using System.IO;
using System.Security;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
   //LH_974
    class DataConverterLH974
    {
        string xmlPath;
        private LHConfig _lhCon;
        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            
           try
           {
               this._lhCon = _lhCon;

            string[] files = Directory.GetFiles(_strDataFolder, "*.xml");

            List<Obituary> obituaryList = new List<Obituary>();

            foreach (string file in files)
            {
                // Full paths are compared case-insensitively so that the previous output is not
                // read back as an ad.
                if (string.Equals(Path.GetFullPath(file), Path.GetFullPath(_strDataFolder + "organizedAds.xml"), StringComparison.OrdinalIgnoreCase))
                    continue;
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    string filePath = Path.Combine(_strDataFolder,file);
                    xmlDoc.Load(filePath);

     

                    // One ad per file, held by the root element.
                    XmlNode Order = xmlDoc.DocumentElement;

                    Obituary ob = new Obituary();

                    foreach (XmlNode node in Order.ChildNodes)
                    {
                        if (node.Name.ToLower() == "order")
                        {
                            ob.avmNr = node.InnerText;
                            // The PDF name is derived from the order number, so order 4711 gives
                            // 4711.pdf; whether that file exists is not checked.
                            ob.pdf_path = node.InnerText + ".pdf";
                        }
                        if (node.Name.ToLower() == "erscheinungstag")
                        {
                            try
                            {
                                // Parsed with the current culture. On failure the error is logged
                                // and issueDate stays null, but the ad is still added and writeXml
                                // omits its date.
                                DateTime dt = DateTime.Parse(node.InnerText);
                                ob.issueDate = dt.ToString("yyyMMdd");
                            }
                            catch(Exception e)
                            {
                                IFLogger.logError("Erscheinungsdatum kann nicht convertiert werden | Message: " + e.Message, false);
                            }
                            
                        }
                    }

                    // An entry is added for every file that loads, even one without an order or
                    // erscheinungstag child.
                    obituaryList.Add(ob);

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

  
        public void writeXml(List<Obituary> adList, string _strDataFolder)
        {
            string startTag = @"<?xml version=""1.0"" encoding=""ISO-8859-1"" ?><classifieds creation=""2011-01-11T01:25:29"" customer=""Kunde"" version=""1.1"" xsi:schemaLocation=""http://www.markt.de/yaf/yaf.xsd"" xmlns=""http://www.markt.de/yaf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">";
            string ad_content = "";

            foreach (Obituary ob in adList)
            {

                ad_content += @"<classified><source>Wochenspiegel Talheim</source>";
                if (ob.avmNr != null)
                {
                    ad_content += @"<extid>" + SecurityElement.Escape(ob.avmNr) + "</extid>";

                    ad_content += @"<attribute key=""od_deceased_firstname"">" + SecurityElement.Escape(ob.avmNr) + "</attribute>";
                }
               
                
                if (ob.pdf_path != null)
                {
                    ad_content += @"<image>" + SecurityElement.Escape(ob.pdf_path) + "</image>";
                }

                if (ob.issueDate != null)
                {
                    ad_content += @"<attribute key=""od_base_date_published"">" + SecurityElement.Escape(ob.issueDate) + "</attribute>";
                }

                ad_content += @"</classified>";

            }

            string endTag = @"</classifieds>";

            string output = startTag + ad_content + endTag;

            XmlDocument xmlDoc = new XmlDocument();
            // A malformed result throws into convert's outer catch, and no file is saved.
            xmlDoc.LoadXml(output);

            xmlDoc.Save(_strDataFolder + "organizedAds.xml");

        }
    }
}
