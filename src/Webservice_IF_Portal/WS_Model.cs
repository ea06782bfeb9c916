using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace ImportApp.Webservice_IF_Portal {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MenuItem : Model {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
        private bool visibleField;
        
        private int orderIDField;
        
        private string rewriteNameField;
        
        private string linkField;
        
        private int licenceHolderIDField;
        
        private int parentMenuIDField;
        
        private string metaKeyWordsField;
        
        private string metaDescriptionField;
        
        private string metaTitleField;
        
        private string metaTrackingField;
        
        private string metaRobotsField;
        
        private string canonicalTagField;
        
        private string summaryTitleField;
        
        private string summaryTeaserField;
        
        private string summaryImageUrlField;
        
        private string overviewTopSubTitleField;
        
        private string overviewTopTeaserTextField;
        
        private string overviewBottomTitleField;
        
        private string overviewBottomTextField;
        
        private string synchIDField;
        
        private string headerScriptField;
        
        private bool regionalField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
        
        public int orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public string rewriteName {
            get {
                return this.rewriteNameField;
            }
            set {
                this.rewriteNameField = value;
            }
        }
        
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }
        
        public int parentMenuID {
            get {
                return this.parentMenuIDField;
            }
            set {
                this.parentMenuIDField = value;
            }
        }
        
        public string metaKeyWords {
            get {
                return this.metaKeyWordsField;
            }
            set {
                this.metaKeyWordsField = value;
            }
        }
        
        public string metaDescription {
            get {
                return this.metaDescriptionField;
            }
            set {
                this.metaDescriptionField = value;
            }
        }
        
        public string metaTitle {
            get {
                return this.metaTitleField;
            }
            set {
                this.metaTitleField = value;
            }
        }
        
        public string metaTracking {
            get {
                return this.metaTrackingField;
            }
            set {
                this.metaTrackingField = value;
            }
        }
        
        public string metaRobots {
            get {
                return this.metaRobotsField;
            }
            set {
                this.metaRobotsField = value;
            }
        }
        
        public string canonicalTag {
            get {
                return this.canonicalTagField;
            }
            set {
                this.canonicalTagField = value;
            }
        }
        
        public string summaryTitle {
            get {
                return this.summaryTitleField;
            }
            set {
                this.summaryTitleField = value;
            }
        }
        
        public string summaryTeaser {
            get {
                return this.summaryTeaserField;
            }
            set {
                this.summaryTeaserField = value;
            }
        }
        
        public string summaryImageUrl {
            get {
                return this.summaryImageUrlField;
            }
            set {
                this.summaryImageUrlField = value;
            }
        }
        
        public string overviewTopSubTitle {
            get {
                return this.overviewTopSubTitleField;
            }
            set {
                this.overviewTopSubTitleField = value;
            }
        }
        
        public string overviewTopTeaserText {
            get {
                return this.overviewTopTeaserTextField;
            }
            set {
                this.overviewTopTeaserTextField = value;
            }
        }
        
        public string overviewBottomTitle {
            get {
                return this.overviewBottomTitleField;
            }
            set {
                this.overviewBottomTitleField = value;
            }
        }
        
        public string overviewBottomText {
            get {
                return this.overviewBottomTextField;
            }
            set {
                this.overviewBottomTextField = value;
            }
        }
        
        public string synchID {
            get {
                return this.synchIDField;
            }
            set {
                this.synchIDField = value;
            }
        }
        
        public string headerScript {
            get {
                return this.headerScriptField;
            }
            set {
                this.headerScriptField = value;
            }
        }
        
        public bool Regional {
            get {
                return this.regionalField;
            }
            set {
                this.regionalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimeLineItemArrayResponseObj : ResponseObj {
        
        private TimeLineItem[] itemsField;
        
        public TimeLineItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VirtualGiftArrayResponseObj : ResponseObj {
        
        private VirtualGift[] virtualGiftsField;
        
        public VirtualGift[] virtualGifts {
            get {
                return this.virtualGiftsField;
            }
            set {
                this.virtualGiftsField = value;
            }
        }
    }
    
    #region Header
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HeaderResponseObj : ResponseObj {
        
        private Header headerField;
        
        public Header header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HeaderArrayResponseObj : ResponseObj {
        
        private Header[] headersField;
        
        public Header[] headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }
    }
    #endregion
    #region LicenceHolderTracker

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolderTrackerArrayResponseObj : ResponseObj {
        
        private LicenceHolderTracker[] licenceHolderTrackerField;
        
        public LicenceHolderTracker[] LicenceHolderTracker {
            get {
                return this.licenceHolderTrackerField;
            }
            set {
                this.licenceHolderTrackerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolderTracker : Model {
        
        private int idField;
        
        private int licenceHolderIDField;
        
        private string domainField;
        
        private string contentAreaField;
        
        private string shortTagField;
        
        private string scriptTypeField;
        
        private string headerScriptField;
        
        private string bodyScriptField;
        
        private string bodyTopScriptField;
        
        private string ajaxScriptField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }
        
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        public string contentArea {
            get {
                return this.contentAreaField;
            }
            set {
                this.contentAreaField = value;
            }
        }
        
        public string shortTag {
            get {
                return this.shortTagField;
            }
            set {
                this.shortTagField = value;
            }
        }
        
        public string scriptType {
            get {
                return this.scriptTypeField;
            }
            set {
                this.scriptTypeField = value;
            }
        }
        
        public string headerScript {
            get {
                return this.headerScriptField;
            }
            set {
                this.headerScriptField = value;
            }
        }
        
        public string bodyScript {
            get {
                return this.bodyScriptField;
            }
            set {
                this.bodyScriptField = value;
            }
        }
        
        public string bodyTopScript {
            get {
                return this.bodyTopScriptField;
            }
            set {
                this.bodyTopScriptField = value;
            }
        }
        
        public string ajaxScript {
            get {
                return this.ajaxScriptField;
            }
            set {
                this.ajaxScriptField = value;
            }
        }
    }
    #endregion

    #region LicenceHolder

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolderArrayResponseObj : ResponseObj {
        
        private LicenceHolder[] lhsField;
        
        public LicenceHolder[] lhs {
            get {
                return this.lhsField;
            }
            set {
                this.lhsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenceHolder : Model {
        
        private int idField;
        
        private string nameField;
        
        private string newspaperField;
        
        private string portalTitleField;
        
        private string domainField;
        
        private string dataFolderField;
        
        private string themeFolderField;
        
        private string contactpersonField;
        
        private string streetField;
        
        private string houseNoField;
        
        private string plzField;
        
        private string cityField;
        
        private string countryField;
        
        private string phoneField;
        
        private string faxField;
        
        private string hotlineField;
        
        private string emailField;
        
        private string smtpHostField;
        
        private string smtpUserField;
        
        private string smtpPwdField;
        
        private bool useSmtpField;
        
        private string homepageField;
        
        private string portalNameField;
        
        private string portalHostField;
        
        private string memHostField;
        
        private string mediaServerUrlField;
        
        private string standardAboutContentField;
        
        private int standardTemplateIDField;
        
        private string standardIntroPoemField;
        
        private int standardBGMusicIDField;
        
        private bool showGoogleEntriesInBBField;
        
        private string googleApiKeyField;
        
        private string logoPathField;
        
        private string right_logo_pathField;
        
        private int testPeriodInDaysField;
        
        private bool freeMemorialsAllowedField;
        
        private bool userContentVisibilityByLHField;
        
        private string paymentLinkField;
        
        private string paypalIDField;
        
        private string ivwTagField;
        
        private string ivwTagSearchField;
        
        private string ivwTagAGBetcField;
        
        private string ivwTagBranchenbuchField;
        
        private string ivwTagTiersitterboerseField;
        
        private string ivwTagContentField;
        
        private string ivwTagOrderAdField;
        
        private string ivwTagSearchListField;
        
        private string ivwTagMemorialsField;
        
        private string ivwTagLexikonField;
        
        private string ivwTagCommunityField;
        
        private string ivwTagVideosField;
        
        private string fraboTagField;
        
        private string fraboTagSearchField;
        
        private string fraboTagAGBetcField;
        
        private string fraboTagBranchenbuchField;
        
        private string fraboTagTiersitterboerseField;
        
        private string fraboTagContentField;
        
        private string fraboTagOrderAdField;
        
        private string fraboTagSearchListField;
        
        private string fraboTagMemorialsField;
        
        private string fraboTagLexikonField;
        
        private string fraboTagCommunityField;
        
        private string fraboTagVideosField;
        
        private string googleAnalyticsTagField;
        
        private string piwikField;
        
        private string stdMetaTrackingField;
        
        private string stdMetaRobotsField;
        
        private string tempestivaLinkField;
        
        private string tempestivaCategoryIDField;
        
        private string tempestivaWSKeyField;
        
        private string suchAPIKeyField;
        
        private string stdPortraitWomanField;
        
        private string stdPortraitField;
        
        private string stdMetaKeyWordsField;
        
        private string stdMetaDescriptionField;
        
        private int standardGraveOwnerIDField;
        
        private bool isResponsivePortalField;
        
        private int templateIDField;
        
        private bool payPerPartnerCodeField;
        
        private bool payPerInvoiceField;
        
        private bool payPerDebitAdviceField;
        
        private bool payPerPaypalField;
        
        private string newspaperHomepageField;
        
        private string headerScriptField;
        
        private string bodyScriptField;
        
        private string gsHeaderScriptField;
        
        private SiteType siteTypeField;
        
        private int siteTypeIDField;
        
        private MemorialConfiguration memConfigField;
        
        private LicenceHolderContent licenceHolderContentField;
        
        private LicenceHolderMultiDomain[] licenceHolderMultiDomainField;
        
        private LicenceHolderSSO licenceHolderSSOField;
        
        private string standardCultureKeyField;
        
        private LicenceHolderLoginConfiguration licenceHolderLoginConfigurationField;
        
        private Template templateField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string newspaper {
            get {
                return this.newspaperField;
            }
            set {
                this.newspaperField = value;
            }
        }
        
        public string portalTitle {
            get {
                return this.portalTitleField;
            }
            set {
                this.portalTitleField = value;
            }
        }
        
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        public string dataFolder {
            get {
                return this.dataFolderField;
            }
            set {
                this.dataFolderField = value;
            }
        }
        
        public string themeFolder {
            get {
                return this.themeFolderField;
            }
            set {
                this.themeFolderField = value;
            }
        }
        
        public string contactperson {
            get {
                return this.contactpersonField;
            }
            set {
                this.contactpersonField = value;
            }
        }
        
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string houseNo {
            get {
                return this.houseNoField;
            }
            set {
                this.houseNoField = value;
            }
        }
        
        public string plz {
            get {
                return this.plzField;
            }
            set {
                this.plzField = value;
            }
        }
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string hotline {
            get {
                return this.hotlineField;
            }
            set {
                this.hotlineField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string smtpHost {
            get {
                return this.smtpHostField;
            }
            set {
                this.smtpHostField = value;
            }
        }
        
        public string smtpUser {
            get {
                return this.smtpUserField;
            }
            set {
                this.smtpUserField = value;
            }
        }
        
        public string smtpPwd {
            get {
                return this.smtpPwdField;
            }
            set {
                this.smtpPwdField = value;
            }
        }
        
        public bool useSmtp {
            get {
                return this.useSmtpField;
            }
            set {
                this.useSmtpField = value;
            }
        }
        
        public string homepage {
            get {
                return this.homepageField;
            }
            set {
                this.homepageField = value;
            }
        }
        
        public string portalName {
            get {
                return this.portalNameField;
            }
            set {
                this.portalNameField = value;
            }
        }
        
        public string portalHost {
            get {
                return this.portalHostField;
            }
            set {
                this.portalHostField = value;
            }
        }
        
        public string memHost {
            get {
                return this.memHostField;
            }
            set {
                this.memHostField = value;
            }
        }
        
        public string mediaServerUrl {
            get {
                return this.mediaServerUrlField;
            }
            set {
                this.mediaServerUrlField = value;
            }
        }
        
        public string standardAboutContent {
            get {
                return this.standardAboutContentField;
            }
            set {
                this.standardAboutContentField = value;
            }
        }
        
        public int standardTemplateID {
            get {
                return this.standardTemplateIDField;
            }
            set {
                this.standardTemplateIDField = value;
            }
        }
        
        public string standardIntroPoem {
            get {
                return this.standardIntroPoemField;
            }
            set {
                this.standardIntroPoemField = value;
            }
        }
        
        public int standardBGMusicID {
            get {
                return this.standardBGMusicIDField;
            }
            set {
                this.standardBGMusicIDField = value;
            }
        }
        
        public bool showGoogleEntriesInBB {
            get {
                return this.showGoogleEntriesInBBField;
            }
            set {
                this.showGoogleEntriesInBBField = value;
            }
        }
        
        public string googleApiKey {
            get {
                return this.googleApiKeyField;
            }
            set {
                this.googleApiKeyField = value;
            }
        }
        
        public string logoPath {
            get {
                return this.logoPathField;
            }
            set {
                this.logoPathField = value;
            }
        }
        
        public string right_logo_path {
            get {
                return this.right_logo_pathField;
            }
            set {
                this.right_logo_pathField = value;
            }
        }
        
        public int testPeriodInDays {
            get {
                return this.testPeriodInDaysField;
            }
            set {
                this.testPeriodInDaysField = value;
            }
        }
        
        public bool freeMemorialsAllowed {
            get {
                return this.freeMemorialsAllowedField;
            }
            set {
                this.freeMemorialsAllowedField = value;
            }
        }
        
        public bool userContentVisibilityByLH {
            get {
                return this.userContentVisibilityByLHField;
            }
            set {
                this.userContentVisibilityByLHField = value;
            }
        }
        
        public string paymentLink {
            get {
                return this.paymentLinkField;
            }
            set {
                this.paymentLinkField = value;
            }
        }
        
        public string paypalID {
            get {
                return this.paypalIDField;
            }
            set {
                this.paypalIDField = value;
            }
        }
        
        public string ivwTag {
            get {
                return this.ivwTagField;
            }
            set {
                this.ivwTagField = value;
            }
        }
        
        public string ivwTagSearch {
            get {
                return this.ivwTagSearchField;
            }
            set {
                this.ivwTagSearchField = value;
            }
        }
        
        public string ivwTagAGBetc {
            get {
                return this.ivwTagAGBetcField;
            }
            set {
                this.ivwTagAGBetcField = value;
            }
        }
        
        public string ivwTagBranchenbuch {
            get {
                return this.ivwTagBranchenbuchField;
            }
            set {
                this.ivwTagBranchenbuchField = value;
            }
        }
        
        public string ivwTagTiersitterboerse {
            get {
                return this.ivwTagTiersitterboerseField;
            }
            set {
                this.ivwTagTiersitterboerseField = value;
            }
        }
        
        public string ivwTagContent {
            get {
                return this.ivwTagContentField;
            }
            set {
                this.ivwTagContentField = value;
            }
        }
        
        public string ivwTagOrderAd {
            get {
                return this.ivwTagOrderAdField;
            }
            set {
                this.ivwTagOrderAdField = value;
            }
        }
        
        public string ivwTagSearchList {
            get {
                return this.ivwTagSearchListField;
            }
            set {
                this.ivwTagSearchListField = value;
            }
        }
        
        public string ivwTagMemorials {
            get {
                return this.ivwTagMemorialsField;
            }
            set {
                this.ivwTagMemorialsField = value;
            }
        }
        
        public string ivwTagLexikon {
            get {
                return this.ivwTagLexikonField;
            }
            set {
                this.ivwTagLexikonField = value;
            }
        }
        
        public string ivwTagCommunity {
            get {
                return this.ivwTagCommunityField;
            }
            set {
                this.ivwTagCommunityField = value;
            }
        }
        
        public string ivwTagVideos {
            get {
                return this.ivwTagVideosField;
            }
            set {
                this.ivwTagVideosField = value;
            }
        }
        
        public string fraboTag {
            get {
                return this.fraboTagField;
            }
            set {
                this.fraboTagField = value;
            }
        }
        
        public string fraboTagSearch {
            get {
                return this.fraboTagSearchField;
            }
            set {
                this.fraboTagSearchField = value;
            }
        }
        
        public string fraboTagAGBetc {
            get {
                return this.fraboTagAGBetcField;
            }
            set {
                this.fraboTagAGBetcField = value;
            }
        }
        
        public string fraboTagBranchenbuch {
            get {
                return this.fraboTagBranchenbuchField;
            }
            set {
                this.fraboTagBranchenbuchField = value;
            }
        }
        
        public string fraboTagTiersitterboerse {
            get {
                return this.fraboTagTiersitterboerseField;
            }
            set {
                this.fraboTagTiersitterboerseField = value;
            }
        }
        
        public string fraboTagContent {
            get {
                return this.fraboTagContentField;
            }
            set {
                this.fraboTagContentField = value;
            }
        }
        
        public string fraboTagOrderAd {
            get {
                return this.fraboTagOrderAdField;
            }
            set {
                this.fraboTagOrderAdField = value;
            }
        }
        
        public string fraboTagSearchList {
            get {
                return this.fraboTagSearchListField;
            }
            set {
                this.fraboTagSearchListField = value;
            }
        }
        
        public string fraboTagMemorials {
            get {
                return this.fraboTagMemorialsField;
            }
            set {
                this.fraboTagMemorialsField = value;
            }
        }
        
        public string fraboTagLexikon {
            get {
                return this.fraboTagLexikonField;
            }
            set {
                this.fraboTagLexikonField = value;
            }
        }
        
        public string fraboTagCommunity {
            get {
                return this.fraboTagCommunityField;
            }
            set {
                this.fraboTagCommunityField = value;
            }
        }
        
        public string fraboTagVideos {
            get {
                return this.fraboTagVideosField;
            }
            set {
                this.fraboTagVideosField = value;
            }
        }
        
        public string googleAnalyticsTag {
            get {
                return this.googleAnalyticsTagField;
            }
            set {
                this.googleAnalyticsTagField = value;
            }
        }
        
        public string piwik {
            get {
                return this.piwikField;
            }
            set {
                this.piwikField = value;
            }
        }
        
        public string stdMetaTracking {
            get {
                return this.stdMetaTrackingField;
            }
            set {
                this.stdMetaTrackingField = value;
            }
        }
        
        public string stdMetaRobots {
            get {
                return this.stdMetaRobotsField;
            }
            set {
                this.stdMetaRobotsField = value;
            }
        }
        
        public string tempestivaLink {
            get {
                return this.tempestivaLinkField;
            }
            set {
                this.tempestivaLinkField = value;
            }
        }
        
        public string tempestivaCategoryID {
            get {
                return this.tempestivaCategoryIDField;
            }
            set {
                this.tempestivaCategoryIDField = value;
            }
        }
        
        public string tempestivaWSKey {
            get {
                return this.tempestivaWSKeyField;
            }
            set {
                this.tempestivaWSKeyField = value;
            }
        }
        
        public string suchAPIKey {
            get {
                return this.suchAPIKeyField;
            }
            set {
                this.suchAPIKeyField = value;
            }
        }
        
        public string stdPortraitWoman {
            get {
                return this.stdPortraitWomanField;
            }
            set {
                this.stdPortraitWomanField = value;
            }
        }
        
        public string stdPortrait {
            get {
                return this.stdPortraitField;
            }
            set {
                this.stdPortraitField = value;
            }
        }
        
        public string stdMetaKeyWords {
            get {
                return this.stdMetaKeyWordsField;
            }
            set {
                this.stdMetaKeyWordsField = value;
            }
        }
        
        public string stdMetaDescription {
            get {
                return this.stdMetaDescriptionField;
            }
            set {
                this.stdMetaDescriptionField = value;
            }
        }
        
        public int standardGraveOwnerID {
            get {
                return this.standardGraveOwnerIDField;
            }
            set {
                this.standardGraveOwnerIDField = value;
            }
        }
        
        public bool isResponsivePortal {
            get {
                return this.isResponsivePortalField;
            }
            set {
                this.isResponsivePortalField = value;
            }
        }
        
        public int templateID {
            get {
                return this.templateIDField;
            }
            set {
                this.templateIDField = value;
            }
        }
        
        public bool payPerPartnerCode {
            get {
                return this.payPerPartnerCodeField;
            }
            set {
                this.payPerPartnerCodeField = value;
            }
        }
        
        public bool payPerInvoice {
            get {
                return this.payPerInvoiceField;
            }
            set {
                this.payPerInvoiceField = value;
            }
        }
        
        public bool payPerDebitAdvice {
            get {
                return this.payPerDebitAdviceField;
            }
            set {
                this.payPerDebitAdviceField = value;
            }
        }
        
        public bool payPerPaypal {
            get {
                return this.payPerPaypalField;
            }
            set {
                this.payPerPaypalField = value;
            }
        }
        
        public string newspaperHomepage {
            get {
                return this.newspaperHomepageField;
            }
            set {
                this.newspaperHomepageField = value;
            }
        }
        
        public string headerScript {
            get {
                return this.headerScriptField;
            }
            set {
                this.headerScriptField = value;
            }
        }
        
        public string bodyScript {
            get {
                return this.bodyScriptField;
            }
            set {
                this.bodyScriptField = value;
            }
        }
        
        public string gsHeaderScript {
            get {
                return this.gsHeaderScriptField;
            }
            set {
                this.gsHeaderScriptField = value;
            }
        }
        
        public SiteType siteType {
            get {
                return this.siteTypeField;
            }
            set {
                this.siteTypeField = value;
            }
        }
        
        public int siteTypeID {
            get {
                return this.siteTypeIDField;
            }
            set {
                this.siteTypeIDField = value;
            }
        }
        
        public MemorialConfiguration memConfig {
            get {
                return this.memConfigField;
            }
            set {
                this.memConfigField = value;
            }
        }
        
        public LicenceHolderContent licenceHolderContent {
            get {
                return this.licenceHolderContentField;
            }
            set {
                this.licenceHolderContentField = value;
            }
        }
        
        public LicenceHolderMultiDomain[] licenceHolderMultiDomain {
            get {
                return this.licenceHolderMultiDomainField;
            }
            set {
                this.licenceHolderMultiDomainField = value;
            }
        }
        
        public LicenceHolderSSO licenceHolderSSO {
            get {
                return this.licenceHolderSSOField;
            }
            set {
                this.licenceHolderSSOField = value;
            }
        }
        
        public string standardCultureKey {
            get {
                return this.standardCultureKeyField;
            }
            set {
                this.standardCultureKeyField = value;
            }
        }
        
        public LicenceHolderLoginConfiguration LicenceHolderLoginConfiguration {
            get {
                return this.licenceHolderLoginConfigurationField;
            }
            set {
                this.licenceHolderLoginConfigurationField = value;
            }
        }
        
        public Template Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
    }
    #endregion
    #region LicenceHolderConfiguration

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
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }
        
        public int candlesPerPage {
            get {
                return this.candlesPerPageField;
            }
            set {
                this.candlesPerPageField = value;
            }
        }
        
        public int condolencesPerPage {
            get {
                return this.condolencesPerPageField;
            }
            set {
                this.condolencesPerPageField = value;
            }
        }
        
        public int memoriesPerPage {
            get {
                return this.memoriesPerPageField;
            }
            set {
                this.memoriesPerPageField = value;
            }
        }
        
        public int lastCandlesCount {
            get {
                return this.lastCandlesCountField;
            }
            set {
                this.lastCandlesCountField = value;
            }
        }
        
        public int candleRefreshInterval {
            get {
                return this.candleRefreshIntervalField;
            }
            set {
                this.candleRefreshIntervalField = value;
            }
        }
        
        public int congratulationsPerPage {
            get {
                return this.congratulationsPerPageField;
            }
            set {
                this.congratulationsPerPageField = value;
            }
        }
        
        public int virtualGiftsPerPage {
            get {
                return this.virtualGiftsPerPageField;
            }
            set {
                this.virtualGiftsPerPageField = value;
            }
        }
        
        public int guestbookEntriesPerPage {
            get {
                return this.guestbookEntriesPerPageField;
            }
            set {
                this.guestbookEntriesPerPageField = value;
            }
        }
        
        public int freeMemMaxTabs {
            get {
                return this.freeMemMaxTabsField;
            }
            set {
                this.freeMemMaxTabsField = value;
            }
        }
        
        public int freeMemMaxTabModukes {
            get {
                return this.freeMemMaxTabModukesField;
            }
            set {
                this.freeMemMaxTabModukesField = value;
            }
        }
        
        public int freeMemMaxFreeHeaders {
            get {
                return this.freeMemMaxFreeHeadersField;
            }
            set {
                this.freeMemMaxFreeHeadersField = value;
            }
        }
        
        public int freeMemMaxPhotoAlbums {
            get {
                return this.freeMemMaxPhotoAlbumsField;
            }
            set {
                this.freeMemMaxPhotoAlbumsField = value;
            }
        }
        
        public int freeMemMaxPhotos {
            get {
                return this.freeMemMaxPhotosField;
            }
            set {
                this.freeMemMaxPhotosField = value;
            }
        }
        
        public int freeMemMaxVideos {
            get {
                return this.freeMemMaxVideosField;
            }
            set {
                this.freeMemMaxVideosField = value;
            }
        }
        
        public int freeMemMaxAudios {
            get {
                return this.freeMemMaxAudiosField;
            }
            set {
                this.freeMemMaxAudiosField = value;
            }
        }
        
        public int freeMemMaxTimeLineEntries {
            get {
                return this.freeMemMaxTimeLineEntriesField;
            }
            set {
                this.freeMemMaxTimeLineEntriesField = value;
            }
        }
        
        public int freeMemMaxMemories {
            get {
                return this.freeMemMaxMemoriesField;
            }
            set {
                this.freeMemMaxMemoriesField = value;
            }
        }
        
        public int enableFreePortraitUpload {
            get {
                return this.enableFreePortraitUploadField;
            }
            set {
                this.enableFreePortraitUploadField = value;
            }
        }
        
        public int enableFamilyListEntry {
            get {
                return this.enableFamilyListEntryField;
            }
            set {
                this.enableFamilyListEntryField = value;
            }
        }
        
        public int enableExtendedRightsForEveryVisitor {
            get {
                return this.enableExtendedRightsForEveryVisitorField;
            }
            set {
                this.enableExtendedRightsForEveryVisitorField = value;
            }
        }
        
        public string strPremiumMemorialDescription {
            get {
                return this.strPremiumMemorialDescriptionField;
            }
            set {
                this.strPremiumMemorialDescriptionField = value;
            }
        }
        
        public int enableSZMTag {
            get {
                return this.enableSZMTagField;
            }
            set {
                this.enableSZMTagField = value;
            }
        }
        
        public string strSZMKennung {
            get {
                return this.strSZMKennungField;
            }
            set {
                this.strSZMKennungField = value;
            }
        }
        
        public string strSZMCode {
            get {
                return this.strSZMCodeField;
            }
            set {
                this.strSZMCodeField = value;
            }
        }
        
        public int intervallForReorder {
            get {
                return this.intervallForReorderField;
            }
            set {
                this.intervallForReorderField = value;
            }
        }
        
        public string strIntervallForReorder {
            get {
                return this.strIntervallForReorderField;
            }
            set {
                this.strIntervallForReorderField = value;
            }
        }
        
        public string micropaymentID {
            get {
                return this.micropaymentIDField;
            }
            set {
                this.micropaymentIDField = value;
            }
        }
    }
    #endregion
}
#pragma warning restore 1591
