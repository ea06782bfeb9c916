using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    /// <summary>
    /// Converts an XML2 feed of wedding notices into ClassifiedEntityHZ objects, ordered by
    /// sequence number, as XML2ToCEConverterBaby does for birth notices.
    /// </summary>
    class XML2ToCEConverterHochzeit : IXml2ToCEConverter
    {
        LHConfig _lhCon;

        public XML2ToCEConverterHochzeit(LHConfig lhCon)
        {
            _lhCon = lhCon;
        }

        /// <summary>
        /// Returns only the entries that converted and validated; any exception (a missing source
        /// or extid, a non-numeric category) gives an empty list for the whole file.
        /// </summary>
        public ArrayList convertXML2ToCEArrayList(string strXMLFilePath, string strNameSpace)
        {
            try
            {
                XNamespace ns = strNameSpace;
                var classifieds = XElement.Load(strXMLFilePath).Elements(ns + "classified").ToList();
                IFLogger.logDebugMsg(classifieds.Count + " Einträge (Classified-Entities) in XML2 vorgefunden.");

                var entities = new ArrayList();
                foreach (XElement classified in classifieds)
                {
                    var ce = new ClassifiedEntityHZ(classified, Path.GetDirectoryName(strXMLFilePath));
                    ce._strSource = classified.Element(ns + "source").Value;
                    ce._strExtID = classified.Element(ns + "extid").Value;
                    if (GetValue(classified, ns + "category") != null)
                        ce._iCategory = (int)classified.Element(ns + "category");
                    ce._strZipCode = GetValue(classified, ns + "zipcode");
                    if (GetValue(classified, ns + "image") != null)
                        ce.FileNameEPS = GetValue(classified, ns + "image");
                    ce._strSubject = GetValue(classified, ns + "subject");
                    ce._strBody = GetValue(classified, ns + "body");

                    foreach (XElement attribute in classified.Elements(ns + "attribute"))
                        ce._hashAttributes.Add(attribute.Attribute("key").Value, attribute.Value);

                    if (!ce.convertHashTable())
                        MessageBox.Show("Fehler beim Umwandeln der Attribute-Hashtable eines CE-Obj. " + ce.ToString());
                    else if (!ce.validateClassified())
                        MessageBox.Show("Fehler beim Validieren eines CE-Obj " + ce.ToString());
                    else
                        entities.Add(ce);
                }

                // Sequence numbers 0 to 999 in order (equal numbers keep the file order); others
                // are dropped.
                return new ArrayList(entities.Cast<ClassifiedEntityHZ>()
                    .Where(ce => ce.SequenceNumber >= 0 && ce.SequenceNumber < 1000)
                    .OrderBy(ce => ce.SequenceNumber).ToList());
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Umwandeln von XML2 in CE-Objekte. " + ex.Message);
                return new ArrayList();
            }
        }

        /// <summary>
        /// The element's text, or null when the element is missing or empty.
        /// </summary>
        static string GetValue(XElement classified, XName name)
        {
            var element = classified.Element(name);
            return element == null || element.Value == "" ? null : element.Value;
        }
    }
}
