namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Template : Model {
        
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
}
