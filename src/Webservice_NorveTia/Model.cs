namespace ImportApp.Webservice_NorveTia {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tab))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Intro))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntroFilm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Link))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkGroup))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineType))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortraitPhotoEffect))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveEditor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EditorAccessRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrivateGraveAccessRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClientInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommercialAd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommercialAdToMenu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CssElementProperties))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Comment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeLineItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Photo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhotoAlbum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraveFriend))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessItemQuestion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Video))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Audio))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Memory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Condolence))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Setting))]
#if WEBSERVICE_ASYNC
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CitationCategory))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Citation))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGiftWall))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Payment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BGMusic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Header))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCCemetery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubSiteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SsoRight))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Relation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Grave))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualGift))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Breed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopBreed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Animation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Template))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderLoginConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderSSO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderMultiDomain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolderContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemorialConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteType))]
#if WEBSERVICE_ASYNC
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceHolder))]
#endif
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObituaryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabModule))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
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
    public partial class Tab : Model {
        
        private int idField;
        
        private int graveIDField;
        
        private int orderIDField;
        
        private string titleField;
        
        private bool visibleField;
        
        private int userIDField;
        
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
        
        public int orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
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
        
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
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
        
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Intro : Model {
        
        private int idField;
        
        private string nameField;
        
        private string descriptionField;
        
        private int filmIDField;
        
        private int zitatIDField;
        
        private int bgMusicIDField;
        
        private int lengthField;
        
        private IntroFilm introFilmField;
        
        private Citation citationField;

        private BGMusic bgMusicField;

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
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int filmID {
            get {
                return this.filmIDField;
            }
            set {
                this.filmIDField = value;
            }
        }
        
        public int zitatID {
            get {
                return this.zitatIDField;
            }
            set {
                this.zitatIDField = value;
            }
        }
        
        public int bgMusicID {
            get {
                return this.bgMusicIDField;
            }
            set {
                this.bgMusicIDField = value;
            }
        }
        
        public int length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public IntroFilm introFilm {
            get {
                return this.introFilmField;
            }
            set {
                this.introFilmField = value;
            }
        }
        
        public Citation citation {
            get {
                return this.citationField;
            }
            set {
                this.citationField = value;
            }
        }
        
        public BGMusic bgMusic {
            get {
                return this.bgMusicField;
            }
            set {
                this.bgMusicField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Citation : Model {
        
        private int idField;
        
        private int categoryIDField;
        
        private string titleField;
        
        private string citatField;
        
        private string descriptionField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int categoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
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
        
        public string citat {
            get {
                return this.citatField;
            }
            set {
                this.citatField = value;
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
    public partial class Link : Model {
        
        private int idField;
        
        private int groupIDField;
        
        private string textField;
        
        private string urlField;
        
        private string targetField;
        
        private string tooltipTextField;
        
        private int orderIDField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int groupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        public string tooltipText {
            get {
                return this.tooltipTextField;
            }
            set {
                this.tooltipTextField = value;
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
    public partial class LinkGroup : Model {
        
        private int idField;
        
        private int graveIDField;
        
        private string textField;
        
        private int orderIDField;
        
        private Link[] linksField;
        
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
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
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
        
        public Link[] Links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PortraitPhotoEffect : Model {
        
        private int idField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string pathField;
        
        private string examplePathField;
        
        private int licenceHolderIDField;
        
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
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        
        public string examplePath {
            get {
                return this.examplePathField;
            }
            set {
                this.examplePathField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GraveEditor : Model {
        
        private int idField;
        
        private int userIDField;
        
        private int graveIDField;
        
        private System.Nullable<System.DateTime> lastArticleField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastArticle {
            get {
                return this.lastArticleField;
            }
            set {
                this.lastArticleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EditorAccessRequest : Model {
        
        private int idField;
        
        private int userIDField;
        
        private int graveIDField;
        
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
}
