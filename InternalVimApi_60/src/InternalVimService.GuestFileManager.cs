/*
 * Client-side SOAP calls that manage files, directories and credentials inside a guest: acquiring
 * and releasing a GuestAuthentication, making, moving and deleting files and directories, creating
 * temporary ones, listing files and changing file attributes. Most operations come in three shapes
 * that send the same argument array: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and an event-based Async overload through InvokeAsync. The
 * event-based path lazily caches one SendOrPostCallback per operation on this instance, and that
 * callback routes completion to an On…Completed method, which raises the matching completion event
 * only if a handler is attached. AcquireCredentialsInGuest returns a GuestAuthentication, the type
 * every other operation here takes as auth and ReleaseCredentialsInGuest takes back.
 */
namespace InternalVimApi_60 {

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// InvokeAsync posts the outcome of a ValidateCredentialsInGuest call here. Only Error,
        /// Cancelled and UserState are forwarded; Results is not, so handlers get no response data
        /// from this path.
        /// </summary>
        private void OnValidateCredentialsInGuestOperationCompleted(object arg) {
            // The completion event field is tested before it is raised; if no handler is attached,
            // the outcome is dropped, and that includes any error.
            if ((this.validateCredentialsInGuestCompleted != null)) {
                // The cast assumes the object posted by InvokeAsync. Any other argument would
                // throw InvalidCastException here, and no event would be raised.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateCredentialsInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first string is sent as the SOAPAction. Literal use with Wrapped style serializes
        /// the arguments as child elements of one element named after the operation, in namespace
        /// urn:internalvim25. The response element is read from the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestAuthentication AcquireCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sessionIDSpecified) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the method name exactly, and the array must list the arguments in signature
            // order. sessionIDSpecified is XmlIgnore'd and follows the XmlSerializer Specified
            // convention. For example, passing sessionID 0 with sessionIDSpecified false leaves
            // sessionID out of the request instead of sending 0. A SOAP fault is thrown as an
            // exception, so no result is returned in that case.
            object[] results = this.Invoke("AcquireCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        requestedAuth,
                        sessionID,
                        sessionIDSpecified});
            // Index 0 holds the deserialized returnval element, as named by the return attribute
            // above.
            return ((GuestAuthentication)(results[0]));
        }

