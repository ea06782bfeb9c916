/*
 * Validates an XML file against one XSD registered under the given target namespace. Each schema
 * error is shown in a message box and logged, validation continues and nothing is thrown, so the
 * debug line is logged even after errors. A missing file or a bad schema is caught and only
 * logged.
 */
using System;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Windows.Forms;

namespace ImportApp.Global_Classes
{
    class XML2ImportValidator
    {
        public XML2ImportValidator()
        {
        }

        public void validateXMLAgainstXSD(string strXMLFilePath, string strXSDFilePath, String strXSDSchemaURL)
        {
            try
            {
                XmlSchemaSet schemas = new XmlSchemaSet();
                schemas.Add(strXSDSchemaURL, strXSDFilePath);


                XDocument xDoc = XDocument.Load(strXMLFilePath);
                xDoc.Validate(schemas, (o, e) =>
                {
                    MessageBox.Show(e.Message);
                    IFLogger.logError("Fehler beim Validieren des XML2 Dokuments gegen das Schema. " + e.Message, false);
                });

                IFLogger.logDebugMsg(strXMLFilePath + " validiert gg " + strXSDFilePath);
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message, false);
            }

 
        }
    }
}
