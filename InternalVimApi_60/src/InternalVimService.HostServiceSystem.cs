/*
 * Client-side SOAP calls for operations on server-side managed objects: PCI passthrough
 * configuration, power policy, host services, the SNMP agent, and disk partition layout. Most
 * operations come in five forms that share one wire format: a blocking method that wraps Invoke, a
 * Begin/End pair for the IAsyncResult pattern, two event-based Async overloads, and a private
 * completion handler. Every form passes the same method name and the same ordered argument array,
 * so the blocking method's SOAP and XML attributes define the request for all of them. The
 * event-based path keeps per-operation state in a SendOrPostCallback field, created on first use,
 * and in a completion event field that the private handler raises. A Begin call must be finished
 * by its matching End call with the IAsyncResult that Begin returned.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an event-based Refresh call finishes, on the callback path set up by
        /// InvokeAsync, and turns the framework's completion data into the Refresh completion
        /// event.
        /// </summary>
        private void OnRefreshOperationCompleted(object arg) {
            // With no handler attached, the finished call's outcome, including any error, is
            // discarded here and reported nowhere else.
            if ((this.refreshCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // matches what the framework passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded; Error is null when the call succeeded.
                this.refreshCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void UpdatePassthruConfig(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("config")] HostPciPassthruConfig[] config) {
            // Invoke uses this string to find this method's SOAP metadata, so it must match the
            // method name; the array order must match the parameter order. The attribute's first
            // argument is sent as the SOAPAction header, and the config array goes out as repeated
            // config elements with no wrapper, so three entries become three config elements. The
            // call blocks until the response arrives, and a SOAP fault from the server is thrown
            // as a SoapException.
            this.Invoke("UpdatePassthruConfig", new object[] {
                        _this,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePassthruConfig(ManagedObjectReference _this, HostPciPassthruConfig[] config, System.AsyncCallback callback, object asyncState) {
            // Sends the same request as the blocking method but returns at once. The callback runs
            // when the response arrives, and asyncState comes back on the returned IAsyncResult.
            return this.BeginInvoke("UpdatePassthruConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePassthruConfig(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginUpdatePassthruConfig; blocks until that call
            // is done and rethrows any error it raised. There is no return value, so the result
            // array is dropped.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePassthruConfigAsync(ManagedObjectReference _this, HostPciPassthruConfig[] config) {
            // Passes a null user state, so the completion event reports a null UserState.
            this.UpdatePassthruConfigAsync(_this, config, null);
        }
        
        /// <remarks/>
        public void UpdatePassthruConfigAsync(ManagedObjectReference _this, HostPciPassthruConfig[] config, object userState) {
            // The callback delegate is built on the first call and kept in the field, so later
            // calls reuse it and do not allocate a new one each time.
            if ((this.UpdatePassthruConfigOperationCompleted == null)) {
                this.UpdatePassthruConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePassthruConfigOperationCompleted);
            }
            // Returns at once. When the call ends, the framework posts the stored callback to the
            // synchronization context that was current when this method ran, which on a UI thread
            // means the handler runs on that thread.
            this.InvokeAsync("UpdatePassthruConfig", new object[] {
                        _this,
                        config}, this.UpdatePassthruConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdatePassthruConfigAsync, reached through the callback field
        /// that UpdatePassthruConfigAsync sets up.
        /// </summary>
        private void OnUpdatePassthruConfigOperationCompleted(object arg) {
            // No subscriber means the outcome, including a failure, is dropped.
            if ((this.updatePassthruConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so plain AsyncCompletedEventArgs carry the error, cancellation
                // flag and caller's state.
                this.updatePassthruConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void ConfigurePowerPolicy(ManagedObjectReference _this, int key) {
            // The parameter names become element names on the wire, so a key of 2 is sent as a key
            // element holding 2 next to the _this element. Renaming either parameter would change
            // the XML the server receives.
            this.Invoke("ConfigurePowerPolicy", new object[] {
                        _this,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfigurePowerPolicy(ManagedObjectReference _this, int key, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the same ConfigurePowerPolicy request; it must be finished
            // with EndConfigurePowerPolicy.
            return this.BeginInvoke("ConfigurePowerPolicy", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndConfigurePowerPolicy(System.IAsyncResult asyncResult) {
            // Blocks until the matching Begin call is done; a server fault or transport error is
            // rethrown here, not in Begin.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ConfigurePowerPolicyAsync(ManagedObjectReference _this, int key) {
            // Convenience overload with a null user state.
            this.ConfigurePowerPolicyAsync(_this, key, null);
        }
        
        /// <remarks/>
        public void ConfigurePowerPolicyAsync(ManagedObjectReference _this, int key, object userState) {
            // Created once and reused by every later ConfigurePowerPolicyAsync call on this
            // instance.
            if ((this.ConfigurePowerPolicyOperationCompleted == null)) {
                this.ConfigurePowerPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigurePowerPolicyOperationCompleted);
            }
            // The key is boxed into the argument array in the same position the blocking method
            // declares it.
            this.InvokeAsync("ConfigurePowerPolicy", new object[] {
                        _this,
                        key}, this.ConfigurePowerPolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion data into the ConfigurePowerPolicy completion event.
        /// </summary>
        private void OnConfigurePowerPolicyOperationCompleted(object arg) {
            // Skips raising anything when no handler is attached.
            if ((this.configurePowerPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the caller's userState through unchanged so the handler can tell
                // concurrent calls apart.
                this.configurePowerPolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void UpdateServicePolicy(ManagedObjectReference _this, string id, string policy) {
            // Three parts in declaration order: the target reference, then id, then policy, each
            // sent as an element named after its parameter.
            this.Invoke("UpdateServicePolicy", new object[] {
                        _this,
                        id,
                        policy});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateServicePolicy(ManagedObjectReference _this, string id, string policy, System.AsyncCallback callback, object asyncState) {
            // Same three arguments in the same order as the blocking method; callback and
            // asyncState are not sent to the server.
            return this.BeginInvoke("UpdateServicePolicy", new object[] {
                        _this,
                        id,
                        policy}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateServicePolicy(System.IAsyncResult asyncResult) {
            // The result array is ignored because the operation declares no return value; errors
            // still surface here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateServicePolicyAsync(ManagedObjectReference _this, string id, string policy) {
            // Forwards with a null user state.
            this.UpdateServicePolicyAsync(_this, id, policy, null);
        }
        
        /// <remarks/>
        public void UpdateServicePolicyAsync(ManagedObjectReference _this, string id, string policy, object userState) {
            // Lazy one-time creation of the callback that routes completion to
            // OnUpdateServicePolicyOperationCompleted.
            if ((this.UpdateServicePolicyOperationCompleted == null)) {
                this.UpdateServicePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServicePolicyOperationCompleted);
            }
            // The userState given here is the object that HttpWebClientProtocol.CancelAsync would
            // accept to cancel this call, and it comes back in the completion event.
            this.InvokeAsync("UpdateServicePolicy", new object[] {
                        _this,
                        id,
                        policy}, this.UpdateServicePolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for UpdateServicePolicyAsync.
        /// </summary>
        private void OnUpdateServicePolicyOperationCompleted(object arg) {
            // The event is raised only if something has subscribed.
            if ((this.updateServicePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the server returned a fault or the request failed; Cancelled
                // is true after a cancellation.
                this.updateServicePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void StartService(ManagedObjectReference _this, string id) {
            // Sends the target reference and the id string; the call blocks and returns nothing,
            // so success shows only as the absence of an exception.
            this.Invoke("StartService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStartService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Starts the StartService request without blocking; pair it with EndStartService.
            return this.BeginInvoke("StartService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStartService(System.IAsyncResult asyncResult) {
            // Waits for and completes the call begun by BeginStartService, rethrowing any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StartServiceAsync(ManagedObjectReference _this, string id) {
            // Overload without caller state.
            this.StartServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void StartServiceAsync(ManagedObjectReference _this, string id, object userState) {
            // Builds the completion callback on the first StartServiceAsync call only.
            if ((this.StartServiceOperationCompleted == null)) {
                this.StartServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartServiceOperationCompleted);
            }
            // The argument array must match the blocking method's parameter list exactly, because
            // that method's metadata drives serialization.
            this.InvokeAsync("StartService", new object[] {
                        _this,
                        id}, this.StartServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler reached through StartServiceOperationCompleted.
        /// </summary>
        private void OnStartServiceOperationCompleted(object arg) {
            // A missing subscriber silently drops the result.
            if ((this.startServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state; there is no payload for this void
                // operation.
                this.startServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void StopService(ManagedObjectReference _this, string id) {
            // Same shape as StartService: a target reference and an id, sent under the StopService
            // request element.
            this.Invoke("StopService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStopService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of StopService; the returned IAsyncResult is the handle
            // EndStopService needs.
            return this.BeginInvoke("StopService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStopService(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginStopService; rethrows errors from the call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StopServiceAsync(ManagedObjectReference _this, string id) {
            // Null user state overload.
            this.StopServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void StopServiceAsync(ManagedObjectReference _this, string id, object userState) {
            // One-time creation of the StopService completion callback.
            if ((this.StopServiceOperationCompleted == null)) {
                this.StopServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopServiceOperationCompleted);
            }
            // Queues the request; completion comes back through the stored callback.
            this.InvokeAsync("StopService", new object[] {
                        _this,
                        id}, this.StopServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for StopServiceAsync.
        /// </summary>
        private void OnStopServiceOperationCompleted(object arg) {
            // Nothing is raised when no handler is registered.
            if ((this.stopServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for subscribers; UserState is whatever StopServiceAsync
                // received.
                this.stopServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void RestartService(ManagedObjectReference _this, string id) {
            // Same argument shape as StartService and StopService; the method name string selects
            // which server operation runs.
            this.Invoke("RestartService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestartService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form; finish with EndRestartService.
            return this.BeginInvoke("RestartService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestartService(System.IAsyncResult asyncResult) {
            // Completes the RestartService call and surfaces any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestartServiceAsync(ManagedObjectReference _this, string id) {
            // Forwards with a null user state.
            this.RestartServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void RestartServiceAsync(ManagedObjectReference _this, string id, object userState) {
            // Reuses the completion delegate once created.
            if ((this.RestartServiceOperationCompleted == null)) {
                this.RestartServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestartServiceOperationCompleted);
            }
            // Same argument order as RestartService.
            this.InvokeAsync("RestartService", new object[] {
                        _this,
                        id}, this.RestartServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RestartServiceAsync.
        /// </summary>
        private void OnRestartServiceOperationCompleted(object arg) {
            // Skips when no subscriber is present.
            if ((this.restartServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome with no result payload.
                this.restartServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void UninstallService(ManagedObjectReference _this, string id) {
            // Sends the target and id; as with the other void operations, a failure surfaces only
            // as an exception.
            this.Invoke("UninstallService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUninstallService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Non-blocking UninstallService request.
            return this.BeginInvoke("UninstallService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUninstallService(System.IAsyncResult asyncResult) {
            // Ends the UninstallService call and rethrows its failure, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UninstallServiceAsync(ManagedObjectReference _this, string id) {
            // Null user state overload.
            this.UninstallServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void UninstallServiceAsync(ManagedObjectReference _this, string id, object userState) {
            // Lazily creates the UninstallService completion callback.
            if ((this.UninstallServiceOperationCompleted == null)) {
                this.UninstallServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUninstallServiceOperationCompleted);
            }
            // Starts the event-based call with the stored callback.
            this.InvokeAsync("UninstallService", new object[] {
                        _this,
                        id}, this.UninstallServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for UninstallServiceAsync.
        /// </summary>
        private void OnUninstallServiceOperationCompleted(object arg) {
            // With no handler attached, the outcome is lost.
            if ((this.uninstallServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and state to subscribers.
                this.uninstallServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void RefreshServices(ManagedObjectReference _this) {
            // Takes only the target reference, so the argument array has a single element.
            this.Invoke("RefreshServices", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshServices(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Single-argument asynchronous form of RefreshServices.
            return this.BeginInvoke("RefreshServices", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshServices(System.IAsyncResult asyncResult) {
            // Completes the RefreshServices call; errors are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshServicesAsync(ManagedObjectReference _this) {
            // Forwards with a null user state.
            this.RefreshServicesAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshServicesAsync(ManagedObjectReference _this, object userState) {
            // One-time creation of the RefreshServices callback.
            if ((this.RefreshServicesOperationCompleted == null)) {
                this.RefreshServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshServicesOperationCompleted);
            }
            // The one-element array mirrors the blocking method's single parameter.
            this.InvokeAsync("RefreshServices", new object[] {
                        _this}, this.RefreshServicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RefreshServicesAsync.
        /// </summary>
        private void OnRefreshServicesOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.refreshServicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void result, so only the status fields are forwarded.
                this.refreshServicesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void ReconfigureSnmpAgent(ManagedObjectReference _this, HostSnmpConfigSpec spec) {
            // The spec object is serialized by XmlSerializer into an element named spec, following
            // the target reference.
            this.Invoke("ReconfigureSnmpAgent", new object[] {
                        _this,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureSnmpAgent(ManagedObjectReference _this, HostSnmpConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            // Asynchronous ReconfigureSnmpAgent with the same two arguments.
            return this.BeginInvoke("ReconfigureSnmpAgent", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReconfigureSnmpAgent(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginReconfigureSnmpAgent and rethrows its error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReconfigureSnmpAgentAsync(ManagedObjectReference _this, HostSnmpConfigSpec spec) {
            // Overload without caller state.
            this.ReconfigureSnmpAgentAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void ReconfigureSnmpAgentAsync(ManagedObjectReference _this, HostSnmpConfigSpec spec, object userState) {
            // Builds the completion delegate on first use.
            if ((this.ReconfigureSnmpAgentOperationCompleted == null)) {
                this.ReconfigureSnmpAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureSnmpAgentOperationCompleted);
            }
            // Starts the request; the spec goes out in the second position, as in the blocking
            // method.
            this.InvokeAsync("ReconfigureSnmpAgent", new object[] {
                        _this,
                        spec}, this.ReconfigureSnmpAgentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ReconfigureSnmpAgentAsync.
        /// </summary>
        private void OnReconfigureSnmpAgentOperationCompleted(object arg) {
            // The outcome is dropped when nobody listens.
            if ((this.reconfigureSnmpAgentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards status fields only, since nothing is returned.
                this.reconfigureSnmpAgentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void SendTestNotification(ManagedObjectReference _this) {
            // Only the target reference is sent; the operation returns nothing.
            this.Invoke("SendTestNotification", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendTestNotification(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of SendTestNotification.
            return this.BeginInvoke("SendTestNotification", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSendTestNotification(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SendTestNotificationAsync(ManagedObjectReference _this) {
            // Null user state overload.
            this.SendTestNotificationAsync(_this, null);
        }
        
        /// <remarks/>
        public void SendTestNotificationAsync(ManagedObjectReference _this, object userState) {
            // Lazily creates and caches the SendTestNotification callback.
            if ((this.SendTestNotificationOperationCompleted == null)) {
                this.SendTestNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTestNotificationOperationCompleted);
            }
            // Single-element argument array matching the blocking method.
            this.InvokeAsync("SendTestNotification", new object[] {
                        _this}, this.SendTestNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SendTestNotificationAsync.
        /// </summary>
        private void OnSendTestNotificationOperationCompleted(object arg) {
            // Skipped when there is no subscriber.
            if ((this.sendTestNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes error, cancellation and state through unchanged.
                this.sendTestNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskPartitionInfo[] RetrieveDiskPartitionInfo(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("devicePath")] string[] devicePath) {
            // The devicePath array is sent as repeated devicePath elements, so two paths become
            // two sibling elements after _this. Invoke returns the response's output values as an
            // object array.
            object[] results = this.Invoke("RetrieveDiskPartitionInfo", new object[] {
                        _this,
                        devicePath});
            // The returnval element is the only output, so it sits at index 0; the cast gives null
            // if that slot is null.
            return ((HostDiskPartitionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveDiskPartitionInfo(ManagedObjectReference _this, string[] devicePath, System.AsyncCallback callback, object asyncState) {
            // Same arguments as the blocking call; the result is collected by
            // EndRetrieveDiskPartitionInfo.
            return this.BeginInvoke("RetrieveDiskPartitionInfo", new object[] {
                        _this,
                        devicePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostDiskPartitionInfo[] EndRetrieveDiskPartitionInfo(System.IAsyncResult asyncResult) {
            // Blocks until the call started by Begin finishes, rethrowing any error, then takes
            // the output values.
            object[] results = this.EndInvoke(asyncResult);
            // Same extraction as the blocking method: first output value cast to the array type.
            return ((HostDiskPartitionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveDiskPartitionInfoAsync(ManagedObjectReference _this, string[] devicePath) {
            // Forwards with a null user state.
            this.RetrieveDiskPartitionInfoAsync(_this, devicePath, null);
        }
        
        /// <remarks/>
        public void RetrieveDiskPartitionInfoAsync(ManagedObjectReference _this, string[] devicePath, object userState) {
            // One-time creation of the completion callback for this operation.
            if ((this.RetrieveDiskPartitionInfoOperationCompleted == null)) {
                this.RetrieveDiskPartitionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDiskPartitionInfoOperationCompleted);
            }
            // The results arrive later inside the completion event args, not as a return value.
            this.InvokeAsync("RetrieveDiskPartitionInfo", new object[] {
                        _this,
                        devicePath}, this.RetrieveDiskPartitionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that, unlike the void handlers, passes the raw result array on to
        /// subscribers.
        /// </summary>
        private void OnRetrieveDiskPartitionInfoOperationCompleted(object arg) {
            // No subscriber means the retrieved partition data is discarded.
            if ((this.retrieveDiskPartitionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is handed to RetrieveDiskPartitionInfoCompletedEventArgs
                // along with the status fields.
                this.retrieveDiskPartitionInfoCompleted(this, new RetrieveDiskPartitionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskPartitionInfo ComputeDiskPartitionInfo(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat) {
            // Four parts in declaration order: target, devicePath, layout and partitionFormat,
            // each as an element named after its parameter.
            object[] results = this.Invoke("ComputeDiskPartitionInfo", new object[] {
                        _this,
                        devicePath,
                        layout,
                        partitionFormat});
            // Takes the single returnval output at index 0 as one partition info object.
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginComputeDiskPartitionInfo(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form with the same four request arguments.
            return this.BeginInvoke("ComputeDiskPartitionInfo", new object[] {
                        _this,
                        devicePath,
                        layout,
                        partitionFormat}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostDiskPartitionInfo EndComputeDiskPartitionInfo(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error before reading the output values.
            object[] results = this.EndInvoke(asyncResult);
            // Same index 0 cast as the blocking method.
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        /// <remarks/>
        public void ComputeDiskPartitionInfoAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat) {
            // Null user state overload.
            this.ComputeDiskPartitionInfoAsync(_this, devicePath, layout, partitionFormat, null);
        }
        
        /// <remarks/>
        public void ComputeDiskPartitionInfoAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat, object userState) {
            // Caches the completion callback after the first call.
            if ((this.ComputeDiskPartitionInfoOperationCompleted == null)) {
                this.ComputeDiskPartitionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComputeDiskPartitionInfoOperationCompleted);
            }
            // Argument order here must match ComputeDiskPartitionInfo's parameters.
            this.InvokeAsync("ComputeDiskPartitionInfo", new object[] {
                        _this,
                        devicePath,
                        layout,
                        partitionFormat}, this.ComputeDiskPartitionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ComputeDiskPartitionInfoAsync; this event field is written with a
        /// leading capital, unlike the others.
        /// </summary>
        private void OnComputeDiskPartitionInfoOperationCompleted(object arg) {
            // The result is dropped when no handler is attached.
            if ((this.ComputeDiskPartitionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array to ComputeDiskPartitionInfoCompletedEventArgs with
                // the status fields.
                this.ComputeDiskPartitionInfoCompleted(this, new ComputeDiskPartitionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskPartitionInfo ComputeDiskPartitionInfoForResize(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat) {
            // Sends an existing partition and a block range instead of a device path and layout,
            // along with the partition format string.
            object[] results = this.Invoke("ComputeDiskPartitionInfoForResize", new object[] {
                        _this,
                        partition,
                        blockRange,
                        partitionFormat});
            // The single returnval output at index 0, cast to one partition info object.
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginComputeDiskPartitionInfoForResize(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form; the four request arguments keep the blocking method's order.
            return this.BeginInvoke("ComputeDiskPartitionInfoForResize", new object[] {
                        _this,
                        partition,
                        blockRange,
                        partitionFormat}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostDiskPartitionInfo EndComputeDiskPartitionInfoForResize(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows failures before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same first-element cast as the blocking method.
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        /// <remarks/>
        public void ComputeDiskPartitionInfoForResizeAsync(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat) {
            // Overload with a null user state.
            this.ComputeDiskPartitionInfoForResizeAsync(_this, partition, blockRange, partitionFormat, null);
        }
        
        /// <remarks/>
        public void ComputeDiskPartitionInfoForResizeAsync(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat, object userState) {
            // Builds the ForResize completion callback once per instance.
            if ((this.ComputeDiskPartitionInfoForResizeOperationCompleted == null)) {
                this.ComputeDiskPartitionInfoForResizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComputeDiskPartitionInfoForResizeOperationCompleted);
            }
            // Queues the request; the result comes back through the completion event.
            this.InvokeAsync("ComputeDiskPartitionInfoForResize", new object[] {
                        _this,
                        partition,
                        blockRange,
                        partitionFormat}, this.ComputeDiskPartitionInfoForResizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ComputeDiskPartitionInfoForResizeAsync.
        /// </summary>
        private void OnComputeDiskPartitionInfoForResizeOperationCompleted(object arg) {
            // Skips raising the event when nothing has subscribed.
            if ((this.ComputeDiskPartitionInfoForResizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw result array and status fields to the ForResize event args.
                this.ComputeDiskPartitionInfoForResizeCompleted(this, new ComputeDiskPartitionInfoForResizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25")]
        public void UpdateDiskPartitions(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec) {
            // Sends the device path and a partition spec; the operation declares no return value.
            this.Invoke("UpdateDiskPartitions", new object[] {
                        _this,
                        devicePath,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDiskPartitions(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking UpdateDiskPartitions with the same three arguments.
            return this.BeginInvoke("UpdateDiskPartitions", new object[] {
                        _this,
                        devicePath,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDiskPartitions(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any error; there is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDiskPartitionsAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec) {
            // Forwards with a null user state.
            this.UpdateDiskPartitionsAsync(_this, devicePath, spec, null);
        }
        
        /// <remarks/>
        public void UpdateDiskPartitionsAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec, object userState) {
            // Creates the UpdateDiskPartitions completion callback on first use only.
            if ((this.UpdateDiskPartitionsOperationCompleted == null)) {
                this.UpdateDiskPartitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiskPartitionsOperationCompleted);
            }
            // Starts the event-based call; completion goes through the cached callback to its
            // handler.
            this.InvokeAsync("UpdateDiskPartitions", new object[] {
                        _this,
                        devicePath,
                        spec}, this.UpdateDiskPartitionsOperationCompleted, userState);
        }
    }
}
