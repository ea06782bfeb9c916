/*
 * Adds the portal service calls the importer makes, with the answer and entity types they carry.
 * Every call hands its arguments to Invoke under its own method name and casts the first result to
 * its answer type. The attributes fix the SOAP action, the namespace and wrapped literal style, so
 * each parameter name is also a request element name. The answer classes declared here derive from
 * ResponseObj. XmlSerializer fills all these types by matching element names to property names in
 * the tempuri namespace, so renaming a property or parameter changes what is sent or read.
 */
using System;
using System.Xml.Serialization;

namespace ImportApp.Webservice_IF_Portal
{
    /// <summary>
    /// The web methods of the portal service that the importer calls, in the form of the
    /// generated ones in Reference.cs.
    /// </summary>
    public partial class ULWebservice_Portal {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getLicenceHolderByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LicenceHolderResponseObj getLicenceHolderByID(int licenceHolderID) {
            // Invoke looks this method up by the string, reads its SOAP attribute and serializes
            // the array against its parameters by position. The string must match the C# method
            // name exactly, so renaming one without the other makes every call of it fail before
            // any request is sent.
            object[] results = this.Invoke("getLicenceHolderByID", new object[] {
                        licenceHolderID});
            // results holds the return value first, followed by any out parameters, of which there
            // are none here. A SOAP fault throws SoapException and a broken connection throws
            // WebException before this line, so a returned object means an answer arrived, though
            // its isError can still be set.
            return ((LicenceHolderResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAllLicenceHolders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LicenceHolderArrayResponseObj getAllLicenceHolders() {
            // No parameters, so an empty array: values are paired with parameters by position, one
            // per parameter.
            object[] results = this.Invoke("getAllLicenceHolders", new object[0]);
            // A null first result casts to null without error, so callers check the answer itself
            // for null; only a result of some other type throws InvalidCastException.
            return ((LicenceHolderArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTemplateByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TemplateResponseObj getTemplateByID(int templateID) {
            // Ints cannot be null, so a template number that was never set goes out as 0, and the
            // request carries no sign that it was missing.
            object[] results = this.Invoke("getTemplateByID", new object[] {
                        templateID});
            return ((TemplateResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getUserByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserResponseObj getUserByID(int userID) {
            // Like every call here this one is synchronous: the calling thread waits for the whole
            // HTTP round trip. Calling it from a window's event handler freezes that window until
            // the service answers or the client's Timeout runs out.
            object[] results = this.Invoke("getUserByID", new object[] {
                        userID});
            return ((UserResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getGraveByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveResponseObj getGraveByID(int graveID) {
            // The grave is fetched by number alone; no licence holder is sent with it, unlike the
            // order-number lookups further down.
            object[] results = this.Invoke("getGraveByID", new object[] {
                        graveID});
            return ((GraveResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateGrave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateGrave(Grave grave) {
            // grave is serialized as it stands when Invoke runs, with every public read-write
            // property. Nothing is written back into it, so changes the service makes are not seen
            // in the local object.
            object[] results = this.Invoke("updateGrave", new object[] {
                        grave});
            // The yes or no is in isValue, and isError is a separate member, so a false isValue
            // and a set isError are two different answers that both need checking.
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addImportedGrave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addImportedGrave(Grave grave) {
            // The answer's id is the only number this call returns. grave is not updated by it, so
            // a caller that keeps working with grave has to copy the id over from the answer.
            object[] results = this.Invoke("addImportedGrave", new object[] {
                        grave});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/deleteGraveByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj deleteGraveByID(int graveID) {
            // Only the number goes out; the answer is a BooleanResponseObj like updateGrave's,
            // with the same two members to check.
            object[] results = this.Invoke("deleteGraveByID", new object[] {
                        graveID});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/mergeGraves", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj mergeGraves(int graveID, int mergeGraveID) {
            // Both arguments are ints, so swapping them at a call site compiles and runs but sends
            // each number under the other element name, reversing the roles of the two graves.
            object[] results = this.Invoke("mergeGraves", new object[] {
                        graveID,
                        mergeGraveID});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailSearchForCMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailSearchForCMS(string firstname, string lastName, int licenceHolderID) {
            // firstname is all lower case while lastName is not; since parameter names are the
            // request element names, both spellings must stay as they are. The two strings are
            // also easy to swap at a call site with no compile error.
            object[] results = this.Invoke("detailSearchForCMS", new object[] {
                        firstname,
                        lastName,
                        licenceHolderID});
            // graves in the answer is null rather than empty when the service sends no array
            // element.
            return ((GraveArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/reg_checkDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BOOLResponseObj reg_checkDomain(string domain, int licenceHolderID) {
            // Answers BOOLResponseObj, not BooleanResponseObj. Both hold the same isValue, but
            // Invoke deserializes into the return type this method declares, so the cast below has
            // to match it.
            object[] results = this.Invoke("reg_checkDomain", new object[] {
                        domain,
                        licenceHolderID});
            return ((BOOLResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getSubSiteTypeByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubSiteTypeResponseObj getSubSiteTypeByID(int subSiteTypeID) {
            object[] results = this.Invoke("getSubSiteTypeByID", new object[] {
                        subSiteTypeID});
            // SubSiteTypeResponseObj keeps its payload in a member named SST, which is the element
            // name the answer has to use.
            return ((SubSiteTypeResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addTabItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addTabItem(int graveID, string title, int orderID, bool visible, int userID) {
            // Three of the five values are ints, so mixing up graveID, orderID and userID at a
            // call site still compiles; only the element names tell the service which is which.
            object[] results = this.Invoke("addTabItem", new object[] {
                        graveID,
                        title,
                        orderID,
                        visible,
                        userID});
            // Tab further down holds the same five values plus id, which is the form in which
            // getTabItemsByGraveID hands tabs back.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTabItemsByGraveID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabItemArrayResponseObj getTabItemsByGraveID(int graveID) {
            object[] results = this.Invoke("getTabItemsByGraveID", new object[] {
                        graveID});
            // tabs stays null when the answer has no array element and is an empty array when the
            // element is there but empty, so callers check for null before looping.
            return ((TabItemArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTabModulesByTabID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabModuleArrayResponseObj getTabModulesByTabID(int tabID) {
            object[] results = this.Invoke("getTabModulesByTabID", new object[] {
                        tabID});
            // Same answer type as the obituary and ad lookups below; all of them put their results
            // in modules.
            return ((TabModuleArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addTextTabModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addTextTabModule(TabModule module) {
            // Takes the same TabModule type as updateTabModule; this call answers with an id, that
            // one with a yes or no.
            object[] results = this.Invoke("addTextTabModule", new object[] {
                        module});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateTabModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateTabModule(TabModule module) {
            object[] results = this.Invoke("updateTabModule", new object[] {
                        module});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAdByOrderNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabModuleResponseObj getAdByOrderNo(string orderNo, int licenceHolderID) {
            // Same arguments as getAdsByOrderNo; the two differ only in the answer, a single
            // module here and a modules array there.
            object[] results = this.Invoke("getAdByOrderNo", new object[] {
                        orderNo,
                        licenceHolderID});
            return ((TabModuleResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAdsByOrderNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabModuleArrayResponseObj getAdsByOrderNo(string orderNo, int licenceHolderID) {
            object[] results = this.Invoke("getAdsByOrderNo", new object[] {
                        orderNo,
                        licenceHolderID});
            return ((TabModuleArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getObituariesByGraveIDForCMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabModuleArrayResponseObj getObituariesByGraveIDForCMS(int graveID) {
            // Takes only the grave number, where GetTabmodulesByGraveIdForCms below also takes a
            // module type number.
            object[] results = this.Invoke("getObituariesByGraveIDForCMS", new object[] {
                        graveID});
            return ((TabModuleArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTabmodulesByGraveIdForCms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabModuleArrayResponseObj GetTabmodulesByGraveIdForCms(int graveID, int moduleTypeID) {
            // The name begins with an upper-case letter, unlike most calls here. The SOAP action,
            // the Invoke string and the C# method name all carry this exact spelling and must
            // change together.
            object[] results = this.Invoke("GetTabmodulesByGraveIdForCms", new object[] {
                        graveID,
                        moduleTypeID});
            return ((TabModuleArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSettingByKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SettingResponseObj GetSettingByKey(string key, int licenceHolderID) {
            object[] results = this.Invoke("GetSettingByKey", new object[] {
                        key,
                        licenceHolderID});
            // The answer's member is called Setting like its type, so the XML element is Setting
            // with a capital S, where most members here start in lower case.
            return ((SettingResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetObituaryTypesByLH", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObituaryTypeArrayResponseObj GetObituaryTypesByLH(int licenceHolderID) {
            object[] results = this.Invoke("GetObituaryTypesByLH", new object[] {
                        licenceHolderID});
            // obituaryTypes is null, not empty, when the answer carries no array element.
            return ((ObituaryTypeArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BusinessItemResponseObj GetBy(int licenceHolderID, string partnerNo) {
            // The licence holder number comes first and the partner number second here, the
            // reverse of the string-then-int order the order-number lookups use.
            object[] results = this.Invoke("GetBy", new object[] {
                        licenceHolderID,
                        partnerNo});
            // item stays null when the answer has no item element.
            return ((BusinessItemResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBusinessItemsWithMatching", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BusinessItemArrayResponseObj GetBusinessItemsWithMatching(int categoryID, string matching, int licenceHolderID, int start, int amount) {
            // categoryID, licenceHolderID, start and amount are all ints, so the compiler does not
            // catch them being passed in the wrong order. start and amount are sent unchanged, and
            // how they cut the list is left to the service.
            object[] results = this.Invoke("GetBusinessItemsWithMatching", new object[] {
                        categoryID,
                        matching,
                        licenceHolderID,
                        start,
                        amount});
            return ((BusinessItemArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAllCitysForImport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StringArrayResponseObj getAllCitysForImport(int licenceHolderID) {
            object[] results = this.Invoke("getAllCitysForImport", new object[] {
                        licenceHolderID});
            // strings follows the same rule as the other arrays: null when the answer has no array
            // element.
            return ((StringArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getRegionsByLicenceHolderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegionArrayResponseObj getRegionsByLicenceHolderID(int licenceHolderID) {
            object[] results = this.Invoke("getRegionsByLicenceHolderID", new object[] {
                        licenceHolderID});
            return ((RegionArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getBurialByOrderNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BurialResponseObj getBurialByOrderNo(string orderNo, int licenceHolderID) {
            object[] results = this.Invoke("getBurialByOrderNo", new object[] {
                        orderNo,
                        licenceHolderID});
            // The burial and relative lookups take the order number as a string plus the licence
            // holder, the same pair as the ad lookups above.
            return ((BurialResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addBurialAsObj", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addBurialAsObj(Burial burial) {
            // XmlSerializer writes every public read-write property of burial, value types
            // included, so an unset id, licenceHolderID or visible goes out as 0 or false rather
            // than being left out.
            object[] results = this.Invoke("addBurialAsObj", new object[] {
                        burial});
            // id is the only value in an IDResponseObj beyond the four shared error members.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateBurial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateBurial(Burial burial) {
            object[] results = this.Invoke("updateBurial", new object[] {
                        burial});
            // Same shape as updateGrave: the whole object goes out and only a yes or no in isValue
            // comes back.
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/deleteBurial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj deleteBurial(int burialID) {
            // Takes the burial's number alone, where updateBurial sends the whole object.
            object[] results = this.Invoke("deleteBurial", new object[] {
                        burialID});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getRelativeByOrderNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelativeResponseObj getRelativeByOrderNo(string orderNo, int licenceHolderID) {
            object[] results = this.Invoke("getRelativeByOrderNo", new object[] {
                        orderNo,
                        licenceHolderID});
            return ((RelativeResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addRelativeAsObj", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addRelativeAsObj(Relative relative) {
            object[] results = this.Invoke("addRelativeAsObj", new object[] {
                        relative});
            // As with addBurialAsObj, relative is not updated by the call; the only number
            // returned is id in the answer.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateRelative", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateRelative(Relative relative) {
            object[] results = this.Invoke("updateRelative", new object[] {
                        relative});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/deleteRelative", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj deleteRelative(int relativeID) {
            object[] results = this.Invoke("deleteRelative", new object[] {
                        relativeID});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPaymentItemsByGraveID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentArrayResponseObj getPaymentItemsByGraveID(int graveID) {
            object[] results = this.Invoke("getPaymentItemsByGraveID", new object[] {
                        graveID});
            // payments can be null like the other arrays; updatePaymentItem below sends one
            // Payment back at a time.
            return ((PaymentArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updatePaymentItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updatePaymentItem(Payment payment) {
            // Sends one Payment per request; no call here takes a list of them.
            object[] results = this.Invoke("updatePaymentItem", new object[] {
                        payment});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/sendSearchAgentForLicenceHolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj sendSearchAgentForLicenceHolder(int licenceHolderID) {
            // Only the licence holder number is sent; isValue in the answer is the only result.
            object[] results = this.Invoke("sendSearchAgentForLicenceHolder", new object[] {
                        licenceHolderID});
            return ((BooleanResponseObj)(results[0]));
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
        /// Every answer class below inherits these four members, so each answer can report an error
        /// the same way whatever its payload.
        /// </summary>
        public bool isError { get; set; }
        public string message { get; set; }
        /// <summary>
        /// A plain string, not an Exception object, so nothing is rethrown on the client side from
        /// it.
        /// </summary>
        public string exception { get; set; }
        /// <summary>
        /// Defaults to 0 when the answer has no errorcode element, like any unset int.
        /// </summary>
        public int errorcode { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BooleanResponseObj : ResponseObj
    {
        /// <summary>
        /// False is also what this reads when the answer omits the element, so false alone does not
        /// prove a no.
        /// </summary>
        public bool isValue { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BOOLResponseObj : ResponseObj
    {
        /// <summary>
        /// Same member as BooleanResponseObj.isValue. The class name differs, and with no TypeName
        /// on XmlType it is also the XML type name, which keeps the two types apart.
        /// </summary>
        public bool isValue { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class IDResponseObj : ResponseObj
    {
        /// <summary>
        /// 0 when the answer has no id element, so this member alone cannot tell a missing id from
        /// a zero one.
        /// </summary>
        public int id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class GraveArrayResponseObj : ResponseObj
    {
        public Grave[] graves { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class LicenceHolderResponseObj : ResponseObj
    {
        /// <summary>
        /// Lh is the element name as spelled; XmlSerializer matches names case-sensitively, so lh
        /// or LH in an answer would leave this null.
        /// </summary>
        public LicenceHolder Lh { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TemplateResponseObj : ResponseObj
    {
        public Template template { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class UserResponseObj : ResponseObj
    {
        public User user { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SubSiteTypeResponseObj : ResponseObj
    {
        /// <summary>
        /// SST, like Lh, is matched letter for letter.
        /// </summary>
        public SubSiteType SST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TabItemArrayResponseObj : ResponseObj
    {
        public Tab[] tabs { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TabModuleResponseObj : ResponseObj
    {
        /// <summary>
        /// module is null when the answer has no module element, which callers of getAdByOrderNo
        /// have to allow for.
        /// </summary>
        public TabModule module { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TabModuleArrayResponseObj : ResponseObj
    {
        public TabModule[] modules { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SettingResponseObj : ResponseObj
    {
        public Setting Setting { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ObituaryTypeArrayResponseObj : ResponseObj
    {
        public ObituaryType[] obituaryTypes { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BusinessItemResponseObj : ResponseObj
    {
        public BusinessItem item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class StringArrayResponseObj : ResponseObj
    {
        public string[] strings { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegionArrayResponseObj : ResponseObj
    {
        public Region[] regions { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BurialResponseObj : ResponseObj
    {
        /// <summary>
        /// burial stays null when the answer has no burial element, so it is checked before any
        /// member is read.
        /// </summary>
        public Burial burial { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RelativeResponseObj : ResponseObj
    {
        /// <summary>
        /// Like burial above, null when the answer carries no relative element.
        /// </summary>
        public Relative relative { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class PaymentArrayResponseObj : ResponseObj
    {
        public Payment[] payments { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Tab : Model
    {
        /// <summary>
        /// id is set by the service; addTabItem takes no id and sends none.
        /// </summary>
        public int id { get; set; }
        public int graveID { get; set; }
        public int orderID { get; set; }
        public string title { get; set; }
        public bool visible { get; set; }
        public int userID { get; set; }
    }

    /// <summary>
    /// A licence holder's setting, a value under a key.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Setting : Model
    {
        /// <summary>
        /// value is a string whatever the setting holds, so a number or flag stored under a key has
        /// to be parsed by the caller.
        /// </summary>
        public int id { get; set; }
        public string key { get; set; }
        public string value { get; set; }
        public int licenceHolderID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SubSiteType : Model
    {
        public int id { get; set; }
        public string title { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SiteType : Model
    {
        /// <summary>
        /// Same two members as SubSiteType; only the class name, which is also the XML type name,
        /// sets them apart.
        /// </summary>
        public int id { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// A region of a licence holder; shortTag is the tag the ads carry, title its name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Region : Model
    {
        public int id { get; set; }
        public string shortTag { get; set; }
        public string title { get; set; }
        public int licenceHolderID { get; set; }
    }

    /// <summary>
    /// A burial notice; description holds the order number it is found by.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Burial : Model
    {
        public int id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string fullAdText { get; set; }
        public int licenceHolderID { get; set; }
        public string regionTag { get; set; }
        public string obiIssue { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue;
        /// XmlSerializer writes a null value as an element marked nil rather than leaving it out.
        /// </summary>
        public DateTime? obiIssueDate { get; set; }
        public string obiImageThumb { get; set; }
        public string obiImageFullRes { get; set; }
        /// <summary>
        /// These path and image strings are left out of the request when null, since XmlSerializer
        /// omits null reference members by default.
        /// </summary>
        public string obiPdfPath { get; set; }
        /// <summary>
        /// A plain bool is always sent and reads false when the answer leaves it out.
        /// </summary>
        public bool visible { get; set; }
        public string name { get; set; }
        public string age { get; set; }
        public string street { get; set; }
        public string cemetery { get; set; }
    }

    /// <summary>
    /// A notice by relatives; description holds the order number it is found by.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Relative : Model
    {
        /// <summary>
        /// Relative holds a subset of Burial's members: it has no obiIssue, name, age, street or
        /// cemetery.
        /// </summary>
        public int id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string fullAdText { get; set; }
        public int licenceHolderID { get; set; }
        public string regionTag { get; set; }
        public DateTime? obiIssueDate { get; set; }
        public string obiImageThumb { get; set; }
        public string obiImageFullRes { get; set; }
        public string obiPdfPath { get; set; }
        public bool visible { get; set; }
    }

    // Types of members that the importer neither sets nor reads.
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class BGMusic : Model { }
    /// <summary>
    /// These declare no members of their own, so XmlSerializer skips, rather than failing on, any
    /// child element the service sends for them that has no property in Model.
    /// </summary>
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class Relation : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class StarType : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class WallBorder : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class TimeLineItem : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class VirtualGift : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class LicenceHolderContent : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class LicenceHolderMultiDomain : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class LicenceHolderSSO : Model { }
    [Serializable] [XmlType(Namespace = "http://tempuri.org/")] public class LicenceHolderLoginConfiguration : Model { }
}
