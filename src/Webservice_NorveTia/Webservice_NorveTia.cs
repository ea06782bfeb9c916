namespace ImportApp.Webservice_NorveTia {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class User : Model {
        
        private int idField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string companyField;
        
        private bool isMaleField;
        
        private System.Nullable<System.DateTime> birthdayField;
        
        private string streetField;
        
        private string houseNoField;
        
        private string zipCodeField;
        
        private string cityField;
        
        private string countryField;
        
        private string descriptionField;
        
        private string prePhoneNoField;
        
        private string phoneNoField;
        
        private string mobilField;
        
        private string emailField;
        
        private string passwordField;
        
        private bool isVerifiedField;
        
        private string verificationCodeField;
        
        private bool receiveNewsletterField;
        
        private bool receiveGraveReportsField;
        
        private bool contactPerPhoneField;
        
        private bool adminField;
        
        private int roleField;
        
        private Relation relationField;
        
        private System.Nullable<System.DateTime> lastVisitField;

        private int clientInformationIDField;
        
        private int licenceHolderIDField;
        
        private string imageField;
        
        private string whyHereField;
        
        private string aboutMeField;
        
        private string cityDistrictField;
        
        private string petField;
        
        private bool zuechterField;
        
        private bool clubField;
        
        private string websiteField;
        
        private string certificationsField;
        
        private string memberchipsField;
        
        private string awardsField;
        
        private int memberCountField;
        
        private bool reportGraveField;
        
        private double latitudeField;
        
        private double longitudeField;
        
        private int ssoIdField;
        
        private string stringSsoIdField;
        
        private SsoRight ssoRightField;
        
        private string nickNameField;
        
        private int forumMemberIDField;
        
        private bool extendedRightsField;
        
        private bool hasConfirmedAGBsField;
        
        private bool lackOfUseDeavtivatedField;
        
        private string ssoContentField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public bool isMale {
            get {
                return this.isMaleField;
            }
            set {
                this.isMaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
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
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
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
        
        public string prePhoneNo {
            get {
                return this.prePhoneNoField;
            }
            set {
                this.prePhoneNoField = value;
            }
        }
        
        public string phoneNo {
            get {
                return this.phoneNoField;
            }
            set {
                this.phoneNoField = value;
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
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public bool isVerified {
            get {
                return this.isVerifiedField;
            }
            set {
                this.isVerifiedField = value;
            }
        }
        
        public string verificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
            }
        }
        
        public bool receiveNewsletter {
            get {
                return this.receiveNewsletterField;
            }
            set {
                this.receiveNewsletterField = value;
            }
        }
        
        public bool receiveGraveReports {
            get {
                return this.receiveGraveReportsField;
            }
            set {
                this.receiveGraveReportsField = value;
            }
        }
        
        public bool contactPerPhone {
            get {
                return this.contactPerPhoneField;
            }
            set {
                this.contactPerPhoneField = value;
            }
        }
        
        public bool admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        public int role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastVisit {
            get {
                return this.lastVisitField;
            }
            set {
                this.lastVisitField = value;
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
        
        public string image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        public string whyHere {
            get {
                return this.whyHereField;
            }
            set {
                this.whyHereField = value;
            }
        }
        
        public string aboutMe {
            get {
                return this.aboutMeField;
            }
            set {
                this.aboutMeField = value;
            }
        }
        
        public string cityDistrict {
            get {
                return this.cityDistrictField;
            }
            set {
                this.cityDistrictField = value;
            }
        }
        
        public string pet {
            get {
                return this.petField;
            }
            set {
                this.petField = value;
            }
        }
        
        public bool zuechter {
            get {
                return this.zuechterField;
            }
            set {
                this.zuechterField = value;
            }
        }
        
        public bool club {
            get {
                return this.clubField;
            }
            set {
                this.clubField = value;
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
        
        public string certifications {
            get {
                return this.certificationsField;
            }
            set {
                this.certificationsField = value;
            }
        }
        
        public string memberchips {
            get {
                return this.memberchipsField;
            }
            set {
                this.memberchipsField = value;
            }
        }
        
        public string awards {
            get {
                return this.awardsField;
            }
            set {
                this.awardsField = value;
            }
        }
        
        public int memberCount {
            get {
                return this.memberCountField;
            }
            set {
                this.memberCountField = value;
            }
        }
        
        public bool reportGrave {
            get {
                return this.reportGraveField;
            }
            set {
                this.reportGraveField = value;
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
        
        public int ssoId {
            get {
                return this.ssoIdField;
            }
            set {
                this.ssoIdField = value;
            }
        }
        
        public string stringSsoId {
            get {
                return this.stringSsoIdField;
            }
            set {
                this.stringSsoIdField = value;
            }
        }
        
        public SsoRight ssoRight {
            get {
                return this.ssoRightField;
            }
            set {
                this.ssoRightField = value;
            }
        }
        
        public string nickName {
            get {
                return this.nickNameField;
            }
            set {
                this.nickNameField = value;
            }
        }
        
        public int forumMemberID {
            get {
                return this.forumMemberIDField;
            }
            set {
                this.forumMemberIDField = value;
            }
        }
        
        public bool extendedRights {
            get {
                return this.extendedRightsField;
            }
            set {
                this.extendedRightsField = value;
            }
        }
        
        public bool hasConfirmedAGBs {
            get {
                return this.hasConfirmedAGBsField;
            }
            set {
                this.hasConfirmedAGBsField = value;
            }
        }
        
        public bool lackOfUseDeavtivated {
            get {
                return this.lackOfUseDeavtivatedField;
            }
            set {
                this.lackOfUseDeavtivatedField = value;
            }
        }
        
        public string ssoContent {
            get {
                return this.ssoContentField;
            }
            set {
                this.ssoContentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Relation : Model {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
        private bool familyField;
        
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
        
        public bool family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SsoRight : Model {
        
        private int idField;
        
        private int userIdField;
        
        private bool hasRightField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public bool hasRight {
            get {
                return this.hasRightField;
            }
            set {
                this.hasRightField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PrivateGraveAccessRequest : Model {
        
        private int idField;
        
        private int graveIDField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string emailField;
        
        private System.Nullable<System.DateTime> requestDateField;
        
        private string requestMessageField;
        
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
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> requestDate {
            get {
                return this.requestDateField;
            }
            set {
                this.requestDateField = value;
            }
        }
        
        public string requestMessage {
            get {
                return this.requestMessageField;
            }
            set {
                this.requestMessageField = value;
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
    public class ClientInformation : Model {
        
        private int idField;
        
        private int userIDField;
        
        private string ipadressField;
        
        private string messageField;
        
        private string locationField;
        
        private string latitudeField;
        
        private string longitudeField;
        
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
        
        public string ipadress {
            get {
                return this.ipadressField;
            }
            set {
                this.ipadressField = value;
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
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MenuItem : Model {
        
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
    public class CommercialAd : Model {
        
        private int idField;
        
        private string titleField;
        
        private string htmlContentField;
        
        private string htmlContentMobilField;
        
        private System.Nullable<System.DateTime> timeIntervallField;
        
        private bool visibleField;
        
        private bool useHtmlEditorField;
        
        private int licenceHolderIDField;
        
        private int positionIDField;
        
        private int orderIDField;
        
        private int regionIDField;
        
        private string headerSlotDefinitionField;
        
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
        
        public string htmlContent {
            get {
                return this.htmlContentField;
            }
            set {
                this.htmlContentField = value;
            }
        }
        
        public string htmlContentMobil {
            get {
                return this.htmlContentMobilField;
            }
            set {
                this.htmlContentMobilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> timeIntervall {
            get {
                return this.timeIntervallField;
            }
            set {
                this.timeIntervallField = value;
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
        
        public bool useHtmlEditor {
            get {
                return this.useHtmlEditorField;
            }
            set {
                this.useHtmlEditorField = value;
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
        
        public int positionID {
            get {
                return this.positionIDField;
            }
            set {
                this.positionIDField = value;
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
        
        public int regionID {
            get {
                return this.regionIDField;
            }
            set {
                this.regionIDField = value;
            }
        }

        public string HeaderSlotDefinition {
            get {
                return this.headerSlotDefinitionField;
            }
            set {
                this.headerSlotDefinitionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CommercialAdToMenu : Model {
        
        private int idField;
        
        private int commercialAdIDField;
        
        private int menuIDField;
        
        private int positionIDField;
        
        private int orderIDField;
        
        private CommercialAd commercialAdField;
        
        private MenuItem menuField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int commercialAdID {
            get {
                return this.commercialAdIDField;
            }
            set {
                this.commercialAdIDField = value;
            }
        }
        
        public int menuID {
            get {
                return this.menuIDField;
            }
            set {
                this.menuIDField = value;
            }
        }
        
        public int positionID {
            get {
                return this.positionIDField;
            }
            set {
                this.positionIDField = value;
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
        
        public CommercialAd commercialAd {
            get {
                return this.commercialAdField;
            }
            set {
                this.commercialAdField = value;
            }
        }
        
        public MenuItem menu {
            get {
                return this.menuField;
            }
            set {
                this.menuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CssElementProperties : Model {
        
        private int idField;
        
        private int pageIdField;
        
        private int pagePointIdField;
        
        private int licenceHolderIdField;
        
        private string colorField;
        
        private string backgroundColorField;
        
        private string decorationField;
        
        private string sizeField;
        
        private string fontField;
        
        private string weightField;
        
        private string hoverColorField;
        
        private string hoverDecorationField;
        
        private string hoverBackgroundColorField;
        
        private string hoverWeightField;
        
        private string textTransformField;
        
        private string h1SizeBigField;
        
        private string h1SizeSmallField;
        
        private string h1SizeField;
        
        private string h2SizeField;
        
        private string h3SizeField;
        
        private string standardModuleSizeField;

        private string standardModuleSizeSmallField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int PageId {
            get {
                return this.pageIdField;
            }
            set {
                this.pageIdField = value;
            }
        }
        
        public int PagePointId {
            get {
                return this.pagePointIdField;
            }
            set {
                this.pagePointIdField = value;
            }
        }
        
        public int LicenceHolderId {
            get {
                return this.licenceHolderIdField;
            }
            set {
                this.licenceHolderIdField = value;
            }
        }
        
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public string BackgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }
        
        public string Decoration {
            get {
                return this.decorationField;
            }
            set {
                this.decorationField = value;
            }
        }
        
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string Font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }
        
        public string Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public string HoverColor {
            get {
                return this.hoverColorField;
            }
            set {
                this.hoverColorField = value;
            }
        }
        
        public string HoverDecoration {
            get {
                return this.hoverDecorationField;
            }
            set {
                this.hoverDecorationField = value;
            }
        }
        
        public string HoverBackgroundColor {
            get {
                return this.hoverBackgroundColorField;
            }
            set {
                this.hoverBackgroundColorField = value;
            }
        }
        
        public string HoverWeight {
            get {
                return this.hoverWeightField;
            }
            set {
                this.hoverWeightField = value;
            }
        }
        
        public string TextTransform {
            get {
                return this.textTransformField;
            }
            set {
                this.textTransformField = value;
            }
        }
        
        public string H1SizeBig {
            get {
                return this.h1SizeBigField;
            }
            set {
                this.h1SizeBigField = value;
            }
        }
        
        public string H1SizeSmall {
            get {
                return this.h1SizeSmallField;
            }
            set {
                this.h1SizeSmallField = value;
            }
        }
        
        public string H1Size {
            get {
                return this.h1SizeField;
            }
            set {
                this.h1SizeField = value;
            }
        }
        
        public string H2Size {
            get {
                return this.h2SizeField;
            }
            set {
                this.h2SizeField = value;
            }
        }
        
        public string H3Size {
            get {
                return this.h3SizeField;
            }
            set {
                this.h3SizeField = value;
            }
        }
        
        public string StandardModuleSize {
            get {
                return this.standardModuleSizeField;
            }
            set {
                this.standardModuleSizeField = value;
            }
        }
        
        public string StandardModuleSizeSmall {
            get {
                return this.standardModuleSizeSmallField;
            }
            set {
                this.standardModuleSizeSmallField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CommentType : Model {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Comment : Model {
        
        private int idField;
        
        private string titleField;
        
        private string commentField;
        
        private int userIDField;
        
        private User userField;
        
        private string userEmailField;
        
        private string authorField;
        
        private int entryIDField;
        
        private int topicIDField;
        
        private int licenceHolderIDField;
        
        private bool visibleField;
        
        private bool verifiedField;
        
        private string verificationCodeField;
        
        private CommentType commentTypeField;
        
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
        
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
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
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string userEmail {
            get {
                return this.userEmailField;
            }
            set {
                this.userEmailField = value;
            }
        }
        
        public string author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        public int entryID {
            get {
                return this.entryIDField;
            }
            set {
                this.entryIDField = value;
            }
        }
        
        public int topicID {
            get {
                return this.topicIDField;
            }
            set {
                this.topicIDField = value;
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
        
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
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
        
        public string verificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
            }
        }
        
        public CommentType commentType {
            get {
                return this.commentTypeField;
            }
            set {
                this.commentTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TimeLineItem : Model {
        
        private int idField;
        
        private int reporterIDField;
        
        private int graveIDField;
        
        private string titleField;
        
        private string descriptionField;
        
        private string cityField;
        
        private string countryField;

        private float geoWidthField;
        
        private float geoLengthField;
        
        private int timeLineTypeIDField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private bool oneDayField;
        
        private bool time_intervallField;
        
        private bool holidayField;
        
        private bool seasonField;

        private int clientInformationIDField;
        
        private int orderIDField;

        private string holidayNameField;

        private string seasonNameField;
        
        private string longTextField;
        
        private string photoPathField;
        
        private string photoFullResPathField;

        private string audioPathField;
        
        private string videoPathField;
        
        private string videoThumbPathField;
        
        private User reporterField;
        
        private bool visibleField;
        
        private bool isSystemField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public int reporterID {
            get {
                return this.reporterIDField;
            }
            set {
                this.reporterIDField = value;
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

        public float geoWidth {
            get {
                return this.geoWidthField;
            }
            set {
                this.geoWidthField = value;
            }
        }
        
        public float geoLength {
            get {
                return this.geoLengthField;
            }
            set {
                this.geoLengthField = value;
            }
        }
        
        public int timeLineTypeID {
            get {
                return this.timeLineTypeIDField;
            }
            set {
                this.timeLineTypeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public bool oneDay {
            get {
                return this.oneDayField;
            }
            set {
                this.oneDayField = value;
            }
        }
        
        public bool time_intervall {
            get {
                return this.time_intervallField;
            }
            set {
                this.time_intervallField = value;
            }
        }
        
        public bool holiday {
            get {
                return this.holidayField;
            }
            set {
                this.holidayField = value;
            }
        }
        
        public bool season {
            get {
                return this.seasonField;
            }
            set {
                this.seasonField = value;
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
        
        public int orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public string holidayName {
            get {
                return this.holidayNameField;
            }
            set {
                this.holidayNameField = value;
            }
        }
        
        public string seasonName {
            get {
                return this.seasonNameField;
            }
            set {
                this.seasonNameField = value;
            }
        }
        
        public string longText {
            get {
                return this.longTextField;
            }
            set {
                this.longTextField = value;
            }
        }
        
        public string photoPath {
            get {
                return this.photoPathField;
            }
            set {
                this.photoPathField = value;
            }
        }
        
        public string photoFullResPath {
            get {
                return this.photoFullResPathField;
            }
            set {
                this.photoFullResPathField = value;
            }
        }
        
        public string audioPath {
            get {
                return this.audioPathField;
            }
            set {
                this.audioPathField = value;
            }
        }
        
        public string videoPath {
            get {
                return this.videoPathField;
            }
            set {
                this.videoPathField = value;
            }
        }
        
        public string videoThumbPath {
            get {
                return this.videoThumbPathField;
            }
            set {
                this.videoThumbPathField = value;
            }
        }
        
        public User Reporter {
            get {
                return this.reporterField;
            }
            set {
                this.reporterField = value;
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
        
        public bool isSystem {
            get {
                return this.isSystemField;
            }
            set {
                this.isSystemField = value;
            }
        }
    }
}
