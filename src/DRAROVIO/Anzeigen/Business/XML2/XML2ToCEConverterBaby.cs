/*
 * Reads an XML2 file into a sorted list of ClassifiedEntityBA objects. Each classified element in
 * the given namespace gets its base fields from child elements and its attribute table from
 * attribute elements, then goes through the entity's convertHashTable and validateClassified.
 * Entries that fail either step are reported in a dialog and left out. Any exception stops the
 * whole file and yields an empty list, so entries already built are lost as well.
 */
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using DRAROVIO.Anzeigen.Business.XML2;


namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    class XML2ToCEConverterBaby : IXml2ToCEConverter
    {
        LHConfig _lhCon;

        public XML2ToCEConverterBaby(LHConfig lhCon)
        {
            _lhCon = lhCon;
        }

        public ArrayList convertXML2ToCEArrayList(string strXMLFilePath, string strNameSpace)
        {
            try
            {
                ArrayList entities = new ArrayList();
                var path = Path.GetDirectoryName(strXMLFilePath);

                var doc = XElement.Load(strXMLFilePath);
                XNamespace ns = (XNamespace)strNameSpace;

                // The query is lazy, so the counting loop and the main loop each enumerate the
                // elements again.
                var classifies = from classified in doc.Elements(ns + "classified") select classified;
                int cnt = 0;
                foreach (XElement e in classifies)
                    cnt++;
                IFLogger.logDebugMsg(cnt + " Einträge (Classified-Entities) in XML2 vorgefunden.");

                foreach (XElement classified in classifies)
                {
                    ClassifiedEntityBA classifiedEntity = new ClassifiedEntityBA(classified, path);

                    // source and extid are required: if either element is missing, .Value throws
                    // and the whole file returns an empty list.
                    classifiedEntity._strSource = classified.Element(ns+ "source").Value;
                    classifiedEntity._strExtID = classified.Element(ns + "extid").Value;
                    if (classified.Element(ns + "category") != null && classified.Element(ns + "category").Value.ToString() != "")
                        classifiedEntity._iCategory = (int)classified.Element(ns + "category");


                    if (classified.Element(ns + "zipcode") != null && classified.Element(ns + "zipcode").Value.ToString() != "")
                        classifiedEntity._strZipCode = classified.Element(ns + "zipcode").Value;

                    if (classified.Element(ns + "image") != null && classified.Element(ns + "image").Value.ToString() != "")
                        classifiedEntity.FileNameEPS = classified.Element(ns + "image").Value;

                    if (classified.Element(ns + "subject") != null && classified.Element(ns + "subject").Value.ToString() != "")
                        classifiedEntity._strSubject = classified.Element(ns + "subject").Value;

                    if (classified.Element(ns + "body") != null && classified.Element(ns + "body").Value != "")
                        classifiedEntity._strBody = classified.Element(ns + "body").Value;

                    var attributes = from obiattributes in classified.Elements(ns + "attribute") select obiattributes;
                    // Every attribute element needs a key attribute; the key maps to the element's
                    // text.
                    foreach (XElement attribute in attributes)
                        classifiedEntity._hashAttributes.Add(attribute.Attribute("key").Value, attribute.Value);

                    // Validation runs only after conversion has succeeded, and each failure shows
                    // its own message.
                    if (!classifiedEntity.convertHashTable())
                        MessageBox.Show("Fehler beim Umwandeln der Attribute-Hashtable eines CE-Obj. " + classifiedEntity.ToString());
                    else if (!classifiedEntity.validateClassified())
                        MessageBox.Show("Fehler beim Validieren eines CE-Obj " + classifiedEntity.ToString());
                    else
                        entities.Add(classifiedEntity);
                }
                entities = sortiereCEsNachLfdNr(entities);




                return entities;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Umwandeln von XML2 in CE-Objekte. " + ex.Message);
                return new ArrayList();
            }
        }

        /// <summary>
        /// Sorts in 1000 passes, one for each value from 0 to 999: each pass moves the entries with
        /// that number into the result and carries the rest on. Equal numbers keep their input
        /// order, and entries numbered outside 0 to 999 are left out of the result. Example:
        /// numbers 3, 1, 3 give 1 and then both 3s in their original order.
        /// </summary>
        ArrayList sortiereCEsNachLfdNr(ArrayList _aryIn)
        {
            ArrayList sortedArray = new ArrayList();
            ArrayList tempArray = new ArrayList();

            for (int i = 0; i < 1000; i++)
            {
                foreach (ClassifiedEntityBA obCE in _aryIn)
                {

                    if (obCE.SequenceNumber == i)
                        sortedArray.Add(obCE);
                    else
                        tempArray.Add(obCE);
                }
                _aryIn = tempArray;
                tempArray = new ArrayList();
            }
            return sortedArray;

        }


    }
}
