namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TabModule : Model {
        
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
        
        public int moduleTypeID {
            get {
                return this.moduleTypeIDField;
            }
            set {
                this.moduleTypeIDField = value;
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
        
        public int tabID {
            get {
                return this.tabIDField;
            }
            set {
                this.tabIDField = value;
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
        
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
        
        public bool automaticVisibleProcess {
            get {
                return this.automaticVisibleProcessField;
            }
            set {
                this.automaticVisibleProcessField = value;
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
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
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
        
        public float latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public float longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public string pointDesc {
            get {
                return this.pointDescField;
            }
            set {
                this.pointDescField = value;
            }
        }
        
        public string placeMarkTitle {
            get {
                return this.placeMarkTitleField;
            }
            set {
                this.placeMarkTitleField = value;
            }
        }
        
        public string obiImageThumb {
            get {
                return this.obiImageThumbField;
            }
            set {
                this.obiImageThumbField = value;
            }
        }
        
        public string obiImageFullRes {
            get {
                return this.obiImageFullResField;
            }
            set {
                this.obiImageFullResField = value;
            }
        }
        
        public string obiPdfPath {
            get {
                return this.obiPdfPathField;
            }
            set {
                this.obiPdfPathField = value;
            }
        }
        
        public string obiEpsPath {
            get {
                return this.obiEpsPathField;
            }
            set {
                this.obiEpsPathField = value;
            }
        }
        
        public string obiIssue {
            get {
                return this.obiIssueField;
            }
            set {
                this.obiIssueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> obiIssueDate {
            get {
                return this.obiIssueDateField;
            }
            set {
                this.obiIssueDateField = value;
            }
        }
        
        public bool obiShow {
            get {
                return this.obiShowField;
            }
            set {
                this.obiShowField = value;
            }
        }
        
        public int obiTypeID {
            get {
                return this.obiTypeIDField;
            }
            set {
                this.obiTypeIDField = value;
            }
        }
        
        public int obituaryID {
            get {
                return this.obituaryIDField;
            }
            set {
                this.obituaryIDField = value;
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
        
        public string fullAdText {
            get {
                return this.fullAdTextField;
            }
            set {
                this.fullAdTextField = value;
            }
        }
        
        public bool uploadCMS {
            get {
                return this.uploadCMSField;
            }
            set {
                this.uploadCMSField = value;
            }
        }
        
        public ObituaryType obituaryType {
            get {
                return this.obituaryTypeField;
            }
            set {
                this.obituaryTypeField = value;
            }
        }
        
        public int regionalTabModuleID {
            get {
                return this.regionalTabModuleIDField;
            }
            set {
                this.regionalTabModuleIDField = value;
            }
        }
        
        public int columnCount {
            get {
                return this.columnCountField;
            }
            set {
                this.columnCountField = value;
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
}
