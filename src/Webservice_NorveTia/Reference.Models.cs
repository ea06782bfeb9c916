namespace ImportApp.Webservice_NorveTia {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ObituaryType : Model {
        
        private int idField;
        
        private string titleField;
        
        private string shortTagField;
        
        private string descriptionField;
        
        private int licenceHolderIDField;
        
        private int orderIDField;
        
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
        
        public string shortTag {
            get {
                return this.shortTagField;
            }
            set {
                this.shortTagField = value;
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
        
        public int licenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Header : Model {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
        private int graveIDField;
        
        private bool systemHeaderField;
        
        private int licenceHolderIDField;
        
        private HeaderImage[] images_DO_NOT_TOUCHField;
        
        private HeaderImage[] imagesField;
        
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
        
        public int graveID {
            get {
                return this.graveIDField;
            }
            set {
                this.graveIDField = value;
            }
        }
        
        public bool systemHeader {
            get {
                return this.systemHeaderField;
            }
            set {
                this.systemHeaderField = value;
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
        
        public HeaderImage[] images_DO_NOT_TOUCH {
            get {
                return this.images_DO_NOT_TOUCHField;
            }
            set {
                this.images_DO_NOT_TOUCHField = value;
            }
        }
        
        public HeaderImage[] images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HeaderImage : Model {
        
        private int idField;
        
        private int headerIDField;
        
        private string pathField;
        
        private string thumbPathField;
        
        private string titleField;
        
        private string descriptionField;
        
        private int themesiteVersionField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int headerID {
            get {
                return this.headerIDField;
            }
            set {
                this.headerIDField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public string thumbPath {
            get {
                return this.thumbPathField;
            }
            set {
                this.thumbPathField = value;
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
        
        public int themesiteVersion {
            get {
                return this.themesiteVersionField;
            }
            set {
                this.themesiteVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Payment : Model {
        
        private int idField;
        
        private int graveIDField;
        
        private int userIDField;
        
        private string uos_cidField;
        
        private string uos_bookidField;
        
        private string invoice_codeField;
        
        private bool dischargeField;
        
        private System.Nullable<System.DateTime> orderDateField;
        
        private System.Nullable<System.DateTime> payDateField;
        
        private System.Nullable<System.DateTime> outOfDateField;
        
        private int payStatusIDField;
        
        private int aboTypeIDField;
        
        private int paymentTypeIDField;
        
        private int clientInformationIDField;
        
        private int licenceHolderIDField;
        
        private int businessItemIDField;
        
        private User userField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int graveID {
            get {
                return this.graveIDField;
            }
            set {
                this.graveIDField = value;
            }
        }
        
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string uos_cid {
            get {
                return this.uos_cidField;
            }
            set {
                this.uos_cidField = value;
            }
        }
        
        public string uos_bookid {
            get {
                return this.uos_bookidField;
            }
            set {
                this.uos_bookidField = value;
            }
        }
        
        public string invoice_code {
            get {
                return this.invoice_codeField;
            }
            set {
                this.invoice_codeField = value;
            }
        }
        
        public bool discharge {
            get {
                return this.dischargeField;
            }
            set {
                this.dischargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> orderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> payDate {
            get {
                return this.payDateField;
            }
            set {
                this.payDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> outOfDate {
            get {
                return this.outOfDateField;
            }
            set {
                this.outOfDateField = value;
            }
        }
        
        public int payStatusID {
            get {
                return this.payStatusIDField;
            }
            set {
                this.payStatusIDField = value;
            }
        }
        
        public int aboTypeID {
            get {
                return this.aboTypeIDField;
            }
            set {
                this.aboTypeIDField = value;
            }
        }
        
        public int paymentTypeID {
            get {
                return this.paymentTypeIDField;
            }
            set {
                this.paymentTypeIDField = value;
            }
        }
        
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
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
        
        public int businessItemID {
            get {
                return this.businessItemIDField;
            }
            set {
                this.businessItemIDField = value;
            }
        }
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Template : Model {
        
        private int idField;

        private int group_idField;

        private string nameField;
        
        private string descriptionField;
        
        private string thumbPathField;
        
        private string imagePathField;
        
        private string swfPathField;
        
        private string cssNameField;
        
        private int headerImageIDField;
        
        private int licenceHolderIDField;
        
        private string directoryNameField;
        
        private int themesiteVersionField;
        
        private bool activeField;
        
        private string cssPathField;
        
        private int productionSystemIDField;
        
        private TemplateValue[] templateValuesField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public int group_id {
            get {
                return this.group_idField;
            }
            set {
                this.group_idField = value;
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
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string thumbPath {
            get {
                return this.thumbPathField;
            }
            set {
                this.thumbPathField = value;
            }
        }
        
        public string imagePath {
            get {
                return this.imagePathField;
            }
            set {
                this.imagePathField = value;
            }
        }
        
        public string swfPath {
            get {
                return this.swfPathField;
            }
            set {
                this.swfPathField = value;
            }
        }
        
        public string cssName {
            get {
                return this.cssNameField;
            }
            set {
                this.cssNameField = value;
            }
        }
        
        public int headerImageID {
            get {
                return this.headerImageIDField;
            }
            set {
                this.headerImageIDField = value;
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
        
        public string directoryName {
            get {
                return this.directoryNameField;
            }
            set {
                this.directoryNameField = value;
            }
        }
        
        public int themesiteVersion {
            get {
                return this.themesiteVersionField;
            }
            set {
                this.themesiteVersionField = value;
            }
        }
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string cssPath {
            get {
                return this.cssPathField;
            }
            set {
                this.cssPathField = value;
            }
        }
        
        public int productionSystemID {
            get {
                return this.productionSystemIDField;
            }
            set {
                this.productionSystemIDField = value;
            }
        }
        
        public TemplateValue[] templateValues {
            get {
                return this.templateValuesField;
            }
            set {
                this.templateValuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TemplateValue : Model {
        
        private int idField;
        
        private string variableNameField;
        
        private string valueField;
        
        private int templateIdField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string VariableName {
            get {
                return this.variableNameField;
            }
            set {
                this.variableNameField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public int TemplateId {
            get {
                return this.templateIdField;
            }
            set {
                this.templateIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PhotoAlbum : Model {
        
        private Photo[] photosField;
        
        private int idField;
        
        private int graveIDField;
        
        private int userIDField;
        
        private string titleField;
        
        private int thumbnailIDField;
        
        private string descriptionField;
        
        private string cityField;
        
        private string countryField;
        
        private int hitsField;
        
        private bool visibleField;
        
        private int photoCountField;
        
        private int clientInformationIDField;
        
        private User userField;
        
        private string thumbnailPathField;
        
        public Photo[] photos {
            get {
                return this.photosField;
            }
            set {
                this.photosField = value;
            }
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int graveID {
            get {
                return this.graveIDField;
            }
            set {
                this.graveIDField = value;
            }
        }
        
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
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
        
        public int thumbnailID {
            get {
                return this.thumbnailIDField;
            }
            set {
                this.thumbnailIDField = value;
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
        
        public int hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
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
        
        public int photoCount {
            get {
                return this.photoCountField;
            }
            set {
                this.photoCountField = value;
            }
        }
        
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
            }
        }
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string thumbnailPath {
            get {
                return this.thumbnailPathField;
            }
            set {
                this.thumbnailPathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GraveFriend : Model {
        
        private int idField;
        
        private int userIDField;
        
        private int graveIDField;
        
        private int relationIDField;
        
        private System.Nullable<System.DateTime> lastVisitField;
        
        private bool visibleField;
        
        private int clientInformationIDField;
        
        private Relation relationField;
        
        private User userField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public int graveID {
            get {
                return this.graveIDField;
            }
            set {
                this.graveIDField = value;
            }
        }
        
        public int relationID {
            get {
                return this.relationIDField;
            }
            set {
                this.relationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastVisit {
            get {
                return this.lastVisitField;
            }
            set {
                this.lastVisitField = value;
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
        
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
            }
        }
        
        public Relation relation {
            get {
                return this.relationField;
            }
            set {
                this.relationField = value;
            }
        }
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
    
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
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
            }
        }
        
        public string Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
        
        public int BusinessItemId {
            get {
                return this.businessItemIdField;
            }
            set {
                this.businessItemIdField = value;
            }
        }
        
        public bool Visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
        
        public bool Verified {
            get {
                return this.verifiedField;
            }
            set {
                this.verifiedField = value;
            }
        }
        
        public int LicencenceHolderId {
            get {
                return this.licencenceHolderIdField;
            }
            set {
                this.licencenceHolderIdField = value;
            }
        }
        
        public int CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
    }
    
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
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int bIUserID {
            get {
                return this.bIUserIDField;
            }
            set {
                this.bIUserIDField = value;
            }
        }
        
        public string cpFirstName {
            get {
                return this.cpFirstNameField;
            }
            set {
                this.cpFirstNameField = value;
            }
        }
        
        public string cpLastName {
            get {
                return this.cpLastNameField;
            }
            set {
                this.cpLastNameField = value;
            }
        }
        
        public string cpImage {
            get {
                return this.cpImageField;
            }
            set {
                this.cpImageField = value;
            }
        }
        
        public string cpDescription {
            get {
                return this.cpDescriptionField;
            }
            set {
                this.cpDescriptionField = value;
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
        
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        public string openingHours {
            get {
                return this.openingHoursField;
            }
            set {
                this.openingHoursField = value;
            }
        }
        
        public string imprint {
            get {
                return this.imprintField;
            }
            set {
                this.imprintField = value;
            }
        }
        
        public string prePhone {
            get {
                return this.prePhoneField;
            }
            set {
                this.prePhoneField = value;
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
        
        public string preFax {
            get {
                return this.preFaxField;
            }
            set {
                this.preFaxField = value;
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
        
        public string preMobil {
            get {
                return this.preMobilField;
            }
            set {
                this.preMobilField = value;
            }
        }
        
        public string mobil {
            get {
                return this.mobilField;
            }
            set {
                this.mobilField = value;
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
        
        public string website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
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
        
        public string zipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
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
        
        public string subdivision {
            get {
                return this.subdivisionField;
            }
            set {
                this.subdivisionField = value;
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
        
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public int businessItemTypeID {
            get {
                return this.businessItemTypeIDField;
            }
            set {
                this.businessItemTypeIDField = value;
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
        
        public double latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public double longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> runtime {
            get {
                return this.runtimeField;
            }
            set {
                this.runtimeField = value;
            }
        }
        
        public string profileViewMode {
            get {
                return this.profileViewModeField;
            }
            set {
                this.profileViewModeField = value;
            }
        }
        
        public string invCompany {
            get {
                return this.invCompanyField;
            }
            set {
                this.invCompanyField = value;
            }
        }
        
        public string invFirstName {
            get {
                return this.invFirstNameField;
            }
            set {
                this.invFirstNameField = value;
            }
        }
        
        public string invLastName {
            get {
                return this.invLastNameField;
            }
            set {
                this.invLastNameField = value;
            }
        }
        
        public string invStreet {
            get {
                return this.invStreetField;
            }
            set {
                this.invStreetField = value;
            }
        }
        
        public string invHouseNo {
            get {
                return this.invHouseNoField;
            }
            set {
                this.invHouseNoField = value;
            }
        }
        
        public string invZipCode {
            get {
                return this.invZipCodeField;
            }
            set {
                this.invZipCodeField = value;
            }
        }
        
        public string invCity {
            get {
                return this.invCityField;
            }
            set {
                this.invCityField = value;
            }
        }
        
        public string metaTags {
            get {
                return this.metaTagsField;
            }
            set {
                this.metaTagsField = value;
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
        
        public string plzInterval {
            get {
                return this.plzIntervalField;
            }
            set {
                this.plzIntervalField = value;
            }
        }
        
        public string plzWildcard {
            get {
                return this.plzWildcardField;
            }
            set {
                this.plzWildcardField = value;
            }
        }
        
        public string plzCollection {
            get {
                return this.plzCollectionField;
            }
            set {
                this.plzCollectionField = value;
            }
        }
        
        public string cityCollection {
            get {
                return this.cityCollectionField;
            }
            set {
                this.cityCollectionField = value;
            }
        }
        
        public bool verified {
            get {
                return this.verifiedField;
            }
            set {
                this.verifiedField = value;
            }
        }
        
        public bool show {
            get {
                return this.showField;
            }
            set {
                this.showField = value;
            }
        }
        
        public bool isGoogleEntry {
            get {
                return this.isGoogleEntryField;
            }
            set {
                this.isGoogleEntryField = value;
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
        
        public string partnerNo {
            get {
                return this.partnerNoField;
            }
            set {
                this.partnerNoField = value;
            }
        }
        
        public string customerNo {
            get {
                return this.customerNoField;
            }
            set {
                this.customerNoField = value;
            }
        }
        
        public bool sendCustomerMail {
            get {
                return this.sendCustomerMailField;
            }
            set {
                this.sendCustomerMailField = value;
            }
        }
        
        public bool premium {
            get {
                return this.premiumField;
            }
            set {
                this.premiumField = value;
            }
        }
        
        public bool basis {
            get {
                return this.basisField;
            }
            set {
                this.basisField = value;
            }
        }
        
        public bool offers {
            get {
                return this.offersField;
            }
            set {
                this.offersField = value;
            }
        }
        
        public bool plus {
            get {
                return this.plusField;
            }
            set {
                this.plusField = value;
            }
        }
        
        public string regionTag {
            get {
                return this.regionTagField;
            }
            set {
                this.regionTagField = value;
            }
        }
        
        public bool hideWidget {
            get {
                return this.hideWidgetField;
            }
            set {
                this.hideWidgetField = value;
            }
        }
        
        public string templateTabs {
            get {
                return this.templateTabsField;
            }
            set {
                this.templateTabsField = value;
            }
        }
        
        public int viewCount {
            get {
                return this.viewCountField;
            }
            set {
                this.viewCountField = value;
            }
        }
        
        public int parentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
            }
        }
        
        public int commercialadId {
            get {
                return this.commercialadIdField;
            }
            set {
                this.commercialadIdField = value;
            }
        }
        
        public string bIbgClasse {
            get {
                return this.bIbgClasseField;
            }
            set {
                this.bIbgClasseField = value;
            }
        }
        
        public string companyLocations {
            get {
                return this.companyLocationsField;
            }
            set {
                this.companyLocationsField = value;
            }
        }
        
        public string subline {
            get {
                return this.sublineField;
            }
            set {
                this.sublineField = value;
            }
        }
        
        public string urlFacebook {
            get {
                return this.urlFacebookField;
            }
            set {
                this.urlFacebookField = value;
            }
        }
        
        public string urlInstagram {
            get {
                return this.urlInstagramField;
            }
            set {
                this.urlInstagramField = value;
            }
        }
        
        public string urlTwitter {
            get {
                return this.urlTwitterField;
            }
            set {
                this.urlTwitterField = value;
            }
        }
        
        public string urlPinterest {
            get {
                return this.urlPinterestField;
            }
            set {
                this.urlPinterestField = value;
            }
        }
        
        public string urlYoutube {
            get {
                return this.urlYoutubeField;
            }
            set {
                this.urlYoutubeField = value;
            }
        }
        
        public string copyright {
            get {
                return this.copyrightField;
            }
            set {
                this.copyrightField = value;
            }
        }
        
        public BusinessItemQuestion[] BusinessItemQuestions {
            get {
                return this.businessItemQuestionsField;
            }
            set {
                this.businessItemQuestionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Video : Model {
        
        private int idField;
        
        private int userIDField;
        
        private int graveIDField;
        
        private string pathField;
        
        private string thumbPathField;
        
        private string titleField;
        
        private string descriptionField;
        
        private string youtubeScriptField;
        
        private bool youtubeVideoField;
        
        private int hitsField;
        
        private bool visibleField;
        
        private int businessItemIDField;
        
        private User userField;
        
        private Grave graveField;
        
        private int clientInformationIDField;
        
        private BusinessItem businessItemField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public int graveID {
            get {
                return this.graveIDField;
            }
            set {
                this.graveIDField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public string thumbPath {
            get {
                return this.thumbPathField;
            }
            set {
                this.thumbPathField = value;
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
        
        public string youtubeScript {
            get {
                return this.youtubeScriptField;
            }
            set {
                this.youtubeScriptField = value;
            }
        }
        
        public bool youtubeVideo {
            get {
                return this.youtubeVideoField;
            }
            set {
                this.youtubeVideoField = value;
            }
        }
        
        public int hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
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
        
        public int businessItemID {
            get {
                return this.businessItemIDField;
            }
            set {
                this.businessItemIDField = value;
            }
        }
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public Grave grave {
            get {
                return this.graveField;
            }
            set {
                this.graveField = value;
            }
        }
        
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
            }
        }
        
        public BusinessItem businessItem {
            get {
                return this.businessItemField;
            }
            set {
                this.businessItemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Audio : Model {
        
        private int idField;
        
        private int graveIDField;
        
        private int userIDField;
        
        private string pathField;
        
        private string titleField;
        
        private string descriptionField;
        
        private bool visibleField;
        
        private int hitsField;
        
        private User userField;
        
        private int clientInformationIDField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int graveID {
            get {
                return this.graveIDField;
            }
            set {
                this.graveIDField = value;
            }
        }
        
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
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
        
        public int hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
            }
        }
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
            }
        }
    }
}
