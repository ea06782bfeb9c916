/*
 * Converts order XML files from a folder into one organizedAds.xml in the same folder, with at
 * most one entry per input file. convert reads the order number, the deceased's name from the
 * order details, and the issue date and booking area from the placement elements. It then splits
 * the name with GetFirstName and GetLastName. Before keeping an entry it queries the web service
 * by order number, and writeXml escapes and writes all kept entries at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ImportApp.Global_Classes;
using ImportApp;
using System.Xml;
using System.Security;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterNuernberg
    {
        /// <summary>
        /// Element names are matched with ==, so case and spelling must be exact.
        /// </summary>
        private const string AVM_NR = "anzeigennummer";
        private const string DECEASED_NAME = "ed_textspitze";
        private const string ISSUE_DATE = "e_tag";
        private const string BOOKING_AREA = "ausgabe";
        private const string AUFTRAG = "Auftrag";
        private const string AUFTRAG_DETAIL = "AuftragDetail";
        private const string SCHALTUNGEN = "Schaltungen";
        private const string SCHALTUNG = "Schaltung";

        string xmlPath;
        public void convert(LHConfig _lhCon, string _strDataFolder)
        {
            List<ObituaryNuernberg> adList = new List<ObituaryNuernberg>();
            // All files are listed and then filtered by EndsWith below, which is case-sensitive,
            // so a file ending in .XML is skipped.
            string[] filePath = Directory.GetFiles(_strDataFolder);

            foreach (string infilepath in filePath)
            {
                if (infilepath.EndsWith(".xml"))
                {
                    //Anzeige
                    XmlDocument doc = new XmlDocument();
                    // No try/catch surrounds this loop: a file that cannot be loaded, or a web
                    // service call that throws, ends convert with an exception, and no output is
                    // written.
                    doc.Load(infilepath);
                    // LastChild is the document's last top-level node, which is the root element
                    // only when nothing such as a comment follows it.
                    XmlNode root = doc.LastChild;

                    ObituaryNuernberg ad = new ObituaryNuernberg();
                    String bookingArea = "";

                    foreach (XmlNode node1 in root.ChildNodes)
                    {
                        if (AVM_NR == node1.Name)
                        {
                            ad.avmNr = node1.InnerText;
                            // The PDF name is derived from the order number, so 12345 gives
                            // 12345.pdf.
                            ad.pdf_path = node1.InnerText + ".pdf";
                        }
                        if (AUFTRAG == node1.Name)
                        {
                            foreach (XmlNode node2 in node1.ChildNodes)
                            {
                                if (AUFTRAG_DETAIL == node2.Name)
                                {
                                    foreach (XmlNode node3 in node2.ChildNodes)
                                    {
                                        if (node3.Name == DECEASED_NAME)
                                        {
                                            ad.firstName = GetFirstName(node3.InnerText);
                                            ad.lastName = GetLastName(node3.InnerText);
                                        }
                                    }
                                }
                                if (SCHALTUNGEN == node2.Name)
                                {
                                    foreach (XmlNode node3 in node2.ChildNodes)
                                    {
                                        if (node3.Name == SCHALTUNG)
                                        {
                                            foreach (XmlNode node4 in node3.ChildNodes)
                                            {
                                                // With several Schaltung elements, the last e_tag
                                                // wins, while every ausgabe text is appended without
                                                // a separator, so A1 and B2 give A1B2.
                                                if (ISSUE_DATE == node4.Name)
                                                {
                                                    ad.issueDate = node4.InnerText;
                                                }
                                                if (BOOKING_AREA == node4.Name)
                                                {
                                                    bookingArea += node4.InnerText;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    ad.bookingArea = bookingArea;
                    // The lookup runs once per file, with the order number and the license-holder
                    // ID; the entry is kept only when the returned module is null, and a null
                    // result from the call itself would throw on reading module.
                    TabModule module = GlobalHelper.Webservice.getAdByOrderNo(ad.avmNr, _lhCon.ID).module;
                    if (module == null)
                    {
                        adList.Add(ad);
                    }
                }
            }

            // Output is written even when no entry is kept, which produces an empty classifieds
            // element.
            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            writeXml(adList, _strDataFolder);
        }

        /// <summary>
        /// "Last, First" returns the part before the first comma. "w1 w2 w3" returns all words but
        /// the last, here "w1 w2". A single word is returned unchanged.
        /// </summary>
        private string GetLastName(string value)
        {
            string lastName = "";
            if(value.Contains(","))
            {
                string[] values = value.Split(',');
                lastName = values[0].Trim();
                return lastName;
            }
            else if(value.Contains(" "))
            {
                string[] values = value.Split(' ');
                for(int i = 0; i < values.Length - 1; i++)
                    lastName += " " + values[i];
                return lastName.Trim();
            }
            return value;
        }

        /// <summary>
        /// Mirrors GetLastName. "Last, First" returns the part after the comma. "w1 w2 w3" returns
        /// the final word "w3". A single word is returned unchanged, so it ends up as both first
        /// and last name.
        /// </summary>
        private string GetFirstName(string value)
        {
            string firstName = "";
            if (value.Contains(","))
            {
                string[] values = value.Split(',');
                // Only the part right after the first comma is used, so "a, b, c" gives b, and
                // "a," with nothing after the comma gives an empty first name.
                firstName = values[1].Trim();
                return firstName;
            }
            else if (value.Contains(" "))
            {
                string[] values = value.Split(' ');
                return values[values.Length - 1].Trim();
            }
            return value;
        }

        /// <summary>
        /// Values are escaped with SecurityElement.Escape, so characters such as &lt; and &amp; in
        /// names do not break the LoadXml parse. The issue date is written exactly as read from the
        /// input, without reformatting. With no try/catch, a parse or save failure reaches the
        /// caller.
        /// </summary>
        public void writeXml(List<ObituaryNuernberg> adList, string _strDataFolder)
        {
            string xmlHeader = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>" +
                "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Koeln\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string content = "";
            foreach (ObituaryNuernberg ad in adList)
            {
                content += "<classified><source>Koeln</source>";
                content += "<extid>" + SecurityElement.Escape(ad.avmNr) + "</extid>";
                content += "<image>" + SecurityElement.Escape(ad.pdf_path) + "</image>";
                content += "<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(ad.issueDate) + "</attribute>";
                content += "<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(ad.firstName) + "</attribute>";
                content += "<attribute key=\"od_deceased_lastname\">" + SecurityElement.Escape(ad.lastName) + "</attribute>";
                content += "<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(ad.bookingArea) + "</attribute>";
                content += "</classified>";
            }
            string xmlFooter = "</classifieds>";

            string xmlString = xmlHeader + content + xmlFooter;
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(xmlString);
            // The folder path needs a trailing separator, since the file name is appended
            // directly.
            xdoc.Save(_strDataFolder + "organizedAds.xml");
        }
    }
}
