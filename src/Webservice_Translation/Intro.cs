/*
 * Describes the intro data the web service returns: a wrapper for a single Intro, a wrapper for a
 * list of background music, and the Intro and Citation records. An Intro carries both the numeric
 * ids filmID, zitatID and bgMusicID and the matching nested objects, and nothing here keeps an id
 * equal to its nested object's id.
 */
using System;

namespace ImportApp.Webservice_Translation
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class BGMusicArrayResponseObj : ResponseObj
    {
        public BGMusic[] bgmusics { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class IntroResponseObj : ResponseObj
    {
        public Intro intro { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Intro : Model
    {
        public int id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int filmID { get; set; }
        public int zitatID { get; set; }
        public int bgMusicID { get; set; }
        public int length { get; set; }
        /// <summary>
        /// Nested objects are reference types and can arrive null even when the matching id is
        /// non-zero.
        /// </summary>
        public IntroFilm introFilm { get; set; }
        public Citation citation { get; set; }
        public BGMusic bgMusic { get; set; }
    }


    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Citation : Model
    {
        public int id { get; set; }
        public int categoryID { get; set; }
        public string title { get; set; }
        public string citat { get; set; }
        public string description { get; set; }
    }
}
