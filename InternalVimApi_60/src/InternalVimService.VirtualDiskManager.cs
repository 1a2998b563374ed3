/*
 * Client-side SOAP bindings for vApp power-on, power-off, suspend and unregister, and for virtual
 * disk create, delete, info query, move, copy, extend and fragmentation query, all sent to the
 * urn:internalvim25 service. Each remote operation is offered four ways that share one wire
 * description: a blocking method carrying the SOAP attributes, a Begin/End pair, and an
 * event-based Async pair whose completion passes through a private On...OperationCompleted handler
 * that raises the matching ...Completed event. The blocking, Begin and Async forms all name the
 * operation with the same string and pack the arguments into an object array in the blocking
 * method's parameter order, and SoapHttpClientProtocol uses that name to find the serialization
 * layout. Every request starts with the caller's _this reference, and every reply's result is read
 * from index 0 of the results array. The only state used here is one cached SendOrPostCallback per
 * operation, created the first time its Async form runs.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;


    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for the event-based ExportVApp call. InvokeAsync hands it an
        /// InvokeCompletedEventArgs, which is re-wrapped into the typed
        /// ExportVAppCompletedEventArgs so subscribers get the result, error, cancellation flag and
        /// user state in one object. If nobody has subscribed to ExportVAppCompleted, the outcome,
        /// including any Error, is dropped and never reported.
        /// </summary>
        private void OnExportVAppOperationCompleted(object arg) {
            if ((this.ExportVAppCompleted != null)) {
                // The cast holds because InvokeAsync always passes its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so one handler attached to several proxy
                // instances can tell them apart.
                this.ExportVAppCompleted(this, new ExportVAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction header is urn:internalvim25/6.0 for every operation here, while the body
        /// element is named after the method and placed in urn:internalvim25. Wrapped plus Literal
        /// means the parameters become child elements of that wrapper element, in declaration
        /// order, with no SOAP encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOnVApp_Task(ManagedObjectReference _this) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport error.
            // The string must equal this method's name, because the base class looks up the
            // serialization metadata by that name.
            object[] results = this.Invoke("PowerOnVApp_Task", new object[] {
                        _this});
            // The return value is the first entry of the results array, so index 0 is the task
            // reference the server sent back.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without waiting and returns at once. The IAsyncResult it returns
        /// must later go to EndPowerOnVApp_Task, which is where the result and any exception come
        /// out; callback runs on completion and asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginPowerOnVApp_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOnVApp_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any failure from it, so a
        /// fault surfaces here rather than in the callback.
        /// </summary>
        public ManagedObjectReference EndPowerOnVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state; the completion event then reports null as UserState.
        /// </summary>
        public void PowerOnVApp_TaskAsync(ManagedObjectReference _this) {
            this.PowerOnVApp_TaskAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based form. InvokeAsync runs the request in the background and posts the
        /// completion to the synchronization context captured at this call, so a caller on a UI
        /// thread gets the event on that thread.
        /// </summary>
        public void PowerOnVApp_TaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is created once and kept in the field, so every later call for this
            // operation reuses the same callback object.
            if ((this.PowerOnVApp_TaskOperationCompleted == null)) {
                this.PowerOnVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOnVApp_TaskOperationCompleted);
            }
            // userState travels untouched to the event args, which lets a handler match replies to
            // requests when several calls overlap.
            this.InvokeAsync("PowerOnVApp_Task", new object[] {
                        _this}, this.PowerOnVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base-class callback to PowerOnVApp_TaskCompleted; with no subscribers the
        /// returned reference or error is discarded.
        /// </summary>
        private void OnPowerOnVApp_TaskOperationCompleted(object arg) {
            if ((this.PowerOnVApp_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PowerOnVApp_TaskCompleted(this, new PowerOnVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOffVApp_Task(ManagedObjectReference _this, bool force) {
            // force is a plain bool that is sent as an element on every call, unlike the force
            // arguments of the move and copy calls, which have a Specified partner that can
            // suppress them.
            object[] results = this.Invoke("PowerOffVApp_Task", new object[] {
                        _this,
                        force});
            // As with the other _Task calls, the reply is a ManagedObjectReference taken from
            // index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the argument array must list _this then force, matching the blocking method,
        /// or the values land in the wrong elements.
        /// </summary>
        public System.IAsyncResult BeginPowerOffVApp_Task(ManagedObjectReference _this, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOffVApp_Task", new object[] {
                        _this,
                        force}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginPowerOffVApp_Task; any fault from the
        /// call is thrown here.
        /// </summary>
        public ManagedObjectReference EndPowerOffVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes null user state, so the handler cannot tell this call from other stateless
        /// PowerOffVApp_TaskAsync calls.
        /// </summary>
        public void PowerOffVApp_TaskAsync(ManagedObjectReference _this, bool force) {
            this.PowerOffVApp_TaskAsync(_this, force, null);
        }
        
        public void PowerOffVApp_TaskAsync(ManagedObjectReference _this, bool force, object userState) {
            // Lazy creation keeps the same callback delegate for all PowerOffVApp_TaskAsync calls
            // on this proxy.
            if ((this.PowerOffVApp_TaskOperationCompleted == null)) {
                this.PowerOffVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOffVApp_TaskOperationCompleted);
            }
            // Same operation name and argument order as the blocking method, so the request body
            // is identical to a synchronous call.
            this.InvokeAsync("PowerOffVApp_Task", new object[] {
                        _this,
                        force}, this.PowerOffVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PowerOffVApp_TaskCompleted with the typed args; nothing is raised, and any Error
        /// is lost, when no handler is attached.
        /// </summary>
        private void OnPowerOffVApp_TaskOperationCompleted(object arg) {
            if ((this.PowerOffVApp_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PowerOffVApp_TaskCompleted(this, new PowerOffVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference SuspendVApp_Task(ManagedObjectReference _this) {
            // Only _this is sent; the operation has no other inputs.
            object[] results = this.Invoke("SuspendVApp_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the suspend call; the result is read later by EndSuspendVApp_Task.
        /// </summary>
        public System.IAsyncResult BeginSuspendVApp_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SuspendVApp_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws here if the call failed, and blocks if it has not finished yet.
        /// </summary>
        public ManagedObjectReference EndSuspendVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state; UserState in the event args will be null.
        /// </summary>
        public void SuspendVApp_TaskAsync(ManagedObjectReference _this) {
            this.SuspendVApp_TaskAsync(_this, null);
        }
        
        public void SuspendVApp_TaskAsync(ManagedObjectReference _this, object userState) {
            // One callback per operation is cached, so suspend completions never go through
            // another operation's handler.
            if ((this.SuspendVApp_TaskOperationCompleted == null)) {
                this.SuspendVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendVApp_TaskOperationCompleted);
            }
            this.InvokeAsync("SuspendVApp_Task", new object[] {
                        _this}, this.SuspendVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into SuspendVApp_TaskCompletedEventArgs and raises
        /// SuspendVApp_TaskCompleted if anyone listens.
        /// </summary>
        private void OnSuspendVApp_TaskOperationCompleted(object arg) {
            if ((this.SuspendVApp_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuspendVApp_TaskCompleted(this, new SuspendVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference unregisterVApp_Task(ManagedObjectReference _this) {
            // The operation name starts with a lowercase u, and the string must keep that spelling
            // because it names both the wire element and the metadata lookup.
            object[] results = this.Invoke("unregisterVApp_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The Begin and End names keep the lowercase u as well, giving BeginunregisterVApp_Task
        /// and EndunregisterVApp_Task.
        /// </summary>
        public System.IAsyncResult BeginunregisterVApp_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unregisterVApp_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginunregisterVApp_Task; exceptions from the call surface here.
        /// </summary>
        public ManagedObjectReference EndunregisterVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void unregisterVApp_TaskAsync(ManagedObjectReference _this) {
            this.unregisterVApp_TaskAsync(_this, null);
        }
        
        public void unregisterVApp_TaskAsync(ManagedObjectReference _this, object userState) {
            // Cached callback for the unregister operation, created on the first asynchronous
            // call.
            if ((this.unregisterVApp_TaskOperationCompleted == null)) {
                this.unregisterVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunregisterVApp_TaskOperationCompleted);
            }
            this.InvokeAsync("unregisterVApp_Task", new object[] {
                        _this}, this.unregisterVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises unregisterVApp_TaskCompleted only when it has subscribers.
        /// </summary>
        private void OnunregisterVApp_TaskOperationCompleted(object arg) {
            if ((this.unregisterVApp_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unregisterVApp_TaskCompleted(this, new unregisterVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec) {
            // Arguments go out in the order _this, name, datacenter, spec. Nothing is checked
            // here, so whatever is passed, null included, goes straight to the serializer.
            object[] results = this.Invoke("CreateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        spec});
            // The reply is a reference to the task running the creation, not the created disk.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form; it takes the same four inputs plus the callback and state that every Begin
        /// method adds at the end.
        /// </summary>
        public System.IAsyncResult BeginCreateVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same task reference the blocking call would, or throws the call's failure.
        /// </summary>
        public ManagedObjectReference EndCreateVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state, delegating with null.
        /// </summary>
        public void CreateVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec) {
            this.CreateVirtualDisk_TaskAsync(_this, name, datacenter, spec, null);
        }
        
        /// <summary>
        /// The full event-based overload; all other CreateVirtualDisk_TaskAsync calls end up here.
        /// </summary>
        public void CreateVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec, object userState) {
            if ((this.CreateVirtualDisk_TaskOperationCompleted == null)) {
                this.CreateVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVirtualDisk_TaskOperationCompleted);
            }
            // The argument array must mirror the blocking method's parameter order exactly,
            // because elements are written by position.
            this.InvokeAsync("CreateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        spec}, this.CreateVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateVirtualDisk_TaskCompleted with the typed result wrapper when a handler is
        /// attached.
        /// </summary>
        private void OnCreateVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.CreateVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateVirtualDisk_TaskCompleted(this, new CreateVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DeleteVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // Sends _this, name and datacenter; the same trio appears in the info, extend and
            // fragmentation calls.
            object[] results = this.Invoke("DeleteVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the delete call.
        /// </summary>
        public System.IAsyncResult BeginDeleteVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginDeleteVirtualDisk_Task; exceptions surface here.
        /// </summary>
        public ManagedObjectReference EndDeleteVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void DeleteVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.DeleteVirtualDisk_TaskAsync(_this, name, datacenter, null);
        }
        
        public void DeleteVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            // Cached callback for the delete operation.
            if ((this.DeleteVirtualDisk_TaskOperationCompleted == null)) {
                this.DeleteVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("DeleteVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.DeleteVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteVirtualDisk_TaskCompleted if anyone listens; otherwise the reply is
        /// discarded.
        /// </summary>
        private void OnDeleteVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.DeleteVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteVirtualDisk_TaskCompleted(this, new DeleteVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryVirtualDiskInfo_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool includeParents) {
            // Despite the query name, the result is a ManagedObjectReference like the other _Task
            // calls, not a data object. includeParents is a plain bool, always sent.
            object[] results = this.Invoke("QueryVirtualDiskInfo_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        includeParents});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form; includeParents is fourth in the array, just as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginQueryVirtualDiskInfo_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool includeParents, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVirtualDiskInfo_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        includeParents}, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the task reference, or throws the call's failure.
        /// </summary>
        public ManagedObjectReference EndQueryVirtualDiskInfo_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void QueryVirtualDiskInfo_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool includeParents) {
            this.QueryVirtualDiskInfo_TaskAsync(_this, name, datacenter, includeParents, null);
        }
        
        public void QueryVirtualDiskInfo_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool includeParents, object userState) {
            // Cached callback for the info query.
            if ((this.QueryVirtualDiskInfo_TaskOperationCompleted == null)) {
                this.QueryVirtualDiskInfo_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVirtualDiskInfo_TaskOperationCompleted);
            }
            this.InvokeAsync("QueryVirtualDiskInfo_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        includeParents}, this.QueryVirtualDiskInfo_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryVirtualDiskInfo_TaskCompleted when a handler is attached.
        /// </summary>
        private void OnQueryVirtualDiskInfo_TaskOperationCompleted(object arg) {
            if ((this.QueryVirtualDiskInfo_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVirtualDiskInfo_TaskCompleted(this, new QueryVirtualDiskInfo_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified, [System.Xml.Serialization.XmlElementAttribute("profile")] VirtualMachineProfileSpec[] profile) {
            // forceSpecified is marked XmlIgnore, so it is never sent itself; it tells the
            // serializer whether to emit force. For example, force=true with forceSpecified=false
            // sends no force element at all, and only forceSpecified=true sends force's value.
            // profile is written as zero or more repeated profile elements with no wrapper, so a
            // null or empty array sends none.
            object[] results = this.Invoke("MoveVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        force,
                        forceSpecified,
                        profile});
            // The reply is the task reference from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The Begin and Async forms lack the XmlIgnore and XmlElement attributes on their
        /// parameters, yet serialize the same way because the base class takes the wire layout from
        /// the blocking method with the same name.
        /// </summary>
        public System.IAsyncResult BeginMoveVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, bool forceSpecified, VirtualMachineProfileSpec[] profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        force,
                        forceSpecified,
                        profile}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginMoveVirtualDisk_Task; exceptions surface here.
        /// </summary>
        public ManagedObjectReference EndMoveVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state; it forwards all eight operation arguments unchanged.
        /// </summary>
        public void MoveVirtualDisk_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, bool forceSpecified, VirtualMachineProfileSpec[] profile) {
            this.MoveVirtualDisk_TaskAsync(_this, sourceName, sourceDatacenter, destName, destDatacenter, force, forceSpecified, profile, null);
        }
        
        public void MoveVirtualDisk_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, bool forceSpecified, VirtualMachineProfileSpec[] profile, object userState) {
            // Cached callback for the move operation.
            if ((this.MoveVirtualDisk_TaskOperationCompleted == null)) {
                this.MoveVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveVirtualDisk_TaskOperationCompleted);
            }
            // forceSpecified stays in the array even though it is never written as an element,
            // because array positions must line up with the blocking method's parameters.
            this.InvokeAsync("MoveVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        force,
                        forceSpecified,
                        profile}, this.MoveVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MoveVirtualDisk_TaskCompleted when a handler is attached.
        /// </summary>
        private void OnMoveVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.MoveVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveVirtualDisk_TaskCompleted(this, new MoveVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CopyVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, VirtualDiskSpec destSpec, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // destSpec sits before force here, so the argument order differs from
            // MoveVirtualDisk_Task. force follows the same Specified rule: with forceSpecified
            // false, no force element is sent.
            object[] results = this.Invoke("CopyVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        destSpec,
                        force,
                        forceSpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form; keep destSpec sixth and force and forceSpecified last, matching the blocking
        /// method.
        /// </summary>
        public System.IAsyncResult BeginCopyVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, VirtualDiskSpec destSpec, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        destSpec,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginCopyVirtualDisk_Task; exceptions surface here.
        /// </summary>
        public ManagedObjectReference EndCopyVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void CopyVirtualDisk_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, VirtualDiskSpec destSpec, bool force, bool forceSpecified) {
            this.CopyVirtualDisk_TaskAsync(_this, sourceName, sourceDatacenter, destName, destDatacenter, destSpec, force, forceSpecified, null);
        }
        
        public void CopyVirtualDisk_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, VirtualDiskSpec destSpec, bool force, bool forceSpecified, object userState) {
            // Cached callback for the copy operation.
            if ((this.CopyVirtualDisk_TaskOperationCompleted == null)) {
                this.CopyVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("CopyVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        destSpec,
                        force,
                        forceSpecified}, this.CopyVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CopyVirtualDisk_TaskCompleted when a handler is attached.
        /// </summary>
        private void OnCopyVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.CopyVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyVirtualDisk_TaskCompleted(this, new CopyVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExtendVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, long newCapacityKb, bool eagerZero, [System.Xml.Serialization.XmlIgnoreAttribute()] bool eagerZeroSpecified) {
            // newCapacityKb is a long, so sizes beyond Int32.MaxValue (2,147,483,647 KB, about 2
            // TiB) still fit. eagerZero follows the Specified rule: eagerZero=true with
            // eagerZeroSpecified=false sends no eagerZero element.
            object[] results = this.Invoke("ExtendVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        newCapacityKb,
                        eagerZero,
                        eagerZeroSpecified});
            // The reply is the task reference from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginExtendVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, long newCapacityKb, bool eagerZero, bool eagerZeroSpecified, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same six arguments in the same order.
            return this.BeginInvoke("ExtendVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        newCapacityKb,
                        eagerZero,
                        eagerZeroSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginExtendVirtualDisk_Task; exceptions surface here.
        /// </summary>
        public ManagedObjectReference EndExtendVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void ExtendVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, long newCapacityKb, bool eagerZero, bool eagerZeroSpecified) {
            this.ExtendVirtualDisk_TaskAsync(_this, name, datacenter, newCapacityKb, eagerZero, eagerZeroSpecified, null);
        }
        
        public void ExtendVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, long newCapacityKb, bool eagerZero, bool eagerZeroSpecified, object userState) {
            // Cached callback for the extend operation.
            if ((this.ExtendVirtualDisk_TaskOperationCompleted == null)) {
                this.ExtendVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("ExtendVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        newCapacityKb,
                        eagerZero,
                        eagerZeroSpecified}, this.ExtendVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExtendVirtualDisk_TaskCompleted when a handler is attached.
        /// </summary>
        private void OnExtendVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.ExtendVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendVirtualDisk_TaskCompleted(this, new ExtendVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int QueryVirtualDiskFragmentation(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // The only operation here that is not a _Task call: the server's answer is the value
            // itself rather than a task reference.
            object[] results = this.Invoke("QueryVirtualDiskFragmentation", new object[] {
                        _this,
                        name,
                        datacenter});
            // Unboxing the int needs the deserialized object to be exactly an int, which the int
            // return type of this method's metadata produces.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the fragmentation query.
        /// </summary>
        public System.IAsyncResult BeginQueryVirtualDiskFragmentation(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVirtualDiskFragmentation", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the same int as the blocking call, after rethrowing any failure from it.
        /// </summary>
        public int EndQueryVirtualDiskFragmentation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void QueryVirtualDiskFragmentationAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.QueryVirtualDiskFragmentationAsync(_this, name, datacenter, null);
        }
        
        public void QueryVirtualDiskFragmentationAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            // Cached callback for the fragmentation query, created on the first asynchronous call
            // and reused afterwards.
            if ((this.QueryVirtualDiskFragmentationOperationCompleted == null)) {
                this.QueryVirtualDiskFragmentationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVirtualDiskFragmentationOperationCompleted);
            }
            // The int result reaches subscribers through the completion event's args, not through
            // a return value.
            this.InvokeAsync("QueryVirtualDiskFragmentation", new object[] {
                        _this,
                        name,
                        datacenter}, this.QueryVirtualDiskFragmentationOperationCompleted, userState);
        }
    }
}
#pragma warning restore 1591
