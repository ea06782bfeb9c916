namespace ImportApp.WSMediaserver {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Client of the media server's upload service: PutFile stores a file for a grave of a
    /// licence holder and answers the URL under which it can be fetched.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UploadObituarySoap", Namespace="http://tempuri.org/")]
    public partial class UploadObituary : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UploadObituary() {
            this.Url = global::ImportApp.Properties.Settings.Default.ImportApp_WSMediaserver_UploadObituary;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PutFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PutFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] f, string fileName, int graveID, int licenceHolderID) {
            object[] results = this.Invoke("PutFile", new object[] {
                        f,
                        fileName,
                        graveID,
                        licenceHolderID});
            return ((string)(results[0]));
        }
    }
}
