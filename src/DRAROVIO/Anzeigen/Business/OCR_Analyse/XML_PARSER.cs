/*
 * Reads classified entries from an XML file into Human records and writes chosen records out as a
 * classifieds XML. On the way out, non-PDF images are converted to single-page PDFs with
 * iTextSharp. The static FAILED_PDF counts images that were not converted, and the static REGIONS
 * caches a region list fetched through a web service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Security;
using System.Web.Services;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse
{
	class XML_PARSER
	{					
		/// <summary>
		/// Raised by GENERATE_PDF and not reset in this class, so it keeps growing across calls.
		/// </summary>
		public static int FAILED_PDF = 0;
                     
		public static bool REGIONS_AVAILABLE  = false;
		/// <summary>
		/// Stays null until GET_REGIONS receives a non-empty list; REGIONS_AVAILABLE becomes true
		/// at that moment.
		/// </summary>
		public static  List<String> REGIONS = null;

		public static List<RTFDOC_ANALYSER.Human> ANALYZE(string file)
		{
			List<RTFDOC_ANALYSER.Human> humanObj = new List<RTFDOC_ANALYSER.Human>();
			List<string> fileReferences = new List<string>();

			XmlDocument x = new XmlDocument();
			x.Load(file);
			XmlNodeList classified = x.GetElementsByTagName("classified");

			foreach (XmlNode n in classified)
			{
				RTFDOC_ANALYSER.Human hu = new RTFDOC_ANALYSER.Human();
				if (n.HasChildNodes == false)
				{
					continue;
				}
				// skip marks the record to be dropped. The continue statements below only move to
				// the next child, so later children are still read before the check after the
				// loop.
				bool skip = false;
				foreach (XmlNode nn in n.ChildNodes)
				{
					if (nn.Name.ToLower() == "source")
					{
                        hu.source = nn.InnerText;
					}
					if (nn.Name.ToLower() == "extid")
                        hu.extid = nn.InnerText;

					if (nn.Name.ToLower() == "image")
					{
						hu.filename = nn.InnerText;
                        hu.image = nn.InnerText;
						// The image must resolve inside the XML file's own folder and exist there;
						// a name like ..\x.jpg or a missing file drops the entry. An entry with no
						// image element is kept.
						if (!IsInsideFolder(Path.GetDirectoryName(file), hu.filename) || !File.Exists(Path.GetDirectoryName(file) + "\\" + hu.filename))
						{
							skip = true;
							continue;
						}
						else
						{
							// Only the first entry naming a given image is kept. The comparison is
							// case-sensitive, so A.jpg and a.jpg count as different.
							if (!(fileReferences.Contains(hu.filename)))
								fileReferences.Add(hu.filename);
							else
                            {
								skip = true;
								continue;
							}
						}
					}
					if (nn.Name.ToLower() == "issues")
					{
						if (nn.HasChildNodes)
						{
							foreach (XmlNode nn1 in nn.ChildNodes)
							{
                                // Issue texts are joined with commas in document order, so
                                // children A and B give A,B.
                                hu.area = hu.area + nn1.InnerText + ",";
							}
                            hu.area = hu.area.TrimEnd(',');
						}
					}

					if (nn.Name.ToLower() == "attribute")
					{
						// An attribute element without a key attribute throws
						// NullReferenceException, which aborts the whole parse.
						if (nn.Attributes["key"].Value.Trim().ToLower() == "od_base_rubrik")
						{
                            hu.rubrik = nn.InnerText;
						}
						else if (nn.Attributes["key"].Value.Trim().ToLower() == "od_base_date_published")
						{
							DateTime outdt = DateTime.MinValue;
							if (DateTime.TryParseExact(nn.InnerText, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out outdt))
							{
                                hu.etDay = outdt;
							}
						}
					}
				}
				if (skip)
				{
					continue;
				}
				humanObj.Add(hu);

			}
			return humanObj;
		}

		/// <summary>
		/// Builds the whole document as one string and replaces the target file. Only records with
		/// isDone true and isAdvertise false are written. Dates are written as yyyyMMdd, or left
		/// empty when they equal DateTime.MinValue. The method returns true or throws.
		/// </summary>
		public static bool WRITE_XML2(List<RTFDOC_ANALYSER.Human> humans, string file)
		{
			string doc = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" + "<classifieds xmlns:xsi=\"http://wwww.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.obit-format.example/iff/1.0/iff http://www.obit-format.example/iff/1.0/iff.xsd\" creation=\"2009-12-30T12:30:30\" version=\"1.0\" customer=\"Sample Media Group\" xmlns=\"http://www.obit-format.example/iff\">";

			foreach (RTFDOC_ANALYSER.Human hum in humans)
			{

				if (hum.isDone && hum.isAdvertise == false)
				{
					// Values are escaped, so a name containing & or < stays well-formed.
					doc = doc + "\r\n\t<classified>\r\n" + "\t\t<source>" + (!string.IsNullOrEmpty(hum.source) ? SecurityElement.Escape(hum.source) : "") + "</source>\r\n" + "\t\t<extid>" + (!string.IsNullOrEmpty(hum.extid) ? SecurityElement.Escape(hum.extid) : "") + "</extid>\r\n" + "\t\t<category></category>\r\n" + "\t\t<zipcode></zipcode>\r\n" + "\t\t<phone></phone>\r\n" + "\t\t<image>" + (!string.IsNullOrEmpty(hum.image) ? SecurityElement.Escape(GENERATE_PDF(Path.GetDirectoryName(file), hum.image)) : "") + "</image>\r\n" + "\t\t<subject></subject>\r\n" + "\t\t<body></body>\r\n" + "\t\t<attribute key=\"od_base_rubrik\">" + (!string.IsNullOrEmpty(hum.rubrik) ? SecurityElement.Escape(hum.rubrik) : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_base_bunit\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_firstname\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_lastname\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_street\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_street_number\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_location\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_date_published\">" + (hum.etDay != DateTime.MinValue ? hum.etDay.ToString("yyyyMMdd") : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_deceased_firstname\">" + (!string.IsNullOrEmpty(hum.firstname) ? SecurityElement.Escape(hum.firstname) : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_deceased_lastname\">" + (!string.IsNullOrEmpty(hum.lastname) ? SecurityElement.Escape(hum.lastname) : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_deceased_maiden\">" + (!string.IsNullOrEmpty(hum.birthname) ? SecurityElement.Escape(hum.birthname) : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_deceased_zip\"></attribute>\r\n" + "\t\t<attribute key=\"od_deceased_dayofbirth\">" + (hum.birthdate != DateTime.MinValue ? hum.birthdate.ToString("yyyyMMdd") : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_deceased_dayofdeath\">" + (hum.deathdate != DateTime.MinValue ? hum.deathdate.ToString("yyyyMMdd") : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_deceased_promi\">false</attribute>\r\n" + "\t\t<attribute key=\"od_deceased_location\">" + (!string.IsNullOrEmpty(hum.deathcity) ? SecurityElement.Escape(hum.deathcity) : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_base_booking_area\">" + (!string.IsNullOrEmpty(hum.area) ? SecurityElement.Escape(hum.area) : "") + "</attribute>\r\n" + "\t\t<attribute key=\"od_base_customer_email\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_partner_code\"></attribute>\r\n" + "\t\t<attribute key=\"od_lfd\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_fulltext\"></attribute>\r\n" + "\t\t<attribute key=\"od_base_premium\"></attribute>\r\n" + "\t</classified>";
				}
			}

			doc += "\r\n</classifieds>";

			if (File.Exists(file))
                File.Delete(file);

            // WriteAllText writes UTF-8 without a byte order mark, matching the encoding the
            // header declares.
            File.WriteAllText(file, doc);

			return true;
		}

		 
		/// <summary>
		/// Every path returns the base name with .pdf, whether or not a file was written;
		/// FAILED_PDF is raised on each path where none was.
		/// </summary>
		static string GENERATE_PDF(string directory, string fileWithOutDirectory)
		{

			// The extension check is a substring match after lower-casing, so .PDF and .pdf names
			// come back unchanged and no file is read.
			if (Path.GetExtension(fileWithOutDirectory).ToLower().IndexOf("pdf") != -1)
			{
				return fileWithOutDirectory;
			}

			try
			{
				// Images are read from the parent of the output folder, while the PDF is written
				// into the output folder itself. For C:\out\data\list.xml, images come from C:\out
				// and PDFs go to C:\out\data.
				string sourceFolder = new DirectoryInfo(directory).Parent.FullName;
				if (!IsInsideFolder(sourceFolder, fileWithOutDirectory))
				{
					FAILED_PDF += 1;
					return Path.GetFileNameWithoutExtension(fileWithOutDirectory) + ".pdf";
				}

				Document document = new Document();
				PdfWriter writer = null;

				// FileMode.Create overwrites an existing PDF, so photo.jpg and photo.png both end
				// up as the same photo.pdf.
				using (var fs = new FileStream(directory + "\\" + Path.GetFileNameWithoutExtension(fileWithOutDirectory) + ".pdf", FileMode.Create, FileAccess.Write, FileShare.None))
				{
					writer = PdfWriter.GetInstance(document, fs);
					document.Open();
					using (var fileStream = new FileStream(sourceFolder + "\\" + fileWithOutDirectory, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(fileStream);
						// Keeps the aspect ratio within 400 by 600 points: an 800 by 1200 image
						// becomes 400 by 600, and a 1000 by 1000 image becomes 400 by 400.
						image.ScaleToFit(400, 600);
						image.SetAbsolutePosition(0, 0);
						//Define document page size same as image
						document.SetPageSize(new iTextSharp.text.Rectangle(0, 0, image.ScaledWidth, image.ScaledHeight));
						// Starting the page here applies the size set just above, so the page
						// matches the scaled image.
						document.NewPage();
						writer.DirectContent.AddImage(image);
					}
					document.Close();
				}
			}
			catch (Exception ex)
			{
				FAILED_PDF += 1;
			}

			return Path.GetFileNameWithoutExtension(fileWithOutDirectory) + ".pdf";
		}

		/// <summary>
		/// Both paths are normalised with GetFullPath, and the candidate must start with the base
		/// plus a trailing separator. With base C:\in, a.jpg gives true and ..\b.jpg gives false,
		/// and the separator keeps C:\in2 from matching. Paths that GetFullPath rejects give false.
		/// </summary>
		private static bool IsInsideFolder(string baseDirectory, string relativePath)
		{
			try
			{
				string root = Path.GetFullPath(baseDirectory + "\\");
				string full = Path.GetFullPath(baseDirectory + "\\" + relativePath);
				return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Fetches once and caches the result in statics, so later calls get that list whatever id
		/// they pass. An empty result or an exception leaves REGIONS null; the next call then tries
		/// again, and callers must handle null.
		/// </summary>
		public static List<string> GET_REGIONS(int licenceholderID)
		{
			try
			{
				if ((REGIONS == null))
				{
					string[] tmp = GlobalHelper.Webservice.getAllCitysForImport(licenceholderID).strings;
					if (tmp.Length > 0)
					{
						REGIONS = tmp.ToList();
						REGIONS_AVAILABLE = true;
					}
				}
			}
			catch (Exception ex)
			{

			}
			return REGIONS;
		}
	}

}
