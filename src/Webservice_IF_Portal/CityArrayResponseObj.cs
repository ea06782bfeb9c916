namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CityArrayResponseObj : ResponseObj {
        
        private City[] citiesField;
        
        public City[] Cities {
            get {
                return this.citiesField;
            }
            set {
                this.citiesField = value;
            }
        }
    }
}
