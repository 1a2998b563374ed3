/*
 * Client-side proxy calls for one partial of a SOAP web-service client, each forwarding a remote
 * operation over HTTP through the SoapHttpClientProtocol base class. Every operation comes in four
 * shapes that share one wire call: a blocking method, a Begin/End pair built on IAsyncResult, and
 * an event-based Async method whose private On...Completed callback raises a completion handler.
 * The Async overloads lazily create and then reuse a SendOrPostCallback field per operation, so
 * the first async call of each operation allocates it and later calls share it. Results come back
 * as an object array whose first element is cast to the declared return type.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAPAction header is sent as "urn:internalvim25/6.0", while the request and response
        /// wrapper elements live in the "urn:internalvim25" namespace. Wrapped literal style means
        /// the arguments become child elements of one element named after the operation, and the
        /// return value is read from a child named returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostSystemDebugManagerProcessInfo[] QueryProcessInfo(ManagedObjectReference _this) {
            // Invoke finds this call's metadata by the .NET method name given here and maps the
            // array entries to that method's parameters by position. Renaming the method, or
            // reordering the array against its parameter list, breaks the request. A SOAP fault
            // from the server surfaces as an exception thrown from this call.
            object[] results = this.Invoke("QueryProcessInfo", new object[] {
                        _this});
            // The single return value is always at index 0. An absent returnval element leaves it
            // null, and casting null to this array type yields null rather than throwing, so
            // callers must check for null as well as for an empty array.
            return ((HostSystemDebugManagerProcessInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback runs when the
        /// response arrives, and asyncState is handed back through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginQueryProcessInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryProcessInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call finishes. Any transport error or SOAP fault is
        /// rethrown here rather than in Begin, so every Begin must be paired with exactly one End
        /// to observe failures.
        /// </summary>
        public HostSystemDebugManagerProcessInfo[] EndQueryProcessInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostSystemDebugManagerProcessInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means the caller cannot tell concurrent calls apart in the
        /// completion handler or cancel one of them by token.
        /// </summary>
        public void QueryProcessInfoAsync(ManagedObjectReference _this) {
            this.QueryProcessInfoAsync(_this, null);
        }
        
        public void QueryProcessInfoAsync(ManagedObjectReference _this, object userState) {
            // The delegate is created on the first async call only and kept in the field, so later
            // calls reuse one instance instead of allocating a new callback each time.
            if ((this.QueryProcessInfoOperationCompleted == null)) {
                this.QueryProcessInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryProcessInfoOperationCompleted);
            }
            // InvokeAsync returns immediately, and the completion callback is posted through the
            // synchronization context captured for this operation. For example, a call started on
            // a UI thread reports back on that thread.
            this.InvokeAsync("QueryProcessInfo", new object[] {
                        _this}, this.QueryProcessInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the async call ends, successfully or not. It converts the framework's generic
        /// completion data into the operation-specific event arguments.
        /// </summary>
        private void OnQueryProcessInfoOperationCompleted(object arg) {
            // With no handler attached, the completion is dropped silently, including any Error it
            // carries, so a failed fire-and-forget call leaves no trace.
            if ((this.queryProcessInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. Reading
                // the result of a failed or cancelled call is left to the event-args type.
                this.queryProcessInfoCompleted(this, new QueryProcessInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostTpmManagerEncryptedBlob RequestIdentity(ManagedObjectReference _this, string publicKey, string label) {
            // The array order must match the parameter order of RequestIdentity: target object,
            // then publicKey, then label. A null string is serialized by omitting its element, not
            // by sending an empty one.
            object[] results = this.Invoke("RequestIdentity", new object[] {
                        _this,
                        publicKey,
                        label});
            // Unwraps the single returnval element as an encrypted blob object. If the server
            // returns no element, the result is null.
            return ((HostTpmManagerEncryptedBlob)(results[0]));
        }
        
        /// <summary>
        /// Same three arguments as the blocking form, plus the callback and state for the
        /// IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginRequestIdentity(ManagedObjectReference _this, string publicKey, string label, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestIdentity", new object[] {
                        _this,
                        publicKey,
                        label}, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from the remote call, including SOAP faults, are raised here and not in the
        /// Begin method.
        /// </summary>
        public HostTpmManagerEncryptedBlob EndRequestIdentity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostTpmManagerEncryptedBlob)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void RequestIdentityAsync(ManagedObjectReference _this, string publicKey, string label) {
            this.RequestIdentityAsync(_this, publicKey, label, null);
        }
        
        public void RequestIdentityAsync(ManagedObjectReference _this, string publicKey, string label, object userState) {
            // The delegate is built once and reused for every later RequestIdentityAsync call on
            // this instance.
            if ((this.RequestIdentityOperationCompleted == null)) {
                this.RequestIdentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestIdentityOperationCompleted);
            }
            this.InvokeAsync("RequestIdentity", new object[] {
                        _this,
                        publicKey,
                        label}, this.RequestIdentityOperationCompleted, userState);
        }
        
        private void OnRequestIdentityOperationCompleted(object arg) {
            // No subscriber means the encrypted blob, or the error, is discarded.
            if ((this.requestIdentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.requestIdentityCompleted(this, new RequestIdentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VerifyCredential(ManagedObjectReference _this, HostTpmManagerEncryptedBlob encryptedCredential) {
            // The encrypted credential object is serialized as a nested XML element, so its field
            // layout must match what the server expects under the same namespace.
            object[] results = this.Invoke("VerifyCredential", new object[] {
                        _this,
                        encryptedCredential});
            // A plain string result. It is null if the response carries no returnval, and an empty
            // string if the element is present but empty.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the credential check. The outcome is obtained only through
        /// EndVerifyCredential.
        /// </summary>
        public System.IAsyncResult BeginVerifyCredential(ManagedObjectReference _this, HostTpmManagerEncryptedBlob encryptedCredential, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifyCredential", new object[] {
                        _this,
                        encryptedCredential}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the response is available and rethrows any fault raised during the call.
        /// </summary>
        public string EndVerifyCredential(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void VerifyCredentialAsync(ManagedObjectReference _this, HostTpmManagerEncryptedBlob encryptedCredential) {
            this.VerifyCredentialAsync(_this, encryptedCredential, null);
        }
        
        public void VerifyCredentialAsync(ManagedObjectReference _this, HostTpmManagerEncryptedBlob encryptedCredential, object userState) {
            // Same lazy one-time creation of the completion delegate as the other operations, kept
            // in a field for this operation only.
            if ((this.VerifyCredentialOperationCompleted == null)) {
                this.VerifyCredentialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyCredentialOperationCompleted);
            }
            this.InvokeAsync("VerifyCredential", new object[] {
                        _this,
                        encryptedCredential}, this.VerifyCredentialOperationCompleted, userState);
        }
        
        private void OnVerifyCredentialOperationCompleted(object arg) {
            // Completion is reported only when a handler is attached to the field; otherwise
            // nothing is raised.
            if ((this.verifyCredentialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.verifyCredentialCompleted(this, new VerifyCredentialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostIntegrityReport GenerateReport(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("pcrSelection")] int[] pcrSelection, [System.Xml.Serialization.XmlElementAttribute("nonce")] sbyte[] nonce) {
            // Each array parameter carries XmlElement, so its items become repeated sibling
            // elements with no wrapping array element. For example, pcrSelection {0, 7} becomes
            // two pcrSelection elements holding 0 and 7. A null array and an empty array both
            // produce no elements and look the same on the wire. The nonce is an sbyte array, so
            // it is sent as one numeric element per value rather than as a single base64 string.
            object[] results = this.Invoke("GenerateReport", new object[] {
                        _this,
                        pcrSelection,
                        nonce});
            // The integrity report is deserialized from returnval, and is null if the element is
            // missing.
            return ((HostIntegrityReport)(results[0]));
        }
        
        /// <summary>
        /// The plain signature here has no XmlElement markers, but serialization follows the
        /// blocking GenerateReport method that Invoke resolves by name, so the wire format is the
        /// same.
        /// </summary>
        public System.IAsyncResult BeginGenerateReport(ManagedObjectReference _this, int[] pcrSelection, sbyte[] nonce, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateReport", new object[] {
                        _this,
                        pcrSelection,
                        nonce}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke returns the same results array shape as Invoke, so index 0 holds the report.
        /// </summary>
        public HostIntegrityReport EndGenerateReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostIntegrityReport)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void GenerateReportAsync(ManagedObjectReference _this, int[] pcrSelection, sbyte[] nonce) {
            this.GenerateReportAsync(_this, pcrSelection, nonce, null);
        }
        
        public void GenerateReportAsync(ManagedObjectReference _this, int[] pcrSelection, sbyte[] nonce, object userState) {
            // The first call creates the callback and every later GenerateReportAsync call reuses
            // it.
            if ((this.GenerateReportOperationCompleted == null)) {
                this.GenerateReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateReportOperationCompleted);
            }
            this.InvokeAsync("GenerateReport", new object[] {
                        _this,
                        pcrSelection,
                        nonce}, this.GenerateReportOperationCompleted, userState);
        }
        
        private void OnGenerateReportOperationCompleted(object arg) {
            // With no subscriber, the report and any error are silently dropped.
            if ((this.generateReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateReportCompleted(this, new GenerateReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureVFlashResourceEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("devicePath")] string[] devicePath) {
            // devicePath is sent as repeated devicePath elements, one per string. An empty or null
            // array sends no paths at all.
            object[] results = this.Invoke("ConfigureVFlashResourceEx_Task", new object[] {
                        _this,
                        devicePath});
            // Returns only the object reference from returnval. This method does no further
            // waiting or polling on whatever that reference identifies.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same request. The reference is obtained through
        /// EndConfigureVFlashResourceEx_Task.
        /// </summary>
        public System.IAsyncResult BeginConfigureVFlashResourceEx_Task(ManagedObjectReference _this, string[] devicePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureVFlashResourceEx_Task", new object[] {
                        _this,
                        devicePath}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call, otherwise yields the reference at index 0.
        /// </summary>
        public ManagedObjectReference EndConfigureVFlashResourceEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ConfigureVFlashResourceEx_TaskAsync(ManagedObjectReference _this, string[] devicePath) {
            this.ConfigureVFlashResourceEx_TaskAsync(_this, devicePath, null);
        }
        
        public void ConfigureVFlashResourceEx_TaskAsync(ManagedObjectReference _this, string[] devicePath, object userState) {
            // Lazily creates the completion delegate for this operation on first use.
            if ((this.ConfigureVFlashResourceEx_TaskOperationCompleted == null)) {
                this.ConfigureVFlashResourceEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureVFlashResourceEx_TaskOperationCompleted);
            }
            this.InvokeAsync("ConfigureVFlashResourceEx_Task", new object[] {
                        _this,
                        devicePath}, this.ConfigureVFlashResourceEx_TaskOperationCompleted, userState);
        }
        
        private void OnConfigureVFlashResourceEx_TaskOperationCompleted(object arg) {
            // The completion handler for this operation is read from the field ahf. When it is
            // null, the result and any error are dropped.
            if ((this.ahf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ahf(this, new ConfigureVFlashResourceEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostConfigureVFlashResource(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec) {
            // The operation has no return value, so the results array from Invoke is ignored.
            // Success is signalled only by the absence of an exception.
            this.Invoke("HostConfigureVFlashResource", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Begin form of a void operation. The IAsyncResult still has to be passed to
        /// EndHostConfigureVFlashResource to learn whether it failed.
        /// </summary>
        public System.IAsyncResult BeginHostConfigureVFlashResource(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostConfigureVFlashResource", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke's results are discarded. This call exists to wait for completion and to
        /// rethrow any fault.
        /// </summary>
        public void EndHostConfigureVFlashResource(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void HostConfigureVFlashResourceAsync(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec) {
            // Delegates to the full overload with a null userState.
            this.HostConfigureVFlashResourceAsync(_this, spec, null);
        }
        
        public void HostConfigureVFlashResourceAsync(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec, object userState) {
            // Same one-time delegate creation as the other Async methods.
            if ((this.HostConfigureVFlashResourceOperationCompleted == null)) {
                this.HostConfigureVFlashResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostConfigureVFlashResourceOperationCompleted);
            }
            this.InvokeAsync("HostConfigureVFlashResource", new object[] {
                        _this,
                        spec}, this.HostConfigureVFlashResourceOperationCompleted, userState);
        }
        
        private void OnHostConfigureVFlashResourceOperationCompleted(object arg) {
            if ((this.hostConfigureVFlashResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations use the plain AsyncCompletedEventArgs, which carries only Error,
                // Cancelled and UserState. The framework's Results array is not passed on.
                this.hostConfigureVFlashResourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostRemoveVFlashResource(ManagedObjectReference _this) {
            // Only the target object reference is sent. Failure surfaces as an exception, and
            // success returns nothing.
            this.Invoke("HostRemoveVFlashResource", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Non-blocking start. EndHostRemoveVFlashResource must be called to see any failure.
        /// </summary>
        public System.IAsyncResult BeginHostRemoveVFlashResource(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostRemoveVFlashResource", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any fault. There is no result to return.
        /// </summary>
        public void EndHostRemoveVFlashResource(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void HostRemoveVFlashResourceAsync(ManagedObjectReference _this) {
            this.HostRemoveVFlashResourceAsync(_this, null);
        }
        
        public void HostRemoveVFlashResourceAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is created on first use and reused afterwards.
            if ((this.HostRemoveVFlashResourceOperationCompleted == null)) {
                this.HostRemoveVFlashResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostRemoveVFlashResourceOperationCompleted);
            }
            this.InvokeAsync("HostRemoveVFlashResource", new object[] {
                        _this}, this.HostRemoveVFlashResourceOperationCompleted, userState);
        }
        
        private void OnHostRemoveVFlashResourceOperationCompleted(object arg) {
            // A missing handler means completion, including failure, goes unreported.
            if ((this.hostRemoveVFlashResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostRemoveVFlashResourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostConfigVFlashCache(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec) {
            // The cache configuration object is serialized as a nested element in the request, and
            // the method returns nothing.
            this.Invoke("HostConfigVFlashCache", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Start of the asynchronous form, paired with EndHostConfigVFlashCache.
        /// </summary>
        public System.IAsyncResult BeginHostConfigVFlashCache(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostConfigVFlashCache", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// The only way to detect a fault from the Begin form.
        /// </summary>
        public void EndHostConfigVFlashCache(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void HostConfigVFlashCacheAsync(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec) {
            // Passes a null userState to the full overload.
            this.HostConfigVFlashCacheAsync(_this, spec, null);
        }
        
        public void HostConfigVFlashCacheAsync(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec, object userState) {
            // Creates the callback on the first asynchronous call and keeps it for reuse.
            if ((this.HostConfigVFlashCacheOperationCompleted == null)) {
                this.HostConfigVFlashCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostConfigVFlashCacheOperationCompleted);
            }
            this.InvokeAsync("HostConfigVFlashCache", new object[] {
                        _this,
                        spec}, this.HostConfigVFlashCacheOperationCompleted, userState);
        }
        
        private void OnHostConfigVFlashCacheOperationCompleted(object arg) {
            // Raises completion with only error, cancellation and state, since there is no result.
            if ((this.hostConfigVFlashCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostConfigVFlashCacheCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualDiskVFlashCacheConfigInfo HostGetVFlashModuleDefaultConfig(ManagedObjectReference _this, string vFlashModule) {
            // vFlashModule is sent as a single string element. A null value omits that element
            // from the request entirely.
            object[] results = this.Invoke("HostGetVFlashModuleDefaultConfig", new object[] {
                        _this,
                        vFlashModule});
            // Reads the returned configuration object. It is null if no returnval element came
            // back.
            return ((VirtualDiskVFlashCacheConfigInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking the same module string.
        /// </summary>
        public System.IAsyncResult BeginHostGetVFlashModuleDefaultConfig(ManagedObjectReference _this, string vFlashModule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostGetVFlashModuleDefaultConfig", new object[] {
                        _this,
                        vFlashModule}, callback, asyncState);
        }
        
        public VirtualDiskVFlashCacheConfigInfo EndHostGetVFlashModuleDefaultConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 unwrapping as the blocking form, applied after EndInvoke.
            return ((VirtualDiskVFlashCacheConfigInfo)(results[0]));
        }
        
        public void HostGetVFlashModuleDefaultConfigAsync(ManagedObjectReference _this, string vFlashModule) {
            // Passes a null userState to the full overload.
            this.HostGetVFlashModuleDefaultConfigAsync(_this, vFlashModule, null);
        }
        
        public void HostGetVFlashModuleDefaultConfigAsync(ManagedObjectReference _this, string vFlashModule, object userState) {
            // One-time creation of this operation's completion delegate.
            if ((this.HostGetVFlashModuleDefaultConfigOperationCompleted == null)) {
                this.HostGetVFlashModuleDefaultConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostGetVFlashModuleDefaultConfigOperationCompleted);
            }
            this.InvokeAsync("HostGetVFlashModuleDefaultConfig", new object[] {
                        _this,
                        vFlashModule}, this.HostGetVFlashModuleDefaultConfigOperationCompleted, userState);
        }
        
        private void OnHostGetVFlashModuleDefaultConfigOperationCompleted(object arg) {
            // The default configuration, or the error, reaches the caller only when a handler is
            // attached.
            if ((this.hostGetVFlashModuleDefaultConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostGetVFlashModuleDefaultConfigCompleted(this, new HostGetVFlashModuleDefaultConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PrepareSource(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm) {
            // Three arguments in signature order: the target object, the spec and the vm
            // reference. Both references are serialized as nested elements.
            this.Invoke("PrepareSource", new object[] {
                        _this,
                        spec,
                        vm});
        }
        
        /// <summary>
        /// Asynchronous counterpart with the same argument order.
        /// </summary>
        public System.IAsyncResult BeginPrepareSource(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareSource", new object[] {
                        _this,
                        spec,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing. It completes the Begin call and surfaces any exception.
        /// </summary>
        public void EndPrepareSource(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void PrepareSourceAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm) {
            // Passes a null userState to the full overload.
            this.PrepareSourceAsync(_this, spec, vm, null);
        }
        
        public void PrepareSourceAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm, object userState) {
            // Lazily creates the completion delegate and stores it for reuse.
            if ((this.PrepareSourceOperationCompleted == null)) {
                this.PrepareSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareSourceOperationCompleted);
            }
            this.InvokeAsync("PrepareSource", new object[] {
                        _this,
                        spec,
                        vm}, this.PrepareSourceOperationCompleted, userState);
        }
        
        private void OnPrepareSourceOperationCompleted(object arg) {
            // No result is forwarded because the operation is void. Without a handler, the
            // completion is lost.
            if ((this.prepareSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.prepareSourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PrepareSourceEx_Task(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm) {
            // Same arguments as PrepareSource, but the server's returnval is read back as an
            // object reference instead of being discarded.
            object[] results = this.Invoke("PrepareSourceEx_Task", new object[] {
                        _this,
                        spec,
                        vm});
            // Only the reference is returned. The call does not wait on anything the reference
            // identifies.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same argument order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginPrepareSourceEx_Task(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareSourceEx_Task", new object[] {
                        _this,
                        spec,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the reference from index 0 once the call finishes, or rethrows its fault.
        /// </summary>
        public ManagedObjectReference EndPrepareSourceEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void PrepareSourceEx_TaskAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm) {
            this.PrepareSourceEx_TaskAsync(_this, spec, vm, null);
        }
        
        public void PrepareSourceEx_TaskAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference vm, object userState) {
            // The completion delegate is created on first use.
            if ((this.PrepareSourceEx_TaskOperationCompleted == null)) {
                this.PrepareSourceEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareSourceEx_TaskOperationCompleted);
            }
            this.InvokeAsync("PrepareSourceEx_Task", new object[] {
                        _this,
                        spec,
                        vm}, this.PrepareSourceEx_TaskOperationCompleted, userState);
        }
        
        private void OnPrepareSourceEx_TaskOperationCompleted(object arg) {
            // The handler for this operation's completion is read from the field ahl. When it is
            // null, nothing is raised.
            if ((this.ahl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ahl(this, new PrepareSourceEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PrepareDestination(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool) {
            // The third argument is named pool here, and its wire element takes that name, unlike
            // the vm element used by the source-side calls.
            this.Invoke("PrepareDestination", new object[] {
                        _this,
                        spec,
                        pool});
        }
        
        /// <summary>
        /// Asynchronous start with the same three arguments in order.
        /// </summary>
        public System.IAsyncResult BeginPrepareDestination(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareDestination", new object[] {
                        _this,
                        spec,
                        pool}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and rethrows any fault, with no result to return.
        /// </summary>
        public void EndPrepareDestination(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void PrepareDestinationAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool) {
            // Passes a null userState to the full overload.
            this.PrepareDestinationAsync(_this, spec, pool, null);
        }
        
        public void PrepareDestinationAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool, object userState) {
            // Creates the completion delegate once and reuses it afterwards.
            if ((this.PrepareDestinationOperationCompleted == null)) {
                this.PrepareDestinationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareDestinationOperationCompleted);
            }
            this.InvokeAsync("PrepareDestination", new object[] {
                        _this,
                        spec,
                        pool}, this.PrepareDestinationOperationCompleted, userState);
        }
        
        private void OnPrepareDestinationOperationCompleted(object arg) {
            // Raises completion with error, cancellation and state only. With no handler, the
            // outcome goes unreported.
            if ((this.prepareDestinationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.prepareDestinationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PrepareDestinationEx_Task(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool) {
            // The arguments mirror PrepareDestination, but the returnval reference is kept and
            // returned.
            object[] results = this.Invoke("PrepareDestinationEx_Task", new object[] {
                        _this,
                        spec,
                        pool});
            // A missing returnval yields null rather than an exception.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start, paired with EndPrepareDestinationEx_Task.
        /// </summary>
        public System.IAsyncResult BeginPrepareDestinationEx_Task(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareDestinationEx_Task", new object[] {
                        _this,
                        spec,
                        pool}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault, otherwise returns the reference from index 0.
        /// </summary>
        public ManagedObjectReference EndPrepareDestinationEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PrepareDestinationEx_TaskAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool) {
            // Delegates with a null userState, so concurrent calls started this way cannot be told
            // apart by state.
            this.PrepareDestinationEx_TaskAsync(_this, spec, pool, null);
        }
    }
}
