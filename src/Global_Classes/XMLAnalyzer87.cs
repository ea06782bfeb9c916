/*
 * Parses one announcement XML file and exposes its values through string properties. The
 * constructor reads the file as text, removes a document type declaration and loads an
 * XmlDocument. It then runs separate scans for the issue date, type, ad number, partner number,
 * PDF name and rubric number before recording the file name. Text, booking area, premium flag,
 * customer mail and storno state still need their own method calls. Each scan builds a new reader
 * over the document's serialized XML, and most take the trimmed inner text of the first element
 * whose name contains a keyword.
 */
using System;
using System.Net.Mail;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Linq;

namespace ImportApp.Global_Classes
{
    class XMLAnalyzer87
    {
        #region Defines
        /// <summary>
        /// Parsed once in the constructor; all scans read its OuterXml, never the file again.
        /// </summary>
        private XmlDocument xDoc;
        private XDocument myXDoc;
        /// <summary>
        /// Overwritten by every scanning method with a new reader, so no scan relies on another's
        /// position.
        /// </summary>
        private XmlTextReader xTr;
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
        /// parse failure is logged with the file path and the exception text, then rethrown.
        /// </summary>
        public XMLAnalyzer87(string pathToXml)
        {
            //Encodings
            StreamReader tmpReader = new StreamReader(pathToXml, System.Text.Encoding.Default);
            // The file is decoded with Encoding.Default, and since LoadXml takes a string, the XML
            // declaration's encoding is not applied.
            string tmpString = tmpReader.ReadToEnd();
            tmpReader.Close();

            //Bugfix for bad XMLs
            if (!(tmpString.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) == -1))
            {
                // Cuts from the first case-insensitive "<!DOCTYPE" through the first '>' after it.
                // end is counted from start, hence start + end + 1, and CR/LF before the
                // declaration are trimmed so only the following line break stays.
                int start = tmpString.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                int end = tmpString.Substring(start).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);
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

            // All of these read xDoc, so they must follow LoadXml. Their order among themselves
            // does not matter, because each starts its own reader and writes its own field.
            getIssueDate();
            getType();
            getAdNo();
            getPartnerNo();
            getPDF();
            getAnnounceRubrik();
            xmlFile = Path.GetFileName(pathToXml);
        }

