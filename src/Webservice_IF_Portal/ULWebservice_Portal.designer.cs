namespace ImportApp.Webservice_IF_Portal {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ULWebservice_Portal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback detailSearchWithRegionAndObiTypeCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchWithRegionCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndObiTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionWithoutGratisHtmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallAndObiTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallForSZOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTOperationCompleted;

        /// <remarks/>
        private void OngetBusinessItemRatingByIDOperationCompleted(object arg) {
            if ((this.getBusinessItemRatingByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBusinessItemRatingByIDCompleted(this, new getBusinessItemRatingByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailSearchWithRegionAndObiTypeCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailSearchWithRegionAndObiTypeCount(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, int obiTypeID) {
            object[] results = this.Invoke("detailSearchWithRegionAndObiTypeCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id,
                        obiTypeID});
            return ((IDResponseObj)(results[0]));
        }
        
        public void detailSearchWithRegionAndObiTypeCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, int obiTypeID) {
            this.detailSearchWithRegionAndObiTypeCountAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, amount, region_id, obiTypeID, null);
        }
        
        public void detailSearchWithRegionAndObiTypeCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, int obiTypeID, object userState) {
            if ((this.detailSearchWithRegionAndObiTypeCountOperationCompleted == null)) {
                this.detailSearchWithRegionAndObiTypeCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailSearchWithRegionAndObiTypeCountOperationCompleted);
            }
            this.InvokeAsync("detailSearchWithRegionAndObiTypeCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id,
                        obiTypeID}, this.detailSearchWithRegionAndObiTypeCountOperationCompleted, userState);
        }
        
        private void OndetailSearchWithRegionAndObiTypeCountOperationCompleted(object arg) {
            if ((this.detailSearchWithRegionAndObiTypeCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailSearchWithRegionAndObiTypeCountCompleted(this, new detailSearchWithRegionAndObiTypeCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailSearchWithRegionCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailSearchWithRegionCount(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id) {
            object[] results = this.Invoke("detailSearchWithRegionCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id});
            return ((IDResponseObj)(results[0]));
        }
        
        public void detailSearchWithRegionCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id) {
            this.detailSearchWithRegionCountAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, amount, region_id, null);
        }
        
        public void detailSearchWithRegionCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, object userState) {
            if ((this.detailSearchWithRegionCountOperationCompleted == null)) {
                this.detailSearchWithRegionCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailSearchWithRegionCountOperationCompleted);
            }
            this.InvokeAsync("detailSearchWithRegionCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id}, this.detailSearchWithRegionCountOperationCompleted, userState);
        }
        
        private void OndetailSearchWithRegionCountOperationCompleted(object arg) {
            if ((this.detailSearchWithRegionCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailSearchWithRegionCountCompleted(this, new detailSearchWithRegionCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionAndTimeIntervallAndObiTypeCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailFineSearchWithRegionAndTimeIntervallAndObiTypeCount(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, int obiTypeID) {
            object[] results = this.Invoke("detailFineSearchWithRegionAndTimeIntervallAndObiTypeCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id,
                        firstDate,
                        secondDate,
                        obiTypeID});
            return ((IDResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, int obiTypeID) {
            this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, amount, region_id, firstDate, secondDate, obiTypeID, null);
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, int obiTypeID, object userState) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountOperationCompleted == null)) {
                this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionAndTimeIntervallAndObiTypeCountOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionAndTimeIntervallAndObiTypeCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id,
                        firstDate,
                        secondDate,
                        obiTypeID}, this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionAndTimeIntervallAndObiTypeCountOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountCompleted(this, new detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionAndTimeIntervallCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailFineSearchWithRegionAndTimeIntervallCount(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            object[] results = this.Invoke("detailFineSearchWithRegionAndTimeIntervallCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id,
                        firstDate,
                        secondDate});
            return ((IDResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            this.detailFineSearchWithRegionAndTimeIntervallCountAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, amount, region_id, firstDate, secondDate, null);
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallCountAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, object userState) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallCountOperationCompleted == null)) {
                this.detailFineSearchWithRegionAndTimeIntervallCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionAndTimeIntervallCountOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionAndTimeIntervallCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        amount,
                        region_id,
                        firstDate,
                        secondDate}, this.detailFineSearchWithRegionAndTimeIntervallCountOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionAndTimeIntervallCountOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionAndTimeIntervallCountCompleted(this, new detailFineSearchWithRegionAndTimeIntervallCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionAndObiType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearchWithRegionAndObiType(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id, int obiTypeID) {
            object[] results = this.Invoke("detailFineSearchWithRegionAndObiType", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        obiTypeID});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAndObiTypeAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id, int obiTypeID) {
            this.detailFineSearchWithRegionAndObiTypeAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, start, amount, region_id, obiTypeID, null);
        }
        
        public void detailFineSearchWithRegionAndObiTypeAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id, int obiTypeID, object userState) {
            if ((this.detailFineSearchWithRegionAndObiTypeOperationCompleted == null)) {
                this.detailFineSearchWithRegionAndObiTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionAndObiTypeOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionAndObiType", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        obiTypeID}, this.detailFineSearchWithRegionAndObiTypeOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionAndObiTypeOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionAndObiTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionAndObiTypeCompleted(this, new detailFineSearchWithRegionAndObiTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearchWithRegion(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id) {
            object[] results = this.Invoke("detailFineSearchWithRegion", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id) {
            this.detailFineSearchWithRegionAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, start, amount, region_id, null);
        }
        
        public void detailFineSearchWithRegionAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id, object userState) {
            if ((this.detailFineSearchWithRegionOperationCompleted == null)) {
                this.detailFineSearchWithRegionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegion", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id}, this.detailFineSearchWithRegionOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionCompleted(this, new detailFineSearchWithRegionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearchWithRegions(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int[] region_id) {
            object[] results = this.Invoke("detailFineSearchWithRegions", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionsAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int[] region_id) {
            this.detailFineSearchWithRegionsAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, start, amount, region_id, null);
        }
        
        public void detailFineSearchWithRegionsAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int[] region_id, object userState) {
            if ((this.detailFineSearchWithRegionsOperationCompleted == null)) {
                this.detailFineSearchWithRegionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionsOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegions", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id}, this.detailFineSearchWithRegionsOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionsOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionsCompleted(this, new detailFineSearchWithRegionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionWithoutGratisHtml", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearchWithRegionWithoutGratisHtml(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id) {
            object[] results = this.Invoke("detailFineSearchWithRegionWithoutGratisHtml", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionWithoutGratisHtmlAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id) {
            this.detailFineSearchWithRegionWithoutGratisHtmlAsync(firstname, lastName, city, zipCode, lastDays, licenceHolderID, start, amount, region_id, null);
        }
        
        public void detailFineSearchWithRegionWithoutGratisHtmlAsync(string firstname, string lastName, string city, string zipCode, int lastDays, int licenceHolderID, int start, int amount, int region_id, object userState) {
            if ((this.detailFineSearchWithRegionWithoutGratisHtmlOperationCompleted == null)) {
                this.detailFineSearchWithRegionWithoutGratisHtmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionWithoutGratisHtmlOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionWithoutGratisHtml", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        region_id}, this.detailFineSearchWithRegionWithoutGratisHtmlOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionWithoutGratisHtmlOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionWithoutGratisHtmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionWithoutGratisHtmlCompleted(this, new detailFineSearchWithRegionWithoutGratisHtmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionAndTimeIntervallAndObiType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearchWithRegionAndTimeIntervallAndObiType(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, int obiTypeID) {
            object[] results = this.Invoke("detailFineSearchWithRegionAndTimeIntervallAndObiType", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        firstDate,
                        secondDate,
                        obiTypeID});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallAndObiTypeAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, int obiTypeID) {
            this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeAsync(firstname, lastName, city, zipCode, licenceHolderID, start, amount, region_id, firstDate, secondDate, obiTypeID, null);
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallAndObiTypeAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, int obiTypeID, object userState) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeOperationCompleted == null)) {
                this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionAndTimeIntervallAndObiTypeOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionAndTimeIntervallAndObiType", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        firstDate,
                        secondDate,
                        obiTypeID}, this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionAndTimeIntervallAndObiTypeOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionAndTimeIntervallAndObiTypeCompleted(this, new detailFineSearchWithRegionAndTimeIntervallAndObiTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionAndTimeIntervall", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GraveArrayResponseObj detailFineSearchWithRegionAndTimeIntervall(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            object[] results = this.Invoke("detailFineSearchWithRegionAndTimeIntervall", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        firstDate,
                        secondDate});
            return ((GraveArrayResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            this.detailFineSearchWithRegionAndTimeIntervallAsync(firstname, lastName, city, zipCode, licenceHolderID, start, amount, region_id, firstDate, secondDate, null);
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, object userState) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallOperationCompleted == null)) {
                this.detailFineSearchWithRegionAndTimeIntervallOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionAndTimeIntervallOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionAndTimeIntervall", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        firstDate,
                        secondDate}, this.detailFineSearchWithRegionAndTimeIntervallOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionAndTimeIntervallOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionAndTimeIntervallCompleted(this, new detailFineSearchWithRegionAndTimeIntervallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionAndTimeIntervallForSZ", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailSearchSZResponseObj detailFineSearchWithRegionAndTimeIntervallForSZ(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            object[] results = this.Invoke("detailFineSearchWithRegionAndTimeIntervallForSZ", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        firstDate,
                        secondDate});
            return ((DetailSearchSZResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallForSZAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            this.detailFineSearchWithRegionAndTimeIntervallForSZAsync(firstname, lastName, city, zipCode, licenceHolderID, start, amount, region_id, firstDate, secondDate, null);
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallForSZAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int start, int amount, int region_id, System.DateTime firstDate, System.DateTime secondDate, object userState) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallForSZOperationCompleted == null)) {
                this.detailFineSearchWithRegionAndTimeIntervallForSZOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionAndTimeIntervallForSZOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionAndTimeIntervallForSZ", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        start,
                        amount,
                        region_id,
                        firstDate,
                        secondDate}, this.detailFineSearchWithRegionAndTimeIntervallForSZOperationCompleted, userState);
        }
        
        private void OndetailFineSearchWithRegionAndTimeIntervallForSZOperationCompleted(object arg) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallForSZCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.detailFineSearchWithRegionAndTimeIntervallForSZCompleted(this, new detailFineSearchWithRegionAndTimeIntervallForSZCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchWithRegionAndTimeIntervallForSZ_COUNT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailFineSearchWithRegionAndTimeIntervallForSZ_COUNT(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            object[] results = this.Invoke("detailFineSearchWithRegionAndTimeIntervallForSZ_COUNT", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        region_id,
                        firstDate,
                        secondDate});
            return ((IDResponseObj)(results[0]));
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int region_id, System.DateTime firstDate, System.DateTime secondDate) {
            this.detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTAsync(firstname, lastName, city, zipCode, licenceHolderID, region_id, firstDate, secondDate, null);
        }
        
        public void detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTAsync(string firstname, string lastName, string city, string zipCode, int licenceHolderID, int region_id, System.DateTime firstDate, System.DateTime secondDate, object userState) {
            if ((this.detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTOperationCompleted == null)) {
                this.detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchWithRegionAndTimeIntervallForSZ_COUNTOperationCompleted);
            }
            this.InvokeAsync("detailFineSearchWithRegionAndTimeIntervallForSZ_COUNT", new object[] {
                        firstname,
                        lastName,
                        city,
                        zipCode,
                        licenceHolderID,
                        region_id,
                        firstDate,
                        secondDate}, this.detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTOperationCompleted, userState);
        }
    }
}
