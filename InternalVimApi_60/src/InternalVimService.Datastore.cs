namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Document/literal, wrapped: the arguments are placed inside one element named after the
        /// method in the request namespace, and the string here is sent as the SOAPAction header.
        /// Each parameter name without an XmlElement override becomes the element name on the wire,
        /// so renaming _this or any other parameter changes the request the server receives. The
        /// return attribute makes the proxy read the reply from an element called returnval;
        /// without it, XmlSerializer would look for an element named after the method plus
        /// "Result".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpdateVirtualMachineFiles_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("mountPathDatastoreMapping")] DatastoreMountPathDatastorePair[] mountPathDatastoreMapping) {
            // The string names the method whose attributes describe the message, so it must equal
            // this method's own name. The array becomes repeated mountPathDatastoreMapping
            // elements with no wrapper, so a null array and an empty array both send no pairs.
            object[] results = this.Invoke("UpdateVirtualMachineFiles_Task", new object[] {
                        _this,
                        mountPathDatastoreMapping});
            // results[0] holds the deserialized returnval. A reply of another type makes this cast
            // throw InvalidCastException.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// The Begin, End and Async variants carry no SOAP attributes of their own. They reach the
        /// wire format only through the method-name string, so renaming the synchronous method
        /// without updating every string breaks all of them.
        /// </summary>
        public System.IAsyncResult BeginUpdateVirtualMachineFiles_Task(ManagedObjectReference _this, DatastoreMountPathDatastorePair[] mountPathDatastoreMapping, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateVirtualMachineFiles_Task", new object[] {
                        _this,
                        mountPathDatastoreMapping}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must be the one returned by the matching Begin call. A SOAP fault or
        /// transport error from the call is thrown here, not in Begin.
        /// </summary>
        public ManagedObjectReference EndUpdateVirtualMachineFiles_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call cannot be told apart from other calls made without
        /// a state when the completion event fires.
        /// </summary>
        public void UpdateVirtualMachineFiles_TaskAsync(ManagedObjectReference _this, DatastoreMountPathDatastorePair[] mountPathDatastoreMapping) {
            this.UpdateVirtualMachineFiles_TaskAsync(_this, mountPathDatastoreMapping, null);
        }
        
        /// <summary>
        /// userState comes back in the completion event arguments, and it is the value CancelAsync
        /// uses to find this call.
        /// </summary>
        public void UpdateVirtualMachineFiles_TaskAsync(ManagedObjectReference _this, DatastoreMountPathDatastorePair[] mountPathDatastoreMapping, object userState) {
            // The callback delegate is created on first use and then cached in the field, so every
            // later call to this operation reuses the same delegate.
            if ((this.UpdateVirtualMachineFiles_TaskOperationCompleted == null)) {
                this.UpdateVirtualMachineFiles_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVirtualMachineFiles_TaskOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted through the
            // synchronization context captured at this point, so a call started on a UI thread
            // completes on that thread.
            this.InvokeAsync("UpdateVirtualMachineFiles_Task", new object[] {
                        _this,
                        mountPathDatastoreMapping}, this.UpdateVirtualMachineFiles_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the call finishes, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnUpdateVirtualMachineFiles_TaskOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error. Callers that use the
            // Async form must attach the handler before calling it.
            if ((this.UpdateVirtualMachineFiles_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through unread. The typed event args pull the return value
                // from it, and reading that value when Error is set or the call was cancelled is
                // expected to throw rather than return data.
                this.UpdateVirtualMachineFiles_TaskCompleted(this, new UpdateVirtualMachineFiles_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because the reply carries no value. Failure surfaces only
        /// as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameDatastore(ManagedObjectReference _this, string newName) {
            // The returned array is ignored, and success means only that no fault came back.
            this.Invoke("RenameDatastore", new object[] {
                        _this,
                        newName});
        }
        
        public System.IAsyncResult BeginRenameDatastore(ManagedObjectReference _this, string newName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenameDatastore", new object[] {
                        _this,
                        newName}, callback, asyncState);
        }
        
        public void EndRenameDatastore(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RenameDatastoreAsync(ManagedObjectReference _this, string newName) {
            this.RenameDatastoreAsync(_this, newName, null);
        }
        
        public void RenameDatastoreAsync(ManagedObjectReference _this, string newName, object userState) {
            if ((this.RenameDatastoreOperationCompleted == null)) {
                this.RenameDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameDatastoreOperationCompleted);
            }
            this.InvokeAsync("RenameDatastore", new object[] {
                        _this,
                        newName}, this.RenameDatastoreOperationCompleted, userState);
        }
        
        private void OnRenameDatastoreOperationCompleted(object arg) {
            if ((this.RenameDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are used because there is no result to carry.
                // Handlers must check Error and Cancelled to learn whether the operation took
                // effect.
                this.RenameDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyDatastore(ManagedObjectReference _this) {
            // Only the target reference is sent, so the whole request is the single _this element.
            this.Invoke("DestroyDatastore", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginDestroyDatastore(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyDatastore", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndDestroyDatastore(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DestroyDatastoreAsync(ManagedObjectReference _this) {
            this.DestroyDatastoreAsync(_this, null);
        }
        
        public void DestroyDatastoreAsync(ManagedObjectReference _this, object userState) {
            if ((this.DestroyDatastoreOperationCompleted == null)) {
                this.DestroyDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyDatastoreOperationCompleted);
            }
            this.InvokeAsync("DestroyDatastore", new object[] {
                        _this}, this.DestroyDatastoreOperationCompleted, userState);
        }
        
        private void OnDestroyDatastoreOperationCompleted(object arg) {
            if ((this.DestroyDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only Error and Cancelled report the outcome.
                this.DestroyDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReplaceEmbeddedFilePaths_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("mountPathMapping")] KeyValue[] mountPathMapping) {
            // Each KeyValue is written as a repeated mountPathMapping element. Null and empty
            // arrays look the same on the wire.
            object[] results = this.Invoke("ReplaceEmbeddedFilePaths_Task", new object[] {
                        _this,
                        mountPathMapping});
            // The method returns only a ManagedObjectReference, so no mapping results come back in
            // this call.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginReplaceEmbeddedFilePaths_Task(ManagedObjectReference _this, KeyValue[] mountPathMapping, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReplaceEmbeddedFilePaths_Task", new object[] {
                        _this,
                        mountPathMapping}, callback, asyncState);
        }
        
        public ManagedObjectReference EndReplaceEmbeddedFilePaths_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ReplaceEmbeddedFilePaths_TaskAsync(ManagedObjectReference _this, KeyValue[] mountPathMapping) {
            this.ReplaceEmbeddedFilePaths_TaskAsync(_this, mountPathMapping, null);
        }
        
        public void ReplaceEmbeddedFilePaths_TaskAsync(ManagedObjectReference _this, KeyValue[] mountPathMapping, object userState) {
            if ((this.ReplaceEmbeddedFilePaths_TaskOperationCompleted == null)) {
                this.ReplaceEmbeddedFilePaths_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplaceEmbeddedFilePaths_TaskOperationCompleted);
            }
            this.InvokeAsync("ReplaceEmbeddedFilePaths_Task", new object[] {
                        _this,
                        mountPathMapping}, this.ReplaceEmbeddedFilePaths_TaskOperationCompleted, userState);
        }
        
        private void OnReplaceEmbeddedFilePaths_TaskOperationCompleted(object arg) {
            if ((this.ReplaceEmbeddedFilePaths_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplaceEmbeddedFilePaths_TaskCompleted(this, new ReplaceEmbeddedFilePaths_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StoragePlacementResult DatastoreEnterMaintenanceMode(ManagedObjectReference _this) {
            object[] results = this.Invoke("DatastoreEnterMaintenanceMode", new object[] {
                        _this});
            // The cast keeps whatever the reply deserialized to; the structure of
            // StoragePlacementResult is read as received.
            return ((StoragePlacementResult)(results[0]));
        }
        
        public System.IAsyncResult BeginDatastoreEnterMaintenanceMode(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DatastoreEnterMaintenanceMode", new object[] {
                        _this}, callback, asyncState);
        }
        
        public StoragePlacementResult EndDatastoreEnterMaintenanceMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StoragePlacementResult)(results[0]));
        }
        
        public void DatastoreEnterMaintenanceModeAsync(ManagedObjectReference _this) {
            this.DatastoreEnterMaintenanceModeAsync(_this, null);
        }
        
        public void DatastoreEnterMaintenanceModeAsync(ManagedObjectReference _this, object userState) {
            if ((this.DatastoreEnterMaintenanceModeOperationCompleted == null)) {
                this.DatastoreEnterMaintenanceModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDatastoreEnterMaintenanceModeOperationCompleted);
            }
            this.InvokeAsync("DatastoreEnterMaintenanceMode", new object[] {
                        _this}, this.DatastoreEnterMaintenanceModeOperationCompleted, userState);
        }
        
        private void OnDatastoreEnterMaintenanceModeOperationCompleted(object arg) {
            if ((this.DatastoreEnterMaintenanceModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DatastoreEnterMaintenanceModeCompleted(this, new DatastoreEnterMaintenanceModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DatastoreExitMaintenanceMode_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("DatastoreExitMaintenanceMode_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginDatastoreExitMaintenanceMode_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DatastoreExitMaintenanceMode_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ManagedObjectReference EndDatastoreExitMaintenanceMode_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void DatastoreExitMaintenanceMode_TaskAsync(ManagedObjectReference _this) {
            this.DatastoreExitMaintenanceMode_TaskAsync(_this, null);
        }
        
        public void DatastoreExitMaintenanceMode_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.DatastoreExitMaintenanceMode_TaskOperationCompleted == null)) {
                this.DatastoreExitMaintenanceMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDatastoreExitMaintenanceMode_TaskOperationCompleted);
            }
            this.InvokeAsync("DatastoreExitMaintenanceMode_Task", new object[] {
                        _this}, this.DatastoreExitMaintenanceMode_TaskOperationCompleted, userState);
        }
        
        private void OnDatastoreExitMaintenanceMode_TaskOperationCompleted(object arg) {
            if ((this.DatastoreExitMaintenanceMode_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DatastoreExitMaintenanceMode_TaskCompleted(this, new DatastoreExitMaintenanceMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool IsDatastoreNativeCloneCapable(ManagedObjectReference _this) {
            object[] results = this.Invoke("IsDatastoreNativeCloneCapable", new object[] {
                        _this});
            // Unboxing into bool throws NullReferenceException if results[0] is null, unlike the
            // reference-type casts in the other methods, which simply pass null through.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsDatastoreNativeCloneCapable(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsDatastoreNativeCloneCapable", new object[] {
                        _this}, callback, asyncState);
        }
        
        public bool EndIsDatastoreNativeCloneCapable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing rule applies on the Begin/End path.
            return ((bool)(results[0]));
        }
        
        public void IsDatastoreNativeCloneCapableAsync(ManagedObjectReference _this) {
            this.IsDatastoreNativeCloneCapableAsync(_this, null);
        }
        
        public void IsDatastoreNativeCloneCapableAsync(ManagedObjectReference _this, object userState) {
            if ((this.IsDatastoreNativeCloneCapableOperationCompleted == null)) {
                this.IsDatastoreNativeCloneCapableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDatastoreNativeCloneCapableOperationCompleted);
            }
            this.InvokeAsync("IsDatastoreNativeCloneCapable", new object[] {
                        _this}, this.IsDatastoreNativeCloneCapableOperationCompleted, userState);
        }
        
        private void OnIsDatastoreNativeCloneCapableOperationCompleted(object arg) {
            if ((this.IsDatastoreNativeCloneCapableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Read Result only after checking Error, because the bool cannot hold a "no value"
                // state.
                this.IsDatastoreNativeCloneCapableCompleted(this, new IsDatastoreNativeCloneCapableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DatastoreCleanupLocks_Task(ManagedObjectReference _this, string subDir) {
            // A null subDir is serialized as an absent element rather than an empty one, so null
            // and "" can reach the server differently.
            object[] results = this.Invoke("DatastoreCleanupLocks_Task", new object[] {
                        _this,
                        subDir});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginDatastoreCleanupLocks_Task(ManagedObjectReference _this, string subDir, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DatastoreCleanupLocks_Task", new object[] {
                        _this,
                        subDir}, callback, asyncState);
        }
        
        public ManagedObjectReference EndDatastoreCleanupLocks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void DatastoreCleanupLocks_TaskAsync(ManagedObjectReference _this, string subDir) {
            this.DatastoreCleanupLocks_TaskAsync(_this, subDir, null);
        }
        
        public void DatastoreCleanupLocks_TaskAsync(ManagedObjectReference _this, string subDir, object userState) {
            if ((this.DatastoreCleanupLocks_TaskOperationCompleted == null)) {
                this.DatastoreCleanupLocks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDatastoreCleanupLocks_TaskOperationCompleted);
            }
            this.InvokeAsync("DatastoreCleanupLocks_Task", new object[] {
                        _this,
                        subDir}, this.DatastoreCleanupLocks_TaskOperationCompleted, userState);
        }
        
        private void OnDatastoreCleanupLocks_TaskOperationCompleted(object arg) {
            if ((this.DatastoreCleanupLocks_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DatastoreCleanupLocks_TaskCompleted(this, new DatastoreCleanupLocks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CreateDirectory(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy) {
            // The four values go out in this order as elements named after the parameters, so
            // datastore, displayName and policy must not be swapped or renamed.
            object[] results = this.Invoke("CreateDirectory", new object[] {
                        _this,
                        datastore,
                        displayName,
                        policy});
            // The reply value is taken as a string as is. A null result passes through the cast
            // unchanged.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateDirectory(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDirectory", new object[] {
                        _this,
                        datastore,
                        displayName,
                        policy}, callback, asyncState);
        }
        
        public string EndCreateDirectory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void CreateDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy) {
            this.CreateDirectoryAsync(_this, datastore, displayName, policy, null);
        }
        
        public void CreateDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy, object userState) {
            if ((this.CreateDirectoryOperationCompleted == null)) {
                this.CreateDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDirectoryOperationCompleted);
            }
            this.InvokeAsync("CreateDirectory", new object[] {
                        _this,
                        datastore,
                        displayName,
                        policy}, this.CreateDirectoryOperationCompleted, userState);
        }
        
        private void OnCreateDirectoryOperationCompleted(object arg) {
            if ((this.CreateDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDirectoryCompleted(this, new CreateDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectory(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath) {
            // datacenter and datastorePath are sent as separate elements. A null datacenter leaves
            // its element out of the request.
            this.Invoke("DeleteDirectory", new object[] {
                        _this,
                        datacenter,
                        datastorePath});
        }
        
        public System.IAsyncResult BeginDeleteDirectory(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectory", new object[] {
                        _this,
                        datacenter,
                        datastorePath}, callback, asyncState);
        }
        
        public void EndDeleteDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath) {
            this.DeleteDirectoryAsync(_this, datacenter, datastorePath, null);
        }
        
        public void DeleteDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, object userState) {
            if ((this.DeleteDirectoryOperationCompleted == null)) {
                this.DeleteDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryOperationCompleted);
            }
            this.InvokeAsync("DeleteDirectory", new object[] {
                        _this,
                        datacenter,
                        datastorePath}, this.DeleteDirectoryOperationCompleted, userState);
        }
        
        private void OnDeleteDirectoryOperationCompleted(object arg) {
            if ((this.DeleteDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DiagnosticManagerLogDescriptor[] QueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host) {
            // host is a single reference, not an array, so exactly one element (or none when null)
            // is sent.
            object[] results = this.Invoke("QueryDescriptions", new object[] {
                        _this,
                        host});
            // The array is whatever XmlSerializer built from the returnval elements. Callers
            // should allow for a null or empty result.
            return ((DiagnosticManagerLogDescriptor[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDescriptions", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        public DiagnosticManagerLogDescriptor[] EndQueryDescriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiagnosticManagerLogDescriptor[])(results[0]));
        }
        
        public void QueryDescriptionsAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryDescriptionsAsync(_this, host, null);
        }
        
        public void QueryDescriptionsAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryDescriptionsOperationCompleted == null)) {
                this.QueryDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDescriptionsOperationCompleted);
            }
            this.InvokeAsync("QueryDescriptions", new object[] {
                        _this,
                        host}, this.QueryDescriptionsOperationCompleted, userState);
        }
        
        private void OnQueryDescriptionsOperationCompleted(object arg) {
            if ((this.QueryDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryDescriptionsCompleted(this, new QueryDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startSpecified, int lines, [System.Xml.Serialization.XmlIgnoreAttribute()] bool linesSpecified) {
            // Invoke matches this array to the parameters of the attributed method by position, so
            // the flags must stay right after the values they govern, in signature order.
            // Reordering or dropping an entry shifts every later value onto the wrong element.
            object[] results = this.Invoke("BrowseDiagnosticLog", new object[] {
                        _this,
                        host,
                        key,
                        start,
                        startSpecified,
                        lines,
                        linesSpecified});
            // The cast keeps whatever header the reply deserialized to.
            return ((DiagnosticManagerLogHeader)(results[0]));
        }
        
        public System.IAsyncResult BeginBrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BrowseDiagnosticLog", new object[] {
                        _this,
                        host,
                        key,
                        start,
                        startSpecified,
                        lines,
                        linesSpecified}, callback, asyncState);
        }
        
        public DiagnosticManagerLogHeader EndBrowseDiagnosticLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiagnosticManagerLogHeader)(results[0]));
        }
        
        public void BrowseDiagnosticLogAsync(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified) {
            // The flags are forwarded unchanged, so the rule that start and lines are sent only
            // when specified holds for the Async path too.
            this.BrowseDiagnosticLogAsync(_this, host, key, start, startSpecified, lines, linesSpecified, null);
        }
        
        public void BrowseDiagnosticLogAsync(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified, object userState) {
            if ((this.BrowseDiagnosticLogOperationCompleted == null)) {
                this.BrowseDiagnosticLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrowseDiagnosticLogOperationCompleted);
            }
            // Same positional order as the synchronous call. Value and flag pairs must stay
            // adjacent.
            this.InvokeAsync("BrowseDiagnosticLog", new object[] {
                        _this,
                        host,
                        key,
                        start,
                        startSpecified,
                        lines,
                        linesSpecified}, this.BrowseDiagnosticLogOperationCompleted, userState);
        }
        
        private void OnBrowseDiagnosticLogOperationCompleted(object arg) {
            if ((this.BrowseDiagnosticLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the DiagnosticManagerLogHeader from Results. Check Error
                // before reading it.
                this.BrowseDiagnosticLogCompleted(this, new BrowseDiagnosticLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference GenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // includeDefault is a plain bool with no specified flag, so it is always sent, false
            // included. Each host reference becomes a repeated host element, and a null or empty
            // array sends none.
            object[] results = this.Invoke("GenerateLogBundles_Task", new object[] {
                        _this,
                        includeDefault,
                        host});
            // The method returns only a ManagedObjectReference, so the bundle contents are not
            // part of this reply.
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginGenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            // The array order and method name match the synchronous GenerateLogBundles_Task, whose
            // attributes this call relies on.
            return this.BeginInvoke("GenerateLogBundles_Task", new object[] {
                        _this,
                        includeDefault,
                        host}, callback, asyncState);
        }
    }
}
