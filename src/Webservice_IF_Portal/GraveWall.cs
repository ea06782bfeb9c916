namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GraveWall : Model {
        
        private int idField;
        
        private int wallIdField;
        
        private int graveIdField;
        
        private int positionIdField;
        
        private int borderIdField;
        
        private WallBorder borderField;
        
        private Grave graveField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int wallId {
            get {
                return this.wallIdField;
            }
            set {
                this.wallIdField = value;
            }
        }
        
        public int graveId {
            get {
                return this.graveIdField;
            }
            set {
                this.graveIdField = value;
            }
        }
        
        public int positionId {
            get {
                return this.positionIdField;
            }
            set {
                this.positionIdField = value;
            }
        }
        
        public int borderId {
            get {
                return this.borderIdField;
            }
            set {
                this.borderIdField = value;
            }
        }
        
        public WallBorder border {
            get {
                return this.borderField;
            }
            set {
                this.borderField = value;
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
