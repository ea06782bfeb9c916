#pragma warning disable 1591

namespace ImportApp.OCR_WEBSERVICE {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>
    /// Proxy of the OCR web service (www.ocrwebservice.com); the members OCR.cs calls. The URL is
    /// the setting ImportApp_OCR_WEBSERVICE_OCRWebService.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OCRWebServiceSoap", Namespace="http://stockservice.contoso.com/wse/samples/2005/10")]
    public partial class OCRWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public OCRWebService() {
            this.Url = global::ImportApp.Properties.Settings.Default.ImportApp_OCR_WEBSERVICE_OCRWebService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stockservice.contoso.com/wse/samples/2005/10/OCRWebServiceRecognize", RequestNamespace="http://stockservice.contoso.com/wse/samples/2005/10", ResponseNamespace="http://stockservice.contoso.com/wse/samples/2005/10", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("OCRWSResponse")]
        public OCRWSResponse OCRWebServiceRecognize(string user_name, string license_code, OCRWSInputImage OCRWSInputImage, OCRWSSettings OCRWSSetting) {
            object[] results = this.Invoke("OCRWebServiceRecognize", new object[] {
                        user_name,
                        license_code,
                        OCRWSInputImage,
                        OCRWSSetting});
            return ((OCRWSResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stockservice.contoso.com/wse/samples/2005/10/OCRWebServiceAvailablePages", RequestNamespace="http://stockservice.contoso.com/wse/samples/2005/10", ResponseNamespace="http://stockservice.contoso.com/wse/samples/2005/10", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int OCRWebServiceAvailablePages(string user_name, string license_code) {
            object[] results = this.Invoke("OCRWebServiceAvailablePages", new object[] {
                        user_name,
                        license_code});
            return ((int)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stockservice.contoso.com/wse/samples/2005/10")]
    public partial class OCRWSInputImage {
        
        private string fileNameField;
        
        private byte[] fileDataField;
        
        /// <remarks/>
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stockservice.contoso.com/wse/samples/2005/10")]
    public partial class OCRWSSettings {
        
        private OCRWS_Language[] ocrLanguagesField;
        
        private OCRWS_OutputFormat outputDocumentFormatField;
        
        private bool convertToBWField;
        
        private bool getOCRTextField;
        
        private bool createOutputDocumentField;
        
        /// <remarks/>
        public OCRWS_Language[] ocrLanguages {
            get {
                return this.ocrLanguagesField;
            }
            set {
                this.ocrLanguagesField = value;
            }
        }
        
        /// <remarks/>
        public OCRWS_OutputFormat outputDocumentFormat {
            get {
                return this.outputDocumentFormatField;
            }
            set {
                this.outputDocumentFormatField = value;
            }
        }
        
        /// <remarks/>
        public bool convertToBW {
            get {
                return this.convertToBWField;
            }
            set {
                this.convertToBWField = value;
            }
        }
        
        /// <remarks/>
        public bool getOCRText {
            get {
                return this.getOCRTextField;
            }
            set {
                this.getOCRTextField = value;
            }
        }
        
        /// <remarks/>
        public bool createOutputDocument {
            get {
                return this.createOutputDocumentField;
            }
            set {
                this.createOutputDocumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stockservice.contoso.com/wse/samples/2005/10")]
    public enum OCRWS_Language {
        
        /// <remarks/>
        GERMAN,
    }
    
    /// <remarks>
    /// The order gives the numbers OCR.DOCUMENT_TYPE is cast from: DOC=0 … TXT=4, RTF=5.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stockservice.contoso.com/wse/samples/2005/10")]
    public enum OCRWS_OutputFormat {
        
        /// <remarks/>
        DOC,
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        EXCEL,
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        TXT,
        
        /// <remarks/>
        RTF,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stockservice.contoso.com/wse/samples/2005/10")]
    public partial class OCRWSResponse {
        
        private string fileNameField;
        
        private byte[] fileDataField;
        
        private string errorMessageField;
        
        /// <remarks/>
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
            }
        }
        
        /// <remarks/>
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
}
