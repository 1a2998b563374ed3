namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void ChangeFileAttributesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes) {
            // Passes a null userState, so the completion handler gets no caller token to tell
            // overlapping calls apart.
            this.ChangeFileAttributesInGuestAsync(_this, vm, auth, guestFilePath, fileAttributes, null);
        }
        
        /// <summary>
        /// userState comes back as UserState in the completion arguments, and it is the token
        /// CancelAsync uses to pick out this call among several pending ones.
        /// </summary>
        public void ChangeFileAttributesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, object userState) {
            if ((this.ChangeFileAttributesInGuestOperationCompleted == null)) {
                // The callback delegate is created on first use and then reused for every later
                // ChangeFileAttributesInGuest call on this instance, which avoids an allocation
                // per call.
                this.ChangeFileAttributesInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeFileAttributesInGuestOperationCompleted);
            }
            // The operation name must be the name of a method on this class that carries
            // SoapDocumentMethodAttribute. SoapHttpClientProtocol looks up the SOAP metadata by
            // this string, so renaming that method without also changing every matching string
            // here breaks the call at run time, not at build time.
            this.InvokeAsync("ChangeFileAttributesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes}, this.ChangeFileAttributesInGuestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the SynchronizationContext that was current when InvokeAsync was called, such as
        /// a UI thread. If no handler is attached, the outcome is dropped, and so is any Error,
        /// without any exception being raised.
        /// </summary>
        private void OnChangeFileAttributesInGuestOperationCompleted(object arg) {
            if ((this.changeFileAttributesInGuestCompleted != null)) {
                // The cast cannot fail, because InvokeAsync always hands its completion callback
                // an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This path never throws, even when the call failed. Handlers have to inspect
                // Error themselves, and this operation returns no value, so the plain
                // AsyncCompletedEventArgs carries everything there is.
                this.changeFileAttributesInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped: the request is a single element named after the operation in
        /// urn:internalvim25, with one child element per parameter. The first attribute argument is
        /// the SOAPAction header sent with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public FileTransferInformation InitiateFileTransferFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath) {
            // The array order must follow the parameter order of this method. The serializer
            // writes the wrapped request's child elements by position, so swapping two entries
            // sends each value under the other's element name.
            object[] results = this.Invoke("InitiateFileTransferFromGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath});
            // results[0] holds the deserialized returnval element. A SOAP fault never reaches this
            // line, because Invoke throws SoapException first.
            return ((FileTransferInformation)(results[0]));
        }
        
        public System.IAsyncResult BeginInitiateFileTransferFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, System.AsyncCallback callback, object asyncState) {
            // Returns as soon as the request is started. The callback is not marshalled to the
            // caller's synchronization context, unlike the event raised by the Async form.
            return this.BeginInvoke("InitiateFileTransferFromGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must be the value returned by BeginInitiateFileTransferFromGuest on this
        /// same instance. EndInvoke waits if the reply has not arrived yet, and it rethrows any
        /// failure from the call.
        /// </summary>
        public FileTransferInformation EndInitiateFileTransferFromGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileTransferInformation)(results[0]));
        }
        
        public void InitiateFileTransferFromGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath) {
            this.InitiateFileTransferFromGuestAsync(_this, vm, auth, guestFilePath, null);
        }
        
        public void InitiateFileTransferFromGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, object userState) {
            if ((this.InitiateFileTransferFromGuestOperationCompleted == null)) {
                this.InitiateFileTransferFromGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateFileTransferFromGuestOperationCompleted);
            }
            this.InvokeAsync("InitiateFileTransferFromGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath}, this.InitiateFileTransferFromGuestOperationCompleted, userState);
        }
        
        private void OnInitiateFileTransferFromGuestOperationCompleted(object arg) {
            if ((this.initiateFileTransferFromGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed as a whole so that the typed argument class can expose the
                // returned FileTransferInformation. Error and Cancelled are forwarded unchanged.
                this.initiateFileTransferFromGuestCompleted(this, new InitiateFileTransferFromGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string InitiateFileTransferToGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite) {
            // fileSize and overwrite are boxed into the argument array. fileSize travels as a
            // 64-bit value, so sizes beyond the int range are sent intact.
            object[] results = this.Invoke("InitiateFileTransferToGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes,
                        fileSize,
                        overwrite});
            // The operation's result is a plain string taken from returnval, and it is returned
            // exactly as received.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInitiateFileTransferToGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiateFileTransferToGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes,
                        fileSize,
                        overwrite}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called once for each BeginInitiateFileTransferToGuest to collect the string
        /// result, or the exception if the call failed.
        /// </summary>
        public string EndInitiateFileTransferToGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InitiateFileTransferToGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite) {
            this.InitiateFileTransferToGuestAsync(_this, vm, auth, guestFilePath, fileAttributes, fileSize, overwrite, null);
        }
        
        public void InitiateFileTransferToGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite, object userState) {
            if ((this.InitiateFileTransferToGuestOperationCompleted == null)) {
                this.InitiateFileTransferToGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateFileTransferToGuestOperationCompleted);
            }
            // Arguments keep the same order as the synchronous form: path, attributes, size, then
            // the overwrite flag.
            this.InvokeAsync("InitiateFileTransferToGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes,
                        fileSize,
                        overwrite}, this.InitiateFileTransferToGuestOperationCompleted, userState);
        }
        
        private void OnInitiateFileTransferToGuestOperationCompleted(object arg) {
            if ((this.initiateFileTransferToGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion arguments are built around Results, so the returned string stays
                // reachable from the handler.
                this.initiateFileTransferToGuestCompleted(this, new InitiateFileTransferToGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public long StartProgramInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec) {
            object[] results = this.Invoke("StartProgramInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        spec});
            // The cast unboxes, so results[0] must be a boxed long. A null there would throw
            // NullReferenceException instead of yielding zero.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginStartProgramInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartProgramInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        spec}, callback, asyncState);
        }
        
        public long EndStartProgramInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as StartProgramInGuest: the element must hold a long.
            return ((long)(results[0]));
        }
        
        public void StartProgramInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec) {
            this.StartProgramInGuestAsync(_this, vm, auth, spec, null);
        }
        
        public void StartProgramInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec, object userState) {
            if ((this.StartProgramInGuestOperationCompleted == null)) {
                this.StartProgramInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartProgramInGuestOperationCompleted);
            }
            this.InvokeAsync("StartProgramInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        spec}, this.StartProgramInGuestOperationCompleted, userState);
        }
        
        private void OnStartProgramInGuestOperationCompleted(object arg) {
            if ((this.startProgramInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned value is carried through Results inside
                // StartProgramInGuestCompletedEventArgs.
                this.startProgramInGuestCompleted(this, new StartProgramInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestProcessInfo[] ListProcessesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, [System.Xml.Serialization.XmlElementAttribute("pids")] long[] pids) {
            object[] results = this.Invoke("ListProcessesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pids});
            // The element type must match GuestProcessInfo[], or the cast throws
            // InvalidCastException.
            return ((GuestProcessInfo[])(results[0]));
        }
        
        /// <summary>
        /// This overload carries no XmlElementAttribute on pids. Serialization follows the
        /// attributes on the synchronous method named in the call, so the wire format is the same
        /// as ListProcessesInGuest.
        /// </summary>
        public System.IAsyncResult BeginListProcessesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListProcessesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pids}, callback, asyncState);
        }
        
        public GuestProcessInfo[] EndListProcessesInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GuestProcessInfo[])(results[0]));
        }
        
        public void ListProcessesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids) {
            this.ListProcessesInGuestAsync(_this, vm, auth, pids, null);
        }
        
        public void ListProcessesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids, object userState) {
            if ((this.ListProcessesInGuestOperationCompleted == null)) {
                this.ListProcessesInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListProcessesInGuestOperationCompleted);
            }
            this.InvokeAsync("ListProcessesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pids}, this.ListProcessesInGuestOperationCompleted, userState);
        }
        
        private void OnListProcessesInGuestOperationCompleted(object arg) {
            if ((this.listProcessesInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry Results, unlike the void operations, which use
                // AsyncCompletedEventArgs.
                this.listProcessesInGuestCompleted(this, new ListProcessesInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TerminateProcessInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid) {
            // The results array that Invoke returns is ignored, since a void operation has no
            // returnval to read.
            this.Invoke("TerminateProcessInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pid});
        }
        
        public System.IAsyncResult BeginTerminateProcessInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TerminateProcessInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pid}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called even though nothing is returned. Skipping it hides any failure
        /// raised by the call.
        /// </summary>
        public void EndTerminateProcessInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void TerminateProcessInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid) {
            this.TerminateProcessInGuestAsync(_this, vm, auth, pid, null);
        }
        
        public void TerminateProcessInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid, object userState) {
            if ((this.TerminateProcessInGuestOperationCompleted == null)) {
                this.TerminateProcessInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateProcessInGuestOperationCompleted);
            }
            this.InvokeAsync("TerminateProcessInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pid}, this.TerminateProcessInGuestOperationCompleted, userState);
        }
        
        private void OnTerminateProcessInGuestOperationCompleted(object arg) {
            if ((this.terminateProcessInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no Results to pass on, so only Error, Cancelled and
                // UserState reach the handler.
                this.terminateProcessInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] ReadEnvironmentVariableInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, [System.Xml.Serialization.XmlElementAttribute("names")] string[] names) {
            object[] results = this.Invoke("ReadEnvironmentVariableInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        names});
            // The values come back in the response's order, cast to string[].
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginReadEnvironmentVariableInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadEnvironmentVariableInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        names}, callback, asyncState);
        }
        
        public string[] EndReadEnvironmentVariableInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void ReadEnvironmentVariableInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string[] names) {
            this.ReadEnvironmentVariableInGuestAsync(_this, vm, auth, names, null);
        }
        
        public void ReadEnvironmentVariableInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string[] names, object userState) {
            if ((this.ReadEnvironmentVariableInGuestOperationCompleted == null)) {
                this.ReadEnvironmentVariableInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadEnvironmentVariableInGuestOperationCompleted);
            }
            this.InvokeAsync("ReadEnvironmentVariableInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        names}, this.ReadEnvironmentVariableInGuestOperationCompleted, userState);
        }
        
        private void OnReadEnvironmentVariableInGuestOperationCompleted(object arg) {
            if ((this.readEnvironmentVariableInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array in Results is wrapped in the typed arguments for the handler.
                this.readEnvironmentVariableInGuestCompleted(this, new ReadEnvironmentVariableInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateRegistryKeyInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool isVolatile, string classType) {
            // The order keyName, isVolatile, classType must match the parameter list for the
            // wrapped request to line up.
            this.Invoke("CreateRegistryKeyInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        isVolatile,
                        classType});
        }
        
        public System.IAsyncResult BeginCreateRegistryKeyInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool isVolatile, string classType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateRegistryKeyInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        isVolatile,
                        classType}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this once per BeginCreateRegistryKeyInGuest so that any failure is rethrown here.
        /// </summary>
        public void EndCreateRegistryKeyInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CreateRegistryKeyInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool isVolatile, string classType) {
            this.CreateRegistryKeyInGuestAsync(_this, vm, auth, keyName, isVolatile, classType, null);
        }
        
        public void CreateRegistryKeyInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool isVolatile, string classType, object userState) {
            if ((this.CreateRegistryKeyInGuestOperationCompleted == null)) {
                this.CreateRegistryKeyInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRegistryKeyInGuestOperationCompleted);
            }
            this.InvokeAsync("CreateRegistryKeyInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        isVolatile,
                        classType}, this.CreateRegistryKeyInGuestOperationCompleted, userState);
        }
        
        private void OnCreateRegistryKeyInGuestOperationCompleted(object arg) {
            if ((this.createRegistryKeyInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are reported, because key creation returns
                // no value.
                this.createRegistryKeyInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestRegKeyRecordSpec[] ListRegistryKeysInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive, string matchPattern) {
            object[] results = this.Invoke("ListRegistryKeysInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        recursive,
                        matchPattern});
            // The element type must be GuestRegKeyRecordSpec[], or the cast throws
            // InvalidCastException.
            return ((GuestRegKeyRecordSpec[])(results[0]));
        }
        
        public System.IAsyncResult BeginListRegistryKeysInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive, string matchPattern, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListRegistryKeysInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        recursive,
                        matchPattern}, callback, asyncState);
        }
        
        public GuestRegKeyRecordSpec[] EndListRegistryKeysInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same record array that the synchronous form would have returned, once
            // the asynchronous reply is complete.
            return ((GuestRegKeyRecordSpec[])(results[0]));
        }
        
        public void ListRegistryKeysInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive, string matchPattern) {
            this.ListRegistryKeysInGuestAsync(_this, vm, auth, keyName, recursive, matchPattern, null);
        }
        
        public void ListRegistryKeysInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive, string matchPattern, object userState) {
            if ((this.ListRegistryKeysInGuestOperationCompleted == null)) {
                this.ListRegistryKeysInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListRegistryKeysInGuestOperationCompleted);
            }
            this.InvokeAsync("ListRegistryKeysInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        recursive,
                        matchPattern}, this.ListRegistryKeysInGuestOperationCompleted, userState);
        }
        
        private void OnListRegistryKeysInGuestOperationCompleted(object arg) {
            if ((this.listRegistryKeysInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The key records reach the handler through Results in
                // ListRegistryKeysInGuestCompletedEventArgs.
                this.listRegistryKeysInGuestCompleted(this, new ListRegistryKeysInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRegistryKeyInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive) {
            this.Invoke("DeleteRegistryKeyInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        recursive});
        }

        public System.IAsyncResult BeginDeleteRegistryKeyInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRegistryKeyInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        recursive}, callback, asyncState);
        }
        
        public void EndDeleteRegistryKeyInGuest(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the delete started by BeginDeleteRegistryKeyInGuest.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteRegistryKeyInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive) {
            this.DeleteRegistryKeyInGuestAsync(_this, vm, auth, keyName, recursive, null);
        }
        
        public void DeleteRegistryKeyInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool recursive, object userState) {
            if ((this.DeleteRegistryKeyInGuestOperationCompleted == null)) {
                this.DeleteRegistryKeyInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRegistryKeyInGuestOperationCompleted);
            }
            this.InvokeAsync("DeleteRegistryKeyInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        recursive}, this.DeleteRegistryKeyInGuestOperationCompleted, userState);
        }
        
        private void OnDeleteRegistryKeyInGuestOperationCompleted(object arg) {
            if ((this.deleteRegistryKeyInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete returns no value, so the handler sees only the status fields.
                this.deleteRegistryKeyInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetRegistryValueInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegValueSpec value) {
            // The whole GuestRegValueSpec is serialized as a single value element. Its inner
            // layout is decided by that type's own serialization attributes.
            this.Invoke("SetRegistryValueInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        value});
        }

        public System.IAsyncResult BeginSetRegistryValueInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegValueSpec value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetRegistryValueInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        value}, callback, asyncState);
        }
        
        public void EndSetRegistryValueInGuest(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the matching BeginSetRegistryValueInGuest call.
            this.EndInvoke(asyncResult);
        }
        
        public void SetRegistryValueInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegValueSpec value) {
            this.SetRegistryValueInGuestAsync(_this, vm, auth, value, null);
        }
        
        public void SetRegistryValueInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegValueSpec value, object userState) {
            if ((this.SetRegistryValueInGuestOperationCompleted == null)) {
                this.SetRegistryValueInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRegistryValueInGuestOperationCompleted);
            }
            this.InvokeAsync("SetRegistryValueInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        value}, this.SetRegistryValueInGuestOperationCompleted, userState);
        }
        
        private void OnSetRegistryValueInGuestOperationCompleted(object arg) {
            if ((this.setRegistryValueInGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets only Error, Cancelled and UserState, because setting a value
                // returns nothing.
                this.setRegistryValueInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestRegValueSpec[] ListRegistryValuesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestRegKeyNameSpec keyName, bool expandStrings, string matchPattern) {
            object[] results = this.Invoke("ListRegistryValuesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        keyName,
                        expandStrings,
                        matchPattern});
            // The same GuestRegValueSpec type used for writing is reused for the returned entries,
            // so the cast expects an array of it.
            return ((GuestRegValueSpec[])(results[0]));
        }
    }
}
