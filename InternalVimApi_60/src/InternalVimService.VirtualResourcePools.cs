/*
 * Client-side SOAP stubs that turn calls on this proxy into document/literal requests, covering
 * task collectors and task creation, group membership and user search, and the create, edit,
 * delete, deploy and query operations on the VRP objects named here. Most operations come in three
 * forms that share one wire contract. A blocking method calls Invoke and casts the first result. A
 * Begin/End pair wraps BeginInvoke and EndInvoke. An event-style XxxAsync pair lazily creates a
 * SendOrPostCallback field and routes completion through a private OnXxxOperationCompleted handler
 * that raises the matching Completed event. The operation name string used by the Begin and Async
 * forms must equal the blocking method's name, because the base class reads the SOAP attributes
 * and parameter layout from that method.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an event-style ReadPreviousTasks call finishes, on the context InvokeAsync
        /// captured. It re-wraps the raw Results array, Error, Cancelled flag and UserState in
        /// ReadPreviousTasksCompletedEventArgs.
        /// </summary>
        private void OnReadPreviousTasksOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, because nothing else
            // observes it.
            if ((this.ReadPreviousTasksCompleted != null)) {
                // The cast holds because InvokeAsync always hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadPreviousTasksCompleted(this, new ReadPreviousTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction header is urn:internalvim25/6.0 while request and response bodies use
        /// urn:internalvim25. Literal plus Wrapped means the arguments are written as child
        /// elements of one element named after the operation, so the parameter names and their
        /// order here define the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter) {
            // Invoke blocks until the response arrives, and a SOAP fault surfaces as an exception
            // rather than as a value. The object array must list the arguments in the same order
            // as this method's parameters, because the serializer maps them by position.
            object[] results = this.Invoke("CreateCollectorForTasks", new object[] {
                        _this,
                        filter});
            // results[0] holds the returnval element deserialized as a ManagedObjectReference. Any
            // out parameters would follow it, and this operation has none.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. callback runs when it ends, and asyncState is
        /// exposed as IAsyncResult.AsyncState but never sent to the server.
        /// </summary>
        public System.IAsyncResult BeginCreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter, System.AsyncCallback callback, object asyncState) {
            // The name must read CreateCollectorForTasks exactly, or BeginInvoke cannot find the
            // attributed method that describes the message.
            return this.BeginInvoke("CreateCollectorForTasks", new object[] {
                        _this,
                        filter}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult returned by BeginCreateCollectorForTasks on this proxy. It waits
        /// if the call is still running and rethrows any fault or transport error from it.
        /// </summary>
        public ManagedObjectReference EndCreateCollectorForTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call cannot be told apart from other pending calls in
        /// the completed event.
        /// </summary>
        public void CreateCollectorForTasksAsync(ManagedObjectReference _this, TaskFilterSpec filter) {
            this.CreateCollectorForTasksAsync(_this, filter, null);
        }
        
        /// <summary>
        /// The outcome arrives through CreateCollectorForTasksCompleted, with userState returned as
        /// the event's UserState. A non-null userState should not be reused while an earlier call
        /// with it is pending, because the base class tracks outstanding calls by that object.
        /// </summary>
        public void CreateCollectorForTasksAsync(ManagedObjectReference _this, TaskFilterSpec filter, object userState) {
            // The delegate is created on first use and kept in a field, so later calls reuse one
            // instance instead of allocating a new one each time.
            if ((this.CreateCollectorForTasksOperationCompleted == null)) {
                this.CreateCollectorForTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollectorForTasksOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and later posts the
            // completion delegate to it. Handlers therefore run, for example, on the UI thread
            // that started the call.
            this.InvokeAsync("CreateCollectorForTasks", new object[] {
                        _this,
                        filter}, this.CreateCollectorForTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into CreateCollectorForTasksCompletedEventArgs. The
        /// Results array passed on is the same one the blocking form indexes at zero.
        /// </summary>
        private void OnCreateCollectorForTasksOperationCompleted(object arg) {
            if ((this.CreateCollectorForTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCollectorForTasksCompleted(this, new CreateCollectorForTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CreateTask carries seven arguments, two of them object references, and returns a
        /// TaskInfo in an element named returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public TaskInfo CreateTask(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId) {
            // cancelable is a value type, so it is always written with a value. The seven entries
            // must stay in signature order, with parentTaskKey before activationId.
            object[] results = this.Invoke("CreateTask", new object[] {
                        _this,
                        obj,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey,
                        activationId});
            // If the reply has no returnval element, the slot holds null and the cast returns null
            // rather than throwing.
            return ((TaskInfo)(results[0]));
        }
        
        /// <summary>
        /// Takes the same seven arguments followed by callback and asyncState, which stay local to
        /// the proxy.
        /// </summary>
        public System.IAsyncResult BeginCreateTask(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTask", new object[] {
                        _this,
                        obj,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey,
                        activationId}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must come from BeginCreateTask on this same proxy. Errors from the call
        /// are thrown here, not in BeginCreateTask.
        /// </summary>
        public TaskInfo EndCreateTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void CreateTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId) {
            this.CreateTaskAsync(_this, obj, taskTypeId, initiatedBy, cancelable, parentTaskKey, activationId, null);
        }
        
        public void CreateTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId, object userState) {
            // First use creates the delegate. Two concurrent first calls can each create one, and
            // both delegates point at the same handler.
            if ((this.CreateTaskOperationCompleted == null)) {
                this.CreateTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTaskOperationCompleted);
            }
            // The completion delegate passed here is the cached field, so every event-style
            // CreateTask completion goes through OnCreateTaskOperationCompleted.
            this.InvokeAsync("CreateTask", new object[] {
                        _this,
                        obj,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey,
                        activationId}, this.CreateTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event args carry Error and Cancelled alongside Results, so a failed call still
        /// raises CreateTaskCompleted.
        /// </summary>
        private void OnCreateTaskOperationCompleted(object arg) {
            if ((this.CreateTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTaskCompleted(this, new CreateTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same contract as CreateTask with one extra string, objName, placed third. Keep that
        /// position in every argument array for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public TaskInfo CreateTaskWithEntityName(ManagedObjectReference _this, ManagedObjectReference obj, string objName, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId) {
            // Eight entries in signature order. Swapping objName and taskTypeId would compile,
            // since both are strings, but would send each value under the other element name.
            object[] results = this.Invoke("CreateTaskWithEntityName", new object[] {
                        _this,
                        obj,
                        objName,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey,
                        activationId});
            // Cast to TaskInfo as with CreateTask; a missing returnval yields null.
            return ((TaskInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the eight wire arguments, then the local callback and state.
        /// </summary>
        public System.IAsyncResult BeginCreateTaskWithEntityName(ManagedObjectReference _this, ManagedObjectReference obj, string objName, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTaskWithEntityName", new object[] {
                        _this,
                        obj,
                        objName,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey,
                        activationId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the finished call and returns its TaskInfo.
        /// </summary>
        public TaskInfo EndCreateTaskWithEntityName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CreateTaskWithEntityNameAsync(ManagedObjectReference _this, ManagedObjectReference obj, string objName, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId) {
            this.CreateTaskWithEntityNameAsync(_this, obj, objName, taskTypeId, initiatedBy, cancelable, parentTaskKey, activationId, null);
        }
        
        public void CreateTaskWithEntityNameAsync(ManagedObjectReference _this, ManagedObjectReference obj, string objName, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId, object userState) {
            // Lazily builds and caches the completion delegate for this operation.
            if ((this.CreateTaskWithEntityNameOperationCompleted == null)) {
                this.CreateTaskWithEntityNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTaskWithEntityNameOperationCompleted);
            }
            // The completion result later reaches OnCreateTaskWithEntityNameOperationCompleted on
            // the captured context.
            this.InvokeAsync("CreateTaskWithEntityName", new object[] {
                        _this,
                        obj,
                        objName,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey,
                        activationId}, this.CreateTaskWithEntityNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateTaskWithEntityNameCompleted only when a handler is attached; otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OnCreateTaskWithEntityNameOperationCompleted(object arg) {
            if ((this.CreateTaskWithEntityNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTaskWithEntityNameCompleted(this, new CreateTaskWithEntityNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// group is marked XmlElement("group"), so the array is written as repeated group elements
        /// directly inside the request, with no enclosing array element. The Begin and Async
        /// overloads need no such attribute because they reuse this method's metadata.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool[] CheckGroupMembership(ManagedObjectReference _this, string userName, [System.Xml.Serialization.XmlElementAttribute("group")] string[] group) {
            // userName and group are sent together in one request, so a single round trip covers
            // every group in the array.
            object[] results = this.Invoke("CheckGroupMembership", new object[] {
                        _this,
                        userName,
                        group});
            // The bool array comes straight from the deserializer and is returned without copying
            // or checks.
            return ((bool[])(results[0]));
        }
        
        /// <summary>
        /// The group array is passed as is; its element naming still comes from the attribute on
        /// CheckGroupMembership.
        /// </summary>
        public System.IAsyncResult BeginCheckGroupMembership(ManagedObjectReference _this, string userName, string[] group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckGroupMembership", new object[] {
                        _this,
                        userName,
                        group}, callback, asyncState);
        }
        
        /// <summary>
        /// Must pair with BeginCheckGroupMembership on this proxy and rethrows any error from that
        /// call.
        /// </summary>
        public bool[] EndCheckGroupMembership(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CheckGroupMembershipAsync(ManagedObjectReference _this, string userName, string[] group) {
            this.CheckGroupMembershipAsync(_this, userName, group, null);
        }
        
        public void CheckGroupMembershipAsync(ManagedObjectReference _this, string userName, string[] group, object userState) {
            // Caches the completion delegate on first use.
            if ((this.CheckGroupMembershipOperationCompleted == null)) {
                this.CheckGroupMembershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckGroupMembershipOperationCompleted);
            }
            // Three entries: target reference, userName, then the group array.
            this.InvokeAsync("CheckGroupMembership", new object[] {
                        _this,
                        userName,
                        group}, this.CheckGroupMembershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in CheckGroupMembershipCompletedEventArgs for subscribers.
        /// </summary>
        private void OnCheckGroupMembershipOperationCompleted(object arg) {
            if ((this.CheckGroupMembershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckGroupMembershipCompleted(this, new CheckGroupMembershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight arguments: the target reference, four strings and three bools. The bools are value
        /// types, so exactMatch, findUsers and findGroups are always sent with explicit values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSearchResult[] RetrieveUserGroups(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) {
            // The order must match the signature. The four string arguments can be exchanged
            // without a compile error, so check their order carefully when editing.
            object[] results = this.Invoke("RetrieveUserGroups", new object[] {
                        _this,
                        domain,
                        searchStr,
                        belongsToGroup,
                        belongsToUser,
                        exactMatch,
                        findUsers,
                        findGroups});
            // Returns the UserSearchResult array read from the returnval elements.
            return ((UserSearchResult[])(results[0]));
        }
        
        /// <summary>
        /// Same eight wire arguments, then callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginRetrieveUserGroups(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveUserGroups", new object[] {
                        _this,
                        domain,
                        searchStr,
                        belongsToGroup,
                        belongsToUser,
                        exactMatch,
                        findUsers,
                        findGroups}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the search results, rethrowing any fault.
        /// </summary>
        public UserSearchResult[] EndRetrieveUserGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSearchResult[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RetrieveUserGroupsAsync(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) {
            this.RetrieveUserGroupsAsync(_this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups, null);
        }
        
        public void RetrieveUserGroupsAsync(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups, object userState) {
            // Caches the completion delegate on first use.
            if ((this.RetrieveUserGroupsOperationCompleted == null)) {
                this.RetrieveUserGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveUserGroupsOperationCompleted);
            }
            // The argument order must stay identical to the blocking form, because both are
            // described by the same attributed method.
            this.InvokeAsync("RetrieveUserGroups", new object[] {
                        _this,
                        domain,
                        searchStr,
                        belongsToGroup,
                        belongsToUser,
                        exactMatch,
                        findUsers,
                        findGroups}, this.RetrieveUserGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RetrieveUserGroupsCompleted with the raw results wrapped in typed args.
        /// </summary>
        private void OnRetrieveUserGroupsOperationCompleted(object arg) {
            if ((this.RetrieveUserGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveUserGroupsCompleted(this, new RetrieveUserGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain string from returnval, the same type that DeleteVRP, DeployVM and
        /// UndeployVM accept as vrpId and that GetAllVRPIds returns in an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CreateVRP(ManagedObjectReference _this, VirtualResourcePoolSpec spec) {
            // Two entries: the target reference and the spec object, which the serializer writes
            // as nested XML.
            object[] results = this.Invoke("CreateVRP", new object[] {
                        _this,
                        spec});
            // The reply is cast to string; a missing returnval gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form; only _this and spec go on the wire.
        /// </summary>
        public System.IAsyncResult BeginCreateVRP(ManagedObjectReference _this, VirtualResourcePoolSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateVRP", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the finished call and rethrows its errors.
        /// </summary>
        public string EndCreateVRP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CreateVRPAsync(ManagedObjectReference _this, VirtualResourcePoolSpec spec) {
            this.CreateVRPAsync(_this, spec, null);
        }
        
        public void CreateVRPAsync(ManagedObjectReference _this, VirtualResourcePoolSpec spec, object userState) {
            // Caches the completion delegate on first use.
            if ((this.CreateVRPOperationCompleted == null)) {
                this.CreateVRPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVRPOperationCompleted);
            }
            // Completion is posted to OnCreateVRPOperationCompleted through the cached delegate.
            this.InvokeAsync("CreateVRP", new object[] {
                        _this,
                        spec}, this.CreateVRPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateVRPCompleted with typed args built from the raw results.
        /// </summary>
        private void OnCreateVRPOperationCompleted(object arg) {
            if ((this.CreateVRPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateVRPCompleted(this, new CreateVRPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute: the operation is void, so the proxy reads no value from the
        /// response body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVRP(ManagedObjectReference _this, VRPEditSpec spec) {
            // The array returned by Invoke is discarded. The only observable outcomes are a normal
            // return or an exception.
            this.Invoke("UpdateVRP", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Begin form for the void update; the IAsyncResult still has to be passed to EndUpdateVRP.
        /// </summary>
        public System.IAsyncResult BeginUpdateVRP(ManagedObjectReference _this, VRPEditSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateVRP", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Calling EndInvoke is the only way to learn whether the update failed, even though there
        /// is no value to return.
        /// </summary>
        public void EndUpdateVRP(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateVRPAsync(ManagedObjectReference _this, VRPEditSpec spec) {
            this.UpdateVRPAsync(_this, spec, null);
        }
        
        public void UpdateVRPAsync(ManagedObjectReference _this, VRPEditSpec spec, object userState) {
            // Caches the completion delegate on first use.
            if ((this.UpdateVRPOperationCompleted == null)) {
                this.UpdateVRPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVRPOperationCompleted);
            }
            // Two entries: the target reference and the edit spec.
            this.InvokeAsync("UpdateVRP", new object[] {
                        _this,
                        spec}, this.UpdateVRPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations raise the plain AsyncCompletedEventArgs, because there is no result to
        /// expose; invokeArgs.Results is ignored.
        /// </summary>
        private void OnUpdateVRPOperationCompleted(object arg) {
            if ((this.UpdateVRPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateVRPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation identified by the string vrpId; only the id is sent, not an object
        /// reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteVRP(ManagedObjectReference _this, string vrpId) {
            // The result array is ignored; failure arrives as an exception from Invoke.
            this.Invoke("DeleteVRP", new object[] {
                        _this,
                        vrpId});
        }
        
        /// <summary>
        /// Begin form; vrpId is the only argument besides the target.
        /// </summary>
        public System.IAsyncResult BeginDeleteVRP(ManagedObjectReference _this, string vrpId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteVRP", new object[] {
                        _this,
                        vrpId}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this to surface any error from the delete.
        /// </summary>
        public void EndDeleteVRP(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteVRPAsync(ManagedObjectReference _this, string vrpId) {
            this.DeleteVRPAsync(_this, vrpId, null);
        }
        
        public void DeleteVRPAsync(ManagedObjectReference _this, string vrpId, object userState) {
            // Caches the completion delegate on first use.
            if ((this.DeleteVRPOperationCompleted == null)) {
                this.DeleteVRPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVRPOperationCompleted);
            }
            // Completion is posted to OnDeleteVRPOperationCompleted on the captured context.
            this.InvokeAsync("DeleteVRP", new object[] {
                        _this,
                        vrpId}, this.DeleteVRPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteVRPCompleted with Error, Cancelled and UserState only.
        /// </summary>
        private void OnDeleteVRPOperationCompleted(object arg) {
            if ((this.DeleteVRPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteVRPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vm and cluster are both ManagedObjectReference, so swapping them compiles and serializes
        /// without error. Only the element names tell them apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeployVM(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster) {
            // Four entries in order: target, vrpId, vm, cluster.
            this.Invoke("DeployVM", new object[] {
                        _this,
                        vrpId,
                        vm,
                        cluster});
        }
        
        /// <summary>
        /// Same four wire arguments, then callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginDeployVM(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeployVM", new object[] {
                        _this,
                        vrpId,
                        vm,
                        cluster}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the deploy; there is no return value.
        /// </summary>
        public void EndDeployVM(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeployVMAsync(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster) {
            this.DeployVMAsync(_this, vrpId, vm, cluster, null);
        }
        
        public void DeployVMAsync(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster, object userState) {
            // Caches the completion delegate on first use.
            if ((this.DeployVMOperationCompleted == null)) {
                this.DeployVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeployVMOperationCompleted);
            }
            // The order here must match DeployVM's signature exactly.
            this.InvokeAsync("DeployVM", new object[] {
                        _this,
                        vrpId,
                        vm,
                        cluster}, this.DeployVMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeployVMCompleted with the plain completion args.
        /// </summary>
        private void OnDeployVMOperationCompleted(object arg) {
            if ((this.DeployVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeployVMCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as DeployVM; only the operation element name differs, so the two are
        /// easy to mix up when editing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UndeployVM(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster) {
            // Target, vrpId, vm, cluster, in signature order.
            this.Invoke("UndeployVM", new object[] {
                        _this,
                        vrpId,
                        vm,
                        cluster});
        }
        
        /// <summary>
        /// Begin form with the same four wire arguments.
        /// </summary>
        public System.IAsyncResult BeginUndeployVM(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UndeployVM", new object[] {
                        _this,
                        vrpId,
                        vm,
                        cluster}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any error from the undeploy.
        /// </summary>
        public void EndUndeployVM(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UndeployVMAsync(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster) {
            this.UndeployVMAsync(_this, vrpId, vm, cluster, null);
        }
        
        public void UndeployVMAsync(ManagedObjectReference _this, string vrpId, ManagedObjectReference vm, ManagedObjectReference cluster, object userState) {
            // Caches the completion delegate on first use.
            if ((this.UndeployVMOperationCompleted == null)) {
                this.UndeployVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUndeployVMOperationCompleted);
            }
            // Completion goes to OnUndeployVMOperationCompleted through the cached delegate.
            this.InvokeAsync("UndeployVM", new object[] {
                        _this,
                        vrpId,
                        vm,
                        cluster}, this.UndeployVMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UndeployVMCompleted with the plain completion args.
        /// </summary>
        private void OnUndeployVMOperationCompleted(object arg) {
            if ((this.UndeployVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UndeployVMCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// status is a bool sent as an explicit element, so passing false sends a value rather than
        /// leaving the element out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetManagedByVDC(ManagedObjectReference _this, ManagedObjectReference cluster, bool status) {
            // Three entries: target, cluster reference, status.
            this.Invoke("SetManagedByVDC", new object[] {
                        _this,
                        cluster,
                        status});
        }
        
        /// <summary>
        /// Begin form; callback and asyncState stay local.
        /// </summary>
        public System.IAsyncResult BeginSetManagedByVDC(ManagedObjectReference _this, ManagedObjectReference cluster, bool status, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetManagedByVDC", new object[] {
                        _this,
                        cluster,
                        status}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any error from the call.
        /// </summary>
        public void EndSetManagedByVDC(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetManagedByVDCAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool status) {
            this.SetManagedByVDCAsync(_this, cluster, status, null);
        }
        
        public void SetManagedByVDCAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool status, object userState) {
            // Caches the completion delegate on first use.
            if ((this.SetManagedByVDCOperationCompleted == null)) {
                this.SetManagedByVDCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetManagedByVDCOperationCompleted);
            }
            // Completion is posted to OnSetManagedByVDCOperationCompleted on the captured context.
            this.InvokeAsync("SetManagedByVDC", new object[] {
                        _this,
                        cluster,
                        status}, this.SetManagedByVDCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetManagedByVDCCompleted with the plain completion args.
        /// </summary>
        private void OnSetManagedByVDCOperationCompleted(object arg) {
            if ((this.SetManagedByVDCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetManagedByVDCCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the target reference is sent. The reply is a string array read from the repeated
        /// returnval elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] GetAllVRPIds(ManagedObjectReference _this) {
            object[] results = this.Invoke("GetAllVRPIds", new object[] {
                        _this});
            // The array comes straight from the deserializer.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the single wire argument.
        /// </summary>
        public System.IAsyncResult BeginGetAllVRPIds(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllVRPIds", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the id array and rethrows any fault.
        /// </summary>
        public string[] EndGetAllVRPIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAllVRPIdsAsync(ManagedObjectReference _this) {
            this.GetAllVRPIdsAsync(_this, null);
        }
        
        public void GetAllVRPIdsAsync(ManagedObjectReference _this, object userState) {
            // Caches the completion delegate on first use.
            if ((this.GetAllVRPIdsOperationCompleted == null)) {
                this.GetAllVRPIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVRPIdsOperationCompleted);
            }
            // A one-element argument array holding only the target reference.
            this.InvokeAsync("GetAllVRPIds", new object[] {
                        _this}, this.GetAllVRPIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllVRPIdsCompleted with the raw results wrapped in typed args.
        /// </summary>
        private void OnGetAllVRPIdsOperationCompleted(object arg) {
            if ((this.GetAllVRPIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVRPIdsCompleted(this, new GetAllVRPIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a resourcePool reference and returns a ResourceConfigSpec in returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ResourceConfigSpec GetRPSettings(ManagedObjectReference _this, ManagedObjectReference resourcePool) {
            // Two entries in signature order: target, then resourcePool.
            object[] results = this.Invoke("GetRPSettings", new object[] {
                        _this,
                        resourcePool});
            // The cast to ResourceConfigSpec yields null if the reply has no returnval element.
            return ((ResourceConfigSpec)(results[0]));
        }
    }
}
