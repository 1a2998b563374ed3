/*
 * Exposes operations of the internalvim25 SOAP service as client calls, each in three forms: a
 * blocking call through Invoke, a Begin/End pair built on IAsyncResult, and an event-based Async
 * call whose outcome arrives through a Completed event. Every form passes the target object
 * reference first and then the arguments, in order, in an object array. The framework matches the
 * operation name string to the attributed synchronous method of this class to build the request.
 * Each Async call reuses a per-operation SendOrPostCallback field that is created on first use.
 * That callback unpacks the framework's InvokeCompletedEventArgs and raises the operation's event
 * if a handler is attached. Return values come back as element zero of the results array and are
 * cast to the declared type.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;


    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Blocks until the call behind asyncResult finishes, then returns element zero of the
        /// results cast to ManagedObjectReference. asyncResult must be the one BeginInvoke returned
        /// on this same proxy instance. EndInvoke rethrows any failure of the call, so errors
        /// surface here and not when the call was started.
        /// </summary>
        public ManagedObjectReference EndResignatureUnresolvedVmfsVolume_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed event cannot tell apart overlapping calls
        /// started through this overload.
        /// </summary>
        public void ResignatureUnresolvedVmfsVolume_TaskAsync(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec) {
            this.ResignatureUnresolvedVmfsVolume_TaskAsync(_this, resolutionSpec, null);
        }
        
        public void ResignatureUnresolvedVmfsVolume_TaskAsync(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec, object userState) {
            // The callback delegate is built on the first async call and then kept in the field.
            // Every later call of this operation on this instance reuses it, and each one routes
            // its completion through OnResignatureUnresolvedVmfsVolume_TaskOperationCompleted.
            if ((this.ResignatureUnresolvedVmfsVolume_TaskOperationCompleted == null)) {
                this.ResignatureUnresolvedVmfsVolume_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResignatureUnresolvedVmfsVolume_TaskOperationCompleted);
            }
            // Returns at once. The framework resolves the string name against this class's SOAP
            // method metadata, so it must match that method's name exactly. The array order must
            // match that method's parameter order, because arguments are bound by position.
            this.InvokeAsync("ResignatureUnresolvedVmfsVolume_Task", new object[] {
                        _this,
                        resolutionSpec}, this.ResignatureUnresolvedVmfsVolume_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the framework posts the completion of an InvokeAsync call; arg is the
        /// framework's InvokeCompletedEventArgs. If no handler is attached, the outcome is dropped
        /// without notice, and that includes any Error.
        /// </summary>
        private void OnResignatureUnresolvedVmfsVolume_TaskOperationCompleted(object arg) {
            if ((this.ResignatureUnresolvedVmfsVolume_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array to the typed event args, so subscribers read the
                // returned reference there instead of casting results themselves. Error, Cancelled
                // and UserState are copied through unchanged.
                this.ResignatureUnresolvedVmfsVolume_TaskCompleted(this, new ResignatureUnresolvedVmfsVolume_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every operation in this class sends the same SOAPAction value. With the wrapped literal
        /// style, the request body is a NotifyDatastore element in urn:internalvim25 holding _this,
        /// eventType and datastore as child elements, with no SOAP-encoding type attributes. Invoke
        /// still waits for the response although nothing is returned, so a server fault is thrown
        /// here as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotifyDatastore(ManagedObjectReference _this, string eventType, [System.Xml.Serialization.XmlElementAttribute("datastore")] ManagedObjectReference[] datastore) {
            // With XmlElement on an array, each entry becomes its own sibling element and there is
            // no wrapping element. Passing two references writes two datastore elements one after
            // the other, while a null array writes no datastore element at all.
            this.Invoke("NotifyDatastore", new object[] {
                        _this,
                        eventType,
                        datastore});
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the handle that EndNotifyDatastore
        /// needs. callback and asyncState are handed to the framework and given back when the call
        /// completes.
        /// </summary>
        public System.IAsyncResult BeginNotifyDatastore(ManagedObjectReference _this, string eventType, ManagedObjectReference[] datastore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyDatastore", new object[] {
                        _this,
                        eventType,
                        datastore}, callback, asyncState);
        }
        
        /// <summary>
        /// No value is returned here. The call exists to wait for completion and to rethrow a
        /// failure of the request; skipping it leaves such failures unobserved.
        /// </summary>
        public void EndNotifyDatastore(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void NotifyDatastoreAsync(ManagedObjectReference _this, string eventType, ManagedObjectReference[] datastore) {
            this.NotifyDatastoreAsync(_this, eventType, datastore, null);
        }
        
        /// <summary>
        /// userState travels with the call and comes back in the event args, which lets a caller
        /// match each completion to the call that started it. The framework's CancelAsync also
        /// takes this same object.
        /// </summary>
        public void NotifyDatastoreAsync(ManagedObjectReference _this, string eventType, ManagedObjectReference[] datastore, object userState) {
            if ((this.NotifyDatastoreOperationCompleted == null)) {
                this.NotifyDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyDatastoreOperationCompleted);
            }
            this.InvokeAsync("NotifyDatastore", new object[] {
                        _this,
                        eventType,
                        datastore}, this.NotifyDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished NotifyDatastoreAsync call. It raises nothing when
        /// NotifyDatastoreCompleted has no subscribers.
        /// </summary>
        private void OnNotifyDatastoreOperationCompleted(object arg) {
            if ((this.NotifyDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no result, so plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is discarded.
                this.NotifyDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returnval attribute names the response element the result is read from. Several
        /// returnval elements in the response become the entries of the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDatastoreSystemVmFileAccessibilityResult[] CheckVmFileAccessibility(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vmIds")] string[] vmIds) {
            // Each vmIds entry is written as its own vmIds element. For example, three identifiers
            // produce three sibling vmIds elements after _this.
            object[] results = this.Invoke("CheckVmFileAccessibility", new object[] {
                        _this,
                        vmIds});
            // The framework deserializes element zero using this method's declared return type,
            // which is why the cast to the result array type lines up.
            return ((HostDatastoreSystemVmFileAccessibilityResult[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of CheckVmFileAccessibility. Its IAsyncResult must go to
        /// EndCheckVmFileAccessibility to obtain the array or the exception.
        /// </summary>
        public System.IAsyncResult BeginCheckVmFileAccessibility(ManagedObjectReference _this, string[] vmIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckVmFileAccessibility", new object[] {
                        _this,
                        vmIds}, callback, asyncState);
        }
        
        /// <summary>
        /// Performs the same cast as the synchronous method, but on the results gathered by
        /// EndInvoke, so it blocks if the call has not finished yet.
        /// </summary>
        public HostDatastoreSystemVmFileAccessibilityResult[] EndCheckVmFileAccessibility(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDatastoreSystemVmFileAccessibilityResult[])(results[0]));
        }
        
        public void CheckVmFileAccessibilityAsync(ManagedObjectReference _this, string[] vmIds) {
            this.CheckVmFileAccessibilityAsync(_this, vmIds, null);
        }
        
        /// <summary>
        /// Reuses the CheckVmFileAccessibilityOperationCompleted field once it is set. The
        /// two-argument overload reaches this method with a null userState.
        /// </summary>
        public void CheckVmFileAccessibilityAsync(ManagedObjectReference _this, string[] vmIds, object userState) {
            if ((this.CheckVmFileAccessibilityOperationCompleted == null)) {
                this.CheckVmFileAccessibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVmFileAccessibilityOperationCompleted);
            }
            this.InvokeAsync("CheckVmFileAccessibility", new object[] {
                        _this,
                        vmIds}, this.CheckVmFileAccessibilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to CheckVmFileAccessibilityCompleted. The typed args it builds
        /// carry the Results array so subscribers can read the accessibility results.
        /// </summary>
        private void OnCheckVmFileAccessibilityOperationCompleted(object arg) {
            if ((this.CheckVmFileAccessibilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVmFileAccessibilityCompleted(this, new CheckVmFileAccessibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the configuration object as a single config element next to _this. The server's
        /// response carries no value, so success is simply the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDateTimeConfig(ManagedObjectReference _this, HostDateTimeConfig config) {
            this.Invoke("UpdateDateTimeConfig", new object[] {
                        _this,
                        config});
        }
        
        /// <summary>
        /// Starts UpdateDateTimeConfig without waiting. Completion is reported through callback,
        /// and EndUpdateDateTimeConfig must then be called with the returned handle.
        /// </summary>
        public System.IAsyncResult BeginUpdateDateTimeConfig(ManagedObjectReference _this, HostDateTimeConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDateTimeConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and rethrows its failure. The response body is not used.
        /// </summary>
        public void EndUpdateDateTimeConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDateTimeConfigAsync(ManagedObjectReference _this, HostDateTimeConfig config) {
            this.UpdateDateTimeConfigAsync(_this, config, null);
        }
        
        /// <summary>
        /// Shares the UpdateDateTimeConfigOperationCompleted field across all calls on this
        /// instance, building it only when it is still null.
        /// </summary>
        public void UpdateDateTimeConfigAsync(ManagedObjectReference _this, HostDateTimeConfig config, object userState) {
            if ((this.UpdateDateTimeConfigOperationCompleted == null)) {
                this.UpdateDateTimeConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDateTimeConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateDateTimeConfig", new object[] {
                        _this,
                        config}, this.UpdateDateTimeConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion is forwarded only when UpdateDateTimeConfigCompleted has a handler. It
        /// uses the untyped AsyncCompletedEventArgs because the operation returns nothing.
        /// </summary>
        private void OnUpdateDateTimeConfigOperationCompleted(object arg) {
            if ((this.UpdateDateTimeConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDateTimeConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target reference, so the wrapped request holds a single _this element.
        /// The response's returnval elements fill the returned time zone array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDateTimeSystemTimeZone[] QueryAvailableTimeZones(ManagedObjectReference _this) {
            // The argument array holds one entry. Its length and order still have to match the
            // parameters of this attributed method.
            object[] results = this.Invoke("QueryAvailableTimeZones", new object[] {
                        _this});
            return ((HostDateTimeSystemTimeZone[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with no operation arguments besides _this. Pair it with
        /// EndQueryAvailableTimeZones.
        /// </summary>
        public System.IAsyncResult BeginQueryAvailableTimeZones(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAvailableTimeZones", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns element zero of the completed call's results as the time zone array, or rethrows
        /// the call's exception.
        /// </summary>
        public HostDateTimeSystemTimeZone[] EndQueryAvailableTimeZones(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDateTimeSystemTimeZone[])(results[0]));
        }
        
        public void QueryAvailableTimeZonesAsync(ManagedObjectReference _this) {
            this.QueryAvailableTimeZonesAsync(_this, null);
        }
        
        /// <summary>
        /// Starts the query through InvokeAsync. The outcome reaches
        /// QueryAvailableTimeZonesCompleted by way of the shared callback field.
        /// </summary>
        public void QueryAvailableTimeZonesAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryAvailableTimeZonesOperationCompleted == null)) {
                this.QueryAvailableTimeZonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailableTimeZonesOperationCompleted);
            }
            this.InvokeAsync("QueryAvailableTimeZones", new object[] {
                        _this}, this.QueryAvailableTimeZonesOperationCompleted, userState);
        }
        
        private void OnQueryAvailableTimeZonesOperationCompleted(object arg) {
            if ((this.QueryAvailableTimeZonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results in QueryAvailableTimeZonesCompletedEventArgs so subscribers can
                // reach the returned array.
                this.QueryAvailableTimeZonesCompleted(this, new QueryAvailableTimeZonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result is a DateTime read from the returnval element. Because DateTime is a value
        /// type, the unboxing cast needs element zero to hold a boxed DateTime, and a null there
        /// throws instead of yielding a default value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public System.DateTime QueryDateTime(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryDateTime", new object[] {
                        _this});
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of QueryDateTime. EndQueryDateTime unboxes its result.
        /// </summary>
        public System.IAsyncResult BeginQueryDateTime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDateTime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Performs the same unboxing as QueryDateTime, on the results of the completed call, so
        /// the null case behaves the same way.
        /// </summary>
        public System.DateTime EndQueryDateTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        public void QueryDateTimeAsync(ManagedObjectReference _this) {
            this.QueryDateTimeAsync(_this, null);
        }
        
        /// <summary>
        /// The callback field is created once and then reused, and userState is returned in the
        /// event args.
        /// </summary>
        public void QueryDateTimeAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryDateTimeOperationCompleted == null)) {
                this.QueryDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDateTimeOperationCompleted);
            }
            this.InvokeAsync("QueryDateTime", new object[] {
                        _this}, this.QueryDateTimeOperationCompleted, userState);
        }
        
        private void OnQueryDateTimeOperationCompleted(object arg) {
            if ((this.QueryDateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the DateTime through the Results array held by
                // QueryDateTimeCompletedEventArgs.
                this.QueryDateTimeCompleted(this, new QueryDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The dateTime argument is written as an xsd:dateTime element by the XML serializer. Its
        /// Kind decides whether an offset, a trailing Z, or no zone at all is written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDateTime(ManagedObjectReference _this, System.DateTime dateTime) {
            // The order is _this and then dateTime, which matches the parameter order above.
            // Swapping the two would bind each value to the wrong parameter.
            this.Invoke("UpdateDateTime", new object[] {
                        _this,
                        dateTime});
        }
        
        /// <summary>
        /// Starts UpdateDateTime without blocking. EndUpdateDateTime surfaces any failure.
        /// </summary>
        public System.IAsyncResult BeginUpdateDateTime(ManagedObjectReference _this, System.DateTime dateTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDateTime", new object[] {
                        _this,
                        dateTime}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to return. This call waits and rethrows a failed request.
        /// </summary>
        public void EndUpdateDateTime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDateTimeAsync(ManagedObjectReference _this, System.DateTime dateTime) {
            this.UpdateDateTimeAsync(_this, dateTime, null);
        }
        
        /// <summary>
        /// Builds OnUpdateDateTimeOperationCompleted into the shared field on first use. The
        /// two-argument overload passes a null userState.
        /// </summary>
        public void UpdateDateTimeAsync(ManagedObjectReference _this, System.DateTime dateTime, object userState) {
            if ((this.UpdateDateTimeOperationCompleted == null)) {
                this.UpdateDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDateTimeOperationCompleted);
            }
            this.InvokeAsync("UpdateDateTime", new object[] {
                        _this,
                        dateTime}, this.UpdateDateTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only if UpdateDateTimeCompleted has subscribers, using
        /// AsyncCompletedEventArgs since nothing is returned.
        /// </summary>
        private void OnUpdateDateTimeOperationCompleted(object arg) {
            if ((this.UpdateDateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDateTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only _this and expects no value back. Success is signalled by Invoke returning
        /// without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDateTimeSystem(ManagedObjectReference _this) {
            this.Invoke("RefreshDateTimeSystem", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begin form of RefreshDateTimeSystem. Completion goes to callback together with
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginRefreshDateTimeSystem(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshDateTimeSystem", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Observes completion and rethrows any error of the refresh request.
        /// </summary>
        public void EndRefreshDateTimeSystem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshDateTimeSystemAsync(ManagedObjectReference _this) {
            this.RefreshDateTimeSystemAsync(_this, null);
        }
        
        /// <summary>
        /// InvokeAsync returns immediately, and the outcome is delivered through
        /// RefreshDateTimeSystemOperationCompleted.
        /// </summary>
        public void RefreshDateTimeSystemAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshDateTimeSystemOperationCompleted == null)) {
                this.RefreshDateTimeSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDateTimeSystemOperationCompleted);
            }
            this.InvokeAsync("RefreshDateTimeSystem", new object[] {
                        _this}, this.RefreshDateTimeSystemOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler on RefreshDateTimeSystemCompleted, even an error result is ignored.
        /// </summary>
        private void OnRefreshDateTimeSystemOperationCompleted(object arg) {
            if ((this.RefreshDateTimeSystemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshDateTimeSystemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the returnval elements of the response as an array of diagnostic partitions.
        /// Only _this is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiagnosticPartition[] QueryAvailablePartition(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryAvailablePartition", new object[] {
                        _this});
            return ((HostDiagnosticPartition[])(results[0]));
        }
        
        /// <summary>
        /// Begin form. The returned IAsyncResult belongs to EndQueryAvailablePartition.
        /// </summary>
        public System.IAsyncResult BeginQueryAvailablePartition(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAvailablePartition", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts element zero of the finished call's results to the partition array, or rethrows
        /// the call's failure.
        /// </summary>
        public HostDiagnosticPartition[] EndQueryAvailablePartition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiagnosticPartition[])(results[0]));
        }
        
        public void QueryAvailablePartitionAsync(ManagedObjectReference _this) {
            this.QueryAvailablePartitionAsync(_this, null);
        }
        
        /// <summary>
        /// Lazily creates the completion callback field, then starts the call with the caller's
        /// userState.
        /// </summary>
        public void QueryAvailablePartitionAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryAvailablePartitionOperationCompleted == null)) {
                this.QueryAvailablePartitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailablePartitionOperationCompleted);
            }
            this.InvokeAsync("QueryAvailablePartition", new object[] {
                        _this}, this.QueryAvailablePartitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed QueryAvailablePartitionCompletedEventArgs carry the Results so subscribers can
        /// read the partitions.
        /// </summary>
        private void OnQueryAvailablePartitionOperationCompleted(object arg) {
            if ((this.QueryAvailablePartitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryAvailablePartitionCompleted(this, new QueryAvailablePartitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the partition object as one partition element after _this. No value is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SelectActivePartition(ManagedObjectReference _this, HostScsiDiskPartition partition) {
            this.Invoke("SelectActivePartition", new object[] {
                        _this,
                        partition});
        }
        
        /// <summary>
        /// Begin form of SelectActivePartition, finished by EndSelectActivePartition.
        /// </summary>
        public System.IAsyncResult BeginSelectActivePartition(ManagedObjectReference _this, HostScsiDiskPartition partition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectActivePartition", new object[] {
                        _this,
                        partition}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows. The response carries nothing to return.
        /// </summary>
        public void EndSelectActivePartition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SelectActivePartitionAsync(ManagedObjectReference _this, HostScsiDiskPartition partition) {
            this.SelectActivePartitionAsync(_this, partition, null);
        }
        
        /// <summary>
        /// Reuses or creates SelectActivePartitionOperationCompleted before handing the two
        /// arguments to InvokeAsync.
        /// </summary>
        public void SelectActivePartitionAsync(ManagedObjectReference _this, HostScsiDiskPartition partition, object userState) {
            if ((this.SelectActivePartitionOperationCompleted == null)) {
                this.SelectActivePartitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectActivePartitionOperationCompleted);
            }
            this.InvokeAsync("SelectActivePartition", new object[] {
                        _this,
                        partition}, this.SelectActivePartitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion args copy only Error, Cancelled and UserState, because the operation has no
        /// result.
        /// </summary>
        private void OnSelectActivePartitionOperationCompleted(object arg) {
            if ((this.SelectActivePartitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectActivePartitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both strings go out as separate child elements after _this. A null string is omitted
        /// from the request rather than sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiagnosticPartitionCreateOption[] QueryPartitionCreateOptions(ManagedObjectReference _this, string storageType, string diagnosticType) {
            // The array order is _this, storageType, diagnosticType. Any change to the parameter
            // list of this method must be mirrored in the Begin and Async forms below.
            object[] results = this.Invoke("QueryPartitionCreateOptions", new object[] {
                        _this,
                        storageType,
                        diagnosticType});
            return ((HostDiagnosticPartitionCreateOption[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryPartitionCreateOptions(ManagedObjectReference _this, string storageType, string diagnosticType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryPartitionCreateOptions", new object[] {
                        _this,
                        storageType,
                        diagnosticType}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the create options array from the completed call, or rethrows its failure.
        /// </summary>
        public HostDiagnosticPartitionCreateOption[] EndQueryPartitionCreateOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiagnosticPartitionCreateOption[])(results[0]));
        }
        
        public void QueryPartitionCreateOptionsAsync(ManagedObjectReference _this, string storageType, string diagnosticType) {
            this.QueryPartitionCreateOptionsAsync(_this, storageType, diagnosticType, null);
        }
        
        /// <summary>
        /// Starts the query and routes its completion through the shared
        /// QueryPartitionCreateOptionsOperationCompleted field.
        /// </summary>
        public void QueryPartitionCreateOptionsAsync(ManagedObjectReference _this, string storageType, string diagnosticType, object userState) {
            if ((this.QueryPartitionCreateOptionsOperationCompleted == null)) {
                this.QueryPartitionCreateOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPartitionCreateOptionsOperationCompleted);
            }
            this.InvokeAsync("QueryPartitionCreateOptions", new object[] {
                        _this,
                        storageType,
                        diagnosticType}, this.QueryPartitionCreateOptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed event args expose the options array held in Results.
        /// </summary>
        private void OnQueryPartitionCreateOptionsOperationCompleted(object arg) {
            if ((this.QueryPartitionCreateOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryPartitionCreateOptionsCompleted(this, new QueryPartitionCreateOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other queries in this class, the result is a single description object rather
        /// than an array, read from the returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiagnosticPartitionCreateDescription QueryPartitionCreateDesc(ManagedObjectReference _this, string diskUuid, string diagnosticType) {
            // diskUuid and diagnosticType are sent in that order after _this, matching the
            // parameters above.
            object[] results = this.Invoke("QueryPartitionCreateDesc", new object[] {
                        _this,
                        diskUuid,
                        diagnosticType});
            return ((HostDiagnosticPartitionCreateDescription)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryPartitionCreateDesc(ManagedObjectReference _this, string diskUuid, string diagnosticType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryPartitionCreateDesc", new object[] {
                        _this,
                        diskUuid,
                        diagnosticType}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts element zero to one HostDiagnosticPartitionCreateDescription after the
        /// asynchronous call has finished.
        /// </summary>
        public HostDiagnosticPartitionCreateDescription EndQueryPartitionCreateDesc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiagnosticPartitionCreateDescription)(results[0]));
        }
        
        public void QueryPartitionCreateDescAsync(ManagedObjectReference _this, string diskUuid, string diagnosticType) {
            this.QueryPartitionCreateDescAsync(_this, diskUuid, diagnosticType, null);
        }
        
        /// <summary>
        /// Creates the completion callback field on first use and passes userState through to the
        /// event args.
        /// </summary>
        public void QueryPartitionCreateDescAsync(ManagedObjectReference _this, string diskUuid, string diagnosticType, object userState) {
            if ((this.QueryPartitionCreateDescOperationCompleted == null)) {
                this.QueryPartitionCreateDescOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPartitionCreateDescOperationCompleted);
            }
            this.InvokeAsync("QueryPartitionCreateDesc", new object[] {
                        _this,
                        diskUuid,
                        diagnosticType}, this.QueryPartitionCreateDescOperationCompleted, userState);
        }
        
        /// <summary>
        /// QueryPartitionCreateDescCompletedEventArgs receive the raw Results, from which the
        /// description is read.
        /// </summary>
        private void OnQueryPartitionCreateDescOperationCompleted(object arg) {
            if ((this.QueryPartitionCreateDescCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryPartitionCreateDescCompleted(this, new QueryPartitionCreateDescCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends spec as a single element, and nothing comes back. A failed request surfaces as an
        /// exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateDiagnosticPartition(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec) {
            this.Invoke("CreateDiagnosticPartition", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Begin form of CreateDiagnosticPartition. EndCreateDiagnosticPartition must be called to
        /// observe errors.
        /// </summary>
        public System.IAsyncResult BeginCreateDiagnosticPartition(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDiagnosticPartition", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request to finish and rethrows its failure.
        /// </summary>
        public void EndCreateDiagnosticPartition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CreateDiagnosticPartitionAsync(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec) {
            this.CreateDiagnosticPartitionAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Keeps one callback delegate per instance for this operation and starts the call through
        /// InvokeAsync.
        /// </summary>
        public void CreateDiagnosticPartitionAsync(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec, object userState) {
            if ((this.CreateDiagnosticPartitionOperationCompleted == null)) {
                this.CreateDiagnosticPartitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDiagnosticPartitionOperationCompleted);
            }
            this.InvokeAsync("CreateDiagnosticPartition", new object[] {
                        _this,
                        spec}, this.CreateDiagnosticPartitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when CreateDiagnosticPartitionCompleted has subscribers. It
        /// carries no result.
        /// </summary>
        private void OnCreateDiagnosticPartitionOperationCompleted(object arg) {
            if ((this.CreateDiagnosticPartitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDiagnosticPartitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only _this and receives no value. As with the other void calls, a server fault is
        /// raised here as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenewLease(ManagedObjectReference _this) {
            this.Invoke("RenewLease", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begin form of RenewLease, completed by EndRenewLease with the returned handle.
        /// </summary>
        public System.IAsyncResult BeginRenewLease(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewLease", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Used only to wait for the renewal to finish and to rethrow its error.
        /// </summary>
        public void EndRenewLease(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RenewLeaseAsync(ManagedObjectReference _this) {
            this.RenewLeaseAsync(_this, null);
        }
        
        /// <summary>
        /// Passes the caller's userState, which comes back in the completion args to identify this
        /// call.
        /// </summary>
        public void RenewLeaseAsync(ManagedObjectReference _this, object userState) {
            // Builds the RenewLease completion delegate only when the field is still null, and
            // reuses it for every later call on this instance.
            if ((this.RenewLeaseOperationCompleted == null)) {
                this.RenewLeaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewLeaseOperationCompleted);
            }
            this.InvokeAsync("RenewLease", new object[] {
                        _this}, this.RenewLeaseOperationCompleted, userState);
        }
    }
}
