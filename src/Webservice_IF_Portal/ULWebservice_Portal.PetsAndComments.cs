#pragma warning disable 1591

namespace ImportApp.Webservice_IF_Portal {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class ULWebservice_Portal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPetSittersByLatLngCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj GetPetSittersByLatLngCount(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount) {
            // Invoke looks up the proxy method whose name equals this string and builds the
            // request from its SOAP attribute, so the string must stay identical to the C# method
            // name. The array is serialized by position into 11 wrapped child elements, from
            // topBreedID at index 0 to amount at index 10, and the call blocks until a response,
            // SOAP fault or transport error arrives.
            object[] results = this.Invoke("GetPetSittersByLatLngCount", new object[] {
                        topBreedID,
                        startLAT,
                        endLAT,
                        startLNG,
                        endLNG,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        amount});
            // The returned array holds the return value first and any out parameters after it;
            // there are none here, so index 0 is the whole answer, already deserialized as the
            // declared return type.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void GetPetSittersByLatLngCountAsync(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount) {
            // Passes null as userState, so the completed event args will carry null in UserState;
            // callers that must match a completion to its request should use the overload that
            // takes userState.
            this.GetPetSittersByLatLngCountAsync(topBreedID, startLAT, endLAT, startLNG, endLNG, completeSitting, sitterAge, holiday, gassi, licenceHolderID, amount, null);
        }
        
