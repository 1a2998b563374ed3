namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    


    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void CreateCollectorForEventsAsync(ManagedObjectReference _this, EventFilterSpec filter, object userState) {
            // The callback delegate is built on first use and kept on the instance. Later calls
            // reuse it instead of allocating a new one each time.
            if ((this.CreateCollectorForEventsOperationCompleted == null)) {
                this.CreateCollectorForEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollectorForEventsOperationCompleted);
            }
            // InvokeAsync returns at once and posts the finished call to the synchronization
            // context captured here, so handlers run on the caller's UI thread when there is one.
            // userState comes back unchanged in the event args and is the key CancelAsync uses to
            // stop this call.
            this.InvokeAsync("CreateCollectorForEvents", new object[] {
                        _this,
                        filter}, this.CreateCollectorForEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once for each finished CreateCollectorForEvents call. When nothing is
        /// subscribed, the result is dropped without notice, and so is any error.
        /// </summary>
        private void OnCreateCollectorForEventsOperationCompleted(object arg) {
            if ((this.createCollectorForEventsCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // cast is made without a check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A SOAP fault or transport failure arrives here in Error instead of being thrown,
                // so subscribers must check it before using the results.
                this.createCollectorForEventsCompleted(this, new CreateCollectorForEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogUserEvent(ManagedObjectReference _this, ManagedObjectReference entity, string msg) {
            // Invoke finds the operation's SOAP metadata through this name string, so it must
            // equal the name of the method carrying the SoapDocumentMethod attribute. The Begin
            // and Async variants pass the same string and depend on that attribute too. The
            // argument array is serialized by position, so its order must follow this method's
            // parameter list.
            this.Invoke("LogUserEvent", new object[] {
                        _this,
                        entity,
                        msg});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogUserEvent(ManagedObjectReference _this, ManagedObjectReference entity, string msg, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once. The IAsyncResult it gives back must be passed to
            // EndLogUserEvent, which blocks until the reply arrives.
            return this.BeginInvoke("LogUserEvent", new object[] {
                        _this,
                        entity,
                        msg}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogUserEvent(System.IAsyncResult asyncResult) {
            // Pass only the IAsyncResult from BeginLogUserEvent on this same instance. Even though
            // there is no return value, this call is where a server fault is thrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogUserEventAsync(ManagedObjectReference _this, ManagedObjectReference entity, string msg) {
            // This overload passes a null userState, so the completed event reports null as its
            // UserState.
            this.LogUserEventAsync(_this, entity, msg, null);
        }
        
        /// <remarks/>
        public void LogUserEventAsync(ManagedObjectReference _this, ManagedObjectReference entity, string msg, object userState) {
            if ((this.LogUserEventOperationCompleted == null)) {
                this.LogUserEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogUserEventOperationCompleted);
            }
            this.InvokeAsync("LogUserEvent", new object[] {
                        _this,
                        entity,
                        msg}, this.LogUserEventOperationCompleted, userState);
        }
        
        private void OnLogUserEventOperationCompleted(object arg) {
            if ((this.logUserEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // LogUserEvent returns nothing, so plain AsyncCompletedEventArgs carries only the
                // error, the cancel flag and the state.
                this.logUserEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Event[] QueryEvents(ManagedObjectReference _this, EventFilterSpec filter) {
            // Blocks until the server replies. A SOAP fault from the server is thrown here as an
            // exception.
            object[] results = this.Invoke("QueryEvents", new object[] {
                        _this,
                        filter});
            // Invoke returns the return value first, followed by any out parameters, so index 0
            // holds the returnval element. If the response has no returnval, this entry is null
            // and the cast yields null rather than an empty array.
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryEvents(ManagedObjectReference _this, EventFilterSpec filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryEvents", new object[] {
                        _this,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public Event[] EndQueryEvents(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same layout as Invoke, with the return value at index 0. An
            // absent returnval gives null.
            object[] results = this.EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryEventsAsync(ManagedObjectReference _this, EventFilterSpec filter) {
            // This overload passes a null userState, so subscribers see null as UserState for this
            // call.
            this.QueryEventsAsync(_this, filter, null);
        }
        
        /// <remarks/>
        public void QueryEventsAsync(ManagedObjectReference _this, EventFilterSpec filter, object userState) {
            // The delegate is created once per instance, as for the other operations.
            if ((this.QueryEventsOperationCompleted == null)) {
                this.QueryEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryEventsOperationCompleted);
            }
            this.InvokeAsync("QueryEvents", new object[] {
                        _this,
                        filter}, this.QueryEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler subscribed, the returned events and any error are discarded.
        /// </summary>
        private void OnQueryEventsOperationCompleted(object arg) {
            if ((this.queryEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed on as is. When the call fails, subscribers find the
                // failure in Error.
                this.queryEventsCompleted(this, new QueryEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Event[] QueryEventsById(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("eventIds")] int[] eventIds) {
            // With the XmlElement attribute the array becomes repeated eventIds elements with no
            // wrapper element. A null array and an empty one therefore both send no elements, and
            // the two requests are the same on the wire.
            object[] results = this.Invoke("QueryEventsById", new object[] {
                        _this,
                        eventIds});
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryEventsById(ManagedObjectReference _this, int[] eventIds, System.AsyncCallback callback, object asyncState) {
            // This overload has no XmlElement attribute of its own. Serialization uses the
            // metadata of the synchronous method looked up by name, so eventIds is written the
            // same way here.
            return this.BeginInvoke("QueryEventsById", new object[] {
                        _this,
                        eventIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public Event[] EndQueryEventsById(System.IAsyncResult asyncResult) {
            // The return value is at index 0, as in the synchronous QueryEventsById.
            object[] results = this.EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryEventsByIdAsync(ManagedObjectReference _this, int[] eventIds) {
            // This overload passes a null userState.
            this.QueryEventsByIdAsync(_this, eventIds, null);
        }
        
        /// <remarks/>
        public void QueryEventsByIdAsync(ManagedObjectReference _this, int[] eventIds, object userState) {
            if ((this.QueryEventsByIdOperationCompleted == null)) {
                this.QueryEventsByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryEventsByIdOperationCompleted);
            }
            this.InvokeAsync("QueryEventsById", new object[] {
                        _this,
                        eventIds}, this.QueryEventsByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nothing is subscribed, this completion is ignored.
        /// </summary>
        private void OnQueryEventsByIdOperationCompleted(object arg) {
            if ((this.queryEventsByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryEventsByIdCompleted(this, new QueryEventsByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostEvent(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo) {
            // A null eventToPost or taskInfo is left out of the request body rather than sent as
            // an empty element. The server then sees that parameter as absent.
            this.Invoke("PostEvent", new object[] {
                        _this,
                        eventToPost,
                        taskInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPostEvent(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostEvent", new object[] {
                        _this,
                        eventToPost,
                        taskInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPostEvent(System.IAsyncResult asyncResult) {
            // This is called only for its side effect of waiting on the reply and throwing any
            // fault that BeginPostEvent's request produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PostEventAsync(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo) {
            this.PostEventAsync(_this, eventToPost, taskInfo, null);
        }
        
        /// <remarks/>
        public void PostEventAsync(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo, object userState) {
            if ((this.PostEventOperationCompleted == null)) {
                this.PostEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostEventOperationCompleted);
            }
            this.InvokeAsync("PostEvent", new object[] {
                        _this,
                        eventToPost,
                        taskInfo}, this.PostEventOperationCompleted, userState);
        }
        
        /// <summary>
        /// PostEvent has no result, so only the error, the cancel flag and the state reach
        /// subscribers.
        /// </summary>
        private void OnPostEventOperationCompleted(object arg) {
            if ((this.postEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Event[] QueryLastEvent(ManagedObjectReference _this, LastEventFilterSpec filter) {
            // Results index 0 holds the returnval element. It is null when the response has none.
            object[] results = this.Invoke("QueryLastEvent", new object[] {
                        _this,
                        filter});
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryLastEvent(ManagedObjectReference _this, LastEventFilterSpec filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryLastEvent", new object[] {
                        _this,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public Event[] EndQueryLastEvent(System.IAsyncResult asyncResult) {
            // The return value is taken from index 0, as in the synchronous QueryLastEvent.
            object[] results = this.EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryLastEventAsync(ManagedObjectReference _this, LastEventFilterSpec filter) {
            this.QueryLastEventAsync(_this, filter, null);
        }
        
        /// <remarks/>
        public void QueryLastEventAsync(ManagedObjectReference _this, LastEventFilterSpec filter, object userState) {
            if ((this.QueryLastEventOperationCompleted == null)) {
                this.QueryLastEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryLastEventOperationCompleted);
            }
            this.InvokeAsync("QueryLastEvent", new object[] {
                        _this,
                        filter}, this.QueryLastEventOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nothing is subscribed, the result of the finished call is dropped.
        /// </summary>
        private void OnQueryLastEventOperationCompleted(object arg) {
            if ((this.queryLastEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryLastEventCompleted(this, new QueryLastEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference JoinDomain_Task(ManagedObjectReference _this, string domainName, string userName, string password) {
            // The four arguments are written in this order, matching the parameter order of this
            // method.
            object[] results = this.Invoke("JoinDomain_Task", new object[] {
                        _this,
                        domainName,
                        userName,
                        password});
            // The call returns once the server replies with this reference. Nothing here waits on
            // what that reference names.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJoinDomain_Task(ManagedObjectReference _this, string domainName, string userName, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JoinDomain_Task", new object[] {
                        _this,
                        domainName,
                        userName,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndJoinDomain_Task(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply is in. Index 0 is the returned reference.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void JoinDomain_TaskAsync(ManagedObjectReference _this, string domainName, string userName, string password) {
            // This overload passes a null userState.
            this.JoinDomain_TaskAsync(_this, domainName, userName, password, null);
        }
        
        /// <remarks/>
        public void JoinDomain_TaskAsync(ManagedObjectReference _this, string domainName, string userName, string password, object userState) {
            // The delegate is cached after the first call, as for the other operations.
            if ((this.JoinDomain_TaskOperationCompleted == null)) {
                this.JoinDomain_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJoinDomain_TaskOperationCompleted);
            }
            this.InvokeAsync("JoinDomain_Task", new object[] {
                        _this,
                        domainName,
                        userName,
                        password}, this.JoinDomain_TaskOperationCompleted, userState);
        }
        
        private void OnJoinDomain_TaskOperationCompleted(object arg) {
            if ((this.xf != null)) {
                // The args come from InvokeAsync. Results carries the returned reference, and
                // Error carries any fault.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xf(this, new JoinDomain_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference JoinDomainWithCAM_Task(ManagedObjectReference _this, string domainName, string camServer) {
            // The arguments are serialized by position, so their order has to match this
            // signature.
            object[] results = this.Invoke("JoinDomainWithCAM_Task", new object[] {
                        _this,
                        domainName,
                        camServer});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJoinDomainWithCAM_Task(ManagedObjectReference _this, string domainName, string camServer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JoinDomainWithCAM_Task", new object[] {
                        _this,
                        domainName,
                        camServer}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndJoinDomainWithCAM_Task(System.IAsyncResult asyncResult) {
            // The returned reference is at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void JoinDomainWithCAM_TaskAsync(ManagedObjectReference _this, string domainName, string camServer) {
            // This overload passes a null userState.
            this.JoinDomainWithCAM_TaskAsync(_this, domainName, camServer, null);
        }
        
        /// <remarks/>
        public void JoinDomainWithCAM_TaskAsync(ManagedObjectReference _this, string domainName, string camServer, object userState) {
            if ((this.JoinDomainWithCAM_TaskOperationCompleted == null)) {
                this.JoinDomainWithCAM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJoinDomainWithCAM_TaskOperationCompleted);
            }
            this.InvokeAsync("JoinDomainWithCAM_Task", new object[] {
                        _this,
                        domainName,
                        camServer}, this.JoinDomainWithCAM_TaskOperationCompleted, userState);
        }
        
        private void OnJoinDomainWithCAM_TaskOperationCompleted(object arg) {
            if ((this.xg != null)) {
                // The cast relies on InvokeAsync supplying InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xg(this, new JoinDomainWithCAM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ImportCertificateForCAM_Task(ManagedObjectReference _this, string certPath, string camServer) {
            // The argument order here must match the parameter list of this method.
            object[] results = this.Invoke("ImportCertificateForCAM_Task", new object[] {
                        _this,
                        certPath,
                        camServer});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImportCertificateForCAM_Task(ManagedObjectReference _this, string certPath, string camServer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportCertificateForCAM_Task", new object[] {
                        _this,
                        certPath,
                        camServer}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndImportCertificateForCAM_Task(System.IAsyncResult asyncResult) {
            // The returned reference is at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ImportCertificateForCAM_TaskAsync(ManagedObjectReference _this, string certPath, string camServer) {
            // This overload passes a null userState.
            this.ImportCertificateForCAM_TaskAsync(_this, certPath, camServer, null);
        }
        
        /// <remarks/>
        public void ImportCertificateForCAM_TaskAsync(ManagedObjectReference _this, string certPath, string camServer, object userState) {
            if ((this.ImportCertificateForCAM_TaskOperationCompleted == null)) {
                this.ImportCertificateForCAM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportCertificateForCAM_TaskOperationCompleted);
            }
            this.InvokeAsync("ImportCertificateForCAM_Task", new object[] {
                        _this,
                        certPath,
                        camServer}, this.ImportCertificateForCAM_TaskOperationCompleted, userState);
        }
        
        private void OnImportCertificateForCAM_TaskOperationCompleted(object arg) {
            if ((this.xh != null)) {
                // The cast relies on InvokeAsync supplying InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xh(this, new ImportCertificateForCAM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference LeaveCurrentDomain_Task(ManagedObjectReference _this, bool force) {
            // force is a value type, so it is always written as an xsd boolean. False is sent
            // explicitly, not left out.
            object[] results = this.Invoke("LeaveCurrentDomain_Task", new object[] {
                        _this,
                        force});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLeaveCurrentDomain_Task(ManagedObjectReference _this, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LeaveCurrentDomain_Task", new object[] {
                        _this,
                        force}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndLeaveCurrentDomain_Task(System.IAsyncResult asyncResult) {
            // The returned reference is at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void LeaveCurrentDomain_TaskAsync(ManagedObjectReference _this, bool force) {
            // This overload passes a null userState.
            this.LeaveCurrentDomain_TaskAsync(_this, force, null);
        }
        
        /// <remarks/>
        public void LeaveCurrentDomain_TaskAsync(ManagedObjectReference _this, bool force, object userState) {
            if ((this.LeaveCurrentDomain_TaskOperationCompleted == null)) {
                this.LeaveCurrentDomain_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeaveCurrentDomain_TaskOperationCompleted);
            }
            this.InvokeAsync("LeaveCurrentDomain_Task", new object[] {
                        _this,
                        force}, this.LeaveCurrentDomain_TaskOperationCompleted, userState);
        }
        
        private void OnLeaveCurrentDomain_TaskOperationCompleted(object arg) {
            if ((this.xi != null)) {
                // The cast relies on InvokeAsync supplying InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xi(this, new LeaveCurrentDomain_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableSmartCardAuthentication(ManagedObjectReference _this) {
            // Only the target reference is sent, so the request body holds a single element.
            this.Invoke("EnableSmartCardAuthentication", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableSmartCardAuthentication(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableSmartCardAuthentication", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEnableSmartCardAuthentication(System.IAsyncResult asyncResult) {
            // Call this with the IAsyncResult from BeginEnableSmartCardAuthentication. A fault
            // surfaces here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EnableSmartCardAuthenticationAsync(ManagedObjectReference _this) {
            // This overload passes a null userState.
            this.EnableSmartCardAuthenticationAsync(_this, null);
        }
        
        /// <remarks/>
        public void EnableSmartCardAuthenticationAsync(ManagedObjectReference _this, object userState) {
            if ((this.EnableSmartCardAuthenticationOperationCompleted == null)) {
                this.EnableSmartCardAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableSmartCardAuthenticationOperationCompleted);
            }
            this.InvokeAsync("EnableSmartCardAuthentication", new object[] {
                        _this}, this.EnableSmartCardAuthenticationOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the completion and any error are ignored.
        /// </summary>
        private void OnEnableSmartCardAuthenticationOperationCompleted(object arg) {
            if ((this.enableSmartCardAuthenticationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enableSmartCardAuthenticationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InstallSmartCardTrustAnchor(ManagedObjectReference _this, string cert) {
            // cert is sent as a single string element. A null cert is omitted from the request.
            this.Invoke("InstallSmartCardTrustAnchor", new object[] {
                        _this,
                        cert});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInstallSmartCardTrustAnchor(ManagedObjectReference _this, string cert, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InstallSmartCardTrustAnchor", new object[] {
                        _this,
                        cert}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndInstallSmartCardTrustAnchor(System.IAsyncResult asyncResult) {
            // This waits for the reply and rethrows any fault. There is no result to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void InstallSmartCardTrustAnchorAsync(ManagedObjectReference _this, string cert) {
            // This overload passes a null userState.
            this.InstallSmartCardTrustAnchorAsync(_this, cert, null);
        }
        
        /// <remarks/>
        public void InstallSmartCardTrustAnchorAsync(ManagedObjectReference _this, string cert, object userState) {
            if ((this.InstallSmartCardTrustAnchorOperationCompleted == null)) {
                this.InstallSmartCardTrustAnchorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallSmartCardTrustAnchorOperationCompleted);
            }
            this.InvokeAsync("InstallSmartCardTrustAnchor", new object[] {
                        _this,
                        cert}, this.InstallSmartCardTrustAnchorOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the completion and any error are ignored.
        /// </summary>
        private void OnInstallSmartCardTrustAnchorOperationCompleted(object arg) {
            if ((this.installSmartCardTrustAnchorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.installSmartCardTrustAnchorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReplaceSmartCardTrustAnchors(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("certs")] string[] certs) {
            // As with eventIds, certs is written as repeated elements with no wrapper, so a null
            // array and an empty one produce the same request. Two certificates give two certs
            // elements in array order.
            this.Invoke("ReplaceSmartCardTrustAnchors", new object[] {
                        _this,
                        certs});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReplaceSmartCardTrustAnchors(ManagedObjectReference _this, string[] certs, System.AsyncCallback callback, object asyncState) {
            // certs here is serialized under the synchronous method's metadata, so it also becomes
            // repeated elements with no wrapper.
            return this.BeginInvoke("ReplaceSmartCardTrustAnchors", new object[] {
                        _this,
                        certs}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReplaceSmartCardTrustAnchors(System.IAsyncResult asyncResult) {
            // Only the IAsyncResult from the matching Begin call is valid here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReplaceSmartCardTrustAnchorsAsync(ManagedObjectReference _this, string[] certs) {
            // This overload passes a null userState.
            this.ReplaceSmartCardTrustAnchorsAsync(_this, certs, null);
        }
        
        /// <remarks/>
        public void ReplaceSmartCardTrustAnchorsAsync(ManagedObjectReference _this, string[] certs, object userState) {
            if ((this.ReplaceSmartCardTrustAnchorsOperationCompleted == null)) {
                this.ReplaceSmartCardTrustAnchorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplaceSmartCardTrustAnchorsOperationCompleted);
            }
            this.InvokeAsync("ReplaceSmartCardTrustAnchors", new object[] {
                        _this,
                        certs}, this.ReplaceSmartCardTrustAnchorsOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the completion and any error are ignored.
        /// </summary>
        private void OnReplaceSmartCardTrustAnchorsOperationCompleted(object arg) {
            if ((this.replaceSmartCardTrustAnchorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.replaceSmartCardTrustAnchorsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveSmartCardTrustAnchor(ManagedObjectReference _this, string issuer, string serial) {
            // issuer and serial are sent as separate elements in this order. A null value is left
            // out rather than sent empty.
            this.Invoke("RemoveSmartCardTrustAnchor", new object[] {
                        _this,
                        issuer,
                        serial});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveSmartCardTrustAnchor(ManagedObjectReference _this, string issuer, string serial, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the synchronous RemoveSmartCardTrustAnchor.
            return this.BeginInvoke("RemoveSmartCardTrustAnchor", new object[] {
                        _this,
                        issuer,
                        serial}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveSmartCardTrustAnchor(System.IAsyncResult asyncResult) {
            // This waits for the reply and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveSmartCardTrustAnchorAsync(ManagedObjectReference _this, string issuer, string serial) {
            // This overload passes a null userState.
            this.RemoveSmartCardTrustAnchorAsync(_this, issuer, serial, null);
        }
        
        /// <remarks/>
        public void RemoveSmartCardTrustAnchorAsync(ManagedObjectReference _this, string issuer, string serial, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.RemoveSmartCardTrustAnchorOperationCompleted == null)) {
                this.RemoveSmartCardTrustAnchorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveSmartCardTrustAnchorOperationCompleted);
            }
            this.InvokeAsync("RemoveSmartCardTrustAnchor", new object[] {
                        _this,
                        issuer,
                        serial}, this.RemoveSmartCardTrustAnchorOperationCompleted, userState);
        }
    }
}
