/*
 * Client-side SOAP proxy operations for license keys and labels, tags, renaming, destroying,
 * reloading and remote enforcement, each offered in three calling styles. The synchronous form
 * passes its arguments to Invoke, which serializes them by position using the SoapDocumentMethod
 * attribute on that method, posts the request, and returns the deserialized response elements as
 * an object array. The Begin/End pair splits that round trip around an IAsyncResult. The ...Async
 * overloads start it through InvokeAsync and report back through a lazily created
 * SendOrPostCallback, which turns the base class's completion data into a per-operation completed
 * event. All three variants of an operation pass the same operation name string, so they share the
 * attribute metadata of the synchronous method.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo UpdateLicense(ManagedObjectReference _this, string licenseKey, [System.Xml.Serialization.XmlElementAttribute("labels")] KeyValue[] labels) {
            // Invoke matches array slots to the method's parameters by position, so the order
            // _this, licenseKey, labels must match the signature above. It blocks until the
            // response arrives and throws on a SOAP fault or transport error, so the cast below
            // runs only after a successful reply.
            object[] results = this.Invoke("UpdateLicense", new object[] {
                        _this,
                        licenseKey,
                        labels});
            // Slot zero holds the deserialized returnval element, and this operation has no out
            // parameters to fill later slots. If the element is absent the slot is null, and the
            // cast to a reference type passes that null through to the caller.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateLicense(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, System.AsyncCallback callback, object asyncState) {
            // Starts the same UpdateLicense round trip without blocking and returns at once. The
            // IAsyncResult must later be handed to EndUpdateLicense. The callback runs on
            // whichever thread completes the request, not on the caller's synchronization context,
            // and asyncState is available through IAsyncResult.AsyncState.
            return this.BeginInvoke("UpdateLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseManagerLicenseInfo EndUpdateLicense(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure from it, so
            // the cast on the next line only runs for a successful reply.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks slot zero exactly as the synchronous UpdateLicense does, giving a
            // LicenseManagerLicenseInfo or null.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels) {
            // A null userState leaves the completion with no caller token. A caller that starts
            // several UpdateLicense calls at once needs the overload that takes userState to tell
            // the completions apart.
            this.UpdateLicenseAsync(_this, licenseKey, labels, null);
        }
        
        /// <remarks/>
        public void UpdateLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, object userState) {
            // The delegate is created on first use and kept in UpdateLicenseOperationCompleted, so
            // later calls hand InvokeAsync the same callback instead of allocating a new one.
            if ((this.UpdateLicenseOperationCompleted == null)) {
                // Binds the callback to OnUpdateLicenseOperationCompleted, which is the one place
                // the typed UpdateLicense completion is raised.
                this.UpdateLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseOperationCompleted);
            }
            // InvokeAsync returns immediately. When the reply or a failure arrives, it calls the
            // stored callback, posted through the synchronization context that was current when
            // this method ran. userState comes back as the completion's UserState and is also the
            // value CancelAsync takes to cancel this particular call.
            this.InvokeAsync("UpdateLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, this.UpdateLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast is valid because InvokeAsync always passes an InvokeCompletedEventArgs to the
        /// callback it was given. If updateLicenseCompleted is null, the completion is dropped and any fault is never
        /// observed.
        /// </summary>
        private void OnUpdateLicenseOperationCompleted(object arg) {
            if ((this.updateLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // UpdateLicenseCompletedEventArgs, so handlers read the license info through that
                // type rather than through the raw object array. A failed call arrives here with
                // Error set instead of as a thrown exception.
                this.updateLicenseCompleted(this, new UpdateLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo AddLicense(ManagedObjectReference _this, string licenseKey, [System.Xml.Serialization.XmlElementAttribute("labels")] KeyValue[] labels) {
            // This has the same positional contract as UpdateLicense, with _this, licenseKey and
            // labels kept in signature order. Because of the XmlElement attribute, the labels
            // array is written as repeated labels elements with no wrapping element.
            object[] results = this.Invoke("AddLicense", new object[] {
                        _this,
                        licenseKey,
                        labels});
            // Slot zero is the returnval element, cast to LicenseManagerLicenseInfo; a missing
            // element yields null.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddLicense(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, System.AsyncCallback callback, object asyncState) {
            // Passes the operation name AddLicense, so this asynchronous start uses the SOAP
            // action and namespaces declared on the synchronous AddLicense. Pair it with
            // EndAddLicense on the returned IAsyncResult.
            return this.BeginInvoke("AddLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseManagerLicenseInfo EndAddLicense(System.IAsyncResult asyncResult) {
            // Blocks until the AddLicense request finishes and rethrows any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-zero cast as the synchronous form, so both styles return identical values
            // for the same reply.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public void AddLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels) {
            // Forwards with a null userState; the completion's UserState will then be null.
            this.AddLicenseAsync(_this, licenseKey, labels, null);
        }
        
        /// <remarks/>
        public void AddLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, object userState) {
            // Creates the AddLicense completion delegate once and reuses it for every later
            // AddLicenseAsync call on this instance.
            if ((this.AddLicenseOperationCompleted == null)) {
                this.AddLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLicenseOperationCompleted);
            }
            // The reply is delivered to OnAddLicenseOperationCompleted; userState travels with the
            // call and comes back unchanged on completion.
            this.InvokeAsync("AddLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, this.AddLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast relies on InvokeAsync always passing InvokeCompletedEventArgs. Nothing is
        /// raised when addLicenseCompleted is null.
        /// </summary>
        private void OnAddLicenseOperationCompleted(object arg) {
            if ((this.addLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers reach the returned LicenseManagerLicenseInfo through
                // AddLicenseCompletedEventArgs, which is built from the raw Results array together
                // with the error, cancellation and state values.
                this.addLicenseCompleted(this, new AddLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveLicense(ManagedObjectReference _this, string licenseKey) {
            // RemoveLicense declares no return value, so the array Invoke returns is dropped. A
            // fault from the server still surfaces here as an exception thrown by Invoke.
            this.Invoke("RemoveLicense", new object[] {
                        _this,
                        licenseKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveLicense(ManagedObjectReference _this, string licenseKey, System.AsyncCallback callback, object asyncState) {
            // Sends the same two positional arguments as RemoveLicense; complete the call with
            // EndRemoveLicense.
            return this.BeginInvoke("RemoveLicense", new object[] {
                        _this,
                        licenseKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveLicense(System.IAsyncResult asyncResult) {
            // Nothing is returned. A Begin caller still has to call EndRemoveLicense, because only
            // EndInvoke rethrows a failure from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveLicenseAsync(ManagedObjectReference _this, string licenseKey) {
            // Forwards with a null userState.
            this.RemoveLicenseAsync(_this, licenseKey, null);
        }
        
        /// <remarks/>
        public void RemoveLicenseAsync(ManagedObjectReference _this, string licenseKey, object userState) {
            // Lazily creates the RemoveLicense completion delegate and keeps it for reuse.
            if ((this.RemoveLicenseOperationCompleted == null)) {
                this.RemoveLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLicenseOperationCompleted);
            }
            // Starts RemoveLicense in the background; the completion is posted to
            // OnRemoveLicenseOperationCompleted.
            this.InvokeAsync("RemoveLicense", new object[] {
                        _this,
                        licenseKey}, this.RemoveLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a RemoveLicenseAsync call ends. The operation returns nothing, so the Results
        /// array is not passed on.
        /// </summary>
        private void OnRemoveLicenseOperationCompleted(object arg) {
            if ((this.removeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState.
                // Handlers must check Error and Cancelled themselves, because no exception is
                // thrown for a failed call.
                this.removeLicenseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo DecodeLicense(ManagedObjectReference _this, string licenseKey) {
            // Sends only _this and licenseKey. The reply's returnval comes back as a
            // LicenseManagerLicenseInfo, the same type that AddLicense and UpdateLicense return.
            object[] results = this.Invoke("DecodeLicense", new object[] {
                        _this,
                        licenseKey});
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDecodeLicense(ManagedObjectReference _this, string licenseKey, System.AsyncCallback callback, object asyncState) {
            // Starts DecodeLicense without blocking; the result is read later through
            // EndDecodeLicense.
            return this.BeginInvoke("DecodeLicense", new object[] {
                        _this,
                        licenseKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseManagerLicenseInfo EndDecodeLicense(System.IAsyncResult asyncResult) {
            // Waits for DecodeLicense and rethrows any failure before the result is cast.
            object[] results = this.EndInvoke(asyncResult);
            // Slot zero cast to LicenseManagerLicenseInfo, or null when the reply has no
            // returnval.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public void DecodeLicenseAsync(ManagedObjectReference _this, string licenseKey) {
            // Forwards with a null userState.
            this.DecodeLicenseAsync(_this, licenseKey, null);
        }
        
        /// <remarks/>
        public void DecodeLicenseAsync(ManagedObjectReference _this, string licenseKey, object userState) {
            // One completion delegate per instance for DecodeLicense, created on the first
            // asynchronous call.
            if ((this.DecodeLicenseOperationCompleted == null)) {
                this.DecodeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDecodeLicenseOperationCompleted);
            }
            // Completion is posted through the synchronization context captured when this call
            // started, and userState comes back on it.
            this.InvokeAsync("DecodeLicense", new object[] {
                        _this,
                        licenseKey}, this.DecodeLicenseOperationCompleted, userState);
        }
        
        private void OnDecodeLicenseOperationCompleted(object arg) {
            if ((this.decodeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is wrapped in DecodeLicenseCompletedEventArgs, so the decoded
                // info reaches handlers through that type.
                this.decodeLicenseCompleted(this, new DecodeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue) {
            // Sends four arguments in declared order: _this, licenseKey, labelKey, labelValue. The
            // two label strings share a type, so swapping them would still serialize, but the
            // server would get the key as the value and the value as the key.
            this.Invoke("UpdateLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey,
                        labelValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue, System.AsyncCallback callback, object asyncState) {
            // Same four positional arguments as UpdateLicenseLabel, plus the callback and state
            // for the Begin/End style.
            return this.BeginInvoke("UpdateLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey,
                        labelValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateLicenseLabel(System.IAsyncResult asyncResult) {
            // No value comes back. This call exists to wait for completion and to rethrow any
            // failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue) {
            // Forwards with a null userState.
            this.UpdateLicenseLabelAsync(_this, licenseKey, labelKey, labelValue, null);
        }
        
        /// <remarks/>
        public void UpdateLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue, object userState) {
            // Creates the UpdateLicenseLabel completion delegate once and reuses it.
            if ((this.UpdateLicenseLabelOperationCompleted == null)) {
                this.UpdateLicenseLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseLabelOperationCompleted);
            }
            // Starts the label update in the background; its completion goes to
            // OnUpdateLicenseLabelOperationCompleted.
            this.InvokeAsync("UpdateLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey,
                        labelValue}, this.UpdateLicenseLabelOperationCompleted, userState);
        }
        
        private void OnUpdateLicenseLabelOperationCompleted(object arg) {
            if ((this.updateLicenseLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no result, so handlers get only Error, Cancelled and
                // UserState.
                this.updateLicenseLabelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey) {
            // Three positional arguments. The label is named by labelKey alone, and no value is
            // sent.
            this.Invoke("RemoveLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey, System.AsyncCallback callback, object asyncState) {
            // Begin form of RemoveLicenseLabel with the same argument order.
            return this.BeginInvoke("RemoveLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveLicenseLabel(System.IAsyncResult asyncResult) {
            // Rethrows any failure from RemoveLicenseLabel; there is no result to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey) {
            // Forwards with a null userState.
            this.RemoveLicenseLabelAsync(_this, licenseKey, labelKey, null);
        }
        
        /// <remarks/>
        public void RemoveLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey, object userState) {
            // Lazily creates the RemoveLicenseLabel completion delegate.
            if ((this.RemoveLicenseLabelOperationCompleted == null)) {
                this.RemoveLicenseLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLicenseLabelOperationCompleted);
            }
            // Completion arrives at OnRemoveLicenseLabelOperationCompleted with userState
            // unchanged.
            this.InvokeAsync("RemoveLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey}, this.RemoveLicenseLabelOperationCompleted, userState);
        }
        
        private void OnRemoveLicenseLabelOperationCompleted(object arg) {
            if ((this.removeLicenseLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled removal is reported only through Error and Cancelled on
                // these args.
                this.removeLicenseLabelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryLicenseDataManager(ManagedObjectReference _this) {
            // Only the target reference is sent. The reply's returnval is deserialized as a
            // ManagedObjectReference and handed back unchanged.
            object[] results = this.Invoke("QueryLicenseDataManager", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryLicenseDataManager(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of QueryLicenseDataManager; finish it with EndQueryLicenseDataManager.
            return this.BeginInvoke("QueryLicenseDataManager", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndQueryLicenseDataManager(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot zero cast to ManagedObjectReference, or null if the reply has no returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void QueryLicenseDataManagerAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.QueryLicenseDataManagerAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryLicenseDataManagerAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryLicenseDataManagerOperationCompleted == null)) {
                // Stores the completion delegate so later asynchronous queries reuse it.
                this.QueryLicenseDataManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryLicenseDataManagerOperationCompleted);
            }
            this.InvokeAsync("QueryLicenseDataManager", new object[] {
                        _this}, this.QueryLicenseDataManagerOperationCompleted, userState);
        }
        
        private void OnQueryLicenseDataManagerOperationCompleted(object arg) {
            if ((this.queryLicenseDataManagerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // QueryLicenseDataManagerCompletedEventArgs wraps the Results array, so handlers
                // get the returned reference through that type.
                this.queryLicenseDataManagerCompleted(this, new QueryLicenseDataManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActivateRemoteHardEnforcement(ManagedObjectReference _this, int remoteHardEnforcementTimeout) {
            // The int is written as an element named remoteHardEnforcementTimeout. Being a value
            // type it is always sent, including when it is zero or negative, and this method does
            // not check its range.
            this.Invoke("ActivateRemoteHardEnforcement", new object[] {
                        _this,
                        remoteHardEnforcementTimeout});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActivateRemoteHardEnforcement(ManagedObjectReference _this, int remoteHardEnforcementTimeout, System.AsyncCallback callback, object asyncState) {
            // Same two positional arguments as the synchronous call.
            return this.BeginInvoke("ActivateRemoteHardEnforcement", new object[] {
                        _this,
                        remoteHardEnforcementTimeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndActivateRemoteHardEnforcement(System.IAsyncResult asyncResult) {
            // Rethrows any failure from ActivateRemoteHardEnforcement; nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ActivateRemoteHardEnforcementAsync(ManagedObjectReference _this, int remoteHardEnforcementTimeout) {
            // Forwards with a null userState.
            this.ActivateRemoteHardEnforcementAsync(_this, remoteHardEnforcementTimeout, null);
        }
        
        /// <remarks/>
        public void ActivateRemoteHardEnforcementAsync(ManagedObjectReference _this, int remoteHardEnforcementTimeout, object userState) {
            if ((this.ActivateRemoteHardEnforcementOperationCompleted == null)) {
                // Creates the completion delegate once per instance.
                this.ActivateRemoteHardEnforcementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateRemoteHardEnforcementOperationCompleted);
            }
            this.InvokeAsync("ActivateRemoteHardEnforcement", new object[] {
                        _this,
                        remoteHardEnforcementTimeout}, this.ActivateRemoteHardEnforcementOperationCompleted, userState);
        }
        
        private void OnActivateRemoteHardEnforcementOperationCompleted(object arg) {
            if ((this.activateRemoteHardEnforcementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is defined for this operation, so only Error, Cancelled and UserState
                // reach handlers.
                this.activateRemoteHardEnforcementCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Reload(ManagedObjectReference _this) {
            // Sends only the target reference; the operation declares no return value.
            this.Invoke("Reload", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReload(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of Reload; call EndReload with the returned IAsyncResult.
            return this.BeginInvoke("Reload", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReload(System.IAsyncResult asyncResult) {
            // Waits for Reload and rethrows any failure from it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReloadAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.ReloadAsync(_this, null);
        }
        
        /// <remarks/>
        public void ReloadAsync(ManagedObjectReference _this, object userState) {
            if ((this.ReloadOperationCompleted == null)) {
                // Lazily creates the Reload completion delegate.
                this.ReloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReloadOperationCompleted);
            }
            this.InvokeAsync("Reload", new object[] {
                        _this}, this.ReloadOperationCompleted, userState);
        }
        
        private void OnReloadOperationCompleted(object arg) {
            if ((this.reloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reload completion carries no result, only the error, cancellation flag and
                // caller state.
                this.reloadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference Rename_Task(ManagedObjectReference _this, string newName) {
            // Sends _this and newName in that order. The method returns the reply's returnval
            // reference as soon as the response is read and does not wait on anything that
            // reference names.
            object[] results = this.Invoke("Rename_Task", new object[] {
                        _this,
                        newName});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRename_Task(ManagedObjectReference _this, string newName, System.AsyncCallback callback, object asyncState) {
            // Begin form of Rename_Task with the same two arguments.
            return this.BeginInvoke("Rename_Task", new object[] {
                        _this,
                        newName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRename_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot zero cast to ManagedObjectReference after EndInvoke has rethrown any failure.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void Rename_TaskAsync(ManagedObjectReference _this, string newName) {
            // Forwards with a null userState.
            this.Rename_TaskAsync(_this, newName, null);
        }
        
        /// <remarks/>
        public void Rename_TaskAsync(ManagedObjectReference _this, string newName, object userState) {
            if ((this.Rename_TaskOperationCompleted == null)) {
                // Stores the Rename_Task completion delegate for reuse.
                this.Rename_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRename_TaskOperationCompleted);
            }
            this.InvokeAsync("Rename_Task", new object[] {
                        _this,
                        newName}, this.Rename_TaskOperationCompleted, userState);
        }
        
        private void OnRename_TaskOperationCompleted(object arg) {
            if ((this.rename_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rename_TaskCompletedEventArgs wraps the Results array, so the returned reference
                // reaches handlers through that type.
                this.rename_TaskCompleted(this, new Rename_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference Destroy_Task(ManagedObjectReference _this) {
            // Only the target reference is sent. The returned reference is passed back as is, and
            // the method returns once the response is read.
            object[] results = this.Invoke("Destroy_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDestroy_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of Destroy_Task; finish it with EndDestroy_Task.
            return this.BeginInvoke("Destroy_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndDestroy_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-zero unpacking as the synchronous Destroy_Task.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void Destroy_TaskAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.Destroy_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void Destroy_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.Destroy_TaskOperationCompleted == null)) {
                // Creates the Destroy_Task completion delegate once.
                this.Destroy_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroy_TaskOperationCompleted);
            }
            this.InvokeAsync("Destroy_Task", new object[] {
                        _this}, this.Destroy_TaskOperationCompleted, userState);
        }
        
        private void OnDestroy_TaskOperationCompleted(object arg) {
            if ((this.destroy_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Destroy_TaskCompletedEventArgs carries the Results array so handlers can read
                // the returned reference.
                this.destroy_TaskCompleted(this, new Destroy_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddTag(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("tag")] Tag[] tag) {
            // Because of the XmlElement attribute, each Tag in the array becomes a separate tag
            // element directly inside the request wrapper. An empty or null array sends _this
            // alone.
            this.Invoke("AddTag", new object[] {
                        _this,
                        tag});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTag(ManagedObjectReference _this, Tag[] tag, System.AsyncCallback callback, object asyncState) {
            // Same positional arguments as AddTag, followed by the callback and state.
            return this.BeginInvoke("AddTag", new object[] {
                        _this,
                        tag}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddTag(System.IAsyncResult asyncResult) {
            // Rethrows any failure from AddTag; no value is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddTagAsync(ManagedObjectReference _this, Tag[] tag) {
            // Forwards with a null userState.
            this.AddTagAsync(_this, tag, null);
        }
        
        /// <remarks/>
        public void AddTagAsync(ManagedObjectReference _this, Tag[] tag, object userState) {
            if ((this.AddTagOperationCompleted == null)) {
                // Lazily creates the AddTag completion delegate.
                this.AddTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTagOperationCompleted);
            }
            this.InvokeAsync("AddTag", new object[] {
                        _this,
                        tag}, this.AddTagOperationCompleted, userState);
        }
        
        private void OnAddTagOperationCompleted(object arg) {
            if ((this.addTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AddTag has no result, so its completion reports only error, cancellation and
                // state.
                this.addTagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveTag(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("tag")] Tag[] tag) {
            // Tags are serialized as repeated tag elements, the same way as in AddTag.
            this.Invoke("RemoveTag", new object[] {
                        _this,
                        tag});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveTag(ManagedObjectReference _this, Tag[] tag, System.AsyncCallback callback, object asyncState) {
            // Begin form of RemoveTag with the same argument order.
            return this.BeginInvoke("RemoveTag", new object[] {
                        _this,
                        tag}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveTag(System.IAsyncResult asyncResult) {
            // Waits for RemoveTag and rethrows any failure from it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveTagAsync(ManagedObjectReference _this, Tag[] tag) {
            // Forwards with a null userState.
            this.RemoveTagAsync(_this, tag, null);
        }
        
        /// <remarks/>
        public void RemoveTagAsync(ManagedObjectReference _this, Tag[] tag, object userState) {
            if ((this.RemoveTagOperationCompleted == null)) {
                // Creates the RemoveTag completion delegate once per instance.
                this.RemoveTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveTagOperationCompleted);
            }
            this.InvokeAsync("RemoveTag", new object[] {
                        _this,
                        tag}, this.RemoveTagOperationCompleted, userState);
        }
        
        private void OnRemoveTagOperationCompleted(object arg) {
            if ((this.removeTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see only Error, Cancelled and UserState for a tag removal.
                this.removeTagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyNetwork(ManagedObjectReference _this) {
            // Sends only the target reference and expects no return value.
            this.Invoke("DestroyNetwork", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDestroyNetwork(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of DestroyNetwork; call EndDestroyNetwork with the result.
            return this.BeginInvoke("DestroyNetwork", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDestroyNetwork(System.IAsyncResult asyncResult) {
            // Rethrows any failure from DestroyNetwork; nothing else is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DestroyNetworkAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.DestroyNetworkAsync(_this, null);
        }
        
        /// <remarks/>
        public void DestroyNetworkAsync(ManagedObjectReference _this, object userState) {
            if ((this.DestroyNetworkOperationCompleted == null)) {
                // Stores the DestroyNetwork completion delegate for reuse.
                this.DestroyNetworkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyNetworkOperationCompleted);
            }
            this.InvokeAsync("DestroyNetwork", new object[] {
                        _this}, this.DestroyNetworkOperationCompleted, userState);
        }
        
        private void OnDestroyNetworkOperationCompleted(object arg) {
            if ((this.destroyNetworkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only error, cancellation and caller state are
                // delivered, and the Results array is dropped.
                this.destroyNetworkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
