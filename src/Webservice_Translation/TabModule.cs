/*
 * Defines a tab module record and its array wrapper as exchanged with the web service. One flat
 * class holds text, image paths, a map point and a set of obi fields alongside a moduleTypeID, and
 * XmlSerializer writes every property whatever the type: null strings are omitted, while numbers
 * and bools are always written, as 0 or false when unset.
 */
using System;

namespace ImportApp.Webservice_Translation
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class TabModule : Model
    {
        public int id { get; set; }
        public int graveID { get; set; }
        public int moduleTypeID { get; set; }
        public int orderID { get; set; }
        public int tabID { get; set; }
        public int userID { get; set; }
        public bool visible { get; set; }
        public bool automaticVisibleProcess { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string text { get; set; }
        public string path { get; set; }
        public string thumbPath { get; set; }
        public string fullResolutionPath { get; set; }
        /// <summary>
        /// float keeps about seven significant digits, fewer than the double coordinates on User.
        /// </summary>
        public float latitude { get; set; }
        public float longitude { get; set; }
        public string pointDesc { get; set; }
        public string placeMarkTitle { get; set; }
        public string obiImageThumb { get; set; }
        public string obiImageFullRes { get; set; }
        public string obiPdfPath { get; set; }
        public string obiEpsPath { get; set; }
        public string obiIssue { get; set; }
        /// <summary>
        /// A null obiIssueDate serializes as xsi:nil="true" instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public DateTime? obiIssueDate { get; set; }
        public bool obiShow { get; set; }
        public int obiTypeID { get; set; }
        public int obituaryID { get; set; }
        public string regionTag { get; set; }
        public string fullAdText { get; set; }
        /// <summary>
        /// Nested type object serialized independently of obiTypeID; the two are not kept in step
        /// here.
        /// </summary>
        public ObituaryType obituaryType { get; set; }
        public int regionalTabModuleID { get; set; }
        public int licenceHolderID { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class TabModuleArrayResponseObj : ResponseObj
    {
        /// <summary>
        /// Serialized as a modules element with one child per module; null leaves it out.
        /// </summary>
        public TabModule[] modules { get; set; }
    }
}
