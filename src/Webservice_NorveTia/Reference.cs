namespace ImportApp.Webservice_NorveTia {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Photo : Model {
        
        private int idField;
        
        private int photoAlbumIDField;
        
        private int userIDField;
        
        private string pathField;
        
        private string thumbPathField;
        
        private string fullResolutionPathField;
        
        private string titleField;
        
        private string descriptionField;
        
        private int hitsField;
        
        private bool visibleField;
        
        private Grave graveField;
        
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
        public int photoAlbumID {
            get {
                return this.photoAlbumIDField;
            }
            set {
                this.photoAlbumIDField = value;
            }
        }
        
        /// <remarks/>
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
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
        public string fullResolutionPath {
            get {
                return this.fullResolutionPathField;
            }
            set {
                this.fullResolutionPathField = value;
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
        public int hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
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
        public Grave grave {
            get {
                return this.graveField;
            }
            set {
                this.graveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Grave : Model {
        
        private int idField;
        
        private System.Nullable<System.DateTime> lastVisitDateField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string birthNameField;
        
        private bool genderField;
        
        private string firstName2ndField;
        
        private string lastName2ndField;
        
        private string birthName2ndField;
        
        private bool gender2ndField;
        
        private string domainField;
        
        private string streetField;
        
        private string houseNoField;
        
        private string zipCodeField;
        
        private string cityOfBirthField;
        
        private string cityOfDeathField;
        
        private string countryField;
        
        private int graveLocationIDField;
        
        private int graveOwnerIDField;
        
        private System.Nullable<System.DateTime> birthdayField;

        private System.Nullable<System.DateTime> birthday2ndField;
        
        private System.Nullable<System.DateTime> dayOfDeathField;
        
        private string aboutContentField;
        
        private int layoutIDField;
        
        private bool isVerifyField;
        
        private int hitsField;
        
        private bool publicGraveField;
        
        private string imagePathField;
        
        private int imageEffectIDField;
        
        private int introIDField;
        
        private int bgMusicIDField;
        
        private bool maintenanceField;
        
        private bool isPayedField;
        
        private int header_idField;
        
        private string introPoemField;
        
        private bool showPopUpField;
        
        private bool showIntroField;
        
        private bool prominentField;
        
        private bool globalProminentField;
        
        private bool premiumField;
        
        private bool premiumRenewField;
        
        private bool playMusicField;
        
        private int licenceHolderIDField;
        
        private bool visibleField;
        
        private System.Nullable<System.DateTime> anniversaryDayField;
        
        private System.Nullable<System.DateTime> weddingDayField;
        
        private string weddingCityField;
        
        private string firstNameMotherField;
        
        private string firstNameFatherField;
        
        private string lastNameMotherField;
        
        private string lastNameFatherField;
        
        private string birthNameFatherField;
        
        private string birthNameMotherField;
        
        private string kindOfAnniversaryField;
        
        private bool commercialField;
        
        private string regionTagField;
        
        private string imPrintField;
        
        private Breed breedField;
        
        private User ownerField;
        
        private SubSiteType subSiteTypeField;
        
        private string customerEmailField;
        
        private int businessItemIDField;
        
        private int cemeteryBusinessItemIDField;
        
        private bool isReportedField;
        
        private System.Nullable<System.DateTime> burialField;
        
        private string burialAdditionalField;
        
        private string cemeteryField;
        
        private string locationOnCemeteryField;
        
        private System.Nullable<System.DateTime> funeralServiceField;
        
        private string funeralServiceAdditionalField;
        
        private string funeralServiceTitleField;
        
        private string funeralServiceAddressField;
        
        private int ageAtDeathField;
        
        private string typeOfFuneralServiceField;
        
        private string typeOfBurialField;
        
        private bool noBurialOutputField;
        
        private int firmSiteBusinessItemIDField;
        
        private int regionalGraveIDField;
        
        private string guestNameField;
        
        private string importIdField;
        
        private string photoLicenceField;
        
        private string graveCanonicalField;
        
        private string licenceWikiLinkField;
        
        private string licenceAuthersNameField;
        
        private string licenceLinkToLicenceField;
        
        private string licenceMemorialWikiLinkField;
        
        private string licenceMemorialAuthersNameListField;
        
        private bool hideVirtualGiftsField;
        
        private bool hideCondolencesField;
        
        private bool autoHideField;
        
        private string appointmentTitleField;
        
        private string appointmentContentField;
        
        private string titleField;
        
        private string jobField;
        
        private int fcCemeteryIDField;
        
        private bool funeralCalendarField;
        
        private FCCemetery fcCemeteryField;
        
        private bool isActivBenefitsPackageField;
        
        private System.Nullable<System.DateTime> lastActiveBenefitsPackageDateField;

        private System.Nullable<System.DateTime> annualServiceField;
        
        private string annualServiceAdditionalField;
        
        private string graveBusinessExtrasField;
        
        private TabModule[] modulesField;
        
        private User[] editorsField;
        
        private User[] friendsField;
        
        private Header headerField;
        
        private BGMusic bgMusicField;
        
        private Payment[] paymentsField;
        
        private Template themeSiteTemplateField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastVisitDate {
            get {
                return this.lastVisitDateField;
            }
            set {
                this.lastVisitDateField = value;
            }
        }
        
        /// <remarks/>
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string birthName {
            get {
                return this.birthNameField;
            }
            set {
                this.birthNameField = value;
            }
        }
        
        /// <remarks/>
        public bool gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        public string firstName2nd {
            get {
                return this.firstName2ndField;
            }
            set {
                this.firstName2ndField = value;
            }
        }
        
        /// <remarks/>
        public string lastName2nd {
            get {
                return this.lastName2ndField;
            }
            set {
                this.lastName2ndField = value;
            }
        }
        
        /// <remarks/>
        public string birthName2nd {
            get {
                return this.birthName2ndField;
            }
            set {
                this.birthName2ndField = value;
            }
        }
        
        /// <remarks/>
        public bool gender2nd {
            get {
                return this.gender2ndField;
            }
            set {
                this.gender2ndField = value;
            }
        }
        
        /// <remarks/>
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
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
        public string cityOfBirth {
            get {
                return this.cityOfBirthField;
            }
            set {
                this.cityOfBirthField = value;
            }
        }
        
        /// <remarks/>
        public string cityOfDeath {
            get {
                return this.cityOfDeathField;
            }
            set {
                this.cityOfDeathField = value;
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
        public int graveLocationID {
            get {
                return this.graveLocationIDField;
            }
            set {
                this.graveLocationIDField = value;
            }
        }
        
        /// <remarks/>
        public int graveOwnerID {
            get {
                return this.graveOwnerIDField;
            }
            set {
                this.graveOwnerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> birthday2nd {
            get {
                return this.birthday2ndField;
            }
            set {
                this.birthday2ndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dayOfDeath {
            get {
                return this.dayOfDeathField;
            }
            set {
                this.dayOfDeathField = value;
            }
        }
        
        /// <remarks/>
        public string aboutContent {
            get {
                return this.aboutContentField;
            }
            set {
                this.aboutContentField = value;
            }
        }
        
        /// <remarks/>
        public int layoutID {
            get {
                return this.layoutIDField;
            }
            set {
                this.layoutIDField = value;
            }
        }
        
        /// <remarks/>
        public bool isVerify {
            get {
                return this.isVerifyField;
            }
            set {
                this.isVerifyField = value;
            }
        }
        
        /// <remarks/>
        public int hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
            }
        }
        
        /// <remarks/>
        public bool publicGrave {
            get {
                return this.publicGraveField;
            }
            set {
                this.publicGraveField = value;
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
        public int imageEffectID {
            get {
                return this.imageEffectIDField;
            }
            set {
                this.imageEffectIDField = value;
            }
        }
        
        /// <remarks/>
        public int introID {
            get {
                return this.introIDField;
            }
            set {
                this.introIDField = value;
            }
        }
        
        /// <remarks/>
        public int bgMusicID {
            get {
                return this.bgMusicIDField;
            }
            set {
                this.bgMusicIDField = value;
            }
        }

        /// <remarks/>
        public bool maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
            }
        }
        
        /// <remarks/>
        public bool isPayed {
            get {
                return this.isPayedField;
            }
            set {
                this.isPayedField = value;
            }
        }
        
        /// <remarks/>
        public int header_id {
            get {
                return this.header_idField;
            }
            set {
                this.header_idField = value;
            }
        }
        
        /// <remarks/>
        public string introPoem {
            get {
                return this.introPoemField;
            }
            set {
                this.introPoemField = value;
            }
        }
        
        /// <remarks/>
        public bool showPopUp {
            get {
                return this.showPopUpField;
            }
            set {
                this.showPopUpField = value;
            }
        }
        
        /// <remarks/>
        public bool showIntro {
            get {
                return this.showIntroField;
            }
            set {
                this.showIntroField = value;
            }
        }
        
        /// <remarks/>
        public bool prominent {
            get {
                return this.prominentField;
            }
            set {
                this.prominentField = value;
            }
        }
        
        /// <remarks/>
        public bool globalProminent {
            get {
                return this.globalProminentField;
            }
            set {
                this.globalProminentField = value;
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
        public bool premiumRenew {
            get {
                return this.premiumRenewField;
            }
            set {
                this.premiumRenewField = value;
            }
        }
        
        /// <remarks/>
        public bool playMusic {
            get {
                return this.playMusicField;
            }
            set {
                this.playMusicField = value;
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
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> anniversaryDay {
            get {
                return this.anniversaryDayField;
            }
            set {
                this.anniversaryDayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> weddingDay {
            get {
                return this.weddingDayField;
            }
            set {
                this.weddingDayField = value;
            }
        }
        
        /// <remarks/>
        public string weddingCity {
            get {
                return this.weddingCityField;
            }
            set {
                this.weddingCityField = value;
            }
        }
        
        /// <remarks/>
        public string firstNameMother {
            get {
                return this.firstNameMotherField;
            }
            set {
                this.firstNameMotherField = value;
            }
        }
        
        /// <remarks/>
        public string firstNameFather {
            get {
                return this.firstNameFatherField;
            }
            set {
                this.firstNameFatherField = value;
            }
        }
        
        /// <remarks/>
        public string lastNameMother {
            get {
                return this.lastNameMotherField;
            }
            set {
                this.lastNameMotherField = value;
            }
        }
        
        /// <remarks/>
        public string lastNameFather {
            get {
                return this.lastNameFatherField;
            }
            set {
                this.lastNameFatherField = value;
            }
        }
        
        /// <remarks/>
        public string birthNameFather {
            get {
                return this.birthNameFatherField;
            }
            set {
                this.birthNameFatherField = value;
            }
        }
        
        /// <remarks/>
        public string birthNameMother {
            get {
                return this.birthNameMotherField;
            }
            set {
                this.birthNameMotherField = value;
            }
        }
        
        /// <remarks/>
        public string kindOfAnniversary {
            get {
                return this.kindOfAnniversaryField;
            }
            set {
                this.kindOfAnniversaryField = value;
            }
        }
        
        /// <remarks/>
        public bool commercial {
            get {
                return this.commercialField;
            }
            set {
                this.commercialField = value;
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
        public string imPrint {
            get {
                return this.imPrintField;
            }
            set {
                this.imPrintField = value;
            }
        }
        
        /// <remarks/>
        public Breed breed {
            get {
                return this.breedField;
            }
            set {
                this.breedField = value;
            }
        }
        
        /// <remarks/>
        public User owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        public SubSiteType subSiteType {
            get {
                return this.subSiteTypeField;
            }
            set {
                this.subSiteTypeField = value;
            }
        }
        
        /// <remarks/>
        public string customerEmail {
            get {
                return this.customerEmailField;
            }
            set {
                this.customerEmailField = value;
            }
        }
        
        /// <remarks/>
        public int businessItemID {
            get {
                return this.businessItemIDField;
            }
            set {
                this.businessItemIDField = value;
            }
        }
        
        /// <remarks/>
        public int cemeteryBusinessItemID {
            get {
                return this.cemeteryBusinessItemIDField;
            }
            set {
                this.cemeteryBusinessItemIDField = value;
            }
        }
        
        /// <remarks/>
        public bool isReported {
            get {
                return this.isReportedField;
            }
            set {
                this.isReportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> burial {
            get {
                return this.burialField;
            }
            set {
                this.burialField = value;
            }
        }
        
        /// <remarks/>
        public string burialAdditional {
            get {
                return this.burialAdditionalField;
            }
            set {
                this.burialAdditionalField = value;
            }
        }
        
        /// <remarks/>
        public string cemetery {
            get {
                return this.cemeteryField;
            }
            set {
                this.cemeteryField = value;
            }
        }
        
        /// <remarks/>
        public string locationOnCemetery {
            get {
                return this.locationOnCemeteryField;
            }
            set {
                this.locationOnCemeteryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> funeralService {
            get {
                return this.funeralServiceField;
            }
            set {
                this.funeralServiceField = value;
            }
        }
        
        /// <remarks/>
        public string funeralServiceAdditional {
            get {
                return this.funeralServiceAdditionalField;
            }
            set {
                this.funeralServiceAdditionalField = value;
            }
        }
        
        /// <remarks/>
        public string funeralServiceTitle {
            get {
                return this.funeralServiceTitleField;
            }
            set {
                this.funeralServiceTitleField = value;
            }
        }
        
        /// <remarks/>
        public string funeralServiceAddress {
            get {
                return this.funeralServiceAddressField;
            }
            set {
                this.funeralServiceAddressField = value;
            }
        }
        
        /// <remarks/>
        public int ageAtDeath {
            get {
                return this.ageAtDeathField;
            }
            set {
                this.ageAtDeathField = value;
            }
        }
        
        /// <remarks/>
        public string typeOfFuneralService {
            get {
                return this.typeOfFuneralServiceField;
            }
            set {
                this.typeOfFuneralServiceField = value;
            }
        }
        
        /// <remarks/>
        public string typeOfBurial {
            get {
                return this.typeOfBurialField;
            }
            set {
                this.typeOfBurialField = value;
            }
        }
        
        /// <remarks/>
        public bool noBurialOutput {
            get {
                return this.noBurialOutputField;
            }
            set {
                this.noBurialOutputField = value;
            }
        }
        
        /// <remarks/>
        public int firmSiteBusinessItemID {
            get {
                return this.firmSiteBusinessItemIDField;
            }
            set {
                this.firmSiteBusinessItemIDField = value;
            }
        }
        
        /// <remarks/>
        public int regionalGraveID {
            get {
                return this.regionalGraveIDField;
            }
            set {
                this.regionalGraveIDField = value;
            }
        }
        
        /// <remarks/>
        public string guestName {
            get {
                return this.guestNameField;
            }
            set {
                this.guestNameField = value;
            }
        }
        
        /// <remarks/>
        public string importId {
            get {
                return this.importIdField;
            }
            set {
                this.importIdField = value;
            }
        }
        
        /// <remarks/>
        public string photoLicence {
            get {
                return this.photoLicenceField;
            }
            set {
                this.photoLicenceField = value;
            }
        }
        
        /// <remarks/>
        public string graveCanonical {
            get {
                return this.graveCanonicalField;
            }
            set {
                this.graveCanonicalField = value;
            }
        }
        
        /// <remarks/>
        public string licenceWikiLink {
            get {
                return this.licenceWikiLinkField;
            }
            set {
                this.licenceWikiLinkField = value;
            }
        }
        
        /// <remarks/>
        public string licenceAuthersName {
            get {
                return this.licenceAuthersNameField;
            }
            set {
                this.licenceAuthersNameField = value;
            }
        }
        
        /// <remarks/>
        public string licenceLinkToLicence {
            get {
                return this.licenceLinkToLicenceField;
            }
            set {
                this.licenceLinkToLicenceField = value;
            }
        }
        
        /// <remarks/>
        public string licenceMemorialWikiLink {
            get {
                return this.licenceMemorialWikiLinkField;
            }
            set {
                this.licenceMemorialWikiLinkField = value;
            }
        }
        
        /// <remarks/>
        public string licenceMemorialAuthersNameList {
            get {
                return this.licenceMemorialAuthersNameListField;
            }
            set {
                this.licenceMemorialAuthersNameListField = value;
            }
        }
        
        /// <remarks/>
        public bool hideVirtualGifts {
            get {
                return this.hideVirtualGiftsField;
            }
            set {
                this.hideVirtualGiftsField = value;
            }
        }
        
        /// <remarks/>
        public bool hideCondolences {
            get {
                return this.hideCondolencesField;
            }
            set {
                this.hideCondolencesField = value;
            }
        }
        
        /// <remarks/>
        public bool autoHide {
            get {
                return this.autoHideField;
            }
            set {
                this.autoHideField = value;
            }
        }
        
        /// <remarks/>
        public string appointmentTitle {
            get {
                return this.appointmentTitleField;
            }
            set {
                this.appointmentTitleField = value;
            }
        }
        
        /// <remarks/>
        public string appointmentContent {
            get {
                return this.appointmentContentField;
            }
            set {
                this.appointmentContentField = value;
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
        public string job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
        
        /// <remarks/>
        public int fcCemeteryID {
            get {
                return this.fcCemeteryIDField;
            }
            set {
                this.fcCemeteryIDField = value;
            }
        }
        
        /// <remarks/>
        public bool funeralCalendar {
            get {
                return this.funeralCalendarField;
            }
            set {
                this.funeralCalendarField = value;
            }
        }
        
        /// <remarks/>
        public FCCemetery fcCemetery {
            get {
                return this.fcCemeteryField;
            }
            set {
                this.fcCemeteryField = value;
            }
        }
        
        /// <remarks/>
        public bool IsActivBenefitsPackage {
            get {
                return this.isActivBenefitsPackageField;
            }
            set {
                this.isActivBenefitsPackageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastActiveBenefitsPackageDate {
            get {
                return this.lastActiveBenefitsPackageDateField;
            }
            set {
                this.lastActiveBenefitsPackageDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> annualService {
            get {
                return this.annualServiceField;
            }
            set {
                this.annualServiceField = value;
            }
        }
        
        /// <remarks/>
        public string annualServiceAdditional {
            get {
                return this.annualServiceAdditionalField;
            }
            set {
                this.annualServiceAdditionalField = value;
            }
        }
        
        /// <remarks/>
        public string GraveBusinessExtras {
            get {
                return this.graveBusinessExtrasField;
            }
            set {
                this.graveBusinessExtrasField = value;
            }
        }
        
        /// <remarks/>
        public TabModule[] modules {
            get {
                return this.modulesField;
            }
            set {
                this.modulesField = value;
            }
        }
        
        /// <remarks/>
        public User[] editors {
            get {
                return this.editorsField;
            }
            set {
                this.editorsField = value;
            }
        }
        
        /// <remarks/>
        public User[] friends {
            get {
                return this.friendsField;
            }
            set {
                this.friendsField = value;
            }
        }
        
        /// <remarks/>
        public Header header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public BGMusic bgMusic {
            get {
                return this.bgMusicField;
            }
            set {
                this.bgMusicField = value;
            }
        }
        
        /// <remarks/>
        public Payment[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        /// <remarks/>
        public Template ThemeSiteTemplate {
            get {
                return this.themeSiteTemplateField;
            }
            set {
                this.themeSiteTemplateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Breed : Model {
        
        private int idField;
        
        private string titleField;
        
        private TopBreed topBreedField;
        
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
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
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
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TopBreed : Model {
        
        private int idField;
        
        private string titleField;
        
        private Breed[] breedsField;
        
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
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public Breed[] breeds {
            get {
                return this.breedsField;
            }
            set {
                this.breedsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SubSiteType : Model {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
        private SiteType siteTypeField;
        
        private int siteTypeIDField;
        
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
        public SiteType siteType {
            get {
                return this.siteTypeField;
            }
            set {
                this.siteTypeField = value;
            }
        }
        
        /// <remarks/>
        public int siteTypeID {
            get {
                return this.siteTypeIDField;
            }
            set {
                this.siteTypeIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SiteType : Model {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
        private bool visibleField;
        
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
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FCCemetery : Model {
        
        private int idField;
        
        private int licenceHolderIDField;
        
        private string titleField;
        
        private string streetField;
        
        private string houseNoField;
        
        private string zipCodeField;
        
        private string cityField;
        
        private string phoneField;
        
        private string faxField;
        
        private string websiteField;
        
        private string emailField;
        
        private int orderIDField;
        
        private bool visibleField;
        
        private int bookingUnitIDField;
        
        private Grave[] gravesField;
        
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
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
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
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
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
        public string website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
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
        public int orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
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
        public int bookingUnitID {
            get {
                return this.bookingUnitIDField;
            }
            set {
                this.bookingUnitIDField = value;
            }
        }
        
        /// <remarks/>
        public Grave[] graves {
            get {
                return this.gravesField;
            }
            set {
                this.gravesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TabModule : Model {
        
        private int idField;
        
        private int graveIDField;
        
        private int moduleTypeIDField;
        
        private int orderIDField;
        
        private int tabIDField;
        
        private int userIDField;
        
        private bool visibleField;
        
        private bool automaticVisibleProcessField;
        
        private string titleField;
        
        private string descriptionField;
        
        private string textField;
        
        private string pathField;
        
        private string thumbPathField;
        
        private string fullResolutionPathField;
        
        private float latitudeField;
        
        private float longitudeField;
        
        private string pointDescField;
        
        private string placeMarkTitleField;
        
        private string obiImageThumbField;
        
        private string obiImageFullResField;
        
        private string obiPdfPathField;
        
        private string obiEpsPathField;
        
        private string obiIssueField;
        
        private System.Nullable<System.DateTime> obiIssueDateField;
        
        private bool obiShowField;
        
        private int obiTypeIDField;
        
        private int obituaryIDField;
        
        private string regionTagField;
        
        private string fullAdTextField;
        
        private bool uploadCMSField;
        
        private ObituaryType obituaryTypeField;
        
        private int regionalTabModuleIDField;
        
        private int columnCountField;
        
        private int licenceHolderIDField;
        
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
        public int graveID {
            get {
                return this.graveIDField;
            }
            set {
                this.graveIDField = value;
            }
        }
        
        /// <remarks/>
        public int moduleTypeID {
            get {
                return this.moduleTypeIDField;
            }
            set {
                this.moduleTypeIDField = value;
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
        public int tabID {
            get {
                return this.tabIDField;
            }
            set {
                this.tabIDField = value;
            }
        }
        
        /// <remarks/>
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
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
        public bool automaticVisibleProcess {
            get {
                return this.automaticVisibleProcessField;
            }
            set {
                this.automaticVisibleProcessField = value;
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
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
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
        public string fullResolutionPath {
            get {
                return this.fullResolutionPathField;
            }
            set {
                this.fullResolutionPathField = value;
            }
        }
        
        /// <remarks/>
        public float latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public float longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public string pointDesc {
            get {
                return this.pointDescField;
            }
            set {
                this.pointDescField = value;
            }
        }
        
        /// <remarks/>
        public string placeMarkTitle {
            get {
                return this.placeMarkTitleField;
            }
            set {
                this.placeMarkTitleField = value;
            }
        }
        
        /// <remarks/>
        public string obiImageThumb {
            get {
                return this.obiImageThumbField;
            }
            set {
                this.obiImageThumbField = value;
            }
        }
        
        /// <remarks/>
        public string obiImageFullRes {
            get {
                return this.obiImageFullResField;
            }
            set {
                this.obiImageFullResField = value;
            }
        }
        
        /// <remarks/>
        public string obiPdfPath {
            get {
                return this.obiPdfPathField;
            }
            set {
                this.obiPdfPathField = value;
            }
        }
        
        /// <remarks/>
        public string obiEpsPath {
            get {
                return this.obiEpsPathField;
            }
            set {
                this.obiEpsPathField = value;
            }
        }
        
        /// <remarks/>
        public string obiIssue {
            get {
                return this.obiIssueField;
            }
            set {
                this.obiIssueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> obiIssueDate {
            get {
                return this.obiIssueDateField;
            }
            set {
                this.obiIssueDateField = value;
            }
        }
        
        /// <remarks/>
        public bool obiShow {
            get {
                return this.obiShowField;
            }
            set {
                this.obiShowField = value;
            }
        }
        
        /// <remarks/>
        public int obiTypeID {
            get {
                return this.obiTypeIDField;
            }
            set {
                this.obiTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public int obituaryID {
            get {
                return this.obituaryIDField;
            }
            set {
                this.obituaryIDField = value;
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
        public string fullAdText {
            get {
                return this.fullAdTextField;
            }
            set {
                this.fullAdTextField = value;
            }
        }
        
        /// <remarks/>
        public bool uploadCMS {
            get {
                return this.uploadCMSField;
            }
            set {
                this.uploadCMSField = value;
            }
        }
        
        /// <remarks/>
        public ObituaryType obituaryType {
            get {
                return this.obituaryTypeField;
            }
            set {
                this.obituaryTypeField = value;
            }
        }
        
        /// <remarks/>
        public int regionalTabModuleID {
            get {
                return this.regionalTabModuleIDField;
            }
            set {
                this.regionalTabModuleIDField = value;
            }
        }
        
        /// <remarks/>
        public int columnCount {
            get {
                return this.columnCountField;
            }
            set {
                this.columnCountField = value;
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
    }
}
