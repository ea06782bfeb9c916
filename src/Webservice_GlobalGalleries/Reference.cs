namespace ImportApp.Webservice_GlobalGalleries {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Client of the global galleries service. GlobalHelper sets its Url and Credentials; the
    /// importer calls none of its web methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UlWebservice_GlobalGalleriesSoap", Namespace="http://tempuri.org/")]
    public partial class UlWebservice_GlobalGalleries : System.Web.Services.Protocols.SoapHttpClientProtocol {
    }
}
