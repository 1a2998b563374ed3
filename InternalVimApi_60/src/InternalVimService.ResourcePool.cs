/*
 * Client-side SOAP calls for resource-pool, vApp, child-VM and inventory-search operations, each
 * sending its arguments to a remote service through the base SoapHttpClientProtocol. Most
 * operations come in three calling styles that all reach the same wire operation: a blocking
 * method over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async
 * overload pair over InvokeAsync. Only the blocking method carries the SOAP attributes. The other
 * styles get the same serialization rules because the base class looks up the operation by the
 * name string passed to it. For the event style, a per-operation SendOrPostCallback field is built
 * on first use and sends completion to a private handler, which wraps the base-class result in
 * event arguments and raises the matching Completed event.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The first argument is the SOAPAction value sent with each request. Wrapped style puts
        /// all arguments inside one element named after the operation in the urn:internalvim25
        /// namespace. Literal use writes them as plain schema-shaped XML with no SOAP encoding. The
        /// return attribute names the response element returnval, which the deserializer reads to
        /// fill results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec) {
            // Invoke finds this method's metadata by the string CreateResourcePool and writes
            // _this, name and spec as child elements in array order. It then posts the request and
            // blocks until the reply arrives. A SOAP fault in the reply comes back as a thrown
            // SoapException rather than as a value.
            object[] results = this.Invoke("CreateResourcePool", new object[] {
                        _this,
                        name,
                        spec});
            // results holds the return value first, followed by any out or ref values, so with
            // none of those here results[0] is the reference the server returned.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking and returns at once. callback runs when the
        /// reply arrives, and asyncState is handed back through IAsyncResult.AsyncState so the
        /// caller can match each reply to its request.
        /// </summary>
        public System.IAsyncResult BeginCreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateResourcePool", new object[] {
                        _this,
                        name,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must be the one returned by BeginCreateResourcePool. EndInvoke waits if the
        /// call is still running and rethrows any transport error or SOAP fault here, so failures
        /// on the Begin path only show up at this point.
        /// </summary>
        public ManagedObjectReference EndCreateResourcePool(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so subscribers to the Completed event see null in
        /// UserState and cannot tell overlapping calls apart by it.
        /// </summary>
        public void CreateResourcePoolAsync(ManagedObjectReference _this, string name, ResourceConfigSpec spec) {
            this.CreateResourcePoolAsync(_this, name, spec, null);
        }
        
        /// <summary>
        /// The completion delegate is built only when the field is still null, so the first
        /// event-style call on this client instance creates it and every later call reuses it.
        /// </summary>
        public void CreateResourcePoolAsync(ManagedObjectReference _this, string name, ResourceConfigSpec spec, object userState) {
            if ((this.CreateResourcePoolOperationCompleted == null)) {
                this.CreateResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateResourcePoolOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, and the completion
            // handler later runs on it; on a UI thread this lets the Completed event touch
            // controls directly. userState travels with the request and is also the key
            // HttpWebClientProtocol.CancelAsync uses to stop a pending call.
            this.InvokeAsync("CreateResourcePool", new object[] {
                        _this,
                        name,
                        spec}, this.CreateResourcePoolOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the base-class InvokeCompletedEventArgs. When nothing is subscribed to
        /// CreateResourcePoolCompleted, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnCreateResourcePoolOperationCompleted(object arg) {
            if ((this.CreateResourcePoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event
                // arguments. Subscribers read the returned reference from those arguments, since
                // the Async methods themselves return nothing.
                this.CreateResourcePoolCompleted(this, new CreateResourcePoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because the operation has no result. The blocking call
        /// still waits for the reply, so a server-side fault reaches the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyChildren(ManagedObjectReference _this) {
            // Only _this is sent. Invoke blocks until the reply and throws on a SOAP fault, which
            // is the only way this method reports failure.
            object[] results = this.Invoke("DestroyChildren", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Non-blocking form of DestroyChildren; it takes the same single argument plus callback
        /// and asyncState.
        /// </summary>
        public System.IAsyncResult BeginDestroyChildren(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyChildren", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, but calling this is still the only way a failure on the Begin path
        /// is observed, because EndInvoke rethrows it here.
        /// </summary>
        public void EndDestroyChildren(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DestroyChildrenAsync(ManagedObjectReference _this) {
            // Forwards with a null userState, as in the other single-argument overloads.
            this.DestroyChildrenAsync(_this, null);
        }
        
        public void DestroyChildrenAsync(ManagedObjectReference _this, object userState) {
            // The callback is built lazily and shared by all later DestroyChildrenAsync calls on
            // this instance.
            if ((this.DestroyChildrenOperationCompleted == null)) {
                this.DestroyChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyChildrenOperationCompleted);
            }
            // Uses the same operation name as the blocking form, so the request is serialized by
            // the DestroyChildren attributes.
            this.InvokeAsync("DestroyChildren", new object[] {
                        _this}, this.DestroyChildrenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when DestroyChildrenAsync was called.
        /// </summary>
        private void OnDestroyChildrenOperationCompleted(object arg) {
            if ((this.DestroyChildrenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no result, the plain AsyncCompletedEventArgs is raised
                // and invokeArgs.Results is not passed on; subscribers should check Error and
                // Cancelled.
                this.DestroyChildrenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wraps five arguments under one CreateVApp element. resSpec and configSpec are complex
        /// types, which XmlSerializer writes as nested elements in schema form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateVApp(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder) {
            // The array order _this, name, resSpec, configSpec, vmFolder matches the parameter
            // list. The base class binds values by position, so reordering this array would send
            // each value under the wrong element name.
            object[] results = this.Invoke("CreateVApp", new object[] {
                        _this,
                        name,
                        resSpec,
                        configSpec,
                        vmFolder});
            // results[0] is the reference from the returnval element and is cast back to
            // ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Same five arguments in the same order as the blocking form, followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginCreateVApp(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateVApp", new object[] {
                        _this,
                        name,
                        resSpec,
                        configSpec,
                        vmFolder}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with an IAsyncResult from BeginCreateVApp, and rethrows any error from that
        /// call.
        /// </summary>
        public ManagedObjectReference EndCreateVApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateVAppAsync(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder) {
            // Convenience overload that passes null as userState.
            this.CreateVAppAsync(_this, name, resSpec, configSpec, vmFolder, null);
        }
        
        public void CreateVAppAsync(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder, object userState) {
            // Lazily creates the shared completion delegate for CreateVApp; it is kept separate
            // from the other operations' delegates so each raises its own event.
            if ((this.CreateVAppOperationCompleted == null)) {
                this.CreateVAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVAppOperationCompleted);
            }
            // Argument order must stay identical to the blocking CreateVApp for the positional
            // binding to hold.
            this.InvokeAsync("CreateVApp", new object[] {
                        _this,
                        name,
                        resSpec,
                        configSpec,
                        vmFolder}, this.CreateVAppOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the CreateVAppOperationCompleted delegate; the event is raised only
        /// if a handler is attached.
        /// </summary>
        private void OnCreateVAppOperationCompleted(object arg) {
            if ((this.CreateVAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed on, and CreateVAppCompletedEventArgs exposes the
                // returned reference from it.
                this.CreateVAppCompleted(this, new CreateVAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same SOAP binding as the other operations. The reply is a ManagedObjectReference, and
        /// the kind of object it points to is decided by the server, not by this code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateChildVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host) {
            // config and host are sent as the second and third elements after _this.
            object[] results = this.Invoke("CreateChildVM_Task", new object[] {
                        _this,
                        config,
                        host});
            // The cast assumes the returnval element deserializes to a ManagedObjectReference, as
            // the return attribute and the method signature declare.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts CreateChildVM_Task without waiting; the matching End method must be called to get
        /// the reference or see a fault.
        /// </summary>
        public System.IAsyncResult BeginCreateChildVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateChildVM_Task", new object[] {
                        _this,
                        config,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the BeginCreateChildVM_Task call ends, then unwraps results[0] the same way
        /// as the blocking form.
        /// </summary>
        public ManagedObjectReference EndCreateChildVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateChildVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host) {
            // Forwards with a null userState.
            this.CreateChildVM_TaskAsync(_this, config, host, null);
        }
        
        public void CreateChildVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host, object userState) {
            // The delegate for this operation is created on first use only.
            if ((this.CreateChildVM_TaskOperationCompleted == null)) {
                this.CreateChildVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateChildVM_TaskOperationCompleted);
            }
            // Sends the same three arguments and records userState for the completion event.
            this.InvokeAsync("CreateChildVM_Task", new object[] {
                        _this,
                        config,
                        host}, this.CreateChildVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion arguments into CreateChildVM_TaskCompletedEventArgs when a
        /// subscriber exists.
        /// </summary>
        private void OnCreateChildVM_TaskOperationCompleted(object arg) {
            if ((this.CreateChildVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateChildVM_TaskCompleted(this, new CreateChildVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two strings, path and name, in that order after _this. Swapping them at a call
        /// site compiles but sends each value under the other element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RegisterChildVM_Task(ManagedObjectReference _this, string path, string name, ManagedObjectReference host) {
            // The four values are written in array order, matching the parameter list.
            object[] results = this.Invoke("RegisterChildVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        host});
            // Returns the reference carried in returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Same four arguments, then callback and asyncState for the asynchronous result.
        /// </summary>
        public System.IAsyncResult BeginRegisterChildVM_Task(ManagedObjectReference _this, string path, string name, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterChildVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginRegisterChildVM_Task call; a fault or transport error from that call is
        /// thrown here.
        /// </summary>
        public ManagedObjectReference EndRegisterChildVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void RegisterChildVM_TaskAsync(ManagedObjectReference _this, string path, string name, ManagedObjectReference host) {
            // Passes null as userState.
            this.RegisterChildVM_TaskAsync(_this, path, name, host, null);
        }
        
        public void RegisterChildVM_TaskAsync(ManagedObjectReference _this, string path, string name, ManagedObjectReference host, object userState) {
            // Lazily builds and then reuses the RegisterChildVM_Task completion delegate.
            if ((this.RegisterChildVM_TaskOperationCompleted == null)) {
                this.RegisterChildVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterChildVM_TaskOperationCompleted);
            }
            // userState is attached to this request and returned in the event's UserState.
            this.InvokeAsync("RegisterChildVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        host}, this.RegisterChildVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterChildVM_TaskCompleted with the full result set, or does nothing if there
        /// is no subscriber.
        /// </summary>
        private void OnRegisterChildVM_TaskOperationCompleted(object arg) {
            if ((this.RegisterChildVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterChildVM_TaskCompleted(this, new RegisterChildVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries an ImportSpec plus two references, folder and host, after _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ImportVApp(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host) {
            // spec is a complex type and is written as a nested element; folder and host follow it
            // in that order.
            object[] results = this.Invoke("ImportVApp", new object[] {
                        _this,
                        spec,
                        folder,
                        host});
            // results[0] is the reference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking ImportVApp; the arguments and their order match the blocking form.
        /// </summary>
        public System.IAsyncResult BeginImportVApp(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportVApp", new object[] {
                        _this,
                        spec,
                        folder,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginImportVApp, and rethrows that call's failure.
        /// </summary>
        public ManagedObjectReference EndImportVApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ImportVAppAsync(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host) {
            // Forwards with a null userState.
            this.ImportVAppAsync(_this, spec, folder, host, null);
        }
        
        public void ImportVAppAsync(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host, object userState) {
            // Creates the ImportVApp completion delegate only once per client instance.
            if ((this.ImportVAppOperationCompleted == null)) {
                this.ImportVAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportVAppOperationCompleted);
            }
            // The serialization rules come from the ImportVApp metadata, found by this name
            // string.
            this.InvokeAsync("ImportVApp", new object[] {
                        _this,
                        spec,
                        folder,
                        host}, this.ImportVAppOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in ImportVAppCompletedEventArgs if ImportVAppCompleted has a
        /// handler.
        /// </summary>
        private void OnImportVAppOperationCompleted(object arg) {
            if ((this.ImportVAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportVAppCompleted(this, new ImportVAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the neighbouring operations, the returnval element here deserializes to a
        /// ResourceConfigOption instead of a reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ResourceConfigOption QueryResourceConfigOption(ManagedObjectReference _this) {
            // Only _this is sent.
            object[] results = this.Invoke("QueryResourceConfigOption", new object[] {
                        _this});
            // The cast target is ResourceConfigOption to match the declared return type; the End
            // method below casts the same way.
            return ((ResourceConfigOption)(results[0]));
        }
        
        /// <summary>
        /// Starts QueryResourceConfigOption without waiting.
        /// </summary>
        public System.IAsyncResult BeginQueryResourceConfigOption(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryResourceConfigOption", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Unwraps results[0] as ResourceConfigOption after the asynchronous call completes, or
        /// throws its error.
        /// </summary>
        public ResourceConfigOption EndQueryResourceConfigOption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResourceConfigOption)(results[0]));
        }
        
        public void QueryResourceConfigOptionAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.QueryResourceConfigOptionAsync(_this, null);
        }
        
        public void QueryResourceConfigOptionAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is built on the first event-style call and reused
            // afterwards.
            if ((this.QueryResourceConfigOptionOperationCompleted == null)) {
                this.QueryResourceConfigOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryResourceConfigOptionOperationCompleted);
            }
            // Sends _this and tags the request with userState.
            this.InvokeAsync("QueryResourceConfigOption", new object[] {
                        _this}, this.QueryResourceConfigOptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryResourceConfigOptionCompleted with the raw results, from which the typed
        /// arguments expose the option object.
        /// </summary>
        private void OnQueryResourceConfigOptionOperationCompleted(object arg) {
            if ((this.QueryResourceConfigOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryResourceConfigOptionCompleted(this, new QueryResourceConfigOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation. The blocking form returns only after the server replies, so returning
        /// without an exception means no fault came back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshRuntime(ManagedObjectReference _this) {
            // A SOAP fault in the reply is thrown from Invoke; otherwise the reply content is not
            // returned to the caller.
            object[] results = this.Invoke("RefreshRuntime", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Non-blocking RefreshRuntime; the caller must still call EndRefreshRuntime to observe
        /// failure.
        /// </summary>
        public System.IAsyncResult BeginRefreshRuntime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshRuntime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing but rethrows any error from the matching Begin call.
        /// </summary>
        public void EndRefreshRuntime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshRuntimeAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.RefreshRuntimeAsync(_this, null);
        }
        
        public void RefreshRuntimeAsync(ManagedObjectReference _this, object userState) {
            // Lazily creates the shared RefreshRuntime completion delegate.
            if ((this.RefreshRuntimeOperationCompleted == null)) {
                this.RefreshRuntimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshRuntimeOperationCompleted);
            }
            // Sends _this along with userState for later correlation.
            this.InvokeAsync("RefreshRuntime", new object[] {
                        _this}, this.RefreshRuntimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to deliver, raises the plain AsyncCompletedEventArgs carrying only error,
        /// cancellation and user state.
        /// </summary>
        private void OnRefreshRuntimeOperationCompleted(object arg) {
            if ((this.RefreshRuntimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshRuntimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlIgnore attribute on instanceUuidSpecified marks it as the XmlSerializer flag for
        /// instanceUuid: when false, no instanceUuid element is written. For example, passing
        /// instanceUuid true with instanceUuidSpecified false omits the element completely, while
        /// true and true sends instanceUuid as true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool instanceUuidSpecified) {
            // All six values are in the array for positional binding, but instanceUuidSpecified
            // itself never appears on the wire; it only decides whether instanceUuid is written.
            object[] results = this.Invoke("FindByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified});
            // Returns the reference carried in returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// This overload has no XmlIgnore attribute, but BeginInvoke uses the FindByUuid metadata
        /// by name, so instanceUuidSpecified still acts as the flag rather than being sent.
        /// </summary>
        public System.IAsyncResult BeginFindByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginFindByUuid call and unwraps the reference, or throws that call's error.
        /// </summary>
        public ManagedObjectReference EndFindByUuid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified) {
            // Forwards all six values with a null userState.
            this.FindByUuidAsync(_this, datacenter, uuid, vmSearch, instanceUuid, instanceUuidSpecified, null);
        }
        
        public void FindByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, object userState) {
            // Builds the FindByUuid completion delegate on the first event-style call.
            if ((this.FindByUuidOperationCompleted == null)) {
                this.FindByUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByUuidOperationCompleted);
            }
            // The same six-value array as the blocking form, so instanceUuidSpecified still
            // controls whether instanceUuid is sent.
            this.InvokeAsync("FindByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, this.FindByUuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindByUuidCompleted with the results when a handler is attached.
        /// </summary>
        private void OnFindByUuidOperationCompleted(object arg) {
            if ((this.FindByUuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByUuidCompleted(this, new FindByUuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a datacenter reference and a path string after _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByDatastorePath(ManagedObjectReference _this, ManagedObjectReference datacenter, string path) {
            // Values are bound by position: _this, then datacenter, then path.
            object[] results = this.Invoke("FindByDatastorePath", new object[] {
                        _this,
                        datacenter,
                        path});
            // results[0] is cast to ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts FindByDatastorePath without waiting.
        /// </summary>
        public System.IAsyncResult BeginFindByDatastorePath(ManagedObjectReference _this, ManagedObjectReference datacenter, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByDatastorePath", new object[] {
                        _this,
                        datacenter,
                        path}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginFindByDatastorePath call and rethrows any failure from it.
        /// </summary>
        public ManagedObjectReference EndFindByDatastorePath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByDatastorePathAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string path) {
            // Forwards with a null userState.
            this.FindByDatastorePathAsync(_this, datacenter, path, null);
        }
        
        public void FindByDatastorePathAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string path, object userState) {
            // Lazily creates the delegate used by every later FindByDatastorePathAsync call.
            if ((this.FindByDatastorePathOperationCompleted == null)) {
                this.FindByDatastorePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByDatastorePathOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking form.
            this.InvokeAsync("FindByDatastorePath", new object[] {
                        _this,
                        datacenter,
                        path}, this.FindByDatastorePathOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindByDatastorePathCompleted with the result set, or drops it if nothing is
        /// subscribed.
        /// </summary>
        private void OnFindByDatastorePathOperationCompleted(object arg) {
            if ((this.FindByDatastorePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByDatastorePathCompleted(this, new FindByDatastorePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vmSearch is a plain bool with no Specified flag, so it is always written, including when
        /// it is false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            // Sends _this, datacenter, dnsName and vmSearch in that order.
            object[] results = this.Invoke("FindByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch});
            // Returns the reference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking FindByDnsName with the same four arguments.
        /// </summary>
        public System.IAsyncResult BeginFindByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginFindByDnsName call and unwraps its reference.
        /// </summary>
        public ManagedObjectReference EndFindByDnsName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            // Forwards with a null userState.
            this.FindByDnsNameAsync(_this, datacenter, dnsName, vmSearch, null);
        }
        
        public void FindByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, object userState) {
            // The completion delegate is created on first use.
            if ((this.FindByDnsNameOperationCompleted == null)) {
                this.FindByDnsNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByDnsNameOperationCompleted);
            }
            // Sends the four arguments and records userState.
            this.InvokeAsync("FindByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, this.FindByDnsNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into FindByDnsNameCompletedEventArgs for subscribers.
        /// </summary>
        private void OnFindByDnsNameOperationCompleted(object arg) {
            if ((this.FindByDnsNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByDnsNameCompleted(this, new FindByDnsNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as FindByDnsName, with ip in place of dnsName; vmSearch is again always
        /// written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            // The values are bound positionally to _this, datacenter, ip and vmSearch.
            object[] results = this.Invoke("FindByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch});
            // Returns the reference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts FindByIp asynchronously; the reply is read back with EndFindByIp.
        /// </summary>
        public System.IAsyncResult BeginFindByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the BeginFindByIp call if needed, then unwraps results[0] or throws that
        /// call's error.
        /// </summary>
        public ManagedObjectReference EndFindByIp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            // Forwards with a null userState.
            this.FindByIpAsync(_this, datacenter, ip, vmSearch, null);
        }
        
        public void FindByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, object userState) {
            // Creates the FindByIp completion delegate once per instance.
            if ((this.FindByIpOperationCompleted == null)) {
                this.FindByIpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByIpOperationCompleted);
            }
            // The same operation name and argument order as the blocking form.
            this.InvokeAsync("FindByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, this.FindByIpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindByIpCompleted with the results when a handler is attached.
        /// </summary>
        private void OnFindByIpOperationCompleted(object arg) {
            if ((this.FindByIpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByIpCompleted(this, new FindByIpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single inventoryPath string after _this and returns the matching reference from
        /// returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByInventoryPath(ManagedObjectReference _this, string inventoryPath) {
            // Only _this and inventoryPath are sent, in that order.
            object[] results = this.Invoke("FindByInventoryPath", new object[] {
                        _this,
                        inventoryPath});
            // Casts the returnval content back to ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking FindByInventoryPath; the result and any fault are read back through
        /// EndFindByInventoryPath.
        /// </summary>
        public System.IAsyncResult BeginFindByInventoryPath(ManagedObjectReference _this, string inventoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByInventoryPath", new object[] {
                        _this,
                        inventoryPath}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must be the one returned by BeginFindByInventoryPath. EndInvoke rethrows
        /// that call's failure before results[0] is read.
        /// </summary>
        public ManagedObjectReference EndFindByInventoryPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
    }
}
