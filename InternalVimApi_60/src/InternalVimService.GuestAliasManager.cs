/*
 * Wraps SOAP operations of the urn:internalvim25 namespace as methods of the client proxy. One
 * group checks whether a virtual machine config, migration, relocation or clone would be accepted;
 * the other adds, removes and lists guest aliases and checks guest credentials for a virtual
 * machine. Each operation has four shapes that send the same ordered argument array under the same
 * operation name: a blocking Invoke call, a Begin/End pair over IAsyncResult, and an event-based
 * ...Async pair whose completion is posted to an On...Completed method. The event-based shape
 * builds its SendOrPostCallback in a per-operation field on first use and reuses it afterwards.
 * The completion method forwards Results, Error, Cancelled and UserState to a handler field only
 * when that field is set.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckVMCompatibility_Task(ManagedObjectReference _this, VirtualMachineConfigSpec vmConfigSpec, [System.Xml.Serialization.XmlElementAttribute("hosts")] ManagedObjectReference[] hosts) {
            // Invoke looks up the operation's SOAP metadata by this string, so it must stay equal
            // to the method name. The array is matched to the parameters by position, so its order
            // must follow the signature. hosts goes out as one repeated hosts element per array
            // entry, and an empty array adds none.
            object[] results = this.Invoke("CheckVMCompatibility_Task", new object[] {
                        _this,
                        vmConfigSpec,
                        hosts});
            // With the wrapped style the single returnval element lands in slot 0. A null slot
            // casts to null instead of throwing, so callers should allow for a null reference.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCheckVMCompatibility_Task(ManagedObjectReference _this, VirtualMachineConfigSpec vmConfigSpec, ManagedObjectReference[] hosts, System.AsyncCallback callback, object asyncState) {
            // Returns at once without waiting for the reply. The callback runs when the response
            // arrives, and asyncState comes back as the IAsyncResult's AsyncState. The result is
            // only read through EndCheckVMCompatibility_Task.
            return this.BeginInvoke("CheckVMCompatibility_Task", new object[] {
                        _this,
                        vmConfigSpec,
                        hosts}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckVMCompatibility_Task(System.IAsyncResult asyncResult) {
            // Blocks if the call is still running. A SOAP fault or transport error from the Begin
            // call surfaces here, not in Begin. The IAsyncResult must come from
            // BeginCheckVMCompatibility_Task, because slot 0 is cast to this operation's return
            // type.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void CheckVMCompatibility_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec vmConfigSpec, ManagedObjectReference[] hosts) {
            // Uses a null userState, so handlers cannot tell overlapping calls apart by UserState.
            // Use the overload that takes a state object when several calls may be in flight.
            this.CheckVMCompatibility_TaskAsync(_this, vmConfigSpec, hosts, null);
        }
        
        /// <remarks/>
        public void CheckVMCompatibility_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec vmConfigSpec, ManagedObjectReference[] hosts, object userState) {
            // The delegate is created on the first call and reused by every later call of this
            // operation, so each completion lands in
            // OnCheckVMCompatibility_TaskOperationCompleted. No lock guards this check; two
            // threads arriving together may each create one, and both wrap the same method.
            if ((this.CheckVMCompatibility_TaskOperationCompleted == null)) {
                this.CheckVMCompatibility_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVMCompatibility_TaskOperationCompleted);
            }
            // InvokeAsync returns immediately. Its callback is posted to the synchronization
            // context that was current at this call, such as the UI thread in a forms app, and
            // receives an InvokeCompletedEventArgs. userState is handed back unchanged and is also
            // the key HttpWebClientProtocol.CancelAsync takes.
            this.InvokeAsync("CheckVMCompatibility_Task", new object[] {
                        _this,
                        vmConfigSpec,
                        hosts}, this.CheckVMCompatibility_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context once the call ends, whether it succeeded, failed or was
        /// cancelled. If anx is null, the outcome is dropped, including any error.
        /// </summary>
        private void OnCheckVMCompatibility_TaskOperationCompleted(object arg) {
            if ((this.anx != null)) {
                // The cast holds because this method is registered only as the InvokeAsync
                // callback above, and InvokeAsync passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied in this order into the operation-specific args. A
                // handler should look at Error and Cancelled before reading the result.
                this.anx(this, new CheckVMCompatibility_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryVMotionCompatibilityEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vm")] ManagedObjectReference[] vm, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // vm and host are sent as repeated vm and host elements, one per entry, after _this.
            // Keep the array in signature order, because slots bind to parameters by position.
            object[] results = this.Invoke("QueryVMotionCompatibilityEx_Task", new object[] {
                        _this,
                        vm,
                        host});
            // Slot 0 is the returnval element read as ManagedObjectReference. A null slot gives
            // null rather than an exception.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVMotionCompatibilityEx_Task(ManagedObjectReference _this, ManagedObjectReference[] vm, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the same request. The matching
            // EndQueryVMotionCompatibilityEx_Task must receive the returned IAsyncResult.
            return this.BeginInvoke("QueryVMotionCompatibilityEx_Task", new object[] {
                        _this,
                        vm,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndQueryVMotionCompatibilityEx_Task(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any fault or transport failure of the request
            // started by the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Cast to this operation's return type, so an IAsyncResult from a different Begin
            // method does not belong here.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void QueryVMotionCompatibilityEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, ManagedObjectReference[] host) {
            // Uses a null userState. Completions of concurrent calls then cannot be told apart by
            // their state.
            this.QueryVMotionCompatibilityEx_TaskAsync(_this, vm, host, null);
        }
        
        /// <remarks/>
        public void QueryVMotionCompatibilityEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, ManagedObjectReference[] host, object userState) {
            // The delegate is built once and cached for all later calls. It routes completions to
            // OnQueryVMotionCompatibilityEx_TaskOperationCompleted.
            if ((this.QueryVMotionCompatibilityEx_TaskOperationCompleted == null)) {
                this.QueryVMotionCompatibilityEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVMotionCompatibilityEx_TaskOperationCompleted);
            }
            // Returns at once. The cached callback is posted with the outcome, and userState
            // travels through unchanged.
            this.InvokeAsync("QueryVMotionCompatibilityEx_Task", new object[] {
                        _this,
                        vm,
                        host}, this.QueryVMotionCompatibilityEx_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured synchronization context. With no handler in the any field, the
        /// result and any error are discarded.
        /// </summary>
        private void OnQueryVMotionCompatibilityEx_TaskOperationCompleted(object arg) {
            if ((this.any != null)) {
                // InvokeAsync is the only caller of this callback, and it supplies
                // InvokeCompletedEventArgs, so the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array, the error, the cancel flag and the user state for
                // the operation-specific handler.
                this.any(this, new QueryVMotionCompatibilityEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckMigrate_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stateSpecified, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType) {
            // stateSpecified carries XmlIgnore, so it is never sent as an element. Under the
            // XmlSerializer Specified convention it decides whether state is written: with false,
            // state is left out whatever value it holds. testType is sent as one repeated testType
            // element per string.
            object[] results = this.Invoke("CheckMigrate_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        state,
                        stateSpecified,
                        testType});
            // returnval from the wrapped response. A null slot passes through the cast as null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckMigrate_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, bool stateSpecified, string[] testType, System.AsyncCallback callback, object asyncState) {
            // Same seven arguments in the same order as the blocking call; stateSpecified still
            // controls whether state is written. The caller keeps the IAsyncResult for
            // EndCheckMigrate_Task.
            return this.BeginInvoke("CheckMigrate_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        state,
                        stateSpecified,
                        testType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckMigrate_Task(System.IAsyncResult asyncResult) {
            // Completes the call and throws any fault the server returned for CheckMigrate_Task.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds returnval, cast to the operation's return type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckMigrate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, bool stateSpecified, string[] testType) {
            // Passes a null userState on to the full overload.
            this.CheckMigrate_TaskAsync(_this, vm, host, pool, state, stateSpecified, testType, null);
        }
        
        /// <remarks/>
        public void CheckMigrate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, bool stateSpecified, string[] testType, object userState) {
            // Builds and caches the completion delegate on the first call only. Later calls of
            // CheckMigrate_TaskAsync reuse it.
            if ((this.CheckMigrate_TaskOperationCompleted == null)) {
                this.CheckMigrate_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckMigrate_TaskOperationCompleted);
            }
            // Same argument order as the blocking form. The outcome is posted to
            // OnCheckMigrate_TaskOperationCompleted together with userState.
            this.InvokeAsync("CheckMigrate_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        state,
                        stateSpecified,
                        testType}, this.CheckMigrate_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after CheckMigrate_TaskAsync finishes. The outcome is only delivered when the anz
        /// field holds a handler.
        /// </summary>
        private void OnCheckMigrate_TaskOperationCompleted(object arg) {
            if ((this.anz != null)) {
                // InvokeAsync supplies InvokeCompletedEventArgs to this callback, so the cast
                // holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the results array, error, cancel flag and user state; check
                // Error and Cancelled before reading the result.
                this.anz(this, new CheckMigrate_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckRelocate_Task(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType) {
            // spec is sent as one element. testType becomes one repeated testType element per
            // entry, and an empty array sends none.
            object[] results = this.Invoke("CheckRelocate_Task", new object[] {
                        _this,
                        vm,
                        spec,
                        testType});
            // Reads returnval from slot 0. A null slot yields a null reference instead of an
            // exception.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckRelocate_Task(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, string[] testType, System.AsyncCallback callback, object asyncState) {
            // Starts CheckRelocate_Task without waiting. callback and asyncState behave as in the
            // other Begin methods.
            return this.BeginInvoke("CheckRelocate_Task", new object[] {
                        _this,
                        vm,
                        spec,
                        testType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckRelocate_Task(System.IAsyncResult asyncResult) {
            // Waits if needed, then rethrows any failure of the relocate check.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 cast to ManagedObjectReference. Pair this only with an IAsyncResult from
            // BeginCheckRelocate_Task.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckRelocate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, string[] testType) {
            // The null userState means UserState will be null in the completed handler.
            this.CheckRelocate_TaskAsync(_this, vm, spec, testType, null);
        }
        
        /// <remarks/>
        public void CheckRelocate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, string[] testType, object userState) {
            // The delegate is created lazily and shared by all CheckRelocate_TaskAsync calls on
            // this proxy instance.
            if ((this.CheckRelocate_TaskOperationCompleted == null)) {
                this.CheckRelocate_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRelocate_TaskOperationCompleted);
            }
            // Non-blocking. The cached callback receives the outcome on the captured
            // synchronization context.
            this.InvokeAsync("CheckRelocate_Task", new object[] {
                        _this,
                        vm,
                        spec,
                        testType}, this.CheckRelocate_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome, errors included, when the aoa field has no handler.
        /// </summary>
        private void OnCheckRelocate_TaskOperationCompleted(object arg) {
            if ((this.aoa != null)) {
                // The cast relies on InvokeAsync being the only source of arg here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four values to the aoa handler in operation-specific args.
                this.aoa(this, new CheckRelocate_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckClone_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType) {
            // name is a plain string element, and spec and folder are sent as given. testType
            // repeats once per entry. Six slots must match the six parameters in order.
            object[] results = this.Invoke("CheckClone_Task", new object[] {
                        _this,
                        vm,
                        folder,
                        name,
                        spec,
                        testType});
            // returnval from slot 0 as ManagedObjectReference, or null if the slot is null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckClone_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, string[] testType, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Keep the IAsyncResult for EndCheckClone_Task.
            return this.BeginInvoke("CheckClone_Task", new object[] {
                        _this,
                        vm,
                        folder,
                        name,
                        spec,
                        testType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckClone_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault of the clone check at this point, not in BeginCheckClone_Task.
            object[] results = this.EndInvoke(asyncResult);
            // Cast to this operation's return type, so the IAsyncResult must come from
            // BeginCheckClone_Task.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckClone_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, string[] testType) {
            // Forwards with a null userState.
            this.CheckClone_TaskAsync(_this, vm, folder, name, spec, testType, null);
        }
        
        /// <remarks/>
        public void CheckClone_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, string[] testType, object userState) {
            // One delegate per proxy instance, built on first use, routes completions to
            // OnCheckClone_TaskOperationCompleted.
            if ((this.CheckClone_TaskOperationCompleted == null)) {
                this.CheckClone_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckClone_TaskOperationCompleted);
            }
            // Returns at once. userState is given back unchanged with the outcome.
            this.InvokeAsync("CheckClone_Task", new object[] {
                        _this,
                        vm,
                        folder,
                        name,
                        spec,
                        testType}, this.CheckClone_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome only when the aob field is set; otherwise errors go unseen.
        /// </summary>
        private void OnCheckClone_TaskOperationCompleted(object arg) {
            if ((this.aob != null)) {
                // The cast holds because InvokeAsync is the only caller and passes
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Check Error and Cancelled in the handler before using the result.
                this.aob(this, new CheckClone_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddGuestAlias(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, bool mapCert, string base64Cert, GuestAuthAliasInfo aliasInfo) {
            // The response array is ignored, because the operation returns nothing. Success means
            // no exception was thrown, and a server fault surfaces here as a SoapException.
            // mapCert is written whatever its value, and base64Cert is sent as the string given;
            // no encoding happens in this method.
            this.Invoke("AddGuestAlias", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        mapCert,
                        base64Cert,
                        aliasInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddGuestAlias(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, bool mapCert, string base64Cert, GuestAuthAliasInfo aliasInfo, System.AsyncCallback callback, object asyncState) {
            // Same seven arguments in signature order. Call EndAddGuestAlias with the result even
            // though nothing is returned.
            return this.BeginInvoke("AddGuestAlias", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        mapCert,
                        base64Cert,
                        aliasInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddGuestAlias(System.IAsyncResult asyncResult) {
            // Needed even with no return value: it finishes the call and rethrows any fault raised
            // by AddGuestAlias.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddGuestAliasAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, bool mapCert, string base64Cert, GuestAuthAliasInfo aliasInfo) {
            // Uses a null userState.
            this.AddGuestAliasAsync(_this, vm, auth, username, mapCert, base64Cert, aliasInfo, null);
        }
        
        /// <remarks/>
        public void AddGuestAliasAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, bool mapCert, string base64Cert, GuestAuthAliasInfo aliasInfo, object userState) {
            // The completion delegate is built once per proxy instance and reused.
            if ((this.AddGuestAliasOperationCompleted == null)) {
                this.AddGuestAliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddGuestAliasOperationCompleted);
            }
            // Returns immediately. The outcome is posted to OnAddGuestAliasOperationCompleted.
            this.InvokeAsync("AddGuestAlias", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        mapCert,
                        base64Cert,
                        aliasInfo}, this.AddGuestAliasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context. With addGuestAliasCompleted null, a failure of the add
        /// goes unnoticed.
        /// </summary>
        private void OnAddGuestAliasOperationCompleted(object arg) {
            if ((this.addGuestAliasCompleted != null)) {
                // The cast holds because the callback is only registered with InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough, because the void operation has no
                // Results to pass on.
                this.addGuestAliasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveGuestAlias(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert, GuestAuthSubject subject) {
            // Six slots in signature order. subject is sent as one element next to base64Cert, and
            // any reply body is ignored.
            this.Invoke("RemoveGuestAlias", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        base64Cert,
                        subject});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveGuestAlias(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert, GuestAuthSubject subject, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. The IAsyncResult must later go to EndRemoveGuestAlias.
            return this.BeginInvoke("RemoveGuestAlias", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        base64Cert,
                        subject}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveGuestAlias(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault from RemoveGuestAlias.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveGuestAliasAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert, GuestAuthSubject subject) {
            // Passes a null userState to the full overload.
            this.RemoveGuestAliasAsync(_this, vm, auth, username, base64Cert, subject, null);
        }
        
        /// <remarks/>
        public void RemoveGuestAliasAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert, GuestAuthSubject subject, object userState) {
            // The delegate is created on the first async call and cached for the proxy's lifetime.
            if ((this.RemoveGuestAliasOperationCompleted == null)) {
                this.RemoveGuestAliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveGuestAliasOperationCompleted);
            }
            // Returns at once. userState comes back with the outcome.
            this.InvokeAsync("RemoveGuestAlias", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        base64Cert,
                        subject}, this.RemoveGuestAliasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when RemoveGuestAliasAsync was called.
        /// </summary>
        private void OnRemoveGuestAliasOperationCompleted(object arg) {
            if ((this.removeGuestAliasCompleted != null)) {
                // The cast relies on InvokeAsync supplying InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when removeGuestAliasCompleted is set. As with the other void calls, Error is the only
                // sign of failure.
                this.removeGuestAliasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveGuestAliasByCert(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert) {
            // Sends the same leading arguments as RemoveGuestAlias but no subject, so only five
            // slots go out. Failure shows only as an exception.
            this.Invoke("RemoveGuestAliasByCert", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        base64Cert});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveGuestAliasByCert(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Pair the IAsyncResult with EndRemoveGuestAliasByCert.
            return this.BeginInvoke("RemoveGuestAliasByCert", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        base64Cert}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveGuestAliasByCert(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the removal. Nothing is returned on success.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveGuestAliasByCertAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert) {
            // Uses a null userState.
            this.RemoveGuestAliasByCertAsync(_this, vm, auth, username, base64Cert, null);
        }
        
        /// <remarks/>
        public void RemoveGuestAliasByCertAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, string base64Cert, object userState) {
            // The cached delegate is shared by all RemoveGuestAliasByCertAsync calls on this
            // instance.
            if ((this.RemoveGuestAliasByCertOperationCompleted == null)) {
                this.RemoveGuestAliasByCertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveGuestAliasByCertOperationCompleted);
            }
            // Five arguments in signature order. The completion is posted with userState
            // unchanged.
            this.InvokeAsync("RemoveGuestAliasByCert", new object[] {
                        _this,
                        vm,
                        auth,
                        username,
                        base64Cert}, this.RemoveGuestAliasByCertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the posted context after the removal ends in any way.
        /// </summary>
        private void OnRemoveGuestAliasByCertOperationCompleted(object arg) {
            if ((this.removeGuestAliasByCertCompleted != null)) {
                // The cast holds because InvokeAsync passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when removeGuestAliasByCertCompleted is set.
                this.removeGuestAliasByCertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestAliases[] ListGuestAliases(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username) {
            // username is sent after auth. The reply carries one returnval element per alias
            // entry.
            object[] results = this.Invoke("ListGuestAliases", new object[] {
                        _this,
                        vm,
                        auth,
                        username});
            // The cast passes a null slot through as a null array, so callers should allow for
            // null as well as an empty array before reading Length.
            return ((GuestAliases[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListGuestAliases(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of ListGuestAliases. Results come only from EndListGuestAliases.
            return this.BeginInvoke("ListGuestAliases", new object[] {
                        _this,
                        vm,
                        auth,
                        username}, callback, asyncState);
        }
        
        /// <remarks/>
        public GuestAliases[] EndListGuestAliases(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any fault from the listing.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 cast to GuestAliases[]. It may be null, as in the blocking form.
            return ((GuestAliases[])(results[0]));
        }
        
        /// <remarks/>
        public void ListGuestAliasesAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username) {
            // Forwards with a null userState.
            this.ListGuestAliasesAsync(_this, vm, auth, username, null);
        }
        
        /// <remarks/>
        public void ListGuestAliasesAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string username, object userState) {
            // Lazy, cached completion delegate, shared by later calls.
            if ((this.ListGuestAliasesOperationCompleted == null)) {
                this.ListGuestAliasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListGuestAliasesOperationCompleted);
            }
            // Returns at once. The alias array arrives later through the completed handler.
            this.InvokeAsync("ListGuestAliases", new object[] {
                        _this,
                        vm,
                        auth,
                        username}, this.ListGuestAliasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context.
        /// </summary>
        private void OnListGuestAliasesOperationCompleted(object arg) {
            if ((this.listGuestAliasesCompleted != null)) {
                // The cast holds because this callback is only registered with InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when listGuestAliasesCompleted is set. The alias array reaches the handler through
                // ListGuestAliasesCompletedEventArgs.
                this.listGuestAliasesCompleted(this, new ListGuestAliasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestMappedAliases[] ListGuestMappedAliases(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            // Unlike ListGuestAliases, no username is sent, so only _this, vm and auth go out.
            object[] results = this.Invoke("ListGuestMappedAliases", new object[] {
                        _this,
                        vm,
                        auth});
            // Reads slot 0 as GuestMappedAliases[]. A null slot gives a null array, not an empty
            // one.
            return ((GuestMappedAliases[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListGuestMappedAliases(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. The matching End method reads the array.
            return this.BeginInvoke("ListGuestMappedAliases", new object[] {
                        _this,
                        vm,
                        auth}, callback, asyncState);
        }
        
        /// <remarks/>
        public GuestMappedAliases[] EndListGuestMappedAliases(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the mapped-alias listing.
            object[] results = this.EndInvoke(asyncResult);
            // Same null handling as the blocking form applies to this cast.
            return ((GuestMappedAliases[])(results[0]));
        }
        
        /// <remarks/>
        public void ListGuestMappedAliasesAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            // Uses a null userState.
            this.ListGuestMappedAliasesAsync(_this, vm, auth, null);
        }
        
        /// <remarks/>
        public void ListGuestMappedAliasesAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, object userState) {
            // The delegate is built once and reused for later ListGuestMappedAliasesAsync calls.
            if ((this.ListGuestMappedAliasesOperationCompleted == null)) {
                this.ListGuestMappedAliasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListGuestMappedAliasesOperationCompleted);
            }
            // Non-blocking. The array reaches the handler through
            // ListGuestMappedAliasesCompletedEventArgs.
            this.InvokeAsync("ListGuestMappedAliases", new object[] {
                        _this,
                        vm,
                        auth}, this.ListGuestMappedAliasesOperationCompleted, userState);
        }
        
        private void OnListGuestMappedAliasesOperationCompleted(object arg) {
            // Raised only when listGuestMappedAliasesCompleted is set.
            if ((this.listGuestMappedAliasesCompleted != null)) {
                // InvokeAsync is the only caller and passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Check Error and Cancelled before reading the array from the args.
                this.listGuestMappedAliasesCompleted(this, new ListGuestMappedAliasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            // The reply body is ignored, so valid credentials show as a normal return and a
            // rejection or other failure as an exception.
            this.Invoke("ValidateCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, System.AsyncCallback callback, object asyncState) {
            // Non-blocking check. EndValidateCredentialsInGuest must be called to learn whether it
            // failed.
            return this.BeginInvoke("ValidateCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndValidateCredentialsInGuest(System.IAsyncResult asyncResult) {
            // The outcome of the check is known only here: a return means success, and a fault is
            // rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ValidateCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            // Forwards with a null userState.
            this.ValidateCredentialsInGuestAsync(_this, vm, auth, null);
        }
        
        /// <remarks/>
        public void ValidateCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, object userState) {
            // The delegate is created once and routes completions to
            // OnValidateCredentialsInGuestOperationCompleted.
            if ((this.ValidateCredentialsInGuestOperationCompleted == null)) {
                this.ValidateCredentialsInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCredentialsInGuestOperationCompleted);
            }
            // Returns immediately. The outcome is posted with userState to the cached callback on
            // the captured context.
            this.InvokeAsync("ValidateCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, this.ValidateCredentialsInGuestOperationCompleted, userState);
        }
    }
}
