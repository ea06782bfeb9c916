namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HeavenResponseObj : ResponseObj {
        
        private Heaven heavenField;
        
        public Heaven heaven {
            get {
                return this.heavenField;
            }
            set {
                this.heavenField = value;
            }
        }
    }
}
