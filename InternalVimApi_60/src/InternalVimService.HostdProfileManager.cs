/*
 * Exposes a set of remote host-profile operations as client-side proxy methods that send SOAP
 * requests over HTTP through the inherited SoapHttpClientProtocol machinery. Each operation offers
 * up to three calling styles that all name the same remote method: a blocking call built on
 * Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and event-based Async overloads
 * built on InvokeAsync. The event-based path lazily creates one SendOrPostCallback per operation
 * and stores it in a field on the proxy. That callback routes completion through a private
 * On...Completed method, which wraps the raw InvokeCompletedEventArgs in an operation-specific
 * argument and raises the matching event field. In every path the arguments travel as an object
 * array in declared parameter order, and the reply comes back as an object array whose first
 * element is the typed return value.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void CheckHostComplianceAsync(ManagedObjectReference _this, HostProfileConfigInfo config, ProfileHostProfileEngineHostInfo hostInfo, ProfileDeferredPolicyOptionParameter[] deferredParam, object userState) {
            // The completion delegate is built only on the first event-based call on this proxy
            // instance. Later calls reuse the delegate stored in
            // CheckHostComplianceOperationCompleted, so every completion of this operation funnels
            // through OnCheckHostComplianceOperationCompleted.
            if ((this.CheckHostComplianceOperationCompleted == null)) {
                this.CheckHostComplianceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckHostComplianceOperationCompleted);
            }
            // Sends four arguments in positional order: index 0 the target reference, 1 the
            // config, 2 the host info and 3 the deferred parameters. The call returns at once. The
            // userState object travels with the request and comes back in the completion
            // arguments, so callers can tell overlapping calls apart; the inherited CancelAsync
            // takes the same object to cancel a pending call.
            this.InvokeAsync("CheckHostCompliance", new object[] {
                        _this,
                        config,
                        hostInfo,
                        deferredParam}, this.CheckHostComplianceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback once InvokeAsync finishes, which puts it on the
        /// synchronization context captured when the call started, if there was one. If nothing is
        /// subscribed to checkHostComplianceCompleted, the result, any error and the cancellation
        /// flag are all dropped without notice.
        /// </summary>
        private void OnCheckHostComplianceOperationCompleted(object arg) {
            if ((this.checkHostComplianceCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on unopened, together with Error, Cancelled and
                // UserState. Reading the typed result is left to
                // CheckHostComplianceCompletedEventArgs, so a failed or cancelled call still
                // raises the event and the subscriber must check Error and Cancelled first.
                this.checkHostComplianceCompleted(this, new CheckHostComplianceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileHostProfileEngineComplianceManagerExpressionMetaArray HostdQueryExpressionMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("expressionName")] string[] expressionName) {
            // Invoke looks up this method by the name string to read the SoapDocumentMethod
            // attribute above, which supplies the SOAP action, the namespaces and the wrapped
            // literal style. The string must therefore stay equal to the C# method name, and
            // BeginInvoke and InvokeAsync rely on the same lookup. With XmlElement on the
            // parameter, each entry of expressionName is written as its own expressionName
            // element, so an array of two names yields two sibling elements. The call blocks until
            // the reply arrives, and a SOAP fault surfaces here as an exception.
            object[] results = this.Invoke("HostdQueryExpressionMetadata", new object[] {
                        _this,
                        expressionName});
            // Invoke places the value read from the returnval element at index 0 of its results. A
            // null in that slot casts to null rather than throwing, so callers should expect a
            // possible null array object.
            return ((ProfileHostProfileEngineComplianceManagerExpressionMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdQueryExpressionMetadata(ManagedObjectReference _this, string[] expressionName, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the IAsyncResult that must
            // later be handed to EndHostdQueryExpressionMetadata. The callback, if given, runs
            // once the reply is ready, and asyncState is exposed on the returned IAsyncResult.
            return this.BeginInvoke("HostdQueryExpressionMetadata", new object[] {
                        _this,
                        expressionName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileHostProfileEngineComplianceManagerExpressionMetaArray EndHostdQueryExpressionMetadata(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running. It rethrows any failure of the call
            // here rather than in the Begin method, so errors on this path appear only once End is
            // called.
            object[] results = this.EndInvoke(asyncResult);
            // Same unwrapping as the blocking call: the first result slot holds the deserialized
            // returnval.
            return ((ProfileHostProfileEngineComplianceManagerExpressionMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public void HostdQueryExpressionMetadataAsync(ManagedObjectReference _this, string[] expressionName) {
            // Forwards with a null userState. The completion event then carries no caller tag to
            // tell overlapping calls of this operation apart.
            this.HostdQueryExpressionMetadataAsync(_this, expressionName, null);
        }
        
        /// <remarks/>
        public void HostdQueryExpressionMetadataAsync(ManagedObjectReference _this, string[] expressionName, object userState) {
            // Each operation keeps its own callback field, so the delegate built here serves only
            // HostdQueryExpressionMetadata completions and is created once per proxy.
            if ((this.HostdQueryExpressionMetadataOperationCompleted == null)) {
                this.HostdQueryExpressionMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdQueryExpressionMetadataOperationCompleted);
            }
            // Two-element argument array: the target reference, then the expression names. The
            // method name string must match the blocking method, whose attribute defines the
            // message shape.
            this.InvokeAsync("HostdQueryExpressionMetadata", new object[] {
                        _this,
                        expressionName}, this.HostdQueryExpressionMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based path of HostdQueryExpressionMetadata. It does
        /// nothing unless hostdQueryExpressionMetadataCompleted has a subscriber.
        /// </summary>
        private void OnHostdQueryExpressionMetadataOperationCompleted(object arg) {
            if ((this.hostdQueryExpressionMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument receives the whole Results array; the metadata array itself
                // sits at index 0, as in the blocking call.
                this.hostdQueryExpressionMetadataCompleted(this, new HostdQueryExpressionMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostProfileConfigInfo GetDefaultCompliance(ManagedObjectReference _this, HostApplyProfile profile) {
            // The profile argument has no XmlElement attribute, so the wrapped style writes it as
            // an element named after the parameter. The returned HostProfileConfigInfo has the
            // same type as the config parameter taken by CheckHostComplianceAsync, BookKeep and
            // RetrieveProfileDescription, so it can be passed straight into those calls.
            object[] results = this.Invoke("GetDefaultCompliance", new object[] {
                        _this,
                        profile});
            // Unwraps index 0 of the reply; a null there yields a null config object.
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDefaultCompliance(ManagedObjectReference _this, HostApplyProfile profile, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetDefaultCompliance. The returned IAsyncResult is the only
            // handle for EndGetDefaultCompliance, so the caller must keep it.
            return this.BeginInvoke("GetDefaultCompliance", new object[] {
                        _this,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostProfileConfigInfo EndGetDefaultCompliance(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in if it is not yet, and throws any error the remote call
            // produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetDefaultComplianceAsync(ManagedObjectReference _this, HostApplyProfile profile) {
            // Convenience overload that passes no userState.
            this.GetDefaultComplianceAsync(_this, profile, null);
        }
        
        /// <remarks/>
        public void GetDefaultComplianceAsync(ManagedObjectReference _this, HostApplyProfile profile, object userState) {
            // The delegate in GetDefaultComplianceOperationCompleted is shared by every later
            // GetDefaultComplianceAsync call on this proxy.
            if ((this.GetDefaultComplianceOperationCompleted == null)) {
                this.GetDefaultComplianceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefaultComplianceOperationCompleted);
            }
            // Two arguments in order: the target reference, then the apply profile.
            this.InvokeAsync("GetDefaultCompliance", new object[] {
                        _this,
                        profile}, this.GetDefaultComplianceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDefaultComplianceCompleted only when a handler is attached; otherwise the
        /// outcome of the call is lost.
        /// </summary>
        private void OnGetDefaultComplianceOperationCompleted(object arg) {
            if ((this.getDefaultComplianceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside the raw results, so a handler must check
                // both before reading the config from the event argument.
                this.getDefaultComplianceCompleted(this, new GetDefaultComplianceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ApplyProfile HostdCreateDefaultProfile(ManagedObjectReference _this, string profileType, string profileTypeName) {
            // Three positional arguments: the target reference, then the two strings. Neither
            // string carries an XmlElement attribute, so each is written under its parameter name.
            // The reply is an ApplyProfile, a different declared type from the HostApplyProfile
            // that GetDefaultCompliance and ProfileManagerInternalExecute take.
            object[] results = this.Invoke("HostdCreateDefaultProfile", new object[] {
                        _this,
                        profileType,
                        profileTypeName});
            // The first result slot holds the created profile; a null there stays null through the
            // cast.
            return ((ApplyProfile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdCreateDefaultProfile(ManagedObjectReference _this, string profileType, string profileTypeName, System.AsyncCallback callback, object asyncState) {
            // Begin half for HostdCreateDefaultProfile. The callback and asyncState are handed on
            // to BeginInvoke unchanged.
            return this.BeginInvoke("HostdCreateDefaultProfile", new object[] {
                        _this,
                        profileType,
                        profileTypeName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ApplyProfile EndHostdCreateDefaultProfile(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginHostdCreateDefaultProfile. Any failure of
            // the request is thrown at this point.
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplyProfile)(results[0]));
        }
        
        /// <remarks/>
        public void HostdCreateDefaultProfileAsync(ManagedObjectReference _this, string profileType, string profileTypeName) {
            // Forwards with a null userState to the four-argument overload.
            this.HostdCreateDefaultProfileAsync(_this, profileType, profileTypeName, null);
        }
        
        /// <remarks/>
        public void HostdCreateDefaultProfileAsync(ManagedObjectReference _this, string profileType, string profileTypeName, object userState) {
            // One shared completion delegate per proxy, created on the first call of this
            // overload.
            if ((this.HostdCreateDefaultProfileOperationCompleted == null)) {
                this.HostdCreateDefaultProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdCreateDefaultProfileOperationCompleted);
            }
            // The same three-argument order as the blocking call: target, profileType,
            // profileTypeName.
            this.InvokeAsync("HostdCreateDefaultProfile", new object[] {
                        _this,
                        profileType,
                        profileTypeName}, this.HostdCreateDefaultProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises HostdCreateDefaultProfileCompletedEvent, which is the member
        /// subscribers of this operation must hook.
        /// </summary>
        private void OnHostdCreateDefaultProfileOperationCompleted(object arg) {
            if ((this.HostdCreateDefaultProfileCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in
                // HostdCreateDefaultProfileCompletedEventArgs for the subscriber.
                this.HostdCreateDefaultProfileCompletedEvent(this, new HostdCreateDefaultProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileHostProfileEngineHostProfileManagerPolicyMetaArray HostdQueryPolicyMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("policyName")] string[] policyName) {
            // Each policy name becomes its own policyName element because of the XmlElement
            // attribute. For example, a three-item array produces three sibling policyName
            // elements inside the request. The reply array type is specific to policy metadata and
            // differs from the expression, profile, category and component metadata types used by
            // the neighbouring queries.
            object[] results = this.Invoke("HostdQueryPolicyMetadata", new object[] {
                        _this,
                        policyName});
            // Index 0 of the results holds the deserialized policy metadata array.
            return ((ProfileHostProfileEngineHostProfileManagerPolicyMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdQueryPolicyMetadata(ManagedObjectReference _this, string[] policyName, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the policy metadata query; the IAsyncResult it returns pairs
            // with EndHostdQueryPolicyMetadata.
            return this.BeginInvoke("HostdQueryPolicyMetadata", new object[] {
                        _this,
                        policyName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileHostProfileEngineHostProfileManagerPolicyMetaArray EndHostdQueryPolicyMetadata(System.IAsyncResult asyncResult) {
            // Waits for the reply if needed and rethrows any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileHostProfileEngineHostProfileManagerPolicyMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public void HostdQueryPolicyMetadataAsync(ManagedObjectReference _this, string[] policyName) {
            // Forwards with a null userState.
            this.HostdQueryPolicyMetadataAsync(_this, policyName, null);
        }
        
        /// <remarks/>
        public void HostdQueryPolicyMetadataAsync(ManagedObjectReference _this, string[] policyName, object userState) {
            // Lazily builds and stores the completion delegate for this operation on the first
            // event-based call.
            if ((this.HostdQueryPolicyMetadataOperationCompleted == null)) {
                this.HostdQueryPolicyMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdQueryPolicyMetadataOperationCompleted);
            }
            // Two-element argument array: the target reference, then the policy names.
            this.InvokeAsync("HostdQueryPolicyMetadata", new object[] {
                        _this,
                        policyName}, this.HostdQueryPolicyMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HostdQueryPolicyMetadataCompletedEvent only if a subscriber exists; without one
        /// the reply is discarded.
        /// </summary>
        private void OnHostdQueryPolicyMetadataOperationCompleted(object arg) {
            if ((this.HostdQueryPolicyMetadataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument exposes the outcome; the raw Results array still has the
                // metadata at index 0.
                this.HostdQueryPolicyMetadataCompletedEvent(this, new HostdQueryPolicyMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileHostProfileEngineHostProfileManagerProfileMetaArray QueryProfileMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("profileName")] string[] profileName, [System.Xml.Serialization.XmlElementAttribute("profileTypeName")] string[] profileTypeName) {
            // Takes two independent name arrays, each serialized as repeated elements under its
            // own name. For example, one profileName and three profileTypeName entries yield one
            // profileName element followed by three profileTypeName elements. This code does not
            // pair or check the two arrays against each other, so their lengths may differ.
            object[] results = this.Invoke("QueryProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profileTypeName});
            // The first result slot holds the profile metadata array.
            return ((ProfileHostProfileEngineHostProfileManagerProfileMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryProfileMetadata(ManagedObjectReference _this, string[] profileName, string[] profileTypeName, System.AsyncCallback callback, object asyncState) {
            // Begin half of QueryProfileMetadata. The argument order matches the blocking call:
            // target, profile names, then profile type names.
            return this.BeginInvoke("QueryProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profileTypeName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileHostProfileEngineHostProfileManagerProfileMetaArray EndQueryProfileMetadata(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginQueryProfileMetadata and throws any error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileHostProfileEngineHostProfileManagerProfileMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public void QueryProfileMetadataAsync(ManagedObjectReference _this, string[] profileName, string[] profileTypeName) {
            // Overload without a caller tag, so userState is null.
            this.QueryProfileMetadataAsync(_this, profileName, profileTypeName, null);
        }
        
        /// <remarks/>
        public void QueryProfileMetadataAsync(ManagedObjectReference _this, string[] profileName, string[] profileTypeName, object userState) {
            // The callback field is filled once and reused for each later
            // QueryProfileMetadataAsync call.
            if ((this.QueryProfileMetadataOperationCompleted == null)) {
                this.QueryProfileMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryProfileMetadataOperationCompleted);
            }
            // Three arguments in the same order as the blocking call, followed by the shared
            // callback and the caller's userState.
            this.InvokeAsync("QueryProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profileTypeName}, this.QueryProfileMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for QueryProfileMetadata. It stays silent unless
        /// QueryProfileMetadataCompletedEvent has a subscriber.
        /// </summary>
        private void OnQueryProfileMetadataOperationCompleted(object arg) {
            if ((this.QueryProfileMetadataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results with the error and cancellation state to
                // QueryProfileMetadataCompletedEventArgs.
                this.QueryProfileMetadataCompletedEvent(this, new QueryProfileMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileHostProfileEngineHostProfileManagerProfileCategoryMetaArray HostdQueryProfileCategoryMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("categoryName")] string[] categoryName) {
            // Category names are written as repeated categoryName elements, one per array entry;
            // the reply comes back as a category metadata array.
            object[] results = this.Invoke("HostdQueryProfileCategoryMetadata", new object[] {
                        _this,
                        categoryName});
            // Index 0 of the reply is the category metadata; a null slot yields null.
            return ((ProfileHostProfileEngineHostProfileManagerProfileCategoryMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdQueryProfileCategoryMetadata(ManagedObjectReference _this, string[] categoryName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the category metadata query; asyncState is available on the
            // returned IAsyncResult.
            return this.BeginInvoke("HostdQueryProfileCategoryMetadata", new object[] {
                        _this,
                        categoryName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileHostProfileEngineHostProfileManagerProfileCategoryMetaArray EndHostdQueryProfileCategoryMetadata(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request and otherwise returns the category metadata.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileHostProfileEngineHostProfileManagerProfileCategoryMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public void HostdQueryProfileCategoryMetadataAsync(ManagedObjectReference _this, string[] categoryName) {
            // Forwards with a null userState.
            this.HostdQueryProfileCategoryMetadataAsync(_this, categoryName, null);
        }
        
        /// <remarks/>
        public void HostdQueryProfileCategoryMetadataAsync(ManagedObjectReference _this, string[] categoryName, object userState) {
            // Per-operation completion delegate, created on first use and then reused.
            if ((this.HostdQueryProfileCategoryMetadataOperationCompleted == null)) {
                this.HostdQueryProfileCategoryMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdQueryProfileCategoryMetadataOperationCompleted);
            }
            // Two-element argument array: the target reference, then the category names.
            this.InvokeAsync("HostdQueryProfileCategoryMetadata", new object[] {
                        _this,
                        categoryName}, this.HostdQueryProfileCategoryMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HostdQueryProfileCategoryMetadataCompletedEvent only when a handler is attached.
        /// </summary>
        private void OnHostdQueryProfileCategoryMetadataOperationCompleted(object arg) {
            if ((this.HostdQueryProfileCategoryMetadataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in HostdQueryProfileCategoryMetadataCompletedEventArgs
                // without reading the result itself.
                this.HostdQueryProfileCategoryMetadataCompletedEvent(this, new HostdQueryProfileCategoryMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileHostProfileEngineHostProfileManagerProfileComponentMetaArray HostdQueryProfileComponentMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("componentName")] string[] componentName) {
            // Component names become repeated componentName elements in the request; an array of
            // two names gives two elements.
            object[] results = this.Invoke("HostdQueryProfileComponentMetadata", new object[] {
                        _this,
                        componentName});
            // The first result slot holds the component metadata array.
            return ((ProfileHostProfileEngineHostProfileManagerProfileComponentMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdQueryProfileComponentMetadata(ManagedObjectReference _this, string[] componentName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the component metadata query; it returns the handle needed by
            // EndHostdQueryProfileComponentMetadata.
            return this.BeginInvoke("HostdQueryProfileComponentMetadata", new object[] {
                        _this,
                        componentName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileHostProfileEngineHostProfileManagerProfileComponentMetaArray EndHostdQueryProfileComponentMetadata(System.IAsyncResult asyncResult) {
            // Blocks if the reply has not arrived yet and throws any error of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileHostProfileEngineHostProfileManagerProfileComponentMetaArray)(results[0]));
        }
        
        /// <remarks/>
        public void HostdQueryProfileComponentMetadataAsync(ManagedObjectReference _this, string[] componentName) {
            // Forwards with a null userState.
            this.HostdQueryProfileComponentMetadataAsync(_this, componentName, null);
        }
        
        /// <remarks/>
        public void HostdQueryProfileComponentMetadataAsync(ManagedObjectReference _this, string[] componentName, object userState) {
            // The delegate in HostdQueryProfileComponentMetadataOperationCompleted is created once
            // per proxy and shared by later calls.
            if ((this.HostdQueryProfileComponentMetadataOperationCompleted == null)) {
                this.HostdQueryProfileComponentMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdQueryProfileComponentMetadataOperationCompleted);
            }
            // Two arguments in order: the target reference, then the component names.
            this.InvokeAsync("HostdQueryProfileComponentMetadata", new object[] {
                        _this,
                        componentName}, this.HostdQueryProfileComponentMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber on HostdQueryProfileComponentMetadataCompletedEvent, the completion
        /// is ignored.
        /// </summary>
        private void OnHostdQueryProfileComponentMetadataOperationCompleted(object arg) {
            if ((this.HostdQueryProfileComponentMetadataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument carries the raw Results plus Error, Cancelled and UserState.
                this.HostdQueryProfileComponentMetadataCompletedEvent(this, new HostdQueryProfileComponentMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileExecuteResult ProfileManagerInternalExecute(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo, [System.Xml.Serialization.XmlElementAttribute("deferredParam")] ProfileDeferredPolicyOptionParameter[] deferredParam) {
            // Four positional arguments: target, apply profile, host info and deferred parameters.
            // Only deferredParam carries an XmlElement attribute, so each of its entries becomes
            // its own deferredParam element. The argument shape mirrors CheckHostComplianceAsync
            // except that an apply profile takes the place of a config, and the reply is a
            // ProfileExecuteResult.
            object[] results = this.Invoke("ProfileManagerInternalExecute", new object[] {
                        _this,
                        profile,
                        hostInfo,
                        deferredParam});
            // Index 0 of the reply holds the execute result; a null slot stays null.
            return ((ProfileExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginProfileManagerInternalExecute(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo, ProfileDeferredPolicyOptionParameter[] deferredParam, System.AsyncCallback callback, object asyncState) {
            // Starts ProfileManagerInternalExecute without blocking, passing the four arguments in
            // the same order as the blocking call.
            return this.BeginInvoke("ProfileManagerInternalExecute", new object[] {
                        _this,
                        profile,
                        hostInfo,
                        deferredParam}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileExecuteResult EndProfileManagerInternalExecute(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginProfileManagerInternalExecute. Any failure
            // of the remote call is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        public void ProfileManagerInternalExecuteAsync(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo, ProfileDeferredPolicyOptionParameter[] deferredParam) {
            // Forwards all four arguments with a null userState.
            this.ProfileManagerInternalExecuteAsync(_this, profile, hostInfo, deferredParam, null);
        }
        
        /// <remarks/>
        public void ProfileManagerInternalExecuteAsync(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo, ProfileDeferredPolicyOptionParameter[] deferredParam, object userState) {
            // Lazily creates this operation's completion delegate and keeps it for later calls.
            if ((this.ProfileManagerInternalExecuteOperationCompleted == null)) {
                this.ProfileManagerInternalExecuteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProfileManagerInternalExecuteOperationCompleted);
            }
            // The argument array has the same four entries and order as the blocking call.
            this.InvokeAsync("ProfileManagerInternalExecute", new object[] {
                        _this,
                        profile,
                        hostInfo,
                        deferredParam}, this.ProfileManagerInternalExecuteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProfileManagerInternalExecuteCompletedEvent only when it has a subscriber.
        /// </summary>
        private void OnProfileManagerInternalExecuteOperationCompleted(object arg) {
            if ((this.ProfileManagerInternalExecuteCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data on to
                // ProfileManagerInternalExecuteCompletedEventArgs; subscribers should check Error
                // and Cancelled before reading the result.
                this.ProfileManagerInternalExecuteCompletedEvent(this, new ProfileManagerInternalExecuteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostProfileConfigInfo BookKeep(ManagedObjectReference _this, HostProfileConfigInfo config) {
            // Sends a HostProfileConfigInfo and receives a value of the same type back. The reply
            // is a separate deserialized object, so the caller must use the returned config to see
            // any changes the remote side made.
            object[] results = this.Invoke("BookKeep", new object[] {
                        _this,
                        config});
            // Unwraps index 0 of the results into the returned config.
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookKeep(ManagedObjectReference _this, HostProfileConfigInfo config, System.AsyncCallback callback, object asyncState) {
            // Begin half of BookKeep; callback and asyncState pass straight to BeginInvoke.
            return this.BeginInvoke("BookKeep", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostProfileConfigInfo EndBookKeep(System.IAsyncResult asyncResult) {
            // Completes BookKeep and throws any error the request produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public void BookKeepAsync(ManagedObjectReference _this, HostProfileConfigInfo config) {
            // Forwards with a null userState.
            this.BookKeepAsync(_this, config, null);
        }
        
        /// <remarks/>
        public void BookKeepAsync(ManagedObjectReference _this, HostProfileConfigInfo config, object userState) {
            // The completion delegate is built once and stored in BookKeepOperationCompleted.
            if ((this.BookKeepOperationCompleted == null)) {
                this.BookKeepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookKeepOperationCompleted);
            }
            // Two arguments: the target reference, then the config.
            this.InvokeAsync("BookKeep", new object[] {
                        _this,
                        config}, this.BookKeepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BookKeepCompletedEvent only if a handler is attached; otherwise the returned
        /// config is lost.
        /// </summary>
        private void OnBookKeepOperationCompleted(object arg) {
            if ((this.BookKeepCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, error, cancellation flag and userState go into
                // BookKeepCompletedEventArgs.
                this.BookKeepCompletedEvent(this, new BookKeepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileDescription RetrieveProfileDescription(ManagedObjectReference _this, HostProfileConfigInfo config) {
            // Sends a config in the same form as BookKeep and receives a ProfileDescription for
            // it.
            object[] results = this.Invoke("RetrieveProfileDescription", new object[] {
                        _this,
                        config});
            // The first result slot holds the description.
            return ((ProfileDescription)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveProfileDescription(ManagedObjectReference _this, HostProfileConfigInfo config, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of RetrieveProfileDescription; the returned IAsyncResult pairs
            // with EndRetrieveProfileDescription.
            return this.BeginInvoke("RetrieveProfileDescription", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileDescription EndRetrieveProfileDescription(System.IAsyncResult asyncResult) {
            // Waits for the reply if needed and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDescription)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveProfileDescriptionAsync(ManagedObjectReference _this, HostProfileConfigInfo config) {
            // Forwards with a null userState.
            this.RetrieveProfileDescriptionAsync(_this, config, null);
        }
        
        /// <remarks/>
        public void RetrieveProfileDescriptionAsync(ManagedObjectReference _this, HostProfileConfigInfo config, object userState) {
            // Per-operation delegate, created on the first event-based call and reused after that.
            if ((this.RetrieveProfileDescriptionOperationCompleted == null)) {
                this.RetrieveProfileDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveProfileDescriptionOperationCompleted);
            }
            // Two-element argument array: the target reference, then the config.
            this.InvokeAsync("RetrieveProfileDescription", new object[] {
                        _this,
                        config}, this.RetrieveProfileDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that does nothing unless RetrieveProfileDescriptionCompletedEvent has
        /// a subscriber.
        /// </summary>
        private void OnRetrieveProfileDescriptionOperationCompleted(object arg) {
            if ((this.RetrieveProfileDescriptionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in RetrieveProfileDescriptionCompletedEventArgs for
                // the handler.
                this.RetrieveProfileDescriptionCompletedEvent(this, new RetrieveProfileDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostProfileManagerConfigTaskList UpdateTaskConfigSpec(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec) {
            // Three positional arguments: target, host info and a HostConfigSpec, each written
            // under its parameter name. The reply is a HostProfileManagerConfigTaskList.
            object[] results = this.Invoke("UpdateTaskConfigSpec", new object[] {
                        _this,
                        hostInfo,
                        configSpec});
            // Index 0 of the reply holds the task list; a null slot yields null.
            return ((HostProfileManagerConfigTaskList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTaskConfigSpec(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec, System.AsyncCallback callback, object asyncState) {
            // Begin half of UpdateTaskConfigSpec, with the arguments in the same order as the
            // blocking call.
            return this.BeginInvoke("UpdateTaskConfigSpec", new object[] {
                        _this,
                        hostInfo,
                        configSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostProfileManagerConfigTaskList EndUpdateTaskConfigSpec(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginUpdateTaskConfigSpec and throws any error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostProfileManagerConfigTaskList)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateTaskConfigSpecAsync(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec) {
            // Forwards with a null userState.
            this.UpdateTaskConfigSpecAsync(_this, hostInfo, configSpec, null);
        }
        
        /// <remarks/>
        public void UpdateTaskConfigSpecAsync(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec, object userState) {
            // Creates the completion delegate for UpdateTaskConfigSpec once and then reuses it.
            if ((this.UpdateTaskConfigSpecOperationCompleted == null)) {
                this.UpdateTaskConfigSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskConfigSpecOperationCompleted);
            }
            // The three arguments keep the blocking call's order; the completion goes to the
            // shared callback, with userState attached.
            this.InvokeAsync("UpdateTaskConfigSpec", new object[] {
                        _this,
                        hostInfo,
                        configSpec}, this.UpdateTaskConfigSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateTaskConfigSpecCompletedEvent only when a handler is attached; a call with
        /// no subscriber finishes unobserved.
        /// </summary>
        private void OnUpdateTaskConfigSpecOperationCompleted(object arg) {
            if ((this.UpdateTaskConfigSpecCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to
                // UpdateTaskConfigSpecCompletedEventArgs; the task list is at index 0 of Results.
                this.UpdateTaskConfigSpecCompletedEvent(this, new UpdateTaskConfigSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
