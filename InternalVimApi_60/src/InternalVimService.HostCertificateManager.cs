/*
 * Client-side SOAP proxy calls for smart-card trust anchors, smart-card authentication, VM
 * autostart, boot devices, host cache and server certificates, all built on the
 * SoapHttpClientProtocol base. Each operation comes in up to three forms that share one wire
 * format: a blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and
 * an event-based Async call through InvokeAsync. For the Async form, a private
 * On...OperationCompleted handler turns the base class's InvokeCompletedEventArgs into the
 * matching ...Completed event. The method-name string given to the base class picks the attributed
 * synchronous method, whose SoapDocumentMethod attribute fixes the SOAP action, namespaces and
 * wrapped literal message shape. The lazily built SendOrPostCallback fields and the completion
 * events are state shared by every call made on one proxy instance.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// InvokeAsync for RemoveSmartCardTrustAnchor calls this handler when the operation
        /// finishes. The base class posts it through the synchronization context that was current
        /// when the Async call started, so subscribers are raised on that context, for example a UI
        /// thread. If nobody has subscribed, the outcome is dropped, and that includes any error.
        /// </summary>
        private void OnRemoveSmartCardTrustAnchorOperationCompleted(object arg) {
            if ((this.RemoveSmartCardTrustAnchorCompleted != null)) {
                // InvokeAsync hands its outcome to this callback as an InvokeCompletedEventArgs,
                // so the cast matches. A fault or transport failure arrives here in Error and is
                // not thrown.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded, in a plain AsyncCompletedEventArgs, and Results is never read.
                this.RemoveSmartCardTrustAnchorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal: the request body is one element named after the operation in
        /// urn:internalvim25, with one child per parameter in declaration order, and the SOAPAction
        /// carries urn:internalvim25/6.0. The Begin and Async forms reach this same metadata
        /// because they pass the same method name string, so renaming this method without changing
        /// those strings breaks them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveSmartCardTrustAnchorByFingerprint(ManagedObjectReference _this, string fingerprint, string digest) {
            // Blocks until the reply arrives, and a SOAP fault from the server is thrown from here
            // as an exception. The array must list the arguments in the same order as this
            // method's parameters, because the base class matches them by position. For example,
            // _this, fingerprint and digest become the first, second and third child elements.
            this.Invoke("RemoveSmartCardTrustAnchorByFingerprint", new object[] {
                        _this,
                        fingerprint,
                        digest});
        }
        
        /// <summary>
        /// Returns at once with an IAsyncResult. If callback is not null, it runs once the reply is
        /// in, and asyncState comes back as that result's AsyncState. The call only finishes when
        /// the result is passed to EndRemoveSmartCardTrustAnchorByFingerprint.
        /// </summary>
        public System.IAsyncResult BeginRemoveSmartCardTrustAnchorByFingerprint(ManagedObjectReference _this, string fingerprint, string digest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveSmartCardTrustAnchorByFingerprint", new object[] {
                        _this,
                        fingerprint,
                        digest}, callback, asyncState);
        }
        
        public void EndRemoveSmartCardTrustAnchorByFingerprint(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any fault or transport
            // error at this point. Calling it matters even though nothing is returned, since
            // otherwise failures go unseen.
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveSmartCardTrustAnchorByFingerprintAsync(ManagedObjectReference _this, string fingerprint, string digest) {
            // Forwards with a null userState, so the completed event reports a null UserState.
            this.RemoveSmartCardTrustAnchorByFingerprintAsync(_this, fingerprint, digest, null);
        }
        
        public void RemoveSmartCardTrustAnchorByFingerprintAsync(ManagedObjectReference _this, string fingerprint, string digest, object userState) {
            // The delegate is created on the first Async call and cached in this field, so later
            // calls on the same proxy reuse one instance that points at the private handler.
            if ((this.RemoveSmartCardTrustAnchorByFingerprintOperationCompleted == null)) {
                this.RemoveSmartCardTrustAnchorByFingerprintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveSmartCardTrustAnchorByFingerprintOperationCompleted);
            }
            // Returns immediately, and the outcome, including errors, comes back only through the
            // completed event. userState is returned in the event args and is also the token the
            // base class's CancelAsync takes to cancel this call.
            this.InvokeAsync("RemoveSmartCardTrustAnchorByFingerprint", new object[] {
                        _this,
                        fingerprint,
                        digest}, this.RemoveSmartCardTrustAnchorByFingerprintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same relay as the other void operations: the completion of
        /// RemoveSmartCardTrustAnchorByFingerprint is reported without any result payload.
        /// </summary>
        private void OnRemoveSmartCardTrustAnchorByFingerprintOperationCompleted(object arg) {
            // Checking the event field first avoids a NullReferenceException when there are no
            // subscribers.
            if ((this.RemoveSmartCardTrustAnchorByFingerprintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveSmartCardTrustAnchorByFingerprintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returnval attribute names the response child that holds the return value. Because it
        /// sits on a string array, each item arrives as its own returnval element with no wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] ListSmartCardTrustAnchors(ManagedObjectReference _this) {
            // The reply is deserialized into an object array with one slot per returned value. For
            // example, a reply holding two returnval elements yields results[0] as a two-element
            // string array.
            object[] results = this.Invoke("ListSmartCardTrustAnchors", new object[] {
                        _this});
            // A fault would already have been thrown by Invoke, so this cast only runs on a
            // successful reply.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same single-child request as the synchronous form, with completion reported
        /// through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginListSmartCardTrustAnchors(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListSmartCardTrustAnchors", new object[] {
                        _this}, callback, asyncState);
        }
        
        public string[] EndListSmartCardTrustAnchors(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same results layout as Invoke, so index 0 again holds the
            // returned list. Errors are rethrown before the cast is reached.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void ListSmartCardTrustAnchorsAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.ListSmartCardTrustAnchorsAsync(_this, null);
        }
        
        public void ListSmartCardTrustAnchorsAsync(ManagedObjectReference _this, object userState) {
            // Lazily creates and caches the completion delegate shared by every
            // ListSmartCardTrustAnchorsAsync call on this proxy.
            if ((this.ListSmartCardTrustAnchorsOperationCompleted == null)) {
                this.ListSmartCardTrustAnchorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListSmartCardTrustAnchorsOperationCompleted);
            }
            // The list is not returned here. Subscribers read it from the completed event's args.
            this.InvokeAsync("ListSmartCardTrustAnchors", new object[] {
                        _this}, this.ListSmartCardTrustAnchorsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler carries the reply payload on to its
        /// subscribers.
        /// </summary>
        private void OnListSmartCardTrustAnchorsOperationCompleted(object arg) {
            if ((this.ListSmartCardTrustAnchorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed into ListSmartCardTrustAnchorsCompletedEventArgs so
                // subscribers can read the returned strings from it, alongside Error, Cancelled
                // and UserState.
                this.ListSmartCardTrustAnchorsCompleted(this, new ListSmartCardTrustAnchorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations here: wrapped literal, with the request element and
        /// the SOAPAction taken from this attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableSmartCardAuthentication(ManagedObjectReference _this) {
            // Only the target reference is sent, so the request element has a single child, and
            // the void reply is not read.
            this.Invoke("DisableSmartCardAuthentication", new object[] {
                        _this});
        }
        
        /// <summary>
        /// The Begin form must be matched by EndDisableSmartCardAuthentication with the returned
        /// IAsyncResult for errors to surface.
        /// </summary>
        public System.IAsyncResult BeginDisableSmartCardAuthentication(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableSmartCardAuthentication", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndDisableSmartCardAuthentication(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the remote call, and otherwise just completes it.
            this.EndInvoke(asyncResult);
        }
        
        public void DisableSmartCardAuthenticationAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.DisableSmartCardAuthenticationAsync(_this, null);
        }
        
        public void DisableSmartCardAuthenticationAsync(ManagedObjectReference _this, object userState) {
            if ((this.DisableSmartCardAuthenticationOperationCompleted == null)) {
                // Built once and cached for reuse across DisableSmartCardAuthenticationAsync
                // calls.
                this.DisableSmartCardAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableSmartCardAuthenticationOperationCompleted);
            }
            // Completion is reported only through DisableSmartCardAuthenticationCompleted, on the
            // context captured at this call.
            this.InvokeAsync("DisableSmartCardAuthentication", new object[] {
                        _this}, this.DisableSmartCardAuthenticationOperationCompleted, userState);
        }
        
        private void OnDisableSmartCardAuthenticationOperationCompleted(object arg) {
            // No subscribers means the outcome, including any error, is discarded.
            if ((this.DisableSmartCardAuthenticationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so a plain AsyncCompletedEventArgs is enough.
                this.DisableSmartCardAuthenticationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal with the versioned action, like the other operations, and here the
        /// request has two children, _this then spec.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec) {
            // spec is serialized by XmlSerializer according to the mapping of the
            // HostAutoStartManagerConfig type, and becomes the second child element after _this.
            this.Invoke("ReconfigureAutostart", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Same two-argument payload as the blocking form. callback and asyncState are kept out of
        /// the SOAP message.
        /// </summary>
        public System.IAsyncResult BeginReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureAutostart", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public void EndReconfigureAutostart(System.IAsyncResult asyncResult) {
            // Surfaces the outcome of the reconfiguration as an exception or a normal return.
            this.EndInvoke(asyncResult);
        }
        
        public void ReconfigureAutostartAsync(ManagedObjectReference _this, HostAutoStartManagerConfig spec) {
            // Forwards with a null userState.
            this.ReconfigureAutostartAsync(_this, spec, null);
        }
        
        public void ReconfigureAutostartAsync(ManagedObjectReference _this, HostAutoStartManagerConfig spec, object userState) {
            if ((this.ReconfigureAutostartOperationCompleted == null)) {
                // Lazily creates the shared completion delegate for ReconfigureAutostartAsync.
                this.ReconfigureAutostartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureAutostartOperationCompleted);
            }
            // The spec object is handed to the base class, which serializes it when the request is
            // sent.
            this.InvokeAsync("ReconfigureAutostart", new object[] {
                        _this,
                        spec}, this.ReconfigureAutostartOperationCompleted, userState);
        }
        
        private void OnReconfigureAutostartOperationCompleted(object arg) {
            // Raises ReconfigureAutostartCompleted only when there are subscribers.
            if ((this.ReconfigureAutostartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to pass on, so only the status fields are forwarded.
                this.ReconfigureAutostartCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target reference and returns nothing, the same message shape as
        /// AutoStartPowerOff below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutoStartPowerOn(ManagedObjectReference _this) {
            // A blocking call: the reply is awaited but not read.
            this.Invoke("AutoStartPowerOn", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begin form, to be paired with EndAutoStartPowerOn.
        /// </summary>
        public System.IAsyncResult BeginAutoStartPowerOn(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AutoStartPowerOn", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndAutoStartPowerOn(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the power-on request.
            this.EndInvoke(asyncResult);
        }
        
        public void AutoStartPowerOnAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.AutoStartPowerOnAsync(_this, null);
        }
        
        public void AutoStartPowerOnAsync(ManagedObjectReference _this, object userState) {
            if ((this.AutoStartPowerOnOperationCompleted == null)) {
                // Cached completion delegate for AutoStartPowerOnAsync.
                this.AutoStartPowerOnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoStartPowerOnOperationCompleted);
            }
            // Returns at once, and the outcome arrives through AutoStartPowerOnCompleted.
            this.InvokeAsync("AutoStartPowerOn", new object[] {
                        _this}, this.AutoStartPowerOnOperationCompleted, userState);
        }
        
        private void OnAutoStartPowerOnOperationCompleted(object arg) {
            // Skips the event when nothing is subscribed.
            if ((this.AutoStartPowerOnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only the completion status, since the operation is void.
                this.AutoStartPowerOnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same one-argument, void shape as AutoStartPowerOn, under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutoStartPowerOff(ManagedObjectReference _this) {
            // A blocking call whose reply carries no value.
            this.Invoke("AutoStartPowerOff", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begin form, to be paired with EndAutoStartPowerOff.
        /// </summary>
        public System.IAsyncResult BeginAutoStartPowerOff(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AutoStartPowerOff", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndAutoStartPowerOff(System.IAsyncResult asyncResult) {
            // Completes the asynchronous call and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        public void AutoStartPowerOffAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.AutoStartPowerOffAsync(_this, null);
        }
        
        public void AutoStartPowerOffAsync(ManagedObjectReference _this, object userState) {
            if ((this.AutoStartPowerOffOperationCompleted == null)) {
                // Cached completion delegate for AutoStartPowerOffAsync.
                this.AutoStartPowerOffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoStartPowerOffOperationCompleted);
            }
            // Returns at once, and the outcome arrives through AutoStartPowerOffCompleted.
            this.InvokeAsync("AutoStartPowerOff", new object[] {
                        _this}, this.AutoStartPowerOffOperationCompleted, userState);
        }
        
        private void OnAutoStartPowerOffOperationCompleted(object arg) {
            // Raises the event only when it has subscribers.
            if ((this.AutoStartPowerOffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only Error, Cancelled and UserState.
                this.AutoStartPowerOffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply's returnval element is deserialized as a HostBootDeviceInfo object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostBootDeviceInfo QueryBootDevices(ManagedObjectReference _this) {
            // Sends just the target reference.
            object[] results = this.Invoke("QueryBootDevices", new object[] {
                        _this});
            // Index 0 holds the deserialized returnval and is cast to the declared return type.
            return ((HostBootDeviceInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryBootDevices(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form. EndQueryBootDevices yields the boot device info.
            return this.BeginInvoke("QueryBootDevices", new object[] {
                        _this}, callback, asyncState);
        }
        
        public HostBootDeviceInfo EndQueryBootDevices(System.IAsyncResult asyncResult) {
            // The results array has the same layout as in the blocking call, so slot 0 is the
            // return value.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostBootDeviceInfo)(results[0]));
        }
        
        public void QueryBootDevicesAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.QueryBootDevicesAsync(_this, null);
        }
        
        public void QueryBootDevicesAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryBootDevicesOperationCompleted == null)) {
                // Cached completion delegate for QueryBootDevicesAsync.
                this.QueryBootDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryBootDevicesOperationCompleted);
            }
            // The result reaches subscribers through QueryBootDevicesCompletedEventArgs, not
            // through a return value.
            this.InvokeAsync("QueryBootDevices", new object[] {
                        _this}, this.QueryBootDevicesOperationCompleted, userState);
        }
        
        private void OnQueryBootDevicesOperationCompleted(object arg) {
            // With no subscribers, the fetched boot device info is discarded.
            if ((this.QueryBootDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed along so the typed event args can expose the returned
                // HostBootDeviceInfo.
                this.QueryBootDevicesCompleted(this, new QueryBootDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-child request: the target reference, then key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateBootDevice(ManagedObjectReference _this, string key) {
            // Sends key as a string element after _this, and the void reply is not read.
            this.Invoke("UpdateBootDevice", new object[] {
                        _this,
                        key});
        }
        
        public System.IAsyncResult BeginUpdateBootDevice(ManagedObjectReference _this, string key, System.AsyncCallback callback, object asyncState) {
            // Begin form carrying the same two arguments.
            return this.BeginInvoke("UpdateBootDevice", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        public void EndUpdateBootDevice(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the remote update.
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateBootDeviceAsync(ManagedObjectReference _this, string key) {
            // Forwards with a null userState.
            this.UpdateBootDeviceAsync(_this, key, null);
        }
        
        public void UpdateBootDeviceAsync(ManagedObjectReference _this, string key, object userState) {
            if ((this.UpdateBootDeviceOperationCompleted == null)) {
                // Cached completion delegate for UpdateBootDeviceAsync.
                this.UpdateBootDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBootDeviceOperationCompleted);
            }
            // Returns at once, and the outcome arrives through UpdateBootDeviceCompleted.
            this.InvokeAsync("UpdateBootDevice", new object[] {
                        _this,
                        key}, this.UpdateBootDeviceOperationCompleted, userState);
        }
        
        private void OnUpdateBootDeviceOperationCompleted(object arg) {
            // Raises the event only when it has subscribers.
            if ((this.UpdateBootDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so no results are forwarded.
                this.UpdateBootDeviceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a ManagedObjectReference read from the returnval element, not a configuration
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureHostCache_Task(ManagedObjectReference _this, HostCacheConfigurationSpec spec) {
            // Sends the target and the HostCacheConfigurationSpec, and the reply holds a single
            // object reference.
            object[] results = this.Invoke("ConfigureHostCache_Task", new object[] {
                        _this,
                        spec});
            // The caller receives only this reference. Anything it refers to must be looked up
            // through other calls.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginConfigureHostCache_Task(ManagedObjectReference _this, HostCacheConfigurationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begin form. EndConfigureHostCache_Task returns the reference.
            return this.BeginInvoke("ConfigureHostCache_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndConfigureHostCache_Task(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault before slot 0 is cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ConfigureHostCache_TaskAsync(ManagedObjectReference _this, HostCacheConfigurationSpec spec) {
            // Forwards with a null userState.
            this.ConfigureHostCache_TaskAsync(_this, spec, null);
        }
        
        public void ConfigureHostCache_TaskAsync(ManagedObjectReference _this, HostCacheConfigurationSpec spec, object userState) {
            if ((this.ConfigureHostCache_TaskOperationCompleted == null)) {
                // Cached completion delegate for ConfigureHostCache_TaskAsync.
                this.ConfigureHostCache_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureHostCache_TaskOperationCompleted);
            }
            // The returned reference is delivered only through
            // ConfigureHostCache_TaskCompletedEventArgs.
            this.InvokeAsync("ConfigureHostCache_Task", new object[] {
                        _this,
                        spec}, this.ConfigureHostCache_TaskOperationCompleted, userState);
        }
        
        private void OnConfigureHostCache_TaskOperationCompleted(object arg) {
            // With no subscribers, the returned reference is lost.
            if ((this.ConfigureHostCache_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along so the typed args can expose the reference.
                this.ConfigureHostCache_TaskCompleted(this, new ConfigureHostCache_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The flag is sent as an xsd boolean element, and the reply's returnval is read as a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string GenerateCertificateSigningRequest(ManagedObjectReference _this, bool useIpAddressAsCommonName) {
            // useIpAddressAsCommonName is boxed into the argument array and serialized as true or
            // false.
            object[] results = this.Invoke("GenerateCertificateSigningRequest", new object[] {
                        _this,
                        useIpAddressAsCommonName});
            // The string in slot 0 is returned as received, with no parsing or checks here.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGenerateCertificateSigningRequest(ManagedObjectReference _this, bool useIpAddressAsCommonName, System.AsyncCallback callback, object asyncState) {
            // Begin form. EndGenerateCertificateSigningRequest yields the string.
            return this.BeginInvoke("GenerateCertificateSigningRequest", new object[] {
                        _this,
                        useIpAddressAsCommonName}, callback, asyncState);
        }
        
        public string EndGenerateCertificateSigningRequest(System.IAsyncResult asyncResult) {
            // Same layout as the blocking call: slot 0 is the returned string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GenerateCertificateSigningRequestAsync(ManagedObjectReference _this, bool useIpAddressAsCommonName) {
            // Forwards with a null userState.
            this.GenerateCertificateSigningRequestAsync(_this, useIpAddressAsCommonName, null);
        }
        
        public void GenerateCertificateSigningRequestAsync(ManagedObjectReference _this, bool useIpAddressAsCommonName, object userState) {
            if ((this.GenerateCertificateSigningRequestOperationCompleted == null)) {
                // Cached completion delegate for GenerateCertificateSigningRequestAsync.
                this.GenerateCertificateSigningRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateCertificateSigningRequestOperationCompleted);
            }
            // The returned string arrives through GenerateCertificateSigningRequestCompleted.
            this.InvokeAsync("GenerateCertificateSigningRequest", new object[] {
                        _this,
                        useIpAddressAsCommonName}, this.GenerateCertificateSigningRequestOperationCompleted, userState);
        }
        
        private void OnGenerateCertificateSigningRequestOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.GenerateCertificateSigningRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed event args can expose the string.
                this.GenerateCertificateSigningRequestCompleted(this, new GenerateCertificateSigningRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same reply shape as GenerateCertificateSigningRequest, but the request carries a string
        /// distinguishedName where that one carries a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string GenerateCertificateSigningRequestByDn(ManagedObjectReference _this, string distinguishedName) {
            // distinguishedName is sent unchanged as a string element, and nothing here checks its
            // format.
            object[] results = this.Invoke("GenerateCertificateSigningRequestByDn", new object[] {
                        _this,
                        distinguishedName});
            // Returns slot 0 cast to string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGenerateCertificateSigningRequestByDn(ManagedObjectReference _this, string distinguishedName, System.AsyncCallback callback, object asyncState) {
            // Begin form. EndGenerateCertificateSigningRequestByDn yields the string.
            return this.BeginInvoke("GenerateCertificateSigningRequestByDn", new object[] {
                        _this,
                        distinguishedName}, callback, asyncState);
        }
        
        public string EndGenerateCertificateSigningRequestByDn(System.IAsyncResult asyncResult) {
            // Errors rethrow before slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GenerateCertificateSigningRequestByDnAsync(ManagedObjectReference _this, string distinguishedName) {
            // Forwards with a null userState.
            this.GenerateCertificateSigningRequestByDnAsync(_this, distinguishedName, null);
        }
        
        public void GenerateCertificateSigningRequestByDnAsync(ManagedObjectReference _this, string distinguishedName, object userState) {
            if ((this.GenerateCertificateSigningRequestByDnOperationCompleted == null)) {
                // Cached completion delegate for GenerateCertificateSigningRequestByDnAsync.
                this.GenerateCertificateSigningRequestByDnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateCertificateSigningRequestByDnOperationCompleted);
            }
            // The result is delivered through GenerateCertificateSigningRequestByDnCompleted.
            this.InvokeAsync("GenerateCertificateSigningRequestByDn", new object[] {
                        _this,
                        distinguishedName}, this.GenerateCertificateSigningRequestByDnOperationCompleted, userState);
        }
        
        private void OnGenerateCertificateSigningRequestByDnOperationCompleted(object arg) {
            // Raises the event only when there are subscribers.
            if ((this.GenerateCertificateSigningRequestByDnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along so subscribers can read the returned string.
                this.GenerateCertificateSigningRequestByDnCompleted(this, new GenerateCertificateSigningRequestByDnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-child request, _this then cert, with a void reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InstallServerCertificate(ManagedObjectReference _this, string cert) {
            // cert goes out as a single string element, and the reply is awaited but not read.
            this.Invoke("InstallServerCertificate", new object[] {
                        _this,
                        cert});
        }
        
        public System.IAsyncResult BeginInstallServerCertificate(ManagedObjectReference _this, string cert, System.AsyncCallback callback, object asyncState) {
            // Begin form carrying the same two arguments.
            return this.BeginInvoke("InstallServerCertificate", new object[] {
                        _this,
                        cert}, callback, asyncState);
        }
        
        public void EndInstallServerCertificate(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the install.
            this.EndInvoke(asyncResult);
        }
        
        public void InstallServerCertificateAsync(ManagedObjectReference _this, string cert) {
            // Forwards with a null userState.
            this.InstallServerCertificateAsync(_this, cert, null);
        }
        
        public void InstallServerCertificateAsync(ManagedObjectReference _this, string cert, object userState) {
            if ((this.InstallServerCertificateOperationCompleted == null)) {
                // Cached completion delegate for InstallServerCertificateAsync.
                this.InstallServerCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallServerCertificateOperationCompleted);
            }
            // Returns at once, and the outcome arrives through InstallServerCertificateCompleted.
            this.InvokeAsync("InstallServerCertificate", new object[] {
                        _this,
                        cert}, this.InstallServerCertificateOperationCompleted, userState);
        }
        
        private void OnInstallServerCertificateOperationCompleted(object arg) {
            // Raises the event only when it has subscribers.
            if ((this.InstallServerCertificateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void, so only the completion status is forwarded.
                this.InstallServerCertificateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attributes flatten each array into repeated caCert and caCrl elements
        /// with no wrapper. For example, two certificates and an empty CRL array send two caCert
        /// elements and no caCrl element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReplaceCACertificatesAndCRLs(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("caCert")] string[] caCert, [System.Xml.Serialization.XmlElementAttribute("caCrl")] string[] caCrl) {
            // Both arrays are sent in one request, caCert elements first and then caCrl, after
            // _this.
            this.Invoke("ReplaceCACertificatesAndCRLs", new object[] {
                        _this,
                        caCert,
                        caCrl});
        }
        
        /// <summary>
        /// These parameters carry no XmlElement attributes, but the element names still come from
        /// the attributed synchronous method, which is found by the method name string.
        /// </summary>
        public System.IAsyncResult BeginReplaceCACertificatesAndCRLs(ManagedObjectReference _this, string[] caCert, string[] caCrl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReplaceCACertificatesAndCRLs", new object[] {
                        _this,
                        caCert,
                        caCrl}, callback, asyncState);
        }
        
        public void EndReplaceCACertificatesAndCRLs(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the replacement.
            this.EndInvoke(asyncResult);
        }
        
        public void ReplaceCACertificatesAndCRLsAsync(ManagedObjectReference _this, string[] caCert, string[] caCrl) {
            // Forwards with a null userState.
            this.ReplaceCACertificatesAndCRLsAsync(_this, caCert, caCrl, null);
        }
        
        public void ReplaceCACertificatesAndCRLsAsync(ManagedObjectReference _this, string[] caCert, string[] caCrl, object userState) {
            if ((this.ReplaceCACertificatesAndCRLsOperationCompleted == null)) {
                // Cached completion delegate for ReplaceCACertificatesAndCRLsAsync.
                this.ReplaceCACertificatesAndCRLsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplaceCACertificatesAndCRLsOperationCompleted);
            }
            // The arrays are handed to the base class as they stand and serialized when the
            // request is sent.
            this.InvokeAsync("ReplaceCACertificatesAndCRLs", new object[] {
                        _this,
                        caCert,
                        caCrl}, this.ReplaceCACertificatesAndCRLsOperationCompleted, userState);
        }
        
        private void OnReplaceCACertificatesAndCRLsOperationCompleted(object arg) {
            // Raises the event only when it has subscribers.
            if ((this.ReplaceCACertificatesAndCRLsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void, so only Error, Cancelled and UserState are forwarded.
                this.ReplaceCACertificatesAndCRLsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the target reference, and the reply carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotifyAffectedServices(ManagedObjectReference _this) {
            // Blocks until the server replies, and throws on a fault.
            this.Invoke("NotifyAffectedServices", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginNotifyAffectedServices(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form, to be paired with EndNotifyAffectedServices.
            return this.BeginInvoke("NotifyAffectedServices", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndNotifyAffectedServices(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        public void NotifyAffectedServicesAsync(ManagedObjectReference _this) {
            // Forwards with a null userState, so any completion reported for this call carries a
            // null UserState.
            this.NotifyAffectedServicesAsync(_this, null);
        }
    }
}
