/*
 * Reads an XML advertisement order from a file, cleans the raw text and fills plain string and
 * flag properties from it. The constructor drops '^' characters and the DOCTYPE declaration, loads
 * the text into an XmlDocument, reads the delivery version, and runs the field readers only when
 * no element name contains "action". Each reader serialises the document again and walks it
 * forward with a new XmlTextReader kept in the shared xTr field, matching element names by
 * case-insensitive substring. Several readers look for a "name" element whose content holds a
 * keyword and take the value of the node read after it. getText and getQuelle read the version
 * field, so getImportVersion has to run before them.
 */
using System;
using System.IO;
using System.Xml;

namespace ImportApp.Global_Classes
{

    /// <summary>
    /// Parser f. XML-Anzeigenaufträge
    /// </summary>
    internal class XMLAnalyzer
    {
        private XmlDocument xDoc;
        /// <summary>
        /// Replaced by every reader before it scans, so no method depends on where another one left
        /// the cursor.
        /// </summary>
        private XmlTextReader xTr;
        private string et_anfang;
        private string type;
        private string text;
        private string adNumber;
        private string partnerNo;
        private string bookingArea;
        private string pdfTitle;
        private string xmlFile;
        private bool isPremium;
        private string customerMail;
        /// <summary>
        /// Comes from the version attribute of the first element whose name contains "lieferung";
        /// stays null when there is none.
        /// </summary>
        private string version;
        private string quelle;


        public string Quelle
        {
            get { return quelle; }
            set { quelle = value; }
        }

        private bool IsVersion2
        {
            get
            {
                // Only "v2.0" in any letter case counts; a null or any other version makes this
                // false.
                if (version != null && version.ToLower() == "v2.0")
                {
                    return true;
                }
                else return false;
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

        public XMLAnalyzer(string pathToXml)
        {
            // Read with Encoding.Default and held as one string so the text can be edited before
            // it is parsed.
            StreamReader sr = new StreamReader(pathToXml, System.Text.Encoding.Default);
            string tmp = sr.ReadToEnd();
            // Fix f. falsche SB-Codes: "^VE" goes as a whole, any other '^' becomes a space
            tmp = tmp.Replace("^VE", " ").Replace('^',' ');
            sr.Close();
            //DOCTYPE entfernen
            if (!(tmp.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
            {
                // posB is measured from posA, so posA + posB is the index of the first '>' after
                // the DOCTYPE start, and the cut ends just past that '>'.
                int posA = tmp.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase);
                int posB = tmp.Substring(posA).IndexOf(">", 0, System.StringComparison.OrdinalIgnoreCase);
                // Line breaks just before the declaration are trimmed too, so the text before it
                // joins directly to what followed the '>'.
                tmp = tmp.Substring(0, posA).TrimEnd(new char[] { '\r', '\n' })
                    + tmp.Substring(posA + posB + 1);
            }

            //Auslesen
            xDoc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(tmp);

            //version der XML-Lieferung ermitteln
            getImportVersion();

            // checkStorno is false for a cancellation; then none of these readers run and their
            // fields keep null or false, while version and xmlFile are still set.
            if (checkStorno())
            {
                getIssueDate();
                getText();
                getType();
                getPremium();
                getAdNo();
                getPartnerNo();
                getbookingArea();
                getPDF();
                getCustomerMail();
                getQuelle();
            }
            // Keeps only the file name without its directory, for cancellations as well.
            xmlFile = Path.GetFileName(pathToXml);
        }

        /// <summary>
        /// Quelle aus dem XML lesen
        /// </summary>
        private void getQuelle()
        {
            // Without version 2 the field is left as it was.
            if(IsVersion2)
            {
                xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
                while (xTr.Read())
                {
                    // Any element whose name contains "quelle" counts; the first in document order
                    // wins, and ReadInnerXml returns child markup as text if there is any.
                    if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("quelle", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                    {
                        quelle = xTr.ReadInnerXml();
                        break;
                    }
                }
            }
            
        }

        /// <summary>
        /// XML-Import-Version ermitteln > Version 2 mit XML-Element quelle
        /// </summary>
        private void getImportVersion()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("lieferung", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // GetAttribute gives null when the attribute is absent, which keeps IsVersion2
                    // false.
                    version = xTr.GetAttribute("version");
                    break;
                }
            }
        }

        /// <summary>
        /// Mail aus dem XML lesen
        /// </summary>
        private void getCustomerMail()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            bool check = false;
            while (xTr.Read())
            {
                // Two-step match: a "name" element whose inner XML contains "sb-kommentar" sets
                // check, and the next node read afterwards supplies the value. Example: for
                // <name>SB-Kommentar</name><v>abc</v>, ReadInnerXml leaves the reader on the <v>
                // start tag, the loop's Read moves to its text node, and "abc" becomes
                // customerMail.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    if (!(xTr.ReadInnerXml().IndexOf("sb-kommentar", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                    { check = true; }
                }
                else if (check)
                {
                    customerMail = xTr.Value;
                    break;
                }
            }
        }

