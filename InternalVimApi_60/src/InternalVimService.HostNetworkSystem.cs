/*
 * Wraps the host networking operations of a SOAP web service as client methods on the partial
 * proxy class, which derives from SoapHttpClientProtocol. Most operations come in four calling
 * styles: a blocking call, a Begin/End pair, an event-based Async pair, and a private completion
 * handler that raises the matching event. Every style passes the operation name and an object
 * array of arguments to the base class. The base class finds that operation's SOAP metadata by
 * name, serializes the arguments as a wrapped literal document and posts it to the service. The
 * event-based calls share per-operation state: a lazily created SendOrPostCallback field and a
 * completion event that the handler raises. UpdateNetworkConfig is the only operation here that
 * returns a value; the rest return nothing to the caller.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an InvokeAsync call for StartMessageBusProxy finishes. The base class passes
        /// an InvokeCompletedEventArgs typed as object, so the cast below relies on this handler
        /// being reached only through InvokeAsync. Because the operation returns no value, only
        /// Error, Cancelled and UserState are copied into a plain AsyncCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnStartMessageBusProxyOperationCompleted(object arg) {
            // When nobody is subscribed, the outcome is dropped here, including any server fault
            // held in Error. Nothing is rethrown to the code that started the call.
            if ((this.StartMessageBusProxyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartMessageBusProxyCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Every operation in this file uses the SOAPAction urn:internalvim25/6.0 and the
        /// urn:internalvim25 namespace for both request and response. Wrapped style puts the
        /// arguments inside a request element named after the method. Literal use means
        /// XmlSerializer writes them without SOAP encoding, so renaming the method changes the wire
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StopMessageBusProxy(ManagedObjectReference _this) {
            // The string must equal the name of this attributed method, because the base class
            // looks up the serialization metadata under that name. The array must list the
            // arguments in declared parameter order. A SOAP fault from the server surfaces as an
            // exception thrown from this call. The returned array carries nothing for a void
            // operation, so it is discarded.
            this.Invoke("StopMessageBusProxy", new object[] {
                        _this});
        }

        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback runs when the
        /// response or error arrives, and asyncState comes back as the AsyncState of the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginStopMessageBusProxy(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StopMessageBusProxy", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the request started by BeginStopMessageBusProxy completes and rethrows any
        /// error captured during it. Pass it only the IAsyncResult returned by that Begin call; a
        /// result from another operation does not belong here.
        /// </summary>
        public void EndStopMessageBusProxy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state, so the completion event cannot tell this call apart
        /// from other in-flight StopMessageBusProxy calls by state.
        /// </summary>
        public void StopMessageBusProxyAsync(ManagedObjectReference _this) {
            this.StopMessageBusProxyAsync(_this, null);
        }

        /// <summary>
        /// Event-based variant: the outcome arrives through the completion handler below, never as
        /// a return value or a thrown exception from this method.
        /// </summary>
        public void StopMessageBusProxyAsync(ManagedObjectReference _this, object userState) {
            // The delegate is created on first use and kept in the field, so every later call of
            // this operation on the same proxy reuses one callback instance.
            if ((this.StopMessageBusProxyOperationCompleted == null)) {
                this.StopMessageBusProxyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopMessageBusProxyOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion handler
            // runs there, for example on a UI thread, rather than on a network thread. userState
            // is handed back in the event arguments.
            this.InvokeAsync("StopMessageBusProxy", new object[] {
                        _this}, this.StopMessageBusProxyOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the InvokeCompletedEventArgs from InvokeAsync into a plain
        /// AsyncCompletedEventArgs, because StopMessageBusProxy returns no value. With no
        /// subscriber, both success and failure go unreported.
        /// </summary>
        private void OnStopMessageBusProxyOperationCompleted(object arg) {
            if ((this.StopMessageBusProxyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopMessageBusProxyCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped literal binding as the other operations. Only the managed object reference
        /// is sent, so the request element holds a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReloadMessageBusProxy(ManagedObjectReference _this) {
            // The blocking call returns only after the server responds. A fault becomes an
            // exception here, and the empty result array is ignored.
            this.Invoke("ReloadMessageBusProxy", new object[] {
                        _this});
        }

        /// <summary>
        /// Non-blocking start of ReloadMessageBusProxy. The caller must later call
        /// EndReloadMessageBusProxy with the returned IAsyncResult, or errors from the request are
        /// never observed.
        /// </summary>
        public System.IAsyncResult BeginReloadMessageBusProxy(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReloadMessageBusProxy", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Waits for completion and rethrows any failure. It returns nothing because the operation
        /// has no return element.
        /// </summary>
        public void EndReloadMessageBusProxy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Convenience overload that forwards a null user state to the full overload.
        /// </summary>
        public void ReloadMessageBusProxyAsync(ManagedObjectReference _this) {
            this.ReloadMessageBusProxyAsync(_this, null);
        }

        /// <summary>
        /// Creates the shared completion callback only when the field is still null, then starts
        /// the request. Completion is reported through ReloadMessageBusProxyCompletedEvent, not
        /// through this method.
        /// </summary>
        public void ReloadMessageBusProxyAsync(ManagedObjectReference _this, object userState) {
            if ((this.ReloadMessageBusProxyOperationCompleted == null)) {
                this.ReloadMessageBusProxyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReloadMessageBusProxyOperationCompleted);
            }
            this.InvokeAsync("ReloadMessageBusProxy", new object[] {
                        _this}, this.ReloadMessageBusProxyOperationCompleted, userState);
        }

        /// <summary>
        /// Reached through the callback field set above. It forwards only Error, Cancelled and
        /// UserState, since this operation yields no result.
        /// </summary>
        private void OnReloadMessageBusProxyOperationCompleted(object arg) {
            if ((this.ReloadMessageBusProxyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReloadMessageBusProxyCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute maps the response child element named returnval onto the method's
        /// return value. This is what fills results[0] below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostNetworkConfigResult UpdateNetworkConfig(ManagedObjectReference _this, HostNetworkConfig config, string changeMode) {
            // The three arguments go out in this order inside the wrapped request element.
            // changeMode is sent as the given string, with no check on the client side.
            object[] results = this.Invoke("UpdateNetworkConfig", new object[] {
                        _this,
                        config,
                        changeMode});
            // The base class deserializes the response into an array whose first slot is the
            // returnval element. If that slot holds null, the cast lets the null pass through to
            // the caller.
            return ((HostNetworkConfigResult)(results[0]));
        }

        /// <summary>
        /// Starts UpdateNetworkConfig without blocking. The HostNetworkConfigResult becomes
        /// available only from EndUpdateNetworkConfig, not from the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginUpdateNetworkConfig(ManagedObjectReference _this, HostNetworkConfig config, string changeMode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateNetworkConfig", new object[] {
                        _this,
                        config,
                        changeMode}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from BeginUpdateNetworkConfig. EndInvoke rethrows any
        /// fault before the cast is reached.
        /// </summary>
        public HostNetworkConfigResult EndUpdateNetworkConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same extraction as the blocking call: the first element of the deserialized response
            // is the returnval value.
            return ((HostNetworkConfigResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state. The result then arrives only through
        /// UpdateNetworkConfigCompletedEvent.
        /// </summary>
        public void UpdateNetworkConfigAsync(ManagedObjectReference _this, HostNetworkConfig config, string changeMode) {
            this.UpdateNetworkConfigAsync(_this, config, changeMode, null);
        }

        /// <summary>
        /// Lazily creates the shared completion callback, then starts the request with the same
        /// argument order as the blocking call.
        /// </summary>
        public void UpdateNetworkConfigAsync(ManagedObjectReference _this, HostNetworkConfig config, string changeMode, object userState) {
            if ((this.UpdateNetworkConfigOperationCompleted == null)) {
                this.UpdateNetworkConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateNetworkConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateNetworkConfig", new object[] {
                        _this,
                        config,
                        changeMode}, this.UpdateNetworkConfigOperationCompleted, userState);
        }

        /// <summary>
        /// Unlike the void operations, this handler passes the result array along as well as Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnUpdateNetworkConfigOperationCompleted(object arg) {
            if ((this.UpdateNetworkConfigCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateNetworkConfigCompletedEventArgs receives the whole Results array, and
                // subscribers read the HostNetworkConfigResult from it. Reading a result after a
                // failed or cancelled call depends on that class, so check Error first.
                this.UpdateNetworkConfigCompletedEvent(this, new UpdateNetworkConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two arguments are sent: the target reference and a HostDnsConfig. No value comes back,
        /// so success is signalled only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDnsConfig(ManagedObjectReference _this, HostDnsConfig config) {
            // The argument order must match the parameter order of this method, because the
            // serializer pairs array slots with parameters by position.
            this.Invoke("UpdateDnsConfig", new object[] {
                        _this,
                        config});
        }

        /// <summary>
        /// Non-blocking DNS update. Call EndUpdateDnsConfig with the returned IAsyncResult to
        /// observe a failure.
        /// </summary>
        public System.IAsyncResult BeginUpdateDnsConfig(ManagedObjectReference _this, HostDnsConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDnsConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the DNS update completes and rethrows any fault; there is no result to
        /// return.
        /// </summary>
        public void EndUpdateDnsConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateDnsConfigAsync(ManagedObjectReference _this, HostDnsConfig config) {
            this.UpdateDnsConfigAsync(_this, config, null);
        }

        /// <summary>
        /// The callback field is shared by every UpdateDnsConfigAsync call on this proxy.
        /// Completion is reported only through UpdateDnsConfigCompletedEvent.
        /// </summary>
        public void UpdateDnsConfigAsync(ManagedObjectReference _this, HostDnsConfig config, object userState) {
            if ((this.UpdateDnsConfigOperationCompleted == null)) {
                this.UpdateDnsConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDnsConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateDnsConfig", new object[] {
                        _this,
                        config}, this.UpdateDnsConfigOperationCompleted, userState);
        }

        /// <summary>
        /// Repackages the completion into AsyncCompletedEventArgs. An unsubscribed event means a
        /// failed DNS update goes unnoticed by the caller.
        /// </summary>
        private void OnUpdateDnsConfigOperationCompleted(object arg) {
            if ((this.UpdateDnsConfigCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDnsConfigCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a HostIpRouteConfig under the operation name UpdateIpRouteConfig. The console
        /// variant below takes the same argument type but uses a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) {
            // The blocking call returns once the server replies. A fault is thrown as an
            // exception, and the unused result array is discarded.
            this.Invoke("UpdateIpRouteConfig", new object[] {
                        _this,
                        config});
        }

        /// <summary>
        /// Begin half of the route update. asyncState is returned untouched through the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginUpdateIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpRouteConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        /// <summary>
        /// Completes the asynchronous route update and rethrows any error captured while it ran.
        /// </summary>
        public void EndUpdateIpRouteConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config) {
            this.UpdateIpRouteConfigAsync(_this, config, null);
        }

        /// <summary>
        /// Uses its own callback field, so completions of UpdateIpRouteConfig and
        /// UpdateConsoleIpRouteConfig never share a handler.
        /// </summary>
        public void UpdateIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config, object userState) {
            if ((this.UpdateIpRouteConfigOperationCompleted == null)) {
                this.UpdateIpRouteConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpRouteConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateIpRouteConfig", new object[] {
                        _this,
                        config}, this.UpdateIpRouteConfigOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateIpRouteConfigCompletedEvent with error, cancel flag and user state only.
        /// </summary>
        private void OnUpdateIpRouteConfigOperationCompleted(object arg) {
            if ((this.UpdateIpRouteConfigCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpRouteConfigCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same HostIpRouteConfig type as UpdateIpRouteConfig, but the operation name,
        /// and so the wrapped request element, is UpdateConsoleIpRouteConfig.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateConsoleIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) {
            // The name string here selects which server operation runs. Passing the other route
            // operation's name would apply the same payload to a different target.
            this.Invoke("UpdateConsoleIpRouteConfig", new object[] {
                        _this,
                        config});
        }

        /// <summary>
        /// Non-blocking start. Pair it with EndUpdateConsoleIpRouteConfig.
        /// </summary>
        public System.IAsyncResult BeginUpdateConsoleIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateConsoleIpRouteConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the console route update and rethrows any error.
        /// </summary>
        public void EndUpdateConsoleIpRouteConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateConsoleIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config) {
            this.UpdateConsoleIpRouteConfigAsync(_this, config, null);
        }

        /// <summary>
        /// Creates the per-operation callback on first use, then starts the request. The outcome
        /// arrives through UpdateConsoleIpRouteConfigCompletedEvent.
        /// </summary>
        public void UpdateConsoleIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config, object userState) {
            if ((this.UpdateConsoleIpRouteConfigOperationCompleted == null)) {
                this.UpdateConsoleIpRouteConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateConsoleIpRouteConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateConsoleIpRouteConfig", new object[] {
                        _this,
                        config}, this.UpdateConsoleIpRouteConfigOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the base class completion arguments into AsyncCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnUpdateConsoleIpRouteConfigOperationCompleted(object arg) {
            if ((this.UpdateConsoleIpRouteConfigCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateConsoleIpRouteConfigCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a HostIpRouteTableConfig, a different payload type from the two route config
        /// operations above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpRouteTableConfig(ManagedObjectReference _this, HostIpRouteTableConfig config) {
            // The blocking call throws on a fault and otherwise returns nothing.
            this.Invoke("UpdateIpRouteTableConfig", new object[] {
                        _this,
                        config});
        }

        /// <summary>
        /// Begin half of the route table update.
        /// </summary>
        public System.IAsyncResult BeginUpdateIpRouteTableConfig(ManagedObjectReference _this, HostIpRouteTableConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpRouteTableConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        /// <summary>
        /// End half: blocks until completion and rethrows any failure.
        /// </summary>
        public void EndUpdateIpRouteTableConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateIpRouteTableConfigAsync(ManagedObjectReference _this, HostIpRouteTableConfig config) {
            this.UpdateIpRouteTableConfigAsync(_this, config, null);
        }

        /// <summary>
        /// Same lazy callback setup as the other Async overloads, using its own field for this
        /// operation.
        /// </summary>
        public void UpdateIpRouteTableConfigAsync(ManagedObjectReference _this, HostIpRouteTableConfig config, object userState) {
            if ((this.UpdateIpRouteTableConfigOperationCompleted == null)) {
                this.UpdateIpRouteTableConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpRouteTableConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateIpRouteTableConfig", new object[] {
                        _this,
                        config}, this.UpdateIpRouteTableConfigOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateIpRouteTableConfigCompletedEvent only when there is a subscriber.
        /// </summary>
        private void OnUpdateIpRouteTableConfigOperationCompleted(object arg) {
            if ((this.UpdateIpRouteTableConfigCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpRouteTableConfigCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The switch is named by the vswitchName string and described by spec. Both are sent as
        /// given, after the target reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            // The three values must stay in this order to match the method's parameter list, which
            // drives serialization.
            this.Invoke("AddVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec});
        }

        /// <summary>
        /// Non-blocking AddVirtualSwitch. Any server-side rejection appears only when
        /// EndAddVirtualSwitch is called.
        /// </summary>
        public System.IAsyncResult BeginAddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the add completes and rethrows any fault.
        /// </summary>
        public void EndAddVirtualSwitch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            this.AddVirtualSwitchAsync(_this, vswitchName, spec, null);
        }

        /// <summary>
        /// Starts the add on the event-based path. Success or failure is reported through
        /// AddVirtualSwitchCompletedEvent.
        /// </summary>
        public void AddVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, object userState) {
            if ((this.AddVirtualSwitchOperationCompleted == null)) {
                this.AddVirtualSwitchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddVirtualSwitchOperationCompleted);
            }
            this.InvokeAsync("AddVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, this.AddVirtualSwitchOperationCompleted, userState);
        }

        /// <summary>
        /// Passes error, cancel flag and user state to subscribers; there is no result to forward.
        /// </summary>
        private void OnAddVirtualSwitchOperationCompleted(object arg) {
            if ((this.AddVirtualSwitchCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddVirtualSwitchCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Only the switch name is needed to remove it. No spec is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveVirtualSwitch(ManagedObjectReference _this, string vswitchName) {
            // The blocking call returns only after the server acknowledges the removal or faults.
            this.Invoke("RemoveVirtualSwitch", new object[] {
                        _this,
                        vswitchName});
        }

        /// <summary>
        /// Begin half of RemoveVirtualSwitch.
        /// </summary>
        public System.IAsyncResult BeginRemoveVirtualSwitch(ManagedObjectReference _this, string vswitchName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveVirtualSwitch", new object[] {
                        _this,
                        vswitchName}, callback, asyncState);
        }

        /// <summary>
        /// End half: rethrows any error raised while the removal ran.
        /// </summary>
        public void EndRemoveVirtualSwitch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RemoveVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName) {
            this.RemoveVirtualSwitchAsync(_this, vswitchName, null);
        }

        /// <summary>
        /// Lazily creates the callback, then starts the removal with the target reference and
        /// switch name.
        /// </summary>
        public void RemoveVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, object userState) {
            if ((this.RemoveVirtualSwitchOperationCompleted == null)) {
                this.RemoveVirtualSwitchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveVirtualSwitchOperationCompleted);
            }
            this.InvokeAsync("RemoveVirtualSwitch", new object[] {
                        _this,
                        vswitchName}, this.RemoveVirtualSwitchOperationCompleted, userState);
        }

        /// <summary>
        /// Raises RemoveVirtualSwitchCompletedEvent with the outcome. Unsubscribed failures are
        /// dropped.
        /// </summary>
        private void OnRemoveVirtualSwitchOperationCompleted(object arg) {
            if ((this.RemoveVirtualSwitchCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveVirtualSwitchCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same arguments as AddVirtualSwitch but a different operation name, so the server runs
        /// the update operation on the switch named by vswitchName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            // The argument order is target reference, name, then spec, matching the parameter
            // list.
            this.Invoke("UpdateVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec});
        }

        /// <summary>
        /// Non-blocking switch update; pair it with EndUpdateVirtualSwitch.
        /// </summary>
        public System.IAsyncResult BeginUpdateVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the update and rethrows any fault.
        /// </summary>
        public void EndUpdateVirtualSwitch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            this.UpdateVirtualSwitchAsync(_this, vswitchName, spec, null);
        }

        /// <summary>
        /// Starts the update with the shared callback, created on first use.
        /// </summary>
        public void UpdateVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, object userState) {
            if ((this.UpdateVirtualSwitchOperationCompleted == null)) {
                this.UpdateVirtualSwitchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVirtualSwitchOperationCompleted);
            }
            this.InvokeAsync("UpdateVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, this.UpdateVirtualSwitchOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the completion to UpdateVirtualSwitchCompletedEvent subscribers.
        /// </summary>
        private void OnUpdateVirtualSwitchOperationCompleted(object arg) {
            if ((this.UpdateVirtualSwitchCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateVirtualSwitchCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The port group is described by a single HostPortGroupSpec. No separate name argument is
        /// sent, unlike RemovePortGroup and UpdatePortGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp) {
            // Blocking add; a fault is thrown as an exception.
            this.Invoke("AddPortGroup", new object[] {
                        _this,
                        portgrp});
        }

        /// <summary>
        /// Begin half of AddPortGroup.
        /// </summary>
        public System.IAsyncResult BeginAddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPortGroup", new object[] {
                        _this,
                        portgrp}, callback, asyncState);
        }

        /// <summary>
        /// End half: rethrows any error from the add.
        /// </summary>
        public void EndAddPortGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddPortGroupAsync(ManagedObjectReference _this, HostPortGroupSpec portgrp) {
            this.AddPortGroupAsync(_this, portgrp, null);
        }

        /// <summary>
        /// Starts the add on the event-based path with the lazily created callback.
        /// </summary>
        public void AddPortGroupAsync(ManagedObjectReference _this, HostPortGroupSpec portgrp, object userState) {
            if ((this.AddPortGroupOperationCompleted == null)) {
                this.AddPortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPortGroupOperationCompleted);
            }
            this.InvokeAsync("AddPortGroup", new object[] {
                        _this,
                        portgrp}, this.AddPortGroupOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AddPortGroupCompletedEvent with error, cancel flag and user state.
        /// </summary>
        private void OnAddPortGroupOperationCompleted(object arg) {
            if ((this.AddPortGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPortGroupCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Identifies the port group by the pgName string alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePortGroup(ManagedObjectReference _this, string pgName) {
            // Blocking removal; a fault is thrown as an exception.
            this.Invoke("RemovePortGroup", new object[] {
                        _this,
                        pgName});
        }

        /// <summary>
        /// Begin half of RemovePortGroup.
        /// </summary>
        public System.IAsyncResult BeginRemovePortGroup(ManagedObjectReference _this, string pgName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemovePortGroup", new object[] {
                        _this,
                        pgName}, callback, asyncState);
        }

        /// <summary>
        /// End half: rethrows any removal error.
        /// </summary>
        public void EndRemovePortGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RemovePortGroupAsync(ManagedObjectReference _this, string pgName) {
            this.RemovePortGroupAsync(_this, pgName, null);
        }

        /// <summary>
        /// Starts the removal; the outcome is reported through RemovePortGroupCompletedEvent.
        /// </summary>
        public void RemovePortGroupAsync(ManagedObjectReference _this, string pgName, object userState) {
            if ((this.RemovePortGroupOperationCompleted == null)) {
                this.RemovePortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePortGroupOperationCompleted);
            }
            this.InvokeAsync("RemovePortGroup", new object[] {
                        _this,
                        pgName}, this.RemovePortGroupOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the completion to subscribers, if there are any.
        /// </summary>
        private void OnRemovePortGroupOperationCompleted(object arg) {
            if ((this.RemovePortGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePortGroupCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The existing group is named by pgName and the new settings are carried in portgrp. The
        /// name and the spec travel as separate elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp) {
            // The order name then spec must match the parameter list, or the server would receive
            // the values under the wrong elements.
            this.Invoke("UpdatePortGroup", new object[] {
                        _this,
                        pgName,
                        portgrp});
        }

        /// <summary>
        /// Begin half of UpdatePortGroup.
        /// </summary>
        public System.IAsyncResult BeginUpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePortGroup", new object[] {
                        _this,
                        pgName,
                        portgrp}, callback, asyncState);
        }

        /// <summary>
        /// End half: rethrows any error from the update.
        /// </summary>
        public void EndUpdatePortGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdatePortGroupAsync(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp) {
            this.UpdatePortGroupAsync(_this, pgName, portgrp, null);
        }

        /// <summary>
        /// Starts the update on the event-based path, using a callback field created once per
        /// proxy.
        /// </summary>
        public void UpdatePortGroupAsync(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp, object userState) {
            if ((this.UpdatePortGroupOperationCompleted == null)) {
                this.UpdatePortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePortGroupOperationCompleted);
            }
            this.InvokeAsync("UpdatePortGroup", new object[] {
                        _this,
                        pgName,
                        portgrp}, this.UpdatePortGroupOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdatePortGroupCompletedEvent with the outcome of the update.
        /// </summary>
        private void OnUpdatePortGroupOperationCompleted(object arg) {
            if ((this.UpdatePortGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePortGroupCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(
                    invokeArgs.Error, 
                    invokeArgs.Cancelled, 
                    invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Targets the physical NIC named by the device string and sends the requested link
        /// settings as a PhysicalNicLinkInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePhysicalNicLinkSpeed(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed) {
            // The blocking call throws on a fault; the void result is discarded.
            this.Invoke("UpdatePhysicalNicLinkSpeed", new object[] {
                        _this,
                        device,
                        linkSpeed});
        }

        /// <summary>
        /// Non-blocking start. Call EndUpdatePhysicalNicLinkSpeed with the returned IAsyncResult to
        /// learn whether it succeeded.
        /// </summary>
        public System.IAsyncResult BeginUpdatePhysicalNicLinkSpeed(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePhysicalNicLinkSpeed", new object[] {
                        _this,
                        device,
                        linkSpeed}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the link speed change and rethrows any error.
        /// </summary>
        public void EndUpdatePhysicalNicLinkSpeed(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state to the four-argument overload, which reports completion
        /// through its event rather than returning.
        /// </summary>
        public void UpdatePhysicalNicLinkSpeedAsync(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed) {
            this.UpdatePhysicalNicLinkSpeedAsync(_this, device, linkSpeed, null);
        }
    }
}
