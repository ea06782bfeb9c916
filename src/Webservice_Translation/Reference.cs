using System;
using System.Xml.Serialization;

namespace ImportApp.Webservice_Translation
{
    /// <summary>
    /// The web methods of the translation service that the importer calls, in the generated form.
    /// </summary>
    public partial class ULWebservice_Mem {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTranslation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Translation getTranslation(string key, int licenceHolderID, string culture) {
            // Invoke sends the array as the wrapped request parameters in this order. The response
            // values come back with the web method's return value first.
            object[] results = this.Invoke("getTranslation", new object[] {
                        key,
                        licenceHolderID,
                        culture});
            // The return value is cast, not converted, so a response of another type throws here
            // rather than giving null.
            return ((Translation)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addTranslation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj addTranslation(string key, int licenceHolderID, string text, string culture) {
            // The licence holder ID comes before the text and the culture, as the service's
            // signature expects.
            object[] results = this.Invoke("addTranslation", new object[] {
                        key,
                        licenceHolderID,
                        text,
                        culture});
            // The service's answer to the add is read from isValue on the returned object.
            return ((BooleanResponseObj)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// The response of addTranslation: the fields of ResponseObj plus the boolean result.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BooleanResponseObj : ResponseObj
    {
        public bool isValue { get; set; }
    }

    /// <summary>
    /// A standard text under a key and culture (e.g. de-DE); licence holder 0.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Translation : Model
    {
        /// <summary>
        /// The service's own key for the row. The lookup in getTranslation goes by key, licence
        /// holder and culture instead.
        /// </summary>
        public int id { get; set; }
        public string key { get; set; }
        public string text { get; set; }
        public string culture { get; set; }
        public int licenceHolderID { get; set; }
    }

    // Types of members that the importer neither sets nor reads.
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class BGMusic : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class IntroFilm : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class CitationCategory : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class LicenceHolderContent : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class LicenceHolderSSO : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class MemorialConfiguration : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class ObituaryType : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class Relation : Model { }
}
