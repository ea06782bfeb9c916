/*
 * Parses one announcement XML file and exposes its values through string properties. The
 * constructor reads the file as text, cuts out a document type declaration and loads the rest into
 * an XmlDocument. It then fills only the issue date and the file name. Type, text, booking area,
 * ad number, partner number, PDF name and premium flag are filled only when callers invoke the
 * matching get or check method. Each of those methods starts a fresh forward-only reader over the
 * document's serialized XML, so they can be called in any order after construction. Several of
 * them look for a marker element whose name contains "name" and whose content holds a keyword,
 * then take the value of the element that follows it.
 */
using System;
using System.Net.Mail;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Linq;

namespace ImportApp.Global_Classes
{
    class XMLAnalyzer80
    {
        #region Defines
        /// <summary>
        /// Parsed once in the constructor; every later scan reads its OuterXml rather than the
        /// file, so changes to the file after construction are not seen.
        /// </summary>
        private XmlDocument xDoc;
        private XDocument myXDoc;
        /// <summary>
        /// Shared reader field that each scanning method overwrites with a new reader, so no method
        /// depends on where an earlier scan stopped.
        /// </summary>
        private XmlTextReader xTr;
        /// <summary>
        /// Briefly holds the raw date text, then the reformatted value written by getIssueDate.
        /// </summary>
        private string _strET_anfang;
        private string _strAnnounceType;
        private string _strAnnounceRubrik;
        private string text;
        private string _strAdNumber;
        private string partnerNo;
        private string _strPdfTitle;
        private string xmlFile;
        private Boolean isPremium;
        private string customerMail;
        private string _strFirstName;
        private string _strLastName;
        private string _strMaidenName;
        private string _strBirthday;
        private string _strDayOfDeath;
        private string _strSterbeOrt;
        private string _strAusgabe;
        private string _strSterbeZIP;
        #endregion
        #region Getter/Setter

        public string AnnounceRubrik
        {
            get
            {
                return _strAnnounceRubrik;
            }
            set
            {
                _strAnnounceRubrik = value;
            }
        }
        public string SterbeZIP
        {
            get
            {
                return _strSterbeZIP;
            }
            set
            {
                _strSterbeZIP = value;
            }
        }
        public string Ausgabe
        {
            get
            {
                return _strAusgabe;
            }
            set
            {
                _strAusgabe = value;
            }
        }
        public string SterbeOrt
        {
            get
            {
                return _strSterbeOrt;
            }
            set
            {
                _strSterbeOrt = value;
            }
        }
        public string Birthday
        {
            get
            {
                return _strBirthday;
            }
            set
            {
                _strBirthday = value;
            }
        }
        public string DayOfDeath
        {
            get
            {
                return _strDayOfDeath;
            }
            set
            {
                _strDayOfDeath = value;
            }
        }
        public string PersonFirstName
        {
            get
            {
                return _strFirstName;
            }
            set
            {
                _strFirstName = value;
            }
        }
        public string PersonLastName
        {
            get
            {
                return _strLastName;
            }
            set
            {
                _strLastName = value;
            }
        }
        public string PersonMaidenName
        {
            get
            {
                return _strMaidenName;
            }
            set
            {
                _strMaidenName = value;
            }
        }
        public string CustomerMail
        {
            get
            {
                return customerMail;
            }
            set
            {
                customerMail = value;
            }
        }
        public Boolean IsPremium
        {
            get
            {
                return isPremium;
            }
            set
            {
                isPremium = value;
            }
        }
        public string XmlFile
        {
            get
            {
                return xmlFile;
            }
            set
            {
                xmlFile = value;
            }
        }
        public string PdfTitle
        {
            get
            {
                return _strPdfTitle;
            }
            set
            {
                _strPdfTitle = value;
            }
        }
        public string PartnerNo
        {
            get
            {
                return partnerNo;
            }
            set
            {
                partnerNo = value;
            }
        }
        public string AdNumber
        {
            get
            {
                return _strAdNumber;
            }
            set
            {
                _strAdNumber = value;
            }
        }
        public string Type
        {
            get
            {
                return _strAnnounceType;
            }
            set
            {
                _strAnnounceType = value;
            }
        }
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }
        public string Et_anfang
        {
            get
            {
                return _strET_anfang;
            }
            set
            {
                _strET_anfang = value;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Throws when the file cannot be read or the remaining text is not well-formed XML; a
        /// parse error is logged with the path and then rethrown, so no half-built object is
        /// returned.
        /// </summary>
        public XMLAnalyzer80(string pathToXml)
        {
            //Encodings
            StreamReader tmpReader = new StreamReader(pathToXml, System.Text.Encoding.Default);
            // The whole file is held in memory as one string, decoded with Encoding.Default;
            // because LoadXml parses a string, the encoding named in the XML declaration plays no
            // part.
            string tmpString = tmpReader.ReadToEnd();
            tmpReader.Close();

            //Bugfix for bad XMLs
            if (!(tmpString.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) == -1))
            {
                // Only the first "<!DOCTYPE" is removed, matched case-insensitively, up to the
                // first '>' after it, so LoadXml never sees a document type declaration.
                int start = tmpString.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                // end is counted from start, so start + end is the position of the closing '>' and
                // the + 1 below skips it.
                int end = tmpString.Substring(start).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);
                // Example: "<?xml version=\"1.0\"?>\r\n<!DOCTYPE a SYSTEM \"a.dtd\">\r\n<a/>"
                // becomes "<?xml version=\"1.0\"?>\r\n<a/>": the line break before the declaration
                // is trimmed, and the one after it is kept.
                tmpString = tmpString.Substring(0, start).TrimEnd(new char[] { '\r', '\n' }) + tmpString.Substring(start + end + 1);
            }

            xDoc = new XmlDocument();
            try
            {
                xDoc.LoadXml(tmpString);
            }
            catch (Exception e)
            {
                IFLogger.logError("FEHLER IN XML: " + pathToXml, false);
                IFLogger.logError(e.ToString(), false);
                throw;
            }

            // Must come after LoadXml because it reads xDoc; no other scan is run here.
            getIssueDate();
            xmlFile = Path.GetFileName(pathToXml);

            getDataFromXML();
        }
        /// <summary>
        /// Copies the input character by character. An '&amp;' at the very end, or one followed by
        /// anything other than 'a', is written as "&amp;amp;". Example: "R&amp;D" gives
        /// "R&amp;amp;D".
        /// </summary>
        private string handleConformity(string tmp)
        {
            string tmpMail = tmp;
            string tmpMail2 = String.Empty;
            for (int i = 0; i < tmp.Length; i++)
            {
                if (tmp[i] == '&')
                {
                    if (i + 1 < tmp.Length)
                    {
                        if (tmp[i + 1] == 'a')
                        {
                            if (!(i + 2 < tmp.Length))
                            {
                                tmpMail2 += "&amp;";
                            }
                        }
                        else
                        {
                            tmpMail2 += "&amp;";
                        }
                    }
                    else
                    {
                        tmpMail2 += "&amp;";
                    }
                }
                else
                {
                    tmpMail2 += tmp[i].ToString();
                }
            }
            return tmpMail2;
        }

