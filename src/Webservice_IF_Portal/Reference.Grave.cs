namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class SubSystemStep {
        
        private int idField;
        
        private string titleField;
        
        private string descriptionField;
        
        private string rewriteNameField;
        
        private string identifierField;
        
        private string nextStepIdentifierField;
        
        private int licenceHolderIdField;
        
        private int subSystemTypeIdField;
        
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
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string RewriteName {
            get {
                return this.rewriteNameField;
            }
            set {
                this.rewriteNameField = value;
            }
        }
        
        /// <remarks/>
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        /// <remarks/>
        public string NextStepIdentifier {
            get {
                return this.nextStepIdentifierField;
            }
            set {
                this.nextStepIdentifierField = value;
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
        
        /// <remarks/>
        public int SubSystemTypeId {
            get {
                return this.subSystemTypeIdField;
            }
            set {
                this.subSystemTypeIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class PortalPageBlockRegisterProperties {
        
        private int idField;
        
        private int portalPageBlockRegisterIdField;
        
        private int paramNoField;
        
        private string parameterAllowedValuesField;
        
        private string paramerTypeField;
        
        private string paramerDescriptionField;
        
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
        public int PortalPageBlockRegisterId {
            get {
                return this.portalPageBlockRegisterIdField;
            }
            set {
                this.portalPageBlockRegisterIdField = value;
            }
        }
        
        /// <remarks/>
        public int ParamNo {
            get {
                return this.paramNoField;
            }
            set {
                this.paramNoField = value;
            }
        }
        
        /// <remarks/>
        public string ParameterAllowedValues {
            get {
                return this.parameterAllowedValuesField;
            }
            set {
                this.parameterAllowedValuesField = value;
            }
        }
        
        /// <remarks/>
        public string ParamerType {
            get {
                return this.paramerTypeField;
            }
            set {
                this.paramerTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ParamerDescription {
            get {
                return this.paramerDescriptionField;
            }
            set {
                this.paramerDescriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class PortalPageRouteParameter {
        
        private int idField;
        
        private string parameterMatchField;
        
        private int portalPageIDField;
        
        private int portalPageParameterTypeIDField;
        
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
        public string ParameterMatch {
            get {
                return this.parameterMatchField;
            }
            set {
                this.parameterMatchField = value;
            }
        }
        
        /// <remarks/>
        public int PortalPageID {
            get {
                return this.portalPageIDField;
            }
            set {
                this.portalPageIDField = value;
            }
        }
        
        /// <remarks/>
        public int PortalPageParameterTypeID {
            get {
                return this.portalPageParameterTypeIDField;
            }
            set {
                this.portalPageParameterTypeIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class GraveResponseObj : ResponseObj {
        
        private Grave graveField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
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
        
        private TabModule[] modulesField;
        
        private User[] editorsField;
        
        private User[] friendsField;
        
        private Header headerField;
        
        private BGMusic bgMusicField;
        
        private ImportApp.Webservice_IF_Portal.Payment[] paymentsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        public ImportApp.Webservice_IF_Portal.Payment[] Payments {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class User : Model {
        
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
        
        private ImportApp.Webservice_IF_Portal.SsoRight ssoRightField;

        private string nickNameField;

        private int forumMemberIDField;

        private bool extendedRightsField;

        private bool hasConfirmedAGBsField;
        
        private string ssoContentField;
        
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
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public bool isMale {
            get {
                return this.isMaleField;
            }
            set {
                this.isMaleField = value;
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
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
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
        public string prePhoneNo {
            get {
                return this.prePhoneNoField;
            }
            set {
                this.prePhoneNoField = value;
            }
        }
        
        /// <remarks/>
        public string phoneNo {
            get {
                return this.phoneNoField;
            }
            set {
                this.phoneNoField = value;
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
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public bool isVerified {
            get {
                return this.isVerifiedField;
            }
            set {
                this.isVerifiedField = value;
            }
        }
        
        /// <remarks/>
        public string verificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool receiveNewsletter {
            get {
                return this.receiveNewsletterField;
            }
            set {
                this.receiveNewsletterField = value;
            }
        }
        
        /// <remarks/>
        public bool receiveGraveReports {
            get {
                return this.receiveGraveReportsField;
            }
            set {
                this.receiveGraveReportsField = value;
            }
        }
        
        /// <remarks/>
        public bool contactPerPhone {
            get {
                return this.contactPerPhoneField;
            }
            set {
                this.contactPerPhoneField = value;
            }
        }
        
        /// <remarks/>
        public bool admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        /// <remarks/>
        public int role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        public Relation relation {
            get {
                return this.relationField;
            }
            set {
                this.relationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastVisit {
            get {
                return this.lastVisitField;
            }
            set {
                this.lastVisitField = value;
            }
        }
        
        /// <remarks/>
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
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
        public string image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        /// <remarks/>
        public string whyHere {
            get {
                return this.whyHereField;
            }
            set {
                this.whyHereField = value;
            }
        }
        
        /// <remarks/>
        public string aboutMe {
            get {
                return this.aboutMeField;
            }
            set {
                this.aboutMeField = value;
            }
        }
        
        /// <remarks/>
        public string cityDistrict {
            get {
                return this.cityDistrictField;
            }
            set {
                this.cityDistrictField = value;
            }
        }
        
        /// <remarks/>
        public string pet {
            get {
                return this.petField;
            }
            set {
                this.petField = value;
            }
        }
        
        /// <remarks/>
        public bool zuechter {
            get {
                return this.zuechterField;
            }
            set {
                this.zuechterField = value;
            }
        }
        
        /// <remarks/>
        public bool club {
            get {
                return this.clubField;
            }
            set {
                this.clubField = value;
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
        public string certifications {
            get {
                return this.certificationsField;
            }
            set {
                this.certificationsField = value;
            }
        }
        
        /// <remarks/>
        public string memberchips {
            get {
                return this.memberchipsField;
            }
            set {
                this.memberchipsField = value;
            }
        }
        
        /// <remarks/>
        public string awards {
            get {
                return this.awardsField;
            }
            set {
                this.awardsField = value;
            }
        }
        
        /// <remarks/>
        public int memberCount {
            get {
                return this.memberCountField;
            }
            set {
                this.memberCountField = value;
            }
        }
        
        /// <remarks/>
        public bool reportGrave {
            get {
                return this.reportGraveField;
            }
            set {
                this.reportGraveField = value;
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
        public int ssoId {
            get {
                return this.ssoIdField;
            }
            set {
                this.ssoIdField = value;
            }
        }
        
        /// <remarks/>
        public string stringSsoId {
            get {
                return this.stringSsoIdField;
            }
            set {
                this.stringSsoIdField = value;
            }
        }
        
        /// <remarks/>
        public ImportApp.Webservice_IF_Portal.SsoRight ssoRight {
            get {
                return this.ssoRightField;
            }
            set {
                this.ssoRightField = value;
            }
        }

        /// <remarks/>
        public string nickName {
            get {
                return this.nickNameField;
            }
            set {
                this.nickNameField = value;
            }
        }

        /// <remarks/>
        public int forumMemberID {
            get {
                return this.forumMemberIDField;
            }
            set {
                this.forumMemberIDField = value;
            }
        }

        /// <remarks/>
        public bool extendedRights {
            get {
                return this.extendedRightsField;
            }
            set {
                this.extendedRightsField = value;
            }
        }

        /// <remarks/>
        public bool hasConfirmedAGBs {
            get {
                return this.hasConfirmedAGBsField;
            }
            set {
                this.hasConfirmedAGBsField = value;
            }
        }

        /// <remarks/>
        public string ssoContent {
            get {
                return this.ssoContentField;
            }
            set {
                this.ssoContentField = value;
            }
        }
    }
}
