/*
 * Defines the XML shapes for condolence data exchanged with the web service: an array wrapper of
 * condolences, where each condolence can embed the full User who wrote it, and that user can embed
 * an SsoRight and a Relation. All types share the tempuri.org XML namespace, and XmlSerializer
 * uses these exact lowercase property names as element names, so renaming a property changes the
 * wire format. Absent int and bool elements deserialize as 0 and false, indistinguishable from
 * values actually sent.
 */
using System;

namespace ImportApp.Webservice_Translation
{
    /// <summary>
    /// XmlSerializer ignores [Serializable]; it maps the public read-write properties and takes the
    /// XML namespace from XmlType.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class CondolenceArrayResponseObj : ResponseObj
    {
        /// <summary>
        /// Serialized as one condolences element with a child per item; a null array is left out of
        /// the output rather than written empty.
        /// </summary>
        public Condolence[] condolences { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Condolence : Model
    {
        public int id { get; set; }
        public string title { get; set; }
        public string message { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public int userID { get; set; }
        public int graveID { get; set; }
        public string verificationCode { get; set; }
        public bool isVerify { get; set; }
        public bool visible { get; set; }
        public int clientInformationID { get; set; }
        /// <summary>
        /// Nested object serialized inline, so every field of the user, including the nested
        /// SsoRight, is repeated under each condolence that carries it; null drops the element.
        /// </summary>
        public User user { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class User : Model
    {
        public int id { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string company { get; set; }
        public bool isMale { get; set; }
        public string description { get; set; }
        public string street { get; set; }
        public string houseNo { get; set; }
        public string zipCode { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public string phoneNo { get; set; }
        public string prePhoneNo { get; set; }
        public string mobil { get; set; }
        public string password { get; set; }
        public bool isVerified { get; set; }
        public string verificationCode { get; set; }
        public bool receiveNewsletter { get; set; }
        public bool receiveGraveReports { get; set; }
        public bool contactPerPhone { get; set; }
        public int clientInformationID { get; set; }
        public int licenceHolderID { get; set; }
        public bool admin { get; set; }
        /// <summary>
        /// IsNullable makes a null birthday serialize as an element marked xsi:nil="true" instead
        /// of being omitted, and lets that form read back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public DateTime? birthday { get; set; }
        public string email { get; set; }
        public string image { get; set; }
        public string whyHere { get; set; }
        public string aboutMe { get; set; }
        public string cityDistrict { get; set; }
        public string pet { get; set; }
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public DateTime? lastVisit { get; set; }
        public bool zuechter { get; set; }
        public bool club { get; set; }
        public string website { get; set; }
        public string certifications { get; set; }
        public string memberchips { get; set; }
        public string awards { get; set; }
        public int memberCount { get; set; }
        public bool reportGrave { get; set; }
        /// <summary>
        /// Coordinates are double here, while TabModule stores its coordinates as float, so copying
        /// these values into a module loses precision.
        /// </summary>
        public double latitude { get; set; }
        public double longitude { get; set; }
        public int ssoId { get; set; }
        public string nickName { get; set; }
        public int forumMemberID { get; set; }
        public SsoRight ssoRight { get; set; }
        public int role { get; set; }
        public Relation relation { get; set; }
        public string ssoContent { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class SsoRight : Model
    {
        public int id { get; set; }
        public int userId { get; set; }
        public bool hasRight { get; set; }
    }
}
