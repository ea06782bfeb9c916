namespace ImportApp.Webservice_NorveTia {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Animation : Model {
        private int idField;

        private string imagePathField;

        private string swfPathField;

        private string thumbPathField;

        private string titleField;

        private string descriptionField;

        private string maxcharsField;

        private bool visibleField;

        private bool premiumField;

        private bool random_addableField;

        private int priceField;

        private int licenceHolderIDField;

        private int orderIDField;

        private TopBreed topBreedField;

        private bool forMemorialField;

        private bool isWallField;

        private int intervallField;

        private bool isImageField;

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
        public string imagePath {
            get {
                return this.imagePathField;
            }
            set {
                this.imagePathField = value;
            }
        }

        /// <remarks/>
        public string swfPath {
            get {
                return this.swfPathField;
            }
            set {
                this.swfPathField = value;
            }
        }

        /// <remarks/>
        public string thumbPath {
            get {
                return this.thumbPathField;
            }
            set {
                this.thumbPathField = value;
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
        public string maxchars {
            get {
                return this.maxcharsField;
            }
            set {
                this.maxcharsField = value;
            }
        }

        /// <remarks/>
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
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
        public bool random_addable {
            get {
                return this.random_addableField;
            }
            set {
                this.random_addableField = value;
            }
        }

        /// <remarks/>
        public int price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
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
        public int orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }

        /// <remarks/>
        public TopBreed topBreed {
            get {
                return this.topBreedField;
            }
            set {
                this.topBreedField = value;
            }
        }

        /// <remarks/>
        public bool forMemorial {
            get {
                return this.forMemorialField;
            }
            set {
                this.forMemorialField = value;
            }
        }

        /// <remarks/>
        public bool isWall {
            get {
                return this.isWallField;
            }
            set {
                this.isWallField = value;
            }
        }

        /// <remarks/>
        public int intervall {
            get {
                return this.intervallField;
            }
            set {
                this.intervallField = value;
            }
        }

        /// <remarks/>
        public bool isImage {
            get {
                return this.isImageField;
            }
            set {
                this.isImageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolderLoginConfiguration : Model {
        private int idField;

        private int licenceHolderIDField;

        private string clientIdField;

        private string clientSecretField;

        private LoginSystem loginSystemField;

        private string hostField;

        private string wsdlPathField;

        private string servicePathField;

        private string serviceUserField;

        private string servicePasswordField;

        private string userClientField;

        private string redirectionUrlField;

        private bool isSslField;

        private int serverTimeoutField;

        private string sslVersionField;

        private string loginUrlField;

        private string logoutUrlField;

        private string registerUrlField;

        private string accountUrlField;

        private string resetPasswordUrlField;

        private bool hasPaywallField;

        private int paywallHideDaysField;

        private int loginSystemIdField;

        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        public string ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }

        /// <remarks/>
        public string ClientSecret {
            get {
                return this.clientSecretField;
            }
            set {
                this.clientSecretField = value;
            }
        }

        /// <remarks/>
        public LoginSystem LoginSystem {
            get {
                return this.loginSystemField;
            }
            set {
                this.loginSystemField = value;
            }
        }

        /// <remarks/>
        public string Host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }

        /// <remarks/>
        public string WsdlPath {
            get {
                return this.wsdlPathField;
            }
            set {
                this.wsdlPathField = value;
            }
        }

        /// <remarks/>
        public string ServicePath {
            get {
                return this.servicePathField;
            }
            set {
                this.servicePathField = value;
            }
        }

        /// <remarks/>
        public string ServiceUser {
            get {
                return this.serviceUserField;
            }
            set {
                this.serviceUserField = value;
            }
        }

        /// <remarks/>
        public string ServicePassword {
            get {
                return this.servicePasswordField;
            }
            set {
                this.servicePasswordField = value;
            }
        }

        /// <remarks/>
        public string UserClient {
            get {
                return this.userClientField;
            }
            set {
                this.userClientField = value;
            }
        }

        /// <remarks/>
        public string RedirectionUrl {
            get {
                return this.redirectionUrlField;
            }
            set {
                this.redirectionUrlField = value;
            }
        }

        /// <remarks/>
        public bool IsSsl {
            get {
                return this.isSslField;
            }
            set {
                this.isSslField = value;
            }
        }

        /// <remarks/>
        public int ServerTimeout {
            get {
                return this.serverTimeoutField;
            }
            set {
                this.serverTimeoutField = value;
            }
        }

        /// <remarks/>
        public string SslVersion {
            get {
                return this.sslVersionField;
            }
            set {
                this.sslVersionField = value;
            }
        }

        /// <remarks/>
        public string LoginUrl {
            get {
                return this.loginUrlField;
            }
            set {
                this.loginUrlField = value;
            }
        }

        /// <remarks/>
        public string LogoutUrl {
            get {
                return this.logoutUrlField;
            }
            set {
                this.logoutUrlField = value;
            }
        }

        /// <remarks/>
        public string RegisterUrl {
            get {
                return this.registerUrlField;
            }
            set {
                this.registerUrlField = value;
            }
        }

        /// <remarks/>
        public string AccountUrl {
            get {
                return this.accountUrlField;
            }
            set {
                this.accountUrlField = value;
            }
        }

        /// <remarks/>
        public string ResetPasswordUrl {
            get {
                return this.resetPasswordUrlField;
            }
            set {
                this.resetPasswordUrlField = value;
            }
        }

        /// <remarks/>
        public bool HasPaywall {
            get {
                return this.hasPaywallField;
            }
            set {
                this.hasPaywallField = value;
            }
        }

        /// <remarks/>
        public int PaywallHideDays {
            get {
                return this.paywallHideDaysField;
            }
            set {
                this.paywallHideDaysField = value;
            }
        }

        /// <remarks/>
        public int LoginSystemId {
            get {
                return this.loginSystemIdField;
            }
            set {
                this.loginSystemIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolderSSO : Model {
        private int idField;

        private int licenceHolderIDField;

        private bool isSsoField;

        private string clientIdField;

        private string clientSecretField;

        private string ssoUri1Field;

        private bool ssoUri1IsSSLField;

        private int ssoUri1TimeoutField;

        private string ssoUri2Field;

        private bool ssoUri2IsSSLField;

        private int ssoUri2TimeoutField;

        private string ssoRedirectUriField;

        private string ssoWsdlUriField;

        private string apiKeyField;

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
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }

        /// <remarks/>
        public bool isSso {
            get {
                return this.isSsoField;
            }
            set {
                this.isSsoField = value;
            }
        }

        /// <remarks/>
        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }

        /// <remarks/>
        public string clientSecret {
            get {
                return this.clientSecretField;
            }
            set {
                this.clientSecretField = value;
            }
        }

        /// <remarks/>
        public string ssoUri1 {
            get {
                return this.ssoUri1Field;
            }
            set {
                this.ssoUri1Field = value;
            }
        }

        /// <remarks/>
        public bool ssoUri1IsSSL {
            get {
                return this.ssoUri1IsSSLField;
            }
            set {
                this.ssoUri1IsSSLField = value;
            }
        }

        /// <remarks/>
        public int ssoUri1Timeout {
            get {
                return this.ssoUri1TimeoutField;
            }
            set {
                this.ssoUri1TimeoutField = value;
            }
        }

        /// <remarks/>
        public string ssoUri2 {
            get {
                return this.ssoUri2Field;
            }
            set {
                this.ssoUri2Field = value;
            }
        }

        /// <remarks/>
        public bool ssoUri2IsSSL {
            get {
                return this.ssoUri2IsSSLField;
            }
            set {
                this.ssoUri2IsSSLField = value;
            }
        }

        /// <remarks/>
        public int ssoUri2Timeout {
            get {
                return this.ssoUri2TimeoutField;
            }
            set {
                this.ssoUri2TimeoutField = value;
            }
        }

        /// <remarks/>
        public string ssoRedirectUri {
            get {
                return this.ssoRedirectUriField;
            }
            set {
                this.ssoRedirectUriField = value;
            }
        }

        /// <remarks/>
        public string ssoWsdlUri {
            get {
                return this.ssoWsdlUriField;
            }
            set {
                this.ssoWsdlUriField = value;
            }
        }

        /// <remarks/>
        public string ApiKey {
            get {
                return this.apiKeyField;
            }
            set {
                this.apiKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolderMultiDomain : Model {
        private int idField;

        private string domainField;

        private int regionIDField;

        private string regionAbbreviationField;

        private string directoryMenuLinkField;

        private string addAnouncementLinkField;

        private string portalNameField;

        private string portalTitleField;

        private int licenceHolderIdField;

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
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }

        /// <remarks/>
        public int RegionID {
            get {
                return this.regionIDField;
            }
            set {
                this.regionIDField = value;
            }
        }

        /// <remarks/>
        public string RegionAbbreviation {
            get {
                return this.regionAbbreviationField;
            }
            set {
                this.regionAbbreviationField = value;
            }
        }

        /// <remarks/>
        public string DirectoryMenuLink {
            get {
                return this.directoryMenuLinkField;
            }
            set {
                this.directoryMenuLinkField = value;
            }
        }

        /// <remarks/>
        public string AddAnouncementLink {
            get {
                return this.addAnouncementLinkField;
            }
            set {
                this.addAnouncementLinkField = value;
            }
        }

        /// <remarks/>
        public string PortalName {
            get {
                return this.portalNameField;
            }
            set {
                this.portalNameField = value;
            }
        }

        /// <remarks/>
        public string PortalTitle {
            get {
                return this.portalTitleField;
            }
            set {
                this.portalTitleField = value;
            }
        }

        /// <remarks/>
        public int LicenceHolderId {
            get {
                return this.licenceHolderIdField;
            }
            set {
                this.licenceHolderIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolderContent : Model {
        private int idField;

        private int licenceHolderIDField;

        private string agbField;

        private string datenschutzField;

        private string impressumField;

        private string emailFooterHtmlField;

        private string emailFooterTextField;

        private string metaTagsXmlField;

        private string frontPageXmlField;

        private string cssFilesField;

        private string adConfiguratorLinkField;

        private string memoriamConfiguratorLinkField;

        private string contactDetailsField;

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
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }

        /// <remarks/>
        public string agb {
            get {
                return this.agbField;
            }
            set {
                this.agbField = value;
            }
        }

        /// <remarks/>
        public string datenschutz {
            get {
                return this.datenschutzField;
            }
            set {
                this.datenschutzField = value;
            }
        }

        /// <remarks/>
        public string impressum {
            get {
                return this.impressumField;
            }
            set {
                this.impressumField = value;
            }
        }

        /// <remarks/>
        public string emailFooterHtml {
            get {
                return this.emailFooterHtmlField;
            }
            set {
                this.emailFooterHtmlField = value;
            }
        }

        /// <remarks/>
        public string emailFooterText {
            get {
                return this.emailFooterTextField;
            }
            set {
                this.emailFooterTextField = value;
            }
        }

        /// <remarks/>
        public string metaTagsXml {
            get {
                return this.metaTagsXmlField;
            }
            set {
                this.metaTagsXmlField = value;
            }
        }

        /// <remarks/>
        public string frontPageXml {
            get {
                return this.frontPageXmlField;
            }
            set {
                this.frontPageXmlField = value;
            }
        }

        /// <remarks/>
        public string cssFiles {
            get {
                return this.cssFilesField;
            }
            set {
                this.cssFilesField = value;
            }
        }

        /// <remarks/>
        public string adConfiguratorLink {
            get {
                return this.adConfiguratorLinkField;
            }
            set {
                this.adConfiguratorLinkField = value;
            }
        }

        /// <remarks/>
        public string memoriamConfiguratorLink {
            get {
                return this.memoriamConfiguratorLinkField;
            }
            set {
                this.memoriamConfiguratorLinkField = value;
            }
        }

        /// <remarks/>
        public string contactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MemorialConfiguration : Model {
        private int idField;

        private int licenceHolderIDField;

        private int candlesPerPageField;

        private int condolencesPerPageField;

        private int memoriesPerPageField;

        private int lastCandlesCountField;

        private int candleRefreshIntervalField;

        private int congratulationsPerPageField;

        private int virtualGiftsPerPageField;

        private int guestbookEntriesPerPageField;

        private int freeMemMaxTabsField;

        private int freeMemMaxTabModukesField;

        private int freeMemMaxFreeHeadersField;

        private int freeMemMaxPhotoAlbumsField;

        private int freeMemMaxPhotosField;

        private int freeMemMaxVideosField;

        private int freeMemMaxAudiosField;

        private int freeMemMaxTimeLineEntriesField;

        private int freeMemMaxMemoriesField;

        private int enableFreePortraitUploadField;

        private int enableFamilyListEntryField;

        private int enableExtendedRightsForEveryVisitorField;

        private string strPremiumMemorialDescriptionField;

        private int enableSZMTagField;

        private string strSZMKennungField;

        private string strSZMCodeField;

        private int intervallForReorderField;

        private string strIntervallForReorderField;

        private string micropaymentIDField;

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
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }

        /// <remarks/>
        public int candlesPerPage {
            get {
                return this.candlesPerPageField;
            }
            set {
                this.candlesPerPageField = value;
            }
        }

        /// <remarks/>
        public int condolencesPerPage {
            get {
                return this.condolencesPerPageField;
            }
            set {
                this.condolencesPerPageField = value;
            }
        }

        /// <remarks/>
        public int memoriesPerPage {
            get {
                return this.memoriesPerPageField;
            }
            set {
                this.memoriesPerPageField = value;
            }
        }

        /// <remarks/>
        public int lastCandlesCount {
            get {
                return this.lastCandlesCountField;
            }
            set {
                this.lastCandlesCountField = value;
            }
        }

        /// <remarks/>
        public int candleRefreshInterval {
            get {
                return this.candleRefreshIntervalField;
            }
            set {
                this.candleRefreshIntervalField = value;
            }
        }

        /// <remarks/>
        public int congratulationsPerPage {
            get {
                return this.congratulationsPerPageField;
            }
            set {
                this.congratulationsPerPageField = value;
            }
        }

        /// <remarks/>
        public int virtualGiftsPerPage {
            get {
                return this.virtualGiftsPerPageField;
            }
            set {
                this.virtualGiftsPerPageField = value;
            }
        }

        /// <remarks/>
        public int guestbookEntriesPerPage {
            get {
                return this.guestbookEntriesPerPageField;
            }
            set {
                this.guestbookEntriesPerPageField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxTabs {
            get {
                return this.freeMemMaxTabsField;
            }
            set {
                this.freeMemMaxTabsField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxTabModukes {
            get {
                return this.freeMemMaxTabModukesField;
            }
            set {
                this.freeMemMaxTabModukesField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxFreeHeaders {
            get {
                return this.freeMemMaxFreeHeadersField;
            }
            set {
                this.freeMemMaxFreeHeadersField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxPhotoAlbums {
            get {
                return this.freeMemMaxPhotoAlbumsField;
            }
            set {
                this.freeMemMaxPhotoAlbumsField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxPhotos {
            get {
                return this.freeMemMaxPhotosField;
            }
            set {
                this.freeMemMaxPhotosField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxVideos {
            get {
                return this.freeMemMaxVideosField;
            }
            set {
                this.freeMemMaxVideosField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxAudios {
            get {
                return this.freeMemMaxAudiosField;
            }
            set {
                this.freeMemMaxAudiosField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxTimeLineEntries {
            get {
                return this.freeMemMaxTimeLineEntriesField;
            }
            set {
                this.freeMemMaxTimeLineEntriesField = value;
            }
        }

        /// <remarks/>
        public int freeMemMaxMemories {
            get {
                return this.freeMemMaxMemoriesField;
            }
            set {
                this.freeMemMaxMemoriesField = value;
            }
        }

        /// <remarks/>
        public int enableFreePortraitUpload {
            get {
                return this.enableFreePortraitUploadField;
            }
            set {
                this.enableFreePortraitUploadField = value;
            }
        }

        /// <remarks/>
        public int enableFamilyListEntry {
            get {
                return this.enableFamilyListEntryField;
            }
            set {
                this.enableFamilyListEntryField = value;
            }
        }

        /// <remarks/>
        public int enableExtendedRightsForEveryVisitor {
            get {
                return this.enableExtendedRightsForEveryVisitorField;
            }
            set {
                this.enableExtendedRightsForEveryVisitorField = value;
            }
        }

        /// <remarks/>
        public string strPremiumMemorialDescription {
            get {
                return this.strPremiumMemorialDescriptionField;
            }
            set {
                this.strPremiumMemorialDescriptionField = value;
            }
        }

        /// <remarks/>
        public int enableSZMTag {
            get {
                return this.enableSZMTagField;
            }
            set {
                this.enableSZMTagField = value;
            }
        }

        /// <remarks/>
        public string strSZMKennung {
            get {
                return this.strSZMKennungField;
            }
            set {
                this.strSZMKennungField = value;
            }
        }

        /// <remarks/>
        public string strSZMCode {
            get {
                return this.strSZMCodeField;
            }
            set {
                this.strSZMCodeField = value;
            }
        }

        /// <remarks/>
        public int intervallForReorder {
            get {
                return this.intervallForReorderField;
            }
            set {
                this.intervallForReorderField = value;
            }
        }

        /// <remarks/>
        public string strIntervallForReorder {
            get {
                return this.strIntervallForReorderField;
            }
            set {
                this.strIntervallForReorderField = value;
            }
        }

        /// <remarks/>
        public string micropaymentID {
            get {
                return this.micropaymentIDField;
            }
            set {
                this.micropaymentIDField = value;
            }
        }
    }
}
