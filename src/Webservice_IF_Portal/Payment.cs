namespace ImportApp.Webservice_IF_Portal {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Payment : Model {
        
        private int idField;
        
        private int graveIDField;
        
        private int userIDField;
        
        private string uos_cidField;
        
        private string uos_bookidField;
        
        private string invoice_codeField;
        
        private bool dischargeField;
        
        private System.Nullable<System.DateTime> orderDateField;
        
        private System.Nullable<System.DateTime> payDateField;
        
        private System.Nullable<System.DateTime> outOfDateField;
        
        private int payStatusIDField;
        
        private int aboTypeIDField;
        
        private int paymentTypeIDField;
        
        private int clientInformationIDField;
        
        private int licenceHolderIDField;
        
        private int businessItemIDField;
        
        private User userField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string uos_cid {
            get {
                return this.uos_cidField;
            }
            set {
                this.uos_cidField = value;
            }
        }
        
        public string uos_bookid {
            get {
                return this.uos_bookidField;
            }
            set {
                this.uos_bookidField = value;
            }
        }
        
        public string invoice_code {
            get {
                return this.invoice_codeField;
            }
            set {
                this.invoice_codeField = value;
            }
        }
        
        public bool discharge {
            get {
                return this.dischargeField;
            }
            set {
                this.dischargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> orderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> payDate {
            get {
                return this.payDateField;
            }
            set {
                this.payDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> outOfDate {
            get {
                return this.outOfDateField;
            }
            set {
                this.outOfDateField = value;
            }
        }
        
        public int payStatusID {
            get {
                return this.payStatusIDField;
            }
            set {
                this.payStatusIDField = value;
            }
        }
        
        public int aboTypeID {
            get {
                return this.aboTypeIDField;
            }
            set {
                this.aboTypeIDField = value;
            }
        }
        
        public int paymentTypeID {
            get {
                return this.paymentTypeIDField;
            }
            set {
                this.paymentTypeIDField = value;
            }
        }
        
        public int clientInformationID {
            get {
                return this.clientInformationIDField;
            }
            set {
                this.clientInformationIDField = value;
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
        
        public int businessItemID {
            get {
                return this.businessItemIDField;
            }
            set {
                this.businessItemIDField = value;
            }
        }
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
}
