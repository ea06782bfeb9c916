/*
 * Reads every .xml file in a data folder, each holding one ad under an anzeige root, and turns it
 * into an ObituaryKoeln record by passing the root's child sections to small extractor methods. A
 * record marked as cancelled is withdrawn on the portal through the web service and is not
 * exported. A record that GetImportAdField flags is exported only when the portal has no module
 * for its order number yet. writeXml then writes all queued records into organizedAds.xml in the
 * same folder. The config given to convert is kept in a field because the cancellation path needs
 * its ID.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Security;
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverter88
    {
        string xmlPath;
        /// <summary>
        /// Set at the start of each convert call and read by StornoTabModule for its portal
        /// lookups, so StornoTabModule must not run before convert has stored it.
        /// </summary>
        LHConfig _lhCon;

        /// <summary>
        /// Each file yields at most one record. Records are only queued for export, while
        /// cancellations take effect on the portal at once during the loop. writeXml runs even when
        /// no ad qualifies, which produces a file with an empty root. The folder path must end with
        /// a separator, because writeXml appends the output file name directly to it.
        /// </summary>
        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            this._lhCon = _lhCon;
            string[] files = Directory.GetFiles(_strDataFolder);
            List<ObituaryKoeln> adList = new List<ObituaryKoeln>();

            foreach (string file in files)
            {
                if (file.EndsWith(".xml"))
                {
                    string content = "";
                    using (StreamReader sr = new StreamReader(file))
                    {
                        content = sr.ReadToEnd();
                        sr.Close();
                    }
                    // The text passes through GlobalHelper.CheckXml before parsing. If the result
                    // is still not well-formed, LoadXml throws, and since nothing in this method
                    // catches it, the whole run stops.
                    content = GlobalHelper.CheckXml(content);
                    XmlDocument xml = new XmlDocument();
                    xml.LoadXml(content);
                    ObituaryKoeln obi = new ObituaryKoeln();
                    // Only the document's top-level nodes are scanned, so anzeige must be the root
                    // element; otherwise no section is read and the record keeps its defaults.
                    foreach (XmlNode node in xml.ChildNodes)
                    {
                        if (node.Name == "anzeige")
                        {
                            foreach (XmlNode kindNode in node.ChildNodes)
                            {
                                // Names are lowercased before matching, so section names are
                                // case-insensitive. If a section appears twice, the later one
                                // overwrites the fields set by the earlier one.
                                switch (kindNode.Name.ToLower())
                                {
                                    case "auftragsnummer":
                                        obi.avmNr = kindNode.InnerText;
                                        break;
                                    case "kennzeichen":
                                        obi.storno = GetStorno(kindNode);
                                        break;
                                    case "daten":
                                        obi.issueDate = GetIssueDate(kindNode);
                                        obi.bookingArea = GetAusgabe(kindNode);
                                        obi.readyForImport = GetImportAdField(kindNode);
                                        break;
                                    case "motiv":
                                        obi.pdf_path = GetImagePath(kindNode);
                                        break;
                                    case "vertreter":
                                        obi.customerNo = GetCustomerNo(kindNode);
                                        break;
                                    // A missing attribute comes back as an empty string, not null.
                                    // So once an eviva section exists, writeXml emits each of
                                    // these attributes even when blank; without the section the
                                    // fields stay null and are omitted.
                                    case "eviva":
                                        obi.firstName = GetAtrributeValue(kindNode, "od_deceased_firstname");
                                        obi.lastName = GetAtrributeValue(kindNode, "od_deceased_lastname");
                                        obi.maiden = GetAtrributeValue(kindNode,"od_deceased_maiden");
                                        obi.cityOfDeath = GetAtrributeValue(kindNode, "od_deceased_cityofdeath");
                                        obi.dayofbirth= GetAtrributeValue(kindNode, "od_deceased_dayofbirth");
                                        obi.dayofdeath= GetAtrributeValue(kindNode, "od_deceased_dayofdeath");
                                        obi.customerMail = GetAtrributeValue(kindNode, "email");
                                        break;

                                }
                            }
                        }
                    }

                    // The comparison is exact, so only the lowercase text true cancels. A missing
                    // storno flag gives false from GetStorno, and any other text falls through to
                    // the import check.
                    if (obi.storno == "true")
                    {
                        // A cancelled ad is never added to adList, so it does not appear in the
                        // output file.
                        StornoTabModule(obi);
                    }
                    else if (obi.readyForImport)
                    {
                        // The duplicate check looks the order up by avmNr, and the ad is only
                        // queued when the portal returns no module for it.
                        if (GlobalHelper.Webservice.getAdByOrderNo(obi.avmNr, _lhCon.ID).module == null)
                        {
                            adList.Add(obi);
                        }
                    }
                    else
                    {
                        // Only ads that are not flagged for import reach this branch. A flagged ad
                        // that already exists on the portal is dropped without any log entry.
                        IFLogger.logDebugMsg("Anzeigen herausgefiltert mit folgender Nr: " + obi.avmNr);
                    }
                }
            }
            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            writeXml(adList, _strDataFolder);
        }

        /// <summary>
        /// Returns true when any issue under ausgaben has an erscheinungstage element with an
        /// onlineverlaengerung child whose text equals traueranzeigen, ignoring case. The ausgaben
        /// name is matched case-sensitively, while the deeper names are lowercased first. The loop
        /// keeps scanning after a match, but the result can never go back to false.
        /// </summary>
        private bool GetImportAdField(XmlNode datenNode)
        {

            bool import = false;

            foreach (XmlNode node in datenNode.ChildNodes)
            {
                if (node.Name == "ausgaben")
                {
                    foreach (XmlNode node1 in node.ChildNodes)
                    {
                        foreach (XmlNode node2 in node1.ChildNodes)
                        {
                            if (node2.Name.ToLower() == "erscheinungstage")
                            {
                                foreach (XmlNode node3 in node2.ChildNodes)
                                {
                                    if (node3.Name.ToLower() == "onlineverlaengerung")
                                    {
                                        if (node3.InnerText != null && node3.InnerText.ToLower() == "traueranzeigen")
                                        {
                                            import = true;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            return import;
        }

        /// <summary>
        /// Returns the text of the first storno child exactly as written, or false when there is
        /// none; convert compares this result with the literal true.
        /// </summary>
        private string GetStorno(XmlNode kennzeichenNode)
        {

            foreach (XmlNode node in kennzeichenNode.ChildNodes)
            {
                if (node.Name.ToLower() == "storno")
                {
                    return node.InnerText;
                }
            }

            return "false";
        }
        /// <summary>
        /// Looks the ad up by order number and config ID; when no module is found, nothing happens
        /// and nothing is logged. Otherwise the module is hidden and tagged by appending _storno to
        /// its description. Then every module of the same grave is fetched, and if none is visible,
        /// the grave itself is hidden too. An empty module list counts as no visible module and
        /// also hides the grave.
        /// </summary>
        private void StornoTabModule(ObituaryKoeln ob)
        {
            TabModule tmodul = GlobalHelper.Webservice.getAdByOrderNo(ob.avmNr, _lhCon.ID).module;

            if (tmodul != null)
            {
                tmodul.visible = false;
                tmodul.description = tmodul.description + "_storno";
                GlobalHelper.Webservice.updateTabModule(tmodul);
                TabModule[] taModArr = GlobalHelper.Webservice.GetTabmodulesByGraveIdForCms(tmodul.graveID, 3).modules;
                bool graveModuleVisible = false;
                foreach (TabModule ta in taModArr)
                {
                    if (ta.visible)
                    {
                        graveModuleVisible = true;
                    }
                }
                if (!graveModuleVisible)
                {
                    Grave gra = GlobalHelper.Webservice.getGraveByID(tmodul.graveID).grave;
                    gra.visible = false;
                    GlobalHelper.Webservice.updateGrave(gra);
                }
                IFLogger.logDebugMsg("Storno ausgeführt von Anzeigennr: " + ob.avmNr);
            }
        }

        /// <summary>
        /// Returns the text of the first nested vertreter element inside the vertreter section,
        /// matched case-insensitively, or an empty string when there is none.
        /// </summary>
        private string GetCustomerNo(XmlNode vertreterNode)
        {
            foreach (XmlNode node in vertreterNode.ChildNodes)
            {
                if (node.Name.ToLower() == "vertreter")
                {
                    return node.InnerText;

                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Searches two levels down, each child of the eviva node and then each of their children,
        /// for an element whose name matches exactly, case included, and returns the first match's
        /// text. Example: eviva &gt; body &gt; email returns the email text, but an email element
        /// directly under eviva is not found and gives an empty string.
        /// </summary>
        private string GetAtrributeValue(XmlNode evivaNode, string attibuteName)
        {
            foreach (XmlNode bodyNode in evivaNode.ChildNodes)
            {
                foreach (XmlNode attributeNode in bodyNode.ChildNodes)
                {
                    if (attributeNode.Name == attibuteName)
                    {
                        return attributeNode.InnerText;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Collects every ausgabenkuerzel one level below each issue under ausgaben and appends a
        /// comma after each. Example: two codes A and B give A,B, with the final comma kept.
        /// Returns an empty string when none exist.
        /// </summary>
        private string GetAusgabe(XmlNode datenNode)
        {
            string ak = string.Empty;
            foreach (XmlNode node in datenNode.ChildNodes)
            {
                if (node.Name == "ausgaben")
                {
                    foreach (XmlNode node1 in node.ChildNodes)
                    {
                        foreach (XmlNode node2 in node1.ChildNodes)
                        {
                            if (node2.Name.ToLower() == "ausgabenkuerzel")
                            {
                                ak += node2.InnerText + ",";
                            }
                        }
                    }
                }
            }
            return ak;
        }

        /// <summary>
        /// Returns the text of the first pdfdatei child, matched case-insensitively, or an empty
        /// string; writeXml puts the path unchanged into the image element.
        /// </summary>
        private string GetImagePath(XmlNode motivNode)
        {
            foreach (XmlNode node in motivNode.ChildNodes)
            {
                if (node.Name.ToLower() == "pdfdatei")
                {
                    return node.InnerText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Takes the erster child of the first erscheinungstag element that has one and returns its
        /// text without reformatting. When no such element exists, the current local date in
        /// yyyyMMdd form is used, so the record still gets a publication date.
        /// </summary>
        private string GetIssueDate(XmlNode issueDateNode)
        {
            foreach (XmlNode node in issueDateNode.ChildNodes)
            {
                if (node.Name.ToLower() == "erscheinungstag")
                {
                    foreach (XmlNode node1 in node.ChildNodes)
                    {
                        if (node1.Name.ToLower() == "erster")
                        {
                            return node1.InnerText;
                        }
                    }
                }
            }
            return DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Builds the file by string concatenation, escaping each field value before it is
        /// inserted.
        /// </summary>
        public void writeXml(List<ObituaryKoeln> adList, string _strDataFolder)
        {


            // The header declares ISO-8859-1 and the default namespace that every classified
            // element inherits. The creation timestamp and the customer value are fixed strings,
            // not taken from the data.
            string head = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>"
            + "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Sued\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";


            string content = "";

            foreach (ObituaryKoeln oKoeln in adList)
            {
                content += "<classified><source>Suedland Kurier</source>";
                if (oKoeln.avmNr != null)
                    content += "<extid>" + SecurityElement.Escape(oKoeln.avmNr) + "</extid>";
                // The image and publication date are written even when null: Escape(null) returns
                // null and concatenating null adds nothing, so the result is an empty element.
                content += "<image>" + SecurityElement.Escape(oKoeln.pdf_path) + "</image>";
                content += "<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(oKoeln.issueDate) + "</attribute>";
                if (oKoeln.bookingArea != null)
                    content += "<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(oKoeln.bookingArea) + "</attribute>";
                if (oKoeln.firstName != null)
                    content += "<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(oKoeln.firstName) + "</attribute>";
                if (oKoeln.lastName != null)
                    content += "<attribute key=\"od_deceased_lastname\">" + SecurityElement.Escape(oKoeln.lastName) + "</attribute>";
                if (oKoeln.maiden != null)
                    content += "<attribute key=\"od_deceased_maiden\">" + SecurityElement.Escape(oKoeln.maiden) + "</attribute>";
                // The city of death read from od_deceased_cityofdeath is written under a different
                // key, od_deceased_deathcity.
                if (oKoeln.cityOfDeath != null)
                    content += "<attribute key=\"od_deceased_deathcity\">" + SecurityElement.Escape(oKoeln.cityOfDeath) + "</attribute>";
                if (oKoeln.dayofbirth != null)
                    content += "<attribute key=\"od_base_deceased_dayofbirth\">" + SecurityElement.Escape(oKoeln.dayofbirth) + "</attribute>";
                if (oKoeln.dayofdeath != null)
                    content += "<attribute key=\"od_base_deceased_dayofdeath\">" + SecurityElement.Escape(oKoeln.dayofdeath) + "</attribute>";
                if (oKoeln.customerMail != null)
                    content += "<attribute key=\"od_base_customer_email\">" + SecurityElement.Escape(oKoeln.customerMail) + "</attribute>";
                if (oKoeln.customerNo != null)
                    content += "<attribute key=\"od_base_customer_no\">" + SecurityElement.Escape(oKoeln.customerNo) + "</attribute>";

                content += "</classified>";
            }

            string footer = "</classifieds>";
            string xmlString = head + content + footer;

            // Parsing the assembled string before saving makes a malformed result throw here
            // instead of producing a broken file. Save then writes the document in the encoding
            // named by the declaration and overwrites any existing organizedAds.xml.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlString);
            doc.Save(_strDataFolder + "organizedAds.xml");
        }


    }
}
