/*
 * Hands the outcome of each asynchronous web-service call in this namespace to the handler of its
 * completion event. Each class derives from AsyncCompletedEventArgs, passes the error, the
 * cancellation flag and the caller's token to the base constructor, and keeps the raw results
 * array it is given. Its Result property is the one read path. It first calls
 * RaiseExceptionIfNecessary, which throws when the call failed or was cancelled, and only then
 * casts the first array element to the operation's return type. Handlers should check Error and
 * Cancelled before reading Result, or be ready to catch what it throws.
 */
namespace ImportApp.Webservice_NorveTia {
    using System;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTranslationsByValueCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the return values of the call exactly as passed to the constructor. Only element 0
        /// is ever read, so any further elements are ignored.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can build this event data. The exception,
        /// cancelled and userState arguments go to the base class, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal getTranslationsByValueCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array reference itself, not a copy, so later writes to that array by its
            // creator would show through Result.
            this.results = results;
        }
        /// <remarks/>
        public TranslationArrayResponseObj Result {
            get {
                // Runs before any cast. It throws a TargetInvocationException wrapping Error when
                // the call failed, or an InvalidOperationException when it was cancelled, so a
                // failed call never yields a Result.
                this.RaiseExceptionIfNecessary();
                // Casts element 0 on every read. A null element gives null and a wrong type throws
                // InvalidCastException. A null results array throws NullReferenceException, and an
                // empty one throws IndexOutOfRangeException.
                return ((TranslationArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTranslationsByKeyContainsTextCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same layout as getTranslationsByValueCompletedEventArgs, with the same
        /// TranslationArrayResponseObj result. The two are still distinct types, so a handler typed
        /// for one event cannot receive the other's data.
        /// </summary>
        private object[] results;
        internal getTranslationsByKeyContainsTextCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public TranslationArrayResponseObj Result {
            get {
                // The guard comes first, so reading Result after a cancelled call throws here
                // instead of returning whatever sits in element 0.
                this.RaiseExceptionIfNecessary();
                // Returns the same TranslationArrayResponseObj instance on every read, because the
                // stored array is never changed by this class.
                return ((TranslationArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addTranslationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The add call's outcome arrives as a BooleanResponseObj wrapper rather than a bare bool,
        /// and it sits in element 0 of this array.
        /// </summary>
        private object[] results;
        internal addTranslationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public BooleanResponseObj Result {
            get {
                // Failures of the call itself surface here as exceptions. The returned
                // BooleanResponseObj is reached only when Error is null and Cancelled is false.
                this.RaiseExceptionIfNecessary();
                return ((BooleanResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addTranslationWithSiteTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Identical in shape to addTranslationCompletedEventArgs. Only the class differs, and with
        /// it the event this data is raised with.
        /// </summary>
        private object[] results;
        internal addTranslationWithSiteTypeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public BooleanResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: if the call completed with results = { r } and no error, Result returns
                // r as a BooleanResponseObj. If r were another type, the cast would throw
                // InvalidCastException.
                return ((BooleanResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class updateTranslationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Field and Result follow the same contract as the other translation args: a single
        /// BooleanResponseObj in slot 0.
        /// </summary>
        private object[] results;
        internal updateTranslationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The base constructor has already run here, so Error, Cancelled and UserState are
            // fixed before the results are stored.
            this.results = results;
        }
        /// <remarks/>
        public BooleanResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // No null check is made, so a null BooleanResponseObj in the results reaches the
                // handler as null.
                return ((BooleanResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getThemeSiteMenuItemsByLHIDAndThemesiteVersionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// userState comes back untouched through UserState, so a handler can match this event to
        /// the request that started it.
        /// </summary>
        internal getThemeSiteMenuItemsByLHIDAndThemesiteVersionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public ThemeSiteMenuItemArrayResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array-shaped response is one object in results[0], a
                // ThemeSiteMenuItemArrayResponseObj. Its items are not spread over the results
                // array.
                return ((ThemeSiteMenuItemArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getThemeSiteLicenceHolderAppsByLHIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Results for the licence-holder apps call. The element 0 type matches the widgets-by-LHID
        /// args further down.
        /// </summary>
        private object[] results;
        internal getThemeSiteLicenceHolderAppsByLHIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public ThemeSiteLicenceHolderAppArrayResponseObj Result {
            // Shares ThemeSiteLicenceHolderAppArrayResponseObj with
            // getThemeSiteLicenceHolderWidgetsByLHIDCompletedEventArgs, so code handling both
            // events can treat their results alike.
            get {
                this.RaiseExceptionIfNecessary();
                // The cast is checked at run time. A mismatched element throws
                // InvalidCastException rather than returning null.
                return ((ThemeSiteLicenceHolderAppArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getThemeSiteOwningAppsByThemeSiteIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getThemeSiteOwningAppsByThemeSiteIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the results for the owning-apps call. The array is only read later through
            // Result.
            this.results = results;
        }
        /// <remarks/>
        public ThemeSiteOwningAppArrayResponseObj Result {
            // Same ThemeSiteOwningAppArrayResponseObj type as the owning-widgets args, and each
            // read repeats the guard and the cast.
            get {
                this.RaiseExceptionIfNecessary();
                // Every read of Result redoes both the check and the cast, so the property has no
                // cached state of its own.
                return ((ThemeSiteOwningAppArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getThemeSiteLicenceHolderWidgetsByLHIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getThemeSiteLicenceHolderWidgetsByLHIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the widgets call's results without checking them, so a bad array shows up
            // only when Result is read.
            this.results = results;
        }
        /// <remarks/>
        public ThemeSiteLicenceHolderAppArrayResponseObj Result {
            get {
                // Checking Error or Cancelled first in the handler avoids the exception thrown
                // here for a failed or cancelled request.
                this.RaiseExceptionIfNecessary();
                // The widgets result is cast to the same app-array response type as the
                // apps-by-LHID call.
                return ((ThemeSiteLicenceHolderAppArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getThemeSiteOwningWidgetsByThemeSiteIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getThemeSiteOwningWidgetsByThemeSiteIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Like every class in this namespace, this keeps one results array and never replaces
            // it after construction.
            this.results = results;
        }
        /// <remarks/>
        public ThemeSiteOwningAppArrayResponseObj Result {
            // Returns the owning-app array wrapper for the widgets call, matching
            // getThemeSiteOwningAppsByThemeSiteIDCompletedEventArgs.
            get {
                this.RaiseExceptionIfNecessary();
                return ((ThemeSiteOwningAppArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSettingByKeyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSettingByKeyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the setting lookup's results, whose element 0 holds a SettingResponseObj.
            this.results = results;
        }
        /// <remarks/>
        public SettingResponseObj Result {
            get {
                // A failed lookup throws here, so a handler cannot mistake a transport error for a
                // missing setting.
                this.RaiseExceptionIfNecessary();
                // A null element 0 is returned as null, so a null Result does not by itself mean
                // the call failed.
                return ((SettingResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAllInvisibleObjectsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAllInvisibleObjectsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Results for the invisible-objects call. The reply is a single
            // AllInvisibleObjectsResponseObj in slot 0.
            this.results = results;
        }
        /// <remarks/>
        public AllInvisibleObjectsResponseObj Result {
            // Same AllInvisibleObjectsResponseObj type as the WithGraves variant below, so one
            // handler body can serve both events.
            get {
                this.RaiseExceptionIfNecessary();
                return ((AllInvisibleObjectsResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAllInvisibleObjectsWithGravesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAllInvisibleObjectsWithGravesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as given, with element 0 expected to be an AllInvisibleObjectsResponseObj.
            this.results = results;
        }
        /// <remarks/>
        public AllInvisibleObjectsResponseObj Result {
            get {
                // The guard is repeated per class because each of these types reads its own
                // private results field.
                this.RaiseExceptionIfNecessary();
                return ((AllInvisibleObjectsResponseObj)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getBusinessItemByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getBusinessItemByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the business-item lookup's results, one BusinessItemResponseObj expected at
            // index 0.
            this.results = results;
        }
        /// <remarks/>
        public BusinessItemResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast runs on each access, so a handler that reads Result twice gets the same
                // object twice.
                return ((BusinessItemResponseObj)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBusinessItemByLhIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Shares BusinessItemResponseObj with getBusinessItemByIDCompletedEventArgs. The two calls
        /// differ only in how the item is looked up.
        /// </summary>
        internal GetBusinessItemByLhIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public BusinessItemResponseObj Result {
            get {
                // Throws for an errored or cancelled lookup before the business item is touched.
                this.RaiseExceptionIfNecessary();
                return ((BusinessItemResponseObj)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCssElementPropertiesByLinceneHolderIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCssElementPropertiesByLinceneHolderIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The only stored state apart from the base class's error, flag and token.
            this.results = results;
        }
        /// <remarks/>
        public CssElementProperties[] Result {
            // Unlike most results here, this is a bare CssElementProperties array rather than a
            // response wrapper. An empty array is a valid result, distinct from null.
            get {
                this.RaiseExceptionIfNecessary();
                // The array cast needs the element to be a CssElementProperties[], or an array of
                // a type derived from it. Anything else throws InvalidCastException.
                return ((CssElementProperties[])(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addCssElementPropertiesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addCssElementPropertiesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Results for adding CSS element properties. The outcome is a BooleanResponseObj, like
            // the other add and update calls.
            this.results = results;
        }
        /// <remarks/>
        public BooleanResponseObj Result {
            get {
                // A cancelled add throws InvalidOperationException here instead of returning a
                // result.
                this.RaiseExceptionIfNecessary();
                return ((BooleanResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getProminentGravesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProminentGravesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the prominent-graves results, one GraveArrayResponseObj at index 0.
            this.results = results;
        }
        /// <remarks/>
        public GraveArrayResponseObj Result {
            // Same GraveArrayResponseObj type as the global variant below, so a shared handler can
            // process either event.
            get {
                this.RaiseExceptionIfNecessary();
                return ((GraveArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getGlobalProminentGravesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getGlobalProminentGravesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without validation, like every constructor here, so errors in the array
            // appear only on access.
            this.results = results;
        }
        /// <remarks/>
        public GraveArrayResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the global list wrapper. Element 0 is expected to be a
                // GraveArrayResponseObj.
                return ((GraveArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getGlobalProminentGravesCountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getGlobalProminentGravesCountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Results of the count call, whose single value is wrapped in an IDResponseObj.
            this.results = results;
        }
        /// <remarks/>
        public IDResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast fails with InvalidCastException if element 0 is not an IDResponseObj.
                return ((IDResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addGraveReportWithParamsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addGraveReportWithParamsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the grave-report results, with the IDResponseObj at index 0.
            this.results = results;
        }
        /// <remarks/>
        public IDResponseObj Result {
            get {
                // A failed report call throws here, so no IDResponseObj is ever returned for it.
                this.RaiseExceptionIfNecessary();
                return ((IDResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCommercialAdsToMenuByMenuIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCommercialAdsToMenuByMenuIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the commercial-ads lookup's results for the menu.
            this.results = results;
        }
        /// <remarks/>
        public CommercialAdToMenuArrayResponseObj Result {
            // One CommercialAdToMenuArrayResponseObj wrapper in slot 0, not one element per ad.
            get {
                this.RaiseExceptionIfNecessary();
                return ((CommercialAdToMenuArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCommercialAdByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCommercialAdByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the single-ad lookup's results.
            this.results = results;
        }
        /// <remarks/>
        public CommercialAdResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the CommercialAdResponseObj, or null when the call completed with a null
                // element 0.
                return ((CommercialAdResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addPhotoAlbumCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addPhotoAlbumCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the photo-album add results. Element 0 is the IDResponseObj returned by the
            // service.
            this.results = results;
        }
        /// <remarks/>
        public IDResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The IDResponseObj is read only after the guard has passed.
                return ((IDResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPhotoByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPhotoByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the single-photo lookup's results.
            this.results = results;
        }
        /// <remarks/>
        public PhotoResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast yields a PhotoResponseObj. The plural variant below returns
                // PhotoArrayResponseObj instead.
                return ((PhotoResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPhotosByAlbumIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPhotosByAlbumIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the album's photo list, wrapped in one PhotoArrayResponseObj.
            this.results = results;
        }
        /// <remarks/>
        public PhotoArrayResponseObj Result {
            get {
                // The guard prevents access to a list from a cancelled request.
                this.RaiseExceptionIfNecessary();
                return ((PhotoArrayResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCondolenceByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCondolenceByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the condolence lookup's results.
            this.results = results;
        }
        /// <remarks/>
        public CondolenceResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the CondolenceResponseObj held at index 0.
                return ((CondolenceResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getMemoryByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getMemoryByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the memory lookup's results.
            this.results = results;
        }
        /// <remarks/>
        public MemoryResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the MemoryResponseObj held at index 0, after the error and cancellation
                // check.
                return ((MemoryResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addAudioByGraveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addAudioByGraveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the audio add results, one IDResponseObj at index 0.
            this.results = results;
        }
        /// <remarks/>
        public IDResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same IDResponseObj type as addPhotoAlbum and addGraveReportWithParams, so
                // handlers for these adds read alike.
                return ((IDResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGraveHistoryWithIntervalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGraveHistoryWithIntervalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the grave-history results. Element 0 holds the history entries as a plain
            // array.
            this.results = results;
        }
        /// <remarks/>
        public GraveHistory[] Result {
            // A bare GraveHistory array rather than a wrapper. A null element 0 gives null and an
            // empty array means no entries were returned.
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to GraveHistory[]. Any other element type throws InvalidCastException.
                return ((GraveHistory[])(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGraveHistoryCountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGraveHistoryCountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the history count results.
            this.results = results;
        }
        /// <remarks/>
        public IDResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The count is wrapped in an IDResponseObj, like getGlobalProminentGravesCount.
                return ((IDResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHeaderByIDWithImagesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getHeaderByIDWithImagesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the header lookup's results.
            this.results = results;
        }
        /// <remarks/>
        public HeaderResponseObj Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the HeaderResponseObj at index 0 once the guard passes.
                return ((HeaderResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestMailCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestMailCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the mail test's results. Element 0 is a string.
            this.results = results;
        }
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to string: a null element gives null, and a non-string value throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class updateGraveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal updateGraveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the grave update results, a BooleanResponseObj at index 0.
            this.results = results;
        }
        /// <remarks/>
        public BooleanResponseObj Result {
            get {
                // A failed update throws here. Only a completed, uncancelled call reaches the
                // cast.
                this.RaiseExceptionIfNecessary();
                return ((BooleanResponseObj)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addHitToGraveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addHitToGraveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the hit-count update results, like the other Boolean-returning calls.
            this.results = results;
        }
        /// <remarks/>
        public BooleanResponseObj Result {
            get {
                // The guard applies on every read, so even a handler that ignores Error cannot get
                // a result from a failed call.
                this.RaiseExceptionIfNecessary();
                // Returns the BooleanResponseObj at index 0. A null element passes through as
                // null.
                return ((BooleanResponseObj)(this.results[0]));
            }
        }
    }
}
