/*
 * Reads one ad delivery XML file and pulls single values out of it into string fields exposed as
 * properties. The constructor reads the file with the system default encoding, cuts out any
 * document type declaration and loads the rest into an XmlDocument. It reads the version first,
 * since getText depends on it, and then runs every getter unless an action element says delete.
 * Each getter re-serialises the document, opens a fresh XmlTextReader in the shared xTr field and
 * scans forward for the first element whose name contains a given text, ignoring case. Many values
 * use a key/value layout: an element with 'name' in its name holds a key, and the element after it
 * holds the value.
 */
using System;
using ImportApp.Global_Classes;
using System.Xml;
using System.IO;
using System.Resources;
using System.Web;
using System.Drawing.Drawing2D;

namespace ImportApp.Global_Classes
{
    class XMLAnalyzerST
    {
        XmlDocument xDoc;

        private XmlTextReader xTr;

        private string et_anfang;
        private string personname;
        private string type;
        private string text;
        private string adNumber;
        private string partnerNo;
        private string bookingArea;
        private string pdfTitle;
        private string xmlFile;
        private bool isPremium;
        private string customerMail;
        private string strQuelle;
        private string version;

        /// <summary>
        /// True only for a version attribute equal to v2.0 in any letter case.
        /// </summary>
        private bool IsVersion2
        {
            get
            {
                if (version != null && version.ToLower() == "v2.0")
                {
                    return true;
                }
                else
                    return false;
            }
        }


        public string CustomerMail
        {
            get { return customerMail; }
            set { customerMail = value; }
        }

        public bool IsPremium
        {
            get { return isPremium; }
            set { isPremium = value; }
        }

        public string XmlFile
        {
            get { return xmlFile; }
            set { xmlFile = value; }
        }

        public string PdfTitle
        {
            get { return pdfTitle; }
            set { pdfTitle = value; }
        }

        public string BookingArea
        {
            get { return bookingArea; }
            set { bookingArea = value; }
        }

        public string PartnerNo
        {
            get { return partnerNo; }
            set { partnerNo = value; }
        }

        public string AdNumber
        {
            get { return adNumber; }
            set { adNumber = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public string Et_anfang
        {
            get { return et_anfang; }
            set { et_anfang = value; }
        }

        public string Personname
        {
            get { return personname; }
            set { personname = value; }
        }

        public string Quelle
        {
            get { return strQuelle; }
            set { strQuelle = value; }
        }

        public XMLAnalyzerST(string pathToXml)
        {
            StreamReader sR = new StreamReader(pathToXml,System.Text.Encoding.Default);
            string strXMLContent = sR.ReadToEnd();
            sR.Close();

            // Removes everything from the first <!DOCTYPE up to the next '>', along with line
            // breaks just before it, so LoadXml sees no document type declaration. For example, an
            // XML declaration, a line break, a DOCTYPE line and then the root element becomes the
            // declaration, one line break and the root element.
            if (strXMLContent.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) != -1)
            {
                int iDoctypeStartIndex = strXMLContent.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                int iGreaterThenIndex = strXMLContent.Substring(iDoctypeStartIndex).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);
                strXMLContent = strXMLContent.Substring(0, iDoctypeStartIndex).TrimEnd(new char[] {'\r','\n'}) + strXMLContent.Substring(iDoctypeStartIndex + iGreaterThenIndex + 1);
            }

            xDoc = new XmlDocument();
            xDoc.LoadXml(strXMLContent);
            
            getImportVersion();

            // A delete action skips every field except the file name, leaving them null or false.
            if (checkStorno() == true)
            {
                getIssueDate();
                getText();
                getType();
                getPersonName();
                getPremium();
                getAdNo();
                getPartnerNo();
                getbookingArea();
                getPDF();
                getCustomerMail();
                getQuelle();
            }
            xmlFile = Path.GetFileName(pathToXml);
        }

        /// <summary>
        /// Takes the version attribute of the first element whose name contains lieferung; without
        /// one, version stays null and IsVersion2 is false.
        /// </summary>
        private void getImportVersion()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            
            while (xTr.Read())
            {

                if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("lieferung", 0, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    version = xTr.GetAttribute("version");
                    return;
                }
            }
        }

        /// <summary>
        /// Takes the value that follows a key element whose text contains sb-kommentar.
        /// ReadInnerXml moves the reader past the key element, and the loop's next Read steps into
        /// the following element, whose text node this branch reads. XmlDocument drops
        /// insignificant whitespace, so OuterXml has no whitespace nodes in between.
        /// </summary>
        private void getCustomerMail()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            bool bIsFoundEmail = false;

