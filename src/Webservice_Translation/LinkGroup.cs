/*
 * Models link groups from the web service: an array wrapper of groups, where each group holds its
 * own array of links and each link points back to its group by groupID.
 */
using System;

namespace ImportApp.Webservice_Translation
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class LinkGroupArrayResponseObj : ResponseObj
    {
        public LinkGroup[] linkGroups { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class LinkGroup : Model
    {
        public int id { get; set; }
        public int graveID { get; set; }
        public string text { get; set; }
        /// <summary>
        /// orderID is only a value to sort by; the array itself keeps whatever order the XML lists
        /// the items in.
        /// </summary>
        public int orderID { get; set; }
        /// <summary>
        /// Capitalized, so its element is Links; each Link's groupID is not checked against this
        /// group's id.
        /// </summary>
        public Link[] Links { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Link : Model
    {
        public int id { get; set; }
        public int groupID { get; set; }
        public string text { get; set; }
        public string url { get; set; }
        public string target { get; set; }
        public string tooltipText { get; set; }
        public int orderID { get; set; }
    }
}
