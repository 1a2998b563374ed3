/*
 * Exposes a group of remote operations on the internalvim25 SOAP endpoint as methods of the client
 * proxy, each in four calling styles: a blocking call, a Begin/End pair, and an event-based Async
 * call with its completion handler. Every style packs its arguments into an object array in
 * declared order and hands it, with the operation name, to the base SoapHttpClientProtocol, which
 * writes a wrapped literal request and reads the reply. Replies come back as object arrays: typed
 * operations cast the first element to their return type, and void operations ignore it. The Async
 * style keeps a per-operation callback field that is created on first use and reused, and its
 * handler passes each outcome to the matching Completed event.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sends "urn:internalvim25/6.0" as the SOAPAction. Because the parameter style is Wrapped,
        /// the parameters go inside a request element named after the method in the
        /// urn:internalvim25 namespace. The same attribute shape appears on each blocking operation
        /// below, and the return value is read from an element named returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterResourceUsageSummary GetResourceUsage(ManagedObjectReference _this) {
            // Invoke blocks until the reply arrives. A SOAP fault comes out of this call as an
            // exception, so the cast below runs only on success. The one-element array carries the
            // managed object reference that the server acts on.
            object[] results = this.Invoke("GetResourceUsage", new object[] {
                        _this});
            // The returnval element is deserialized into results[0], and the cast assumes the
            // server answered with a ClusterResourceUsageSummary.
            return ((ClusterResourceUsageSummary)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the reply is in, and
        /// the returned IAsyncResult must be passed to EndGetResourceUsage to get the summary or
        /// the fault.
        /// </summary>
        public System.IAsyncResult BeginGetResourceUsage(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetResourceUsage", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ClusterResourceUsageSummary EndGetResourceUsage(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any fault from the
            // request, so errors from BeginGetResourceUsage appear here, not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterResourceUsageSummary)(results[0]));
        }
        
        public void GetResourceUsageAsync(ManagedObjectReference _this) {
            // Passes a null userState, so a completion handler cannot tell overlapping calls apart
            // by their state object.
            this.GetResourceUsageAsync(_this, null);
        }
        
        public void GetResourceUsageAsync(ManagedObjectReference _this, object userState) {
            // The callback delegate is built once and stored in the field, so every later
            // GetResourceUsageAsync call reuses the same delegate.
            if ((this.GetResourceUsageOperationCompleted == null)) {
                this.GetResourceUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceUsageOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, the stored callback receives an
            // InvokeCompletedEventArgs, posted through the synchronization context captured when
            // the call started.
            this.InvokeAsync("GetResourceUsage", new object[] {
                        _this}, this.GetResourceUsageOperationCompleted, userState);
        }
        
        private void OnGetResourceUsageOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped without being reported, including
            // any error.
            if ((this.GetResourceUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed unchanged to
                // GetResourceUsageCompletedEventArgs, so a subscriber sees the server's result and
                // any fault in one object.
                this.GetResourceUsageCompleted(this, new GetResourceUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each bool parameter marked XmlIgnore is not written as an element of its own. Following
        /// the XmlSerializer naming convention, it decides whether the value just before it
        /// (startDateTime, endDateTime or numFiles) is written into the request at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryDrmDumpHistory_Task(ManagedObjectReference _this, System.DateTime startDateTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startDateTimeSpecified, System.DateTime endDateTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateTimeSpecified, int numFiles, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numFilesSpecified) {
            // Each value sits right before its Specified flag, in the declared parameter order.
            // For example, startDateTimeSpecified = false leaves the start time out of the
            // request, while endDateTime and numFiles can still be sent if their flags are true.
            object[] results = this.Invoke("QueryDrmDumpHistory_Task", new object[] {
                        _this,
                        startDateTime,
                        startDateTimeSpecified,
                        endDateTime,
                        endDateTimeSpecified,
                        numFiles,
                        numFilesSpecified});
            // The reply is only a managed object reference, cast from results[0]. No history data
            // is part of this response.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Keeps the argument order of the blocking call, so every flag lands in the same position
        /// beside its value.
        /// </summary>
        public System.IAsyncResult BeginQueryDrmDumpHistory_Task(ManagedObjectReference _this, System.DateTime startDateTime, bool startDateTimeSpecified, System.DateTime endDateTime, bool endDateTimeSpecified, int numFiles, bool numFilesSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDrmDumpHistory_Task", new object[] {
                        _this,
                        startDateTime,
                        startDateTimeSpecified,
                        endDateTime,
                        endDateTimeSpecified,
                        numFiles,
                        numFilesSpecified}, callback, asyncState);
        }
        
        public ManagedObjectReference EndQueryDrmDumpHistory_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request started by BeginQueryDrmDumpHistory_Task, then
            // returns the reference held in results[0].
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void QueryDrmDumpHistory_TaskAsync(ManagedObjectReference _this, System.DateTime startDateTime, bool startDateTimeSpecified, System.DateTime endDateTime, bool endDateTimeSpecified, int numFiles, bool numFilesSpecified) {
            // Forwards all seven request arguments unchanged, with a null userState.
            this.QueryDrmDumpHistory_TaskAsync(_this, startDateTime, startDateTimeSpecified, endDateTime, endDateTimeSpecified, numFiles, numFilesSpecified, null);
        }
        
        public void QueryDrmDumpHistory_TaskAsync(ManagedObjectReference _this, System.DateTime startDateTime, bool startDateTimeSpecified, System.DateTime endDateTime, bool endDateTimeSpecified, int numFiles, bool numFilesSpecified, object userState) {
            // The completion delegate is created on the first asynchronous call and cached for
            // later ones.
            if ((this.QueryDrmDumpHistory_TaskOperationCompleted == null)) {
                this.QueryDrmDumpHistory_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDrmDumpHistory_TaskOperationCompleted);
            }
            // The argument array matches the blocking call element for element, so each Specified
            // flag still follows the value it controls.
            this.InvokeAsync("QueryDrmDumpHistory_Task", new object[] {
                        _this,
                        startDateTime,
                        startDateTimeSpecified,
                        endDateTime,
                        endDateTimeSpecified,
                        numFiles,
                        numFilesSpecified}, this.QueryDrmDumpHistory_TaskOperationCompleted, userState);
        }
        
        private void OnQueryDrmDumpHistory_TaskOperationCompleted(object arg) {
            // Without a subscriber, the result and any error of this call are discarded.
            if ((this.QueryDrmDumpHistory_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in QueryDrmDumpHistory_TaskCompletedEventArgs and raises
                // the event with this proxy as the sender.
                this.QueryDrmDumpHistory_TaskCompleted(this, new QueryDrmDumpHistory_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same parameter list and the same Specified convention as
        /// QueryDrmDumpHistory_Task. The only difference between the two requests is the remote
        /// operation being named.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference GenerateDrmBundle_Task(ManagedObjectReference _this, System.DateTime startDateTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startDateTimeSpecified, System.DateTime endDateTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateTimeSpecified, int numFiles, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numFilesSpecified) {
            // The argument array has exactly the same shape as the one for
            // QueryDrmDumpHistory_Task, so only the operation name string decides which remote
            // call is made.
            object[] results = this.Invoke("GenerateDrmBundle_Task", new object[] {
                        _this,
                        startDateTime,
                        startDateTimeSpecified,
                        endDateTime,
                        endDateTimeSpecified,
                        numFiles,
                        numFilesSpecified});
            // Returns the managed object reference from the reply, and nothing else from the
            // response is kept.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form, with the same argument order as GenerateDrmBundle_Task. The result is
        /// collected with EndGenerateDrmBundle_Task.
        /// </summary>
        public System.IAsyncResult BeginGenerateDrmBundle_Task(ManagedObjectReference _this, System.DateTime startDateTime, bool startDateTimeSpecified, System.DateTime endDateTime, bool endDateTimeSpecified, int numFiles, bool numFilesSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateDrmBundle_Task", new object[] {
                        _this,
                        startDateTime,
                        startDateTimeSpecified,
                        endDateTime,
                        endDateTimeSpecified,
                        numFiles,
                        numFilesSpecified}, callback, asyncState);
        }
        
        public ManagedObjectReference EndGenerateDrmBundle_Task(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginGenerateDrmBundle_Task and rethrows any fault it
            // produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void GenerateDrmBundle_TaskAsync(ManagedObjectReference _this, System.DateTime startDateTime, bool startDateTimeSpecified, System.DateTime endDateTime, bool endDateTimeSpecified, int numFiles, bool numFilesSpecified) {
            // Convenience overload that sends a null userState.
            this.GenerateDrmBundle_TaskAsync(_this, startDateTime, startDateTimeSpecified, endDateTime, endDateTimeSpecified, numFiles, numFilesSpecified, null);
        }
        
        public void GenerateDrmBundle_TaskAsync(ManagedObjectReference _this, System.DateTime startDateTime, bool startDateTimeSpecified, System.DateTime endDateTime, bool endDateTimeSpecified, int numFiles, bool numFilesSpecified, object userState) {
            // Caches the completion delegate on first use so repeated calls share one instance.
            if ((this.GenerateDrmBundle_TaskOperationCompleted == null)) {
                this.GenerateDrmBundle_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateDrmBundle_TaskOperationCompleted);
            }
            // Each of the three Specified flags travels with its value here as in the blocking
            // call, so omitted values stay omitted.
            this.InvokeAsync("GenerateDrmBundle_Task", new object[] {
                        _this,
                        startDateTime,
                        startDateTimeSpecified,
                        endDateTime,
                        endDateTimeSpecified,
                        numFiles,
                        numFilesSpecified}, this.GenerateDrmBundle_TaskOperationCompleted, userState);
        }
        
        private void OnGenerateDrmBundle_TaskOperationCompleted(object arg) {
            // The event is raised only when a handler is attached; otherwise the outcome is lost.
            if ((this.GenerateDrmBundle_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array, error, cancel flag and user state on to
                // GenerateDrmBundle_TaskCompletedEventArgs unchanged.
                this.GenerateDrmBundle_TaskCompleted(this, new GenerateDrmBundle_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The modify flag is a plain bool with no Specified companion, so it is always serialized,
        /// even when it is false. The spec argument is sent as a complex element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureComputeResource_Task(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify) {
            // The serializer pairs array entries with parameters by position, so the order must
            // stay _this, spec, modify.
            object[] results = this.Invoke("ReconfigureComputeResource_Task", new object[] {
                        _this,
                        spec,
                        modify});
            // Casts the returnval element to a managed object reference and returns it.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginReconfigureComputeResource_Task(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. The callback fires when the reply is ready, and
            // EndReconfigureComputeResource_Task collects it.
            return this.BeginInvoke("ReconfigureComputeResource_Task", new object[] {
                        _this,
                        spec,
                        modify}, callback, asyncState);
        }
        
        public ManagedObjectReference EndReconfigureComputeResource_Task(System.IAsyncResult asyncResult) {
            // Blocks until the call started by BeginReconfigureComputeResource_Task completes, and
            // surfaces any fault as an exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ReconfigureComputeResource_TaskAsync(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify) {
            // Forwards with a null userState.
            this.ReconfigureComputeResource_TaskAsync(_this, spec, modify, null);
        }
        
        public void ReconfigureComputeResource_TaskAsync(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify, object userState) {
            // The delegate field is filled only once, then reused by each later call.
            if ((this.ReconfigureComputeResource_TaskOperationCompleted == null)) {
                this.ReconfigureComputeResource_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureComputeResource_TaskOperationCompleted);
            }
            // The array order matches the blocking call, so spec and modify keep their positions.
            this.InvokeAsync("ReconfigureComputeResource_Task", new object[] {
                        _this,
                        spec,
                        modify}, this.ReconfigureComputeResource_TaskOperationCompleted, userState);
        }
        
        private void OnReconfigureComputeResource_TaskOperationCompleted(object arg) {
            // Nothing is reported if no handler is attached.
            if ((this.ReconfigureComputeResource_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds ReconfigureComputeResource_TaskCompletedEventArgs from the completed
                // call's results and status.
                this.ReconfigureComputeResource_TaskCompleted(this, new ReconfigureComputeResource_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the definition the server created, read from returnval. The two
        /// PrivilegePolicyDef arguments are sent as separate elements, fieldDefPolicy before
        /// fieldPolicy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CustomFieldDef AddCustomFieldDef(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy) {
            // The five arguments must stay in declared order: reference, name, moType, then the
            // two policies. Swapping the policies would send each under the other's element.
            object[] results = this.Invoke("AddCustomFieldDef", new object[] {
                        _this,
                        name,
                        moType,
                        fieldDefPolicy,
                        fieldPolicy});
            // Casts the deserialized reply to CustomFieldDef.
            return ((CustomFieldDef)(results[0]));
        }
        
        public System.IAsyncResult BeginAddCustomFieldDef(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same five arguments. EndAddCustomFieldDef returns the
            // created definition.
            return this.BeginInvoke("AddCustomFieldDef", new object[] {
                        _this,
                        name,
                        moType,
                        fieldDefPolicy,
                        fieldPolicy}, callback, asyncState);
        }
        
        public CustomFieldDef EndAddCustomFieldDef(System.IAsyncResult asyncResult) {
            // Waits for completion, rethrows any fault, and returns the CustomFieldDef in
            // results[0].
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomFieldDef)(results[0]));
        }
        
        public void AddCustomFieldDefAsync(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy) {
            // Convenience overload that sends a null userState.
            this.AddCustomFieldDefAsync(_this, name, moType, fieldDefPolicy, fieldPolicy, null);
        }
        
        public void AddCustomFieldDefAsync(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy, object userState) {
            // Created on the first asynchronous call, and shared by every later one.
            if ((this.AddCustomFieldDefOperationCompleted == null)) {
                this.AddCustomFieldDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCustomFieldDefOperationCompleted);
            }
            // The same argument order as the blocking call keeps the two policy elements in their
            // places.
            this.InvokeAsync("AddCustomFieldDef", new object[] {
                        _this,
                        name,
                        moType,
                        fieldDefPolicy,
                        fieldPolicy}, this.AddCustomFieldDefOperationCompleted, userState);
        }
        
        private void OnAddCustomFieldDefOperationCompleted(object arg) {
            // Skipped entirely when there is no subscriber, so a failed call then goes unnoticed.
            if ((this.AddCustomFieldDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the result array and call status to AddCustomFieldDefCompletedEventArgs.
                this.AddCustomFieldDefCompleted(this, new AddCustomFieldDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This attribute has no return marker because the operation is void. The reply carries no
        /// returnval, and the only outcome is success or an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveCustomFieldDef(ManagedObjectReference _this, int key) {
            // The array Invoke returns is ignored. The key is an int, sent as a required element
            // alongside the reference.
            this.Invoke("RemoveCustomFieldDef", new object[] {
                        _this,
                        key});
        }
        
        public System.IAsyncResult BeginRemoveCustomFieldDef(ManagedObjectReference _this, int key, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. EndRemoveCustomFieldDef must still be called to learn whether the
            // call failed.
            return this.BeginInvoke("RemoveCustomFieldDef", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        public void EndRemoveCustomFieldDef(System.IAsyncResult asyncResult) {
            // Even with nothing to return, EndInvoke finishes the call and rethrows any fault it
            // produced.
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveCustomFieldDefAsync(ManagedObjectReference _this, int key) {
            // Convenience overload that sends a null userState.
            this.RemoveCustomFieldDefAsync(_this, key, null);
        }
        
        public void RemoveCustomFieldDefAsync(ManagedObjectReference _this, int key, object userState) {
            // Builds the completion delegate once, then reuses it on later calls.
            if ((this.RemoveCustomFieldDefOperationCompleted == null)) {
                this.RemoveCustomFieldDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveCustomFieldDefOperationCompleted);
            }
            // Sends the reference and the key in the same order as the blocking call.
            this.InvokeAsync("RemoveCustomFieldDef", new object[] {
                        _this,
                        key}, this.RemoveCustomFieldDefOperationCompleted, userState);
        }
        
        private void OnRemoveCustomFieldDefOperationCompleted(object arg) {
            // With no handler attached, any error from the removal is dropped.
            if ((this.RemoveCustomFieldDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to carry, so a plain AsyncCompletedEventArgs
                // holding only Error, Cancelled and UserState is raised, and invokeArgs.Results is
                // not passed on.
                this.RemoveCustomFieldDefCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation, so a rename that fails shows up only as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameCustomFieldDef(ManagedObjectReference _this, int key, string name) {
            // Sends the key and then the new name. Because arguments pair with parameters by
            // position, this order must match the signature.
            this.Invoke("RenameCustomFieldDef", new object[] {
                        _this,
                        key,
                        name});
        }
        
        public System.IAsyncResult BeginRenameCustomFieldDef(ManagedObjectReference _this, int key, string name, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. Call EndRenameCustomFieldDef to observe any fault.
            return this.BeginInvoke("RenameCustomFieldDef", new object[] {
                        _this,
                        key,
                        name}, callback, asyncState);
        }
        
        public void EndRenameCustomFieldDef(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows a fault if there was one. No value comes back.
            this.EndInvoke(asyncResult);
        }
        
        public void RenameCustomFieldDefAsync(ManagedObjectReference _this, int key, string name) {
            // Forwards with a null userState.
            this.RenameCustomFieldDefAsync(_this, key, name, null);
        }
        
        public void RenameCustomFieldDefAsync(ManagedObjectReference _this, int key, string name, object userState) {
            // The delegate is created on first use and cached in the field.
            if ((this.RenameCustomFieldDefOperationCompleted == null)) {
                this.RenameCustomFieldDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameCustomFieldDefOperationCompleted);
            }
            // The array order matches the blocking call: reference, key, name.
            this.InvokeAsync("RenameCustomFieldDef", new object[] {
                        _this,
                        key,
                        name}, this.RenameCustomFieldDefOperationCompleted, userState);
        }
        
        private void OnRenameCustomFieldDefOperationCompleted(object arg) {
            // Nothing is raised if nobody listens, so errors are then lost.
            if ((this.RenameCustomFieldDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises a plain AsyncCompletedEventArgs because the rename returns no data.
                this.RenameCustomFieldDefCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the target entity, the integer key and the value. The value is a string, so any
        /// other kind of data has to be turned into text before this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetField(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value) {
            // Four arguments, in signature order: the reference the call is made on, the entity,
            // the key, then the value.
            this.Invoke("SetField", new object[] {
                        _this,
                        entity,
                        key,
                        value});
        }
        
        public System.IAsyncResult BeginSetField(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. EndSetField reports success or rethrows the fault.
            return this.BeginInvoke("SetField", new object[] {
                        _this,
                        entity,
                        key,
                        value}, callback, asyncState);
        }
        
        public void EndSetField(System.IAsyncResult asyncResult) {
            // Finishes the call and surfaces any fault. There is no result.
            this.EndInvoke(asyncResult);
        }
        
        public void SetFieldAsync(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value) {
            // Convenience overload that sends a null userState.
            this.SetFieldAsync(_this, entity, key, value, null);
        }
        
        public void SetFieldAsync(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value, object userState) {
            // The delegate is built once and reused for every later SetFieldAsync.
            if ((this.SetFieldOperationCompleted == null)) {
                this.SetFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetFieldOperationCompleted);
            }
            // Keeps the same four-element order as the blocking SetField.
            this.InvokeAsync("SetField", new object[] {
                        _this,
                        entity,
                        key,
                        value}, this.SetFieldOperationCompleted, userState);
        }
        
        private void OnSetFieldOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.SetFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only error, cancel state and user state reach the subscriber.
                this.SetFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool read from the returnval element of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool DoesCustomizationSpecExist(ManagedObjectReference _this, string name) {
            // Sends the reference and the name. A fault comes out of this call as an exception
            // rather than as a false result.
            object[] results = this.Invoke("DoesCustomizationSpecExist", new object[] {
                        _this,
                        name});
            // Unboxes results[0] to bool, so the reply must hold a value here for the cast to
            // succeed.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDoesCustomizationSpecExist(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. EndDoesCustomizationSpecExist returns the bool.
            return this.BeginInvoke("DoesCustomizationSpecExist", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        public bool EndDoesCustomizationSpecExist(System.IAsyncResult asyncResult) {
            // Waits for the call and rethrows any fault before the result is unboxed.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the first reply element to bool, as the blocking call does.
            return ((bool)(results[0]));
        }
        
        public void DoesCustomizationSpecExistAsync(ManagedObjectReference _this, string name) {
            // Forwards with a null userState.
            this.DoesCustomizationSpecExistAsync(_this, name, null);
        }
        
        public void DoesCustomizationSpecExistAsync(ManagedObjectReference _this, string name, object userState) {
            // Created on the first asynchronous call, and reused after that.
            if ((this.DoesCustomizationSpecExistOperationCompleted == null)) {
                this.DoesCustomizationSpecExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoesCustomizationSpecExistOperationCompleted);
            }
            // Sends the reference and the name in the order of the blocking call.
            this.InvokeAsync("DoesCustomizationSpecExist", new object[] {
                        _this,
                        name}, this.DoesCustomizationSpecExistOperationCompleted, userState);
        }
        
        private void OnDoesCustomizationSpecExistOperationCompleted(object arg) {
            // If no handler is attached, the answer is discarded.
            if ((this.DoesCustomizationSpecExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the results array and call status to
                // DoesCustomizationSpecExistCompletedEventArgs.
                this.DoesCustomizationSpecExistCompleted(this, new DoesCustomizationSpecExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an item by name and returns it, deserialized from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CustomizationSpecItem GetCustomizationSpec(ManagedObjectReference _this, string name) {
            // Sends the reference and the name. A failed lookup that the server reports as a fault
            // throws here.
            object[] results = this.Invoke("GetCustomizationSpec", new object[] {
                        _this,
                        name});
            // Casts the first reply element to CustomizationSpecItem.
            return ((CustomizationSpecItem)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCustomizationSpec(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. EndGetCustomizationSpec returns the item.
            return this.BeginInvoke("GetCustomizationSpec", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        public CustomizationSpecItem EndGetCustomizationSpec(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault before the cast below.
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomizationSpecItem)(results[0]));
        }
        
        public void GetCustomizationSpecAsync(ManagedObjectReference _this, string name) {
            // Convenience overload that sends a null userState.
            this.GetCustomizationSpecAsync(_this, name, null);
        }
        
        public void GetCustomizationSpecAsync(ManagedObjectReference _this, string name, object userState) {
            // The completion delegate is cached on first use.
            if ((this.GetCustomizationSpecOperationCompleted == null)) {
                this.GetCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomizationSpecOperationCompleted);
            }
            // Keeps the argument order of the blocking call.
            this.InvokeAsync("GetCustomizationSpec", new object[] {
                        _this,
                        name}, this.GetCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnGetCustomizationSpecOperationCompleted(object arg) {
            if ((this.GetCustomizationSpecCompleted != null)) {
                // Runs only when a handler is attached to GetCustomizationSpecCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results array and status in GetCustomizationSpecCompletedEventArgs.
                this.GetCustomizationSpecCompleted(this, new GetCustomizationSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation that sends one CustomizationSpecItem. Success is the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item) {
            // The item is serialized as a complex element after the reference, and the reply body
            // is ignored.
            this.Invoke("CreateCustomizationSpec", new object[] {
                        _this,
                        item});
        }
        
        public System.IAsyncResult BeginCreateCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. Call EndCreateCustomizationSpec to find out whether the creation
            // failed.
            return this.BeginInvoke("CreateCustomizationSpec", new object[] {
                        _this,
                        item}, callback, asyncState);
        }
        
        public void EndCreateCustomizationSpec(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault. No result is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void CreateCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item) {
            // Forwards with a null userState.
            this.CreateCustomizationSpecAsync(_this, item, null);
        }
        
        public void CreateCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) {
            // Created once and shared by later CreateCustomizationSpecAsync calls.
            if ((this.CreateCustomizationSpecOperationCompleted == null)) {
                this.CreateCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCustomizationSpecOperationCompleted);
            }
            // Sends the same two arguments as the blocking call, in the same order.
            this.InvokeAsync("CreateCustomizationSpec", new object[] {
                        _this,
                        item}, this.CreateCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnCreateCustomizationSpecOperationCompleted(object arg) {
            // Without a subscriber, a failure of this call is not reported.
            if ((this.CreateCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises a plain AsyncCompletedEventArgs because creation returns nothing.
                this.CreateCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same single item argument as CreateCustomizationSpec. Only the operation name
        /// in the request differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OverwriteCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item) {
            // Sends the reference and the item. Swapping this name with the create operation would
            // send the same payload to the other call.
            this.Invoke("OverwriteCustomizationSpec", new object[] {
                        _this,
                        item});
        }
        
        public System.IAsyncResult BeginOverwriteCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. EndOverwriteCustomizationSpec surfaces any fault.
            return this.BeginInvoke("OverwriteCustomizationSpec", new object[] {
                        _this,
                        item}, callback, asyncState);
        }
        
        public void EndOverwriteCustomizationSpec(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows a fault if one occurred.
            this.EndInvoke(asyncResult);
        }
        
        public void OverwriteCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item) {
            // Convenience overload that sends a null userState.
            this.OverwriteCustomizationSpecAsync(_this, item, null);
        }
        
        public void OverwriteCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) {
            // The delegate is built on first use and reused afterwards.
            if ((this.OverwriteCustomizationSpecOperationCompleted == null)) {
                this.OverwriteCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOverwriteCustomizationSpecOperationCompleted);
            }
            // Same two arguments, in the order of the blocking call.
            this.InvokeAsync("OverwriteCustomizationSpec", new object[] {
                        _this,
                        item}, this.OverwriteCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnOverwriteCustomizationSpecOperationCompleted(object arg) {
            // Dropped silently when no handler is attached.
            if ((this.OverwriteCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises a plain AsyncCompletedEventArgs carrying only the error, cancel flag and
                // user state, since the overwrite returns no value.
                this.OverwriteCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
