namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// A void operation has no result to pass on, so only the error, the cancellation flag and
        /// the user state reach the handler.
        /// </summary>
        private void OnRescanVffsOperationCompleted(object arg) {
            if ((this.rescanVffsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rescanVffsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostScsiDisk[] QueryAvailableSsds(ManagedObjectReference _this, string vffsPath) {
            // Arguments are matched to the method's parameters by position, so this array must
            // keep the order of the signature, with _this first. Swapping entries serializes
            // values under the wrong element names without any compile error.
            object[] results = this.Invoke("QueryAvailableSsds", new object[] {
                        _this,
                        vffsPath});
            // With the wrapped style the return value is the first entry, read from the returnval
            // element. If the reply has no such element, this yields null rather than an empty
            // array, so callers must test for null before iterating.
            return ((HostScsiDisk[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAvailableSsds(ManagedObjectReference _this, string vffsPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAvailableSsds", new object[] {
                        _this,
                        vffsPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostScsiDisk[] EndQueryAvailableSsds(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult returned by the matching Begin call. An
            // error from the server or the transport is thrown here, not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostScsiDisk[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAvailableSsdsAsync(ManagedObjectReference _this, string vffsPath) {
            // Passing null as userState leaves the completed handler unable to tell this call
            // apart from others started the same way.
            this.QueryAvailableSsdsAsync(_this, vffsPath, null);
        }
        
        /// <remarks/>
        public void QueryAvailableSsdsAsync(ManagedObjectReference _this, string vffsPath, object userState) {
            // The callback delegate is built on first use and then reused by every later call, so
            // each request does not allocate a new one.
            if ((this.QueryAvailableSsdsOperationCompleted == null)) {
                this.QueryAvailableSsdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailableSsdsOperationCompleted);
            }
            // InvokeAsync returns at once. Completion runs through the callback above, which is
            // posted to the synchronization context captured when the call starts, so a call
            // started on a UI thread raises its event on that thread.
            this.InvokeAsync("QueryAvailableSsds", new object[] {
                        _this,
                        vffsPath}, this.QueryAvailableSsdsOperationCompleted, userState);
        }
        
        private void OnQueryAvailableSsdsOperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped without notice.
            // Nothing else observes the outcome of an Async call.
            if ((this.queryAvailableSsdsCompleted != null)) {
                // This cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array together with Error,
                // Cancelled and UserState.
                this.queryAvailableSsdsCompleted(this, new InternalVimApi_60.QueryAvailableSsdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetNFSUser(ManagedObjectReference _this, string user, string password) {
            // No result is read because the operation returns nothing. A failure still surfaces as
            // an exception thrown from Invoke.
            this.Invoke("SetNFSUser", new object[] {
                        _this,
                        user,
                        password});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetNFSUser(ManagedObjectReference _this, string user, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetNFSUser", new object[] {
                        _this,
                        user,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetNFSUser(System.IAsyncResult asyncResult) {
            // The result array is discarded, but EndInvoke must still be called so that any error
            // from the call is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetNFSUserAsync(ManagedObjectReference _this, string user, string password) {
            this.SetNFSUserAsync(_this, user, password, null);
        }
        
        /// <remarks/>
        public void SetNFSUserAsync(ManagedObjectReference _this, string user, string password, object userState) {
            if ((this.SetNFSUserOperationCompleted == null)) {
                this.SetNFSUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNFSUserOperationCompleted);
            }
            // The same three arguments in the same order as the synchronous call; the request body
            // is built identically.
            this.InvokeAsync("SetNFSUser", new object[] {
                        _this,
                        user,
                        password}, this.SetNFSUserOperationCompleted, userState);
        }
        
        private void OnSetNFSUserOperationCompleted(object arg) {
            if ((this.setNFSUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because there is no return value to
                // carry.
                this.setNFSUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeNFSUserPassword(ManagedObjectReference _this, string password) {
            // Only _this and the new password are sent; nothing in this call names a user.
            this.Invoke("ChangeNFSUserPassword", new object[] {
                        _this,
                        password});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChangeNFSUserPassword(ManagedObjectReference _this, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeNFSUserPassword", new object[] {
                        _this,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndChangeNFSUserPassword(System.IAsyncResult asyncResult) {
            // Calling this is the only way a Begin caller learns that the call failed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ChangeNFSUserPasswordAsync(ManagedObjectReference _this, string password) {
            this.ChangeNFSUserPasswordAsync(_this, password, null);
        }
        
        /// <remarks/>
        public void ChangeNFSUserPasswordAsync(ManagedObjectReference _this, string password, object userState) {
            if ((this.ChangeNFSUserPasswordOperationCompleted == null)) {
                this.ChangeNFSUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeNFSUserPasswordOperationCompleted);
            }
            this.InvokeAsync("ChangeNFSUserPassword", new object[] {
                        _this,
                        password}, this.ChangeNFSUserPasswordOperationCompleted, userState);
        }
        
        private void OnChangeNFSUserPasswordOperationCompleted(object arg) {
            if ((this.changeNFSUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.changeNFSUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostNasVolumeUserInfo QueryNFSUser(ManagedObjectReference _this) {
            // The reply is read back as a single HostNasVolumeUserInfo, not as an array.
            object[] results = this.Invoke("QueryNFSUser", new object[] {
                        _this});
            // Null here means the reply carried no returnval element.
            return ((HostNasVolumeUserInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryNFSUser(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryNFSUser", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostNasVolumeUserInfo EndQueryNFSUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostNasVolumeUserInfo)(results[0]));
        }
        
        /// <remarks/>
        public void QueryNFSUserAsync(ManagedObjectReference _this) {
            this.QueryNFSUserAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryNFSUserAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryNFSUserOperationCompleted == null)) {
                this.QueryNFSUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryNFSUserOperationCompleted);
            }
            this.InvokeAsync("QueryNFSUser", new object[] {
                        _this}, this.QueryNFSUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that reads the typed result should check Error first, because the Results
        /// array may not hold a value when the call failed.
        /// </summary>
        private void OnQueryNFSUserOperationCompleted(object arg) {
            if ((this.queryNFSUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryNFSUserCompleted(this, new InternalVimApi_60.QueryNFSUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearNFSUser(ManagedObjectReference _this) {
            // An empty argument list apart from _this; the wrapper element still carries the
            // method name in the urn:internalvim25 namespace.
            this.Invoke("ClearNFSUser", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearNFSUser(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearNFSUser", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClearNFSUser(System.IAsyncResult asyncResult) {
            // The IAsyncResult must come from BeginClearNFSUser. An unrelated one does not belong
            // to this call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ClearNFSUserAsync(ManagedObjectReference _this) {
            this.ClearNFSUserAsync(_this, null);
        }
        
        /// <remarks/>
        public void ClearNFSUserAsync(ManagedObjectReference _this, object userState) {
            if ((this.ClearNFSUserOperationCompleted == null)) {
                this.ClearNFSUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearNFSUserOperationCompleted);
            }
            this.InvokeAsync("ClearNFSUser", new object[] {
                        _this}, this.ClearNFSUserOperationCompleted, userState);
        }
        
        private void OnClearNFSUserOperationCompleted(object arg) {
            if ((this.clearNFSUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearNFSUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference TurnDiskLocatorLedOn_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("scsiDiskUuids")] string[] scsiDiskUuids) {
            // The string must match this method's name exactly, because Invoke finds the SOAP
            // action, namespaces and the scsiDiskUuids element name on the method with that name.
            // Renaming one without the other breaks the call at run time, not at compile time.
            object[] results = this.Invoke("TurnDiskLocatorLedOn_Task", new object[] {
                        _this,
                        scsiDiskUuids});
            // The reply is a ManagedObjectReference rather than a status, so this return value on
            // its own reports no outcome of the LED change.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTurnDiskLocatorLedOn_Task(ManagedObjectReference _this, string[] scsiDiskUuids, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke looks up its metadata by the same name. The XmlElement name declared on
            // the synchronous method's parameter therefore also governs this call, although this
            // signature carries no attribute.
            return this.BeginInvoke("TurnDiskLocatorLedOn_Task", new object[] {
                        _this,
                        scsiDiskUuids}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndTurnDiskLocatorLedOn_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous form. A reply without returnval gives null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void TurnDiskLocatorLedOn_TaskAsync(ManagedObjectReference _this, string[] scsiDiskUuids) {
            this.TurnDiskLocatorLedOn_TaskAsync(_this, scsiDiskUuids, null);
        }
        
        /// <remarks/>
        public void TurnDiskLocatorLedOn_TaskAsync(ManagedObjectReference _this, string[] scsiDiskUuids, object userState) {
            // Each operation has its own cached callback, so completions of different operations
            // never share a delegate.
            if ((this.TurnDiskLocatorLedOn_TaskOperationCompleted == null)) {
                this.TurnDiskLocatorLedOn_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTurnDiskLocatorLedOn_TaskOperationCompleted);
            }
            this.InvokeAsync("TurnDiskLocatorLedOn_Task", new object[] {
                        _this,
                        scsiDiskUuids}, this.TurnDiskLocatorLedOn_TaskOperationCompleted, userState);
        }
        
        private void OnTurnDiskLocatorLedOn_TaskOperationCompleted(object arg) {
            // agt is null-checked before the cast, so when nothing is assigned to it the
            // completion is ignored.
            if ((this.agt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agt(this, new InternalVimApi_60.TurnDiskLocatorLedOn_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference TurnDiskLocatorLedOff_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("scsiDiskUuids")] string[] scsiDiskUuids) {
            // Because of the element attribute, each UUID is sent as its own repeated
            // scsiDiskUuids element with no wrapping array element. A null array and an empty
            // array both produce no elements, so the server cannot tell them apart.
            object[] results = this.Invoke("TurnDiskLocatorLedOff_Task", new object[] {
                        _this,
                        scsiDiskUuids});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTurnDiskLocatorLedOff_Task(ManagedObjectReference _this, string[] scsiDiskUuids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TurnDiskLocatorLedOff_Task", new object[] {
                        _this,
                        scsiDiskUuids}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndTurnDiskLocatorLedOff_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void TurnDiskLocatorLedOff_TaskAsync(ManagedObjectReference _this, string[] scsiDiskUuids) {
            this.TurnDiskLocatorLedOff_TaskAsync(_this, scsiDiskUuids, null);
        }
        
        /// <remarks/>
        public void TurnDiskLocatorLedOff_TaskAsync(ManagedObjectReference _this, string[] scsiDiskUuids, object userState) {
            if ((this.TurnDiskLocatorLedOff_TaskOperationCompleted == null)) {
                this.TurnDiskLocatorLedOff_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTurnDiskLocatorLedOff_TaskOperationCompleted);
            }
            this.InvokeAsync("TurnDiskLocatorLedOff_Task", new object[] {
                        _this,
                        scsiDiskUuids}, this.TurnDiskLocatorLedOff_TaskOperationCompleted, userState);
        }
        
        private void OnTurnDiskLocatorLedOff_TaskOperationCompleted(object arg) {
            // agu is checked the same way, and completions are dropped while it is null.
            if ((this.agu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agu(this, new InternalVimApi_60.TurnDiskLocatorLedOff_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MarkAsSsd_Task(ManagedObjectReference _this, string scsiDiskUuid) {
            // A single UUID goes out as a plain string element. An unknown value is not checked
            // here, and any rejection comes back from Invoke as an exception.
            object[] results = this.Invoke("MarkAsSsd_Task", new object[] {
                        _this,
                        scsiDiskUuid});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkAsSsd_Task(ManagedObjectReference _this, string scsiDiskUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkAsSsd_Task", new object[] {
                        _this,
                        scsiDiskUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMarkAsSsd_Task(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows errors from the call, so this cast is reached only for a
            // completed reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MarkAsSsd_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid) {
            this.MarkAsSsd_TaskAsync(_this, scsiDiskUuid, null);
        }
        
        /// <remarks/>
        public void MarkAsSsd_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid, object userState) {
            if ((this.MarkAsSsd_TaskOperationCompleted == null)) {
                this.MarkAsSsd_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkAsSsd_TaskOperationCompleted);
            }
            this.InvokeAsync("MarkAsSsd_Task", new object[] {
                        _this,
                        scsiDiskUuid}, this.MarkAsSsd_TaskOperationCompleted, userState);
        }
        
        private void OnMarkAsSsd_TaskOperationCompleted(object arg) {
            // The event args type matches MarkAsSsd_Task. Raising it from another operation's
            // callback would hand handlers the wrong result type.
            if ((this.agv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agv(this, new InternalVimApi_60.MarkAsSsd_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MarkAsNonSsd_Task(ManagedObjectReference _this, string scsiDiskUuid) {
            // The operation name differs from MarkAsSsd_Task only in the string. A mismatch here
            // would invoke the opposite change with the same arguments.
            object[] results = this.Invoke("MarkAsNonSsd_Task", new object[] {
                        _this,
                        scsiDiskUuid});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkAsNonSsd_Task(ManagedObjectReference _this, string scsiDiskUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkAsNonSsd_Task", new object[] {
                        _this,
                        scsiDiskUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMarkAsNonSsd_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MarkAsNonSsd_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid) {
            this.MarkAsNonSsd_TaskAsync(_this, scsiDiskUuid, null);
        }
        
        /// <remarks/>
        public void MarkAsNonSsd_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid, object userState) {
            if ((this.MarkAsNonSsd_TaskOperationCompleted == null)) {
                this.MarkAsNonSsd_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkAsNonSsd_TaskOperationCompleted);
            }
            this.InvokeAsync("MarkAsNonSsd_Task", new object[] {
                        _this,
                        scsiDiskUuid}, this.MarkAsNonSsd_TaskOperationCompleted, userState);
        }
        
        private void OnMarkAsNonSsd_TaskOperationCompleted(object arg) {
            // agw is null-checked before the cast; with no handler the completion is ignored.
            if ((this.agw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agw(this, new InternalVimApi_60.MarkAsNonSsd_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MarkAsLocal_Task(ManagedObjectReference _this, string scsiDiskUuid) {
            // As with the other marking calls, the return value is a reference, and the disk state
            // is not reported by the call itself.
            object[] results = this.Invoke("MarkAsLocal_Task", new object[] {
                        _this,
                        scsiDiskUuid});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkAsLocal_Task(ManagedObjectReference _this, string scsiDiskUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkAsLocal_Task", new object[] {
                        _this,
                        scsiDiskUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMarkAsLocal_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MarkAsLocal_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid) {
            this.MarkAsLocal_TaskAsync(_this, scsiDiskUuid, null);
        }
        
        /// <remarks/>
        public void MarkAsLocal_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid, object userState) {
            if ((this.MarkAsLocal_TaskOperationCompleted == null)) {
                this.MarkAsLocal_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkAsLocal_TaskOperationCompleted);
            }
            this.InvokeAsync("MarkAsLocal_Task", new object[] {
                        _this,
                        scsiDiskUuid}, this.MarkAsLocal_TaskOperationCompleted, userState);
        }
        
        private void OnMarkAsLocal_TaskOperationCompleted(object arg) {
            // agx guards this raise in the same way as the other handler fields.
            if ((this.agx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agx(this, new InternalVimApi_60.MarkAsLocal_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MarkAsNonLocal_Task(ManagedObjectReference _this, string scsiDiskUuid) {
            // Keep this name paired with its method. The Local and NonLocal forms share a
            // signature, so a swapped string still compiles.
            object[] results = this.Invoke("MarkAsNonLocal_Task", new object[] {
                        _this,
                        scsiDiskUuid});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkAsNonLocal_Task(ManagedObjectReference _this, string scsiDiskUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkAsNonLocal_Task", new object[] {
                        _this,
                        scsiDiskUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMarkAsNonLocal_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MarkAsNonLocal_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid) {
            this.MarkAsNonLocal_TaskAsync(_this, scsiDiskUuid, null);
        }
        
        /// <remarks/>
        public void MarkAsNonLocal_TaskAsync(ManagedObjectReference _this, string scsiDiskUuid, object userState) {
            if ((this.MarkAsNonLocal_TaskOperationCompleted == null)) {
                this.MarkAsNonLocal_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkAsNonLocal_TaskOperationCompleted);
            }
            this.InvokeAsync("MarkAsNonLocal_Task", new object[] {
                        _this,
                        scsiDiskUuid}, this.MarkAsNonLocal_TaskOperationCompleted, userState);
        }
        
        private void OnMarkAsNonLocal_TaskOperationCompleted(object arg) {
            // The event args type matches MarkAsNonLocal_Task.
            if ((this.agy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agy(this, new InternalVimApi_60.MarkAsNonLocal_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryIoFilterProviderId(ManagedObjectReference _this) {
            // A string is returned as received. A reply without returnval gives null.
            object[] results = this.Invoke("QueryIoFilterProviderId", new object[] {
                        _this});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryIoFilterProviderId(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryIoFilterProviderId", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndQueryIoFilterProviderId(System.IAsyncResult asyncResult) {
            // Begin callers get the identifier only through this call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void QueryIoFilterProviderIdAsync(ManagedObjectReference _this) {
            this.QueryIoFilterProviderIdAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryIoFilterProviderIdAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryIoFilterProviderIdOperationCompleted == null)) {
                this.QueryIoFilterProviderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIoFilterProviderIdOperationCompleted);
            }
            // The request carries only _this, wrapped in an element named after the operation.
            this.InvokeAsync("QueryIoFilterProviderId", new object[] {
                        _this}, this.QueryIoFilterProviderIdOperationCompleted, userState);
        }
        
        private void OnQueryIoFilterProviderIdOperationCompleted(object arg) {
            if ((this.queryIoFilterProviderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryIoFilterProviderIdCompleted(this, new InternalVimApi_60.QueryIoFilterProviderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string FetchIoFilterSharedSecret(ManagedObjectReference _this) {
            // The value is returned as received; this method keeps no copy of it.
            object[] results = this.Invoke("FetchIoFilterSharedSecret", new object[] {
                        _this});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchIoFilterSharedSecret(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchIoFilterSharedSecret", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFetchIoFilterSharedSecret(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Errors from the call are rethrown here before the cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FetchIoFilterSharedSecretAsync(ManagedObjectReference _this) {
            this.FetchIoFilterSharedSecretAsync(_this, null);
        }
        
        /// <remarks/>
        public void FetchIoFilterSharedSecretAsync(ManagedObjectReference _this, object userState) {
            if ((this.FetchIoFilterSharedSecretOperationCompleted == null)) {
                this.FetchIoFilterSharedSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIoFilterSharedSecretOperationCompleted);
            }
            // userState is passed through unchanged and comes back in the completed event args.
            this.InvokeAsync("FetchIoFilterSharedSecret", new object[] {
                        _this}, this.FetchIoFilterSharedSecretOperationCompleted, userState);
        }
        
        private void OnFetchIoFilterSharedSecretOperationCompleted(object arg) {
            // When no handler is attached, the fetched value is dropped with the rest of the
            // completion.
            if ((this.fetchIoFilterSharedSecretCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchIoFilterSharedSecretCompleted(this, new InternalVimApi_60.FetchIoFilterSharedSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
