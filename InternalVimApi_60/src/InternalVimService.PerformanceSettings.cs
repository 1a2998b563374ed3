/*
 * Client-side SOAP calls for performance intervals, counter levels, statistics switching, proxy
 * endpoints, database size estimates and resource pools. Each request goes to the remote service
 * as a document/literal wrapped message whose first argument is the managed object reference the
 * operation acts on. Every operation has three calling styles on the SoapHttpClientProtocol base:
 * a blocking method over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an
 * event-based Async method over InvokeAsync. The event-based style keeps one SendOrPostCallback
 * field per operation, built on first use. It routes completion through a private handler that
 * raises that operation's Completed event. Only QueryPerfCounterInt and EstimateDatabaseSize
 * return data; the other operations send arguments and return nothing.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePerfInterval(ManagedObjectReference _this, PerfInterval intervalId) {
            // Invoke looks up the proxy method by this string to read its SOAP attributes and
            // parameter names, so the string must stay equal to the method name. The object array
            // must list arguments in the same order as the method's parameters. The call blocks
            // until the reply arrives, and a SOAP fault surfaces as a thrown exception. The
            // returned array is ignored because this operation has no return value.
            this.Invoke("CreatePerfInterval", new object[] {
                        _this,
                        intervalId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreatePerfInterval(ManagedObjectReference _this, PerfInterval intervalId, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the same request without blocking. The callback runs when the
            // request finishes, and asyncState rides along on the returned IAsyncResult. That
            // IAsyncResult must later be passed to EndCreatePerfInterval to finish the call.
            return this.BeginInvoke("CreatePerfInterval", new object[] {
                        _this,
                        intervalId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCreatePerfInterval(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any error it raised, so
            // a caller that never calls it does not see failures. The result array is dropped
            // since nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CreatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval intervalId) {
            // Passing null as userState means the completion arguments carry a null UserState, so
            // the caller cannot tell this call apart from others by its token.
            this.CreatePerfIntervalAsync(_this, intervalId, null);
        }
        
        /// <remarks/>
        public void CreatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval intervalId, object userState) {
            // The delegate is built on the first event-based call and stored in the field, so
            // later calls of this operation reuse one callback instead of allocating a new one
            // each time.
            if ((this.CreatePerfIntervalOperationCompleted == null)) {
                this.CreatePerfIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePerfIntervalOperationCompleted);
            }
            // InvokeAsync runs the request in the background. When it ends, InvokeAsync posts the
            // stored callback through the synchronization context captured at this call, so the
            // Completed event is raised on that context, for example a UI thread. userState is
            // handed back unchanged in the completion arguments.
            this.InvokeAsync("CreatePerfInterval", new object[] {
                        _this,
                        intervalId}, this.CreatePerfIntervalOperationCompleted, userState);
        }
        
        private void OnCreatePerfIntervalOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, because the
            // event-based path never throws to the caller.
            if ((this.CreatePerfIntervalCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which carries the
                // results, the error, the cancellation flag and the user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and user state are forwarded, because this operation
                // returns nothing. Subscribers must check Error to learn whether the remote call
                // failed.
                this.CreatePerfIntervalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePerfInterval(ManagedObjectReference _this, int samplePeriod) {
            // Create and Update send a whole PerfInterval object, but removal sends only the int
            // samplePeriod. The name string and argument order must still match this method's name
            // and parameters.
            this.Invoke("RemovePerfInterval", new object[] {
                        _this,
                        samplePeriod});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemovePerfInterval(ManagedObjectReference _this, int samplePeriod, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The request completes later through callback or through
            // EndRemovePerfInterval.
            return this.BeginInvoke("RemovePerfInterval", new object[] {
                        _this,
                        samplePeriod}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemovePerfInterval(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginRemovePerfInterval. Any fault from the
            // removal is rethrown here rather than at Begin time.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemovePerfIntervalAsync(ManagedObjectReference _this, int samplePeriod) {
            // Shorthand for the three-argument overload with no caller token.
            this.RemovePerfIntervalAsync(_this, samplePeriod, null);
        }
        
        /// <remarks/>
        public void RemovePerfIntervalAsync(ManagedObjectReference _this, int samplePeriod, object userState) {
            // The lazily created callback is shared by every RemovePerfIntervalAsync call on this
            // proxy instance.
            if ((this.RemovePerfIntervalOperationCompleted == null)) {
                this.RemovePerfIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePerfIntervalOperationCompleted);
            }
            // Completion is posted back through the captured context and lands in
            // OnRemovePerfIntervalOperationCompleted.
            this.InvokeAsync("RemovePerfInterval", new object[] {
                        _this,
                        samplePeriod}, this.RemovePerfIntervalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when RemovePerfIntervalAsync was called, not on the thread
        /// that received the reply.
        /// </summary>
        private void OnRemovePerfIntervalOperationCompleted(object arg) {
            // Skipped entirely when nothing has subscribed to RemovePerfIntervalCompleted.
            if ((this.RemovePerfIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy, so one handler can serve several
                // proxy instances.
                this.RemovePerfIntervalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePerfInterval(ManagedObjectReference _this, PerfInterval interval) {
            // Sends the full PerfInterval object as the interval element, the same shape
            // CreatePerfInterval uses.
            this.Invoke("UpdatePerfInterval", new object[] {
                        _this,
                        interval});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePerfInterval(ManagedObjectReference _this, PerfInterval interval, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the update. Pair it with EndUpdatePerfInterval using the
            // returned IAsyncResult.
            return this.BeginInvoke("UpdatePerfInterval", new object[] {
                        _this,
                        interval}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePerfInterval(System.IAsyncResult asyncResult) {
            // Blocks until the update finishes and rethrows a fault if the service rejected it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval interval) {
            // Starts the update with a null user token.
            this.UpdatePerfIntervalAsync(_this, interval, null);
        }
        
        /// <remarks/>
        public void UpdatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval interval, object userState) {
            // Filled once and then reused, so repeated updates do not recreate the delegate.
            if ((this.UpdatePerfIntervalOperationCompleted == null)) {
                this.UpdatePerfIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePerfIntervalOperationCompleted);
            }
            // The interval argument is serialized when the request is sent, so changes to the
            // object after this call may or may not be sent.
            this.InvokeAsync("UpdatePerfInterval", new object[] {
                        _this,
                        interval}, this.UpdatePerfIntervalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion data into the standard event arguments for
        /// UpdatePerfIntervalCompleted.
        /// </summary>
        private void OnUpdatePerfIntervalOperationCompleted(object arg) {
            if ((this.UpdatePerfIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results are passed, only error, cancellation and user state.
                this.UpdatePerfIntervalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCounterLevelMapping(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("counterLevelMap")] PerformanceManagerCounterLevelMapping[] counterLevelMap) {
            // XmlElement("counterLevelMap") on the array parameter makes each item its own
            // counterLevelMap element directly inside the request, with no wrapping array element.
            // A null array therefore sends no such elements. Only this synchronous method carries
            // the attributes, but the Begin and Async forms reuse its metadata because they pass
            // the same operation name string.
            this.Invoke("UpdateCounterLevelMapping", new object[] {
                        _this,
                        counterLevelMap});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCounterLevelMapping(ManagedObjectReference _this, PerformanceManagerCounterLevelMapping[] counterLevelMap, System.AsyncCallback callback, object asyncState) {
            // The array goes into the argument list unchanged. Serialization into repeated
            // counterLevelMap elements happens inside the base class.
            return this.BeginInvoke("UpdateCounterLevelMapping", new object[] {
                        _this,
                        counterLevelMap}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCounterLevelMapping(System.IAsyncResult asyncResult) {
            // Completes the mapping update and surfaces any fault from the service.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateCounterLevelMappingAsync(ManagedObjectReference _this, PerformanceManagerCounterLevelMapping[] counterLevelMap) {
            // Convenience overload that passes no caller token.
            this.UpdateCounterLevelMappingAsync(_this, counterLevelMap, null);
        }
        
        /// <remarks/>
        public void UpdateCounterLevelMappingAsync(ManagedObjectReference _this, PerformanceManagerCounterLevelMapping[] counterLevelMap, object userState) {
            // First event-based call creates the callback for this operation; later calls reuse
            // it.
            if ((this.UpdateCounterLevelMappingOperationCompleted == null)) {
                this.UpdateCounterLevelMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCounterLevelMappingOperationCompleted);
            }
            // The mapping array is posted with the stored callback so completion arrives in
            // OnUpdateCounterLevelMappingOperationCompleted.
            this.InvokeAsync("UpdateCounterLevelMapping", new object[] {
                        _this,
                        counterLevelMap}, this.UpdateCounterLevelMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateCounterLevelMappingCompleted with the outcome of the background call.
        /// </summary>
        private void OnUpdateCounterLevelMappingOperationCompleted(object arg) {
            if ((this.UpdateCounterLevelMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, cancellation and user state are forwarded; there is no result payload for
                // this operation.
                this.UpdateCounterLevelMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetCounterLevelMapping(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("counters")] int[] counters) {
            // Each int in counters is written as its own counters element, so the array [5, 9]
            // sends two counters elements holding 5 and 9.
            this.Invoke("ResetCounterLevelMapping", new object[] {
                        _this,
                        counters});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResetCounterLevelMapping(ManagedObjectReference _this, int[] counters, System.AsyncCallback callback, object asyncState) {
            // Starts the reset without blocking and returns a handle for
            // EndResetCounterLevelMapping.
            return this.BeginInvoke("ResetCounterLevelMapping", new object[] {
                        _this,
                        counters}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndResetCounterLevelMapping(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the reset, if any, once the reply is in.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ResetCounterLevelMappingAsync(ManagedObjectReference _this, int[] counters) {
            // Starts the reset with a null user token.
            this.ResetCounterLevelMappingAsync(_this, counters, null);
        }
        
        /// <remarks/>
        public void ResetCounterLevelMappingAsync(ManagedObjectReference _this, int[] counters, object userState) {
            // The reset callback is created here on first use and kept for later calls.
            if ((this.ResetCounterLevelMappingOperationCompleted == null)) {
                this.ResetCounterLevelMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCounterLevelMappingOperationCompleted);
            }
            // The int array is queued with the shared callback; the result is reported through
            // ResetCounterLevelMappingCompleted.
            this.InvokeAsync("ResetCounterLevelMapping", new object[] {
                        _this,
                        counters}, this.ResetCounterLevelMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the posted InvokeCompletedEventArgs into event arguments for
        /// ResetCounterLevelMappingCompleted.
        /// </summary>
        private void OnResetCounterLevelMappingOperationCompleted(object arg) {
            if ((this.ResetCounterLevelMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive only error, cancellation and user state.
                this.ResetCounterLevelMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfCounterInfoInt[] QueryPerfCounterInt(ManagedObjectReference _this) {
            // The request carries only the target object reference, so the argument array has a
            // single entry.
            object[] results = this.Invoke("QueryPerfCounterInt", new object[] {
                        _this});
            // In the wrapped response the returnval element is deserialized into the first slot of
            // results. The cast turns it back into the typed array and throws InvalidCastException
            // if the slot holds another type.
            return ((PerfCounterInfoInt[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPerfCounterInt(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of the query; the counter array is obtained later from
            // EndQueryPerfCounterInt.
            return this.BeginInvoke("QueryPerfCounterInt", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public PerfCounterInfoInt[] EndQueryPerfCounterInt(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply and rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same decoding as the blocking form: the first result slot holds the counter array.
            return ((PerfCounterInfoInt[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryPerfCounterIntAsync(ManagedObjectReference _this) {
            // Starts the query with a null user token.
            this.QueryPerfCounterIntAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryPerfCounterIntAsync(ManagedObjectReference _this, object userState) {
            // Callback for the query is built once and reused by every later
            // QueryPerfCounterIntAsync call.
            if ((this.QueryPerfCounterIntOperationCompleted == null)) {
                this.QueryPerfCounterIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPerfCounterIntOperationCompleted);
            }
            // The query result is delivered through QueryPerfCounterIntCompleted rather than
            // returned here.
            this.InvokeAsync("QueryPerfCounterInt", new object[] {
                        _this}, this.QueryPerfCounterIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler must carry the result array to subscribers.
        /// </summary>
        private void OnQueryPerfCounterIntOperationCompleted(object arg) {
            if ((this.QueryPerfCounterIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed into QueryPerfCounterIntCompletedEventArgs, which
                // is how subscribers reach the returned counters.
                this.QueryPerfCounterIntCompleted(this, new QueryPerfCounterIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PerfEnableStat(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("counterId")] int[] counterId) {
            // Each counter id is sent as a separate counterId element. PerfDisableStat uses the
            // same element name and argument shape.
            this.Invoke("PerfEnableStat", new object[] {
                        _this,
                        counterId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPerfEnableStat(ManagedObjectReference _this, int[] counterId, System.AsyncCallback callback, object asyncState) {
            // Starts enabling the listed counters without blocking.
            return this.BeginInvoke("PerfEnableStat", new object[] {
                        _this,
                        counterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPerfEnableStat(System.IAsyncResult asyncResult) {
            // Finishes the enable call and rethrows a fault if the service refused it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PerfEnableStatAsync(ManagedObjectReference _this, int[] counterId) {
            // Starts enabling with a null user token.
            this.PerfEnableStatAsync(_this, counterId, null);
        }
        
        /// <remarks/>
        public void PerfEnableStatAsync(ManagedObjectReference _this, int[] counterId, object userState) {
            // The enable callback is created on first use.
            if ((this.PerfEnableStatOperationCompleted == null)) {
                this.PerfEnableStatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerfEnableStatOperationCompleted);
            }
            // The counter id array is sent in the background; the outcome arrives through
            // PerfEnableStatCompleted.
            this.InvokeAsync("PerfEnableStat", new object[] {
                        _this,
                        counterId}, this.PerfEnableStatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of PerfEnableStatAsync on the captured context.
        /// </summary>
        private void OnPerfEnableStatOperationCompleted(object arg) {
            if ((this.PerfEnableStatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is attached; only the outcome fields are forwarded.
                this.PerfEnableStatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PerfDisableStat(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("counterId")] int[] counterId) {
            // Mirror of PerfEnableStat with the same counterId serialization; only the operation
            // name differs.
            this.Invoke("PerfDisableStat", new object[] {
                        _this,
                        counterId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPerfDisableStat(ManagedObjectReference _this, int[] counterId, System.AsyncCallback callback, object asyncState) {
            // Starts disabling the listed counters without blocking.
            return this.BeginInvoke("PerfDisableStat", new object[] {
                        _this,
                        counterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPerfDisableStat(System.IAsyncResult asyncResult) {
            // Waits for the disable call and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PerfDisableStatAsync(ManagedObjectReference _this, int[] counterId) {
            // Starts disabling with a null user token.
            this.PerfDisableStatAsync(_this, counterId, null);
        }
        
        /// <remarks/>
        public void PerfDisableStatAsync(ManagedObjectReference _this, int[] counterId, object userState) {
            // The disable callback is kept apart from the enable callback, so the two operations
            // raise their own events.
            if ((this.PerfDisableStatOperationCompleted == null)) {
                this.PerfDisableStatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerfDisableStatOperationCompleted);
            }
            // Completion of this request is routed to OnPerfDisableStatOperationCompleted.
            this.InvokeAsync("PerfDisableStat", new object[] {
                        _this,
                        counterId}, this.PerfDisableStatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PerfDisableStatCompleted with the outcome of the background request.
        /// </summary>
        private void OnPerfDisableStatOperationCompleted(object arg) {
            if ((this.PerfDisableStatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, cancellation and user state are forwarded with this proxy as sender.
                this.PerfDisableStatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddEndpoint(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint) {
            // The endpoint is a single ProxyServiceEndpointSpec, serialized as one element named
            // after the parameter, endpoint.
            this.Invoke("AddEndpoint", new object[] {
                        _this,
                        endpoint});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddEndpoint(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint, System.AsyncCallback callback, object asyncState) {
            // Starts adding the endpoint; finish it with EndAddEndpoint.
            return this.BeginInvoke("AddEndpoint", new object[] {
                        _this,
                        endpoint}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddEndpoint(System.IAsyncResult asyncResult) {
            // Rethrows a fault raised while adding the endpoint.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddEndpointAsync(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint) {
            // Adds the endpoint with a null user token.
            this.AddEndpointAsync(_this, endpoint, null);
        }
        
        /// <remarks/>
        public void AddEndpointAsync(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint, object userState) {
            // The add-endpoint callback is created once per proxy instance.
            if ((this.AddEndpointOperationCompleted == null)) {
                this.AddEndpointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddEndpointOperationCompleted);
            }
            // The spec is sent in the background and completion is posted to
            // OnAddEndpointOperationCompleted.
            this.InvokeAsync("AddEndpoint", new object[] {
                        _this,
                        endpoint}, this.AddEndpointOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the AddEndpoint outcome to subscribers.
        /// </summary>
        private void OnAddEndpointOperationCompleted(object arg) {
            if ((this.AddEndpointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the outcome fields are passed, since AddEndpoint returns nothing.
                this.AddEndpointCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveEndpoint(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint) {
            // Takes the same ProxyServiceEndpointSpec shape as AddEndpoint, sent under the same
            // endpoint element name.
            this.Invoke("RemoveEndpoint", new object[] {
                        _this,
                        endpoint});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveEndpoint(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint, System.AsyncCallback callback, object asyncState) {
            // Starts removing the endpoint without blocking.
            return this.BeginInvoke("RemoveEndpoint", new object[] {
                        _this,
                        endpoint}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveEndpoint(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the removal once the reply is in.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveEndpointAsync(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint) {
            // Removes the endpoint with a null user token.
            this.RemoveEndpointAsync(_this, endpoint, null);
        }
        
        /// <remarks/>
        public void RemoveEndpointAsync(ManagedObjectReference _this, ProxyServiceEndpointSpec endpoint, object userState) {
            // The remove-endpoint callback is separate from the add callback, so each operation
            // raises its own event.
            if ((this.RemoveEndpointOperationCompleted == null)) {
                this.RemoveEndpointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveEndpointOperationCompleted);
            }
            // The request runs in the background and reports through RemoveEndpointCompleted.
            this.InvokeAsync("RemoveEndpoint", new object[] {
                        _this,
                        endpoint}, this.RemoveEndpointOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveEndpointCompleted on the captured context.
        /// </summary>
        private void OnRemoveEndpointOperationCompleted(object arg) {
            if ((this.RemoveEndpointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is attached to the event arguments.
                this.RemoveEndpointCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DatabaseSizeEstimate EstimateDatabaseSize(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam) {
            // Sends the DatabaseSizeParam and waits for the estimate; a fault is thrown instead of
            // returning a value.
            object[] results = this.Invoke("EstimateDatabaseSize", new object[] {
                        _this,
                        dbSizeParam});
            // The returnval element of the reply becomes the first result slot, cast here to
            // DatabaseSizeEstimate.
            return ((DatabaseSizeEstimate)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEstimateDatabaseSize(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam, System.AsyncCallback callback, object asyncState) {
            // Begin form of the estimate; the value is read later through EndEstimateDatabaseSize.
            return this.BeginInvoke("EstimateDatabaseSize", new object[] {
                        _this,
                        dbSizeParam}, callback, asyncState);
        }
        
        /// <remarks/>
        public DatabaseSizeEstimate EndEstimateDatabaseSize(System.IAsyncResult asyncResult) {
            // EndInvoke completes the request and rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Takes the estimate from the first result slot, as the blocking form does.
            return ((DatabaseSizeEstimate)(results[0]));
        }
        
        /// <remarks/>
        public void EstimateDatabaseSizeAsync(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam) {
            // Requests the estimate with a null user token.
            this.EstimateDatabaseSizeAsync(_this, dbSizeParam, null);
        }
        
        /// <remarks/>
        public void EstimateDatabaseSizeAsync(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam, object userState) {
            // Callback for the estimate is created once and reused.
            if ((this.EstimateDatabaseSizeOperationCompleted == null)) {
                this.EstimateDatabaseSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstimateDatabaseSizeOperationCompleted);
            }
            // The estimate comes back through EstimateDatabaseSizeCompleted, not from this method.
            this.InvokeAsync("EstimateDatabaseSize", new object[] {
                        _this,
                        dbSizeParam}, this.EstimateDatabaseSizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// One of only two handlers in this class that must carry a result to subscribers.
        /// </summary>
        private void OnEstimateDatabaseSizeOperationCompleted(object arg) {
            if ((this.EstimateDatabaseSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed into EstimateDatabaseSizeCompletedEventArgs so the
                // estimate reaches the event handler.
                this.EstimateDatabaseSizeCompleted(this, new EstimateDatabaseSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config) {
            // Three arguments are sent in order: target reference, name and config. Reordering the
            // array would put values under the wrong elements.
            this.Invoke("UpdateConfig", new object[] {
                        _this,
                        name,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config, System.AsyncCallback callback, object asyncState) {
            // Same three-argument order as the blocking form, followed by the callback and state.
            return this.BeginInvoke("UpdateConfig", new object[] {
                        _this,
                        name,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateConfig(System.IAsyncResult asyncResult) {
            // Completes the configuration update and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateConfigAsync(ManagedObjectReference _this, string name, ResourceConfigSpec config) {
            // Updates with a null user token.
            this.UpdateConfigAsync(_this, name, config, null);
        }
        
        /// <remarks/>
        public void UpdateConfigAsync(ManagedObjectReference _this, string name, ResourceConfigSpec config, object userState) {
            // The update-config callback is created on first use.
            if ((this.UpdateConfigOperationCompleted == null)) {
                this.UpdateConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateConfigOperationCompleted);
            }
            // All three arguments are queued with the shared callback; completion goes to
            // OnUpdateConfigOperationCompleted.
            this.InvokeAsync("UpdateConfig", new object[] {
                        _this,
                        name,
                        config}, this.UpdateConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateConfigCompleted when the background update ends.
        /// </summary>
        private void OnUpdateConfigOperationCompleted(object arg) {
            if ((this.UpdateConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are forwarded.
                this.UpdateConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveIntoResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("list")] ManagedObjectReference[] list) {
            // Each ManagedObjectReference in list is written as its own list element, so moving
            // three objects sends three list elements.
            this.Invoke("MoveIntoResourcePool", new object[] {
                        _this,
                        list});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveIntoResourcePool(ManagedObjectReference _this, ManagedObjectReference[] list, System.AsyncCallback callback, object asyncState) {
            // Starts the move without blocking; finish it with EndMoveIntoResourcePool.
            return this.BeginInvoke("MoveIntoResourcePool", new object[] {
                        _this,
                        list}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMoveIntoResourcePool(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the move once the reply has arrived.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MoveIntoResourcePoolAsync(ManagedObjectReference _this, ManagedObjectReference[] list) {
            // Starts the move with a null user token.
            this.MoveIntoResourcePoolAsync(_this, list, null);
        }
        
        /// <remarks/>
        public void MoveIntoResourcePoolAsync(ManagedObjectReference _this, ManagedObjectReference[] list, object userState) {
            // The move callback is created once per proxy instance.
            if ((this.MoveIntoResourcePoolOperationCompleted == null)) {
                this.MoveIntoResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveIntoResourcePoolOperationCompleted);
            }
            // The reference array is sent in the background and reported through
            // MoveIntoResourcePoolCompleted.
            this.InvokeAsync("MoveIntoResourcePool", new object[] {
                        _this,
                        list}, this.MoveIntoResourcePoolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the move outcome to subscribers on the captured context.
        /// </summary>
        private void OnMoveIntoResourcePoolOperationCompleted(object arg) {
            if ((this.MoveIntoResourcePoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is included in the event arguments.
                this.MoveIntoResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateChildResourceConfiguration(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] ResourceConfigSpec[] spec) {
            // UpdateConfig sends one ResourceConfigSpec, but this call sends an array, each item
            // written as a separate spec element.
            this.Invoke("UpdateChildResourceConfiguration", new object[] {
                        _this,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateChildResourceConfiguration(ManagedObjectReference _this, ResourceConfigSpec[] spec, System.AsyncCallback callback, object asyncState) {
            // Starts the batch update without blocking.
            return this.BeginInvoke("UpdateChildResourceConfiguration", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateChildResourceConfiguration(System.IAsyncResult asyncResult) {
            // Waits for the batch update and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateChildResourceConfigurationAsync(ManagedObjectReference _this, ResourceConfigSpec[] spec) {
            // Starts the batch update with a null user token.
            this.UpdateChildResourceConfigurationAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void UpdateChildResourceConfigurationAsync(ManagedObjectReference _this, ResourceConfigSpec[] spec, object userState) {
            // The batch-update callback is created on first use and kept in its field.
            if ((this.UpdateChildResourceConfigurationOperationCompleted == null)) {
                this.UpdateChildResourceConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateChildResourceConfigurationOperationCompleted);
            }
            // The spec array is posted with the shared callback; the outcome arrives through
            // UpdateChildResourceConfigurationCompleted.
            this.InvokeAsync("UpdateChildResourceConfiguration", new object[] {
                        _this,
                        spec}, this.UpdateChildResourceConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateChildResourceConfigurationCompleted once the background call ends.
        /// </summary>
        private void OnUpdateChildResourceConfigurationOperationCompleted(object arg) {
            if ((this.UpdateChildResourceConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, cancellation and user state are forwarded with this proxy as sender.
                this.UpdateChildResourceConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