        /// <summary>
        /// Starts the same request as AcquireCredentialsInGuest without blocking. The callback runs
        /// when the reply arrives, and the returned IAsyncResult must be handed to
        /// EndAcquireCredentialsInGuest to get the result.
        /// </summary>
        public System.IAsyncResult BeginAcquireCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, bool sessionIDSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        requestedAuth,
                        sessionID,
                        sessionIDSpecified}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke blocks until the call started by BeginAcquireCredentialsInGuest finishes, and
        /// it rethrows any fault from that call. It should be called once for each Begin.
        /// </summary>
        public GuestAuthentication EndAcquireCredentialsInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking path: returnval at index 0.
            return ((GuestAuthentication)(results[0]));
        }

        /// <summary>
        /// Delegates with a null userState, so the handler cannot tell this call apart from other
        /// pending calls by state.
        /// </summary>
        public void AcquireCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, bool sessionIDSpecified) {
            this.AcquireCredentialsInGuestAsync(_this, vm, requestedAuth, sessionID, sessionIDSpecified, null);
        }

        /// <summary>
        /// Event-based form: the method returns at once, and the result later reaches
        /// acquireCredentialsInGuestCompleted through
        /// OnAcquireCredentialsInGuestOperationCompleted. userState is passed through unchanged to
        /// the handler, and CancelAsync can use it to cancel this call. The base class rejects a
        /// non-null userState that is still in use by a pending call.
        /// </summary>
        public void AcquireCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, bool sessionIDSpecified, object userState) {
            // The callback delegate is built on first use and then reused by every later call on
            // this instance. All AcquireCredentialsInGuest completions therefore go through the
            // same routing method.
            if ((this.AcquireCredentialsInGuestOperationCompleted == null)) {
                this.AcquireCredentialsInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireCredentialsInGuestOperationCompleted);
            }
            // Errors are not thrown from here; they arrive later as Error on the completion
            // arguments.
            this.InvokeAsync("AcquireCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        requestedAuth,
                        sessionID,
                        sessionIDSpecified}, this.AcquireCredentialsInGuestOperationCompleted, userState);
        }
        
        private void OnAcquireCredentialsInGuestOperationCompleted(object arg) {
            // If no handler is attached to acquireCredentialsInGuestCompleted, the outcome is dropped, and that includes any
            // error; nothing is thrown to the caller. Results is handed over unread, so a faulted
            // or cancelled call still produces an args object. Handlers must check Error and
            // Cancelled first.
            if ((this.acquireCredentialsInGuestCompleted != null)) {
                // The cast relies on InvokeAsync posting an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on, the same array the blocking path reads index
                // 0 from.
                this.acquireCredentialsInGuestCompleted(this, new AcquireCredentialsInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Carries no return attribute, so the reply body is not read for a value. Failures still
        /// surface as exceptions from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            // Sends a GuestAuthentication back to the service, the type AcquireCredentialsInGuest
            // hands out. The array order must match _this, vm, auth.
            this.Invoke("ReleaseCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth});
        }

        /// <summary>
        /// Non-blocking form of ReleaseCredentialsInGuest. The caller must keep the IAsyncResult
        /// for EndReleaseCredentialsInGuest.
        /// </summary>
        public System.IAsyncResult BeginReleaseCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, callback, asyncState);
        }

        public void EndReleaseCredentialsInGuest(System.IAsyncResult asyncResult) {
            // The result array is discarded. The call still matters because it waits for
            // completion and rethrows any fault raised by the release.
            this.EndInvoke(asyncResult);
        }

        public void ReleaseCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            // Passes a null userState to the overload below.
            this.ReleaseCredentialsInGuestAsync(_this, vm, auth, null);
        }

        /// <summary>
        /// Event-based release; completion is reported on releaseCredentialsInGuestCompleted via
        /// OnReleaseCredentialsInGuestOperationCompleted.
        /// </summary>
        public void ReleaseCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, object userState) {
            // Created once per instance and shared by every later ReleaseCredentialsInGuestAsync
            // call.
            if ((this.ReleaseCredentialsInGuestOperationCompleted == null)) {
                this.ReleaseCredentialsInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseCredentialsInGuestOperationCompleted);
            }
            this.InvokeAsync("ReleaseCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, this.ReleaseCredentialsInGuestOperationCompleted, userState);
        }
        
        private void OnReleaseCredentialsInGuestOperationCompleted(object arg) {
            // With releaseCredentialsInGuestCompleted null, errors from ReleaseCredentialsInGuest are never seen on the
            // event-based path.
            if ((this.releaseCredentialsInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no return value to hand
                // over.
                this.releaseCredentialsInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other guest operations: wrapped literal request in
        /// urn:internalvim25.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MakeDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories) {
            // createParentDirectories has no Specified flag, so it is always serialized. A false
            // value is sent explicitly, not left out.
            this.Invoke("MakeDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        createParentDirectories});
        }

        /// <summary>
        /// Starts MakeDirectoryInGuest without blocking; pair it with EndMakeDirectoryInGuest.
        /// </summary>
        public System.IAsyncResult BeginMakeDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MakeDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        createParentDirectories}, callback, asyncState);
        }
        
        public void EndMakeDirectoryInGuest(System.IAsyncResult asyncResult) {
            // Nothing is returned, but this is where a failed directory creation is rethrown to a
            // Begin/End caller.
            this.EndInvoke(asyncResult);
        }
        
        public void MakeDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories) {
            // Null userState overload.
            this.MakeDirectoryInGuestAsync(_this, vm, auth, directoryPath, createParentDirectories, null);
        }
        
        /// <summary>
        /// Results reach makeDirectoryInGuestCompleted, and errors appear only as Error on the
        /// event arguments.
        /// </summary>
        public void MakeDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories, object userState) {
            // Lazy, per-instance callback that all MakeDirectoryInGuestAsync calls reuse.
            if ((this.MakeDirectoryInGuestOperationCompleted == null)) {
                this.MakeDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("MakeDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        createParentDirectories}, this.MakeDirectoryInGuestOperationCompleted, userState);
        }
        
        private void OnMakeDirectoryInGuestOperationCompleted(object arg) {
            // Without a handler on makeDirectoryInGuestCompleted, the outcome of MakeDirectoryInGuest is discarded silently.
            if ((this.makeDirectoryInGuestCompleted != null)) {
                // The posted argument is expected to be InvokeCompletedEventArgs from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the outcome and userState are forwarded; the operation has no result.
                this.makeDirectoryInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a single file path, with no flag that changes how the deletion is done.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath) {
            // Four arguments in signature order. filePath is passed as given, with no checks on
            // the client side.
            this.Invoke("DeleteFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath});
        }

        /// <summary>
        /// Non-blocking form of DeleteFileInGuest; the IAsyncResult must go to
        /// EndDeleteFileInGuest.
        /// </summary>
        public System.IAsyncResult BeginDeleteFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath}, callback, asyncState);
        }

        public void EndDeleteFileInGuest(System.IAsyncResult asyncResult) {
            // Waits for the delete to finish and rethrows any fault from it.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath) {
            // Null userState overload.
            this.DeleteFileInGuestAsync(_this, vm, auth, filePath, null);
        }
        
        /// <summary>
        /// Completion is reported on deleteFileInGuestCompleted; userState comes back unchanged in
        /// the event arguments.
        /// </summary>
        public void DeleteFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, object userState) {
            // One cached callback per instance, created the first time this method runs.
            if ((this.DeleteFileInGuestOperationCompleted == null)) {
                this.DeleteFileInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileInGuestOperationCompleted);
            }
            this.InvokeAsync("DeleteFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath}, this.DeleteFileInGuestOperationCompleted, userState);
        }
        
        private void OnDeleteFileInGuestOperationCompleted(object arg) {
            // Without a handler on deleteFileInGuestCompleted, a failed delete raises nothing.
            if ((this.deleteFileInGuestCompleted != null)) {
                // Cast of the object posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No typed result is carried; handlers read Error and Cancelled.
                this.deleteFileInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same SOAPAction and wrapped literal binding as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive) {
            // recursive is always sent because it has no Specified partner. For example, (…,
            // "dir", false) transmits recursive=false instead of omitting it.
            this.Invoke("DeleteDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        recursive});
        }

        /// <summary>
        /// Non-blocking form of DeleteDirectoryInGuest.
        /// </summary>
        public System.IAsyncResult BeginDeleteDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        recursive}, callback, asyncState);
        }
        
        public void EndDeleteDirectoryInGuest(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the delete, if there was one, once the call completes.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive) {
            // Null userState overload.
            this.DeleteDirectoryInGuestAsync(_this, vm, auth, directoryPath, recursive, null);
        }
        
        /// <summary>
        /// Event-based delete; the outcome goes to deleteDirectoryInGuestCompleted.
        /// </summary>
        public void DeleteDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive, object userState) {
            // Built once and reused, so later calls all route through
            // OnDeleteDirectoryInGuestOperationCompleted.
            if ((this.DeleteDirectoryInGuestOperationCompleted == null)) {
                this.DeleteDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("DeleteDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        recursive}, this.DeleteDirectoryInGuestOperationCompleted, userState);
        }
        
        private void OnDeleteDirectoryInGuestOperationCompleted(object arg) {
            // A handler on deleteDirectoryInGuestCompleted is the only way an event-based caller learns that
            // DeleteDirectoryInGuest failed.
            if ((this.deleteDirectoryInGuestCompleted != null)) {
                // Expects the InvokeCompletedEventArgs built by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome without a result payload.
                this.deleteDirectoryInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Moves one directory from a source path to a destination path in a single request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath) {
            // Source comes before destination in the array. Swapping the two entries would swap
            // the paths in the request, because Invoke matches arguments by position.
            this.Invoke("MoveDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcDirectoryPath,
                        dstDirectoryPath});
        }

        /// <summary>
        /// Non-blocking form of MoveDirectoryInGuest; finish it with EndMoveDirectoryInGuest.
        /// </summary>
        public System.IAsyncResult BeginMoveDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcDirectoryPath,
                        dstDirectoryPath}, callback, asyncState);
        }
        
        public void EndMoveDirectoryInGuest(System.IAsyncResult asyncResult) {
            // Waits for the move and rethrows any fault from it.
            this.EndInvoke(asyncResult);
        }
        
        public void MoveDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath) {
            // Null userState overload.
            this.MoveDirectoryInGuestAsync(_this, vm, auth, srcDirectoryPath, dstDirectoryPath, null);
        }
        
        /// <summary>
        /// Completion arrives on moveDirectoryInGuestCompleted through the cached callback.
        /// </summary>
        public void MoveDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath, object userState) {
            // The callback is created the first time only.
            if ((this.MoveDirectoryInGuestOperationCompleted == null)) {
                this.MoveDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("MoveDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcDirectoryPath,
                        dstDirectoryPath}, this.MoveDirectoryInGuestOperationCompleted, userState);
        }
        
        private void OnMoveDirectoryInGuestOperationCompleted(object arg) {
            // With moveDirectoryInGuestCompleted null, the outcome of the move, error included, is dropped.
            if ((this.moveDirectoryInGuestCompleted != null)) {
                // Cast of the posted completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result-free completion arguments; handlers check Error.
                this.moveDirectoryInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Moves one file. Unlike MoveDirectoryInGuest, it takes an overwrite flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite) {
            // Six arguments in signature order. overwrite has no Specified flag, so both true and
            // false are always sent.
            this.Invoke("MoveFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcFilePath,
                        dstFilePath,
                        overwrite});
        }

        /// <summary>
        /// Non-blocking form of MoveFileInGuest.
        /// </summary>
        public System.IAsyncResult BeginMoveFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcFilePath,
                        dstFilePath,
                        overwrite}, callback, asyncState);
        }
        
        public void EndMoveFileInGuest(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the move, if any, once it completes.
            this.EndInvoke(asyncResult);
        }
        
        public void MoveFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite) {
            // Null userState overload.
            this.MoveFileInGuestAsync(_this, vm, auth, srcFilePath, dstFilePath, overwrite, null);
        }
        
        /// <summary>
        /// Completion is reported on moveFileInGuestCompleted, and userState comes back in the
        /// event arguments.
        /// </summary>
        public void MoveFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite, object userState) {
            // Shared callback, built on first use.
            if ((this.MoveFileInGuestOperationCompleted == null)) {
                this.MoveFileInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveFileInGuestOperationCompleted);
            }
            this.InvokeAsync("MoveFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcFilePath,
                        dstFilePath,
                        overwrite}, this.MoveFileInGuestOperationCompleted, userState);
        }
        
        private void OnMoveFileInGuestOperationCompleted(object arg) {
            // With moveFileInGuestCompleted null, the outcome of MoveFileInGuest, error included, is dropped.
            if ((this.moveFileInGuestCompleted != null)) {
                // Expects the InvokeCompletedEventArgs posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Outcome only; there is no result to forward.
                this.moveFileInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a string read from the returnval element of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CreateTemporaryFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            // prefix, suffix and directoryPath are plain strings with no Specified flags. Under
            // XmlSerializer's default handling, a null string element is left out of the request
            // rather than sent empty.
            object[] results = this.Invoke("CreateTemporaryFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath});
            // The returned string is whatever the service put in returnval; null if that element
            // is absent.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Non-blocking form of CreateTemporaryFileInGuest; its string result comes from
        /// EndCreateTemporaryFileInGuest.
        /// </summary>
        public System.IAsyncResult BeginCreateTemporaryFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTemporaryFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, callback, asyncState);
        }

        public string EndCreateTemporaryFileInGuest(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and throws on a fault before any cast is attempted.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking call: index 0 holds returnval.
            return ((string)(results[0]));
        }

        public void CreateTemporaryFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            // Null userState overload.
            this.CreateTemporaryFileInGuestAsync(_this, vm, auth, prefix, suffix, directoryPath, null);
        }
        
        /// <summary>
        /// The created path is delivered later through createTemporaryFileInGuestCompleted, not
        /// returned here.
        /// </summary>
        public void CreateTemporaryFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, object userState) {
            // Cached per instance after the first call.
            if ((this.CreateTemporaryFileInGuestOperationCompleted == null)) {
                this.CreateTemporaryFileInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTemporaryFileInGuestOperationCompleted);
            }
            this.InvokeAsync("CreateTemporaryFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, this.CreateTemporaryFileInGuestOperationCompleted, userState);
        }
        
        private void OnCreateTemporaryFileInGuestOperationCompleted(object arg) {
            // Without a handler the created path is lost, along with any error.
            if ((this.createTemporaryFileInGuestCompleted != null)) {
                // Cast of the InvokeCompletedEventArgs posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the raw Results array and the Error and Cancelled flags
                // together, so a handler should check Error before reading a result.
                this.createTemporaryFileInGuestCompleted(this, new CreateTemporaryFileInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as CreateTemporaryFileInGuest: it takes the same three strings and returns a
        /// string in returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CreateTemporaryDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            // Argument order is prefix, suffix, then directoryPath; Invoke matches them by
            // position.
            object[] results = this.Invoke("CreateTemporaryDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath});
            // The returned string comes from the returnval element of the reply.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Non-blocking form of CreateTemporaryDirectoryInGuest.
        /// </summary>
        public System.IAsyncResult BeginCreateTemporaryDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTemporaryDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, callback, asyncState);
        }

        public string EndCreateTemporaryDirectoryInGuest(System.IAsyncResult asyncResult) {
            // Waits and rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returned string.
            return ((string)(results[0]));
        }

        public void CreateTemporaryDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            // Null userState overload.
            this.CreateTemporaryDirectoryInGuestAsync(_this, vm, auth, prefix, suffix, directoryPath, null);
        }
        
        /// <summary>
        /// The result is delivered on createTemporaryDirectoryInGuestCompleted.
        /// </summary>
        public void CreateTemporaryDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, object userState) {
            // Lazily created delegate shared by all calls on this instance.
            if ((this.CreateTemporaryDirectoryInGuestOperationCompleted == null)) {
                this.CreateTemporaryDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTemporaryDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("CreateTemporaryDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, this.CreateTemporaryDirectoryInGuestOperationCompleted, userState);
        }
        
        private void OnCreateTemporaryDirectoryInGuestOperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.createTemporaryDirectoryInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the typed args, along with Error and Cancelled.
                this.createTemporaryDirectoryInGuestCompleted(this, new CreateTemporaryDirectoryInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Paged listing: index and maxResults each have an XmlIgnore'd Specified flag that decides
        /// whether they are sent at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestListFileInfo ListFilesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, [System.Xml.Serialization.XmlIgnoreAttribute()] bool indexSpecified, int maxResults, [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified, string matchPattern) {
            // Nine entries, matching the signature. The two Specified flags sit in the array, but
            // XmlIgnore keeps them from becoming their own elements; they only gate index and
            // maxResults. For example, index 0 with indexSpecified false and maxResults 50 with
            // maxResultsSpecified true sends only maxResults=50.
            object[] results = this.Invoke("ListFilesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath,
                        index,
                        indexSpecified,
                        maxResults,
                        maxResultsSpecified,
                        matchPattern});
            // Index 0 is the GuestListFileInfo deserialized from returnval.
            return ((GuestListFileInfo)(results[0]));
        }

        /// <summary>
        /// Non-blocking form of ListFilesInGuest. It takes the same nine values in the same order,
        /// followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginListFilesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, bool indexSpecified, int maxResults, bool maxResultsSpecified, string matchPattern, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListFilesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath,
                        index,
                        indexSpecified,
                        maxResults,
                        maxResultsSpecified,
                        matchPattern}, callback, asyncState);
        }

        public GuestListFileInfo EndListFilesInGuest(System.IAsyncResult asyncResult) {
            // Blocks until the listing completes and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking call.
            return ((GuestListFileInfo)(results[0]));
        }

        public void ListFilesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, bool indexSpecified, int maxResults, bool maxResultsSpecified, string matchPattern) {
            // Null userState overload, forwarding every paging argument unchanged.
            this.ListFilesInGuestAsync(_this, vm, auth, filePath, index, indexSpecified, maxResults, maxResultsSpecified, matchPattern, null);
        }
        
        /// <summary>
        /// The listing is delivered on listFilesInGuestCompleted. The Specified flags must be set
        /// here just as for the blocking call.
        /// </summary>
        public void ListFilesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, bool indexSpecified, int maxResults, bool maxResultsSpecified, string matchPattern, object userState) {
            // Built once and reused by every later ListFilesInGuestAsync call.
            if ((this.ListFilesInGuestOperationCompleted == null)) {
                this.ListFilesInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListFilesInGuestOperationCompleted);
            }
            this.InvokeAsync("ListFilesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath,
                        index,
                        indexSpecified,
                        maxResults,
                        maxResultsSpecified,
                        matchPattern}, this.ListFilesInGuestOperationCompleted, userState);
        }
        
        private void OnListFilesInGuestOperationCompleted(object arg) {
            // Without a handler the listing and any error are discarded.
            if ((this.listFilesInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array along with Error and Cancelled.
                this.listFilesInGuestCompleted(this, new ListFilesInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Applies a GuestFileAttributes value to one guest path and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeFileAttributesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes) {
            // fileAttributes is serialized as its own element, following that type's XmlSerializer
            // mapping.
            this.Invoke("ChangeFileAttributesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes});
        }

        /// <summary>
        /// Non-blocking form of ChangeFileAttributesInGuest; finish it with
        /// EndChangeFileAttributesInGuest.
        /// </summary>
        public System.IAsyncResult BeginChangeFileAttributesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeFileAttributesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes}, callback, asyncState);
        }

        public void EndChangeFileAttributesInGuest(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any fault from the attribute change.
            this.EndInvoke(asyncResult);
        }
    }
}
