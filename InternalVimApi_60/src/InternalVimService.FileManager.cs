/*
 * Wraps the file, folder and virtual-machine operations of a SOAP service as methods on the
 * InternalVimService client proxy, each reaching the base SoapHttpClientProtocol in one of up to
 * three ways: a blocking Invoke, a BeginInvoke/EndInvoke pair, or an event-style InvokeAsync.
 * Every form packs its arguments into an object array in parameter order and names the operation
 * by string, so the request is shaped from the attributed blocking method of that name.
 * Event-style calls share per-operation SendOrPostCallback fields, created on first use, which
 * route completion to an On...Completed method that raises the matching ...Completed event only
 * when a handler is attached. Operations with a result cast the first element of the returned
 * array to ManagedObjectReference.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void Move_TaskAsync(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType, object userState) {
            // The completion delegate is created on the first event-style Move_Task call and
            // cached in this field, so later calls on this proxy reuse it instead of allocating a
            // new one. InvokeAsync runs it through the synchronization context captured when the
            // call starts, so the handler normally runs on the thread that began the call, such as
            // a UI thread.
            if ((this.Move_TaskOperationCompleted == null)) {
                this.Move_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMove_TaskOperationCompleted);
            }
            // Starts the Move_Task request and returns without waiting. The seven values must stay
            // in this order because the base class binds them by position to the parameters of
            // this class's Move_Task method, whose SOAP attributes decide the element names.
            // userState comes back unchanged in the completion event, which lets callers tell
            // overlapping calls apart, and CancelAsync uses it to find the call.
            this.InvokeAsync("Move_Task", new object[] {
                        _this,
                        sourceDatacenter,
                        sourcePath,
                        destinationDatacenter,
                        destinationPath,
                        force,
                        fileType}, this.Move_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for Move_Task: arg is the InvokeCompletedEventArgs the base class
        /// built, holding the decoded results, any exception, the cancelled flag and the caller's
        /// userState.
        /// </summary>
        private void OnMove_TaskOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped unseen, and that includes any
            // error, because nothing else observes an event-style call.
            if ((this.Move_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array on whole, not just its first element, together with
                // Error, Cancelled and UserState, in the event args type made for this operation.
                this.Move_TaskCompleted(this, new Move_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // Sends the request and blocks the calling thread until the reply is read. A SOAP
            // fault from the server is thrown as SoapException and transport failures as other
            // exceptions, so no value comes back in those cases. forceSpecified follows the
            // serializer's ...Specified pairing: when it is false, no force element is written at
            // all, so force=true with forceSpecified=false sends nothing for force.
            object[] results = this.Invoke("MoveDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified});
            // In the wrapped literal style the returnval element is the single output, so it sits
            // at index 0; a value of any other type there makes this cast throw
            // InvalidCastException.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            // Begins the same request as MoveDatastoreFile_Task and returns at once. The
            // IAsyncResult must later go to EndMoveDatastoreFile_Task, where the result and any
            // error appear; callback, if given, runs when the reply arrives, and asyncState rides
            // along on the IAsyncResult.
            return this.BeginInvoke("MoveDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMoveDatastoreFile_Task(System.IAsyncResult asyncResult) {
            // Blocks until the call begun by BeginMoveDatastoreFile_Task on this proxy has
            // finished, then rethrows any failure that call met instead of returning.
            object[] results = this.EndInvoke(asyncResult);
            // The same unpacking as the blocking form: the first entry of the decoded results is
            // the returnval element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MoveDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified) {
            // Passes a null userState, so this call's completion event cannot be told apart from
            // other calls started with null.
            this.MoveDatastoreFile_TaskAsync(_this, sourceName, sourceDatacenter, destinationName, destinationDatacenter, force, forceSpecified, null);
        }
        
        /// <remarks/>
        public void MoveDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, object userState) {
            // Creates and caches the completion delegate once; each later
            // MoveDatastoreFile_TaskAsync call on this proxy reuses it.
            if ((this.MoveDatastoreFile_TaskOperationCompleted == null)) {
                this.MoveDatastoreFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDatastoreFile_TaskOperationCompleted);
            }
            // Queues the request with the same positional arguments as the blocking form, so the
            // rule that omits force when forceSpecified is false applies here too.
            this.InvokeAsync("MoveDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, this.MoveDatastoreFile_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for MoveDatastoreFile_Task; it receives the base class's
        /// InvokeCompletedEventArgs as a plain object.
        /// </summary>
        private void OnMoveDatastoreFile_TaskOperationCompleted(object arg) {
            // Nothing is raised when no handler is subscribed, so errors from unobserved calls
            // vanish.
            if ((this.MoveDatastoreFile_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the full Results array, error, cancelled flag and userState in the
                // operation-specific event args.
                this.MoveDatastoreFile_TaskCompleted(this, new MoveDatastoreFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference Copy_Task(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType) {
            // Unlike CopyDatastoreFile_Task, this operation takes the datacenter before its path
            // and has no forceSpecified partner, so force is always written, even when false.
            // fileType is a plain string that goes out as given, with no checks in this method.
            object[] results = this.Invoke("Copy_Task", new object[] {
                        _this,
                        sourceDatacenter,
                        sourcePath,
                        destinationDatacenter,
                        destinationPath,
                        force,
                        fileType});
            // Index 0 holds the decoded returnval element; the cast is the only check on its type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopy_Task(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType, System.AsyncCallback callback, object asyncState) {
            // Begins Copy_Task without blocking, with the arguments in the same order as the
            // blocking form; the result can only be read by passing the returned IAsyncResult to
            // EndCopy_Task.
            return this.BeginInvoke("Copy_Task", new object[] {
                        _this,
                        sourceDatacenter,
                        sourcePath,
                        destinationDatacenter,
                        destinationPath,
                        force,
                        fileType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCopy_Task(System.IAsyncResult asyncResult) {
            // Waits for the matching BeginCopy_Task call to finish and rethrows its failure if it
            // had one.
            object[] results = this.EndInvoke(asyncResult);
            // The single returnval element arrives as the first entry of the results.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void Copy_TaskAsync(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType) {
            // Null userState: completion still raises Copy_TaskCompleted, but the event carries no
            // caller tag.
            this.Copy_TaskAsync(_this, sourceDatacenter, sourcePath, destinationDatacenter, destinationPath, force, fileType, null);
        }
        
        /// <remarks/>
        public void Copy_TaskAsync(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType, object userState) {
            // Lazily creates the completion delegate for Copy_Task and keeps it for every later
            // call on this proxy.
            if ((this.Copy_TaskOperationCompleted == null)) {
                this.Copy_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopy_TaskOperationCompleted);
            }
            // Queues Copy_Task; the argument order here must match the blocking Copy_Task
            // parameters, datacenter before path on both source and destination sides.
            this.InvokeAsync("Copy_Task", new object[] {
                        _this,
                        sourceDatacenter,
                        sourcePath,
                        destinationDatacenter,
                        destinationPath,
                        force,
                        fileType}, this.Copy_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the captured synchronization context once Copy_Task finishes.
        /// </summary>
        private void OnCopy_TaskOperationCompleted(object arg) {
            // An unsubscribed event means the result and any exception are discarded.
            if ((this.Copy_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the base class's completion data into the event args built for
                // Copy_Task.
                this.Copy_TaskCompleted(this, new Copy_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CopyDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // Name comes before datacenter here, the reverse of Copy_Task, so copying arguments
            // between the two forms needs care. forceSpecified set to false leaves force out of
            // the request; set to true, force is sent with whatever value it holds, false
            // included.
            object[] results = this.Invoke("CopyDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified});
            // Casts the first decoded output, the returnval element, to the returned reference
            // type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            // Begins CopyDatastoreFile_Task; the request is shaped from the attributed method of
            // that name, so the forceSpecified rule holds even though this overload carries no
            // XmlIgnore attribute itself.
            return this.BeginInvoke("CopyDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCopyDatastoreFile_Task(System.IAsyncResult asyncResult) {
            // Completes the Begin call: it blocks if the reply has not arrived and throws if the
            // call failed.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the returnval element from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CopyDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified) {
            // Delegates with a null userState.
            this.CopyDatastoreFile_TaskAsync(_this, sourceName, sourceDatacenter, destinationName, destinationDatacenter, force, forceSpecified, null);
        }
        
        /// <remarks/>
        public void CopyDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, object userState) {
            // The delegate is built on first use and reused for later calls on this proxy.
            if ((this.CopyDatastoreFile_TaskOperationCompleted == null)) {
                this.CopyDatastoreFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyDatastoreFile_TaskOperationCompleted);
            }
            // Queues CopyDatastoreFile_Task with name-first ordering and the forceSpecified flag
            // in its usual last position.
            this.InvokeAsync("CopyDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, this.CopyDatastoreFile_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CopyDatastoreFile_Task, handed the base class's completion
        /// arguments.
        /// </summary>
        private void OnCopyDatastoreFile_TaskOperationCompleted(object arg) {
            // Skips all work when nobody listens, errors included.
            if ((this.CopyDatastoreFile_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results array, error, cancelled flag and userState in the matching
                // event args.
                this.CopyDatastoreFile_TaskCompleted(this, new CopyDatastoreFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference Delete_Task(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, string fileType) {
            // Four arguments: the datacenter comes before datastorePath, and fileType is sent as
            // given. There is no force option for deletion here.
            object[] results = this.Invoke("Delete_Task", new object[] {
                        _this,
                        datacenter,
                        datastorePath,
                        fileType});
            // The returnval element is the first decoded output.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDelete_Task(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, string fileType, System.AsyncCallback callback, object asyncState) {
            // Begins Delete_Task; pair it with EndDelete_Task to obtain the reference or see the
            // error.
            return this.BeginInvoke("Delete_Task", new object[] {
                        _this,
                        datacenter,
                        datastorePath,
                        fileType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndDelete_Task(System.IAsyncResult asyncResult) {
            // Waits for the Begin call and rethrows any failure it met.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returnval element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void Delete_TaskAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, string fileType) {
            // Calls the userState overload with null.
            this.Delete_TaskAsync(_this, datacenter, datastorePath, fileType, null);
        }
        
        /// <remarks/>
        public void Delete_TaskAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, string fileType, object userState) {
            // Caches one completion delegate for every Delete_TaskAsync call on this proxy.
            if ((this.Delete_TaskOperationCompleted == null)) {
                this.Delete_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelete_TaskOperationCompleted);
            }
            // Queues Delete_Task with the same four positional values as the blocking form.
            this.InvokeAsync("Delete_Task", new object[] {
                        _this,
                        datacenter,
                        datastorePath,
                        fileType}, this.Delete_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for Delete_Task.
        /// </summary>
        private void OnDelete_TaskOperationCompleted(object arg) {
            // Without a subscriber the outcome is never reported.
            if ((this.Delete_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in the event args for Delete_Task.
                this.Delete_TaskCompleted(this, new Delete_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DeleteDatastoreFile_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // Name comes before datacenter; no file type is sent, unlike Delete_Task.
            object[] results = this.Invoke("DeleteDatastoreFile_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            // Returns the first decoded output, the returnval element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDatastoreFile_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            // Begins DeleteDatastoreFile_Task; pass the returned IAsyncResult to
            // EndDeleteDatastoreFile_Task.
            return this.BeginInvoke("DeleteDatastoreFile_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndDeleteDatastoreFile_Task(System.IAsyncResult asyncResult) {
            // Blocks until that call ends and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the returnval element found at index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDatastoreFile_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // Uses null as userState.
            this.DeleteDatastoreFile_TaskAsync(_this, name, datacenter, null);
        }
        
        /// <remarks/>
        public void DeleteDatastoreFile_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            // Creates the completion delegate only once per proxy.
            if ((this.DeleteDatastoreFile_TaskOperationCompleted == null)) {
                this.DeleteDatastoreFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDatastoreFile_TaskOperationCompleted);
            }
            // Queues DeleteDatastoreFile_Task with name, then datacenter.
            this.InvokeAsync("DeleteDatastoreFile_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.DeleteDatastoreFile_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeleteDatastoreFile_Task.
        /// </summary>
        private void OnDeleteDatastoreFile_TaskOperationCompleted(object arg) {
            // Nothing happens without a handler, so failures go unnoticed.
            if ((this.DeleteDatastoreFile_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data in the event args for this operation.
                this.DeleteDatastoreFile_TaskCompleted(this, new DeleteDatastoreFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MakeDirectory(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createParentDirectoriesSpecified) {
            // The operation returns nothing, so the array Invoke returns is discarded and success
            // shows only as the absence of an exception. createParentDirectories is written only
            // when createParentDirectoriesSpecified is true; with it false the server receives no
            // value for that option.
            this.Invoke("MakeDirectory", new object[] {
                        _this,
                        name,
                        datacenter,
                        createParentDirectories,
                        createParentDirectoriesSpecified});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakeDirectory(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, bool createParentDirectoriesSpecified, System.AsyncCallback callback, object asyncState) {
            // Begins MakeDirectory; EndMakeDirectory must still be called to learn whether it
            // failed, since there is no value to read.
            return this.BeginInvoke("MakeDirectory", new object[] {
                        _this,
                        name,
                        datacenter,
                        createParentDirectories,
                        createParentDirectoriesSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMakeDirectory(System.IAsyncResult asyncResult) {
            // Only waits and rethrows any failure; the empty result is ignored.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MakeDirectoryAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, bool createParentDirectoriesSpecified) {
            // Null userState overload.
            this.MakeDirectoryAsync(_this, name, datacenter, createParentDirectories, createParentDirectoriesSpecified, null);
        }
        
        /// <remarks/>
        public void MakeDirectoryAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, bool createParentDirectoriesSpecified, object userState) {
            // Caches the completion delegate for MakeDirectory on first use.
            if ((this.MakeDirectoryOperationCompleted == null)) {
                this.MakeDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeDirectoryOperationCompleted);
            }
            // Queues MakeDirectory with the same five positional values, including the
            // ...Specified flag.
            this.InvokeAsync("MakeDirectory", new object[] {
                        _this,
                        name,
                        datacenter,
                        createParentDirectories,
                        createParentDirectoriesSpecified}, this.MakeDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for MakeDirectory.
        /// </summary>
        private void OnMakeDirectoryOperationCompleted(object arg) {
            // No subscriber means any error is lost.
            if ((this.MakeDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing to wrap, so the general
                // AsyncCompletedEventArgs is used and invokeArgs.Results is not passed on.
                this.MakeDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeOwner(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner) {
            // Sends name, datacenter and the new owner string in that order; nothing is returned,
            // so only a thrown exception signals failure.
            this.Invoke("ChangeOwner", new object[] {
                        _this,
                        name,
                        datacenter,
                        owner});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChangeOwner(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner, System.AsyncCallback callback, object asyncState) {
            // Begins ChangeOwner; EndChangeOwner is the only place a failure of this call
            // surfaces.
            return this.BeginInvoke("ChangeOwner", new object[] {
                        _this,
                        name,
                        datacenter,
                        owner}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndChangeOwner(System.IAsyncResult asyncResult) {
            // Waits for ChangeOwner to finish and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ChangeOwnerAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner) {
            // Passes null as userState.
            this.ChangeOwnerAsync(_this, name, datacenter, owner, null);
        }
        
        /// <remarks/>
        public void ChangeOwnerAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner, object userState) {
            // One completion delegate per proxy, created on the first event-style call.
            if ((this.ChangeOwnerOperationCompleted == null)) {
                this.ChangeOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeOwnerOperationCompleted);
            }
            // Queues ChangeOwner with the same four positional values.
            this.InvokeAsync("ChangeOwner", new object[] {
                        _this,
                        name,
                        datacenter,
                        owner}, this.ChangeOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ChangeOwner.
        /// </summary>
        private void OnChangeOwnerOperationCompleted(object arg) {
            // Dropped silently when nobody subscribes.
            if ((this.ChangeOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like MakeDirectory, this operation reports only error, cancelled and userState,
                // because it returns nothing.
                this.ChangeOwnerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateFolder(ManagedObjectReference _this, string name) {
            // Only the new folder name is sent besides _this; the reply's returnval element
            // becomes the result.
            object[] results = this.Invoke("CreateFolder", new object[] {
                        _this,
                        name});
            // First decoded output, cast to the reference type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateFolder(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            // Begins CreateFolder; EndCreateFolder yields the reference or throws.
            return this.BeginInvoke("CreateFolder", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateFolder(System.IAsyncResult asyncResult) {
            // Blocks until the Begin call finishes and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Reads index 0 of the results.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateFolderAsync(ManagedObjectReference _this, string name) {
            // Null userState overload.
            this.CreateFolderAsync(_this, name, null);
        }
        
        /// <remarks/>
        public void CreateFolderAsync(ManagedObjectReference _this, string name, object userState) {
            // Caches the CreateFolder completion delegate.
            if ((this.CreateFolderOperationCompleted == null)) {
                this.CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFolderOperationCompleted);
            }
            // Queues CreateFolder with _this and the name.
            this.InvokeAsync("CreateFolder", new object[] {
                        _this,
                        name}, this.CreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CreateFolder.
        /// </summary>
        private void OnCreateFolderOperationCompleted(object arg) {
            // Without a handler the new reference and any error are lost.
            if ((this.CreateFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array on in the event args for CreateFolder.
                this.CreateFolderCompleted(this, new CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveIntoFolder_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("list")] ManagedObjectReference[] list) {
            // Because of the XmlElement attribute, each entry of list is written as its own
            // repeated list element directly in the request body, with no wrapping array element,
            // so an empty array adds no elements at all.
            object[] results = this.Invoke("MoveIntoFolder_Task", new object[] {
                        _this,
                        list});
            // Returns the returnval element from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveIntoFolder_Task(ManagedObjectReference _this, ManagedObjectReference[] list, System.AsyncCallback callback, object asyncState) {
            // Begins MoveIntoFolder_Task; the array is serialized as repeated elements because the
            // attributed blocking method of the same name defines the request shape.
            return this.BeginInvoke("MoveIntoFolder_Task", new object[] {
                        _this,
                        list}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMoveIntoFolder_Task(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the first decoded output.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MoveIntoFolder_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] list) {
            // Null userState overload.
            this.MoveIntoFolder_TaskAsync(_this, list, null);
        }
        
        /// <remarks/>
        public void MoveIntoFolder_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] list, object userState) {
            // Creates the completion delegate once and reuses it.
            if ((this.MoveIntoFolder_TaskOperationCompleted == null)) {
                this.MoveIntoFolder_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveIntoFolder_TaskOperationCompleted);
            }
            // Queues the request; the array is passed as one argument, not spread into the object
            // array.
            this.InvokeAsync("MoveIntoFolder_Task", new object[] {
                        _this,
                        list}, this.MoveIntoFolder_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for MoveIntoFolder_Task.
        /// </summary>
        private void OnMoveIntoFolder_TaskOperationCompleted(object arg) {
            // Nothing is raised, and errors go unseen, without a subscriber.
            if ((this.MoveIntoFolder_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data in the event args for this operation.
                this.MoveIntoFolder_TaskCompleted(this, new MoveIntoFolder_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host) {
            // The whole config object is serialized into the request, followed by the pool and
            // host references, in this order.
            object[] results = this.Invoke("CreateVM_Task", new object[] {
                        _this,
                        config,
                        pool,
                        host});
            // The returnval element is the first decoded output.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // Begins CreateVM_Task with the same four arguments; collect the outcome through
            // EndCreateVM_Task.
            return this.BeginInvoke("CreateVM_Task", new object[] {
                        _this,
                        config,
                        pool,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateVM_Task(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returned reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host) {
            // Null userState overload.
            this.CreateVM_TaskAsync(_this, config, pool, host, null);
        }
        
        /// <remarks/>
        public void CreateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host, object userState) {
            // Caches the CreateVM_Task completion delegate on first use.
            if ((this.CreateVM_TaskOperationCompleted == null)) {
                this.CreateVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVM_TaskOperationCompleted);
            }
            // Queues CreateVM_Task with config, pool and host in the blocking order.
            this.InvokeAsync("CreateVM_Task", new object[] {
                        _this,
                        config,
                        pool,
                        host}, this.CreateVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CreateVM_Task.
        /// </summary>
        private void OnCreateVM_TaskOperationCompleted(object arg) {
            // An unsubscribed event discards both the result and any error.
            if ((this.CreateVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the full results and status in the event args for CreateVM_Task.
                this.CreateVM_TaskCompleted(this, new CreateVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RegisterVM_Task(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host) {
            // Six positional arguments; asTemplate has no ...Specified partner, so it is always
            // written, even when false.
            object[] results = this.Invoke("RegisterVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        asTemplate,
                        pool,
                        host});
            // The returnval element is read from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterVM_Task(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // Begins RegisterVM_Task; pair it with EndRegisterVM_Task.
            return this.BeginInvoke("RegisterVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        asTemplate,
                        pool,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRegisterVM_Task(System.IAsyncResult asyncResult) {
            // Waits for the Begin call, rethrows its failure, otherwise returns the reference.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the first decoded output.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterVM_TaskAsync(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host) {
            // Passes null as userState to the overload that takes one, which starts the call, so
            // this call's completion cannot be matched to a caller tag.
            this.RegisterVM_TaskAsync(_this, path, name, asTemplate, pool, host, null);
        }
    }
}
