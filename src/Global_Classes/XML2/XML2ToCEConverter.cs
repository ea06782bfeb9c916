/*
 * Turns an XML2 file into a list of ClassifiedEntity objects ordered by their running number. Each
 * classified element directly under the root, in the caller's namespace, becomes one entity: child
 * elements fill its fields, its attribute elements fill its hashtable, and it is converted and
 * validated before being kept. Any exception during loading, parsing or sorting is logged and
 * yields an empty list. A conversion or validation failure instead shows a message box and stops
 * reading further elements.
 */
using System.Collections;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using System;
using System.Windows.Forms;

namespace ImportApp.Global_Classes.XML2
{
    class XML2ToCEConverter
    {
        public XML2ToCEConverter()
        {
        }

        public ArrayList convertXML2ToCEArrayList(string strXMLFilePath, string strNameSpace)
        {
            try
            {
                ArrayList aryListToReturn = new ArrayList();
                string strXMLBasePath = Path.GetDirectoryName(strXMLFilePath);
                
                XElement xpcin = XElement.Load(strXMLFilePath);
                XNamespace XMLNamespace = (XNamespace)strNameSpace;
                var obclassified =
                    from classified in xpcin.Elements(XMLNamespace + "classified")
                    select classified;
                // Walks the query once only to log how many elements were found; the loop below
                // evaluates the query again.
                int iCount = 0;
                foreach (var iterator in obclassified)
                {
                    iCount++;
                }
                IFLogger.logDebugMsg(iCount.ToString() + " Einträge (Classified-Entities) in XML2 vorgefunden.");
                foreach (var iterator in obclassified)
                {
                    ClassifiedEntity obCE = new ClassifiedEntity(iterator, strXMLBasePath);
                    // source and extid must be present: Element returns null for a missing one,
                    // reading Value then throws, and the whole call returns an empty list.
                    obCE._strSource = iterator.Element(XMLNamespace + "source").Value;
                    obCE._strExtID = iterator.Element(XMLNamespace + "extid").Value;
                    if (iterator.Element(XMLNamespace + "category") != null && iterator.Element(XMLNamespace + "category").Value.ToString() != "")
                    {
                        // The explicit int conversion parses the element text; non-numeric text
                        // throws and empties the result.
                        obCE._iCategory = (int)iterator.Element(XMLNamespace + "category");
                    }
                    if (iterator.Element(XMLNamespace + "zipcode") != null && iterator.Element(XMLNamespace + "zipcode").Value.ToString() != "")
                    {
                        obCE._strZipCode = iterator.Element(XMLNamespace + "zipcode").Value;
                    }
                    if (iterator.Element(XMLNamespace + "phone") != null && iterator.Element(XMLNamespace + "phone").Value.ToString() != "")
                    {
                        obCE._strPhone = iterator.Element(XMLNamespace + "phone").Value;
                    }
                    if (iterator.Element(XMLNamespace + "image") != null && iterator.Element(XMLNamespace + "image").Value.ToString() != "")
                    {
                        obCE.FileNameEPS = iterator.Element(XMLNamespace + "image").Value;
                    }
                    if (iterator.Element(XMLNamespace + "subject") != null && iterator.Element(XMLNamespace + "subject").Value.ToString() != "")
                    {
                        obCE._strSubject = iterator.Element(XMLNamespace + "subject").Value;
                    }
                    if (iterator.Element(XMLNamespace + "body") != null && iterator.Element(XMLNamespace + "body").Value != "")
                    {
                        obCE._strBody = iterator.Element(XMLNamespace + "body").Value;
                    }
                    var obiattributes =
                        from attributes in iterator.Elements(XMLNamespace + "attribute")
                        select attributes;
                    foreach (var iteratorattr in obiattributes)
                    {
                        // Each attribute element needs a key attribute, and a key repeated within
                        // one classified makes Hashtable.Add throw.
                        obCE._hashAttributes.Add(iteratorattr.Attribute("key").Value, iteratorattr.Value);
                    }
                    if (obCE.convertHashTable() == false)
                    {
                        MessageBox.Show("Fehler beim Umwandeln der Attribute-Hashtable eines CE-Obj. " + obCE.ToString());
                        // Stops reading at the first bad entity; the entities already collected
                        // are still sorted and returned.
                        break;
                    }
                    if (obCE.validateClassified() == false)
                    {
                        MessageBox.Show("Fehler beim Validieren eines CE-Obj " + obCE.ToString());
                        break;
                    }
                    aryListToReturn.Add(obCE);
                }
                aryListToReturn = this.sortiereCEsNachLfdNr(aryListToReturn);
                return aryListToReturn;
            }
            catch (Exception exp)
            {
                IFLogger.logError("Fehler beim Umwandeln von XML2 in CE-Objekte. " + exp.Message, false);
                return new ArrayList();
            }
        }

        /// <summary>
        /// Builds the ordered list in 100 passes, one for each running number from 0 to 99. Each
        /// pass moves entities with that number to the output and keeps the rest for the next pass,
        /// so equal numbers keep their input order. For example, numbers 2, 0, 2, 1 come out as 0,
        /// 1, 2, 2. An entity numbered outside 0 to 99 is never moved and is left out of the
        /// result.
        /// </summary>
        private ArrayList sortiereCEsNachLfdNr(ArrayList _aryIn)
        {
            ArrayList aryOut = new ArrayList();
            ArrayList aryReminder = new ArrayList();

            for (int iCounter = 0; iCounter < 100; iCounter++)
            {
                foreach (ClassifiedEntity ce in _aryIn)
                {
                    if (ce.SequenceNumber == iCounter)
                        aryOut.Add(ce);
                    else
                        aryReminder.Add(ce);
                }
                _aryIn = aryReminder;
                aryReminder = new ArrayList();
            }

            return aryOut;
        }

    }
}
