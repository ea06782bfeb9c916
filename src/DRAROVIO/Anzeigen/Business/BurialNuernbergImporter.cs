/*
 * Imports burial notices from an XML file the user picks and sends one record per burial entry to
 * the portal web service. The root's "ausgabe" elements are walked top-down, and each one fills a
 * template burial with its region tag, section title, date and cemetery. Every "bestattung" entry
 * reached then becomes a new record that copies the template, adds its own time, name, age and
 * street, and is sent at once. Because copying happens during the walk, only values from elements
 * met earlier in the file reach a record. Each level catches and logs its own exceptions, so a
 * failure skips only the rest of that element.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BurialNuernbergImporter
    {
        /// <summary>
        /// Set by importBurials and read later by ReadBestattungen and GetIssue, so those paths
        /// rely on importBurials having run first.
        /// </summary>
        private LHConfig _lhCon;
        /// <summary>
        /// Region list fetched on the first GetIssue call and reused for later calls on this
        /// instance.
        /// </summary>
        private Webservice_IF_Portal.Region[] regions;

        /// <summary>
        /// Sole entry point: a cancelled dialog imports nothing, and exceptions are logged rather
        /// than rethrown.
        /// </summary>
        internal void importBurials(LHConfig lhCon)
        {
            try
            {
                _lhCon = lhCon;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Xml | *.xml";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var filePath = ofd.FileName;
                    readXml(filePath);
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("BurialNuernbergImporter.importBurials()" + ex.Message, false);
            }
        }

        private void readXml(string burialXmlFile)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(burialXmlFile);
                // Takes the root element, whether or not an XML declaration or comments come
                // before it.
                XmlNode jobsNode = doc.DocumentElement;

                // Only direct children of the root whose name is exactly "ausgabe" are handled
                // (case-sensitive); any other child is ignored.
                foreach (XmlNode node in jobsNode.ChildNodes)
                {
                    if (node.Name == "ausgabe")
                    {
                        ReadAusgabe(node);
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("BurialNuernbergImporter.readXml()" + ex.Message, false);
            }
        }

        private void ReadAusgabe(XmlNode ausgabe)
        {
            try
            {
                // Template for this ausgabe: it is never sent itself, only copied into each burial
                // entry below it.
                var burial = new Webservice_IF_Portal.Burial();
                foreach (XmlNode node in ausgabe.ChildNodes)
                {
                    switch (node.Name)
                    {
                        // The region tag must come before the "abschnitt" elements, or burials
                        // copied from earlier sections get no region tag or issue.
                        case "ausgabekurz":
                            burial.regionTag = node.InnerText;
                            break;
                        case "abschnitt":
                            // Reassigning the template carries values across sections, so a later
                            // section without its own "ueberschrift" keeps the previous section's
                            // title.
                            burial = ReadAbschnitt(node, burial);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("BurialNuernbergImporter.ReadAusgabe()" + ex.Message, false);
            }
        }
        private Webservice_IF_Portal.Burial ReadAbschnitt(XmlNode abschnitt, Webservice_IF_Portal.Burial burial)
        {
            try
            {
                foreach (XmlNode node in abschnitt.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "ueberschrift":
                            burial.title = node.InnerText;
                            break;
                        case "bestattungsdatum":
                            burial = ReadBestattungsdatum(node, burial);
                            break;
                    }

                }
                return burial;
            }
            catch (Exception ex)
            {
                IFLogger.logError("BurialNuernbergImporter.ReadAusgabe()" + ex.Message, false);
                return burial;
            }
        }

        private Webservice_IF_Portal.Burial ReadBestattungsdatum(XmlNode bestattungsdatum, Webservice_IF_Portal.Burial burial)
        {
            try
            {
                foreach (XmlNode node in bestattungsdatum.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "datum":
                            // Null when the text has no comma, which leaves the burials below
                            // without a date.
                            burial.obiIssueDate = GetDateTime(node.InnerText);
                            break;
                        case "bestattungsort":
                            // Within "bestattungsort", "friedhof" has to come before
                            // "bestattungen" for the entries to receive the cemetery.
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name == "friedhof")
                                {
                                    burial.cemetery = subNode.InnerText;
                                }
                                else if (subNode.Name == "bestattungen")
                                {
                                    // Nothing comes back: the template is only read here to seed
                                    // each new record.
                                    ReadBestattungen(subNode, burial);
                                }
                            }
                            break;
                    }

                }
                return burial;
            }
            catch (Exception ex)
            {
                IFLogger.logError("BurialNuernbergImporter.ReadAusgabe()" + ex.Message, false);
                return burial;
            }
        }

        private void ReadBestattungen(XmlNode bestattungen, Webservice_IF_Portal.Burial burial)
        {
            try
            {
                foreach (XmlNode node in bestattungen.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "bestattung":
                            // A new record per entry copies the template's current fields, while
                            // the issue title is looked up from the region tag through GetIssue.
                            Webservice_IF_Portal.Burial subBurial = new Webservice_IF_Portal.Burial();
                            subBurial.title = burial.title;
                            subBurial.cemetery = burial.cemetery;
                            subBurial.regionTag = burial.regionTag;
                            subBurial.obiIssueDate = burial.obiIssueDate;
                            subBurial.obiIssue = GetIssue(burial.regionTag);
                            subBurial.licenceHolderID = _lhCon.ID;
                            subBurial.creationDate = DateTime.Now;
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name == "uhrzeit")
                                {
                                    try
                                    {
                                        // Hours and minutes are added to the parsed date, so
                                        // "stunden" 14 and "minuten" 30 give 14:30 when the date
                                        // carries no time. With no date, Value throws, the inner
                                        // catch logs it and the record is still sent without a
                                        // time; double.Parse uses the current culture.
                                        foreach (XmlNode subsubNode in subNode.ChildNodes)
                                        {
                                            if (subsubNode.Name == "stunden")
                                            {
                                                subBurial.obiIssueDate = subBurial.obiIssueDate.Value.AddHours(double.Parse(subsubNode.InnerText));
                                            }
                                            else if (subsubNode.Name == "minuten")
                                            {
                                                subBurial.obiIssueDate = subBurial.obiIssueDate.Value.AddMinutes(double.Parse(subsubNode.InnerText));
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        IFLogger.logError("BurialNuernbergImporter.ReadBestattungen()" + ex.Message, false);
                                    }
                                }
                                else if (subNode.Name == "bestattungsdaten")
                                {
                                    // The three fields come from one comma-separated text in the
                                    // order name, age, street.
                                    subBurial.name = GetName(subNode.InnerText);
                                    subBurial.age = GetAge(subNode.InnerText);
                                    subBurial.street = GetStreet(subNode.InnerText);
                                }
                            }
                            // Sent once all children of the entry are read, even if some were
                            // absent; an exception here ends the remaining entries of this list.
                            GlobalHelper.Webservice.addBurialAsObj(subBurial);
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("BurialNuernbergImporter.ReadAusgabe()" + ex.Message, false);
            }
        }

        private string GetIssue(string regionTag)
        {
            try
            {
                // A null result is not cached, so the service is asked again on the next call.
                if (regions == null) regions = GlobalHelper.Webservice.getRegionsByLicenceHolderID(_lhCon.ID).regions;
                if (regions != null)
                {
                    foreach (Webservice_IF_Portal.Region region in regions)
                    {
                        // The comparison ignores case and trims only the incoming tag; a null tag
                        // throws and falls into the catch, which returns the fallback title.
                        if (region.shortTag.ToLower() == regionTag.Trim().ToLower())
                        {
                            return region.title;
                        }
                    }
                }
                // Fixed fallback title for any tag that matches no region.
                return "Stadtanzeiger Nord";
            }
            catch (Exception ex)
            {
                IFLogger.logError("BurialNuernbergImporter.GetIssue()" + ex.Message, false);
                return "Stadtanzeiger Nord";
            }
        }

        private string GetStreet(string p)
        {
            string[] nParts = p.Split(',');
            // The street is read only when there are exactly three parts; a comma inside the
            // street gives four parts and an empty result.
            if (nParts.Length == 3)
            {
                return nParts[2];
            }
            else return "";
        }

        private string GetAge(string p)
        {
            string[] nParts = p.Split(',');
            // Parts are not trimmed, so for "A, 84, C" the age is " 84".
            if (nParts.Length > 1)
            {
                return nParts[1];
            }
            else return "";
        }

        private string GetName(string p)
        {
            string[] nParts = p.Split(',');
            // Split always returns at least one element, so text without commas is returned whole
            // as the name.
            if (nParts.Length > 0)
            {
                return nParts[0];
            }
            else return "";
        }

        private DateTime? GetDateTime(string dateStr)
        {
            // Only the text between the first and second comma is parsed, with the current
            // culture. For text shaped as "weekday, date" the date part is used. Unparsable text
            // throws, and ReadBestattungsdatum's catch then skips the rest of that element.
            string[] dateParts = dateStr.Split(',');
            if (dateParts.Length > 1)
            {
                dateStr = dateParts[1];
                DateTime dateValue = DateTime.Parse(dateStr);
                return dateValue;
            }
            else return null;
        }
    }
}
