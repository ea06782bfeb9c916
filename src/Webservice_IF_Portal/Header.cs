namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Header : Model {
        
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
}
