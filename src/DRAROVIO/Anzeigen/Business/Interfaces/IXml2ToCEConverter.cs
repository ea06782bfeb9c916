using System.Collections;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Interfaces
{
    /// <summary>
    /// Reads an XML2 file into classified entities of one ad kind.
    /// </summary>
    interface IXml2ToCEConverter
    {
        ArrayList convertXML2ToCEArrayList(string strXMLFilePath, string strNameSpace);
    }
}