        /// <summary>
        /// Looks for an element whose name contains "name" and whose inner XML contains
        /// "sb-kommentar", then stores the value of the next node the loop reads. Name matching is
        /// by substring, so names such as "firstname" also qualify.
        /// </summary>
        private void getCustomerMail()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            bool next = false;

            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {

                    // ReadInnerXml consumes the whole marker element and leaves the reader on the
                    // node after its end tag. The loop's next Read then steps into that following
                    // element, and its text node supplies the value.
                    if (!(xTr.ReadInnerXml().IndexOf("sb-kommentar", 0, StringComparison.OrdinalIgnoreCase) == -1))
                    {
                        next = true;
                    }
                    continue;
                }
                else if (next)
                {
                    customerMail = xTr.Value;
                    break;
                }
            }
        }

        public void getDataFromXML()
        {
        }
        #endregion
        #region Methods
        public void getIssueDate()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));

            // Walks the attribute elements in document order. It uses only the first one whose key
            // attribute, lowercased, equals od_base_date_published. If none matches, Et_anfang
            // stays null after construction.
            XmlNodeList nodes = xDoc.GetElementsByTagName("attribute");
            foreach (XmlNode node in nodes)
            {
                if (node.Attributes != null && node.Attributes.Count > 0 && node.Attributes["key"] != null && node.Attributes["key"].Value.ToLower() == "od_base_date_published")
                {
                    _strET_anfang = node.InnerXml;

                    DateTime date = DateTime.MinValue;
                    // The text must be exactly eight digits in yyyyMMdd order. If parsing fails,
                    // TryParseExact leaves DateTime.MinValue, and that value is formatted below
                    // instead of raising an error.
                    DateTime.TryParseExact(_strET_anfang, "yyyyMMdd", new System.Globalization.CultureInfo("de-DE"), System.Globalization.DateTimeStyles.None, out date);
                    date = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                    // Result has the form dd.MM.yyyy 00:00:00; the dots are literal, while ':' in
                    // a custom format is the current culture's time separator.
                    _strET_anfang = date.ToString("dd.MM.yyyy HH:mm:ss");

                    break;
                }
            }
        }

        /// <summary>
        /// Callers get null rather than an empty list when the document has no classified element,
        /// so they must check for null.
        /// </summary>
        public XmlNodeList getClassifiedNode()
        {
            System.Xml.XmlNodeList nodes = xDoc.GetElementsByTagName("classified");
            if (nodes != null && nodes.Count > 0)
                return nodes;
            else
                return null;
        }

        /// <summary>
        /// Stores and returns the value of the element that follows a marker whose content contains
        /// "stichwort". Without such a marker it returns whatever _strAnnounceType already held,
        /// which is null unless Type was set.
        /// </summary>
        public string getType()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            bool next = false;

            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {                    
                    if (!(xTr.ReadInnerXml().IndexOf("stichwort", 0, StringComparison.OrdinalIgnoreCase) == -1))
                    {
                        next = true;
                    }
                    continue;
                }
                else if (next)
                {
                    _strAnnounceType = xTr.Value;
                    break;
                }
            }

            return _strAnnounceType;
        }
        /// <summary>
        /// isPremium is only ever set to true here, never reset. Each matching element is searched
        /// for "BP" from index 7 of its outer XML, which skips the start of the tag. Outer XML
        /// shorter than 7 characters is not searched.
        /// </summary>
        public void getPremium()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    if (!(xTr.ReadInnerXml().IndexOf("sonderbehandlung", 0, StringComparison.OrdinalIgnoreCase) == -1))
                    {
                        // ReadInnerXml has already moved past the marker, so ReadOuterXml returns
                        // the markup of the next node, normally the value element, and the BP
                        // search runs on that markup.
                        string special = xTr.ReadOuterXml();
                        if (special.Length >= 7 && !(special.IndexOf("BP", 7, StringComparison.OrdinalIgnoreCase) == -1))
                        {
                            isPremium = true;
                        }
                    }
                    continue;
                }
            }
        }
        /// <summary>
        /// Uses the same marker scan as getType with "Belegung" as the keyword and keeps the result
        /// as Ausgabe. Without a match it returns the previous Ausgabe value.
        /// </summary>
        public string getbookingArea()
        {

            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            bool next = false;

            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {

                    if (!(xTr.ReadInnerXml().IndexOf("Belegung", 0, StringComparison.OrdinalIgnoreCase) == -1))
                    {
                        next = true;
                    }
                    continue;
                }
                else if (next)
                {
                    _strAusgabe = xTr.Value;
                    break;
                }
            }

            return _strAusgabe;
        }

        public string getText()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));

            while (xTr.Read())
            {
                // Only the first element whose name contains "rohtext" is used.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("rohtext", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // Example: inner XML "<![CDATA[Text]]>" loses its opening marker to give
                    // "Text]]>", and TrimEnd then removes every trailing ']' and '>' to give
                    // "Text". Trailing ']' or '>' that belong to the text itself are removed as
                    // well.
                    text = xTr.ReadInnerXml().Replace("<![CDATA[", "").TrimEnd(new char[] { '>', ']' });
                    // Tabs and line breaks are stripped from both ends only after the CDATA
                    // markers are gone, so a line break just inside the CDATA is removed too.
                    text = text.Trim(new char[] { '\r', '\n', '\t' });

                    break;
                }
            }
            // Returns the previous value of text when the document has no rohtext element.
            return text;
        }

        /// <summary>
        /// Returns false as soon as an element whose name contains "action" is read. Every other
        /// node sets result to true, so a document scanned to the end without such an element
        /// yields true. Example: a root holding only an anzeigennummer element gives true.
        /// </summary>
        public bool checkStorno()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            bool result = false;
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("action", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    result = false;
                    break;
                }
                else
                {
                    result = true;
                    continue;
                }
            }
            return result;
        }
        public void getAdNo()
        {
            // Stores the id attribute of the first element whose name contains "anzeigennummer".
            // GetAttribute yields null if that element has no id, and the field is left unchanged
            // when no such element exists.
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("anzeigennummer", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strAdNumber = xTr.GetAttribute("id");
                    break;
                }
            }
        }
        /// <summary>
        /// Runs the scan again on each call instead of reusing an AdNumber set earlier.
        /// </summary>
        public string getAdNoForStorno()
        {
            getAdNo();
            return _strAdNumber;
        }
        public void getPartnerNo()
        {
            // Reads the account attribute of the first element whose name contains
            // "geschaeftspartner", with the same null and no-match behaviour as getAdNo.
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("geschaeftspartner", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    partnerNo = xTr.GetAttribute("account");
                    break;
                }
            }
        }
        public void getPDF()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Keeps scanning grafik elements until an address ending in "pdf" is found.
                // Otherwise the last one read remains. A grafik element without an address yields
                // null and scanning continues.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("grafik", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // EndsWith ignores case and needs no dot, so both "ad.PDF" and "adpdf" end the
                    // scan.
                    _strPdfTitle = xTr.GetAttribute("address");
                    if (_strPdfTitle != null && _strPdfTitle.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
                        break;
                }
            }
        }
        #endregion
    }
}
