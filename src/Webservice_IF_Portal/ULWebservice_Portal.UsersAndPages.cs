/*
 * Gives blocking and event-based asynchronous SOAP calls for user accounts, paywall checks,
 * newsletter addresses, animations and the creation of wedding, birth and pet pages, all sent
 * through the inherited SoapHttpClientProtocol machinery. Each operation has four parts. A
 * blocking method packs its arguments, in declared order, into an object array for Invoke and
 * casts the first returned element to its response type. A pair of Async overloads hands the same
 * array to InvokeAsync. A private completion method turns the raw InvokeCompletedEventArgs into a
 * typed event. The async path relies on per-operation SendOrPostCallback fields, created on first
 * use and then reused, and on Completed events that a caller must subscribe to before starting a
 * call to see its outcome.
 */
namespace ImportApp.Webservice_IF_Portal {
    public partial class ULWebservice_Portal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the user-id paywall check. If no handler is attached to
        /// checkPaywallPermissionWithUserIDCompleted, the result or error of the finished call is
        /// dropped without notice. Otherwise the untyped argument is cast to
        /// InvokeCompletedEventArgs, and its results array, error, cancellation flag and caller
        /// state are repackaged into the typed event args, with this proxy as the sender.
        /// </summary>
        private void OncheckPaywallPermissionWithUserIDOperationCompleted(object arg) {
            if ((this.checkPaywallPermissionWithUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkPaywallPermissionWithUserIDCompleted(this, new checkPaywallPermissionWithUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking paywall check that takes a whole User object, not an id. The attribute fixes
        /// the SOAP action and both namespaces. With literal use and wrapped style, the three
        /// arguments travel as child elements of one element named after the operation, so User
        /// must be serializable by the XML serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/checkPaywallPermissionWithUserObj", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SsoRightResponseObj checkPaywallPermissionWithUserObj(User u, string param1, string param2) {
            // Invoke finds this method's SOAP metadata through the name string, so the string must
            // match the method name exactly and the array must keep the order u, param1, param2.
            // The call blocks until the response arrives, and a SOAP fault or a transport failure
            // surfaces as an exception here.
            object[] results = this.Invoke("checkPaywallPermissionWithUserObj", new object[] {
                        u,
                        param1,
                        param2});
            // The single return value lands in the first slot of the results array. If the service
            // sends no element for it, the cast yields null rather than throwing, so callers
            // should test for null before reading the response.
            return ((SsoRightResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. With no state object, the completed
        /// handler has nothing in UserState to tell overlapping requests apart, so use the
        /// four-argument overload when several checks may be in flight.
        /// </summary>
        public void checkPaywallPermissionWithUserObjAsync(User u, string param1, string param2) {
            this.checkPaywallPermissionWithUserObjAsync(u, param1, param2, null);
        }
        
        public void checkPaywallPermissionWithUserObjAsync(User u, string param1, string param2, object userState) {
            // The callback delegate is built on the first async call and kept in a field. Every
            // later call on this proxy instance reuses the same delegate instead of allocating a
            // new one.
            if ((this.checkPaywallPermissionWithUserObjOperationCompleted == null)) {
                this.checkPaywallPermissionWithUserObjOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckPaywallPermissionWithUserObjOperationCompleted);
            }
            // InvokeAsync returns at once and looks up the SOAP metadata of the synchronous method
            // with the same name, so this array must mirror checkPaywallPermissionWithUserObj's
            // parameters exactly. The outcome reaches the caller only through the callback below,
            // which hands userState back unchanged.
            this.InvokeAsync("checkPaywallPermissionWithUserObj", new object[] {
                        u,
                        param1,
                        param2}, this.checkPaywallPermissionWithUserObjOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises checkPaywallPermissionWithUserObjCompleted from the base class's completion data.
        /// Results still holds the whole object array; pulling the SsoRightResponseObj out of it is
        /// left to the typed event args. An exception raised during the call is delivered in Error
        /// rather than thrown here.
        /// </summary>
        private void OncheckPaywallPermissionWithUserObjOperationCompleted(object arg) {
            if ((this.checkPaywallPermissionWithUserObjCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkPaywallPermissionWithUserObjCompleted(this, new checkPaywallPermissionWithUserObjCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking login tied to a grave and a licence holder. The two int arguments are value
        /// types, so they are boxed into the array and always sent; zero reaches the server as a
        /// real value, not as a missing one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/graveLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserResponseObj graveLogin(string email, string pwd, int graveID, int licenceHolderID) {
            // The values must stay in the order email, pwd, graveID, licenceHolderID. Swapping the
            // two ints would still compile and serialize, because they share a type, but each id
            // would then go out in the other's element.
            object[] results = this.Invoke("graveLogin", new object[] {
                        email,
                        pwd,
                        graveID,
                        licenceHolderID});
            return ((UserResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Starts the login without waiting and without a state object; the outcome arrives only
        /// through graveLoginCompleted.
        /// </summary>
        public void graveLoginAsync(string email, string pwd, int graveID, int licenceHolderID) {
            this.graveLoginAsync(email, pwd, graveID, licenceHolderID, null);
        }
        
        public void graveLoginAsync(string email, string pwd, int graveID, int licenceHolderID, object userState) {
            // The null test creates the shared completion delegate on the first async login and
            // reuses it for every later one.
            if ((this.graveLoginOperationCompleted == null)) {
                this.graveLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OngraveLoginOperationCompleted);
            }
            // The order here must match graveLogin's signature, because InvokeAsync serializes
            // against that method's metadata, found by the name string.
            this.InvokeAsync("graveLogin", new object[] {
                        email,
                        pwd,
                        graveID,
                        licenceHolderID}, this.graveLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises graveLoginCompleted with the raw results, error, cancellation flag and caller
        /// state. A login that fails on the server or in transport arrives here as a non-null
        /// Error, not as an exception, and is lost if nobody listens.
        /// </summary>
        private void OngraveLoginOperationCompleted(object arg) {
            if ((this.graveLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.graveLoginCompleted(this, new graveLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of newsletter e-mail addresses for one licence holder. The list comes
        /// wrapped in a StringArrayResponseObj rather than as a bare array, so the caller unpacks
        /// the strings from that object and should allow for a null response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getEmailsForNewsletterByLicenceHolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StringArrayResponseObj getEmailsForNewsletterByLicenceHolder(int lhID) {
            // A single-parameter call still needs an object array. lhID is boxed into its only
            // slot and, under wrapped style, sent as a child element named after the parameter, so
            // renaming the parameter changes the request the server receives.
            object[] results = this.Invoke("getEmailsForNewsletterByLicenceHolder", new object[] {
                        lhID});
            return ((StringArrayResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Overload without a state object. Two pending newsletter requests started this way cannot
        /// be told apart in the completed handler.
        /// </summary>
        public void getEmailsForNewsletterByLicenceHolderAsync(int lhID) {
            this.getEmailsForNewsletterByLicenceHolderAsync(lhID, null);
        }
        
        public void getEmailsForNewsletterByLicenceHolderAsync(int lhID, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation. The field is
            // specific to this operation, so it does not interfere with the other operations'
            // callbacks.
            if ((this.getEmailsForNewsletterByLicenceHolderOperationCompleted == null)) {
                this.getEmailsForNewsletterByLicenceHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmailsForNewsletterByLicenceHolderOperationCompleted);
            }
            // Non-blocking send. The outcome comes back through the callback below, together with
            // the userState given here.
            this.InvokeAsync("getEmailsForNewsletterByLicenceHolder", new object[] {
                        lhID}, this.getEmailsForNewsletterByLicenceHolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getEmailsForNewsletterByLicenceHolderCompleted. When no handler is attached, the
        /// fetched addresses or any error are discarded.
        /// </summary>
        private void OngetEmailsForNewsletterByLicenceHolderOperationCompleted(object arg) {
            if ((this.getEmailsForNewsletterByLicenceHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmailsForNewsletterByLicenceHolderCompleted(this, new getEmailsForNewsletterByLicenceHolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking registration of a new user. It sends name, gender flag, e-mail, password and
        /// postal address, plus client information and the licence holder, site and grave the user
        /// belongs to, and returns the server's IDResponseObj for the new record.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addUserForCologne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addUserForCologne(string firstName, string lastName, bool isMale, string email, string passwd, string street, string houseNo, string city, string plz, ClientInformation ci, int licenceHolderID, int siteID, int originalGraveId) {
            // Thirteen values in signature order. Several neighbours share a type: the four
            // address strings, and the three trailing ints. A reordering here would go unnoticed
            // by the compiler and send, for example, the city in the street element.
            object[] results = this.Invoke("addUserForCologne", new object[] {
                        firstName,
                        lastName,
                        isMale,
                        email,
                        passwd,
                        street,
                        houseNo,
                        city,
                        plz,
                        ci,
                        licenceHolderID,
                        siteID,
                        originalGraveId});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Starts the registration without a state object by forwarding to the full overload with
        /// null.
        /// </summary>
        public void addUserForCologneAsync(string firstName, string lastName, bool isMale, string email, string passwd, string street, string houseNo, string city, string plz, ClientInformation ci, int licenceHolderID, int siteID, int originalGraveId) {
            this.addUserForCologneAsync(firstName, lastName, isMale, email, passwd, street, houseNo, city, plz, ci, licenceHolderID, siteID, originalGraveId, null);
        }
        
        public void addUserForCologneAsync(string firstName, string lastName, bool isMale, string email, string passwd, string street, string houseNo, string city, string plz, ClientInformation ci, int licenceHolderID, int siteID, int originalGraveId, object userState) {
            // The delegate for this operation is created once and then shared by all its async
            // calls on this instance.
            if ((this.addUserForCologneOperationCompleted == null)) {
                this.addUserForCologneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserForCologneOperationCompleted);
            }
            // InvokeAsync serializes this array against addUserForCologne's metadata. A parameter
            // added to the blocking method must be added here too, at the same position, or the
            // request will not match the signature.
            this.InvokeAsync("addUserForCologne", new object[] {
                        firstName,
                        lastName,
                        isMale,
                        email,
                        passwd,
                        street,
                        houseNo,
                        city,
                        plz,
                        ci,
                        licenceHolderID,
                        siteID,
                        originalGraveId}, this.addUserForCologneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addUserForCologneCompleted. The typed args receive the untouched results array,
        /// so the IDResponseObj is read from it there, and a failed registration shows up in Error.
        /// </summary>
        private void OnaddUserForCologneOperationCompleted(object arg) {
            if ((this.addUserForCologneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserForCologneCompleted(this, new addUserForCologneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends a user's name, gender flag, e-mail and password together with
        /// licence holder, user and grave ids. Unlike addUserForCologne, it carries an existing
        /// userId and no address or client information.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcceptUserForBenefitPackageAfterRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj AcceptUserForBenefitPackageAfterRegistration(string firstName, string lastName, bool isMale, string email, string passwd, int licenceHolderId, int userId, int graveId) {
            // Eight values in declared order. The last three are ints, so licenceHolderId, userId
            // and graveId must not be shuffled, since the serializer maps them by position.
            object[] results = this.Invoke("AcceptUserForBenefitPackageAfterRegistration", new object[] {
                        firstName,
                        lastName,
                        isMale,
                        email,
                        passwd,
                        licenceHolderId,
                        userId,
                        graveId});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Overload that forwards a null user state to the full async variant.
        /// </summary>
        public void AcceptUserForBenefitPackageAfterRegistrationAsync(string firstName, string lastName, bool isMale, string email, string passwd, int licenceHolderId, int userId, int graveId) {
            this.AcceptUserForBenefitPackageAfterRegistrationAsync(firstName, lastName, isMale, email, passwd, licenceHolderId, userId, graveId, null);
        }
        
        public void AcceptUserForBenefitPackageAfterRegistrationAsync(string firstName, string lastName, bool isMale, string email, string passwd, int licenceHolderId, int userId, int graveId, object userState) {
            // Builds the completion delegate on first use; afterwards the stored instance is
            // reused.
            if ((this.AcceptUserForBenefitPackageAfterRegistrationOperationCompleted == null)) {
                this.AcceptUserForBenefitPackageAfterRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptUserForBenefitPackageAfterRegistrationOperationCompleted);
            }
            // The request starts on the base class's async path and returns immediately. The
            // result or error is delivered later through
            // AcceptUserForBenefitPackageAfterRegistrationCompleted.
            this.InvokeAsync("AcceptUserForBenefitPackageAfterRegistration", new object[] {
                        firstName,
                        lastName,
                        isMale,
                        email,
                        passwd,
                        licenceHolderId,
                        userId,
                        graveId}, this.AcceptUserForBenefitPackageAfterRegistrationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event when a subscriber exists. Error, Cancelled and
        /// UserState are forwarded unchanged, so a caller can match the reply to the state object
        /// passed when starting the call.
        /// </summary>
        private void OnAcceptUserForBenefitPackageAfterRegistrationOperationCompleted(object arg) {
            if ((this.AcceptUserForBenefitPackageAfterRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptUserForBenefitPackageAfterRegistrationCompleted(this, new AcceptUserForBenefitPackageAfterRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking yes/no query for a grave and user pair. The answer comes wrapped in a
        /// BooleanResponseObj, so a caller reads the flag from that object and should handle a null
        /// response first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/checkIfGraveFriendExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BooleanResponseObj checkIfGraveFriendExists(int graveID, int userID) {
            // graveID goes first and userID second. Both are int, so swapping them compiles but
            // asks the server about the wrong pair.
            object[] results = this.Invoke("checkIfGraveFriendExists", new object[] {
                        graveID,
                        userID});
            return ((BooleanResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state. Concurrent checks for different pairs then cannot be
        /// matched to their replies by state.
        /// </summary>
        public void checkIfGraveFriendExistsAsync(int graveID, int userID) {
            this.checkIfGraveFriendExistsAsync(graveID, userID, null);
        }
        
        public void checkIfGraveFriendExistsAsync(int graveID, int userID, object userState) {
            // One delegate per proxy instance for this operation, made the first time an async
            // check is started.
            if ((this.checkIfGraveFriendExistsOperationCompleted == null)) {
                this.checkIfGraveFriendExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckIfGraveFriendExistsOperationCompleted);
            }
            // Starts the check without blocking. The reply arrives through
            // checkIfGraveFriendExistsCompleted via the callback below.
            this.InvokeAsync("checkIfGraveFriendExists", new object[] {
                        graveID,
                        userID}, this.checkIfGraveFriendExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises checkIfGraveFriendExistsCompleted. Without a subscriber the answer, or any error,
        /// is silently dropped.
        /// </summary>
        private void OncheckIfGraveFriendExistsOperationCompleted(object arg) {
            if ((this.checkIfGraveFriendExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkIfGraveFriendExistsCompleted(this, new checkIfGraveFriendExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking creation of a wedding page for two named partners, with the city, date,
        /// subdomain, licence holder, owning user, premium flag and subsite type. weddingDate is
        /// written by the XML serializer as an xsd:dateTime, so the DateTime's Kind decides whether
        /// a time-zone offset appears in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addNewWeddingPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addNewWeddingPage(string firstNameWife, string lastNameWife, string firstNameMen, string lastNameMen, string weddingCity, System.DateTime weddingDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID) {
            // Eleven values; five consecutive strings precede the date. The order must follow the
            // signature exactly, or names and city end up in each other's elements on the server.
            object[] results = this.Invoke("addNewWeddingPage", new object[] {
                        firstNameWife,
                        lastNameWife,
                        firstNameMen,
                        lastNameMen,
                        weddingCity,
                        weddingDate,
                        subdomain,
                        licenceHolderID,
                        userID,
                        premium,
                        subSiteTypeID});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Overload without a state object, forwarding null as userState.
        /// </summary>
        public void addNewWeddingPageAsync(string firstNameWife, string lastNameWife, string firstNameMen, string lastNameMen, string weddingCity, System.DateTime weddingDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID) {
            this.addNewWeddingPageAsync(firstNameWife, lastNameWife, firstNameMen, lastNameMen, weddingCity, weddingDate, subdomain, licenceHolderID, userID, premium, subSiteTypeID, null);
        }
        
        public void addNewWeddingPageAsync(string firstNameWife, string lastNameWife, string firstNameMen, string lastNameMen, string weddingCity, System.DateTime weddingDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID, object userState) {
            // Creates the wedding-page completion delegate once per instance.
            if ((this.addNewWeddingPageOperationCompleted == null)) {
                this.addNewWeddingPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddNewWeddingPageOperationCompleted);
            }
            // InvokeAsync reuses addNewWeddingPage's SOAP metadata by name, so this array must
            // have the same length, order and types as the blocking call's array.
            this.InvokeAsync("addNewWeddingPage", new object[] {
                        firstNameWife,
                        lastNameWife,
                        firstNameMen,
                        lastNameMen,
                        weddingCity,
                        weddingDate,
                        subdomain,
                        licenceHolderID,
                        userID,
                        premium,
                        subSiteTypeID}, this.addNewWeddingPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addNewWeddingPageCompleted with the raw completion data. The created page's
        /// IDResponseObj stays inside Results until the typed args read it.
        /// </summary>
        private void OnaddNewWeddingPageOperationCompleted(object arg) {
            if ((this.addNewWeddingPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addNewWeddingPageCompleted(this, new addNewWeddingPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that creates a wedding page and a new account in one request. It takes the
        /// page data first, then premium, then the user's name, e-mail, password and client
        /// information, and finally the subsite type and two flags for newsletter and phone
        /// contact. No existing user id is sent, unlike addNewWeddingPage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addNewWeddingPageAndNewUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addNewWeddingPageAndNewUser(string firstNameWife, string lastNameWife, string firstNameMen, string lastNameMen, string weddingCity, System.DateTime weddingDate, string subdomain, int licenceHolderID, bool premium, string firstNameUser, string lastNameUser, string email, string password, ClientInformation ci, int subSiteTypeID, bool bNewsletter, bool bcontactPerPhone) {
            // Seventeen values. The two trailing bools bNewsletter and bcontactPerPhone sit next
            // to each other, so swapping them still compiles but flips the user's consent
            // settings.
            object[] results = this.Invoke("addNewWeddingPageAndNewUser", new object[] {
                        firstNameWife,
                        lastNameWife,
                        firstNameMen,
                        lastNameMen,
                        weddingCity,
                        weddingDate,
                        subdomain,
                        licenceHolderID,
                        premium,
                        firstNameUser,
                        lastNameUser,
                        email,
                        password,
                        ci,
                        subSiteTypeID,
                        bNewsletter,
                        bcontactPerPhone});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void addNewWeddingPageAndNewUserAsync(string firstNameWife, string lastNameWife, string firstNameMen, string lastNameMen, string weddingCity, System.DateTime weddingDate, string subdomain, int licenceHolderID, bool premium, string firstNameUser, string lastNameUser, string email, string password, ClientInformation ci, int subSiteTypeID, bool bNewsletter, bool bcontactPerPhone) {
            this.addNewWeddingPageAndNewUserAsync(firstNameWife, lastNameWife, firstNameMen, lastNameMen, weddingCity, weddingDate, subdomain, licenceHolderID, premium, firstNameUser, lastNameUser, email, password, ci, subSiteTypeID, bNewsletter, bcontactPerPhone, null);
        }
        
        public void addNewWeddingPageAndNewUserAsync(string firstNameWife, string lastNameWife, string firstNameMen, string lastNameMen, string weddingCity, System.DateTime weddingDate, string subdomain, int licenceHolderID, bool premium, string firstNameUser, string lastNameUser, string email, string password, ClientInformation ci, int subSiteTypeID, bool bNewsletter, bool bcontactPerPhone, object userState) {
            // The callback field for this operation is filled on the first async call and left in
            // place afterwards.
            if ((this.addNewWeddingPageAndNewUserOperationCompleted == null)) {
                this.addNewWeddingPageAndNewUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddNewWeddingPageAndNewUserOperationCompleted);
            }
            // Same seventeen values in the same order as the blocking call. The reply comes back
            // through addNewWeddingPageAndNewUserCompleted.
            this.InvokeAsync("addNewWeddingPageAndNewUser", new object[] {
                        firstNameWife,
                        lastNameWife,
                        firstNameMen,
                        lastNameMen,
                        weddingCity,
                        weddingDate,
                        subdomain,
                        licenceHolderID,
                        premium,
                        firstNameUser,
                        lastNameUser,
                        email,
                        password,
                        ci,
                        subSiteTypeID,
                        bNewsletter,
                        bcontactPerPhone}, this.addNewWeddingPageAndNewUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event. If page or user creation fails on the server, the
        /// caller learns of it only through Error on this event.
        /// </summary>
        private void OnaddNewWeddingPageAndNewUserOperationCompleted(object arg) {
            if ((this.addNewWeddingPageAndNewUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addNewWeddingPageAndNewUserCompleted(this, new addNewWeddingPageAndNewUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking creation of a birth page for one person, with a bool gender flag, the birth
        /// city and date, subdomain, licence holder, owning user, premium flag and subsite type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addNewBirthPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addNewBirthPage(string firstName, string lastName, bool gender, string birthCity, System.DateTime birthDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID) {
            // Ten values in signature order. birthDate is serialized as xsd:dateTime like the
            // other dates, and licenceHolderID and userID must not be swapped, because both are
            // ints.
            object[] results = this.Invoke("addNewBirthPage", new object[] {
                        firstName,
                        lastName,
                        gender,
                        birthCity,
                        birthDate,
                        subdomain,
                        licenceHolderID,
                        userID,
                        premium,
                        subSiteTypeID});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes null as the state object.
        /// </summary>
        public void addNewBirthPageAsync(string firstName, string lastName, bool gender, string birthCity, System.DateTime birthDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID) {
            this.addNewBirthPageAsync(firstName, lastName, gender, birthCity, birthDate, subdomain, licenceHolderID, userID, premium, subSiteTypeID, null);
        }
        
        public void addNewBirthPageAsync(string firstName, string lastName, bool gender, string birthCity, System.DateTime birthDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID, object userState) {
            // Lazy creation of the birth-page completion delegate, shared by all later async calls
            // on this instance.
            if ((this.addNewBirthPageOperationCompleted == null)) {
                this.addNewBirthPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddNewBirthPageOperationCompleted);
            }
            // Non-blocking send. Its array must stay aligned with addNewBirthPage, whose metadata
            // InvokeAsync looks up by name.
            this.InvokeAsync("addNewBirthPage", new object[] {
                        firstName,
                        lastName,
                        gender,
                        birthCity,
                        birthDate,
                        subdomain,
                        licenceHolderID,
                        userID,
                        premium,
                        subSiteTypeID}, this.addNewBirthPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addNewBirthPageCompleted, forwarding results, error, cancellation flag and caller
        /// state unchanged.
        /// </summary>
        private void OnaddNewBirthPageOperationCompleted(object arg) {
            if ((this.addNewBirthPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addNewBirthPageCompleted(this, new addNewBirthPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that creates a birth page and a new user together. The newsletter flag is
        /// named receiveNewsletter here, not bNewsletter as in the wedding variant. Under wrapped
        /// style the element name follows the parameter name, so the two operations send that flag
        /// under different element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addNewBirthPageAndNewUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addNewBirthPageAndNewUser(string firstName, string lastName, bool gender, string birthCity, System.DateTime birthDate, string subdomain, int licenceHolderID, bool premium, string firstNameUser, string lastNameUser, string email, string password, ClientInformation ci, int subSiteTypeID, bool receiveNewsletter, bool bcontactPerPhone) {
            // Sixteen values in signature order, including client information, with the newsletter
            // and phone-contact flags last.
            object[] results = this.Invoke("addNewBirthPageAndNewUser", new object[] {
                        firstName,
                        lastName,
                        gender,
                        birthCity,
                        birthDate,
                        subdomain,
                        licenceHolderID,
                        premium,
                        firstNameUser,
                        lastNameUser,
                        email,
                        password,
                        ci,
                        subSiteTypeID,
                        receiveNewsletter,
                        bcontactPerPhone});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void addNewBirthPageAndNewUserAsync(string firstName, string lastName, bool gender, string birthCity, System.DateTime birthDate, string subdomain, int licenceHolderID, bool premium, string firstNameUser, string lastNameUser, string email, string password, ClientInformation ci, int subSiteTypeID, bool receiveNewsletter, bool bcontactPerPhone) {
            this.addNewBirthPageAndNewUserAsync(firstName, lastName, gender, birthCity, birthDate, subdomain, licenceHolderID, premium, firstNameUser, lastNameUser, email, password, ci, subSiteTypeID, receiveNewsletter, bcontactPerPhone, null);
        }
        
        public void addNewBirthPageAndNewUserAsync(string firstName, string lastName, bool gender, string birthCity, System.DateTime birthDate, string subdomain, int licenceHolderID, bool premium, string firstNameUser, string lastNameUser, string email, string password, ClientInformation ci, int subSiteTypeID, bool receiveNewsletter, bool bcontactPerPhone, object userState) {
            // Builds this operation's completion delegate once and keeps it for later calls.
            if ((this.addNewBirthPageAndNewUserOperationCompleted == null)) {
                this.addNewBirthPageAndNewUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddNewBirthPageAndNewUserOperationCompleted);
            }
            // Starts the combined request without waiting. The same sixteen values must appear in
            // the same order as in the blocking method.
            this.InvokeAsync("addNewBirthPageAndNewUser", new object[] {
                        firstName,
                        lastName,
                        gender,
                        birthCity,
                        birthDate,
                        subdomain,
                        licenceHolderID,
                        premium,
                        firstNameUser,
                        lastNameUser,
                        email,
                        password,
                        ci,
                        subSiteTypeID,
                        receiveNewsletter,
                        bcontactPerPhone}, this.addNewBirthPageAndNewUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addNewBirthPageAndNewUserCompleted. Without a subscriber, both the new ids and
        /// any failure go unreported.
        /// </summary>
        private void OnaddNewBirthPageAndNewUserOperationCompleted(object arg) {
            if ((this.addNewBirthPageAndNewUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addNewBirthPageAndNewUserCompleted(this, new addNewBirthPageAndNewUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking creation of a pet page, with one name, a gender flag, birth and death cities
        /// and dates, subdomain, licence holder, owning user, premium and subsite type, plus a
        /// breed id and a commercial flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addNewPetPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addNewPetPage(string firstName, bool gender, string birthCity, string deathCity, System.DateTime birthDate, System.DateTime dayOfDeathDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID, int breedID, bool commercial) {
            // Thirteen values. birthDate and dayOfDeathDate are adjacent DateTimes, and
            // subSiteTypeID and breedID are adjacent ints, so the order must follow the signature
            // to keep each value in its own element.
            object[] results = this.Invoke("addNewPetPage", new object[] {
                        firstName,
                        gender,
                        birthCity,
                        deathCity,
                        birthDate,
                        dayOfDeathDate,
                        subdomain,
                        licenceHolderID,
                        userID,
                        premium,
                        subSiteTypeID,
                        breedID,
                        commercial});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full async overload with null as the state.
        /// </summary>
        public void addNewPetPageAsync(string firstName, bool gender, string birthCity, string deathCity, System.DateTime birthDate, System.DateTime dayOfDeathDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID, int breedID, bool commercial) {
            this.addNewPetPageAsync(firstName, gender, birthCity, deathCity, birthDate, dayOfDeathDate, subdomain, licenceHolderID, userID, premium, subSiteTypeID, breedID, commercial, null);
        }
        
        public void addNewPetPageAsync(string firstName, bool gender, string birthCity, string deathCity, System.DateTime birthDate, System.DateTime dayOfDeathDate, string subdomain, int licenceHolderID, int userID, bool premium, int subSiteTypeID, int breedID, bool commercial, object userState) {
            // Creates the pet-page completion delegate on first use only.
            if ((this.addNewPetPageOperationCompleted == null)) {
                this.addNewPetPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddNewPetPageOperationCompleted);
            }
            // Sends the same thirteen values asynchronously. The outcome arrives through
            // addNewPetPageCompleted with the userState given here.
            this.InvokeAsync("addNewPetPage", new object[] {
                        firstName,
                        gender,
                        birthCity,
                        deathCity,
                        birthDate,
                        dayOfDeathDate,
                        subdomain,
                        licenceHolderID,
                        userID,
                        premium,
                        subSiteTypeID,
                        breedID,
                        commercial}, this.addNewPetPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addNewPetPageCompleted with the untyped results. Errors from the call are passed
        /// in Error rather than thrown.
        /// </summary>
        private void OnaddNewPetPageOperationCompleted(object arg) {
            if ((this.addNewPetPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addNewPetPageCompleted(this, new addNewPetPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that creates a pet page and a new user in one request. Unlike the wedding
        /// and birth variants it sends no client information, and it adds commercial and isClub
        /// flags. It takes nineteen parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addNewPetPageAndNewUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IDResponseObj addNewPetPageAndNewUser(string firstName, bool gender, string birthCity, string deathCity, System.DateTime birthDate, System.DateTime dayOfDeathDate, string subdomain, int licenceHolderID, bool premium, int breedID, string firstNameUser, string lastNameUser, string email, string password, int subSiteTypeID, bool receiveNewsletter, bool commercial, bool isClub, bool bcontactPerPhone) {
            // Nineteen values in signature order. Four bools follow subSiteTypeID
            // (receiveNewsletter, commercial, isClub, bcontactPerPhone), and any swap among them
            // compiles silently while changing what the server stores.
            object[] results = this.Invoke("addNewPetPageAndNewUser", new object[] {
                        firstName,
                        gender,
                        birthCity,
                        deathCity,
                        birthDate,
                        dayOfDeathDate,
                        subdomain,
                        licenceHolderID,
                        premium,
                        breedID,
                        firstNameUser,
                        lastNameUser,
                        email,
                        password,
                        subSiteTypeID,
                        receiveNewsletter,
                        commercial,
                        isClub,
                        bcontactPerPhone});
            return ((IDResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Overload that forwards null as the user state.
        /// </summary>
        public void addNewPetPageAndNewUserAsync(string firstName, bool gender, string birthCity, string deathCity, System.DateTime birthDate, System.DateTime dayOfDeathDate, string subdomain, int licenceHolderID, bool premium, int breedID, string firstNameUser, string lastNameUser, string email, string password, int subSiteTypeID, bool receiveNewsletter, bool commercial, bool isClub, bool bcontactPerPhone) {
            this.addNewPetPageAndNewUserAsync(firstName, gender, birthCity, deathCity, birthDate, dayOfDeathDate, subdomain, licenceHolderID, premium, breedID, firstNameUser, lastNameUser, email, password, subSiteTypeID, receiveNewsletter, commercial, isClub, bcontactPerPhone, null);
        }
        
        public void addNewPetPageAndNewUserAsync(string firstName, bool gender, string birthCity, string deathCity, System.DateTime birthDate, System.DateTime dayOfDeathDate, string subdomain, int licenceHolderID, bool premium, int breedID, string firstNameUser, string lastNameUser, string email, string password, int subSiteTypeID, bool receiveNewsletter, bool commercial, bool isClub, bool bcontactPerPhone, object userState) {
            // One completion delegate per instance for this operation, created lazily and then
            // reused.
            if ((this.addNewPetPageAndNewUserOperationCompleted == null)) {
                this.addNewPetPageAndNewUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddNewPetPageAndNewUserOperationCompleted);
            }
            // InvokeAsync serializes this array against addNewPetPageAndNewUser's signature, so it
            // must list the nineteen values in exactly the same order.
            this.InvokeAsync("addNewPetPageAndNewUser", new object[] {
                        firstName,
                        gender,
                        birthCity,
                        deathCity,
                        birthDate,
                        dayOfDeathDate,
                        subdomain,
                        licenceHolderID,
                        premium,
                        breedID,
                        firstNameUser,
                        lastNameUser,
                        email,
                        password,
                        subSiteTypeID,
                        receiveNewsletter,
                        commercial,
                        isClub,
                        bcontactPerPhone}, this.addNewPetPageAndNewUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addNewPetPageAndNewUserCompleted, handing over results, error, cancellation flag
        /// and caller state.
        /// </summary>
        private void OnaddNewPetPageAndNewUserOperationCompleted(object arg) {
            if ((this.addNewPetPageAndNewUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addNewPetPageAndNewUserCompleted(this, new addNewPetPageAndNewUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of the animations for one licence holder. They come wrapped in an
        /// AnimationArrayResponseObj, which the caller unpacks and should check for null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAnimationsByLicenceHolderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnimationArrayResponseObj getAnimationsByLicenceHolderID(int licenceHolderID) {
            // One boxed int in the argument array, sent under the element name licenceHolderID.
            object[] results = this.Invoke("getAnimationsByLicenceHolderID", new object[] {
                        licenceHolderID});
            return ((AnimationArrayResponseObj)(results[0]));
        }
        
        /// <summary>
        /// Overload without a state object.
        /// </summary>
        public void getAnimationsByLicenceHolderIDAsync(int licenceHolderID) {
            this.getAnimationsByLicenceHolderIDAsync(licenceHolderID, null);
        }
        
        public void getAnimationsByLicenceHolderIDAsync(int licenceHolderID, object userState) {
            // Creates the animations completion delegate the first time it is needed.
            if ((this.getAnimationsByLicenceHolderIDOperationCompleted == null)) {
                this.getAnimationsByLicenceHolderIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAnimationsByLicenceHolderIDOperationCompleted);
            }
            // Starts the fetch without blocking. Results arrive through
            // getAnimationsByLicenceHolderIDCompleted via the callback below.
            this.InvokeAsync("getAnimationsByLicenceHolderID", new object[] {
                        licenceHolderID}, this.getAnimationsByLicenceHolderIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAnimationsByLicenceHolderIDCompleted. When no handler is attached, the fetched
        /// animations and any error are discarded.
        /// </summary>
        private void OngetAnimationsByLicenceHolderIDOperationCompleted(object arg) {
            if ((this.getAnimationsByLicenceHolderIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAnimationsByLicenceHolderIDCompleted(this, new getAnimationsByLicenceHolderIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
