using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;

namespace ImportApp.Webservice_IF_Portal
{
    public partial class ULWebservice_Portal {
        
#if WEBSERVICE_ASYNC
        /// <remarks/>
        public void getAllBurialsAsync(int licenceHolderID) {
            this.getAllBurialsAsync(licenceHolderID, null);
        }
        
        /// <remarks/>
        public void getAllBurialsAsync(int licenceHolderID, object userState) {
            if ((this.getAllBurialsOperationCompleted == null)) {
                this.getAllBurialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllBurialsOperationCompleted);
            }
            this.InvokeAsync("getAllBurials", new object[] {
                        licenceHolderID}, this.getAllBurialsOperationCompleted, userState);
        }
        
        private void OngetAllBurialsOperationCompleted(object arg) {
            if ((this.getAllBurialsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllBurialsCompleted(this, new getAllBurialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
#endif
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateGraveSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj updateGraveSettings(int graveID, bool isPublic, string domain) {
            object[] results = this.Invoke("updateGraveSettings", new object[] {
                        graveID,
                        isPublic,
                        domain});
            return ((BooleanResponseObj)(results[0]));
        }
        
#if WEBSERVICE_ASYNC
        /// <remarks/>
        public void updateGraveSettingsAsync(int graveID, bool isPublic, string domain) {
            this.updateGraveSettingsAsync(graveID, isPublic, domain, null);
        }
        
        /// <remarks/>
        public void updateGraveSettingsAsync(int graveID, bool isPublic, string domain, object userState) {
            if ((this.updateGraveSettingsOperationCompleted == null)) {
                this.updateGraveSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateGraveSettingsOperationCompleted);
            }
            this.InvokeAsync("updateGraveSettings", new object[] {
                        graveID,
                        isPublic,
                        domain}, this.updateGraveSettingsOperationCompleted, userState);
        }
        
        private void OnupdateGraveSettingsOperationCompleted(object arg) {
            if ((this.updateGraveSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateGraveSettingsCompleted(this, new updateGraveSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
#endif
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailSearch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailSearch(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount) {
            object[] results = this.Invoke("detailSearch", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
#if WEBSERVICE_ASYNC
        /// <remarks/>
        public void detailSearchAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount) {
            this.detailSearchAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, amount, null);
        }
        
        /// <remarks/>
        public void detailSearchAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, object userState) {
            if ((this.detailSearchOperationCompleted == null)) {
                this.detailSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailSearchOperationCompleted);
            }
            this.InvokeAsync("detailSearch", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount}, this.detailSearchOperationCompleted, userState);
        }
        
        private void OndetailSearchOperationCompleted(object arg) {
            if ((this.detailSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailSearchCompleted(this, new detailSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
#endif
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearch(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, bool withAds, int[] bbItemIDs) {
            object[] results = this.Invoke("detailFineSearch", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        withAds,
                        bbItemIDs});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
#if WEBSERVICE_ASYNC
        /// <remarks/>
        public void detailFineSearchAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, bool withAds, int[] bbItemIDs) {
            this.detailFineSearchAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, start, amount, withAds, bbItemIDs, null);
        }
        
        /// <remarks/>
        public void detailFineSearchAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, bool withAds, int[] bbItemIDs, object userState) {
            if ((this.detailFineSearchOperationCompleted == null)) {
                this.detailFineSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchOperationCompleted);
            }
            this.InvokeAsync("detailFineSearch", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        withAds,
                        bbItemIDs}, this.detailFineSearchOperationCompleted, userState);
        }
        
        private void OndetailFineSearchOperationCompleted(object arg) {
            if ((this.detailFineSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchCompleted(this, new detailFineSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
#endif
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchForExactCity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearchForExactCity(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, bool withAds, int[] bbItemIDs) {
            object[] results = this.Invoke("detailFineSearchForExactCity", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        withAds,
                        bbItemIDs});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
#if WEBSERVICE_ASYNC
        /// <remarks/>
        public void detailFineSearchForExactCityAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, bool withAds, int[] bbItemIDs) {
            this.detailFineSearchForExactCityAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, start, amount, withAds, bbItemIDs, null);
        }
        
        /// <remarks/>
        public void detailFineSearchForExactCityAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, bool withAds, int[] bbItemIDs, object userState) {
            if ((this.detailFineSearchForExactCityOperationCompleted == null)) {
                this.detailFineSearchForExactCityOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchForExactCityOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchForExactCity", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        withAds,
                        bbItemIDs}, this.detailFineSearchForExactCityOperationCompleted, userState);
        }
        
        private void OndetailFineSearchForExactCityOperationCompleted(object arg) {
            if ((this.detailFineSearchForExactCityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchForExactCityCompleted(this, new detailFineSearchForExactCityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
#endif
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailFineSearchCount(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int[] bbItemIDs) {
            object[] results = this.Invoke("detailFineSearchCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        bbItemIDs});
            return ((IDResponseObj)(results[0]));
        }
        
#if WEBSERVICE_ASYNC
        /// <remarks/>
        public void detailFineSearchCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int[] bbItemIDs) {
            this.detailFineSearchCountAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, bbItemIDs, null);
        }
        
        /// <remarks/>
        public void detailFineSearchCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int[] bbItemIDs, object userState) {
            if ((this.detailFineSearchCountOperationCompleted == null)) {
                this.detailFineSearchCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchCountOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        bbItemIDs}, this.detailFineSearchCountOperationCompleted, userState);
        }
        
        private void OndetailFineSearchCountOperationCompleted(object arg) {
            if ((this.detailFineSearchCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchCountCompleted(this, new detailFineSearchCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
#endif
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailSearchWithRegion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailSearchWithRegion(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id) {
            object[] results = this.Invoke("detailSearchWithRegion", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
#if WEBSERVICE_ASYNC
        /// <remarks/>
        public void detailSearchWithRegionAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id) {
            this.detailSearchWithRegionAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, amount, region_id, null);
        }
        
        /// <remarks/>
        public void detailSearchWithRegionAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, object userState) {
            if ((this.detailSearchWithRegionOperationCompleted == null)) {
                this.detailSearchWithRegionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailSearchWithRegionOperationCompleted);
            }
            this.InvokeAsync("detailSearchWithRegion", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id}, this.detailSearchWithRegionOperationCompleted, userState);
        }
        
        private void OndetailSearchWithRegionOperationCompleted(object arg) {
            if ((this.detailSearchWithRegionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailSearchWithRegionCompleted(this, new detailSearchWithRegionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
#endif
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BusinessItemArrayResponseObj : ResponseObj {
        
        private BusinessItem[] itemsField;
        
        /// <remarks/>
        public BusinessItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BusinessItem : Model {
        
        private int idField;
        
        private int bIUserIDField;
        
        private string cpFirstNameField;
        
        private string cpLastNameField;
        
        private string cpImageField;
        
        private string cpDescriptionField;
        
        private string titleField;
        
        private string descriptionField;
        
        private string profileField;
        
        private string openingHoursField;
        
        private string imprintField;
        
        private string prePhoneField;
        
        private string phoneField;
        
        private string preFaxField;
        
        private string faxField;
        
        private string preMobilField;
        
        private string mobilField;
        
        private string emailField;
        
        private string websiteField;
        
        private string streetField;
        
        private string houseNoField;
        
        private string zipCodeField;
        
        private string cityField;
        
        private string subdivisionField;
        
        private string countryField;
        
        private string priceField;
        
        private int businessItemTypeIDField;
        
        private int licenceHolderIDField;
        
        private double latitudeField;
        
        private double longitudeField;
        
        private System.Nullable<System.DateTime> runtimeField;
        
        private string profileViewModeField;
        
        private string invCompanyField;
        
        private string invFirstNameField;
        
        private string invLastNameField;
        
        private string invStreetField;
        
        private string invHouseNoField;
        
        private string invZipCodeField;
        
        private string invCityField;
        
        private string metaTagsField;
        
        private string logoPathField;
        
        private string plzIntervalField;
        
        private string plzWildcardField;
        
        private string plzCollectionField;
        
        private string cityCollectionField;
        
        private bool verifiedField;
        
        private bool showField;
        
        private bool isGoogleEntryField;
        
        private int orderIDField;
        
        private string partnerNoField;
        
        private string customerNoField;
        
        private bool sendCustomerMailField;
        
        private bool premiumField;
        
        private bool basisField;
        
        private bool offersField;
        
        private bool plusField;
        
        private string regionTagField;
        
        private bool hideWidgetField;
        
        private string templateTabsField;
        
        private int viewCountField;
        
        private int parentIDField;
        
        private int commercialadIdField;
        
        private string bIbgClasseField;
        
        private string companyLocationsField;
        
        private string sublineField;
        
        private string urlFacebookField;
        
        private string urlInstagramField;
        
        private string urlTwitterField;
        
        private string urlPinterestField;
        
        private string urlYoutubeField;
        
        private string copyrightField;
        
        private BusinessItemQuestion[] businessItemQuestionsField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int bIUserID {
            get {
                return this.bIUserIDField;
            }
            set {
                this.bIUserIDField = value;
            }
        }
        
        /// <remarks/>
        public string cpFirstName {
            get {
                return this.cpFirstNameField;
            }
            set {
                this.cpFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string cpLastName {
            get {
                return this.cpLastNameField;
            }
            set {
                this.cpLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string cpImage {
            get {
                return this.cpImageField;
            }
            set {
                this.cpImageField = value;
            }
        }
        
        /// <remarks/>
        public string cpDescription {
            get {
                return this.cpDescriptionField;
            }
            set {
                this.cpDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        public string openingHours {
            get {
                return this.openingHoursField;
            }
            set {
                this.openingHoursField = value;
            }
        }
        
        /// <remarks/>
        public string imprint {
            get {
                return this.imprintField;
            }
            set {
                this.imprintField = value;
            }
        }
        
        /// <remarks/>
        public string prePhone {
            get {
                return this.prePhoneField;
            }
            set {
                this.prePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string preFax {
            get {
                return this.preFaxField;
            }
            set {
                this.preFaxField = value;
            }
        }
        
        /// <remarks/>
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string preMobil {
            get {
                return this.preMobilField;
            }
            set {
                this.preMobilField = value;
            }
        }
        
        /// <remarks/>
        public string mobil {
            get {
                return this.mobilField;
            }
            set {
                this.mobilField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
            }
        }
        
        /// <remarks/>
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        /// <remarks/>
        public string houseNo {
            get {
                return this.houseNoField;
            }
            set {
                this.houseNoField = value;
            }
        }
        
        /// <remarks/>
        public string zipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string subdivision {
            get {
                return this.subdivisionField;
            }
            set {
                this.subdivisionField = value;
            }
        }
        
        /// <remarks/>
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public int businessItemTypeID {
            get {
                return this.businessItemTypeIDField;
            }
            set {
                this.businessItemTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }
        
        /// <remarks/>
        public double latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public double longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> runtime {
            get {
                return this.runtimeField;
            }
            set {
                this.runtimeField = value;
            }
        }
        
        /// <remarks/>
        public string profileViewMode {
            get {
                return this.profileViewModeField;
            }
            set {
                this.profileViewModeField = value;
            }
        }
        
        /// <remarks/>
        public string invCompany {
            get {
                return this.invCompanyField;
            }
            set {
                this.invCompanyField = value;
            }
        }
        
        /// <remarks/>
        public string invFirstName {
            get {
                return this.invFirstNameField;
            }
            set {
                this.invFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string invLastName {
            get {
                return this.invLastNameField;
            }
            set {
                this.invLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string invStreet {
            get {
                return this.invStreetField;
            }
            set {
                this.invStreetField = value;
            }
        }
        
        /// <remarks/>
        public string invHouseNo {
            get {
                return this.invHouseNoField;
            }
            set {
                this.invHouseNoField = value;
            }
        }
        
        /// <remarks/>
        public string invZipCode {
            get {
                return this.invZipCodeField;
            }
            set {
                this.invZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string invCity {
            get {
                return this.invCityField;
            }
            set {
                this.invCityField = value;
            }
        }
        
        /// <remarks/>
        public string metaTags {
            get {
                return this.metaTagsField;
            }
            set {
                this.metaTagsField = value;
            }
        }
        
        /// <remarks/>
        public string logoPath {
            get {
                return this.logoPathField;
            }
            set {
                this.logoPathField = value;
            }
        }
        
        /// <remarks/>
        public string plzInterval {
            get {
                return this.plzIntervalField;
            }
            set {
                this.plzIntervalField = value;
            }
        }
        
        /// <remarks/>
        public string plzWildcard {
            get {
                return this.plzWildcardField;
            }
            set {
                this.plzWildcardField = value;
            }
        }
        
        /// <remarks/>
        public string plzCollection {
            get {
                return this.plzCollectionField;
            }
            set {
                this.plzCollectionField = value;
            }
        }
        
        /// <remarks/>
        public string cityCollection {
            get {
                return this.cityCollectionField;
            }
            set {
                this.cityCollectionField = value;
            }
        }
        
        /// <remarks/>
        public bool verified {
            get {
                return this.verifiedField;
            }
            set {
                this.verifiedField = value;
            }
        }
        
        /// <remarks/>
        public bool show {
            get {
                return this.showField;
            }
            set {
                this.showField = value;
            }
        }
        
        /// <remarks/>
        public bool isGoogleEntry {
            get {
                return this.isGoogleEntryField;
            }
            set {
                this.isGoogleEntryField = value;
            }
        }
        
        /// <remarks/>
        public int orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        public string partnerNo {
            get {
                return this.partnerNoField;
            }
            set {
                this.partnerNoField = value;
            }
        }
        
        /// <remarks/>
        public string customerNo {
            get {
                return this.customerNoField;
            }
            set {
                this.customerNoField = value;
            }
        }
        
        /// <remarks/>
        public bool sendCustomerMail {
            get {
                return this.sendCustomerMailField;
            }
            set {
                this.sendCustomerMailField = value;
            }
        }
        
        /// <remarks/>
        public bool premium {
            get {
                return this.premiumField;
            }
            set {
                this.premiumField = value;
            }
        }
        
        /// <remarks/>
        public bool basis {
            get {
                return this.basisField;
            }
            set {
                this.basisField = value;
            }
        }
        
        /// <remarks/>
        public bool offers {
            get {
                return this.offersField;
            }
            set {
                this.offersField = value;
            }
        }
        
        /// <remarks/>
        public bool plus {
            get {
                return this.plusField;
            }
            set {
                this.plusField = value;
            }
        }
        
        /// <remarks/>
        public string regionTag {
            get {
                return this.regionTagField;
            }
            set {
                this.regionTagField = value;
            }
        }
        
        /// <remarks/>
        public bool hideWidget {
            get {
                return this.hideWidgetField;
            }
            set {
                this.hideWidgetField = value;
            }
        }
        
        /// <remarks/>
        public string templateTabs {
            get {
                return this.templateTabsField;
            }
            set {
                this.templateTabsField = value;
            }
        }
        
        /// <remarks/>
        public int viewCount {
            get {
                return this.viewCountField;
            }
            set {
                this.viewCountField = value;
            }
        }
        
        /// <remarks/>
        public int parentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
            }
        }
        
        /// <remarks/>
        public int commercialadId {
            get {
                return this.commercialadIdField;
            }
            set {
                this.commercialadIdField = value;
            }
        }
        
        /// <remarks/>
        public string bIbgClasse {
            get {
                return this.bIbgClasseField;
            }
            set {
                this.bIbgClasseField = value;
            }
        }
        
        /// <remarks/>
        public string companyLocations {
            get {
                return this.companyLocationsField;
            }
            set {
                this.companyLocationsField = value;
            }
        }
        
        /// <remarks/>
        public string subline {
            get {
                return this.sublineField;
            }
            set {
                this.sublineField = value;
            }
        }
        
        /// <remarks/>
        public string urlFacebook {
            get {
                return this.urlFacebookField;
            }
            set {
                this.urlFacebookField = value;
            }
        }
        
        /// <remarks/>
        public string urlInstagram {
            get {
                return this.urlInstagramField;
            }
            set {
                this.urlInstagramField = value;
            }
        }
        
        /// <remarks/>
        public string urlTwitter {
            get {
                return this.urlTwitterField;
            }
            set {
                this.urlTwitterField = value;
            }
        }
        
        /// <remarks/>
        public string urlPinterest {
            get {
                return this.urlPinterestField;
            }
            set {
                this.urlPinterestField = value;
            }
        }
        
        /// <remarks/>
        public string urlYoutube {
            get {
                return this.urlYoutubeField;
            }
            set {
                this.urlYoutubeField = value;
            }
        }
        
        /// <remarks/>
        public string copyright {
            get {
                return this.copyrightField;
            }
            set {
                this.copyrightField = value;
            }
        }
        
        /// <remarks/>
        public BusinessItemQuestion[] BusinessItemQuestions {
            get {
                return this.businessItemQuestionsField;
            }
            set {
                this.businessItemQuestionsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BusinessItemQuestion : Model {
        
        private int idField;
        
        private string questionField;
        
        private string answerField;
        
        private int businessItemIdField;
        
        private bool visibleField;

        private bool verifiedField;

        private int licencenceHolderIdField;
        
        private int categoryIdField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
            }
        }
        
        /// <remarks/>
        public string Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
        
        /// <remarks/>
        public int BusinessItemId {
            get {
                return this.businessItemIdField;
            }
            set {
                this.businessItemIdField = value;
            }
        }
        
        /// <remarks/>
        public bool Visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }

        /// <remarks/>
        public bool Verified
        {
            get
            {
                return this.verifiedField;
            }
            set
            {
                this.verifiedField = value;
            }
        }

        /// <remarks/>
        public int LicencenceHolderId {
            get {
                return this.licencenceHolderIdField;
            }
            set {
                this.licencenceHolderIdField = value;
            }
        }
        
        /// <remarks/>
        public int CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
    }
}
