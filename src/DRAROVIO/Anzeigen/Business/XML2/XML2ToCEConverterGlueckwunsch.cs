/*
 * Reads an XML2 file into a list of ClassifiedEntityGw objects ordered by sequence number. For
 * each classified element in the given namespace, it fills the entity's base fields from child
 * elements and its attribute table from attribute elements, then runs ConvertHashTable and
 * ValidateClassified. Any exception while reading stops the whole file and returns an empty list,
 * which discards entries already built.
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
    class XML2ToCEConverterGlueckwunsch : IXml2ToCEConverter
    {
        LHConfig _lhCon;

        public XML2ToCEConverterGlueckwunsch(LHConfig lhCon)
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

                // The query is lazy, so the count below and the main loop each enumerate the
                // elements afresh.
                var classifies = from classified in doc.Elements(ns + "classified") select classified;
                int cnt = 0;
                foreach (XElement e in classifies)
                    cnt++;
                // Logged before conversion, so the count includes entries that are rejected later.
                IFLogger.logDebugMsg(cnt + " Einträge (Classified-Entities) in XML2 vorgefunden.");

                foreach (XElement classified in classifies)
                {
                    ClassifiedEntityGw classifiedEntity = new ClassifiedEntityGw(classified, path);

                    // source and extid must exist; if either is missing, .Value throws and the
                    // whole file yields an empty list.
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

                    // An element that is missing or empty leaves the field at its previous value.
                    if (classified.Element(ns + "body") != null && classified.Element(ns + "body").Value != "")
                        classifiedEntity._strBody = classified.Element(ns + "body").Value;

                    var attributes = from obiattributes in classified.Elements(ns + "attribute") select obiattributes;
                    foreach (XElement attribute in attributes)
                        classifiedEntity._hashAttributes.Add(attribute.Attribute("key").Value, attribute.Value);

                    // A failing check shows a message box and the entry
                    // is not added below.
                    if (!classifiedEntity.ConvertHashTable())
                    {
                        MessageBox.Show("Fehler beim Umwandeln der Attribute-Hashtable eines CE-Obj. " + classifiedEntity.ToString());
                        continue;
                    }
                    if (!classifiedEntity.ValidateClassified())
                    {
                        MessageBox.Show("Fehler beim Validieren eines CE-Obj " + classifiedEntity.ToString());
                        continue;
                    }

                    entities.Add(classifiedEntity);
                }
                // Sorting happens after all entries are collected, so rejected entries are already
                // gone.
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
        /// Sorts by sequence number 0 to 99. Entries numbered 100 or higher, or negative, are
        /// appended afterwards in their input order. Equal numbers keep their input order.
        /// </summary>
        ArrayList sortiereCEsNachLfdNr(ArrayList _aryIn)
        {
            ArrayList sortedArray = new ArrayList();
            ArrayList tempArray = new ArrayList();

            for (int i = 0; i < 100; i++)
            {
                foreach (ClassifiedEntityGw obCE in _aryIn)
                {

                    if (obCE.SequenceNumber == i)
                        sortedArray.Add(obCE);
                    else
                        tempArray.Add(obCE);
                }
                _aryIn = tempArray;
                tempArray = new ArrayList();
            }
            sortedArray.AddRange(_aryIn);
            return sortedArray;

        }


    }
}
