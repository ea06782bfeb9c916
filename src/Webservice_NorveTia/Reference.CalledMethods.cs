/*
 * Sends the member service's SOAP calls and holds the answer types they return. Each web method
 * packs its arguments into an object array in parameter order, passes it with the web method's
 * name to the inherited Invoke, and casts the first element of the returned array to its response
 * class. Every response class derives from ResponseObj, so each answer carries isError, message,
 * exception and errorcode beside its payload, which is a flag, a new id, an object or arrays. Tab,
 * TabModule, TimeLineItem, Condolence and VirtualGift objects are sent whole to the add and update
 * calls, while the get calls return the payload types.
 */
using System;
using System.Xml.Serialization;

namespace ImportApp.Webservice_NorveTia
{
    /// <summary>
    /// The web methods of the member service that the importer calls, in the generated form.
    /// </summary>
    public partial class ULWebservice_Mem {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTranslation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Translation getTranslation(string key, int licenceHolderID, string culture) {
            // The name passed to Invoke must match this method's own name, because Invoke looks up
            // the method and its SoapDocumentMethod attribute by that name. The values must follow
            // the parameter order, since they are paired with the parameter names by position.
            object[] results = this.Invoke("getTranslation", new object[] {
                        key,
                        licenceHolderID,
                        culture});
            // With wrapped parameters the return value is the first element of the results, and it
            // is the only one read here.
            return ((Translation)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addTranslation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj addTranslation(string key, int licenceHolderID, string text, string culture) {
            // Key, licence holder and culture are sent along with the new text, in the same order
            // as getTranslation's arguments, with text inserted before culture.
            object[] results = this.Invoke("addTranslation", new object[] {
                        key,
                        licenceHolderID,
                        text,
                        culture});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSettingByKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SettingResponseObj GetSettingByKey(string key, int licenceHolderID) {
            // The key is looked up for one licence holder, and the found setting comes back in the
            // Setting property of the answer.
            object[] results = this.Invoke("GetSettingByKey", new object[] {
                        key,
                        licenceHolderID});
            return ((SettingResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTabItemsByGraveID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabItemArrayResponseObj getTabItemsByGraveID(int graveID) {
            object[] results = this.Invoke("getTabItemsByGraveID", new object[] {
                        graveID});
            return ((TabItemArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateTabItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateTabItem(Tab tab) {
            // The whole Tab object is serialized as the request's single child element, so every
            // public property of it is sent.
            object[] results = this.Invoke("updateTabItem", new object[] {
                        tab});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addTabModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addTabModule(TabModule module) {
            // The id of the stored module comes back in IDResponseObj.id.
            object[] results = this.Invoke("addTabModule", new object[] {
                        module});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/deleteTabModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj deleteTabModule(int moduleID) {
            object[] results = this.Invoke("deleteTabModule", new object[] {
                        moduleID});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTemplateByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TemplateResponseObj getTemplateByID(int templateID) {
            object[] results = this.Invoke("getTemplateByID", new object[] {
                        templateID});
            return ((TemplateResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getUserByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserResponseObj getUserByID(int userID) {
            object[] results = this.Invoke("getUserByID", new object[] {
                        userID});
            return ((UserResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addTimeLineItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addTimeLineItem(int graveID, int reporterID, string title, string description, string city, string country, float geoWidth, float geoLength, int timeLineTypeID, System.DateTime startDate, System.DateTime endDate, bool oneDay, int clientInformationID, bool time_intervall, bool holiday, bool season, string holidayName, string seasonName, string longText, string photoPath, string photoFullResPath, string audioPath, string videoPath) {
            // All 23 values are sent in the order of the parameters. Swapping two of the same
            // type, such as photoPath and photoFullResPath, or the bools oneDay, time_intervall,
            // holiday and season, still compiles but fills the wrong fields on the service.
            object[] results = this.Invoke("addTimeLineItem", new object[] {
                        graveID,
                        reporterID,
                        title,
                        description,
                        city,
                        country,
                        geoWidth,
                        geoLength,
                        timeLineTypeID,
                        startDate,
                        endDate,
                        oneDay,
                        clientInformationID,
                        time_intervall,
                        holiday,
                        season,
                        holidayName,
                        seasonName,
                        longText,
                        photoPath,
                        photoFullResPath,
                        audioPath,
                        videoPath});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addTimeLineItemAsObj", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addTimeLineItemAsObj(TimeLineItem item, string photoData) {
            // This is the object form of addTimeLineItem. The photo's content travels as a
            // separate string beside the item, and the new id comes back the same way.
            object[] results = this.Invoke("addTimeLineItemAsObj", new object[] {
                        item,
                        photoData});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAllInvisibleObjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AllInvisibleObjectsResponseObj getAllInvisibleObjects(int licenceHolderID) {
            // A single call returns both the condolences and the virtual gifts of the licence
            // holder, in two arrays of one answer.
            object[] results = this.Invoke("getAllInvisibleObjects", new object[] {
                        licenceHolderID});
            return ((AllInvisibleObjectsResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCondolenceByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CondolenceResponseObj getCondolenceByID(int condolenceID) {
            object[] results = this.Invoke("getCondolenceByID", new object[] {
                        condolenceID});
            return ((CondolenceResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateCondolence", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateCondolence(Condolence condolence) {
            // The condolence is sent back whole, so any field left unchanged after
            // getCondolenceByID is sent with the value it was read with.
            object[] results = this.Invoke("updateCondolence", new object[] {
                        condolence});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getVirtualGiftByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VirtualGiftResponseObj getVirtualGiftByID(int virtualGiftID) {
            object[] results = this.Invoke("getVirtualGiftByID", new object[] {
                        virtualGiftID});
            return ((VirtualGiftResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateVirtualGift", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateVirtualGift(VirtualGift virtualGift) {
            // The gift is sent back whole, like a condolence in updateCondolence, including its
            // nested Animation.
            object[] results = this.Invoke("updateVirtualGift", new object[] {
                        virtualGift});
            return ((BooleanResponseObj)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL returns false before the Uri constructor, which would throw on
            // either.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Any other string that is not an absolute URI makes this constructor throw a
            // UriFormatException.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Base of every answer of the service; isError and message tell of a failed call.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResponseObj
    {
        /// <summary>
        /// The payload fields of a derived answer may be unset when this is true, so it is worth
        /// checking before the payload is read.
        /// </summary>
        public bool isError { get; set; }
        public string message { get; set; }
        /// <summary>
        /// The exception arrives as text only; no exception object is rebuilt from it.
        /// </summary>
        public string exception { get; set; }
        public int errorcode { get; set; }
    }

    /// <summary>
    /// Answer of the update, delete and addTranslation calls; isValue holds the result those calls
    /// report.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BooleanResponseObj : ResponseObj
    {
        public bool isValue { get; set; }
    }

    /// <summary>
    /// Answer of addTabModule, addTimeLineItem and addTimeLineItemAsObj, carrying the id of what
    /// was stored.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class IDResponseObj : ResponseObj
    {
        public int id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TabItemArrayResponseObj : ResponseObj
    {
        /// <summary>
        /// If the answer has no tabs element, this stays null rather than becoming an empty array.
        /// </summary>
        public Tab[] tabs { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TemplateResponseObj : ResponseObj
    {
        /// <summary>
        /// Answer of getTemplateByID.
        /// </summary>
        public Template template { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class UserResponseObj : ResponseObj
    {
        /// <summary>
        /// Answer of getUserByID.
        /// </summary>
        public User user { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SettingResponseObj : ResponseObj
    {
        /// <summary>
        /// The serializer takes the element name from the property name, so this one expects a
        /// capitalized Setting element, unlike the lower-case names of its sibling classes.
        /// </summary>
        public Setting Setting { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class AllInvisibleObjectsResponseObj : ResponseObj
    {
        /// <summary>
        /// This array and virtualGifts are filled independently, so either may be null or empty
        /// while the other holds items.
        /// </summary>
        public Condolence[] condolences { get; set; }
        public VirtualGift[] virtualGifts { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CondolenceResponseObj : ResponseObj
    {
        /// <summary>
        /// Answer of getCondolenceByID; the object can be changed and passed on to
        /// updateCondolence.
        /// </summary>
        public Condolence condolence { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class VirtualGiftResponseObj : ResponseObj
    {
        /// <summary>
        /// Answer of getVirtualGiftByID; the object can be changed and passed on to
        /// updateVirtualGift.
        /// </summary>
        public VirtualGift virtualGift { get; set; }
    }

    /// <summary>
    /// A licence holder's setting, a value under a key.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Setting : Model
    {
        public int id { get; set; }
        /// <summary>
        /// This key is the same one passed to GetSettingByKey.
        /// </summary>
        public string key { get; set; }
        /// <summary>
        /// The value is kept as a string; any number or flag inside it has to be parsed by the
        /// reader.
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// Settings are stored per licence holder, so the same key can hold different values for
        /// different holders.
        /// </summary>
        public int licenceHolderID { get; set; }
    }

    /// <summary>
    /// A text under a key, for one licence holder and culture (e.g. de-DE).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Translation : Model
    {
        /// <summary>
        /// This is the record returned by getTranslation; addTranslation takes the same fields as
        /// separate arguments instead of this object.
        /// </summary>
        public int id { get; set; }
        public string key { get; set; }
        public string text { get; set; }
        /// <summary>
        /// The culture is part of the lookup together with key and licence holder, so one key can
        /// have a text for each culture.
        /// </summary>
        public string culture { get; set; }
        public int licenceHolderID { get; set; }
    }

    // Types of members that the importer neither sets nor reads.
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class BGMusic : Model { }
    /// <summary>
    /// With no members, the serializer skips any child elements of these types in an answer instead
    /// of storing them.
    /// </summary>
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class IntroFilm : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class LoginSystem : Model { }
}
