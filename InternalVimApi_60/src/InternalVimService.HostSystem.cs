/*
 * Client-side SOAP calls for host-level operations, each exposed in three forms: a blocking call,
 * a Begin/End pair, and an event-based Async call. All three forms funnel into the base
 * SoapHttpClientProtocol under one operation name string. Only the blocking method carries the
 * SoapDocumentMethod and return-element metadata. The other forms reach that metadata through the
 * name, so every object array must list arguments in the blocking method's parameter order.
 * Event-based calls cache one SendOrPostCallback per operation in a field shared by all calls, and
 * raise an operation-specific args object through a handler field when one is attached.
 */
namespace InternalVimApi_60
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public partial class InternalVimService : SoapHttpClientProtocol
    {

        /// <summary>
        /// Document/literal wrapped: the arguments travel as child elements of one wrapper element
        /// named after the operation in urn:internalvim25. The first string is the SOAPAction
        /// header. The returned value is read from the element named returnval.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public HostConnectInfo QueryHostConnectionInfo(ManagedObjectReference _this)
        {
            // Invoke serializes the array positionally against this method's parameters and blocks
            // until the response arrives. It throws on a SOAP fault or a transport error instead
            // of returning.
            object[] results = this.Invoke("QueryHostConnectionInfo", new object[] {
                        _this});
            // Index 0 holds the deserialized returnval. There are no out or ref parameters, so
            // nothing else in the array is used.
            return ((HostConnectInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking, and asyncState comes back through the
        /// IAsyncResult. EndQueryHostConnectionInfo must be called with the returned IAsyncResult
        /// to get the value or to see a failure.
        /// </summary>
        public System.IAsyncResult BeginQueryHostConnectionInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("QueryHostConnectionInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        public HostConnectInfo EndQueryHostConnectionInfo(System.IAsyncResult asyncResult)
        {
            // EndInvoke waits if the request has not finished yet, and rethrows any fault raised
            // while it ran in the background.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostConnectInfo)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a completion handler cannot tell this call apart from other
        /// calls started the same way.
        /// </summary>
        public void QueryHostConnectionInfoAsync(ManagedObjectReference _this)
        {
            this.QueryHostConnectionInfoAsync(_this, null);
        }
        
        public void QueryHostConnectionInfoAsync(ManagedObjectReference _this, object userState)
        {
            // The delegate is built once and stored, so later calls reuse it rather than
            // allocating a new one. InvokeAsync uses it to deliver completion on the
            // synchronization context that was current when the call started.
            if ((this.QueryHostConnectionInfoOperationCompleted == null))
            {
                this.QueryHostConnectionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostConnectionInfoOperationCompleted);
            }
            // Returns at once. Errors from the request itself do not surface here; they arrive
            // later as Error in the completion handler.
            this.InvokeAsync("QueryHostConnectionInfo", new object[] {
                        _this}, this.QueryHostConnectionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that the base class built for this call, on the
        /// synchronization context captured when InvokeAsync ran.
        /// </summary>
        private void OnQueryHostConnectionInfoOperationCompleted(object arg)
        {
            // When no handler is attached, the finished call is dropped, including any error it
            // carried.
            if ((this.queryHostConnectionInfoCompleted != null))
            {
                // Results, Error, Cancelled and UserState are carried over unchanged. Subscribers
                // should check Error and Cancelled before relying on the results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryHostConnectionInfoCompleted(this, new QueryHostConnectionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as the operation above. Only the operation name and the result type
        /// differ, so adding a parameter means changing all five public forms together.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public HostInternalCapability RetrieveInternalCapability(ManagedObjectReference _this)
        {
            // Sends only the object reference. The array has one element, so the wrapper carries a
            // single child element.
            object[] results = this.Invoke("RetrieveInternalCapability", new object[] {
                        _this});
            return ((HostInternalCapability)(results[0]));
        }
        
        /// <summary>
        /// Pair with EndRetrieveInternalCapability; the callback may run on a thread-pool thread
        /// rather than the caller's.
        /// </summary>
        public System.IAsyncResult BeginRetrieveInternalCapability(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("RetrieveInternalCapability", new object[] {
                        _this}, callback, asyncState);
        }
        
        public HostInternalCapability EndRetrieveInternalCapability(System.IAsyncResult asyncResult)
        {
            // Rethrows whatever the background request raised, so a fault is seen here and not in
            // BeginRetrieveInternalCapability.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostInternalCapability)(results[0]));
        }
        
        public void RetrieveInternalCapabilityAsync(ManagedObjectReference _this)
        {
            this.RetrieveInternalCapabilityAsync(_this, null);
        }
        
        public void RetrieveInternalCapabilityAsync(ManagedObjectReference _this, object userState)
        {
            // Lazy creation is shared by every call to this operation on this instance, so all of
            // them report through the same callback.
            if ((this.RetrieveInternalCapabilityOperationCompleted == null))
            {
                this.RetrieveInternalCapabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveInternalCapabilityOperationCompleted);
            }
            this.InvokeAsync("RetrieveInternalCapability", new object[] {
                        _this}, this.RetrieveInternalCapabilityOperationCompleted, userState);
        }
        
        private void OnRetrieveInternalCapabilityOperationCompleted(object arg)
        {
            // Nothing is raised without a subscriber, so a failed call started through the Async
            // form goes unnoticed in that case.
            if ((this.retrieveInternalCapabilityCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState is passed back as given, which is how overlapping calls
                // are matched to their completions.
                this.retrieveInternalCapabilityCompleted(this, new RetrieveInternalCapabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Follows the same pattern again; the operation name string must match this method's name
        /// for the Begin and Async forms to find this metadata.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public HostInternalConfigManager RetrieveInternalConfigManager(ManagedObjectReference _this)
        {
            // One-argument request; the HostInternalConfigManager result is taken from index 0
            // below.
            object[] results = this.Invoke("RetrieveInternalConfigManager", new object[] {
                        _this});
            return ((HostInternalConfigManager)(results[0]));
        }
        
        public System.IAsyncResult BeginRetrieveInternalConfigManager(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState)
        {
            // The operation name passed here, not the method name, selects the serialization
            // metadata. A typo would make the base class fail to find the method.
            return this.BeginInvoke("RetrieveInternalConfigManager", new object[] {
                        _this}, callback, asyncState);
        }
        
        public HostInternalConfigManager EndRetrieveInternalConfigManager(System.IAsyncResult asyncResult)
        {
            // Completes the Begin call and surfaces its fault, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostInternalConfigManager)(results[0]));
        }
        
        public void RetrieveInternalConfigManagerAsync(ManagedObjectReference _this)
        {
            this.RetrieveInternalConfigManagerAsync(_this, null);
        }
        
        public void RetrieveInternalConfigManagerAsync(ManagedObjectReference _this, object userState)
        {
            // Cached per operation, independent of the callbacks of the other operations.
            if ((this.RetrieveInternalConfigManagerOperationCompleted == null))
            {
                this.RetrieveInternalConfigManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveInternalConfigManagerOperationCompleted);
            }
            this.InvokeAsync("RetrieveInternalConfigManager", new object[] {
                        _this}, this.RetrieveInternalConfigManagerOperationCompleted, userState);
        }
        
        private void OnRetrieveInternalConfigManagerOperationCompleted(object arg)
        {
            // With no subscriber attached, the completed result is discarded.
            if ((this.retrieveInternalConfigManagerCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveInternalConfigManagerCompleted(this, new RetrieveInternalConfigManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No return attribute and a void signature: the response carries no value, so the caller
        /// learns only success, or an exception on a fault.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateSystemResources(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo)
        {
            // The results array is ignored. The order _this then resourceInfo must match the
            // parameters above, or the serializer would place values under the wrong elements.
            this.Invoke("UpdateSystemResources", new object[] {
                        _this,
                        resourceInfo});
        }
        
        public System.IAsyncResult BeginUpdateSystemResources(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo, System.AsyncCallback callback, object asyncState)
        {
            // The two arguments go in the same order as in the blocking form.
            return this.BeginInvoke("UpdateSystemResources", new object[] {
                        _this,
                        resourceInfo}, callback, asyncState);
        }
        
        public void EndUpdateSystemResources(System.IAsyncResult asyncResult)
        {
            // Still needed for a void operation: it ends the request and is the only place a fault
            // from BeginUpdateSystemResources becomes visible.
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateSystemResourcesAsync(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo)
        {
            this.UpdateSystemResourcesAsync(_this, resourceInfo, null);
        }
        
        public void UpdateSystemResourcesAsync(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo, object userState)
        {
            // Same lazy caching as the other operations; the field is reused for every
            // UpdateSystemResources call.
            if ((this.UpdateSystemResourcesOperationCompleted == null))
            {
                this.UpdateSystemResourcesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSystemResourcesOperationCompleted);
            }
            // The result is reported only through the completion handler, never returned.
            this.InvokeAsync("UpdateSystemResources", new object[] {
                        _this,
                        resourceInfo}, this.UpdateSystemResourcesOperationCompleted, userState);
        }
        
        private void OnUpdateSystemResourcesOperationCompleted(object arg)
        {
            if ((this.updateSystemResourcesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, plain AsyncCompletedEventArgs is raised instead of a typed
                // args class, and Results is not passed on.
                this.updateSystemResourcesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another void operation with two arguments, shaped like UpdateSystemResources.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateSystemSwapConfiguration(ManagedObjectReference _this, HostSystemSwapConfiguration sysSwapConfig)
        {
            // Order _this then sysSwapConfig mirrors the parameter list; nothing is read from the
            // response.
            this.Invoke("UpdateSystemSwapConfiguration", new object[] {
                        _this,
                        sysSwapConfig});
        }
        
        public System.IAsyncResult BeginUpdateSystemSwapConfiguration(ManagedObjectReference _this, HostSystemSwapConfiguration sysSwapConfig, System.AsyncCallback callback, object asyncState)
        {
            // Starts the swap update in the background; EndUpdateSystemSwapConfiguration must
            // follow.
            return this.BeginInvoke("UpdateSystemSwapConfiguration", new object[] {
                        _this,
                        sysSwapConfig}, callback, asyncState);
        }
        
        public void EndUpdateSystemSwapConfiguration(System.IAsyncResult asyncResult)
        {
            // Waits for the request if needed and rethrows its fault. There is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateSystemSwapConfigurationAsync(ManagedObjectReference _this, HostSystemSwapConfiguration sysSwapConfig)
        {
            this.UpdateSystemSwapConfigurationAsync(_this, sysSwapConfig, null);
        }
        
        public void UpdateSystemSwapConfigurationAsync(ManagedObjectReference _this, HostSystemSwapConfiguration sysSwapConfig, object userState)
        {
            // Builds the completion delegate only on the first Async call for this operation.
            if ((this.UpdateSystemSwapConfigurationOperationCompleted == null))
            {
                this.UpdateSystemSwapConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSystemSwapConfigurationOperationCompleted);
            }
            this.InvokeAsync("UpdateSystemSwapConfiguration", new object[] {
                        _this,
                        sysSwapConfig}, this.UpdateSystemSwapConfigurationOperationCompleted, userState);
        }
        
        private void OnUpdateSystemSwapConfigurationOperationCompleted(object arg)
        {
            if ((this.updateSystemSwapConfigurationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported, because the call returns
                // nothing.
                this.updateSystemSwapConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three arguments, and the result is a ManagedObjectReference read from returnval.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference ReconnectHost_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec, HostSystemReconnectSpec reconnectSpec) {
            // Connection spec and reconnect spec are sent after _this, in parameter order.
            object[] results = this.Invoke("ReconnectHost_Task", new object[] {
                        _this,
                        cnxSpec,
                        reconnectSpec});
            // The returned ManagedObjectReference is the call's only output.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginReconnectHost_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec, HostSystemReconnectSpec reconnectSpec, System.AsyncCallback callback, object asyncState)
        {
            // Same three-element array as the blocking form, plus the callback and state for the
            // APM pattern.
            return this.BeginInvoke("ReconnectHost_Task", new object[] {
                        _this,
                        cnxSpec,
                        reconnectSpec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndReconnectHost_Task(System.IAsyncResult asyncResult)
        {
            // Completes the reconnect request and casts index 0 as the blocking form does.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ReconnectHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec, HostSystemReconnectSpec reconnectSpec)
        {
            // Forwards with a null userState.
            this.ReconnectHost_TaskAsync(_this, cnxSpec, reconnectSpec, null);
        }
        
        public void ReconnectHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec, HostSystemReconnectSpec reconnectSpec, object userState)
        {
            // Caches the reconnect completion delegate on first use.
            if ((this.ReconnectHost_TaskOperationCompleted == null))
            {
                this.ReconnectHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconnectHost_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconnectHost_Task", new object[] {
                        _this,
                        cnxSpec,
                        reconnectSpec}, this.ReconnectHost_TaskOperationCompleted, userState);
        }
        
        private void OnReconnectHost_TaskOperationCompleted(object arg)
        {
            // The handler field checked here gates the raise; with nothing attached, the outcome
            // is dropped.
            if ((this.hf != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the returned reference stays
                // reachable from the event.
                this.hf(this, new ReconnectHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument operation returning a ManagedObjectReference.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference DisconnectHost_Task(ManagedObjectReference _this)
        {
            // Sends only _this and reads index 0 of the reply.
            object[] results = this.Invoke("DisconnectHost_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginDisconnectHost_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState)
        {
            // Background form; pair with EndDisconnectHost_Task.
            return this.BeginInvoke("DisconnectHost_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ManagedObjectReference EndDisconnectHost_Task(System.IAsyncResult asyncResult)
        {
            // Rethrows a fault from the disconnect request here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void DisconnectHost_TaskAsync(ManagedObjectReference _this)
        {
            this.DisconnectHost_TaskAsync(_this, null);
        }
        
        public void DisconnectHost_TaskAsync(ManagedObjectReference _this, object userState)
        {
            // Lazily creates the disconnect completion delegate, stored for reuse.
            if ((this.DisconnectHost_TaskOperationCompleted == null))
            {
                this.DisconnectHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisconnectHost_TaskOperationCompleted);
            }
            this.InvokeAsync("DisconnectHost_Task", new object[] {
                        _this}, this.DisconnectHost_TaskOperationCompleted, userState);
        }
        
        private void OnDisconnectHost_TaskOperationCompleted(object arg)
        {
            // If the handler field is null, the completion is not reported.
            if ((this.hg != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hg(this, new DisconnectHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlIgnore flag follows the XmlSerializer Specified convention: it is not sent
        /// itself, but decides whether evacuatePoweredOffVms is written. timeout is an int with no
        /// such flag, so it is always sent, zero included.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference EnterMaintenanceMode_Task(ManagedObjectReference _this, int timeout, bool evacuatePoweredOffVms, [XmlIgnore()] bool evacuatePoweredOffVmsSpecified, HostMaintenanceSpec maintenanceSpec)
        {
            // Five values go in the array, including the flag that the serializer consumes. For
            // example, evacuatePoweredOffVms true with evacuatePoweredOffVmsSpecified false leaves
            // that element out, so the server receives no value for it.
            object[] results = this.Invoke("EnterMaintenanceMode_Task", new object[] {
                        _this,
                        timeout,
                        evacuatePoweredOffVms,
                        evacuatePoweredOffVmsSpecified,
                        maintenanceSpec});
            // Returns the reference from returnval; the maintenance spec only affects the request.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// No XmlIgnore is needed on this flag. The serializer uses the metadata of
        /// EnterMaintenanceMode_Task, looked up by the name string, so the flag is handled exactly
        /// as in the blocking form.
        /// </summary>
        public System.IAsyncResult BeginEnterMaintenanceMode_Task(ManagedObjectReference _this, int timeout, bool evacuatePoweredOffVms, bool evacuatePoweredOffVmsSpecified, HostMaintenanceSpec maintenanceSpec, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("EnterMaintenanceMode_Task", new object[] {
                        _this,
                        timeout,
                        evacuatePoweredOffVms,
                        evacuatePoweredOffVmsSpecified,
                        maintenanceSpec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndEnterMaintenanceMode_Task(System.IAsyncResult asyncResult)
        {
            // Ends the maintenance request and surfaces any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void EnterMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout, bool evacuatePoweredOffVms, bool evacuatePoweredOffVmsSpecified, HostMaintenanceSpec maintenanceSpec)
        {
            // Forwards all five arguments unchanged with a null userState.
            this.EnterMaintenanceMode_TaskAsync(_this, timeout, evacuatePoweredOffVms, evacuatePoweredOffVmsSpecified, maintenanceSpec, null);
        }
        
        public void EnterMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout, bool evacuatePoweredOffVms, bool evacuatePoweredOffVmsSpecified, HostMaintenanceSpec maintenanceSpec, object userState)
        {
            // Reuses one completion delegate for every EnterMaintenanceMode_TaskAsync call.
            if ((this.EnterMaintenanceMode_TaskOperationCompleted == null))
            {
                this.EnterMaintenanceMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnterMaintenanceMode_TaskOperationCompleted);
            }
            // The array order must stay identical to the blocking form, because position decides
            // which element each value becomes.
            this.InvokeAsync("EnterMaintenanceMode_Task", new object[] {
                        _this,
                        timeout,
                        evacuatePoweredOffVms,
                        evacuatePoweredOffVmsSpecified,
                        maintenanceSpec}, this.EnterMaintenanceMode_TaskOperationCompleted, userState);
        }
        
        private void OnEnterMaintenanceMode_TaskOperationCompleted(object arg)
        {
            // Without a subscriber on this field, completion goes unreported.
            if ((this.hh != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hh(this, new EnterMaintenanceMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument operation; timeout has no Specified companion, so it is always serialized.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference ExitMaintenanceMode_Task(ManagedObjectReference _this, int timeout)
        {
            // A timeout of 0 is still sent as an explicit element rather than omitted, because int
            // is a value type with no presence flag.
            object[] results = this.Invoke("ExitMaintenanceMode_Task", new object[] {
                        _this,
                        timeout});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginExitMaintenanceMode_Task(ManagedObjectReference _this, int timeout, System.AsyncCallback callback, object asyncState)
        {
            // Background form with the same two-element array.
            return this.BeginInvoke("ExitMaintenanceMode_Task", new object[] {
                        _this,
                        timeout}, callback, asyncState);
        }
        
        public ManagedObjectReference EndExitMaintenanceMode_Task(System.IAsyncResult asyncResult)
        {
            // Rethrows a fault raised by the exit request.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ExitMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout)
        {
            this.ExitMaintenanceMode_TaskAsync(_this, timeout, null);
        }
        
        public void ExitMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout, object userState)
        {
            // Caches the exit-maintenance completion delegate on first use.
            if ((this.ExitMaintenanceMode_TaskOperationCompleted == null))
            {
                this.ExitMaintenanceMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExitMaintenanceMode_TaskOperationCompleted);
            }
            this.InvokeAsync("ExitMaintenanceMode_Task", new object[] {
                        _this,
                        timeout}, this.ExitMaintenanceMode_TaskOperationCompleted, userState);
        }
        
        private void OnExitMaintenanceMode_TaskOperationCompleted(object arg)
        {
            // A null handler field means the result is silently dropped.
            if ((this.hi != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hi(this, new ExitMaintenanceMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// force is a plain bool with no Specified flag, so false is sent explicitly rather than
        /// left out.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference RebootHost_Task(ManagedObjectReference _this, bool force)
        {
            // Two arguments, _this then force; the reply's reference is at index 0.
            object[] results = this.Invoke("RebootHost_Task", new object[] {
                        _this,
                        force});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginRebootHost_Task(ManagedObjectReference _this, bool force, System.AsyncCallback callback, object asyncState)
        {
            // Starts the reboot request without blocking.
            return this.BeginInvoke("RebootHost_Task", new object[] {
                        _this,
                        force}, callback, asyncState);
        }
        
        public ManagedObjectReference EndRebootHost_Task(System.IAsyncResult asyncResult)
        {
            // Surfaces any reboot fault to the caller of End.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void RebootHost_TaskAsync(ManagedObjectReference _this, bool force)
        {
            this.RebootHost_TaskAsync(_this, force, null);
        }
        
        public void RebootHost_TaskAsync(ManagedObjectReference _this, bool force, object userState)
        {
            // One delegate per instance, reused by every reboot Async call.
            if ((this.RebootHost_TaskOperationCompleted == null))
            {
                this.RebootHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRebootHost_TaskOperationCompleted);
            }
            this.InvokeAsync("RebootHost_Task", new object[] {
                        _this,
                        force}, this.RebootHost_TaskOperationCompleted, userState);
        }
        
        private void OnRebootHost_TaskOperationCompleted(object arg)
        {
            // Completion is only raised when the handler field has a subscriber.
            if ((this.hj != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hj(this, new RebootHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the reboot operation; only the operation name and the args type in the
        /// handler differ.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference ShutdownHost_Task(ManagedObjectReference _this, bool force)
        {
            // Sends _this and force in parameter order.
            object[] results = this.Invoke("ShutdownHost_Task", new object[] {
                        _this,
                        force});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginShutdownHost_Task(ManagedObjectReference _this, bool force, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("ShutdownHost_Task", new object[] {
                        _this,
                        force}, callback, asyncState);
        }
        
        public ManagedObjectReference EndShutdownHost_Task(System.IAsyncResult asyncResult)
        {
            // Completes the shutdown request and returns index 0 as a reference.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ShutdownHost_TaskAsync(ManagedObjectReference _this, bool force)
        {
            this.ShutdownHost_TaskAsync(_this, force, null);
        }
        
        public void ShutdownHost_TaskAsync(ManagedObjectReference _this, bool force, object userState)
        {
            // Lazily creates the shutdown completion delegate.
            if ((this.ShutdownHost_TaskOperationCompleted == null))
            {
                this.ShutdownHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShutdownHost_TaskOperationCompleted);
            }
            this.InvokeAsync("ShutdownHost_Task", new object[] {
                        _this,
                        force}, this.ShutdownHost_TaskOperationCompleted, userState);
        }
        
        private void OnShutdownHost_TaskOperationCompleted(object arg)
        {
            // A missing subscriber drops the shutdown result, along with any error.
            if ((this.hk != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hk(this, new ShutdownHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the Specified convention again, as in EnterMaintenanceMode_Task. timeoutSec is
        /// always sent, while evacuatePoweredOffVms is sent only when its flag is true.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference PowerDownHostToStandBy_Task(ManagedObjectReference _this, int timeoutSec, bool evacuatePoweredOffVms, [XmlIgnore()] bool evacuatePoweredOffVmsSpecified)
        {
            // Four values, with the flag last, so that it lines up with the XmlIgnore parameter of
            // the same name.
            object[] results = this.Invoke("PowerDownHostToStandBy_Task", new object[] {
                        _this,
                        timeoutSec,
                        evacuatePoweredOffVms,
                        evacuatePoweredOffVmsSpecified});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginPowerDownHostToStandBy_Task(ManagedObjectReference _this, int timeoutSec, bool evacuatePoweredOffVms, bool evacuatePoweredOffVmsSpecified, System.AsyncCallback callback, object asyncState)
        {
            // Begin form; the flag is honoured through the blocking method's metadata, looked up
            // by name.
            return this.BeginInvoke("PowerDownHostToStandBy_Task", new object[] {
                        _this,
                        timeoutSec,
                        evacuatePoweredOffVms,
                        evacuatePoweredOffVmsSpecified}, callback, asyncState);
        }
        
        public ManagedObjectReference EndPowerDownHostToStandBy_Task(System.IAsyncResult asyncResult)
        {
            // Ends the standby request and rethrows its fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PowerDownHostToStandBy_TaskAsync(ManagedObjectReference _this, int timeoutSec, bool evacuatePoweredOffVms, bool evacuatePoweredOffVmsSpecified)
        {
            // Passes the same four values on with a null userState.
            this.PowerDownHostToStandBy_TaskAsync(_this, timeoutSec, evacuatePoweredOffVms, evacuatePoweredOffVmsSpecified, null);
        }
        
        public void PowerDownHostToStandBy_TaskAsync(ManagedObjectReference _this, int timeoutSec, bool evacuatePoweredOffVms, bool evacuatePoweredOffVmsSpecified, object userState)
        {
            // Builds the standby completion delegate once per instance.
            if ((this.PowerDownHostToStandBy_TaskOperationCompleted == null))
            {
                this.PowerDownHostToStandBy_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerDownHostToStandBy_TaskOperationCompleted);
            }
            this.InvokeAsync("PowerDownHostToStandBy_Task", new object[] {
                        _this,
                        timeoutSec,
                        evacuatePoweredOffVms,
                        evacuatePoweredOffVmsSpecified}, this.PowerDownHostToStandBy_TaskOperationCompleted, userState);
        }
        
        private void OnPowerDownHostToStandBy_TaskOperationCompleted(object arg)
        {
            // Nothing is reported for this operation when the handler field is null.
            if ((this.hl != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hl(this, new PowerDownHostToStandBy_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument operation returning a ManagedObjectReference; it has only the blocking
        /// form.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace = "urn:internalvim25", ResponseNamespace = "urn:internalvim25", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference PowerUpHostFromStandBy_Task(ManagedObjectReference _this, int timeoutSec)
        {
            // timeoutSec has no Specified companion, so every value, including 0, is written to
            // the request.
            object[] results = this.Invoke("PowerUpHostFromStandBy_Task", new object[] {
                        _this,
                        timeoutSec});
            // The reference read from returnval is the call's only result.
            return ((ManagedObjectReference)(results[0]));
        }
    }
}
