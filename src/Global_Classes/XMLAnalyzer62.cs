/*
 * Loads one XML ad file, removes its DOCTYPE declaration and, unless the file marks a deletion,
 * fills its string fields. Each value is found by scanning the document with a fresh forward-only
 * reader. Most values sit in name/value pairs. A method finds an element whose tag contains 'name'
 * and whose content contains a given label, then takes the text of the node after it. Dates are
 * normalised to 'dd.MM.yyyy 00:00:00'. The constructor wraps all work in one try block that logs
 * and swallows any exception. An object can therefore come back partly filled or, after a load
 * error, with no file name.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;


namespace ImportApp.Global_Classes
{
	class XMLAnalyzer62
	{

		/// <summary>
		/// Parsed document set once in the constructor and only read afterwards.
		/// </summary>
		private XmlDocument xDoc;
		/// <summary>
		/// Replaced with a new reader over xDoc.OuterXml by every scanning method, so no scan
		/// depends on another's position.
		/// </summary>
		XmlTextReader xTr;
		string et_anfang;
		string birthday;
		string dayofdeath;
		string personname;
		string firstname;
		string lastname;
		string birthname;
		string location;
		string type;
		string text;
		string adNumber;
		string partnerNo;
		/// <summary>
		/// Comma-separated list built by getbookingArea, which appends to it rather than replacing
		/// it.
		/// </summary>
		string bookingArea;
		string pdfTitle;
		string xmlFile;
		/// <summary>
		/// Only ever set to true, by getPremium.
		/// </summary>
		bool isPremium;
		string customerMail;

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
		public string Firstname
		{
			get { return firstname; }
			set { firstname = value; }
		}
		public string Lastname
		{
			get { return lastname; }
			set { lastname = value; }
		}
		public string Birthname
		{
			get { return birthname; }
			set { birthname = value; }
		}
		public string Location
		{
			get { return location; }
			set { location = value; }
		}
		public string Birthday
		{
			get { return birthday; }
			set { birthday = value; }
		}
		public string Dayofdeath
		{
			get { return dayofdeath; }
			set { dayofdeath = value; }
		}

		public XMLAnalyzer62(string pathToXml)
		{
			// this parameter save path to xml file for wich the class was created
			try
			{
				// loading XML file

				StreamReader sr = new StreamReader(pathToXml, Encoding.Default);
				string s;
				s = sr.ReadToEnd();
				sr.Close();

				//strip external references
				if (s.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					// Cuts from the DOCTYPE start through the first '>' after it and trims line
					// breaks before it. tmpIndex2 counts from tmpIndex, hence the sum plus one.
					int tmpIndex = s.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase);
					int tmpIndex2 = s.Substring(tmpIndex).IndexOf(">", 0, System.StringComparison.OrdinalIgnoreCase);
					s = s.Substring(0, tmpIndex).TrimEnd(new Char[] { '\r', '\n' }) + s.Substring(tmpIndex + tmpIndex2 + 1);
				}

				//
				// Create an XML document object
				//
				xDoc = new XmlDocument();
				// Load the XML file
				xDoc.LoadXml(s);

				// A file whose action element holds exactly 'delete' skips all extraction. Only
				// XmlFile gets set, and AdNumber stays unset until getAdNoForStorno is called.
				if (checkStorno())
				{
					getIssueDate();
					getText();
					getType();
					getPersonName();
					getFirstName();
					getLastName();
					getBirthName();
					getBirthDate();
					getDayOfDeathDate();
					getLocation();
					getPremium();
					getAdNo();
					getPartnerNo();
					getbookingArea();
					getPDF();
					getCustomerMail();
				}

				// Runs for deletions too, but is skipped when any earlier step throws.
				xmlFile = Path.GetFileName(pathToXml);
			}
			catch (Exception ex)
			{
				// Logs with the class prefix and swallows the error, so load and extraction
				// failures do not leave the constructor.
				IFLogger.logError("XMLAnalyzer62.XMLAnalyzer62: " + ex.Message, false);
			}

		}

		//Funktion eingefügt, um Verstorbenen-Namen zu ermitteln
		public string getDeceasedName()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flagCaption = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("Name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Caption", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flagCaption = true;
					}
				}
				// This check runs in the same iteration as the match. ReadInnerXml has left the
				// reader on the node after the matching Name element, and that node's inner XML is
				// returned directly. For example, <Name>Caption</Name><Value>X</Value> yields 'X'.
				// Returns an empty string when no Name element holds 'Caption'.
				if (flagCaption)
				{
					return xTr.ReadInnerXml();
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Takes the text after the name element labelled 'sb-kommentar'; stays null when absent.
		/// </summary>
		private void getCustomerMail()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("sb-kommentar", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						customerMail = xTr.Value;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Uses the first element whose tag contains 'et_anfang', parsed with the current culture
		/// and cut to midnight. If TryParse fails its out value is DateTime.MinValue, so the result
		/// is '01.01.0001 00:00:00' rather than null. With no such element the field stays null.
		/// </summary>
		public void getIssueDate()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("et_anfang", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					et_anfang = xTr.ReadInnerXml();
					DateTime et_anfang_tmp = new DateTime();
					DateTime.TryParse(et_anfang, out et_anfang_tmp);
					et_anfang_tmp = new DateTime(et_anfang_tmp.Year, et_anfang_tmp.Month, et_anfang_tmp.Day, 0, 0, 0);

					et_anfang = et_anfang_tmp.ToString("dd.MM.yyyy HH:mm:ss");

					break;
				}
			}
		}

		/// <summary>
		/// For &lt;name&gt;Geburtstag Verstorbener&lt;/name&gt;&lt;value&gt;X&lt;/value&gt;,
		/// ReadInnerXml leaves the reader on the value start tag, the loop's Read moves to its
		/// text, and X is parsed and cut to midnight. Unparseable text becomes '01.01.0001
		/// 00:00:00'; a missing label returns null.
		/// </summary>
		public string getBirthDate()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Geburtstag Verstorbener", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						birthday = xTr.Value;
						DateTime tmpBirthday = new DateTime();
						DateTime.TryParse(birthday, out tmpBirthday);
						tmpBirthday = new DateTime(tmpBirthday.Year, tmpBirthday.Month, tmpBirthday.Day, 0, 0, 0);
						birthday = tmpBirthday.ToString("dd.MM.yyyy HH:mm:ss");
						break;
					}
				}
			}
			return birthday;
		}

		/// <summary>
		/// Same steps as getBirthDate for the label 'Sterbetag Verstorbener'.
		/// </summary>
		public string getDayOfDeathDate()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Sterbetag Verstorbener", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						dayofdeath = xTr.Value;
						DateTime tmpDayofdeath = new DateTime();
						DateTime.TryParse(dayofdeath, out tmpDayofdeath);
						tmpDayofdeath = new DateTime(tmpDayofdeath.Year, tmpDayofdeath.Month, tmpDayofdeath.Day, 0, 0, 0);
						dayofdeath = tmpDayofdeath.ToString("dd.MM.yyyy HH:mm:ss");
						break;
					}
				}
			}
			return dayofdeath;
		}

		/// <summary>
		/// Label scan shared by the methods below. An element whose tag contains 'name' and whose
		/// inner XML contains the label raises the flag, both checks case-insensitive. The next
		/// node that is not such an element supplies its Value. Here the label is 'stichwort' and
		/// the raw text is kept, not mapped to a code.
		/// </summary>
		public string getType()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("stichwort", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						type = xTr.Value;
						break;
					}
				}
			}
			return type;
		}

		/// <summary>
		/// The label 'Name' matches partly and in any case. The first name element whose text
		/// contains 'name' anywhere, for instance 'Vorname Verstorbener', raises the flag.
		/// </summary>
		public string getPersonName()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						personname = xTr.Value;
						break;
					}
				}
			}
			return personname;
		}

		/// <summary>
		/// The full label makes only the first-name pair match; stays null when absent.
		/// </summary>
		public string getFirstName()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Vorname Verstorbener", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						firstname = xTr.Value;
						break;
					}
				}
			}
			return firstname;
		}

		/// <summary>
		/// Fills Lastname from the pair labelled 'Nachname Verstorbener'.
		/// </summary>
		public string getLastName()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Nachname Verstorbener", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						lastname = xTr.Value;
						break;
					}
				}
			}
			return lastname;
		}

		/// <summary>
		/// Fills Birthname from the pair labelled 'Geburtsname Verstorbener'.
		/// </summary>
		public string getBirthName()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Geburtsname Verstorbener", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						birthname = xTr.Value;
						break;
					}
				}
			}
			return birthname;
		}

		/// <summary>
		/// Fills Location from the pair labelled 'Sterbeort Verstorbener'.
		/// </summary>
		public string getLocation()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Sterbeort Verstorbener", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						location = xTr.Value;
						break;
					}
				}
			}
			return location;
		}

		/// <summary>
		/// Checks every name element containing 'sonderbehandlung' without stopping at a match.
		/// </summary>
		public void getPremium()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));

			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("sonderbehandlung", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						// ReadInnerXml already moved the reader past the matched element, so this
						// is the following node's markup; 'BP' is searched from index 7 on.
						string tmp = xTr.ReadOuterXml();
						if (tmp.Length >= 7 && tmp.IndexOf("BP", 7, System.StringComparison.OrdinalIgnoreCase) != -1)
						{
							isPremium = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Joins the inner XML of every element whose tag contains 'quelle' with commas, so
		/// elements holding A and B give 'A,B'. The field is not cleared first, so a further call
		/// adds to the earlier result.
		/// </summary>
		public void getbookingArea()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("quelle", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (bookingArea == null | bookingArea == String.Empty)
						bookingArea = xTr.ReadInnerXml();
					else
						bookingArea = bookingArea + "," + xTr.ReadInnerXml();
				}
			}
		}

		/// <summary>
		/// With '&lt;![CDATA[\r\nText\r\n]]&gt;' the opening marker is removed and trailing ']' and
		/// '&gt;' characters are trimmed. Leading and trailing line breaks and tabs then go,
		/// leaving 'Text'.
		/// </summary>
		public string getText()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("rohtext", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					text = xTr.ReadInnerXml().Replace("<![CDATA[", "").TrimEnd(new Char[] { '>', ']' });
					text = text.Trim(new char[] { '\r', '\n', '\t' });
					break;
				}
			}
			return text;
		}

		/// <summary>
		/// The match is exact and case-sensitive. Only an element named 'action' whose inner XML is
		/// exactly 'delete' gives false; other content or surrounding whitespace gives true.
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

		/// <summary>
		/// Uses the id attribute of the first element whose tag contains 'anzeigennummer'.
		/// GetAttribute gives null when that element has no id.
		/// </summary>
		public void getAdNo()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("anzeigennummer", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					adNumber = xTr.GetAttribute("id");
					break;
				}
			}
		}

		/// <summary>
		/// Re-scans for the ad number, overwriting AdNumber, and returns it.
		/// </summary>
		public string getAdNoForStorno()
		{
			getAdNo();
			return adNumber;
		}
		/// <summary>
		/// Label scan for 'gp-nr' into PartnerNo; null when absent.
		/// </summary>
		public void getPartnerNo()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("gp-nr", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						partnerNo = xTr.Value;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Checks elements whose tag contains 'grafik' and reads their address attribute into
		/// PdfTitle.
		/// </summary>
		public void getPDF()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("grafik", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					pdfTitle = xTr.GetAttribute("address");
					// Stops at the first grafik element pointing to a PDF; otherwise the last
					// grafik address seen is kept, which may not be a PDF or may be null.
					if (pdfTitle != null && pdfTitle.Length > 4 && pdfTitle.EndsWith("pdf", System.StringComparison.OrdinalIgnoreCase))
						break;
				}
			}
		}
	}
}