        /// <remarks/>
        public void GetPetSittersByLatLngCountAsync(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount, object userState) {
            // The callback field is built on first use and then reused for every later call of
            // this operation on the same proxy instance.
            if ((this.GetPetSittersByLatLngCountOperationCompleted == null)) {
                // InvokeAsync posts this callback through the synchronization context captured
                // when the call starts, so in a UI or ASP.NET context the Completed event runs
                // there rather than on a pool thread.
                this.GetPetSittersByLatLngCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPetSittersByLatLngCountOperationCompleted);
            }
            // Sends the same 11 positional values as the synchronous method and returns without
            // waiting; the outcome, including any server error or cancellation, reaches the caller
            // only through the callback.
            this.InvokeAsync("GetPetSittersByLatLngCount", new object[] {
                        topBreedID,
                        startLAT,
                        endLAT,
                        startLNG,
                        endLNG,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        amount}, this.GetPetSittersByLatLngCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the boxed completion object from InvokeAsync and turns it into this operation's
        /// typed event.
        /// </summary>
        private void OnGetPetSittersByLatLngCountOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any error, so a failed call
            // that nobody listens for goes unreported.
            if ((this.GetPetSittersByLatLngCountCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why the
                // cast needs no type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, the error, the cancel flag and the caller's userState go
                // unchanged into the typed args, with this proxy as sender; a handler should look
                // at Error and Cancelled before using the result.
                this.GetPetSittersByLatLngCountCompleted(this, new GetPetSittersByLatLngCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPetsBy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PetSitterItemArrayResponseObj GetPetsBy(int topBreedID, string city, string plz1, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int position, int amount) {
            // Unlike the lat/lng variants, this filters by the city and plz1 strings instead of
            // four coordinates, and adds position before amount; the 10 values are sent as given,
            // with no range or null check in the proxy.
            object[] results = this.Invoke("GetPetsBy", new object[] {
                        topBreedID,
                        city,
                        plz1,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        position,
                        amount});
            // The response object wraps an array of sitter items; the cast matches because the
            // deserializer builds it from this method's declared return type.
            return ((PetSitterItemArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void GetPetsByAsync(int topBreedID, string city, string plz1, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int position, int amount) {
            // Convenience overload; it only supplies null for userState and adds nothing else.
            this.GetPetsByAsync(topBreedID, city, plz1, completeSitting, sitterAge, holiday, gassi, licenceHolderID, position, amount, null);
        }
        
        /// <remarks/>
        public void GetPetsByAsync(int topBreedID, string city, string plz1, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int position, int amount, object userState) {
            // Same lazy setup as the other operations: one callback per operation, created on the
            // first async call of GetPetsBy.
            if ((this.GetPetsByOperationCompleted == null)) {
                // The delegate binds to OnGetPetsByOperationCompleted, so changing the handler
                // name means changing it here as well.
                this.GetPetsByOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPetsByOperationCompleted);
            }
            // The argument order must stay identical to the synchronous GetPetsBy, because
            // InvokeAsync reuses that method's metadata to name and order the request elements.
            this.InvokeAsync("GetPetsBy", new object[] {
                        topBreedID,
                        city,
                        plz1,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        position,
                        amount}, this.GetPetsByOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured at call time and relays the finished
        /// GetPetsBy call to subscribers.
        /// </summary>
        private void OnGetPetsByOperationCompleted(object arg) {
            // Skips all work when no handler is attached.
            if ((this.GetPetsByCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole; the typed args are given the full array, not index 0.
                this.GetPetsByCompleted(this, new GetPetsByCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPetsCountBy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj GetPetsCountBy(int topBreedID, string city, string plz1, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount) {
            // Takes the same filters as GetPetsBy but no position, giving 9 elements; it returns
            // an IDResponseObj, the same response type as the other count operations, rather than
            // item data.
            object[] results = this.Invoke("GetPetsCountBy", new object[] {
                        topBreedID,
                        city,
                        plz1,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        amount});
            // The response object comes back as is; any count or status inside it is read by the
            // caller, not checked here.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void GetPetsCountByAsync(int topBreedID, string city, string plz1, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount) {
            // Forwards to the full overload with a null userState.
            this.GetPetsCountByAsync(topBreedID, city, plz1, completeSitting, sitterAge, holiday, gassi, licenceHolderID, amount, null);
        }
        
        /// <remarks/>
        public void GetPetsCountByAsync(int topBreedID, string city, string plz1, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount, object userState) {
            // The callback field for GetPetsCountBy is separate from that of GetPetsBy, so the two
            // operations can run async at the same time with different handlers.
            if ((this.GetPetsCountByOperationCompleted == null)) {
                this.GetPetsCountByOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPetsCountByOperationCompleted);
            }
            // The 9 positional values must line up with the synchronous signature, from topBreedID
            // at index 0 to amount at index 8.
            this.InvokeAsync("GetPetsCountBy", new object[] {
                        topBreedID,
                        city,
                        plz1,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        amount}, this.GetPetsCountByOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the GetPetsCountBy async call.
        /// </summary>
        private void OnGetPetsCountByOperationCompleted(object arg) {
            // Without a subscriber to GetPetsCountByCompleted the result and any error are lost.
            if ((this.GetPetsCountByCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in GetPetsCountByCompletedEventArgs, with this proxy as
                // sender.
                this.GetPetsCountByCompleted(this, new GetPetsCountByCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPetsByLatLng", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PetSitterItemArrayResponseObj GetPetsByLatLng(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int position, int amount) {
            // The largest request in the class: 12 values, with startLAT, endLAT, startLNG and
            // endLNG at indexes 1 to 4 and position and amount at 10 and 11. The doubles are
            // written in culture-invariant XML form, so the local decimal separator does not
            // matter, and the proxy does not check or reorder the bounds.
            object[] results = this.Invoke("GetPetsByLatLng", new object[] {
                        topBreedID,
                        startLAT,
                        endLAT,
                        startLNG,
                        endLNG,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        position,
                        amount});
            // Returns the same item array response type as GetPetsBy, so results from a coordinate
            // search and a city search can be handled by the same code.
            return ((PetSitterItemArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void GetPetsByLatLngAsync(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int position, int amount) {
            // Supplies null for userState and forwards all 12 search values unchanged.
            this.GetPetsByLatLngAsync(topBreedID, startLAT, endLAT, startLNG, endLNG, completeSitting, sitterAge, holiday, gassi, licenceHolderID, position, amount, null);
        }
        
        /// <remarks/>
        public void GetPetsByLatLngAsync(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int position, int amount, object userState) {
            // Creates the GetPetsByLatLng callback only once per proxy instance.
            if ((this.GetPetsByLatLngOperationCompleted == null)) {
                // Binds the callback to the private handler that raises GetPetsByLatLngCompleted.
                this.GetPetsByLatLngOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPetsByLatLngOperationCompleted);
            }
            // Swapping any two coordinates here would go unnoticed at compile time, since all four
            // are doubles, and would send a different search area to the service.
            this.InvokeAsync("GetPetsByLatLng", new object[] {
                        topBreedID,
                        startLAT,
                        endLAT,
                        startLNG,
                        endLNG,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        position,
                        amount}, this.GetPetsByLatLngOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished coordinate search to subscribers of GetPetsByLatLngCompleted.
        /// </summary>
        private void OnGetPetsByLatLngOperationCompleted(object arg) {
            // An unsubscribed event makes this a no-op.
            if ((this.GetPetsByLatLngCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the error through instead of throwing, so a failed async search surfaces
                // only to a handler that inspects it.
                this.GetPetsByLatLngCompleted(this, new GetPetsByLatLngCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPetsByLatLngCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj GetPetsByLatLngCount(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount) {
            // The count variant of the coordinate search: the same first 10 values as
            // GetPetsByLatLng, but no position, so amount moves to index 10 and the array has 11
            // elements.
            object[] results = this.Invoke("GetPetsByLatLngCount", new object[] {
                        topBreedID,
                        startLAT,
                        endLAT,
                        startLNG,
                        endLNG,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        amount});
            // Same response type as GetPetSittersByLatLngCount, which takes the identical
            // parameter list but names a different remote operation.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void GetPetsByLatLngCountAsync(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount) {
            // Forwards with a null userState.
            this.GetPetsByLatLngCountAsync(topBreedID, startLAT, endLAT, startLNG, endLNG, completeSitting, sitterAge, holiday, gassi, licenceHolderID, amount, null);
        }
        
        /// <remarks/>
        public void GetPetsByLatLngCountAsync(int topBreedID, double startLAT, double endLAT, double startLNG, double endLNG, bool completeSitting, string[] sitterAge, bool holiday, bool gassi, int licenceHolderID, int amount, object userState) {
            // Lazy creation of the GetPetsByLatLngCount callback; later calls reuse it.
            if ((this.GetPetsByLatLngCountOperationCompleted == null)) {
                this.GetPetsByLatLngCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPetsByLatLngCountOperationCompleted);
            }
            // The operation name string selects both the remote operation and the local metadata
            // used for serialization, so it must match the method name exactly.
            this.InvokeAsync("GetPetsByLatLngCount", new object[] {
                        topBreedID,
                        startLAT,
                        endLAT,
                        startLNG,
                        endLNG,
                        completeSitting,
                        sitterAge,
                        holiday,
                        gassi,
                        licenceHolderID,
                        amount}, this.GetPetsByLatLngCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the completed GetPetsByLatLngCount async call.
        /// </summary>
        private void OnGetPetsByLatLngCountOperationCompleted(object arg) {
            // Nothing is raised, and nothing is reported, when no one has subscribed.
            if ((this.GetPetsByLatLngCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the untouched results array along with error, cancel flag
                // and userState.
                this.GetPetsByLatLngCountCompleted(this, new GetPetsByLatLngCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailSearchForPets", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailsearchResponseObj detailSearchForPets(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int amount, int breedID, int topBreedID) {
            // Sends 8 values in a different order from the other search methods: three strings
            // first, then lastDays, licenceHolderID, amount, breedID and topBreedID, with
            // topBreedID last at index 7. Null strings are passed through to the serializer as
            // they are.
            object[] results = this.Invoke("detailSearchForPets", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        amount,
                        breedID,
                        topBreedID});
            // The result is a DetailsearchResponseObj, shared with the other detail search
            // operations in this class.
            return ((DetailsearchResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void detailSearchForPetsAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int amount, int breedID, int topBreedID) {
            // Forwards with null userState; use the other overload to tag concurrent searches.
            this.detailSearchForPetsAsync(firstname, lastName, city, lastDays, licenceHolderID, amount, breedID, topBreedID, null);
        }
        
        /// <remarks/>
        public void detailSearchForPetsAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int amount, int breedID, int topBreedID, object userState) {
            // One callback per operation; this field serves only detailSearchForPets.
            if ((this.detailSearchForPetsOperationCompleted == null)) {
                this.detailSearchForPetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailSearchForPetsOperationCompleted);
            }
            // The order, with amount before breedID and topBreedID, must mirror the synchronous
            // method exactly; reordering only one of them would make the async request disagree
            // with its metadata.
            this.InvokeAsync("detailSearchForPets", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        amount,
                        breedID,
                        topBreedID}, this.detailSearchForPetsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises detailSearchForPetsCompleted.
        /// </summary>
        private void OndetailSearchForPetsOperationCompleted(object arg) {
            // Skipped when nobody listens.
            if ((this.detailSearchForPetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds detailSearchForPetsCompletedEventArgs from the four completion values,
                // with this proxy as sender.
                this.detailSearchForPetsCompleted(this, new detailSearchForPetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchForPets", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailsearchResponseObj detailFineSearchForPets(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Adds start between licenceHolderID and amount, giving 9 values; paging values are
            // forwarded unchecked, so a negative start reaches the service as is.
            object[] results = this.Invoke("detailFineSearchForPets", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID});
            // Same response type as detailSearchForPets.
            return ((DetailsearchResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Forwards all 9 values plus a null userState.
            this.detailFineSearchForPetsAsync(firstname, lastName, city, lastDays, licenceHolderID, start, amount, breedID, topBreedID, null);
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID, object userState) {
            // Creates the callback for detailFineSearchForPets on its first async use.
            if ((this.detailFineSearchForPetsOperationCompleted == null)) {
                this.detailFineSearchForPetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchForPetsOperationCompleted);
            }
            // Argument order matches the synchronous detailFineSearchForPets, with start at index
            // 5 and amount at index 6.
            this.InvokeAsync("detailFineSearchForPets", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID}, this.detailFineSearchForPetsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished call to detailFineSearchForPetsCompleted subscribers.
        /// </summary>
        private void OndetailFineSearchForPetsOperationCompleted(object arg) {
            // Completion is dropped silently with no subscriber.
            if ((this.detailFineSearchForPetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data without reading or checking the result.
                this.detailFineSearchForPetsCompleted(this, new detailFineSearchForPetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchForPetsCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailFineSearchForPetsCount(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Takes exactly the same 9 parameters as detailFineSearchForPets, start and amount
            // included, but returns an IDResponseObj instead of detail items.
            object[] results = this.Invoke("detailFineSearchForPetsCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID});
            // The response object is handed back without inspection.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsCountAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Forwards with a null userState.
            this.detailFineSearchForPetsCountAsync(firstname, lastName, city, lastDays, licenceHolderID, start, amount, breedID, topBreedID, null);
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsCountAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID, object userState) {
            // Separate callback field from detailFineSearchForPets, so list and count calls can be
            // pending together.
            if ((this.detailFineSearchForPetsCountOperationCompleted == null)) {
                this.detailFineSearchForPetsCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchForPetsCountOperationCompleted);
            }
            // Same 9 positional values as the synchronous count call.
            this.InvokeAsync("detailFineSearchForPetsCount", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID}, this.detailFineSearchForPetsCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the completed detailFineSearchForPetsCount call.
        /// </summary>
        private void OndetailFineSearchForPetsCountOperationCompleted(object arg) {
            // No subscriber means the outcome is never seen.
            if ((this.detailFineSearchForPetsCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender and the untouched completion data.
                this.detailFineSearchForPetsCountCompleted(this, new detailFineSearchForPetsCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchForPetsCMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailsearchResponseObj detailFineSearchForPetsCMS(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Parameters and order are identical to detailFineSearchForPets; only the operation
            // name, and with it the SOAPAction sent to the service, differs.
            object[] results = this.Invoke("detailFineSearchForPetsCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID});
            // Same response type as the other detail searches.
            return ((DetailsearchResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsCMSAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Forwards with a null userState.
            this.detailFineSearchForPetsCMSAsync(firstname, lastName, city, lastDays, licenceHolderID, start, amount, breedID, topBreedID, null);
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsCMSAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID, object userState) {
            // Lazily creates the callback for detailFineSearchForPetsCMS.
            if ((this.detailFineSearchForPetsCMSOperationCompleted == null)) {
                this.detailFineSearchForPetsCMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchForPetsCMSOperationCompleted);
            }
            // The 9 values mirror the synchronous call, with topBreedID last at index 8.
            this.InvokeAsync("detailFineSearchForPetsCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID}, this.detailFineSearchForPetsCMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for detailFineSearchForPetsCMS.
        /// </summary>
        private void OndetailFineSearchForPetsCMSOperationCompleted(object arg) {
            // Does nothing without a subscriber.
            if ((this.detailFineSearchForPetsCMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four completion values into the typed args.
                this.detailFineSearchForPetsCMSCompleted(this, new detailFineSearchForPetsCMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchForCMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailsearchResponseObj detailFineSearchForCMS(string firstname, string lastName, string city, string email, int licenceHolderID, int start, int amount) {
            // The only detail search with an email filter and without lastDays, breedID or
            // topBreedID: 7 values, with email at index 3 and amount last at index 6.
            object[] results = this.Invoke("detailFineSearchForCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        email,
                        licenceHolderID,
                        start,
                        amount});
            // Returns a DetailsearchResponseObj like the pet detail searches, though the filters
            // differ.
            return ((DetailsearchResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void detailFineSearchForCMSAsync(string firstname, string lastName, string city, string email, int licenceHolderID, int start, int amount) {
            // Forwards the 7 values with a null userState.
            this.detailFineSearchForCMSAsync(firstname, lastName, city, email, licenceHolderID, start, amount, null);
        }
        
        /// <remarks/>
        public void detailFineSearchForCMSAsync(string firstname, string lastName, string city, string email, int licenceHolderID, int start, int amount, object userState) {
            // Creates the detailFineSearchForCMS callback on first use.
            if ((this.detailFineSearchForCMSOperationCompleted == null)) {
                this.detailFineSearchForCMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchForCMSOperationCompleted);
            }
            // Order must stay firstname, lastName, city, email, then licenceHolderID, start,
            // amount, as in the synchronous method.
            this.InvokeAsync("detailFineSearchForCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        email,
                        licenceHolderID,
                        start,
                        amount}, this.detailFineSearchForCMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completed detailFineSearchForCMS call.
        /// </summary>
        private void OndetailFineSearchForCMSOperationCompleted(object arg) {
            // Skipped when nothing is subscribed.
            if ((this.detailFineSearchForCMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw completion data to the typed args.
                this.detailFineSearchForCMSCompleted(this, new detailFineSearchForCMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailFineSearchForPetsCountCMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj detailFineSearchForPetsCountCMS(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Same 9 parameters as detailFineSearchForPetsCount, sent under the
            // detailFineSearchForPetsCountCMS operation name, which is the only difference between
            // the two requests.
            object[] results = this.Invoke("detailFineSearchForPetsCountCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID});
            // The response object is returned unexamined.
            return ((IDResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsCountCMSAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID) {
            // Forwards with a null userState.
            this.detailFineSearchForPetsCountCMSAsync(firstname, lastName, city, lastDays, licenceHolderID, start, amount, breedID, topBreedID, null);
        }
        
        /// <remarks/>
        public void detailFineSearchForPetsCountCMSAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int start, int amount, int breedID, int topBreedID, object userState) {
            // Own callback field, independent of the non-CMS count operation.
            if ((this.detailFineSearchForPetsCountCMSOperationCompleted == null)) {
                this.detailFineSearchForPetsCountCMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailFineSearchForPetsCountCMSOperationCompleted);
            }
            // Positional values must mirror the synchronous signature.
            this.InvokeAsync("detailFineSearchForPetsCountCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        start,
                        amount,
                        breedID,
                        topBreedID}, this.detailFineSearchForPetsCountCMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for detailFineSearchForPetsCountCMS.
        /// </summary>
        private void OndetailFineSearchForPetsCountCMSOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.detailFineSearchForPetsCountCMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the completion values, with this proxy as sender.
                this.detailFineSearchForPetsCountCMSCompleted(this, new detailFineSearchForPetsCountCMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/detailSearchForPetsCMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailsearchResponseObj detailSearchForPetsCMS(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int amount, int breedID, int topBreedID) {
            // Same 8 parameters and order as detailSearchForPets, with no start value, sent under
            // the detailSearchForPetsCMS name.
            object[] results = this.Invoke("detailSearchForPetsCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        amount,
                        breedID,
                        topBreedID});
            // Returns the shared detail search response type.
            return ((DetailsearchResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void detailSearchForPetsCMSAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int amount, int breedID, int topBreedID) {
            // Forwards with a null userState.
            this.detailSearchForPetsCMSAsync(firstname, lastName, city, lastDays, licenceHolderID, amount, breedID, topBreedID, null);
        }
        
        /// <remarks/>
        public void detailSearchForPetsCMSAsync(string firstname, string lastName, string city, int lastDays, int licenceHolderID, int amount, int breedID, int topBreedID, object userState) {
            // Lazy, one-time callback creation for detailSearchForPetsCMS.
            if ((this.detailSearchForPetsCMSOperationCompleted == null)) {
                this.detailSearchForPetsCMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OndetailSearchForPetsCMSOperationCompleted);
            }
            // Order: three strings, lastDays, licenceHolderID, amount, breedID, topBreedID.
            this.InvokeAsync("detailSearchForPetsCMS", new object[] {
                        firstname,
                        lastName,
                        city,
                        lastDays,
                        licenceHolderID,
                        amount,
                        breedID,
                        topBreedID}, this.detailSearchForPetsCMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completed detailSearchForPetsCMS call.
        /// </summary>
        private void OndetailSearchForPetsCMSOperationCompleted(object arg) {
            // Dropped silently without a subscriber.
            if ((this.detailSearchForPetsCMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into detailSearchForPetsCMSCompletedEventArgs.
                this.detailSearchForPetsCMSCompleted(this, new detailSearchForPetsCMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateComment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj UpdateComment(Comment comment) {
            // The whole Comment is serialized by XmlSerializer into one wrapped element, so only
            // its public read/write fields and properties reach the service.
            object[] results = this.Invoke("UpdateComment", new object[] {
                        comment});
            // A BooleanResponseObj comes back; the success flag inside it is read by the caller,
            // not checked here.
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCommentAsync(Comment comment) {
            // Forwards with a null userState.
            this.UpdateCommentAsync(comment, null);
        }
        
        /// <remarks/>
        public void UpdateCommentAsync(Comment comment, object userState) {
            // Creates the UpdateComment callback once per proxy instance.
            if ((this.UpdateCommentOperationCompleted == null)) {
                this.UpdateCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCommentOperationCompleted);
            }
            // The Comment instance is serialized when the request is written, so changing it
            // before then can change what is sent.
            this.InvokeAsync("UpdateComment", new object[] {
                        comment}, this.UpdateCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdateComment.
        /// </summary>
        private void OnUpdateCommentOperationCompleted(object arg) {
            // Without a subscriber a failed update goes unreported.
            if ((this.UpdateCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data unchanged to UpdateCommentCompletedEventArgs.
                this.UpdateCommentCompleted(this, new UpdateCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemoveComment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj RemoveComment(int id) {
            // Sends the single int id; the proxy does not check it, so zero or a negative id
            // reaches the service as is.
            object[] results = this.Invoke("RemoveComment", new object[] {
                        id});
            // The result of the removal is returned as a BooleanResponseObj without inspection.
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveCommentAsync(int id) {
            // Forwards with a null userState.
            this.RemoveCommentAsync(id, null);
        }
        
        /// <remarks/>
        public void RemoveCommentAsync(int id, object userState) {
            // Creates the RemoveComment callback on first async use.
            if ((this.RemoveCommentOperationCompleted == null)) {
                this.RemoveCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveCommentOperationCompleted);
            }
            // One-element request holding the id.
            this.InvokeAsync("RemoveComment", new object[] {
                        id}, this.RemoveCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RemoveComment.
        /// </summary>
        private void OnRemoveCommentOperationCompleted(object arg) {
            // Skipped when nobody listens.
            if ((this.RemoveCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into RemoveCommentCompletedEventArgs, with this proxy as
                // sender.
                this.RemoveCommentCompleted(this, new RemoveCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCommentsByEntryIDAndType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentArrayResponseObj GetCommentsByEntryIDAndType(int entryID, string type) {
            // Two values: the int entryID at index 0 and the type string at index 1, which is sent
            // as given, null included.
            object[] results = this.Invoke("GetCommentsByEntryIDAndType", new object[] {
                        entryID,
                        type});
            // Returns a CommentArrayResponseObj holding the matched comments.
            return ((CommentArrayResponseObj)(results[0]));
        }
        
        /// <remarks/>
        public void GetCommentsByEntryIDAndTypeAsync(int entryID, string type) {
            // Forwards with a null userState.
            this.GetCommentsByEntryIDAndTypeAsync(entryID, type, null);
        }
        
        /// <remarks/>
        public void GetCommentsByEntryIDAndTypeAsync(int entryID, string type, object userState) {
            // Creates the callback for GetCommentsByEntryIDAndType on its first async use.
            if ((this.GetCommentsByEntryIDAndTypeOperationCompleted == null)) {
                this.GetCommentsByEntryIDAndTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCommentsByEntryIDAndTypeOperationCompleted);
            }
            // Sends entryID and type in the same order as the synchronous call and returns without
            // waiting for the response.
            this.InvokeAsync("GetCommentsByEntryIDAndType", new object[] {
                        entryID,
                        type}, this.GetCommentsByEntryIDAndTypeOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
