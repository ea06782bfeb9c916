namespace ImportApp.Webservice_IF_Portal {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Heaven))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Hall))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StarType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StarToHeaven))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WallBorder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveWall))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WallType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Wall))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveReports))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Todesfallmelder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAgbConfirmation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Memory))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Relative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Burial))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tab))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Condolence))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerFeedback))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AboType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntroFilm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhotoAlbum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClientInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserPayment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentProduct))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentStatus))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineItem))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGiftWall))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Animation))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGift))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Citation))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderTracker))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Region))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuToRegion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(News))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessItemProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Guestlist_Event))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Guestlist_Invitation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Guestlist_Guest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Guestlist_Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Budget_Category))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Budget_Item))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Pitch_Criteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Pitch_Category))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Pitch_Business_Criteria_Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Pitch_Business_Criteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Pitch_Business_Category))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderLoginConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderSSO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderMultiDomain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemorialConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolder))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Pitch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Checklist_People))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Event_People))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Checklist_Planningdata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_PeopleTypes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_People))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Checklist_Category))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Checklist_Item))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Photo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Audio))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Video))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GoogleDelete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Comment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PetSitterCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PetSitter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailAlertLogin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailAlert))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AD_OrderNumberFilter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FW_Translation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FW_Setting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FW_Voting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FW_Voter))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FW_Participant))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FW_Competition))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_TaskLinks))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_QuestionTasks))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_Tasks))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_TasksResolved))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_TaskCover))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_TasksArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_UserTasksArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_UserAnswers))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_UserQuestionary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Q_Questions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Questionary))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Setting))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Feature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommercialAdToMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommercialAd))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuItem))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessCategoryProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessCategoryPropertyGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BranchenbuchItemToCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AD_Role))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AD_User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GalleryItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Gallery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SliderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Event))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL_Guestlist_Table))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArticleToBusinessItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchAgent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmailSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HtmlBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Redirect))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasketItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Basket))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortalLinkGroupLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortalLinkGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortalPageBlockRegister))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortalPageBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortalBlockScript))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortalPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCFuneralTable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCExport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCBookingUnit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArticlesFlaggedByUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Article))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArticleToCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArticleCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackerScript))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackerZone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Feature_Obituary))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Template))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Payment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BGMusic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Header))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObituaryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabModule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCCemetery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubSiteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SsoRight))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Relation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopBreed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Breed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Grave))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContestSponsor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContestPrize))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContestEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contest))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessItemQuestion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessItem))]
    public partial class Model {
        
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
    public partial class BusinessItemPhoto {
        
        private int idField;
        
        private string pathField;
        
        private string thumbPathField;
        
        private string fullResolutionPathField;
        
        private string titleField;
        
        private string descriptionField;
        
        private int hitsField;
        
        private int orderIDField;
        
        private bool visibleField;
        
        private BusinessItem businessItemField;
        
        private int galleryIDField;
        
        private string copyrightField;
        
        private string copyrightLinkField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string fullResolutionPath {
            get {
                return this.fullResolutionPathField;
            }
            set {
                this.fullResolutionPathField = value;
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
        
        public int hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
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
        
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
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
        
        public int galleryID {
            get {
                return this.galleryIDField;
            }
            set {
                this.galleryIDField = value;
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
        
        public string copyrightLink {
            get {
                return this.copyrightLinkField;
            }
            set {
                this.copyrightLinkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BusinessItemStatistic {
        
        private int idField;
        
        private int businessItemIDField;
        
        private int monthField;
        
        private int yearField;
        
        private int licenceHolderIDField;
        
        private int countField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public int month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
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
        
        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BusinessItemRating {
        
        private int idField;
        
        private BusinessItem businessItemField;
        
        private System.Nullable<System.DateTime> dateField;
        
        private string nameField;
        
        private string emailField;
        
        private string titleField;
        
        private string commentField;
        
        private int ratingField;
        
        private bool visibleField;
        
        private bool isVerifiedField;
        
        private string verificationCodeField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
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
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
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
        
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FW_Winner {
        
        private int rankingField;
        
        private FW_Participant participantField;
        
        private int anzVotingsField;
        
        public int ranking {
            get {
                return this.rankingField;
            }
            set {
                this.rankingField = value;
            }
        }
        
        public FW_Participant participant {
            get {
                return this.participantField;
            }
            set {
                this.participantField = value;
            }
        }
        
        public int anzVotings {
            get {
                return this.anzVotingsField;
            }
            set {
                this.anzVotingsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FW_Participant : Model {
        
        private int idField;
        
        private string guidField;
        
        private int licenceholderIDField;
        
        private string nameField;
        
        private string emailField;
        
        private string verificationCodeField;
        
        private string descriptionField;
        
        private string fcreatorField;
        
        private int competitionidField;
        
        private string imageField;
        
        private string linkField;
        
        private int useridField;
        
        private System.Nullable<System.DateTime> erstelldatumField;
        
        private System.Nullable<System.DateTime> freigabedatumField;
        
        private bool visibleField;
        
        private int viewsField;
        
        private bool subscribeField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public int licenceholderID {
            get {
                return this.licenceholderIDField;
            }
            set {
                this.licenceholderIDField = value;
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
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string VerificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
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
        
        public string fcreator {
            get {
                return this.fcreatorField;
            }
            set {
                this.fcreatorField = value;
            }
        }
        
        public int competitionid {
            get {
                return this.competitionidField;
            }
            set {
                this.competitionidField = value;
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
        
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public int userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> erstelldatum {
            get {
                return this.erstelldatumField;
            }
            set {
                this.erstelldatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> freigabedatum {
            get {
                return this.freigabedatumField;
            }
            set {
                this.freigabedatumField = value;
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
        
        public int views {
            get {
                return this.viewsField;
            }
            set {
                this.viewsField = value;
            }
        }
        
        public bool subscribe {
            get {
                return this.subscribeField;
            }
            set {
                this.subscribeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FW_WinnerList {
        
        private int licenceholderIDField;
        
        private FW_Competition competitionField;
        
        private FW_Winner[] winnersField;
        
        public int licenceholderID {
            get {
                return this.licenceholderIDField;
            }
            set {
                this.licenceholderIDField = value;
            }
        }
        
        public FW_Competition competition {
            get {
                return this.competitionField;
            }
            set {
                this.competitionField = value;
            }
        }
        
        public FW_Winner[] winners {
            get {
                return this.winnersField;
            }
            set {
                this.winnersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FW_Competition : Model {
        
        private int idField;
        
        private string rewriteNameField;
        
        private int licenceholderIDField;
        
        private string titelField;
        
        private string landingpageField;
        
        private System.Nullable<System.DateTime> startdateField;
        
        private System.Nullable<System.DateTime> enddateField;
        
        private System.Nullable<System.DateTime> participationenddateField;
        
        private string ogTitleField;
        
        private string ogDescriptionField;
        
        private string ogimageField;
        
        private bool visibleField;
        
        private bool banneractiveField;
        
        private string trackerField;
        
        private string winnerLandingpageField;

        private string votingLandingpageField;

        private string teilnahmebedingungenField;

        private string auswertungPageField;

        private System.Nullable<System.DateTime> auswertungEnddateField;

        private System.Nullable<System.DateTime> abstimmenEndDateField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public int licenceholderID {
            get {
                return this.licenceholderIDField;
            }
            set {
                this.licenceholderIDField = value;
            }
        }
        
        public string titel {
            get {
                return this.titelField;
            }
            set {
                this.titelField = value;
            }
        }
        
        public string landingpage {
            get {
                return this.landingpageField;
            }
            set {
                this.landingpageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startdate {
            get {
                return this.startdateField;
            }
            set {
                this.startdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> enddate {
            get {
                return this.enddateField;
            }
            set {
                this.enddateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> participationenddate {
            get {
                return this.participationenddateField;
            }
            set {
                this.participationenddateField = value;
            }
        }
        
        public string ogTitle {
            get {
                return this.ogTitleField;
            }
            set {
                this.ogTitleField = value;
            }
        }
        
        public string ogDescription {
            get {
                return this.ogDescriptionField;
            }
            set {
                this.ogDescriptionField = value;
            }
        }
        
        public string ogimage {
            get {
                return this.ogimageField;
            }
            set {
                this.ogimageField = value;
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
        
        public bool banneractive {
            get {
                return this.banneractiveField;
            }
            set {
                this.banneractiveField = value;
            }
        }
        
        public string tracker {
            get {
                return this.trackerField;
            }
            set {
                this.trackerField = value;
            }
        }
        
        public string WinnerLandingpage {
            get {
                return this.winnerLandingpageField;
            }
            set {
                this.winnerLandingpageField = value;
            }
        }
        
        public string VotingLandingpage {
            get {
                return this.votingLandingpageField;
            }
            set {
                this.votingLandingpageField = value;
            }
        }
        
        public string teilnahmebedingungen {
            get {
                return this.teilnahmebedingungenField;
            }
            set {
                this.teilnahmebedingungenField = value;
            }
        }
        
        public string AuswertungPage {
            get {
                return this.auswertungPageField;
            }
            set {
                this.auswertungPageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AuswertungEnddate {
            get {
                return this.auswertungEnddateField;
            }
            set {
                this.auswertungEnddateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AbstimmenEndDate {
            get {
                return this.abstimmenEndDateField;
            }
            set {
                this.abstimmenEndDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PortalPageRoute {
        
        private int idField;
        
        private string baseRouteField;
        
        private int portalPageIDField;

        private int licenceHolderIDField;

        private string resourceActionField;

        private bool isMainMenuItemField;

        private string menuLinkField;

        private string menuLinkTextField;

        private string menuLinkTitleField;

        private int portalLinkGroupIdField;

        private int orderIdField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string BaseRoute {
            get {
                return this.baseRouteField;
            }
            set {
                this.baseRouteField = value;
            }
        }
        
        public int PortalPageID {
            get {
                return this.portalPageIDField;
            }
            set {
                this.portalPageIDField = value;
            }
        }
        
        public int LicenceHolderID {
            get {
                return this.licenceHolderIDField;
            }
            set {
                this.licenceHolderIDField = value;
            }
        }
        
        public string ResourceAction {
            get {
                return this.resourceActionField;
            }
            set {
                this.resourceActionField = value;
            }
        }
        
        public bool IsMainMenuItem {
            get {
                return this.isMainMenuItemField;
            }
            set {
                this.isMainMenuItemField = value;
            }
        }
        
        public string MenuLink {
            get {
                return this.menuLinkField;
            }
            set {
                this.menuLinkField = value;
            }
        }
        
        public string MenuLinkText {
            get {
                return this.menuLinkTextField;
            }
            set {
                this.menuLinkTextField = value;
            }
        }
        
        public string MenuLinkTitle {
            get {
                return this.menuLinkTitleField;
            }
            set {
                this.menuLinkTitleField = value;
            }
        }
        
        public int PortalLinkGroupId {
            get {
                return this.portalLinkGroupIdField;
            }
            set {
                this.portalLinkGroupIdField = value;
            }
        }
        
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginSystem {
        
        private int idField;
        
        private string nameField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BasketPayment {
        
        private int idField;
        
        private string paymentTypeField;
        
        private int basketIdField;
        
        private string accountOwnerField;
        
        private string ibanTextField;
        
        private string bicOrSwiftField;

        private string creditInstituteField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        public int BasketId {
            get {
                return this.basketIdField;
            }
            set {
                this.basketIdField = value;
            }
        }
        
        public string AccountOwner {
            get {
                return this.accountOwnerField;
            }
            set {
                this.accountOwnerField = value;
            }
        }
        
        public string IbanText {
            get {
                return this.ibanTextField;
            }
            set {
                this.ibanTextField = value;
            }
        }
        
        public string BicOrSwift {
            get {
                return this.bicOrSwiftField;
            }
            set {
                this.bicOrSwiftField = value;
            }
        }
        
        public string CreditInstitute {
            get {
                return this.creditInstituteField;
            }
            set {
                this.creditInstituteField = value;
            }
        }
    }
}