        /// <summary>
        /// Erscheinungstag aus XML lesen
        /// </summary>
        public void getIssueDate()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("et_anfang", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    et_anfang = xTr.ReadInnerXml();
                    // Zeitangabe löschen, bzw. auf 00:00 Uhr setzen
                    DateTime tmpET;
                    // TryParse uses the current culture; if it fails, tmpET stays
                    // DateTime.MinValue and that value is what gets formatted.
                    DateTime.TryParse(et_anfang, out tmpET);
                    tmpET= new DateTime(tmpET.Year, tmpET.Month, tmpET.Day, 0, 0, 0);
                    et_anfang= tmpET.ToString("dd.MM.yyyy HH:mm:ss");
                    break;
                }
            }
        }

        /// <summary>
        /// Anzeigenart aus XML lesen
        /// </summary>
        public string getType()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            bool check = false;
            while (xTr.Read())
            {
                // Same two-step match as getCustomerMail, keyed on "stichwort"; type stays null
                // when nothing matches.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    if (!(xTr.ReadInnerXml().IndexOf("stichwort", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                    { check = true; }
                }
                else if (check)
                {
                    type = xTr.Value;
                    break;
                }
            }
            return type;
        }

        /// <summary>
        /// Prueft, ob Premiumsachen vorhanden sind.
        /// </summary>
        public void getPremium()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // No break: every "name" element is checked, and isPremium is only ever set to
                // true here, never back to false.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    if (!(xTr.ReadInnerXml().IndexOf("sonderbehandlung", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                    {
                        // ReadInnerXml has already moved past the name element, so ReadOuterXml
                        // serialises the node that follows it and advances past that node as well.
                        string tmp = xTr.ReadOuterXml();
                        // The search for "BP" starts at index 7, just past an opening tag of seven
                        // characters. Example: "<value>BP</value>" has BP at index 7 and sets the
                        // flag.
                        if (tmp.Length >= 7 && !(tmp.IndexOf("BP", 7, System.StringComparison.OrdinalIgnoreCase) == -1))
                        {
                            isPremium = true;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Belegungseinheit auslesen
        /// </summary>
        public string getbookingArea()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            bool check = false;
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // Same two-step match, keyed on "Belegung" in any letter case.
                    if (!(xTr.ReadInnerXml().IndexOf("Belegung", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                    { check = true; }
                }
                else if (check)
                {
                    bookingArea = xTr.Value;
                    break;
                }
            }
            return bookingArea;
        }

        /// <summary>
        /// Anzeigentext auslesen
        /// </summary>
        public string getText()
        {
            // Version 2 deliveries give an empty string instead of scanning; older ones use the
            // two-step match keyed on "Editortext".
            if (!IsVersion2) //wenn 'v2.0' nicht vorhanden 
            {
                xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
                bool check = false;
                while (xTr.Read())
                {
                    if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                    {
                        if (!(xTr.ReadInnerXml().IndexOf("Editortext", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                        { check = true; }
                    }
                    else if (check)
                    {
                        text = xTr.Value;
                        break;
                    }
                }
                return text;
            }
            else
            {
                text = "";
                return text;
            }
        }

        /// <summary>
        /// Prueft, ob Storno.
        /// </summary>
        /// <returns>true - xml in Ordnung</returns>
        public bool checkStorno()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Any element whose name contains "action" marks the order as a cancellation.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("action", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                { return false; }
            }
            return true;
        }

        /// <summary>
        /// Anzeigennummer aus XML lesen
        /// </summary>
        public void getAdNo()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("anzeigennummer", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // Takes the id attribute of the first element whose name contains
                    // "anzeigennummer"; null if that attribute is missing.
                    adNumber = xTr.GetAttribute("id");
                    break;
                }
            }
        }

        /// <summary>
        /// Anzeigennummer aus XML für Stornos lesen (wird im Storno-Modul benutzt)
        /// </summary>
        public string getAdNoForStorno()
        {
            // The constructor skips getAdNo for cancellations, so this scan is how the number is
            // obtained in that case.
            getAdNo();
            return adNumber;
        }

        /// <summary>
        /// Partner aus XML lesen
        /// </summary>
        public void getPartnerNo()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("geschaeftspartner", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // Takes the account attribute of the first element whose name contains
                    // "geschaeftspartner".
                    partnerNo = xTr.GetAttribute("account");
                    break;
                }
            }
        }
        /// <summary>
        /// Bilddateinamen aus xml lesen
        /// </summary>
        public void getPDF()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("grafik", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // Elements without an address are skipped; each address found overwrites
                    // pdfTitle, and the scan stops at the first one ending in "pdf", so without
                    // such a match the last address stays.
                    string address = xTr.GetAttribute("address");
                    if (address == null) continue;
                    pdfTitle = address;
                    if (pdfTitle.EndsWith("pdf", System.StringComparison.OrdinalIgnoreCase)) break;
                }
            }
        }

    }
}
