namespace InternalVimApi_60 
{
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void UpdateDvsOpaqueData_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueDataConfigSpec[] opaqueDataSpec, bool isRuntime, object userState) {
            // The completion delegate is created on the first asynchronous call and reused after
            // that. Every UpdateDvsOpaqueData_Task call made through this client shares this one
            // callback.
            if ((this.UpdateDvsOpaqueData_TaskOperationCompleted == null)) {
                this.UpdateDvsOpaqueData_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDvsOpaqueData_TaskOperationCompleted);
            }
            // The operation name must match a method on this class that carries the SOAP document
            // attribute. The values in the array must follow that method's parameter order,
            // because InvokeAsync pairs them by position. isRuntime is a bool, so it is always
            // sent, even when false.
            this.InvokeAsync("UpdateDvsOpaqueData_Task", new object[] {
                        _this,
                        selectionSet,
                        opaqueDataSpec,
                        isRuntime}, this.UpdateDvsOpaqueData_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback once the asynchronous call finishes, on the
        /// context captured when the call started. A server fault or transport error arrives in
        /// invokeArgs.Error; it is not thrown here.
        /// </summary>
        private void OnUpdateDvsOpaqueData_TaskOperationCompleted(object arg) {
            // If no handler is attached to the completed event, the result and any error of this
            // call are dropped without notice.
            if ((this.UpdateDvsOpaqueData_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. UserState lets
                // a handler tell apart several calls that are in flight at once.
                this.UpdateDvsOpaqueData_TaskCompleted(this, new UpdateDvsOpaqueData_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception ConcurrentAccess on urn:vim25/4.1: The resource being accessed is already locked.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpdateDvsOpaqueDataEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("selectionSet")] SelectionSet[] selectionSet, [System.Xml.Serialization.XmlElementAttribute("opaqueDataSpec")] DVSOpaqueConfigSpec[] opaqueDataSpec, bool isRuntime) {
            // The request element is named after the method and wraps one child element per
            // parameter, in the namespace urn:internalvim25. Both arrays are written as repeated
            // elements with no wrapper element, so a null array and an empty array look the same
            // on the wire. A SOAP fault from the server is thrown here as an exception.
            object[] results = this.Invoke("UpdateDvsOpaqueDataEx_Task", new object[] {
                        _this,
                        selectionSet,
                        opaqueDataSpec,
                        isRuntime});
            // The returnval element is the only result, so it sits at index 0. The call returns a
            // reference to the started task, not the result of the update.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception ConcurrentAccess on urn:vim25/4.1: The resource being accessed is already locked.</para> 
        /// </remarks>
        public System.IAsyncResult BeginUpdateDvsOpaqueDataEx_Task(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueConfigSpec[] opaqueDataSpec, bool isRuntime, System.AsyncCallback callback, object asyncState) {
            // The parameter order must match UpdateDvsOpaqueDataEx_Task, because the values are
            // bound by position. callback and asyncState are passed to the framework unchanged.
            return this.BeginInvoke("UpdateDvsOpaqueDataEx_Task", new object[] {
                        _this,
                        selectionSet,
                        opaqueDataSpec,
                        isRuntime}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception ConcurrentAccess on urn:vim25/4.1: The resource being accessed is already locked.</para> 
        /// </remarks>
        public ManagedObjectReference EndUpdateDvsOpaqueDataEx_Task(System.IAsyncResult asyncResult) {
            // Pass only the IAsyncResult returned by BeginUpdateDvsOpaqueDataEx_Task. A server
            // fault from the call is thrown here, not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // As in the synchronous form, index 0 holds the returnval task reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception ConcurrentAccess on urn:vim25/4.1: The resource being accessed is already locked.</para> 
        /// </remarks>
        public void UpdateDvsOpaqueDataEx_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueConfigSpec[] opaqueDataSpec, bool isRuntime) {
            // Passing null as userState means completion handlers cannot tell this call apart from
            // other calls that are pending at the same time.
            this.UpdateDvsOpaqueDataEx_TaskAsync(_this, selectionSet, opaqueDataSpec, isRuntime, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception ConcurrentAccess on urn:vim25/4.1: The resource being accessed is already locked.</para> 
        /// </remarks>
        public void UpdateDvsOpaqueDataEx_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueConfigSpec[] opaqueDataSpec, bool isRuntime, object userState) {
            // The callback is created lazily and shared by every UpdateDvsOpaqueDataEx_Task call
            // made through this client.
            if ((this.UpdateDvsOpaqueDataEx_TaskOperationCompleted == null)) {
                this.UpdateDvsOpaqueDataEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDvsOpaqueDataEx_TaskOperationCompleted);
            }
            // The values are bound by position to the parameters of UpdateDvsOpaqueDataEx_Task, so
            // their order must stay as it is.
            this.InvokeAsync("UpdateDvsOpaqueDataEx_Task", new object[] {
                        _this,
                        selectionSet,
                        opaqueDataSpec,
                        isRuntime}, this.UpdateDvsOpaqueDataEx_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors arrive in invokeArgs.Error and are passed to the handler, not thrown.
        /// </summary>
        private void OnUpdateDvsOpaqueDataEx_TaskOperationCompleted(object arg) {
            // With no subscriber, the completion result is dropped.
            if ((this.UpdateDvsOpaqueDataEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are copied unchanged into the operation's own event args type, which
                // exposes the task reference.
                this.UpdateDvsOpaqueDataEx_TaskCompleted(this, new UpdateDvsOpaqueDataEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DVSOpaqueDataConfigInfo[] FetchDvsOpaqueData(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("selectionSet")] SelectionSet[] selectionSet, bool isRuntime) {
            // selectionSet is written as repeated elements, so null and empty both send no
            // elements. isRuntime is always sent.
            object[] results = this.Invoke("FetchDvsOpaqueData", new object[] {
                        _this,
                        selectionSet,
                        isRuntime});
            // The result array comes from repeated returnval elements. Handle both null and empty
            // when the server returns no items.
            return ((DVSOpaqueDataConfigInfo[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginFetchDvsOpaqueData(ManagedObjectReference _this, SelectionSet[] selectionSet, bool isRuntime, System.AsyncCallback callback, object asyncState) {
            // Argument order must match FetchDvsOpaqueData, because binding is by position.
            return this.BeginInvoke("FetchDvsOpaqueData", new object[] {
                        _this,
                        selectionSet,
                        isRuntime}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public DVSOpaqueDataConfigInfo[] EndFetchDvsOpaqueData(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginFetchDvsOpaqueData. A server fault is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the deserialized returnval array, which may be empty or null.
            return ((DVSOpaqueDataConfigInfo[])(results[0]));
        }

        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void FetchDvsOpaqueDataAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, bool isRuntime) {
            // userState is null, so handlers cannot identify this call among other pending calls.
            this.FetchDvsOpaqueDataAsync(_this, selectionSet, isRuntime, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void FetchDvsOpaqueDataAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, bool isRuntime, object userState) {
            // The shared completion callback is created once, on the first use.
            if ((this.FetchDvsOpaqueDataOperationCompleted == null)) {
                this.FetchDvsOpaqueDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDvsOpaqueDataOperationCompleted);
            }
            // The parameter order must stay in line with FetchDvsOpaqueData.
            this.InvokeAsync("FetchDvsOpaqueData", new object[] {
                        _this,
                        selectionSet,
                        isRuntime}, this.FetchDvsOpaqueDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// A failure reaches the handler through invokeArgs.Error, not as a thrown exception.
        /// </summary>
        private void OnFetchDvsOpaqueDataOperationCompleted(object arg) {
            // If no one has subscribed, the fetched data is dropped.
            if ((this.FetchDvsOpaqueDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on. The typed event args read the fetched items
                // from it.
                this.FetchDvsOpaqueDataCompleted(this, new FetchDvsOpaqueDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DVSOpaqueConfigInfo[] FetchDvsOpaqueDataEx(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("selectionSet")] SelectionSet[] selectionSet, bool isRuntime) {
            // This form returns DVSOpaqueConfigInfo items, not DVSOpaqueDataConfigInfo, so the two
            // fetch calls cannot be swapped without changing the caller's types.
            object[] results = this.Invoke("FetchDvsOpaqueDataEx", new object[] {
                        _this,
                        selectionSet,
                        isRuntime});
            // Handle a null or empty array when no returnval elements come back.
            return ((DVSOpaqueConfigInfo[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginFetchDvsOpaqueDataEx(ManagedObjectReference _this, SelectionSet[] selectionSet, bool isRuntime, System.AsyncCallback callback, object asyncState) {
            // Argument order must match FetchDvsOpaqueDataEx.
            return this.BeginInvoke("FetchDvsOpaqueDataEx", new object[] {
                        _this,
                        selectionSet,
                        isRuntime}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public DVSOpaqueConfigInfo[] EndFetchDvsOpaqueDataEx(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginFetchDvsOpaqueDataEx. Faults are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returnval array.
            return ((DVSOpaqueConfigInfo[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void FetchDvsOpaqueDataExAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, bool isRuntime) {
            // The null userState leaves handlers no way to tell concurrent calls apart.
            this.FetchDvsOpaqueDataExAsync(_this, selectionSet, isRuntime, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void FetchDvsOpaqueDataExAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, bool isRuntime, object userState) {
            // The completion callback is created lazily and shared by all calls to this operation.
            if ((this.FetchDvsOpaqueDataExOperationCompleted == null)) {
                this.FetchDvsOpaqueDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDvsOpaqueDataExOperationCompleted);
            }
            // The parameter order must match FetchDvsOpaqueDataEx.
            this.InvokeAsync("FetchDvsOpaqueDataEx", new object[] {
                        _this,
                        selectionSet,
                        isRuntime}, this.FetchDvsOpaqueDataExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors are delivered in invokeArgs.Error.
        /// </summary>
        private void OnFetchDvsOpaqueDataExOperationCompleted(object arg) {
            // With no subscriber, the result is dropped.
            if ((this.FetchDvsOpaqueDataExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion values are wrapped in FetchDvsOpaqueDataExCompletedEventArgs
                // without change.
                this.FetchDvsOpaqueDataExCompleted(this, new FetchDvsOpaqueDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception NoSuchObject on urn:vim25/4.1: The object has already been deleted or has not been completely created</para> 
        /// <para>Generic Exception FileFault on urn:vim25/4.1: An unspecified error occurred on the file during copy</para> 
        /// <para>Generic Exception DvsNotAuthorized on urn:vim25/4.1: The virtual switch is not authorized to access opaque dv port.</para> 
        /// <para>Generic Exception DvsOperationNotSupported on urn:vim25/4.1: The operation is not supported by standalonehost.</para> 
        /// <para>Generic Exception FileAccess on urn:vim25/4.1: Insufficient permission to access the file referenced by filename.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception FileLocked on urn:vim25/4.1: File locked</para> 
        /// <para>Generic Exception VersionNotFound on urn:vim25/4.1: Version not found</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExecuteDvsOpaqueCommand_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("selectionSet")] SelectionSet[] selectionSet, DVSOpaqueCommandReqSpec cmdParams) {
            // cmdParams is a single object, written as one element. selectionSet is written as
            // repeated elements. A server fault is thrown here as an exception.
            object[] results = this.Invoke("ExecuteDvsOpaqueCommand_Task", new object[] {
                        _this,
                        selectionSet,
                        cmdParams});
            // Index 0 is a reference to the started task. The command's outcome has to be read
            // from that task.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception NoSuchObject on urn:vim25/4.1: The object has already been deleted or has not been completely created</para> 
        /// <para>Generic Exception FileFault on urn:vim25/4.1: An unspecified error occurred on the file during copy</para> 
        /// <para>Generic Exception DvsNotAuthorized on urn:vim25/4.1: The virtual switch is not authorized to access opaque dv port.</para> 
        /// <para>Generic Exception DvsOperationNotSupported on urn:vim25/4.1: The operation is not supported by standalonehost.</para> 
        /// <para>Generic Exception FileAccess on urn:vim25/4.1: Insufficient permission to access the file referenced by filename.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception FileLocked on urn:vim25/4.1: File locked</para> 
        /// <para>Generic Exception VersionNotFound on urn:vim25/4.1: Version not found</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginExecuteDvsOpaqueCommand_Task(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueCommandReqSpec cmdParams, System.AsyncCallback callback, object asyncState) {
            // Argument order must match ExecuteDvsOpaqueCommand_Task.
            return this.BeginInvoke("ExecuteDvsOpaqueCommand_Task", new object[] {
                        _this,
                        selectionSet,
                        cmdParams}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception NoSuchObject on urn:vim25/4.1: The object has already been deleted or has not been completely created</para> 
        /// <para>Generic Exception FileFault on urn:vim25/4.1: An unspecified error occurred on the file during copy</para> 
        /// <para>Generic Exception DvsNotAuthorized on urn:vim25/4.1: The virtual switch is not authorized to access opaque dv port.</para> 
        /// <para>Generic Exception DvsOperationNotSupported on urn:vim25/4.1: The operation is not supported by standalonehost.</para> 
        /// <para>Generic Exception FileAccess on urn:vim25/4.1: Insufficient permission to access the file referenced by filename.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception FileLocked on urn:vim25/4.1: File locked</para> 
        /// <para>Generic Exception VersionNotFound on urn:vim25/4.1: Version not found</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public ManagedObjectReference EndExecuteDvsOpaqueCommand_Task(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginExecuteDvsOpaqueCommand_Task. A server fault is
            // thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the task reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception NoSuchObject on urn:vim25/4.1: The object has already been deleted or has not been completely created</para> 
        /// <para>Generic Exception FileFault on urn:vim25/4.1: An unspecified error occurred on the file during copy</para> 
        /// <para>Generic Exception DvsNotAuthorized on urn:vim25/4.1: The virtual switch is not authorized to access opaque dv port.</para> 
        /// <para>Generic Exception DvsOperationNotSupported on urn:vim25/4.1: The operation is not supported by standalonehost.</para> 
        /// <para>Generic Exception FileAccess on urn:vim25/4.1: Insufficient permission to access the file referenced by filename.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception FileLocked on urn:vim25/4.1: File locked</para> 
        /// <para>Generic Exception VersionNotFound on urn:vim25/4.1: Version not found</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void ExecuteDvsOpaqueCommand_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueCommandReqSpec cmdParams) {
            // userState is null, so handlers cannot identify this call among other pending calls.
            this.ExecuteDvsOpaqueCommand_TaskAsync(_this, selectionSet, cmdParams, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception NoSuchObject on urn:vim25/4.1: The object has already been deleted or has not been completely created</para> 
        /// <para>Generic Exception FileFault on urn:vim25/4.1: An unspecified error occurred on the file during copy</para> 
        /// <para>Generic Exception DvsNotAuthorized on urn:vim25/4.1: The virtual switch is not authorized to access opaque dv port.</para> 
        /// <para>Generic Exception DvsOperationNotSupported on urn:vim25/4.1: The operation is not supported by standalonehost.</para> 
        /// <para>Generic Exception FileAccess on urn:vim25/4.1: Insufficient permission to access the file referenced by filename.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception FileLocked on urn:vim25/4.1: File locked</para> 
        /// <para>Generic Exception VersionNotFound on urn:vim25/4.1: Version not found</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void ExecuteDvsOpaqueCommand_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueCommandReqSpec cmdParams, object userState) {
            // The shared completion callback is created on the first asynchronous call.
            if ((this.ExecuteDvsOpaqueCommand_TaskOperationCompleted == null)) {
                this.ExecuteDvsOpaqueCommand_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteDvsOpaqueCommand_TaskOperationCompleted);
            }
            // The parameter order must match ExecuteDvsOpaqueCommand_Task.
            this.InvokeAsync("ExecuteDvsOpaqueCommand_Task", new object[] {
                        _this,
                        selectionSet,
                        cmdParams}, this.ExecuteDvsOpaqueCommand_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Failures are reported through invokeArgs.Error.
        /// </summary>
        private void OnExecuteDvsOpaqueCommand_TaskOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped.
            if ((this.ExecuteDvsOpaqueCommand_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are passed on unchanged in
                // ExecuteDvsOpaqueCommand_TaskCompletedEventArgs.
                this.ExecuteDvsOpaqueCommand_TaskCompleted(this, new ExecuteDvsOpaqueCommand_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception InvalidCollectorVersion on urn:vim25/4.1: The version in the Query is not the same as the latest version of the Change Collector.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception Timedout on urn:vim25/4.1: The operation experienced a timeout.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RectifyDvsOnHost_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("hosts")] ManagedObjectReference[] hosts) {
            // Each host reference is written as a repeated hosts element. An empty or null array
            // sends no host elements at all.
            object[] results = this.Invoke("RectifyDvsOnHost_Task", new object[] {
                        _this,
                        hosts});
            // Index 0 is the reference to the rectify task, not its outcome.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception InvalidCollectorVersion on urn:vim25/4.1: The version in the Query is not the same as the latest version of the Change Collector.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception Timedout on urn:vim25/4.1: The operation experienced a timeout.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginRectifyDvsOnHost_Task(ManagedObjectReference _this, ManagedObjectReference[] hosts, System.AsyncCallback callback, object asyncState) {
            // Argument order must match RectifyDvsOnHost_Task.
            return this.BeginInvoke("RectifyDvsOnHost_Task", new object[] {
                        _this,
                        hosts}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception InvalidCollectorVersion on urn:vim25/4.1: The version in the Query is not the same as the latest version of the Change Collector.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception Timedout on urn:vim25/4.1: The operation experienced a timeout.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public ManagedObjectReference EndRectifyDvsOnHost_Task(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginRectifyDvsOnHost_Task. Faults are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the task reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception InvalidCollectorVersion on urn:vim25/4.1: The version in the Query is not the same as the latest version of the Change Collector.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception Timedout on urn:vim25/4.1: The operation experienced a timeout.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void RectifyDvsOnHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts) {
            // The null userState means concurrent rectify calls cannot be told apart in the
            // handler.
            this.RectifyDvsOnHost_TaskAsync(_this, hosts, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception InvalidCollectorVersion on urn:vim25/4.1: The version in the Query is not the same as the latest version of the Change Collector.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception Timedout on urn:vim25/4.1: The operation experienced a timeout.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void RectifyDvsOnHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts, object userState) {
            // The completion callback is created lazily and then reused.
            if ((this.RectifyDvsOnHost_TaskOperationCompleted == null)) {
                this.RectifyDvsOnHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRectifyDvsOnHost_TaskOperationCompleted);
            }
            // The parameter order must match RectifyDvsOnHost_Task.
            this.InvokeAsync("RectifyDvsOnHost_Task", new object[] {
                        _this,
                        hosts}, this.RectifyDvsOnHost_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// An error arrives in invokeArgs.Error, not as an exception.
        /// </summary>
        private void OnRectifyDvsOnHost_TaskOperationCompleted(object arg) {
            // With no subscriber, the result is dropped.
            if ((this.RectifyDvsOnHost_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are copied unchanged into RectifyDvsOnHost_TaskCompletedEventArgs.
                this.RectifyDvsOnHost_TaskCompleted(this, new RectifyDvsOnHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DVSManagerExportEntity_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("selectionSet")] SelectionSet[] selectionSet) {
            // selectionSet is written as repeated elements, so null and empty send the same
            // request.
            object[] results = this.Invoke("DVSManagerExportEntity_Task", new object[] {
                        _this,
                        selectionSet});
            // Index 0 is the reference to the export task. The exported data is not returned by
            // this call.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginDVSManagerExportEntity_Task(ManagedObjectReference _this, SelectionSet[] selectionSet, System.AsyncCallback callback, object asyncState) {
            // Argument order must match DVSManagerExportEntity_Task.
            return this.BeginInvoke("DVSManagerExportEntity_Task", new object[] {
                        _this,
                        selectionSet}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public ManagedObjectReference EndDVSManagerExportEntity_Task(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginDVSManagerExportEntity_Task. Faults are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the task reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerExportEntity_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet) {
            // userState is null, so handlers cannot identify this call among other pending calls.
            this.DVSManagerExportEntity_TaskAsync(_this, selectionSet, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerExportEntity_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, object userState) {
            // The shared callback is created on the first use.
            if ((this.DVSManagerExportEntity_TaskOperationCompleted == null)) {
                this.DVSManagerExportEntity_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerExportEntity_TaskOperationCompleted);
            }
            // The parameter order must match DVSManagerExportEntity_Task.
            this.InvokeAsync("DVSManagerExportEntity_Task", new object[] {
                        _this,
                        selectionSet}, this.DVSManagerExportEntity_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors reach the handler through invokeArgs.Error.
        /// </summary>
        private void OnDVSManagerExportEntity_TaskOperationCompleted(object arg) {
            // With no subscriber, the result is dropped.
            if ((this.DVSManagerExportEntity_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are passed on unchanged in
                // DVSManagerExportEntity_TaskCompletedEventArgs.
                this.DVSManagerExportEntity_TaskCompleted(this, new DVSManagerExportEntity_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception DistributedVirtualSwitchInvalidArgument on urn:internalvim25: The resource that has been specified is invalid.</para> 
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception VmConfigFault on urn:vim25/4.1: Base class for VM configuration faults.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception VmFault on urn:vim25/4.1: Base class for VM faults.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DVSManagerImportEntity_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entityBackup")] EntityBackupConfig[] entityBackup, string importType) {
            // entityBackup is written as repeated elements. importType is a string that is sent as
            // given, and a null string is omitted from the request.
            object[] results = this.Invoke("DVSManagerImportEntity_Task", new object[] {
                        _this,
                        entityBackup,
                        importType});
            // Index 0 is the reference to the import task.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception DistributedVirtualSwitchInvalidArgument on urn:internalvim25: The resource that has been specified is invalid.</para> 
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception VmConfigFault on urn:vim25/4.1: Base class for VM configuration faults.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception VmFault on urn:vim25/4.1: Base class for VM faults.</para> 
        /// </remarks>
        public System.IAsyncResult BeginDVSManagerImportEntity_Task(ManagedObjectReference _this, EntityBackupConfig[] entityBackup, string importType, System.AsyncCallback callback, object asyncState) {
            // Argument order must match DVSManagerImportEntity_Task.
            return this.BeginInvoke("DVSManagerImportEntity_Task", new object[] {
                        _this,
                        entityBackup,
                        importType}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception DistributedVirtualSwitchInvalidArgument on urn:internalvim25: The resource that has been specified is invalid.</para> 
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception VmConfigFault on urn:vim25/4.1: Base class for VM configuration faults.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception VmFault on urn:vim25/4.1: Base class for VM faults.</para> 
        /// </remarks>
        public ManagedObjectReference EndDVSManagerImportEntity_Task(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginDVSManagerImportEntity_Task. Faults are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the task reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception DistributedVirtualSwitchInvalidArgument on urn:internalvim25: The resource that has been specified is invalid.</para> 
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception VmConfigFault on urn:vim25/4.1: Base class for VM configuration faults.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception VmFault on urn:vim25/4.1: Base class for VM faults.</para> 
        /// </remarks>
        public void DVSManagerImportEntity_TaskAsync(ManagedObjectReference _this, EntityBackupConfig[] entityBackup, string importType) {
            // userState is null, so handlers cannot identify this call among other pending calls.
            this.DVSManagerImportEntity_TaskAsync(_this, entityBackup, importType, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception DistributedVirtualSwitchInvalidArgument on urn:internalvim25: The resource that has been specified is invalid.</para> 
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception VmConfigFault on urn:vim25/4.1: Base class for VM configuration faults.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception InvalidOperation on urn:vim25/4.1: An operation was not allowed because it was invalid for the given parameters and/or current state.</para> 
        /// <para>Generic Exception AlreadyExists on urn:vim25/4.1: Object of the same name already exists</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// <para>Generic Exception VmFault on urn:vim25/4.1: Base class for VM faults.</para> 
        /// </remarks>
        public void DVSManagerImportEntity_TaskAsync(ManagedObjectReference _this, EntityBackupConfig[] entityBackup, string importType, object userState) {
            // The completion callback is created lazily and shared.
            if ((this.DVSManagerImportEntity_TaskOperationCompleted == null)) {
                this.DVSManagerImportEntity_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerImportEntity_TaskOperationCompleted);
            }
            // The parameter order must match DVSManagerImportEntity_Task.
            this.InvokeAsync("DVSManagerImportEntity_Task", new object[] {
                        _this,
                        entityBackup,
                        importType}, this.DVSManagerImportEntity_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors arrive in invokeArgs.Error.
        /// </summary>
        private void OnDVSManagerImportEntity_TaskOperationCompleted(object arg) {
            // With no subscriber, the result is dropped.
            if ((this.DVSManagerImportEntity_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are copied unchanged into
                // DVSManagerImportEntity_TaskCompletedEventArgs.
                this.DVSManagerImportEntity_TaskCompleted(this, new DVSManagerImportEntity_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DVSManagerLookupDvPortGroup(ManagedObjectReference _this, string switchUuid, string portgroupKey) {
            // switchUuid and portgroupKey are plain strings. A null string is left out of the
            // request instead of being sent as empty.
            object[] results = this.Invoke("DVSManagerLookupDvPortGroup", new object[] {
                        _this,
                        switchUuid,
                        portgroupKey});
            // Index 0 holds the port group reference. It is null when the response has no
            // returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginDVSManagerLookupDvPortGroup(ManagedObjectReference _this, string switchUuid, string portgroupKey, System.AsyncCallback callback, object asyncState) {
            // Argument order must match DVSManagerLookupDvPortGroup.
            return this.BeginInvoke("DVSManagerLookupDvPortGroup", new object[] {
                        _this,
                        switchUuid,
                        portgroupKey}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public ManagedObjectReference EndDVSManagerLookupDvPortGroup(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginDVSManagerLookupDvPortGroup. Faults are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the port group reference, which may be null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerLookupDvPortGroupAsync(ManagedObjectReference _this, string switchUuid, string portgroupKey) {
            // userState is null, so handlers cannot identify this call among other pending calls.
            this.DVSManagerLookupDvPortGroupAsync(_this, switchUuid, portgroupKey, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerLookupDvPortGroupAsync(ManagedObjectReference _this, string switchUuid, string portgroupKey, object userState) {
            // The shared callback is created on the first call.
            if ((this.DVSManagerLookupDvPortGroupOperationCompleted == null)) {
                this.DVSManagerLookupDvPortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerLookupDvPortGroupOperationCompleted);
            }
            // The parameter order must match DVSManagerLookupDvPortGroup.
            this.InvokeAsync("DVSManagerLookupDvPortGroup", new object[] {
                        _this,
                        switchUuid,
                        portgroupKey}, this.DVSManagerLookupDvPortGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors arrive in invokeArgs.Error.
        /// </summary>
        private void OnDVSManagerLookupDvPortGroupOperationCompleted(object arg) {
            // With no subscriber, the lookup result is dropped.
            if ((this.DVSManagerLookupDvPortGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are passed on unchanged in
                // DVSManagerLookupDvPortGroupCompletedEventArgs.
                this.DVSManagerLookupDvPortGroupCompleted(this, new DVSManagerLookupDvPortGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DVSManagerDvpgUplinkTeam[] DVSManagerQueryDvpgUplinkTeam(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("portgroupKey")] string[] portgroupKey) {
            // Each key is written as a repeated portgroupKey element. Null and empty arrays both
            // send no keys.
            object[] results = this.Invoke("DVSManagerQueryDvpgUplinkTeam", new object[] {
                        _this,
                        portgroupKey});
            // Handle both a null and an empty result array.
            return ((DVSManagerDvpgUplinkTeam[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginDVSManagerQueryDvpgUplinkTeam(ManagedObjectReference _this, string[] portgroupKey, System.AsyncCallback callback, object asyncState) {
            // Argument order must match DVSManagerQueryDvpgUplinkTeam.
            return this.BeginInvoke("DVSManagerQueryDvpgUplinkTeam", new object[] {
                        _this,
                        portgroupKey}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public DVSManagerDvpgUplinkTeam[] EndDVSManagerQueryDvpgUplinkTeam(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginDVSManagerQueryDvpgUplinkTeam. Faults are thrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returnval array.
            return ((DVSManagerDvpgUplinkTeam[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerQueryDvpgUplinkTeamAsync(ManagedObjectReference _this, string[] portgroupKey) {
            // userState is null, so handlers cannot identify this call among other pending calls.
            this.DVSManagerQueryDvpgUplinkTeamAsync(_this, portgroupKey, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerQueryDvpgUplinkTeamAsync(ManagedObjectReference _this, string[] portgroupKey, object userState) {
            // The completion callback is created once and reused.
            if ((this.DVSManagerQueryDvpgUplinkTeamOperationCompleted == null)) {
                this.DVSManagerQueryDvpgUplinkTeamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerQueryDvpgUplinkTeamOperationCompleted);
            }
            // The parameter order must match DVSManagerQueryDvpgUplinkTeam.
            this.InvokeAsync("DVSManagerQueryDvpgUplinkTeam", new object[] {
                        _this,
                        portgroupKey}, this.DVSManagerQueryDvpgUplinkTeamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors reach the handler through invokeArgs.Error.
        /// </summary>
        private void OnDVSManagerQueryDvpgUplinkTeamOperationCompleted(object arg) {
            // With no subscriber, the result is dropped.
            if ((this.DVSManagerQueryDvpgUplinkTeamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are copied unchanged into
                // DVSManagerQueryDvpgUplinkTeamCompletedEventArgs.
                this.DVSManagerQueryDvpgUplinkTeamCompleted(this, new DVSManagerQueryDvpgUplinkTeamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostNetworkResource[] DVSManagerQueryHostNetworkResource(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("networkId")] string[] networkId) {
            // Each id is written as a repeated networkId element. Null and empty arrays send the
            // same request.
            object[] results = this.Invoke("DVSManagerQueryHostNetworkResource", new object[] {
                        _this,
                        networkId});
            // Handle both a null and an empty result array.
            return ((HostNetworkResource[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginDVSManagerQueryHostNetworkResource(ManagedObjectReference _this, string[] networkId, System.AsyncCallback callback, object asyncState) {
            // Argument order must match DVSManagerQueryHostNetworkResource.
            return this.BeginInvoke("DVSManagerQueryHostNetworkResource", new object[] {
                        _this,
                        networkId}, callback, asyncState);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public HostNetworkResource[] EndDVSManagerQueryHostNetworkResource(System.IAsyncResult asyncResult) {
            // Use the IAsyncResult from BeginDVSManagerQueryHostNetworkResource. Faults are thrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returnval array.
            return ((HostNetworkResource[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerQueryHostNetworkResourceAsync(ManagedObjectReference _this, string[] networkId) {
            // userState is null, so handlers cannot identify this call among other pending calls.
            this.DVSManagerQueryHostNetworkResourceAsync(_this, networkId, null);
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception NotSupported on urn:vim25/4.1: Operation is not supported by the current agent.</para> 
        /// <para>Generic Exception RuntimeFault on urn:vim25/4.1: A Runtime fault has occurred at the server.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public void DVSManagerQueryHostNetworkResourceAsync(ManagedObjectReference _this, string[] networkId, object userState) {
            // The shared callback is created on the first asynchronous call.
            if ((this.DVSManagerQueryHostNetworkResourceOperationCompleted == null)) {
                this.DVSManagerQueryHostNetworkResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerQueryHostNetworkResourceOperationCompleted);
            }
            // The parameter order must match DVSManagerQueryHostNetworkResource.
            this.InvokeAsync("DVSManagerQueryHostNetworkResource", new object[] {
                        _this,
                        networkId}, this.DVSManagerQueryHostNetworkResourceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors arrive in invokeArgs.Error.
        /// </summary>
        private void OnDVSManagerQueryHostNetworkResourceOperationCompleted(object arg) {
            // With no subscriber, the result is dropped.
            if ((this.DVSManagerQueryHostNetworkResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are passed on unchanged in
                // DVSManagerQueryHostNetworkResourceCompletedEventArgs.
                this.DVSManagerQueryHostNetworkResourceCompleted(this, new DVSManagerQueryHostNetworkResourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception DvsOperationNotSupported on urn:vim25/4.1: The operation is not supported by standalonehost.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception MethodDisabled on urn:vim25/4.1: The method is disabled.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VwirePort[] QueryVwirePort(ManagedObjectReference _this, ManagedObjectReference network, ManagedObjectReference entity) {
            // network and entity are single references. A null reference is left out of the
            // request.
            object[] results = this.Invoke("QueryVwirePort", new object[] {
                        _this,
                        network,
                        entity});
            // The returned ports come from repeated returnval elements, so handle both null and
            // empty.
            return ((VwirePort[])(results[0]));
        }
        
        /// <remarks>
        /// <para>Generic Exception InvalidManagedEntity on urn:vim25/4.1: The operation is not allowed in the current state.</para> 
        /// <para>Generic Exception DvsOperationNotSupported on urn:vim25/4.1: The operation is not supported by standalonehost.</para> 
        /// <para>Generic Exception InvalidArgument on urn:vim25/4.1: The requested operation is not supported for the input parameter's current state.</para> 
        /// <para>Generic Exception MethodDisabled on urn:vim25/4.1: The method is disabled.</para> 
        /// <para>Generic Exception InvalidState on urn:vim25/4.1: Operation cannot be performed in the current state.</para> 
        /// <para>Generic Exception DvsFault on urn:vim25/4.1: A distributed virtual switch fault has occurred on the host.</para> 
        /// </remarks>
        public System.IAsyncResult BeginQueryVwirePort(ManagedObjectReference _this, ManagedObjectReference network, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            // Argument order must match QueryVwirePort, because the values are bound by position.
            return this.BeginInvoke("QueryVwirePort", new object[] {
                        _this,
                        network,
                        entity}, callback, asyncState);
        }
    }
}
