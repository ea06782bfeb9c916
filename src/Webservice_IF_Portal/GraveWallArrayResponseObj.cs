namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GraveWallArrayResponseObj : ResponseObj {
        
        private GraveWall[] gravesOnWallField;
        
        public GraveWall[] gravesOnWall {
            get {
                return this.gravesOnWallField;
            }
            set {
                this.gravesOnWallField = value;
            }
        }
    }
}
