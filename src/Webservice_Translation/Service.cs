namespace ImportApp.Webservice_Translation {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LicenceHolder : Model {
        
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
        
        private LicenceHolderSSO licenceHolderSSOField;
        
        private string standardCultureKeyField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SiteType : Model {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
        private bool visibleField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tab))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Intro))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntroFilm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Link))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkGroup))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortraitPhotoEffect))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveEditor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClientInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EditorAccessRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrivateGraveAccessRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Comment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Photo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhotoAlbum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveFriend))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Video))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Audio))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Memory))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Condolence))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Setting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThemeSiteOwningApp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThemeSiteLicenceHolderApp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThemeSiteApp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThemeSiteMenuItemWithApps))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Translation))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackerAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tracker))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiftTableLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiftTableEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiftTable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Article))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CitationCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Citation))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Template))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BGMusic))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Header))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObituaryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabModule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Relation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SsoRight))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubSiteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Grave))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGiftWall))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGift))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Breed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopBreed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Animation))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderSSO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemorialConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolder))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Model {
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> lastChangeDateField;
        
        private string lastProgField;
        
        private System.Nullable<System.DateTime> lastChangeProgDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastChangeDate {
            get {
                return this.lastChangeDateField;
            }
            set {
                this.lastChangeDateField = value;
            }
        }
        
        public string lastProg {
            get {
                return this.lastProgField;
            }
            set {
                this.lastProgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastChangeProgDate {
            get {
                return this.lastChangeProgDateField;
            }
            set {
                this.lastChangeProgDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabModuleResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabModuleArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabItemArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BGMusicArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntroResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntroSetupDataResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntroFilmResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntroFilmArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CondolenceArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkGroupArrayResponseObj))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineItemResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineTypeArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineItemArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemoryArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VideoResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VideoArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AudioArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhotoAlbumArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhotoAlbumResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortraitPhotoEffectArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelationArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetFamilyAndFriendsResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EditorAccessRequestArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrivateGraveAccessRequestArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessItemResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllInvisibleObjectsResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SettingResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThemeSiteOwningAppArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThemeSiteLicenceHolderAppArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThemeSiteMenuItemArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TranslationArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackerArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiftTableResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopBreedArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArticleArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubSiteTypeArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CitationCategoryArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CitationArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGiftArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGiftResponseObj))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanResponseObj))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IDResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnimationArrayResponseObj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderResponseObj))]
#endif
    public class ResponseObj {
        
        private bool isErrorField;
        
        private string messageField;
        
        private string exceptionField;
        
        private int errorcodeField;
        
        public bool isError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string exception {
            get {
                return this.exceptionField;
            }
            set {
                this.exceptionField = value;
            }
        }
        
        public int errorcode {
            get {
                return this.errorcodeField;
            }
            set {
                this.errorcodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TabModuleResponseObj : ResponseObj {
        
        private TabModule moduleField;
        
        public TabModule module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }
    }
}
