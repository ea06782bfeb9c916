/*
 * Carries tab records from the web service in an array wrapper; each tab refers to its grave, user
 * and client information by integer id and has a position and a visibility flag.
 */
using System;

namespace ImportApp.Webservice_Translation
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class TabItemArrayResponseObj : ResponseObj
    {
        public Tab[] tabs { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Tab : Model
    {
        public int id { get; set; }
        public int graveID { get; set; }
        /// <summary>
        /// Display order comes from this value, not from the position in the array.
        /// </summary>
        public int orderID { get; set; }
        public string title { get; set; }
        public bool visible { get; set; }
        public int userID { get; set; }
        public int clientInformationID { get; set; }
    }
}
