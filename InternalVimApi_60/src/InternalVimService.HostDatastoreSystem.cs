/*
 * Exposes a SOAP service's host datastore operations as client methods on InternalVimService. They
 * query expand options and unresolved VMFS volumes, extend and expand VMFS datastores, create NAS,
 * local and Vvol datastores, resignature volumes, remove datastores and set a datastore principal.
 * Most operations come in three forms: a blocking call through Invoke, a Begin/End pair over
 * BeginInvoke and EndInvoke, and an XAsync call through InvokeAsync, whose completion goes through
 * a private OnXOperationCompleted handler that raises the XCompleted event. Every form passes the
 * same operation string, which the base protocol uses to find the blocking method and read its
 * SOAP attributes, so that string and the method name must stay identical.
 */
namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The return attribute names the response element returnval. The SOAP attribute sets the
        /// SOAPAction header to urn:internalvim25/6.0. Literal with Wrapped makes the request body
        /// one element named after the operation in the urn:internalvim25 namespace, with one child
        /// element per parameter in declaration order. The blocking methods that follow carry the
        /// same attribute values.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VmfsDatastoreOption[] QueryVmfsDatastoreExpandOptions(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // Invoke serializes the array values by position against the method's parameters,
            // posts the request and blocks until the response is parsed. A SOAP fault comes back
            // as a thrown exception, so no value is returned in that case.
            object[] results = this.Invoke("QueryVmfsDatastoreExpandOptions", new object[] {
                        _this,
                        datastore});
            // The response has one value, the returnval content. A cast of null to the array type
            // passes the null through, so callers should not assume an array arrived.
            return ((VmfsDatastoreOption[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The returned IAsyncResult must later go to
        /// EndQueryVmfsDatastoreExpandOptions to obtain the options or the fault. callback, if not
        /// null, runs when the response is in, and asyncState rides along on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginQueryVmfsDatastoreExpandOptions(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVmfsDatastoreExpandOptions", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        public VmfsDatastoreOption[] EndQueryVmfsDatastoreExpandOptions(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished, then rethrows any fault or transport
            // error that occurred while it ran, before slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((VmfsDatastoreOption[])(results[0]));
        }
        
        public void QueryVmfsDatastoreExpandOptionsAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // Passes null as userState, so handlers of the completed event see a null UserState
            // for calls started this way.
            this.QueryVmfsDatastoreExpandOptionsAsync(_this, datastore, null);
        }
        
        public void QueryVmfsDatastoreExpandOptionsAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
            // The callback delegate is built on the first call and kept in a field, so later calls
            // for this operation reuse one delegate instead of allocating a new one each time.
            if ((this.QueryVmfsDatastoreExpandOptionsOperationCompleted == null)) {
                this.QueryVmfsDatastoreExpandOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVmfsDatastoreExpandOptionsOperationCompleted);
            }
            // InvokeAsync records the caller's synchronization context and later posts the stored
            // callback to it. The completed event therefore runs on that context, such as a UI
            // thread, rather than on the thread that received the response.
            this.InvokeAsync("QueryVmfsDatastoreExpandOptions", new object[] {
                        _this,
                        datastore}, this.QueryVmfsDatastoreExpandOptionsOperationCompleted, userState);
        }
        
        private void OnQueryVmfsDatastoreExpandOptionsOperationCompleted(object arg) {
            // With no subscribers the outcome is discarded here, including any Error, so an async
            // call nobody listens to reports nothing.
            if ((this.QueryVmfsDatastoreExpandOptionsCompleted != null)) {
                // arg arrives from InvokeAsync as InvokeCompletedEventArgs. Its Results, Error,
                // Cancelled and UserState are copied into the typed arguments, from which handlers
                // read the option array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVmfsDatastoreExpandOptionsCompleted(this, new QueryVmfsDatastoreExpandOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the query above. The request gets a third child element, spec, after
        /// _this and datastore.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference ExtendVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec) {
            // The order _this, datastore, spec must match the parameter order. Reordering one
            // without the other would put values into the wrong XML elements.
            object[] results = this.Invoke("ExtendVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec});
            // Returns the single managed object reference the server sent as returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form of ExtendVmfsDatastore. The spec object is handed to the serializer when the
        /// request is written, so changing it before the call is sent can change what goes out.
        /// </summary>
        public System.IAsyncResult BeginExtendVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExtendVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndExtendVmfsDatastore(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the extend call here rather than in Begin, so failures surface
            // only when End is called.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ExtendVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec) {
            // Forwards with a null userState to the four-argument overload, which does the work.
            this.ExtendVmfsDatastoreAsync(_this, datastore, spec, null);
        }
        
        public void ExtendVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec, object userState) {
            // Each operation keeps its own callback field, so completions of extend calls never
            // reach another operation's handler.
            if ((this.ExtendVmfsDatastoreOperationCompleted == null)) {
                this.ExtendVmfsDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendVmfsDatastoreOperationCompleted);
            }
            this.InvokeAsync("ExtendVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, this.ExtendVmfsDatastoreOperationCompleted, userState);
        }
        
        private void OnExtendVmfsDatastoreOperationCompleted(object arg) {
            // As with the query, no subscribers means the returned reference and any error are
            // dropped.
            if ((this.ExtendVmfsDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so that ExtendVmfsDatastoreCompletedEventArgs can expose
                // the returned reference to handlers.
                this.ExtendVmfsDatastoreCompleted(this, new ExtendVmfsDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding identical to ExtendVmfsDatastore. Only the operation name and the spec type
        /// differ: a VmfsDatastoreExpandSpec instead of the extend spec.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference ExpandVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec) {
            // The three values go out as _this, datastore and spec elements in that order under
            // the ExpandVmfsDatastore request element.
            object[] results = this.Invoke("ExpandVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec});
            // Slot 0 is the only slot read. The response has no other out values for this
            // operation.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginExpandVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec, System.AsyncCallback callback, object asyncState) {
            // Async start for the expand request; pair it with EndExpandVmfsDatastore using the
            // same IAsyncResult.
            return this.BeginInvoke("ExpandVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndExpandVmfsDatastore(System.IAsyncResult asyncResult) {
            // Blocks until the expand call completes if it has not already, and rethrows its fault
            // if one came back.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ExpandVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec) {
            this.ExpandVmfsDatastoreAsync(_this, datastore, spec, null);
        }
        
        public void ExpandVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec, object userState) {
            // Lazy creation of the callback on the first async expand; later calls reuse the
            // stored delegate.
            if ((this.ExpandVmfsDatastoreOperationCompleted == null)) {
                this.ExpandVmfsDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpandVmfsDatastoreOperationCompleted);
            }
            // The completion for this request goes to OnExpandVmfsDatastoreOperationCompleted
            // through the stored delegate, posted on the captured context.
            this.InvokeAsync("ExpandVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, this.ExpandVmfsDatastoreOperationCompleted, userState);
        }
        
        private void OnExpandVmfsDatastoreOperationCompleted(object arg) {
            if ((this.ExpandVmfsDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive ExpandVmfsDatastoreCompletedEventArgs carrying the results
                // array, the error, the cancel flag and the caller's state.
                this.ExpandVmfsDatastoreCompleted(this, new ExpandVmfsDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-element request: the target object and a HostNasVolumeSpec serialized as the spec
        /// element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference CreateNasDatastore(ManagedObjectReference _this, HostNasVolumeSpec spec) {
            // Unlike the VMFS calls, no datastore reference is sent. The server answers with a
            // reference, read from slot 0 below.
            object[] results = this.Invoke("CreateNasDatastore", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNasDatastore(ManagedObjectReference _this, HostNasVolumeSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; EndCreateNasDatastore must receive this IAsyncResult to get the
            // new reference or the fault.
            return this.BeginInvoke("CreateNasDatastore", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCreateNasDatastore(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure of the create request before the cast runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateNasDatastoreAsync(ManagedObjectReference _this, HostNasVolumeSpec spec) {
            this.CreateNasDatastoreAsync(_this, spec, null);
        }
        
        public void CreateNasDatastoreAsync(ManagedObjectReference _this, HostNasVolumeSpec spec, object userState) {
            // First async NAS create builds and stores the callback; subsequent ones share it.
            if ((this.CreateNasDatastoreOperationCompleted == null)) {
                this.CreateNasDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNasDatastoreOperationCompleted);
            }
            this.InvokeAsync("CreateNasDatastore", new object[] {
                        _this,
                        spec}, this.CreateNasDatastoreOperationCompleted, userState);
        }
        
        private void OnCreateNasDatastoreOperationCompleted(object arg) {
            if ((this.CreateNasDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // CreateNasDatastoreCompletedEventArgs is built with Results so handlers can read
                // the reference the server returned.
                this.CreateNasDatastoreCompleted(this, new CreateNasDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two string parameters become the name and path child elements, in that order, after
        /// _this.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference CreateLocalDatastore(ManagedObjectReference _this, string name, string path) {
            // Swapping name and path in this array would send each value under the other element,
            // because Invoke matches values by position.
            object[] results = this.Invoke("CreateLocalDatastore", new object[] {
                        _this,
                        name,
                        path});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateLocalDatastore(ManagedObjectReference _this, string name, string path, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three values; completion is read through
            // EndCreateLocalDatastore.
            return this.BeginInvoke("CreateLocalDatastore", new object[] {
                        _this,
                        name,
                        path}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCreateLocalDatastore(System.IAsyncResult asyncResult) {
            // Returns after the create finishes, rethrowing a fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateLocalDatastoreAsync(ManagedObjectReference _this, string name, string path) {
            this.CreateLocalDatastoreAsync(_this, name, path, null);
        }
        
        public void CreateLocalDatastoreAsync(ManagedObjectReference _this, string name, string path, object userState) {
            // Callback field for local creates, set once on the first async call.
            if ((this.CreateLocalDatastoreOperationCompleted == null)) {
                this.CreateLocalDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLocalDatastoreOperationCompleted);
            }
            // Posts completion to OnCreateLocalDatastoreOperationCompleted on the context captured
            // at this call.
            this.InvokeAsync("CreateLocalDatastore", new object[] {
                        _this,
                        name,
                        path}, this.CreateLocalDatastoreOperationCompleted, userState);
        }
        
        private void OnCreateLocalDatastoreOperationCompleted(object arg) {
            if ((this.CreateLocalDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed event arguments can expose the returned
                // reference.
                this.CreateLocalDatastoreCompleted(this, new CreateLocalDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute because the method is void. The response is parsed only to detect a
        /// fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVvolDatastoreInternal(ManagedObjectReference _this, VvolDatastoreSpec spec) {
            // The array Invoke returns is ignored. A fault still throws here even though no value
            // is read.
            this.Invoke("UpdateVvolDatastoreInternal", new object[] {
                        _this,
                        spec});
        }
        
        public System.IAsyncResult BeginUpdateVvolDatastoreInternal(ManagedObjectReference _this, VvolDatastoreSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begin form of a void operation. EndUpdateVvolDatastoreInternal is still needed to
            // learn whether it failed.
            return this.BeginInvoke("UpdateVvolDatastoreInternal", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public void EndUpdateVvolDatastoreInternal(System.IAsyncResult asyncResult) {
            // Calling EndInvoke here is what surfaces a fault; discarding the IAsyncResult without
            // End hides it.
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateVvolDatastoreInternalAsync(ManagedObjectReference _this, VvolDatastoreSpec spec) {
            this.UpdateVvolDatastoreInternalAsync(_this, spec, null);
        }
        
        public void UpdateVvolDatastoreInternalAsync(ManagedObjectReference _this, VvolDatastoreSpec spec, object userState) {
            if ((this.UpdateVvolDatastoreInternalOperationCompleted == null)) {
                // Callback created on the first async update and reused afterwards.
                this.UpdateVvolDatastoreInternalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVvolDatastoreInternalOperationCompleted);
            }
            this.InvokeAsync("UpdateVvolDatastoreInternal", new object[] {
                        _this,
                        spec}, this.UpdateVvolDatastoreInternalOperationCompleted, userState);
        }
        
        private void OnUpdateVvolDatastoreInternalOperationCompleted(object arg) {
            if ((this.UpdateVvolDatastoreInternalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are raised because there is no result to carry;
                // invokeArgs.Results is not passed on.
                this.UpdateVvolDatastoreInternalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same VvolDatastoreSpec type as UpdateVvolDatastoreInternal but returns a
        /// reference read from returnval.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference CreateVvolDatastoreInternal(ManagedObjectReference _this, VvolDatastoreSpec spec) {
            // The spec is serialized under the element name spec, following _this.
            object[] results = this.Invoke("CreateVvolDatastoreInternal", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateVvolDatastoreInternal(ManagedObjectReference _this, VvolDatastoreSpec spec, System.AsyncCallback callback, object asyncState) {
            // Pair with EndCreateVvolDatastoreInternal to read the reference or the fault.
            return this.BeginInvoke("CreateVvolDatastoreInternal", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCreateVvolDatastoreInternal(System.IAsyncResult asyncResult) {
            // Waits for and rethrows from the internal create call before taking slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateVvolDatastoreInternalAsync(ManagedObjectReference _this, VvolDatastoreSpec spec) {
            this.CreateVvolDatastoreInternalAsync(_this, spec, null);
        }
        
        public void CreateVvolDatastoreInternalAsync(ManagedObjectReference _this, VvolDatastoreSpec spec, object userState) {
            // Lazily stored callback for the internal create, separate from the update's callback.
            if ((this.CreateVvolDatastoreInternalOperationCompleted == null)) {
                this.CreateVvolDatastoreInternalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVvolDatastoreInternalOperationCompleted);
            }
            this.InvokeAsync("CreateVvolDatastoreInternal", new object[] {
                        _this,
                        spec}, this.CreateVvolDatastoreInternalOperationCompleted, userState);
        }
        
        private void OnCreateVvolDatastoreInternalOperationCompleted(object arg) {
            if ((this.CreateVvolDatastoreInternalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments get Results so handlers can read the created reference.
                this.CreateVvolDatastoreInternalCompleted(this, new CreateVvolDatastoreInternalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses HostDatastoreSystemVvolDatastoreSpec, not the VvolDatastoreSpec of the two internal
        /// Vvol calls, so the two spec types are not interchangeable here.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference CreateVvolDatastore(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec) {
            // Request elements are _this then spec; the returned reference sits in slot 0.
            object[] results = this.Invoke("CreateVvolDatastore", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateVvolDatastore(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec, System.AsyncCallback callback, object asyncState) {
            // Async start; EndCreateVvolDatastore completes it.
            return this.BeginInvoke("CreateVvolDatastore", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCreateVvolDatastore(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the Vvol create before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateVvolDatastoreAsync(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec) {
            this.CreateVvolDatastoreAsync(_this, spec, null);
        }
        
        public void CreateVvolDatastoreAsync(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec, object userState) {
            // Callback built once for async Vvol creates.
            if ((this.CreateVvolDatastoreOperationCompleted == null)) {
                this.CreateVvolDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVvolDatastoreOperationCompleted);
            }
            this.InvokeAsync("CreateVvolDatastore", new object[] {
                        _this,
                        spec}, this.CreateVvolDatastoreOperationCompleted, userState);
        }
        
        private void OnCreateVvolDatastoreOperationCompleted(object arg) {
            if ((this.CreateVvolDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the returned reference from CreateVvolDatastoreCompletedEventArgs,
                // which is built with Results.
                this.CreateVvolDatastoreCompleted(this, new CreateVvolDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single parameter is serialized under the element name resolutionSpec, the C#
        /// parameter name.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference ResignatureUnresolvedVmfsVolume_Task(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec) {
            // Blocks until the server replies and returns the reference from returnval; the
            // server's work is not tracked further by this method.
            object[] results = this.Invoke("ResignatureUnresolvedVmfsVolume_Task", new object[] {
                        _this,
                        resolutionSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginResignatureUnresolvedVmfsVolume_Task(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec, System.AsyncCallback callback, object asyncState) {
            // Sends the resignature request without blocking, using the same operation string as
            // the blocking method for attribute lookup.
            return this.BeginInvoke("ResignatureUnresolvedVmfsVolume_Task", new object[] {
                        _this,
                        resolutionSpec}, callback, asyncState);
        }

        /// <summary>
        /// Void operation: no returnval is read, only a fault is detected.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveDatastore(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // Sends the target and the datastore to remove; a fault throws, otherwise the call
            // just returns.
            this.Invoke("RemoveDatastore", new object[] {
                        _this,
                        datastore});
        }
        
        public System.IAsyncResult BeginRemoveDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
            // Begin form; EndRemoveDatastore must be called to observe a failure.
            return this.BeginInvoke("RemoveDatastore", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        public void EndRemoveDatastore(System.IAsyncResult asyncResult) {
            // The only way a failure of the async removal reaches the caller on this path.
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
            this.RemoveDatastoreAsync(_this, datastore, null);
        }
        
        public void RemoveDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
            // Callback created once for async removals.
            if ((this.RemoveDatastoreOperationCompleted == null)) {
                this.RemoveDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDatastoreOperationCompleted);
            }
            this.InvokeAsync("RemoveDatastore", new object[] {
                        _this,
                        datastore}, this.RemoveDatastoreOperationCompleted, userState);
        }
        
        private void OnRemoveDatastoreOperationCompleted(object arg) {
            if ((this.RemoveDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs without results, since the removal returns nothing.
                this.RemoveDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute makes each array entry its own datastore element directly under
        /// the request element, with no wrapping array element. Two references produce two sibling
        /// datastore elements, and an empty array produces none.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagedObjectReference RemoveDatastoreEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("datastore")] ManagedObjectReference[] datastore) {
            // The whole array occupies one slot of the argument array. The serializer expands it
            // into the repeated elements described above.
            object[] results = this.Invoke("RemoveDatastoreEx_Task", new object[] {
                        _this,
                        datastore});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginRemoveDatastoreEx_Task(ManagedObjectReference _this, ManagedObjectReference[] datastore, System.AsyncCallback callback, object asyncState) {
            // The Begin and Async forms do not repeat the XmlElement attribute. The serializer
            // takes its layout from the blocking method found by the operation name, so the XML is
            // the same.
            return this.BeginInvoke("RemoveDatastoreEx_Task", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        public ManagedObjectReference EndRemoveDatastoreEx_Task(System.IAsyncResult asyncResult) {
            // Returns the single reference in slot 0 after rethrowing any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void RemoveDatastoreEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] datastore) {
            this.RemoveDatastoreEx_TaskAsync(_this, datastore, null);
        }
        
        public void RemoveDatastoreEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] datastore, object userState) {
            // Callback stored on the first async multi-removal call.
            if ((this.RemoveDatastoreEx_TaskOperationCompleted == null)) {
                this.RemoveDatastoreEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDatastoreEx_TaskOperationCompleted);
            }
            this.InvokeAsync("RemoveDatastoreEx_Task", new object[] {
                        _this,
                        datastore}, this.RemoveDatastoreEx_TaskOperationCompleted, userState);
        }
        
        private void OnRemoveDatastoreEx_TaskOperationCompleted(object arg) {
            if ((this.RemoveDatastoreEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so handlers can read the returned reference.
                this.RemoveDatastoreEx_TaskCompleted(this, new RemoveDatastoreEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with two string parameters sent as userName and password elements in that
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureDatastorePrincipal(ManagedObjectReference _this, string userName, string password) {
            // Both strings are written into the request body as element text, positioned after
            // _this.
            this.Invoke("ConfigureDatastorePrincipal", new object[] {
                        _this,
                        userName,
                        password});
        }
        
        public System.IAsyncResult BeginConfigureDatastorePrincipal(ManagedObjectReference _this, string userName, string password, System.AsyncCallback callback, object asyncState) {
            // Begin form; EndConfigureDatastorePrincipal surfaces a failure.
            return this.BeginInvoke("ConfigureDatastorePrincipal", new object[] {
                        _this,
                        userName,
                        password}, callback, asyncState);
        }
        
        public void EndConfigureDatastorePrincipal(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the principal change; there is nothing to return.
            this.EndInvoke(asyncResult);
        }
        
        public void ConfigureDatastorePrincipalAsync(ManagedObjectReference _this, string userName, string password) {
            this.ConfigureDatastorePrincipalAsync(_this, userName, password, null);
        }
        
        public void ConfigureDatastorePrincipalAsync(ManagedObjectReference _this, string userName, string password, object userState) {
            // Callback for async principal changes, created once.
            if ((this.ConfigureDatastorePrincipalOperationCompleted == null)) {
                this.ConfigureDatastorePrincipalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureDatastorePrincipalOperationCompleted);
            }
            this.InvokeAsync("ConfigureDatastorePrincipal", new object[] {
                        _this,
                        userName,
                        password}, this.ConfigureDatastorePrincipalOperationCompleted, userState);
        }
        
        private void OnConfigureDatastorePrincipalOperationCompleted(object arg) {
            if ((this.ConfigureDatastorePrincipalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with AsyncCompletedEventArgs because no value comes back.
                this.ConfigureDatastorePrincipalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array through returnval, like the expand-options query; the request has no
        /// parameter besides _this.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HostUnresolvedVmfsVolume[] QueryUnresolvedVmfsVolumes(ManagedObjectReference _this) {
            // One-element argument array, since only the target is sent.
            object[] results = this.Invoke("QueryUnresolvedVmfsVolumes", new object[] {
                        _this});
            // A null passes through this cast unchanged, so callers should check for null before
            // iterating.
            return ((HostUnresolvedVmfsVolume[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryUnresolvedVmfsVolumes(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Async start with just the target; EndQueryUnresolvedVmfsVolumes yields the array.
            return this.BeginInvoke("QueryUnresolvedVmfsVolumes", new object[] {
                        _this}, callback, asyncState);
        }
        
        public HostUnresolvedVmfsVolume[] EndQueryUnresolvedVmfsVolumes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows a fault before the array is cast from slot 0.
            return ((HostUnresolvedVmfsVolume[])(results[0]));
        }
        
        public void QueryUnresolvedVmfsVolumesAsync(ManagedObjectReference _this) {
            this.QueryUnresolvedVmfsVolumesAsync(_this, null);
        }
        
        public void QueryUnresolvedVmfsVolumesAsync(ManagedObjectReference _this, object userState) {
            // Callback created on the first async query and reused afterwards.
            if ((this.QueryUnresolvedVmfsVolumesOperationCompleted == null)) {
                this.QueryUnresolvedVmfsVolumesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryUnresolvedVmfsVolumesOperationCompleted);
            }
            this.InvokeAsync("QueryUnresolvedVmfsVolumes", new object[] {
                        _this}, this.QueryUnresolvedVmfsVolumesOperationCompleted, userState);
        }
        
        private void OnQueryUnresolvedVmfsVolumesOperationCompleted(object arg) {
            if ((this.QueryUnresolvedVmfsVolumesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so handlers can read the volume array from
                // QueryUnresolvedVmfsVolumesCompletedEventArgs.
                this.QueryUnresolvedVmfsVolumesCompleted(this, new QueryUnresolvedVmfsVolumesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
