/*
 * Reads an XML death-notice order from a file, repairs the raw text, and exposes person, date,
 * place, order and file-name fields as string properties. The constructor decodes the file as
 * UTF-8, runs validateNOZXML, loads the result into an XmlDocument and then calls every reader;
 * there is no cancellation check before them. Each reader rescans a fresh serialisation of the
 * document through the shared xTr field, mostly matching element names by case-insensitive
 * substring. Some readers stop at the first match while others let the last match win. When the
 * PDF name read is an empty string, the constructor reads a JPG name, hands it to
 * JPG2PDFKonverter.ConvertImage and, if that returns true, reports a PDF name derived from it.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// Parser f. XML-Traueranzeigen
    /// </summary>
    internal class XMLAnalyzerCALTANIA
    {
        private XmlDocument xDoc;
        /// <summary>
        /// Shared cursor, replaced at the start of every reader.
        /// </summary>
        private XmlTextReader xTr;
        private string _strErscheinungstag;
        private string _strPersonName;
        private string _strPersonFirstName;
        private string _strPersonLastName;
        private string _strBirthday;
        private string _strDayOfDeath;
        private string _strAnzeigenTyp;
        private string _strBodyText;
        private string _strAdNumber;
        private string _strPartnerNumber;
        private string _strCustomerNumber;
        private string bookingArea;
        private string _strPdfTitle;
        /// <summary>
        /// Set only by getJPG and used only in the constructor to name the image to convert and the
        /// resulting PDF.
        /// </summary>
        private string _strJPGTitle;
        private string xmlFile;
        private string _strAusgabe;
        private string _strSterbeOrt;
        private string _strSource;

        public string XmlFile
        {
            get { return xmlFile; }
            set { xmlFile = value; }
        }

        public string PdfTitle
        {
            get { return _strPdfTitle; }
            set { _strPdfTitle = value; }
        }
        public string BookingArea
        {
            get { return bookingArea; }
            set { bookingArea = value; }
        }

        public string CustomerNumber
        {
            get { return _strCustomerNumber; }
            set { _strCustomerNumber = value; }
        }

        public string PartnerNo
        {
            get { return _strPartnerNumber; }
            set { _strPartnerNumber = value; }
        }
        public string AdNumber
        {
            get { return _strAdNumber; }
            set { _strAdNumber = value; }
        }
        public string Type
        {
            get { return _strAnzeigenTyp; }
            set { _strAnzeigenTyp = value; }
        }
        public string Text
        {
            get { return _strBodyText; }
            set { _strBodyText = value; }
        }
        public string Et_anfang
        {
            get { return _strErscheinungstag; }
            set { _strErscheinungstag = value; }
        }
        public string Personname
        {
            get { return _strPersonName; }
            set { _strPersonName = value; }
        }
        public string PersonFirstName
        {
            get { return _strPersonFirstName; }
            set { _strPersonFirstName = value; }
        }
        public string PersonLastName
        {
            get { return _strPersonLastName; }
            set { _strPersonLastName = value; }
        }
        public string Birthday
        {
            get { return _strBirthday; }
            set { _strBirthday = value; }
        }
        public string DayOfDeath
        {
            get { return _strDayOfDeath; }
            set { _strDayOfDeath = value; }
        }
        public string Ausgabe
        {
            get { return _strAusgabe; }
            set { _strAusgabe = value; }
        }

        public string SterbeOrt
        {
            get { return _strSterbeOrt; }
            set { _strSterbeOrt = value; }
        }

        public string Source
        {
            get { return _strSource; }
            set { _strSource = value; }
        }

        public XMLAnalyzerCALTANIA(string pathToXml)
        {
            // Decoded as UTF-8 and repaired as text by validateNOZXML before LoadXml, because the
            // repairs work on the raw string.
            StreamReader sr = new StreamReader(pathToXml, System.Text.Encoding.UTF8);
            string tmp = sr.ReadToEnd() ;
            sr.Close();

            tmp = validateNOZXML(tmp);

            //Auslesen
            xDoc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(tmp);
            // Each reader is independent and rescans the whole document; the order matters only
            // for getPDF, whose result decides the JPG fallback below.
            getIssueDate();
            getSource();
            getText();
            getType();
            getPersonName();
            getPersonFirstName();
            getPersonLastName();
            getBirthday();
            getDayOfDeath();
            getAdNo();
            getPartnerNo();
            getCustomerNo();
            getbookingArea();
            getPDF();
            getSterbeOrt();

            // Runs only when _strPdfTitle is exactly the empty string, which getPDF leaves when
            // the last matching element it read had no content.
            if (_strPdfTitle == "")
            {
                //keine PDF Datei im XML enthalten
                getJPG();

                if (_strJPGTitle != "")
                {
                    JPG2PDFKonverter jpgConv = new JPG2PDFKonverter();
                    // Passes the XML's directory with a trailing backslash as both directory
                    // arguments, plus the JPG name read from the XML.
                    bool blnConverterd = jpgConv.ConvertImage(Path.GetDirectoryName(pathToXml) + "\\", Path.GetDirectoryName(pathToXml) + "\\", _strJPGTitle);
                    if (blnConverterd)
                    {
                        // The file extension, in any case, is swapped for ".pdf".
                        _strPdfTitle = Path.ChangeExtension(_strJPGTitle, ".pdf");
                    }
                }
            }
            

            getAusgabe();
            xmlFile = Path.GetFileName(pathToXml);

        }

        /// <summary>
        /// Quelle XML auslesen
        /// </summary>
        private void getSource()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Takes the first element whose name contains "Medienhaus", in any letter case.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("Medienhaus", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strSource = xTr.ReadInnerXml();
                    break;
                }
            }
        }

        /// <summary>
        /// XML validation
        /// </summary>
        private static string validateNOZXML(string tmp)
        {
            // Repairs run in order: DOCTYPE removal, one conditional "&amp" repair, then CDATA
            // wrapping of body; an exception returns the text as changed up to that point.
            try
            {
                //DOCTYPE entfernen
                if (!(tmp.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // Same cut as in XMLAnalyzer: from the DOCTYPE start through the first
                    // following '>', with trailing CR and LF before it trimmed.
                    int posA = tmp.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase);
                    int posB = tmp.Substring(posA).IndexOf(">", 0, System.StringComparison.OrdinalIgnoreCase);
                    tmp = tmp.Substring(0, posA).TrimEnd(new char[] { '\r', '\n' })
                        + tmp.Substring(posA + posB + 1);
                }

                // Only an "&amp" found at character position 90 to 100 triggers the repair.
                int iPos = tmp.IndexOf("&amp", 0, System.StringComparison.OrdinalIgnoreCase);
                if (iPos >= 90 && iPos <= 100)
                {
                    // An occurrence already followed by ';' triggers nothing.
                    if (tmp.Substring(iPos, 5) != "&amp;")
                    {
                        // Replace works on the whole text, so every "&amp" occurrence, not just
                        // the one at iPos, gets a ';' appended.
                        tmp = tmp.Replace("&amp", "&amp;");
                    }
                }

                // Wrapping the body content in CDATA lets characters such as '&' and '<' in the
                // text load without being parsed as markup. Only the exact tag "<body>" without
                // attributes matches, and every occurrence is replaced; the check on
                // "<body><![CDATA[" leaves text that is already wrapped unchanged.
                if (tmp.Contains("<body>") && !tmp.Contains("<body><![CDATA["))
                {
                    tmp = tmp.Replace("<body>", "<body><![CDATA[");
                }

                if (tmp.Contains("</body>") && !tmp.Contains("]]></body>"))
                {
                    // Closes the CDATA section before each "</body>" unless a closing "]]></body>"
                    // is already present.
                    tmp = tmp.Replace("</body>", "]]></body>");
                }

                return tmp;
            }
            catch (Exception)
            {
                return tmp;
            }
        }

        /// <summary>
        /// Ausgabe (Menge/Anzahl Zeitungsausgabe) aus XML lesen
        /// </summary>
        private void getAusgabe()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Takes the first element whose name contains "ausgabe", in any letter case; its
                // inner XML is kept as text.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("ausgabe", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strAusgabe = xTr.ReadInnerXml();
                    break;
                }
            }
        }

        /// <summary>
        /// Ort
        /// </summary>
        private void getSterbeOrt()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            while (xTr.Read())
            {
                // Exact, case-sensitive name test, unlike the substring matches elsewhere, so an
                // element such as "sterbeort" or "Ort" is not taken.
                if (xTr.NodeType == XmlNodeType.Element && xTr.Name == "ort")

                {
                    _strSterbeOrt = xTr.ReadInnerXml();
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
                // The first element whose name contains "termin" supplies the issue date.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("termin", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strErscheinungstag = xTr.ReadInnerXml();
                    // Zeitangabe löschen, bzw. auf 00:00 Uhr setzen
                    DateTime tmpET;
                    // On a parse failure tmpET stays DateTime.MinValue, and that is what gets
                    // formatted.
                    DateTime.TryParse(_strErscheinungstag, out tmpET);
                    tmpET = new DateTime(tmpET.Year, tmpET.Month, tmpET.Day, 0, 0, 0);
                    _strErscheinungstag = tmpET.ToString("dd.MM.yyyy HH:mm:ss");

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
            while (xTr.Read())
            {
                // Takes the first element whose name contains "anzeigentyp"; null if there is
                // none.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("anzeigentyp", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strAnzeigenTyp = xTr.ReadInnerXml();
                    break;
                }
            }
            return _strAnzeigenTyp;
        }

        /// <summary>
        /// Name der Person aus XML lesen
        /// </summary>
        public string getPersonName()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // No break, so the last element whose name contains "name" wins, and that includes
                // names such as "vorname".
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strPersonName = xTr.ReadInnerXml();
                    
                }
            }
            return _strPersonName;
        }

        public string getPersonFirstName()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // No break: the last element whose name contains "vorname" wins.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("vorname", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strPersonFirstName = xTr.ReadInnerXml();

                }
            }
            return _strPersonFirstName;
        }

        public string getPersonLastName()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Same rule, but the first name's element is not the last name: the last other
                // matching element wins.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) == -1)
                    && xTr.Name.IndexOf("vorname", 0, System.StringComparison.OrdinalIgnoreCase) == -1)
                {
                    _strPersonLastName = xTr.ReadInnerXml();
                    
                }
            }
            return _strPersonLastName;
        }

        public string getBirthday()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Last match wins; only hyphens are changed to dots, and the date is neither
                // parsed nor reordered, so a yyyy-MM-dd value becomes yyyy.MM.dd.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("geburtsdatum", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    string tmp = xTr.ReadInnerXml();
                    _strBirthday = tmp.Replace("-", ".");

                }
            }
            return _strBirthday;
        }

        public string getDayOfDeath()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("sterbedatum", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    string tmp = xTr.ReadInnerXml();
                    // Same conversion as getBirthday: hyphens become dots, and the last
                    // "sterbedatum" match wins.
                    _strDayOfDeath = tmp.Replace("-", ".");
                    
                }
            }
            return _strDayOfDeath;
        }

        /// <summary>
        /// Belegungseinheit auslesen
        /// </summary>
        public void getbookingArea()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // bookingArea comes from the first element whose name contains "Verlag", not from
                // a keyword pair as in XMLAnalyzer.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("Verlag", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    bookingArea = xTr.ReadInnerXml();
                    break;
                }
            }

        }

        /// <summary>
        /// Anzeigentext auslesen
        /// </summary>
        public string getText()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

            while (xTr.Read())
            {
                // Any element whose name contains "body" qualifies; the first one wins.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("body", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    // ReadInnerXml returns the CDATA markup added by validateNOZXML as text, so
                    // the opener is removed and trailing ']' and '>' are trimmed. Example:
                    // "<![CDATA[Text]]>" becomes "Text"; a ']' or '>' at the end of the text
                    // itself is trimmed as well.
                    _strBodyText = xTr.ReadInnerXml().Replace("<![CDATA[","").TrimEnd(new char[] { '>', ']' });
                    // Then leading and trailing CR, LF and tab characters are stripped; spaces are
                    // kept.
                    _strBodyText = _strBodyText.Trim(new char[] { '\r', '\n', '\t' });
                    
                    break;
                }
            }
            return _strBodyText;
        }

        /// <summary>
        /// Anzeigennummer aus XML lesen
        /// </summary>
        public void getAdNo()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // The ad number is the content of the first element whose name contains
                // "jobnummer", not an attribute.
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("jobnummer", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strAdNumber = xTr.ReadInnerXml();
                    break;
                }
            }
        }

        /// <summary>
        /// Anzeigennummer aus XML für Stornos lesen (wird im Storno-Modul benutzt)
        /// </summary>
        public string getAdNoForStorno()
        {
            // Scans again, so a value set through AdNumber is replaced by the one in the document.
            getAdNo();
            return _strAdNumber;
        }

        /// <summary>
        /// Partnernummer aus XML lesen
        /// </summary>
        public void getPartnerNo()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Exact, case-sensitive name and no node-type check; the start tag is read first,
                // so ReadInnerXml returns that element's content.
                if (xTr.Name.Equals("bestatterpartnercode"))
                {
                    _strPartnerNumber = xTr.ReadInnerXml();
                    break;
                }
            }
        }
        /// <summary>
        /// Kundennummer aus XML lesen
        /// </summary>
        public void getCustomerNo()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                // Same exact match as getPartnerNo, on "extid".
                if (xTr.Name.Equals("extid"))
                {
                    _strCustomerNumber = xTr.ReadInnerXml();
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
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("pdf", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strPdfTitle = xTr.ReadInnerXml();
                    // The scan stops only at content longer than four characters ending in "pdf"
                    // in any case; otherwise the last matching element's content remains, possibly
                    // empty.
                    if (_strPdfTitle.Length > 4 && _strPdfTitle.EndsWith("pdf", System.StringComparison.OrdinalIgnoreCase)) break;
                }
            }

        }

        /// <summary>
        /// JPG Bilddateinamen aus xml lesen
        /// </summary>
        public void getJPG()
        {
            xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
            while (xTr.Read())
            {
                if (xTr.NodeType == XmlNodeType.Element && !(xTr.Name.IndexOf("jpg", 0, System.StringComparison.OrdinalIgnoreCase) == -1))
                {
                    _strJPGTitle = xTr.ReadInnerXml();
                    // Same rule as getPDF with "jpg": stops at the first content longer than four
                    // characters ending in "jpg", otherwise keeps the last one.
                    if (_strJPGTitle.Length > 4 && _strJPGTitle.EndsWith("jpg", System.StringComparison.OrdinalIgnoreCase)) break;
                }
            }

        }

    }
}
