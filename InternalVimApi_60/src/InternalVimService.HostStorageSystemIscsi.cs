/*
 * Sends host storage requests as SOAP calls through the InternalVimService client: resolving
 * unresolved VMFS volumes, unmounting force-mounted volumes, rescanning HBAs, and changing
 * software iSCSI and iSCSI adapter settings. Each operation has the same shape. A blocking method
 * packs its arguments, in parameter order, into an object array and passes it to the base
 * SoapHttpClientProtocol.Invoke. A Begin/End pair offers the same request in the IAsyncResult
 * pattern. An Async overload pair lazily creates a per-operation SendOrPostCallback field and
 * routes completion through a private On...OperationCompleted handler, which re-raises it as the
 * public ...Completed event. Every request carries _this, the ManagedObjectReference naming the
 * server-side object that carries out the operation.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.CodeDom.Compiler;
using System.Threading;
using InternalVimApi_60;

namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The SOAP action "urn:internalvim25/6.0" goes out with the request, and the request and
        /// response elements use the urn:internalvim25 namespace. Wrapped style nests the
        /// parameters as child elements of an element named after the operation. Literal use
        /// serializes them by XML schema rather than SOAP encoding. A server expecting other names
        /// or namespaces would fail to match the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostUnresolvedVmfsResolutionResult[] ResolveMultipleUnresolvedVmfsVolumes(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("resolutionSpec")] HostUnresolvedVmfsResolutionSpec[] resolutionSpec) {
            // Invoke uses the string to find this method's SOAP metadata, so it must equal the C#
            // method name. The array order must match the declared parameters. The call blocks
            // until the response arrives, and a SOAP fault surfaces as an exception here.
            object[] results = this.Invoke("ResolveMultipleUnresolvedVmfsVolumes", new object[] {
                        _this,
                        resolutionSpec});
            // The response has one "returnval" value, which Invoke places at results[0]. The cast
            // turns it back into the typed array the caller sees.
            return ((HostUnresolvedVmfsResolutionResult[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking and returns the IAsyncResult at once. The
        /// callback runs when the response arrives, and asyncState is available through
        /// IAsyncResult.AsyncState. Each Begin call needs a matching
        /// EndResolveMultipleUnresolvedVmfsVolumes to collect the result.
        /// </summary>
        public System.IAsyncResult BeginResolveMultipleUnresolvedVmfsVolumes(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResolveMultipleUnresolvedVmfsVolumes", new object[] {
                        _this,
                        resolutionSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginResolveMultipleUnresolvedVmfsVolumes.
        /// </summary>
        public HostUnresolvedVmfsResolutionResult[] EndResolveMultipleUnresolvedVmfsVolumes(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the response has not arrived yet and rethrows any failure of the
            // call, so errors from the Begin path appear here, not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Reads results[0] exactly as the blocking overload does, so both paths give the same
            // typed array.
            return ((HostUnresolvedVmfsResolutionResult[])(results[0]));
        }
        
        
        /// <summary>
        /// Passes a null userState, so a caller with several of these calls in flight cannot tell
        /// their completions apart or cancel one by state.
        /// </summary>
        public void ResolveMultipleUnresolvedVmfsVolumesAsync(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec) {
            this.ResolveMultipleUnresolvedVmfsVolumesAsync(_this, resolutionSpec, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once and reports through the
        /// ResolveMultipleUnresolvedVmfsVolumesCompleted event. userState comes back unchanged in
        /// the event arguments and is the key that CancelAsync uses.
        /// </summary>
        public void ResolveMultipleUnresolvedVmfsVolumesAsync(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec, object userState) {
            // The callback delegate is built on the first async call only and reused for every
            // later one, so repeated calls allocate no new delegate.
            if ((this.ResolveMultipleUnresolvedVmfsVolumesOperationCompleted == null)) {
                this.ResolveMultipleUnresolvedVmfsVolumesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResolveMultipleUnresolvedVmfsVolumesOperationCompleted);
            }
            // InvokeAsync starts the request and later runs the stored callback through the
            // synchronization context that was current when the call started, such as a UI thread.
            this.InvokeAsync("ResolveMultipleUnresolvedVmfsVolumes", new object[] {
                        _this,
                        resolutionSpec}, this.ResolveMultipleUnresolvedVmfsVolumesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for every ResolveMultipleUnresolvedVmfsVolumesAsync call. It converts
        /// the base class's generic completion data into the operation's typed event arguments.
        /// </summary>
        private void OnResolveMultipleUnresolvedVmfsVolumesOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any error. A caller must
            // subscribe before starting the call to learn how it ended.
            if ((this.ResolveMultipleUnresolvedVmfsVolumesCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // matches what the base class passes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded so the typed event
                // arguments can expose the returned array alongside the outcome.
                this.ResolveMultipleUnresolvedVmfsVolumesCompleted(this, new ResolveMultipleUnresolvedVmfsVolumesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations. This one takes the same resolutionSpec array but
        /// returns one ManagedObjectReference instead of a result per volume.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ResolveMultipleUnresolvedVmfsVolumesEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("resolutionSpec")] HostUnresolvedVmfsResolutionSpec[] resolutionSpec) {
            // The name string must stay identical to the method name for Invoke's metadata lookup.
            // The arguments keep the _this, resolutionSpec order.
            object[] results = this.Invoke("ResolveMultipleUnresolvedVmfsVolumesEx_Task", new object[] {
                        _this,
                        resolutionSpec});
            // results[0] holds the deserialized returnval, cast to a single ManagedObjectReference
            // that the caller must follow up on the server to see the outcome.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same request. Pair it with
        /// EndResolveMultipleUnresolvedVmfsVolumesEx_Task to get the reference.
        /// </summary>
        public System.IAsyncResult BeginResolveMultipleUnresolvedVmfsVolumesEx_Task(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResolveMultipleUnresolvedVmfsVolumesEx_Task", new object[] {
                        _this,
                        resolutionSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the response is in if it is not yet, and rethrows any failure raised during
        /// the call.
        /// </summary>
        public ManagedObjectReference EndResolveMultipleUnresolvedVmfsVolumesEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form, so both return the same kind of reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void ResolveMultipleUnresolvedVmfsVolumesEx_TaskAsync(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec) {
            this.ResolveMultipleUnresolvedVmfsVolumesEx_TaskAsync(_this, resolutionSpec, null);
        }
        
        /// <summary>
        /// Event-based form reporting through ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompleted.
        /// userState comes back in the event arguments and keys CancelAsync.
        /// </summary>
        public void ResolveMultipleUnresolvedVmfsVolumesEx_TaskAsync(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec, object userState) {
            // The delegate field is filled once and then reused, as with every operation here.
            if ((this.ResolveMultipleUnresolvedVmfsVolumesEx_TaskOperationCompleted == null)) {
                this.ResolveMultipleUnresolvedVmfsVolumesEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResolveMultipleUnresolvedVmfsVolumesEx_TaskOperationCompleted);
            }
            this.InvokeAsync("ResolveMultipleUnresolvedVmfsVolumesEx_Task", new object[] {
                        _this,
                        resolutionSpec}, this.ResolveMultipleUnresolvedVmfsVolumesEx_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns InvokeCompletedEventArgs into the Ex_Task typed event arguments, keeping Results
        /// so the returned reference reaches subscribers.
        /// </summary>
        private void OnResolveMultipleUnresolvedVmfsVolumesEx_TaskOperationCompleted(object arg) {
            // Without a subscriber the outcome, including errors, is discarded.
            if ((this.ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompleted(this, new ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: the response carries no returnval, so there is no return attribute and
        /// no cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnmountForceMountedVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            // The blocking call returns only when the server has answered. Any returned array is
            // ignored because there is no value to hand back, and faults still throw.
            this.Invoke("UnmountForceMountedVmfsVolume", new object[] {
                        _this,
                        vmfsUuid});
        }
        
        /// <summary>
        /// Starts the unmount request without blocking. vmfsUuid travels as a plain string element.
        /// </summary>
        public System.IAsyncResult BeginUnmountForceMountedVmfsVolume(ManagedObjectReference _this, string vmfsUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnmountForceMountedVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <summary>
        /// The only purpose of this call is to wait for the end and rethrow a failure, since there
        /// is no result to return.
        /// </summary>
        public void EndUnmountForceMountedVmfsVolume(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Null-userState shortcut for the event-based unmount.
        /// </summary>
        public void UnmountForceMountedVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid) {
            this.UnmountForceMountedVmfsVolumeAsync(_this, vmfsUuid, null);
        }
        
        /// <summary>
        /// Reports through UnmountForceMountedVmfsVolumeCompleted. The delegate is created on first
        /// use only.
        /// </summary>
        public void UnmountForceMountedVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid, object userState) {
            if ((this.UnmountForceMountedVmfsVolumeOperationCompleted == null)) {
                this.UnmountForceMountedVmfsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountForceMountedVmfsVolumeOperationCompleted);
            }
            this.InvokeAsync("UnmountForceMountedVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, this.UnmountForceMountedVmfsVolumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the unmount completion.
        /// </summary>
        private void OnUnmountForceMountedVmfsVolumeOperationCompleted(object arg) {
            if ((this.UnmountForceMountedVmfsVolumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs carry only error, cancellation and user state.
                // Results are dropped because a void operation has nothing to deliver.
                this.UnmountForceMountedVmfsVolumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Rescan request for one adapter, named by the hbaDevice string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RescanHba(ManagedObjectReference _this, string hbaDevice) {
            // Two-element argument array matching (_this, hbaDevice). Reordering would send the
            // values under the wrong element names.
            this.Invoke("RescanHba", new object[] {
                        _this,
                        hbaDevice});
        }
        
        /// <summary>
        /// Asynchronous start of the single-adapter rescan.
        /// </summary>
        public System.IAsyncResult BeginRescanHba(ManagedObjectReference _this, string hbaDevice, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RescanHba", new object[] {
                        _this,
                        hbaDevice}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and surfaces any failure of the rescan request.
        /// </summary>
        public void EndRescanHba(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void RescanHbaAsync(ManagedObjectReference _this, string hbaDevice) {
            this.RescanHbaAsync(_this, hbaDevice, null);
        }
        
        /// <summary>
        /// Event-based single-adapter rescan, reporting through RescanHbaCompleted.
        /// </summary>
        public void RescanHbaAsync(ManagedObjectReference _this, string hbaDevice, object userState) {
            if ((this.RescanHbaOperationCompleted == null)) {
                this.RescanHbaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRescanHbaOperationCompleted);
            }
            this.InvokeAsync("RescanHba", new object[] {
                        _this,
                        hbaDevice}, this.RescanHbaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other void operations, it forwards only error, cancellation and user state.
        /// </summary>
        private void OnRescanHbaOperationCompleted(object arg) {
            if ((this.RescanHbaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RescanHbaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Whole-host rescan: _this is the only parameter, so no adapter is named.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RescanAllHba(ManagedObjectReference _this) {
            // The argument array has just one element, because the wrapped request element holds
            // only _this.
            this.Invoke("RescanAllHba", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Asynchronous start of the whole-host rescan.
        /// </summary>
        public System.IAsyncResult BeginRescanAllHba(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RescanAllHba", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects completion and rethrows any failure from BeginRescanAllHba.
        /// </summary>
        public void EndRescanAllHba(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void RescanAllHbaAsync(ManagedObjectReference _this) {
            this.RescanAllHbaAsync(_this, null);
        }
        
        /// <summary>
        /// Reports through RescanAllHbaCompleted once the request finishes.
        /// </summary>
        public void RescanAllHbaAsync(ManagedObjectReference _this, object userState) {
            if ((this.RescanAllHbaOperationCompleted == null)) {
                this.RescanAllHbaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRescanAllHbaOperationCompleted);
            }
            this.InvokeAsync("RescanAllHba", new object[] {
                        _this}, this.RescanAllHbaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RescanAllHbaAsync. With no subscriber, the outcome is lost.
        /// </summary>
        private void OnRescanAllHbaOperationCompleted(object arg) {
            if ((this.RescanAllHbaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RescanAllHbaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Switches software iSCSI on or off. The bool serializes as an XML schema boolean, true or
        /// false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSoftwareInternetScsiEnabled(ManagedObjectReference _this, bool enabled) {
            // enabled is boxed into the object array. A false value is still sent, not omitted.
            this.Invoke("UpdateSoftwareInternetScsiEnabled", new object[] {
                        _this,
                        enabled});
        }
        
        /// <summary>
        /// Asynchronous form of the enable/disable request.
        /// </summary>
        public System.IAsyncResult BeginUpdateSoftwareInternetScsiEnabled(ManagedObjectReference _this, bool enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateSoftwareInternetScsiEnabled", new object[] {
                        _this,
                        enabled}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and checks the outcome of the enable/disable request.
        /// </summary>
        public void EndUpdateSoftwareInternetScsiEnabled(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void UpdateSoftwareInternetScsiEnabledAsync(ManagedObjectReference _this, bool enabled) {
            this.UpdateSoftwareInternetScsiEnabledAsync(_this, enabled, null);
        }
        
        /// <summary>
        /// Event-based form reporting through UpdateSoftwareInternetScsiEnabledCompleted.
        /// </summary>
        public void UpdateSoftwareInternetScsiEnabledAsync(ManagedObjectReference _this, bool enabled, object userState) {
            if ((this.UpdateSoftwareInternetScsiEnabledOperationCompleted == null)) {
                this.UpdateSoftwareInternetScsiEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSoftwareInternetScsiEnabledOperationCompleted);
            }
            this.InvokeAsync("UpdateSoftwareInternetScsiEnabled", new object[] {
                        _this,
                        enabled}, this.UpdateSoftwareInternetScsiEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards error, cancellation and user state only, since nothing is returned.
        /// </summary>
        private void OnUpdateSoftwareInternetScsiEnabledOperationCompleted(object arg) {
            if ((this.UpdateSoftwareInternetScsiEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSoftwareInternetScsiEnabledCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends discovery settings for the iSCSI adapter named by iScsiHbaDevice. The properties
        /// object is serialized as a child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInternetScsiDiscoveryProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties) {
            // Argument order (_this, iScsiHbaDevice, discoveryProperties) follows the parameters,
            // which the wrapped request relies on.
            this.Invoke("UpdateInternetScsiDiscoveryProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        discoveryProperties});
        }
        
        /// <summary>
        /// Asynchronous start of the discovery update.
        /// </summary>
        public System.IAsyncResult BeginUpdateInternetScsiDiscoveryProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInternetScsiDiscoveryProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        discoveryProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the discovery update and rethrows any error.
        /// </summary>
        public void EndUpdateInternetScsiDiscoveryProperties(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void UpdateInternetScsiDiscoveryPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties) {
            this.UpdateInternetScsiDiscoveryPropertiesAsync(_this, iScsiHbaDevice, discoveryProperties, null);
        }
        
        /// <summary>
        /// Event-based form reporting through UpdateInternetScsiDiscoveryPropertiesCompleted.
        /// </summary>
        public void UpdateInternetScsiDiscoveryPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties, object userState) {
            if ((this.UpdateInternetScsiDiscoveryPropertiesOperationCompleted == null)) {
                this.UpdateInternetScsiDiscoveryPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInternetScsiDiscoveryPropertiesOperationCompleted);
            }
            this.InvokeAsync("UpdateInternetScsiDiscoveryProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        discoveryProperties}, this.UpdateInternetScsiDiscoveryPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that re-raises discovery-update completion without results.
        /// </summary>
        private void OnUpdateInternetScsiDiscoveryPropertiesOperationCompleted(object arg) {
            if ((this.UpdateInternetScsiDiscoveryPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInternetScsiDiscoveryPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Authentication settings for an adapter. The authentication properties come before
        /// targetSet here, unlike the digest operation below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInternetScsiAuthenticationProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, HostInternetScsiHbaTargetSet targetSet) {
            // The array mirrors the signature: authenticationProperties third, targetSet fourth.
            // Swapping them would send each object under the other's element.
            this.Invoke("UpdateInternetScsiAuthenticationProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        authenticationProperties,
                        targetSet});
        }
        
        /// <summary>
        /// Asynchronous start of the authentication update, using the same argument order.
        /// </summary>
        public System.IAsyncResult BeginUpdateInternetScsiAuthenticationProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, HostInternetScsiHbaTargetSet targetSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInternetScsiAuthenticationProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        authenticationProperties,
                        targetSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the authentication update and surfaces failures.
        /// </summary>
        public void EndUpdateInternetScsiAuthenticationProperties(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void UpdateInternetScsiAuthenticationPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, HostInternetScsiHbaTargetSet targetSet) {
            this.UpdateInternetScsiAuthenticationPropertiesAsync(_this, iScsiHbaDevice, authenticationProperties, targetSet, null);
        }
        
        /// <summary>
        /// Event-based form reporting through UpdateInternetScsiAuthenticationPropertiesCompleted.
        /// </summary>
        public void UpdateInternetScsiAuthenticationPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, HostInternetScsiHbaTargetSet targetSet, object userState) {
            if ((this.UpdateInternetScsiAuthenticationPropertiesOperationCompleted == null)) {
                this.UpdateInternetScsiAuthenticationPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInternetScsiAuthenticationPropertiesOperationCompleted);
            }
            this.InvokeAsync("UpdateInternetScsiAuthenticationProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        authenticationProperties,
                        targetSet}, this.UpdateInternetScsiAuthenticationPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises completion of the authentication update as a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnUpdateInternetScsiAuthenticationPropertiesOperationCompleted(object arg) {
            if ((this.UpdateInternetScsiAuthenticationPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInternetScsiAuthenticationPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Digest settings. Here targetSet precedes digestProperties, the reverse of the
        /// authentication call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInternetScsiDigestProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaDigestProperties digestProperties) {
            // Order is _this, iScsiHbaDevice, targetSet, digestProperties, matching this method's
            // own parameter list.
            this.Invoke("UpdateInternetScsiDigestProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        targetSet,
                        digestProperties});
        }
        
        /// <summary>
        /// Asynchronous start of the digest update.
        /// </summary>
        public System.IAsyncResult BeginUpdateInternetScsiDigestProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaDigestProperties digestProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInternetScsiDigestProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        targetSet,
                        digestProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the digest update and rethrows any error.
        /// </summary>
        public void EndUpdateInternetScsiDigestProperties(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void UpdateInternetScsiDigestPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaDigestProperties digestProperties) {
            this.UpdateInternetScsiDigestPropertiesAsync(_this, iScsiHbaDevice, targetSet, digestProperties, null);
        }
        
        /// <summary>
        /// Event-based form reporting through UpdateInternetScsiDigestPropertiesCompleted.
        /// </summary>
        public void UpdateInternetScsiDigestPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaDigestProperties digestProperties, object userState) {
            if ((this.UpdateInternetScsiDigestPropertiesOperationCompleted == null)) {
                this.UpdateInternetScsiDigestPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInternetScsiDigestPropertiesOperationCompleted);
            }
            this.InvokeAsync("UpdateInternetScsiDigestProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        targetSet,
                        digestProperties}, this.UpdateInternetScsiDigestPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards digest-update completion without results.
        /// </summary>
        private void OnUpdateInternetScsiDigestPropertiesOperationCompleted(object arg) {
            if ((this.UpdateInternetScsiDigestPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInternetScsiDigestPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The options array serializes as repeated "options" elements with no wrapper element. An
        /// empty array therefore sends no option elements at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInternetScsiAdvancedOptions(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, [System.Xml.Serialization.XmlElementAttribute("options")] HostInternetScsiHbaParamValue[] options) {
            // Four-element array in signature order. targetSet again precedes the payload, as in
            // the digest call.
            this.Invoke("UpdateInternetScsiAdvancedOptions", new object[] {
                        _this,
                        iScsiHbaDevice,
                        targetSet,
                        options});
        }
        
        /// <summary>
        /// Asynchronous start of the advanced-options update.
        /// </summary>
        public System.IAsyncResult BeginUpdateInternetScsiAdvancedOptions(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaParamValue[] options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInternetScsiAdvancedOptions", new object[] {
                        _this,
                        iScsiHbaDevice,
                        targetSet,
                        options}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the advanced-options update and surfaces any failure.
        /// </summary>
        public void EndUpdateInternetScsiAdvancedOptions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void UpdateInternetScsiAdvancedOptionsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaParamValue[] options) {
            this.UpdateInternetScsiAdvancedOptionsAsync(_this, iScsiHbaDevice, targetSet, options, null);
        }
        
        /// <summary>
        /// Event-based form reporting through UpdateInternetScsiAdvancedOptionsCompleted.
        /// </summary>
        public void UpdateInternetScsiAdvancedOptionsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaParamValue[] options, object userState) {
            if ((this.UpdateInternetScsiAdvancedOptionsOperationCompleted == null)) {
                this.UpdateInternetScsiAdvancedOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInternetScsiAdvancedOptionsOperationCompleted);
            }
            this.InvokeAsync("UpdateInternetScsiAdvancedOptions", new object[] {
                        _this,
                        iScsiHbaDevice,
                        targetSet,
                        options}, this.UpdateInternetScsiAdvancedOptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises completion of the advanced-options update.
        /// </summary>
        private void OnUpdateInternetScsiAdvancedOptionsOperationCompleted(object arg) {
            if ((this.UpdateInternetScsiAdvancedOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInternetScsiAdvancedOptionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IP settings for the named adapter, sent as one serialized properties object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInternetScsiIPProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties) {
            // Array order (_this, iScsiHbaDevice, ipProperties) must follow the parameters.
            this.Invoke("UpdateInternetScsiIPProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        ipProperties});
        }
        
        /// <summary>
        /// Asynchronous start of the IP update.
        /// </summary>
        public System.IAsyncResult BeginUpdateInternetScsiIPProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInternetScsiIPProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        ipProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the IP update and rethrows any error.
        /// </summary>
        public void EndUpdateInternetScsiIPProperties(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void UpdateInternetScsiIPPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties) {
            this.UpdateInternetScsiIPPropertiesAsync(_this, iScsiHbaDevice, ipProperties, null);
        }
        
        /// <summary>
        /// Event-based form reporting through UpdateInternetScsiIPPropertiesCompleted.
        /// </summary>
        public void UpdateInternetScsiIPPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties, object userState) {
            if ((this.UpdateInternetScsiIPPropertiesOperationCompleted == null)) {
                this.UpdateInternetScsiIPPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInternetScsiIPPropertiesOperationCompleted);
            }
            this.InvokeAsync("UpdateInternetScsiIPProperties", new object[] {
                        _this,
                        iScsiHbaDevice,
                        ipProperties}, this.UpdateInternetScsiIPPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards IP-update completion without results.
        /// </summary>
        private void OnUpdateInternetScsiIPPropertiesOperationCompleted(object arg) {
            if ((this.UpdateInternetScsiIPPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInternetScsiIPPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets the iSCSI name of the adapter given by iScsiHbaDevice. Both values are plain string
        /// elements, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInternetScsiName(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiName) {
            // Blocks until the server answers. Nothing is returned, so success shows only as the
            // call finishing without an exception.
            this.Invoke("UpdateInternetScsiName", new object[] {
                        _this,
                        iScsiHbaDevice,
                        iScsiName});
        }
    }
}
