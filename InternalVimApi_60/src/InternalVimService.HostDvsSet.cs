/*
 * Exposes a group of SOAP operations as methods on the InternalVimService client proxy. Each
 * request goes to the urn:internalvim25 namespace with the SOAPAction urn:internalvim25/6.0. Every
 * operation comes in three forms, and each form hands the same ordered argument array to the base
 * SoapHttpClientProtocol: a blocking call through Invoke, a Begin/End pair through BeginInvoke and
 * EndInvoke, and an event-based call through InvokeAsync. The event-based form stores one
 * SendOrPostCallback per operation in a field the first time it is needed and reuses it
 * afterwards. That callback turns the finished call's InvokeCompletedEventArgs into event
 * arguments and passes them to a handler field. The string given to Invoke must match the C#
 * method name, because the base class finds the method's SOAP attributes by that name.
 */
namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Wrapped style sends the arguments as child elements of one wrapper element named after
        /// the operation. Literal use writes them with plain XmlSerializer rules and no SOAP
        /// encoding. Every operation here has the same SOAPAction value, so only the wrapper
        /// element name tells the server which operation is meant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] RetrieveDVPort(ManagedObjectReference _this, string switchUuid) {
            // The base class pairs array entries with parameters by position, so the order must
            // match the method signature. _this has no XmlElementAttribute, so it is written as an
            // element named _this. A null switchUuid is left out of the request rather than sent
            // empty.
            object[] results = this.Invoke("RetrieveDVPort", new object[] {
                        _this,
                        switchUuid});
            // Invoke puts the return value first and any out values after it, so index 0 holds the
            // value read from the returnval elements. A SOAP fault is thrown as an exception
            // inside Invoke, so this line runs only after a successful response.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The IAsyncResult returned here must later be
        /// passed to EndRetrieveDVPort to get the result, and callback runs once the response has
        /// arrived.
        /// </summary>
        public System.IAsyncResult BeginRetrieveDVPort(ManagedObjectReference _this, string switchUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveDVPort", new object[] {
                        _this,
                        switchUuid}, callback, asyncState);
        }
        
        public string[] EndRetrieveDVPort(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the call has not finished yet and rethrows any error from the
            // request. Faults from a Begin call therefore show up here, not in
            // BeginRetrieveDVPort.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void RetrieveDVPortAsync(ManagedObjectReference _this, string switchUuid) {
            // Forwards with a null userState, so the completed event arguments carry a null
            // UserState and the caller cannot tell overlapping calls apart by it.
            this.RetrieveDVPortAsync(_this, switchUuid, null);
        }
        
        public void RetrieveDVPortAsync(ManagedObjectReference _this, string switchUuid, object userState) {
            // The check makes sure the delegate is built only once per proxy instance; later calls
            // reuse the stored field and do not allocate a new callback.
            if ((this.RetrieveDVPortOperationCompleted == null)) {
                this.RetrieveDVPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDVPortOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback is posted back to that context, for example the UI thread of a forms
            // application. userState is handed on unchanged to the event arguments.
            this.InvokeAsync("RetrieveDVPort", new object[] {
                        _this,
                        switchUuid}, this.RetrieveDVPortOperationCompleted, userState);
        }
        
        /// <summary>
        /// If retrieveDVPortCompleted is null, the result and any error are dropped without being raised. Both values
        /// are carried only in the event arguments.
        /// </summary>
        private void OnRetrieveDVPortOperationCompleted(object arg) {
            if ((this.retrieveDVPortCompleted != null)) {
                // The cast is valid because InvokeAsync always passes an InvokeCompletedEventArgs
                // to its completion callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed, and the typed argument class picks the string
                // array out of it. Error and Cancelled travel beside it so a handler can check
                // them before using the result.
                this.retrieveDVPortCompleted(this, new RetrieveDVPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// portData carries XmlElementAttribute, so each array item is written as its own portData
        /// element with no enclosing array element. A null array and an empty array both produce no
        /// portData elements, so the server receives the same request for either.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostDVSSetPorts(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("portData")] HostDVSPortData[] portData) {
            // The returned array is discarded because the operation has no result. A fault still
            // throws from Invoke, so a normal return means the server replied without one.
            this.Invoke("HostDVSSetPorts", new object[] {
                        _this,
                        switchUuid,
                        portData});
        }
        
        public System.IAsyncResult BeginHostDVSSetPorts(ManagedObjectReference _this, string switchUuid, HostDVSPortData[] portData, System.AsyncCallback callback, object asyncState) {
            // The argument array is built in the same order as in HostDVSSetPorts, so both forms
            // send the same request body.
            return this.BeginInvoke("HostDVSSetPorts", new object[] {
                        _this,
                        switchUuid,
                        portData}, callback, asyncState);
        }
        
        public void EndHostDVSSetPorts(System.IAsyncResult asyncResult) {
            // EndInvoke must still be called even though nothing is returned, because this is
            // where a fault from the asynchronous call is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        public void HostDVSSetPortsAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortData[] portData) {
            // Passes a null userState, so the completion cannot be told apart from other pending
            // HostDVSSetPorts calls by its UserState.
            this.HostDVSSetPortsAsync(_this, switchUuid, portData, null);
        }
        
        public void HostDVSSetPortsAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortData[] portData, object userState) {
            // The callback is created lazily and kept for the proxy's lifetime, just like the one
            // for RetrieveDVPort.
            if ((this.HostDVSSetPortsOperationCompleted == null)) {
                this.HostDVSSetPortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSSetPortsOperationCompleted);
            }
            // The stored callback is what later raises the completion, and it does so only if a
            // handler is present at that moment.
            this.InvokeAsync("HostDVSSetPorts", new object[] {
                        _this,
                        switchUuid,
                        portData}, this.HostDVSSetPortsOperationCompleted, userState);
        }
        
        /// <summary>
        /// For calls with no result, plain AsyncCompletedEventArgs is enough. Nothing happens if hostDVSSetPortsCompleted
        /// is null.
        /// </summary>
        private void OnHostDVSSetPortsOperationCompleted(object arg) {
            if ((this.hostDVSSetPortsCompleted != null)) {
                // Same cast as in the other completion handlers, because InvokeAsync supplies
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when CancelAsync was called with this call's userState before
                // the call finished.
                this.hostDVSSetPortsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// configSpec is flattened in the same way as portData, into repeated configSpec elements,
        /// so a null array sends no configSpec entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostDVSSetDVPortgroups(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("configSpec")] HostDVPortgroupConfigSpec[] configSpec) {
            // switchUuid goes second and configSpec third, matching the parameter order the server
            // expects inside the wrapper element.
            this.Invoke("HostDVSSetDVPortgroups", new object[] {
                        _this,
                        switchUuid,
                        configSpec});
        }
        
        public System.IAsyncResult BeginHostDVSSetDVPortgroups(ManagedObjectReference _this, string switchUuid, HostDVPortgroupConfigSpec[] configSpec, System.AsyncCallback callback, object asyncState) {
            // The Begin form builds the same three-item array as the blocking form.
            return this.BeginInvoke("HostDVSSetDVPortgroups", new object[] {
                        _this,
                        switchUuid,
                        configSpec}, callback, asyncState);
        }
        
        public void EndHostDVSSetDVPortgroups(System.IAsyncResult asyncResult) {
            // Any fault from the asynchronous request is rethrown here, and there is no result to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        public void HostDVSSetDVPortgroupsAsync(ManagedObjectReference _this, string switchUuid, HostDVPortgroupConfigSpec[] configSpec) {
            // Forwards with a null userState.
            this.HostDVSSetDVPortgroupsAsync(_this, switchUuid, configSpec, null);
        }
        
        public void HostDVSSetDVPortgroupsAsync(ManagedObjectReference _this, string switchUuid, HostDVPortgroupConfigSpec[] configSpec, object userState) {
            // Builds the stored callback only on the first asynchronous call for this operation.
            if ((this.HostDVSSetDVPortgroupsOperationCompleted == null)) {
                this.HostDVSSetDVPortgroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSSetDVPortgroupsOperationCompleted);
            }
            // Completion is reported through the stored callback and not through a return value.
            this.InvokeAsync("HostDVSSetDVPortgroups", new object[] {
                        _this,
                        switchUuid,
                        configSpec}, this.HostDVSSetDVPortgroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same pattern as the other void operations: raised through hostDVSSetDVPortgroupsCompleted only when
        /// it is set, forwarding only the error, cancellation and user state.
        /// </summary>
        private void OnHostDVSSetDVPortgroupsOperationCompleted(object arg) {
            if ((this.hostDVSSetDVPortgroupsCompleted != null)) {
                // Casts to the InvokeCompletedEventArgs that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostDVSSetDVPortgroupsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the port and portgroup operations, this one takes no switch UUID. The spec array
        /// is its only data, written as repeated spec elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostDVSSetDVS(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] HostDVSCreateSpec[] spec) {
            // A two-item array, because HostDVSSetDVS has only _this and spec.
            this.Invoke("HostDVSSetDVS", new object[] {
                        _this,
                        spec});
        }
        
        public System.IAsyncResult BeginHostDVSSetDVS(ManagedObjectReference _this, HostDVSCreateSpec[] spec, System.AsyncCallback callback, object asyncState) {
            // Same argument order as the blocking HostDVSSetDVS.
            return this.BeginInvoke("HostDVSSetDVS", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public void EndHostDVSSetDVS(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the asynchronous call; nothing else is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void HostDVSSetDVSAsync(ManagedObjectReference _this, HostDVSCreateSpec[] spec) {
            // Passes null as userState.
            this.HostDVSSetDVSAsync(_this, spec, null);
        }
        
        public void HostDVSSetDVSAsync(ManagedObjectReference _this, HostDVSCreateSpec[] spec, object userState) {
            // Lazily creates the callback for this operation and reuses it afterwards.
            if ((this.HostDVSSetDVSOperationCompleted == null)) {
                this.HostDVSSetDVSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSSetDVSOperationCompleted);
            }
            // userState is carried through to the AsyncCompletedEventArgs built in the completion
            // handler.
            this.InvokeAsync("HostDVSSetDVS", new object[] {
                        _this,
                        spec}, this.HostDVSSetDVSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through hostDVSSetDVSCompleted only when it is set. A fault reaches the caller only as the Error
        /// property.
        /// </summary>
        private void OnHostDVSSetDVSOperationCompleted(object arg) {
            if ((this.hostDVSSetDVSCompleted != null)) {
                // The cast relies on InvokeAsync always passing InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostDVSSetDVSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each string in uuid becomes one uuid element. An empty or null array sends none, so the
        /// server sees an empty list in both cases.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostDVSSetDVSList(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuid")] string[] uuid) {
            // The array order here must match _this first and uuid second.
            this.Invoke("HostDVSSetDVSList", new object[] {
                        _this,
                        uuid});
        }
        
        public System.IAsyncResult BeginHostDVSSetDVSList(ManagedObjectReference _this, string[] uuid, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking.
            return this.BeginInvoke("HostDVSSetDVSList", new object[] {
                        _this,
                        uuid}, callback, asyncState);
        }
        
        public void EndHostDVSSetDVSList(System.IAsyncResult asyncResult) {
            // A fault from the asynchronous request is rethrown by EndInvoke.
            this.EndInvoke(asyncResult);
        }
        
        public void HostDVSSetDVSListAsync(ManagedObjectReference _this, string[] uuid) {
            // Forwards with a null userState.
            this.HostDVSSetDVSListAsync(_this, uuid, null);
        }
        
        public void HostDVSSetDVSListAsync(ManagedObjectReference _this, string[] uuid, object userState) {
            // The callback is built once and then kept in its field.
            if ((this.HostDVSSetDVSListOperationCompleted == null)) {
                this.HostDVSSetDVSListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSSetDVSListOperationCompleted);
            }
            // Hands the request to the base class, which raises completion through the stored
            // callback.
            this.InvokeAsync("HostDVSSetDVSList", new object[] {
                        _this,
                        uuid}, this.HostDVSSetDVSListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through hostDVSSetDVSListCompleted only when it is set.
        /// </summary>
        private void OnHostDVSSetDVSListOperationCompleted(object arg) {
            if ((this.hostDVSSetDVSListCompleted != null)) {
                // Same cast pattern as the other handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostDVSSetDVSListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// HostDVSSetDvpgList and HostDVSSetDvportList take the same parameters: a dvsUuid plus
        /// repeated key elements. Only the operation name separates them, so a wrong name string
        /// would send the keys to the other operation with no compile-time error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostDVSSetDvpgList(ManagedObjectReference _this, string dvsUuid, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
            // dvsUuid comes before key, and the base class writes them in this order.
            this.Invoke("HostDVSSetDvpgList", new object[] {
                        _this,
                        dvsUuid,
                        key});
        }
        
        public System.IAsyncResult BeginHostDVSSetDvpgList(ManagedObjectReference _this, string dvsUuid, string[] key, System.AsyncCallback callback, object asyncState) {
            // Same argument array as the blocking form.
            return this.BeginInvoke("HostDVSSetDvpgList", new object[] {
                        _this,
                        dvsUuid,
                        key}, callback, asyncState);
        }
        
        public void EndHostDVSSetDvpgList(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the asynchronous call.
            this.EndInvoke(asyncResult);
        }
        
        public void HostDVSSetDvpgListAsync(ManagedObjectReference _this, string dvsUuid, string[] key) {
            // Passes null as userState.
            this.HostDVSSetDvpgListAsync(_this, dvsUuid, key, null);
        }
        
        public void HostDVSSetDvpgListAsync(ManagedObjectReference _this, string dvsUuid, string[] key, object userState) {
            // Creates the completion callback once and stores it.
            if ((this.HostDVSSetDvpgListOperationCompleted == null)) {
                this.HostDVSSetDvpgListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSSetDvpgListOperationCompleted);
            }
            // Completion goes through the stored callback on the captured synchronization context.
            this.InvokeAsync("HostDVSSetDvpgList", new object[] {
                        _this,
                        dvsUuid,
                        key}, this.HostDVSSetDvpgListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through hostDVSSetDvpgListCompleted only when it is set.
        /// </summary>
        private void OnHostDVSSetDvpgListOperationCompleted(object arg) {
            if ((this.hostDVSSetDvpgListCompleted != null)) {
                // Casts to the InvokeCompletedEventArgs supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostDVSSetDvpgListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as HostDVSSetDvpgList. key is flattened into repeated key elements, and only
        /// the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostDVSSetDvportList(ManagedObjectReference _this, string dvsUuid, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
            // The name string must be HostDVSSetDvportList so the base class finds this method's
            // SOAP attributes.
            this.Invoke("HostDVSSetDvportList", new object[] {
                        _this,
                        dvsUuid,
                        key});
        }
        
        public System.IAsyncResult BeginHostDVSSetDvportList(ManagedObjectReference _this, string dvsUuid, string[] key, System.AsyncCallback callback, object asyncState) {
            // Same argument array as the blocking form.
            return this.BeginInvoke("HostDVSSetDvportList", new object[] {
                        _this,
                        dvsUuid,
                        key}, callback, asyncState);
        }
        
        public void EndHostDVSSetDvportList(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the asynchronous call.
            this.EndInvoke(asyncResult);
        }
        
        public void HostDVSSetDvportListAsync(ManagedObjectReference _this, string dvsUuid, string[] key) {
            // Passes null as userState.
            this.HostDVSSetDvportListAsync(_this, dvsUuid, key, null);
        }
        
        public void HostDVSSetDvportListAsync(ManagedObjectReference _this, string dvsUuid, string[] key, object userState) {
            // Creates the completion callback once and stores it.
            if ((this.HostDVSSetDvportListOperationCompleted == null)) {
                this.HostDVSSetDvportListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSSetDvportListOperationCompleted);
            }
            // Sends the request and returns at once; the result is delivered later through the
            // stored callback.
            this.InvokeAsync("HostDVSSetDvportList", new object[] {
                        _this,
                        dvsUuid,
                        key}, this.HostDVSSetDvportListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through hostDVSSetDvportListCompleted only when it is set.
        /// </summary>
        private void OnHostDVSSetDvportListOperationCompleted(object arg) {
            if ((this.hostDVSSetDvportListCompleted != null)) {
                // Same cast as the other handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostDVSSetDvportListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// cmdParams is a single object, not an array, so it is written as one cmdParams element.
        /// If it is null, that element is left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DVSOpaqueCommandResultInfo HostExecuteOpaqueCommand(ManagedObjectReference _this, string dvsUuid, DVSOpaqueCommandReqSpec cmdParams) {
            // Three arguments in declaration order: _this, dvsUuid, cmdParams.
            object[] results = this.Invoke("HostExecuteOpaqueCommand", new object[] {
                        _this,
                        dvsUuid,
                        cmdParams});
            // The deserializer builds the result from the returnval element, so results[0] holds a
            // DVSOpaqueCommandResultInfo when one was returned.
            return ((DVSOpaqueCommandResultInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginHostExecuteOpaqueCommand(ManagedObjectReference _this, string dvsUuid, DVSOpaqueCommandReqSpec cmdParams, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking.
            return this.BeginInvoke("HostExecuteOpaqueCommand", new object[] {
                        _this,
                        dvsUuid,
                        cmdParams}, callback, asyncState);
        }
        
        public DVSOpaqueCommandResultInfo EndHostExecuteOpaqueCommand(System.IAsyncResult asyncResult) {
            // EndInvoke gives back the same object array that Invoke would return, with the result
            // at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((DVSOpaqueCommandResultInfo)(results[0]));
        }
        
        public void HostExecuteOpaqueCommandAsync(ManagedObjectReference _this, string dvsUuid, DVSOpaqueCommandReqSpec cmdParams) {
            // Forwards with a null userState.
            this.HostExecuteOpaqueCommandAsync(_this, dvsUuid, cmdParams, null);
        }
        
        public void HostExecuteOpaqueCommandAsync(ManagedObjectReference _this, string dvsUuid, DVSOpaqueCommandReqSpec cmdParams, object userState) {
            // Creates the completion callback on first use.
            if ((this.HostExecuteOpaqueCommandOperationCompleted == null)) {
                this.HostExecuteOpaqueCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostExecuteOpaqueCommandOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("HostExecuteOpaqueCommand", new object[] {
                        _this,
                        dvsUuid,
                        cmdParams}, this.HostExecuteOpaqueCommandOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through hostExecuteOpaqueCommandCompleted only when it is set. The typed event arguments carry Results so that
        /// the return value can be read.
        /// </summary>
        private void OnHostExecuteOpaqueCommandOperationCompleted(object arg) {
            if ((this.hostExecuteOpaqueCommandCompleted != null)) {
                // The cast relies on InvokeAsync passing InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hostExecuteOpaqueCommandCompleted(this, new HostExecuteOpaqueCommandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// lacpGroupSpec is flattened into repeated lacpGroupSpec elements. The reply holds one
        /// returnval element, read as a ManagedObjectReference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpdateDVSLacpGroupConfig_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("lacpGroupSpec")] EvteToDvsLacpGroupSpec[] lacpGroupSpec) {
            // A two-item argument array: _this and lacpGroupSpec.
            object[] results = this.Invoke("UpdateDVSLacpGroupConfig_Task", new object[] {
                        _this,
                        lacpGroupSpec});
            // The value returned is a ManagedObjectReference read from returnval, not a spec or
            // status object.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateDVSLacpGroupConfig_Task(ManagedObjectReference _this, EvteToDvsLacpGroupSpec[] lacpGroupSpec, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking.
            return this.BeginInvoke("UpdateDVSLacpGroupConfig_Task", new object[] {
                        _this,
                        lacpGroupSpec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndUpdateDVSLacpGroupConfig_Task(System.IAsyncResult asyncResult) {
            // The ManagedObjectReference is taken from index 0 of the EndInvoke result.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void UpdateDVSLacpGroupConfig_TaskAsync(ManagedObjectReference _this, EvteToDvsLacpGroupSpec[] lacpGroupSpec) {
            // Forwards with a null userState.
            this.UpdateDVSLacpGroupConfig_TaskAsync(_this, lacpGroupSpec, null);
        }
        
        public void UpdateDVSLacpGroupConfig_TaskAsync(ManagedObjectReference _this, EvteToDvsLacpGroupSpec[] lacpGroupSpec, object userState) {
            // Creates the completion callback once and then reuses it.
            if ((this.UpdateDVSLacpGroupConfig_TaskOperationCompleted == null)) {
                this.UpdateDVSLacpGroupConfig_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDVSLacpGroupConfig_TaskOperationCompleted);
            }
            // Completion is delivered through the stored callback.
            this.InvokeAsync("UpdateDVSLacpGroupConfig_Task", new object[] {
                        _this,
                        lacpGroupSpec}, this.UpdateDVSLacpGroupConfig_TaskOperationCompleted, userState);
        }
        
        private void OnUpdateDVSLacpGroupConfig_TaskOperationCompleted(object arg) {
            if ((this.wv != null)) {
                // Same cast as in the other handlers. The typed arguments keep Results so the
                // returned ManagedObjectReference can be read from them.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wv(this, new UpdateDVSLacpGroupConfig_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// maxCount is a value type, so it is always written, including for zero or negative
        /// values. How such values are handled is up to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Event[] ReadNextEvents(ManagedObjectReference _this, int maxCount) {
            // The boxed maxCount is the second entry, after _this.
            object[] results = this.Invoke("ReadNextEvents", new object[] {
                        _this,
                        maxCount});
            // The result is an Event array built from the returnval elements.
            return ((Event[])(results[0]));
        }
        
        public System.IAsyncResult BeginReadNextEvents(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking.
            return this.BeginInvoke("ReadNextEvents", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        public Event[] EndReadNextEvents(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same layout as Invoke, with the Event array at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }
        
        public void ReadNextEventsAsync(ManagedObjectReference _this, int maxCount) {
            // Forwards with a null userState.
            this.ReadNextEventsAsync(_this, maxCount, null);
        }
        
        public void ReadNextEventsAsync(ManagedObjectReference _this, int maxCount, object userState) {
            // Builds the callback on the first asynchronous call and keeps it.
            if ((this.ReadNextEventsOperationCompleted == null)) {
                this.ReadNextEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadNextEventsOperationCompleted);
            }
            // Sends the request through the base class; completion comes back through the stored
            // callback.
            this.InvokeAsync("ReadNextEvents", new object[] {
                        _this,
                        maxCount}, this.ReadNextEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through readNextEventsCompleted only when it is set.
        /// </summary>
        private void OnReadNextEventsOperationCompleted(object arg) {
            if ((this.readNextEventsCompleted != null)) {
                // Casts the argument that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.readNextEventsCompleted(this, new ReadNextEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and wire shape as ReadNextEvents; only the operation name in the request
        /// differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Event[] ReadPreviousEvents(ManagedObjectReference _this, int maxCount) {
            // The name string must be ReadPreviousEvents so the base class picks this method's
            // attributes and not those of ReadNextEvents.
            object[] results = this.Invoke("ReadPreviousEvents", new object[] {
                        _this,
                        maxCount});
            return ((Event[])(results[0]));
        }
        
        public System.IAsyncResult BeginReadPreviousEvents(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking.
            return this.BeginInvoke("ReadPreviousEvents", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        public Event[] EndReadPreviousEvents(System.IAsyncResult asyncResult) {
            // Takes the Event array from index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }
        
        public void ReadPreviousEventsAsync(ManagedObjectReference _this, int maxCount) {
            // Forwards with a null userState.
            this.ReadPreviousEventsAsync(_this, maxCount, null);
        }
        
        public void ReadPreviousEventsAsync(ManagedObjectReference _this, int maxCount, object userState) {
            // Creates the completion callback once.
            if ((this.ReadPreviousEventsOperationCompleted == null)) {
                this.ReadPreviousEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadPreviousEventsOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("ReadPreviousEvents", new object[] {
                        _this,
                        maxCount}, this.ReadPreviousEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through readPreviousEventsCompleted only when it is set.
        /// </summary>
        private void OnReadPreviousEventsOperationCompleted(object arg) {
            if ((this.readPreviousEventsCompleted != null)) {
                // Same cast as in the other handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.readPreviousEventsCompleted(this, new ReadPreviousEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// eventTypeId is a single string element and is left out of the request when it is null.
        /// The reply is read as repeated returnval elements into an EventArgDesc array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public EventArgDesc[] RetrieveArgumentDescription(ManagedObjectReference _this, string eventTypeId) {
            // Arguments in declaration order: _this, then eventTypeId.
            object[] results = this.Invoke("RetrieveArgumentDescription", new object[] {
                        _this,
                        eventTypeId});
            // Index 0 holds the EventArgDesc array.
            return ((EventArgDesc[])(results[0]));
        }
        
        public System.IAsyncResult BeginRetrieveArgumentDescription(ManagedObjectReference _this, string eventTypeId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking.
            return this.BeginInvoke("RetrieveArgumentDescription", new object[] {
                        _this,
                        eventTypeId}, callback, asyncState);
        }
        
        public EventArgDesc[] EndRetrieveArgumentDescription(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a fault or returns the result array.
            object[] results = this.EndInvoke(asyncResult);
            return ((EventArgDesc[])(results[0]));
        }
        
        public void RetrieveArgumentDescriptionAsync(ManagedObjectReference _this, string eventTypeId) {
            // Forwards with a null userState.
            this.RetrieveArgumentDescriptionAsync(_this, eventTypeId, null);
        }
        
        public void RetrieveArgumentDescriptionAsync(ManagedObjectReference _this, string eventTypeId, object userState) {
            // Creates the completion callback once and stores it.
            if ((this.RetrieveArgumentDescriptionOperationCompleted == null)) {
                this.RetrieveArgumentDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveArgumentDescriptionOperationCompleted);
            }
            // Completion comes back through the stored callback.
            this.InvokeAsync("RetrieveArgumentDescription", new object[] {
                        _this,
                        eventTypeId}, this.RetrieveArgumentDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through retrieveArgumentDescriptionCompleted only when it is set.
        /// </summary>
        private void OnRetrieveArgumentDescriptionOperationCompleted(object arg) {
            if ((this.retrieveArgumentDescriptionCompleted != null)) {
                // Same cast as in the other handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveArgumentDescriptionCompleted(this, new RetrieveArgumentDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// filter is one EventFilterSpec written as a single filter element. The reply is one
        /// ManagedObjectReference read from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter) {
            // Arguments in declaration order: _this, then filter.
            object[] results = this.Invoke("CreateCollectorForEvents", new object[] {
                        _this,
                        filter});
            // Returns the deserialized reference from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking.
            return this.BeginInvoke("CreateCollectorForEvents", new object[] {
                        _this,
                        filter}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCreateCollectorForEvents(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a fault from the asynchronous call or returns the result array.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateCollectorForEventsAsync(ManagedObjectReference _this, EventFilterSpec filter) {
            // Forwards with a null userState, so the completed event arguments carry a null
            // UserState.
            this.CreateCollectorForEventsAsync(_this, filter, null);
        }
    }
}
