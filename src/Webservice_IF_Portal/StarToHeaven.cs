namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StarToHeaven : Model {
        
        private int idField;
        
        private int heavenIDField;
        
        private int starTypeIDField;
        
        private int graveIDField;
        
        private int positionIDField;
        
        private StarType starTypeField;
        
        private Grave graveField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int heavenID {
            get {
                return this.heavenIDField;
            }
            set {
                this.heavenIDField = value;
            }
        }
        
        public int starTypeID {
            get {
                return this.starTypeIDField;
            }
            set {
                this.starTypeIDField = value;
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
        
        public int positionID {
            get {
                return this.positionIDField;
            }
            set {
                this.positionIDField = value;
            }
        }
        
        public StarType starType {
            get {
                return this.starTypeField;
            }
            set {
                this.starTypeField = value;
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
    }
}