        /// <summary>
        /// Stores the trimmed inner XML of the first element whose name contains "Rubriknr",
        /// ignoring case; with no such element the rubric stays null.
        /// </summary>
        private void getAnnounceRubrik()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));

            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("Rubriknr", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strAnnounceRubrik = xTr.ReadInnerXml().Trim();
                   
                    break;
                }
            }
        }
        /// <summary>
        /// An '&amp;' at the end of the input, or one followed by anything other than 'a', is
        /// written as "&amp;amp;"; other characters are copied. Example: "R&amp;D" gives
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
        /// Finds an element whose name contains "name" and whose inner XML contains "sb-kommentar".
        /// ReadInnerXml leaves the reader after that marker, so the loop's next Read lands inside
        /// the following element, and that node's value becomes customerMail.
        /// </summary>
        private void getCustomerMail()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            bool next = false;

            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {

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
        #endregion
        #region Methods
        public void getIssueDate()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));

            // Only the first Erscheinungsdatum element is used. Its text must be in yyyy-MM-dd
            // form and becomes dd.MM.yyyy 00:00:00. Unparseable text yields DateTime.MinValue
            // formatted the same way. Without the element, Et_anfang stays null.
            XmlNodeList nodes = xDoc.GetElementsByTagName("Erscheinungsdatum");
            foreach (XmlNode node in nodes)
            {
                _strET_anfang = node.InnerXml;

                DateTime date = DateTime.MinValue;
                DateTime.TryParseExact(_strET_anfang, "yyyy-MM-dd", new System.Globalization.CultureInfo("de-DE"), System.Globalization.DateTimeStyles.None, out date);
                date = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                // ':' in this custom format is the current culture's time separator; the dots are
                // literal.
                _strET_anfang = date.ToString("dd.MM.yyyy HH:mm:ss");

                break;
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when no classified element exists.
        /// </summary>
        public XmlNodeList getClassifiedNode()
        {
            System.Xml.XmlNodeList nodes = xDoc.GetElementsByTagName("classified");
            if (nodes != null && nodes.Count > 0)
                return nodes;
            else
                return null;
        }

        public void getType()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));

            while (xTr.Read())
            {
                // A name that contains "Rubrik" and is six characters long is "Rubrik" in any
                // letter case, which keeps "Rubriknr" elements out. The loop does not stop at a
                // match, so the last Rubrik element decides the result.
                if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("Rubrik", 0, StringComparison.OrdinalIgnoreCase) != -1 && xTr.Name.Length == 6)
                {
                    _strAnnounceType = xTr.ReadInnerXml().Trim();
                    // Reduces the rubric to a two-letter code. Text containing "danksagung" in any
                    // case gives "DA"; everything else, including empty text, gives "TA".
                    if (_strAnnounceType.IndexOf("danksagung", StringComparison.OrdinalIgnoreCase) != -1)
                        _strAnnounceType = "DA";
                    else
                        _strAnnounceType = "TA";
                }
            }
        }

        /// <summary>
        /// Only ever sets isPremium to true. After a name-like element whose content mentions
        /// "sonderbehandlung", ReadOuterXml returns the markup of the node that follows it. That
        /// markup is searched for "BP" from index 7 onwards, past the opening of its tag.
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
                        string special = xTr.ReadOuterXml();
                        if (special.Length > 7 && !(special.IndexOf("BP", 7, StringComparison.OrdinalIgnoreCase) == -1))
                        {
                            isPremium = true;
                        }
                    }
                    continue;
                }
            }
        }
        /// <summary>
        /// Returns the value of the element after a marker whose content contains "Belegung" and
        /// keeps it as Ausgabe. Without a match, the earlier Ausgabe value is returned unchanged.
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
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("rohtext", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // Only the first element whose name contains "rohtext" is used. Example:
                    // "<![CDATA[Text]]>" becomes "Text]]>" after the Replace, then "Text" after
                    // TrimEnd removes all trailing ']' and '>' characters, including any that end
                    // the text itself.
                    text = xTr.ReadInnerXml().Replace("<![CDATA[", "").TrimEnd(new char[] { '>', ']' });
                    text = text.Trim(new char[] { '\r', '\n', '\t' });

                    break;
                }
            }
            return text;
        }

        /// <summary>
        /// Returns false as soon as an element whose name contains "action" is read. Every other
        /// node sets result to true, so reaching the end without such an element yields true.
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
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Takes the trimmed inner XML of the first matching element, so child markup would
                // be kept as text; with no Auftragsnummer element the field stays null.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("Auftragsnummer", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strAdNumber = xTr.ReadInnerXml().Trim();
                    break;
                }
            }
        }
        /// <summary>
        /// Scans the document again on every call rather than trusting the value set in the
        /// constructor.
        /// </summary>
        public string getAdNoForStorno()
        {
            getAdNo();
            return _strAdNumber;
        }
        public void getPartnerNo()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Same rule as getAdNo: trimmed inner XML of the first element whose name contains
                // "Kundennummer", otherwise null.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("Kundennummer", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    partnerNo = xTr.ReadInnerXml().Trim();
                    break;
                }
            }
        }
        public void getPDF()
        {
            xTr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Stops at the first Dateiname whose trimmed text ends in "pdf", ignoring case.
                // Otherwise the last Dateiname read remains, and with none at all PdfTitle stays
                // null.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("Dateiname", 0, StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strPdfTitle = xTr.ReadInnerXml().Trim();
                    if (_strPdfTitle.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
                        break;
                }
            }
        }
        #endregion
    }
}
