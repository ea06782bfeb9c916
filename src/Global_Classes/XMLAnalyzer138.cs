/*
 * Loads one XML ad file, removes its DOCTYPE declaration, parses it into an XmlDocument and fills
 * the string fields behind the properties. Most values are found by fixed child positions under
 * the first Motif element. The constructor runs the extractors one after another. Each extractor
 * reads the shared document and writes only its own fields, so their order does not matter. Each
 * extractor the constructor calls catches and logs its own exceptions, so a missing node leaves
 * just that property null while the rest still fill. A parse failure is logged and rethrown
 * instead, so no object results. Other public methods scan the document on demand with a
 * forward-only reader.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;


namespace ImportApp.Global_Classes
{
	class XMLAnalyzer138
	{
		/// <summary>
		/// Parsed document built once by the constructor; every extraction method reads from it and
		/// none of them changes it.
		/// </summary>
		protected XmlDocument xDoc;
		/// <summary>
		/// Replaced with a fresh XmlTextReader over xDoc.OuterXml at the start of each scanning
		/// method, so no method depends on where an earlier one left the reader.
		/// </summary>
		XmlTextReader xTr;
		string _strET_anfang;
		string _strAnnounceType;
		string _strAnnounceRubrik;
		string text;
		string _strAdNumber;
		string partnerNo;
		string _strPdfTitle;
		string _strJPGFile;
		string xmlFile;
		/// <summary>
		/// Only ever set to true, by getPremium; nothing in this class sets it back to false.
		/// </summary>
		bool isPremium;
		string customerMail;

		string _strFirstName;
		string _strLastName;
		string _strMaidenName;
		string _strBirthday;
		string _strDayOfDeath;
		string _strSterbeOrt;
		string _strAusgabe;
		string _strSterbeZIP;

		public string AnnounceRubrik
		{
			get { return _strAnnounceRubrik; }
			set { _strAnnounceRubrik = value; }
		}

		public string SterbeZIP
		{
			get { return _strSterbeZIP; }
			set { _strSterbeZIP = value; }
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

		public string PersonFirstName
		{
			get { return _strFirstName; }
			set { _strFirstName = value; }
		}

		public string PersonLastName
		{
			get { return _strLastName; }
			set { _strLastName = value; }
		}

		public string PersonMaidenName
		{
			get { return _strMaidenName; }
			set { _strMaidenName = value; }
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
			get { return _strPdfTitle; }
			set { _strPdfTitle = value; }

		}

		public string JPGPath
		{
			get { return _strJPGFile; }
			set { _strJPGFile = value; }
		}

		public string PartnerNo
		{
			get { return partnerNo; }
			set { partnerNo = value; }
		}

		public string AdNumber
		{
			get { return _strAdNumber; }
			set { _strAdNumber = value; }
		}
		public string Type
		{
			get { return _strAnnounceType; }
			set { _strAnnounceType = value; }
		}
		public string Text
		{
			get { return text; }
			set { text = value; }
		}
		public string Et_anfang
		{
			get { return _strET_anfang; }
			set { _strET_anfang = value; }
		}

		public XMLAnalyzer138(string pathToXml)
		{
			// this parameter save path to xml file for wich the class was created
			// loading XML file

			StreamReader sr = new StreamReader(pathToXml, Encoding.Default);
			string s;
			s = sr.ReadToEnd();
			sr.Close();

			//strip external references
			if (s.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
			{
				// Cuts from the DOCTYPE start through the first '>' after it and trims line breaks
				// left before it, so LoadXml never sees the declaration. tmpIndex2 is relative to
				// tmpIndex, hence the sum plus one to step past the '>'.
				int tmpIndex = s.IndexOf("<!DOCTYPE", 0, System.StringComparison.OrdinalIgnoreCase);
				int tmpIndex2 = s.Substring(tmpIndex).IndexOf(">", 0, System.StringComparison.OrdinalIgnoreCase);
				s = s.Substring(0, tmpIndex).TrimEnd(new char[] { '\r', '\n' }) + s.Substring(tmpIndex + tmpIndex2 + 1);
			}

			//
			// Create an XML document object
			//
			xDoc = new XmlDocument();
			// Load the XML file 
			try
			{
				xDoc.LoadXml(s);
			}
			catch (Exception except)
			{
				// Logs the path and the full exception, then rethrows, so the caller sees the
				// parse failure instead of getting a half-built object.
				IFLogger.logError("FEHLER IN XML: " + pathToXml, false);
				IFLogger.logError(except.ToString(), false);
				throw;
			}

			// Each call below fills its own fields and logs and swallows its own errors; a failing
			// one leaves its property null without stopping the others.
			setDeceasedNamen();
			getIssueDate();
			getText();
			getType();
			getRubrik();
			getAdNo();
			getPartnerNo();
			getJPG();

			// Only the file name without directory is kept, and only after loading succeeded.
			xmlFile = Path.GetFileName(pathToXml);
		}

		/// <summary>
		/// Path: first Motif element, its first child, that node's third child, then its sixth
		/// child, whose strCustId attribute becomes the rubric. XmlNodeList.Item returns null past
		/// the end, so a shorter structure ends in a NullReferenceException that the catch logs,
		/// leaving the rubric null.
		/// </summary>
		private void getRubrik()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("Motif");
				XmlNode motif = nl.Item(0);
				XmlNode parameter = motif.ChildNodes.Item(0);
				XmlNode placementRules = parameter.ChildNodes.Item(2);
				XmlNode chronological = placementRules.ChildNodes.Item(5);
				string rubrik = chronological.Attributes["strCustId"].Value;
				_strAnnounceRubrik = rubrik;
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}
		}

		/// <summary>
		/// Reads strKeyword from the third child of the first Motif child, removes every
		/// 'Traueranzeige ' and 'Danksagung ' occurrence and splits the rest on single spaces.
		/// Exactly two parts become first and last name, so 'Traueranzeige A B' gives 'A' and 'B'.
		/// Any other count, such as 'A B C' or 'A  B' with a doubled space, puts the whole
		/// remaining string into the first name and leaves the last name unset.
		/// </summary>
		public void setDeceasedNamen()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("Motif");
				XmlNode motif = nl.Item(0);
				XmlNode parameter = motif.ChildNodes.Item(0);
				XmlNode placementRules = parameter.ChildNodes.Item(2);

				string fullName = placementRules.Attributes["strKeyword"].Value;

				//WHEN Todesanzeige or Danksagung
				fullName = fullName.Replace("Traueranzeige ", "");
				fullName = fullName.Replace("Danksagung ", "");

				string[] names = fullName.Split(' ');

				if (names.Length == 2)
				{
					_strFirstName = names[0];
					_strLastName = names[1];
				}
				else
				{
					_strFirstName = fullName;
				}
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}
		}

		private void getAnnounceRubrik()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("Rubriknr", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					_strAnnounceRubrik = xTr.ReadInnerXml().Trim();
					break;
				}
			}
		}



		// *Begin* methods for extracting information from XML

		// checks the special cases (characters "&amp" and "&euro;" missing the ending ";" or ") "

		private string handleConformity(string tmp)
		{
			// each character separately passed through

			string result = tmp;
			string workString = String.Empty;
			for (int i = 0; i < tmp.Length; i++)
			{
				if (tmp[i] == '&')
				{
					if (i + 1 < tmp.Length)
					{
						// A '&' not followed by 'a' is written as "&amp;" and the '&' itself is
						// dropped from the copy.
						if (tmp[i + 1] != 'a')
						{
							workString += "&amp;";
							continue;
						}
						if (i + 2 < tmp.Length)
						{
							continue;
						}
						workString += "&amp;";
						continue;
					}
					workString += "&amp;";
					continue;
				}
				workString += tmp[i].ToString();
			}
			return workString;
		}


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
		/// Reads dtmPubDateBegin from the fifth child of the same node setDeceasedNamen uses. The
		/// value is assumed to start as YYYY-MM-DD: characters 8-9, 5-6 and 0-3 are rearranged, so
		/// 'YYYY-MM-DD...' becomes 'DD.MM.YYYY 00:00:00'. A value shorter than ten characters makes
		/// Substring throw; the catch logs it and Et_anfang stays null.
		/// </summary>
		public void getIssueDate()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("Motif");
				XmlNode motif = nl.Item(0);
				XmlNode parameter = motif.ChildNodes.Item(0);
				XmlNode prodTimePeriod = parameter.ChildNodes.Item(2);
				XmlNode pubSchedule = prodTimePeriod.ChildNodes.Item(4);

				string pubDate = pubSchedule.Attributes["dtmPubDateBegin"].Value;

				_strET_anfang = pubDate.Substring(8, 2) + "." + pubDate.Substring(5, 2) + "." + pubDate.Substring(0, 4) + " 00:00:00";
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}

		}

		/// <summary>
		/// Returns null rather than an empty list when the document has no 'classified' element, so
		/// callers must test for null.
		/// </summary>
		public XmlNodeList getClassifiedNode()
		{
			XmlNodeList nl = xDoc.GetElementsByTagName("classified");

			if (nl != null && nl.Count > 0)
				return nl;

			return null;
		}

		/// <summary>
		/// Reads strName from the same node getRubrik uses. 'Todesanzeigen' becomes 'TA' and
		/// 'Danksagungen' becomes 'DS'; any other value leaves Type unchanged, which is null after
		/// construction.
		/// </summary>
		public void getType()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("Motif");
				XmlNode motif = nl.Item(0);
				XmlNode parameter = motif.ChildNodes.Item(0);
				XmlNode placementRules = parameter.ChildNodes.Item(2);
				XmlNode chronological = placementRules.ChildNodes.Item(5);

				string type = chronological.Attributes["strName"].Value;

				switch (type)
				{
					case "Todesanzeigen":
						_strAnnounceType = "TA";
						break;
					case "Danksagungen":
						_strAnnounceType = "DS";
						break;
				}
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}
		}

		/// <summary>
		/// Looks at every element whose tag contains 'name' in any case and whose content contains
		/// 'sonderbehandlung'. The loop does not stop at a match.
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
						// ReadInnerXml has already moved the reader to the node after the matched
						// element, so this captures the following node's markup; 'BP' is then
						// searched from index 7 on.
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
		/// Label scan: with &lt;name&gt;Belegung&lt;/name&gt;&lt;value&gt;X&lt;/value&gt;,
		/// ReadInnerXml leaves the reader on the value start tag, the loop's next Read reaches its
		/// text node, and 'X' is stored in Ausgabe. Returns null when no such label exists.
		/// </summary>
		public string getbookingArea()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			bool flag = false;
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("name", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					if (xTr.ReadInnerXml().IndexOf("Belegung", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
					{
						flag = true;
					}
				}
				else
				{
					if (flag)
					{
						_strAusgabe = xTr.Value;
						break;
					}
				}
			}

			return _strAusgabe;
		}

		/// <summary>
		/// InnerText of the first RawText element: nested markup is dropped and CDATA content comes
		/// through as plain text. A missing element is logged and Text stays null.
		/// </summary>
		public void getText()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("RawText");
				XmlNode rawText =  nl.Item(0);
				text = rawText.InnerText;
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}
			
		}

		/// <summary>
		/// Returns false as soon as any element's tag contains 'action' in any case, whatever its
		/// content; returns true only when no such element exists.
		/// </summary>
		public bool checkStorno()
		{
			xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
			while (xTr.Read())
			{
				if (xTr.NodeType == XmlNodeType.Element && xTr.Name.IndexOf("action", 0, System.StringComparison.OrdinalIgnoreCase) != -1)
				{
					return false;

				}
			}
			return true;
		}

		/// <summary>
		/// Order number from the nOrderCustId attribute on the first child of the first Motif
		/// element.
		/// </summary>
		public void getAdNo()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("Motif");
				XmlNode motif = nl.Item(0);
				XmlNode parameter = motif.ChildNodes.Item(0);

				_strAdNumber = parameter.Attributes["nOrderCustId"].Value;
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}
		}

		/// <summary>
		/// Re-reads the order number from the document, overwriting AdNumber, and returns it.
		/// </summary>
		public string getAdNoForStorno()
		{
			getAdNo();
			return _strAdNumber;
		}
		/// <summary>
		/// Reads the kId attribute of the second child (index 1) of the first Motif child.
		/// </summary>
		public void getPartnerNo()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("Motif");
				XmlNode motif = nl.Item(0);
				XmlNode parameter = motif.ChildNodes.Item(0);
				XmlNode dealDefinition = parameter.ChildNodes.Item(1);

				partnerNo = dealDefinition.Attributes["kId"].Value;
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}
		}


        /// <summary>
        /// Reads strPathName from the first child of the first Images element.
        /// </summary>
        public void getJPG()
		{
			try
			{
				xTr = new XmlTextReader(new StringReader(xDoc.OuterXml));
				XmlNodeList nl = xDoc.GetElementsByTagName("Images");
				XmlNode grafik = nl.Item(0);
				XmlNode image = grafik.ChildNodes.Item(0);
				string href = image.Attributes["strPathName"].Value;

				// Drops everything up to and including the first backslash only, so 'a\b\c.jpg'
				// becomes 'b\c.jpg'. Without a backslash IndexOf gives -1 and Substring(0) keeps
				// the whole path.
				href = href.Substring(href.IndexOf("\\") + 1);

				_strJPGFile = href;
				// The replace is case-sensitive, so a name ending in '.JPG' yields a PdfTitle
				// equal to the image path.
				_strPdfTitle = href.Replace(".jpg", ".pdf");
			}
			catch (Exception ex)
			{
				IFLogger.logError(ex.Message, false);
			}
		}
    }
}