            while (xTr.Read())
            {

                if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    string strTest = xTr.ReadInnerXml();
                    if (strTest.IndexOf("sb-kommentar", 0, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        bIsFoundEmail = true;
                    }
                }
                else if (bIsFoundEmail)
                {
                    customerMail = xTr.Value;
                    return;
                }
            }
        }
   
        /// <summary>
        /// Keeps only the date part and stores it as dd.MM.yyyy 00:00:00. TryParse uses the current
        /// culture. An unparseable value leaves DateTime.MinValue, so the stored string becomes
        /// that value's day at midnight rather than null.
        /// </summary>
        public void getIssueDate()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            XmlNodeType XnType;

            while (xTr.Read())
            {
                XnType = xTr.NodeType;

                if (XnType == XmlNodeType.Element && xTr.Name.IndexOf("et_anfang", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    et_anfang = xTr.ReadInnerXml();
                    DateTime dtFirstDate = DateTime.MinValue;
                    DateTime.TryParse(et_anfang, out dtFirstDate);
                    dtFirstDate = new DateTime(dtFirstDate.Year, dtFirstDate.Month, dtFirstDate.Day, 0, 0, 0);
                    et_anfang = dtFirstDate.ToString("dd.MM.yyyy HH:mm:ss");                   
                    return;
                }
            }           
        }

        /// <summary>
        /// Stores the raw inner XML of the first element whose name contains quelle; getbookingArea
        /// reads the same element, so both fields hold the same text.
        /// </summary>
        public void getQuelle()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            XmlNodeType XnType;

            while (xTr.Read())
            {
                XnType = xTr.NodeType;

                if (XnType == XmlNodeType.Element && xTr.Name.IndexOf("quelle", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    strQuelle = xTr.ReadInnerXml();

                    return;
                }
            }
        }

        /// <summary>
        /// Same key/value scan as getCustomerMail, with the key stichwort; returns null when the
        /// key is absent.
        /// </summary>
        public String getType()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            bool boolfound = false;
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    if (xTr.ReadInnerXml().IndexOf("stichwort", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        boolfound = true;
                    }
                }
                else if (boolfound)
                {
                   type = xTr.Value;
                    break;
                }
            }
            return type;
        }

        /// <summary>
        /// The key test is a case-insensitive substring match, so the first key whose text contains
        /// 'name' anywhere, even inside a longer word, is taken.
        /// </summary>
        public String getPersonName()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            bool boolfound = false;
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    if (xTr.ReadInnerXml().IndexOf("Name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        boolfound = true;
                    }
                }
                else if (boolfound)
                {
                    personname = xTr.Value;
                    break;
                }
            }
            return personname;
        }

        /// <summary>
        /// Sets isPremium when a key containing sonderbehandlung is followed by a node whose outer
        /// XML contains BP at or after the eighth character, ignoring case. The scan runs to the
        /// end and never sets isPremium back to false.
        /// </summary>
        public void getPremium()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            XmlNodeType XnType;

            while (xTr.Read())
            {
                XnType = xTr.NodeType;

                if (XnType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {

                    if (xTr.ReadInnerXml().IndexOf("sonderbehandlung", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        string strOuter = xTr.ReadOuterXml();
                        if (strOuter.Length >= 7 && strOuter.IndexOf("BP", 7, System.StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            isPremium = true;
                        }
                    }
                }
            }
        }

        public void getbookingArea()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            XmlNodeType XnType;

            while (xTr.Read())
            {
                XnType = xTr.NodeType;

                if (XnType == XmlNodeType.Element && xTr.Name.IndexOf("quelle", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    bookingArea = xTr.ReadInnerXml();

                    return;
                }
            }
        }

        /// <summary>
        /// Version 2.0 files take the value after an Editortext key. Other files take the rohtext
        /// element's inner XML, remove the CDATA opening, trim every trailing '&gt;' and ']', then
        /// trim outer CR, LF and tab characters. For example, a CDATA section holding a line break
        /// and the word Text gives just Text.
        /// </summary>
        public String getText()
        {
            if(IsVersion2)
            {
                xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
                bool boolfound = false;
                while (xTr.Read())
                {

                    if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        if (xTr.ReadInnerXml().IndexOf("Editortext", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            boolfound = true;
                        }
                    }
                    else if (boolfound)
                    {
                        text = xTr.Value;
                        break;
                    }
                }
                return text;
            }
            else 
            {
                xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

                while (xTr.Read())
                {
                    if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("rohtext", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        text = xTr.ReadInnerXml().Replace("<![CDATA[","").TrimEnd(new char[]{ '>', ']'});
                        text = text.Trim(new char[] { '\r', '\n', '\t' });
                        break;
                    }
                }
                return text;
            }
        }

        /// <summary>
        /// Returns false as soon as an element named exactly action holds exactly delete, and true
        /// otherwise; unlike the other getters, both tests here are case-sensitive.
        /// </summary>
        public bool checkStorno()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && xTr.Name == "action" && xTr.ReadInnerXml() == "delete")
                {
                    return false;
                }
            }
            return true;
        }

        public void getAdNo()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            XmlNodeType XnType;

            while (xTr.Read())
            {
                XnType = xTr.NodeType;
                if (XnType == XmlNodeType.Element && xTr.Name.IndexOf("anzeigennummer", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    // Null when the first anzeigennummer element has no id attribute.
                    adNumber = xTr.GetAttribute("id");
                    return;
                }
            }
        }

        /// <summary>
        /// Works on delete deliveries too, since the constructor skips getAdNo for those.
        /// </summary>
        public string getAdNoForStorno()
        {
            getAdNo();
            return adNumber;
        }

        /// <summary>
        /// Same key/value scan as getCustomerMail, with the key gp-nr.
        /// </summary>
        public void getPartnerNo()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            XmlNodeType XnType;
            bool boolfound = false;
            while (xTr.Read())
            {
                XnType = xTr.NodeType;

                if (XnType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    if (xTr.ReadInnerXml().IndexOf("gp-nr", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        boolfound = true;
                    }
                }
                else if (boolfound)
                {
                    partnerNo = xTr.Value;
                    return;
                }
            }
        }

        /// <summary>
        /// Stops at the first grafik element whose address attribute is longer than four characters
        /// and ends in pdf. If none does, pdfTitle keeps the address of the last grafik element
        /// seen, which may be another file type or null.
        /// </summary>
        public void getPDF()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            XmlNodeType XnType;

            while (xTr.Read())
            {
                XnType = xTr.NodeType;

                if (XnType == XmlNodeType.Element && xTr.Name.IndexOf("grafik" , 0, System.StringComparison.OrdinalIgnoreCase) != -1)
                {
                    pdfTitle = xTr.GetAttribute("address");
                    if (pdfTitle != null && pdfTitle.Length > 4 && pdfTitle.EndsWith("pdf", System.StringComparison.OrdinalIgnoreCase)) return;
                }
            }
        }
     }
}
