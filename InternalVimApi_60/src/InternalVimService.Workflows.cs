/*
 * Client-side SOAP proxy calls for the lock operations (LocksReleased, LocksExpired,
 * AcquireLockSLM, Release, ExtendLockLease) and the workflow operations (step registration,
 * enabling, disabling, prechecks, lock handlers, ExecuteWorkflow, ExecuteStep) on the
 * internalvim25 service. Each operation comes in three forms: a blocking method, a Begin/End pair,
 * and an event-based Async method. All three forms pass the same operation-name string to the base
 * protocol, so the blocking method's attributes define the XML message for every form. The Async
 * path builds a SendOrPostCallback on first use and keeps it in a field. InvokeAsync routes the
 * response to the matching private On...Completed method, which raises the operation's delegate
 * field with AsyncCompletedEventArgs or, for the two operations that return values, with typed
 * args that also carry Results. Every operation takes the target managed object as its first
 * argument, _this.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the SOAPAction value, the request and response namespaces, literal encoding, and a
        /// wrapper element named after the operation. The Begin, End and Async forms below have no
        /// attributes of their own and rely on this mapping through the shared name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LocksReleased(ManagedObjectReference _this, string id) {
            // Invoke finds this method by the name string, so the string must match the method
            // name exactly. The array order must match the parameter order. A fault returned by
            // the server is thrown here as a SoapException. The empty result array is ignored.
            this.Invoke("LocksReleased", new object[] {
                        _this,
                        id});
        }
        
        /// <summary>
        /// Sends the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndLocksReleased, which is where failures surface. asyncState comes back as
        /// IAsyncResult.AsyncState when callback runs.
        /// </summary>
        public System.IAsyncResult BeginLocksReleased(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LocksReleased", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        public void EndLocksReleased(System.IAsyncResult asyncResult) {
            // Blocks until the call finishes if it has not yet done so, then rethrows any fault
            // the call produced. Nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void LocksReleasedAsync(ManagedObjectReference _this, string id) {
            // Passes a null userState, so the completion args report UserState as null.
            this.LocksReleasedAsync(_this, id, null);
        }
        
        public void LocksReleasedAsync(ManagedObjectReference _this, string id, object userState) {
            // Created on the first Async call and then reused, so all later LocksReleasedAsync
            // calls share one callback instance.
            if ((this.LocksReleasedOperationCompleted == null)) {
                this.LocksReleasedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocksReleasedOperationCompleted);
            }
            // Returns at once. When the response arrives, the callback is posted through the
            // synchronization context captured here and reaches OnLocksReleasedOperationCompleted.
            this.InvokeAsync("LocksReleased", new object[] {
                        _this,
                        id}, this.LocksReleasedOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is called on completion with an InvokeCompletedEventArgs packed as object. It does
        /// nothing when the locksReleasedCompleted delegate is null, so a completion that no one handles is dropped
        /// silently, including its Error.
        /// </summary>
        private void OnLocksReleasedOperationCompleted(object arg) {
            // locksReleasedCompleted is read twice, once for the check and once for the call. If another thread sets
            // it to null in between, the call throws a NullReferenceException.
            if ((this.locksReleasedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not passed on because the operation has no output.
                // Handlers learn of failure only by checking Error on the args they receive.
                this.locksReleasedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as LocksReleased. Only the operation name differs, and id is serialized as
        /// an element named id inside the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LocksExpired(ManagedObjectReference _this, string id) {
            // The name string must match this method's name, and the argument order (_this, then
            // id) must match the parameters.
            this.Invoke("LocksExpired", new object[] {
                        _this,
                        id});
        }
        
        /// <summary>
        /// Asynchronous start of LocksExpired. Pair each call with exactly one EndLocksExpired call
        /// using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginLocksExpired(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LocksExpired", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        public void EndLocksExpired(System.IAsyncResult asyncResult) {
            // Surfaces any SOAP fault from the request started by BeginLocksExpired.
            this.EndInvoke(asyncResult);
        }
        
        public void LocksExpiredAsync(ManagedObjectReference _this, string id) {
            // Delegates with a null userState.
            this.LocksExpiredAsync(_this, id, null);
        }
        
        public void LocksExpiredAsync(ManagedObjectReference _this, string id, object userState) {
            // Lazily creates the shared completion callback, which is reused for every later call.
            if ((this.LocksExpiredOperationCompleted == null)) {
                this.LocksExpiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocksExpiredOperationCompleted);
            }
            // The completion runs OnLocksExpiredOperationCompleted on the context captured by this
            // call.
            this.InvokeAsync("LocksExpired", new object[] {
                        _this,
                        id}, this.LocksExpiredOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completions are raised only through locksExpiredCompleted. When locksExpiredCompleted is null, the result, including any
        /// error, is discarded.
        /// </summary>
        private void OnLocksExpiredOperationCompleted(object arg) {
            if ((this.locksExpiredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are copied. The void operation has no
                // Results worth forwarding.
                this.locksExpiredCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response element returnval, which holds the string
        /// result. The spec attribute writes each LockRequirementSpec as a repeated spec element
        /// directly inside the wrapper, with no array wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AcquireLockSLM(ManagedObjectReference _this, string requestId, [System.Xml.Serialization.XmlElementAttribute("spec")] LockRequirementSpec[] spec) {
            // Argument order must stay as declared: _this, requestId, spec.
            object[] results = this.Invoke("AcquireLockSLM", new object[] {
                        _this,
                        requestId,
                        spec});
            // Invoke returns the response's output values in order. This operation has only the
            // returnval string, so it sits at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The parameters carry no XML attributes here, yet serialization still follows
        /// AcquireLockSLM's attributes because the call is resolved by that operation name.
        /// </summary>
        public System.IAsyncResult BeginAcquireLockSLM(ManagedObjectReference _this, string requestId, LockRequirementSpec[] spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireLockSLM", new object[] {
                        _this,
                        requestId,
                        spec}, callback, asyncState);
        }
        
        public string EndAcquireLockSLM(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the results are read, so the cast below is reached only on
            // success.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the same index 0 as the blocking form, so both forms yield the same string.
            return ((string)(results[0]));
        }
        
        public void AcquireLockSLMAsync(ManagedObjectReference _this, string requestId, LockRequirementSpec[] spec) {
            // Null userState overload. The result is still delivered through the typed completion
            // args.
            this.AcquireLockSLMAsync(_this, requestId, spec, null);
        }
        
        public void AcquireLockSLMAsync(ManagedObjectReference _this, string requestId, LockRequirementSpec[] spec, object userState) {
            // The callback is built once and cached, so repeated AcquireLockSLMAsync calls reuse
            // it.
            if ((this.AcquireLockSLMOperationCompleted == null)) {
                this.AcquireLockSLMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireLockSLMOperationCompleted);
            }
            // The completion is routed to OnAcquireLockSLMOperationCompleted, which forwards
            // Results as well as Error.
            this.InvokeAsync("AcquireLockSLM", new object[] {
                        _this,
                        requestId,
                        spec}, this.AcquireLockSLMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this hands invokeArgs.Results to
        /// AcquireLockSLMCompletedEventArgs so the returned string reaches the handler. When
        /// acquireLockSLMCompleted is null, nothing is raised, so the result and any Error are
        /// discarded.
        /// </summary>
        private void OnAcquireLockSLMOperationCompleted(object arg) {
            if ((this.acquireLockSLMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed in the order the args
                // constructor takes them.
                this.acquireLockSLMCompleted(this, new AcquireLockSLMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same literal, wrapped binding. The argument is named leaseId here, so the request
        /// element is leaseId rather than id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release(ManagedObjectReference _this, string leaseId) {
            // Operation name and argument order (_this, leaseId) must match this method's
            // signature.
            this.Invoke("Release", new object[] {
                        _this,
                        leaseId});
        }
        
        /// <summary>
        /// Non-blocking form of Release. EndRelease must be called with the returned IAsyncResult
        /// to observe failures.
        /// </summary>
        public System.IAsyncResult BeginRelease(ManagedObjectReference _this, string leaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Release", new object[] {
                        _this,
                        leaseId}, callback, asyncState);
        }
        
        public void EndRelease(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any fault from the release request.
            this.EndInvoke(asyncResult);
        }
        
        public void ReleaseAsync(ManagedObjectReference _this, string leaseId) {
            // Forwards with a null userState.
            this.ReleaseAsync(_this, leaseId, null);
        }
        
        public void ReleaseAsync(ManagedObjectReference _this, string leaseId, object userState) {
            // Reuses the cached callback after the first call.
            if ((this.ReleaseOperationCompleted == null)) {
                this.ReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseOperationCompleted);
            }
            // The completion goes to OnReleaseOperationCompleted through the captured
            // synchronization context.
            this.InvokeAsync("Release", new object[] {
                        _this,
                        leaseId}, this.ReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// releaseCompleted carries the completion. When it is null, any failure of the release goes unreported.
        /// </summary>
        private void OnReleaseOperationCompleted(object arg) {
            if ((this.releaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Converts to plain AsyncCompletedEventArgs. Results is dropped because Release
                // returns nothing.
                this.releaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern. The single id parameter becomes an id element in the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExtendLockLease(ManagedObjectReference _this, string id) {
            // Name string and argument order must stay aligned with this method for Invoke to map
            // them.
            this.Invoke("ExtendLockLease", new object[] {
                        _this,
                        id});
        }
        
        /// <summary>
        /// Starts ExtendLockLease without blocking. Completion and faults are observed only through
        /// EndExtendLockLease.
        /// </summary>
        public System.IAsyncResult BeginExtendLockLease(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExtendLockLease", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        public void EndExtendLockLease(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the extend request and returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        public void ExtendLockLeaseAsync(ManagedObjectReference _this, string id) {
            // Uses null as userState.
            this.ExtendLockLeaseAsync(_this, id, null);
        }
        
        public void ExtendLockLeaseAsync(ManagedObjectReference _this, string id, object userState) {
            // The callback is created lazily once and cached for all later calls.
            if ((this.ExtendLockLeaseOperationCompleted == null)) {
                this.ExtendLockLeaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendLockLeaseOperationCompleted);
            }
            // The response is posted back to OnExtendLockLeaseOperationCompleted.
            this.InvokeAsync("ExtendLockLease", new object[] {
                        _this,
                        id}, this.ExtendLockLeaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// extendLockLeaseCompleted is the only channel for completion or failure of ExtendLockLeaseAsync.
        /// </summary>
        private void OnExtendLockLeaseOperationCompleted(object arg) {
            if ((this.extendLockLeaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is ignored because the operation returns no value.
                this.extendLockLeaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The dependency attribute writes each WorkflowManagerStepDependency as a repeated
        /// dependency element. metadata and handlerInfo are single complex elements, and the two
        /// strings are plain elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterWorkflowStep(ManagedObjectReference _this, string wsdlMethodName, [System.Xml.Serialization.XmlElementAttribute("dependency")] WorkflowManagerStepDependency[] dependency, WorkflowManagerStepMetadata metadata, string stepName, WorkflowStepHandlerInfo handlerInfo) {
            // All six values must keep the declared order; a swap of wsdlMethodName and stepName
            // would still serialize, since both are strings, but would send the values under the
            // wrong element names.
            this.Invoke("RegisterWorkflowStep", new object[] {
                        _this,
                        wsdlMethodName,
                        dependency,
                        metadata,
                        stepName,
                        handlerInfo});
        }
        
        /// <summary>
        /// Six operation arguments followed by callback and asyncState. Serialization of dependency
        /// still follows the attributes on RegisterWorkflowStep.
        /// </summary>
        public System.IAsyncResult BeginRegisterWorkflowStep(ManagedObjectReference _this, string wsdlMethodName, WorkflowManagerStepDependency[] dependency, WorkflowManagerStepMetadata metadata, string stepName, WorkflowStepHandlerInfo handlerInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterWorkflowStep", new object[] {
                        _this,
                        wsdlMethodName,
                        dependency,
                        metadata,
                        stepName,
                        handlerInfo}, callback, asyncState);
        }
        
        public void EndRegisterWorkflowStep(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RegisterWorkflowStepAsync(ManagedObjectReference _this, string wsdlMethodName, WorkflowManagerStepDependency[] dependency, WorkflowManagerStepMetadata metadata, string stepName, WorkflowStepHandlerInfo handlerInfo) {
            // Same arguments with a null userState.
            this.RegisterWorkflowStepAsync(_this, wsdlMethodName, dependency, metadata, stepName, handlerInfo, null);
        }
        
        public void RegisterWorkflowStepAsync(ManagedObjectReference _this, string wsdlMethodName, WorkflowManagerStepDependency[] dependency, WorkflowManagerStepMetadata metadata, string stepName, WorkflowStepHandlerInfo handlerInfo, object userState) {
            // Builds the completion callback on the first use only.
            if ((this.RegisterWorkflowStepOperationCompleted == null)) {
                this.RegisterWorkflowStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterWorkflowStepOperationCompleted);
            }
            // The completion goes to OnRegisterWorkflowStepOperationCompleted on the captured
            // context.
            this.InvokeAsync("RegisterWorkflowStep", new object[] {
                        _this,
                        wsdlMethodName,
                        dependency,
                        metadata,
                        stepName,
                        handlerInfo}, this.RegisterWorkflowStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only registerWorkflowStepCompleted is raised. A registration error is lost if no handler is attached.
        /// </summary>
        private void OnRegisterWorkflowStepOperationCompleted(object arg) {
            if ((this.registerWorkflowStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the args hold only Error, Cancelled and UserState.
                this.registerWorkflowStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two string parameters after _this, each serialized as an element named after its
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnregisterStep(ManagedObjectReference _this, string wsdlMethodName, string stepName) {
            // Argument order is _this, wsdlMethodName, stepName. The name string must match this
            // method.
            this.Invoke("UnregisterStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName});
        }
        
        /// <summary>
        /// Asynchronous start of UnregisterStep, to be completed with EndUnregisterStep.
        /// </summary>
        public System.IAsyncResult BeginUnregisterStep(ManagedObjectReference _this, string wsdlMethodName, string stepName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnregisterStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName}, callback, asyncState);
        }
        
        public void EndUnregisterStep(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised by the unregister request.
            this.EndInvoke(asyncResult);
        }
        
        public void UnregisterStepAsync(ManagedObjectReference _this, string wsdlMethodName, string stepName) {
            this.UnregisterStepAsync(_this, wsdlMethodName, stepName, null);
        }
        
        public void UnregisterStepAsync(ManagedObjectReference _this, string wsdlMethodName, string stepName, object userState) {
            // The shared callback is created once and reused for every later call.
            if ((this.UnregisterStepOperationCompleted == null)) {
                this.UnregisterStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterStepOperationCompleted);
            }
            // The completion is routed to OnUnregisterStepOperationCompleted.
            this.InvokeAsync("UnregisterStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName}, this.UnregisterStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// unregisterStepCompleted receives completion and any error for UnregisterStepAsync.
        /// </summary>
        private void OnUnregisterStepOperationCompleted(object arg) {
            if ((this.unregisterStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only status fields; UnregisterStep has no return value.
                this.unregisterStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature shape as UnregisterStep and EnableStep; only the operation name and SOAP
        /// element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableStep(ManagedObjectReference _this, string wsdlMethodName, string stepName) {
            // The string DisableStep selects both the SOAP operation and the attribute mapping of
            // this method.
            this.Invoke("DisableStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName});
        }
        
        /// <summary>
        /// Non-blocking DisableStep. Its IAsyncResult must be passed to EndDisableStep.
        /// </summary>
        public System.IAsyncResult BeginDisableStep(ManagedObjectReference _this, string wsdlMethodName, string stepName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName}, callback, asyncState);
        }
        
        public void EndDisableStep(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DisableStepAsync(ManagedObjectReference _this, string wsdlMethodName, string stepName) {
            this.DisableStepAsync(_this, wsdlMethodName, stepName, null);
        }
        
        public void DisableStepAsync(ManagedObjectReference _this, string wsdlMethodName, string stepName, object userState) {
            // Cached after the first creation.
            if ((this.DisableStepOperationCompleted == null)) {
                this.DisableStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableStepOperationCompleted);
            }
            // The completion is posted back to OnDisableStepOperationCompleted.
            this.InvokeAsync("DisableStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName}, this.DisableStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// disableStepCompleted receives completion for DisableStepAsync. Errors are dropped when it is null.
        /// </summary>
        private void OnDisableStepOperationCompleted(object arg) {
            if ((this.disableStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is dropped because DisableStep is void.
                this.disableStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors DisableStep, with a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableStep(ManagedObjectReference _this, string wsdlMethodName, string stepName) {
            // The name string must stay EnableStep so Invoke resolves this method's mapping.
            this.Invoke("EnableStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName});
        }
        
        /// <summary>
        /// Begin form. Pair it with EndEnableStep.
        /// </summary>
        public System.IAsyncResult BeginEnableStep(ManagedObjectReference _this, string wsdlMethodName, string stepName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName}, callback, asyncState);
        }
        
        public void EndEnableStep(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void EnableStepAsync(ManagedObjectReference _this, string wsdlMethodName, string stepName) {
            this.EnableStepAsync(_this, wsdlMethodName, stepName, null);
        }
        
        public void EnableStepAsync(ManagedObjectReference _this, string wsdlMethodName, string stepName, object userState) {
            // One callback instance is shared across all EnableStepAsync calls.
            if ((this.EnableStepOperationCompleted == null)) {
                this.EnableStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableStepOperationCompleted);
            }
            // The completion is delivered to OnEnableStepOperationCompleted.
            this.InvokeAsync("EnableStep", new object[] {
                        _this,
                        wsdlMethodName,
                        stepName}, this.EnableStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// enableStepCompleted receives completion for EnableStepAsync.
        /// </summary>
        private void OnEnableStepOperationCompleted(object arg) {
            if ((this.enableStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields are forwarded, because EnableStep is void.
                this.enableStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three string elements (wsdlMethodName, stepToJoin, stepName) plus a PrecheckHandlerInfo
        /// element. Since all three strings share a type, their order is not checked by the
        /// compiler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterPrecheck(ManagedObjectReference _this, string wsdlMethodName, string stepToJoin, string stepName, PrecheckHandlerInfo handlerInfo) {
            // The order _this, wsdlMethodName, stepToJoin, stepName, handlerInfo must match the
            // parameters, or values would be sent under the wrong elements.
            this.Invoke("RegisterPrecheck", new object[] {
                        _this,
                        wsdlMethodName,
                        stepToJoin,
                        stepName,
                        handlerInfo});
        }
        
        /// <summary>
        /// Begin form of RegisterPrecheck, completed by EndRegisterPrecheck.
        /// </summary>
        public System.IAsyncResult BeginRegisterPrecheck(ManagedObjectReference _this, string wsdlMethodName, string stepToJoin, string stepName, PrecheckHandlerInfo handlerInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterPrecheck", new object[] {
                        _this,
                        wsdlMethodName,
                        stepToJoin,
                        stepName,
                        handlerInfo}, callback, asyncState);
        }
        
        public void EndRegisterPrecheck(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RegisterPrecheckAsync(ManagedObjectReference _this, string wsdlMethodName, string stepToJoin, string stepName, PrecheckHandlerInfo handlerInfo) {
            this.RegisterPrecheckAsync(_this, wsdlMethodName, stepToJoin, stepName, handlerInfo, null);
        }
        
        public void RegisterPrecheckAsync(ManagedObjectReference _this, string wsdlMethodName, string stepToJoin, string stepName, PrecheckHandlerInfo handlerInfo, object userState) {
            // Created once, then reused.
            if ((this.RegisterPrecheckOperationCompleted == null)) {
                this.RegisterPrecheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterPrecheckOperationCompleted);
            }
            // The completion is routed to OnRegisterPrecheckOperationCompleted.
            this.InvokeAsync("RegisterPrecheck", new object[] {
                        _this,
                        wsdlMethodName,
                        stepToJoin,
                        stepName,
                        handlerInfo}, this.RegisterPrecheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// registerPrecheckCompleted receives completion for RegisterPrecheckAsync.
        /// </summary>
        private void OnRegisterPrecheckOperationCompleted(object arg) {
            if ((this.registerPrecheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // RegisterPrecheck returns nothing, so Results is not forwarded.
                this.registerPrecheckCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The stepsToEnclose attribute writes each string as a repeated stepsToEnclose element
        /// with no array wrapper. handlerInfo is a single LockingHandlerInfo element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterLockHandler(ManagedObjectReference _this, string wsdlMethodName, [System.Xml.Serialization.XmlElementAttribute("stepsToEnclose")] string[] stepsToEnclose, string stepName, LockingHandlerInfo handlerInfo) {
            // Argument order must match the parameters: _this, wsdlMethodName, stepsToEnclose,
            // stepName, handlerInfo.
            this.Invoke("RegisterLockHandler", new object[] {
                        _this,
                        wsdlMethodName,
                        stepsToEnclose,
                        stepName,
                        handlerInfo});
        }
        
        public System.IAsyncResult BeginRegisterLockHandler(ManagedObjectReference _this, string wsdlMethodName, string[] stepsToEnclose, string stepName, LockingHandlerInfo handlerInfo, System.AsyncCallback callback, object asyncState) {
            // Begin form. Serialization of stepsToEnclose follows the attribute on
            // RegisterLockHandler.
            return this.BeginInvoke("RegisterLockHandler", new object[] {
                        _this,
                        wsdlMethodName,
                        stepsToEnclose,
                        stepName,
                        handlerInfo}, callback, asyncState);
        }
        
        public void EndRegisterLockHandler(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RegisterLockHandlerAsync(ManagedObjectReference _this, string wsdlMethodName, string[] stepsToEnclose, string stepName, LockingHandlerInfo handlerInfo) {
            this.RegisterLockHandlerAsync(_this, wsdlMethodName, stepsToEnclose, stepName, handlerInfo, null);
        }
        
        public void RegisterLockHandlerAsync(ManagedObjectReference _this, string wsdlMethodName, string[] stepsToEnclose, string stepName, LockingHandlerInfo handlerInfo, object userState) {
            // Built lazily and cached on the first call.
            if ((this.RegisterLockHandlerOperationCompleted == null)) {
                this.RegisterLockHandlerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterLockHandlerOperationCompleted);
            }
            // The completion goes to OnRegisterLockHandlerOperationCompleted.
            this.InvokeAsync("RegisterLockHandler", new object[] {
                        _this,
                        wsdlMethodName,
                        stepsToEnclose,
                        stepName,
                        handlerInfo}, this.RegisterLockHandlerOperationCompleted, userState);
        }
        
        /// <summary>
        /// registerLockHandlerCompleted receives completion for RegisterLockHandlerAsync.
        /// </summary>
        private void OnRegisterLockHandlerOperationCompleted(object arg) {
            if ((this.registerLockHandlerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only Error, Cancelled and UserState reach the handler.
                this.registerLockHandlerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// target is a second ManagedObjectReference, separate from _this, and becomes its own
        /// element. Each KeyAnyValue in args is written as a repeated args element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteWorkflow(ManagedObjectReference _this, string wsdlMethodName, ManagedObjectReference target, [System.Xml.Serialization.XmlElementAttribute("args")] KeyAnyValue[] args) {
            // Keep the order _this, wsdlMethodName, target, args. _this and target share a type,
            // so a swap still compiles.
            this.Invoke("ExecuteWorkflow", new object[] {
                        _this,
                        wsdlMethodName,
                        target,
                        args});
        }
        
        /// <summary>
        /// Begin form of ExecuteWorkflow. Faults appear only when EndExecuteWorkflow is called.
        /// </summary>
        public System.IAsyncResult BeginExecuteWorkflow(ManagedObjectReference _this, string wsdlMethodName, ManagedObjectReference target, KeyAnyValue[] args, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteWorkflow", new object[] {
                        _this,
                        wsdlMethodName,
                        target,
                        args}, callback, asyncState);
        }
        
        public void EndExecuteWorkflow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ExecuteWorkflowAsync(ManagedObjectReference _this, string wsdlMethodName, ManagedObjectReference target, KeyAnyValue[] args) {
            this.ExecuteWorkflowAsync(_this, wsdlMethodName, target, args, null);
        }
        
        public void ExecuteWorkflowAsync(ManagedObjectReference _this, string wsdlMethodName, ManagedObjectReference target, KeyAnyValue[] args, object userState) {
            // The callback is created once and shared by later calls.
            if ((this.ExecuteWorkflowOperationCompleted == null)) {
                this.ExecuteWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteWorkflowOperationCompleted);
            }
            // The completion is delivered to OnExecuteWorkflowOperationCompleted.
            this.InvokeAsync("ExecuteWorkflow", new object[] {
                        _this,
                        wsdlMethodName,
                        target,
                        args}, this.ExecuteWorkflowOperationCompleted, userState);
        }
        
        /// <summary>
        /// executeWorkflowCompleted receives completion for ExecuteWorkflowAsync. The workflow call returns no value.
        /// </summary>
        private void OnExecuteWorkflowOperationCompleted(object arg) {
            if ((this.executeWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not forwarded, because ExecuteWorkflow is void.
                this.executeWorkflowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response's returnval element is deserialized as a WorkflowStepHandlerResult. ctxt is
        /// sent as a single Context element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public WorkflowStepHandlerResult ExecuteStep(ManagedObjectReference _this, Context ctxt) {
            // Two arguments in order: _this, then ctxt.
            object[] results = this.Invoke("ExecuteStep", new object[] {
                        _this,
                        ctxt});
            // The single output value sits at index 0 and is cast to the declared result type.
            return ((WorkflowStepHandlerResult)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The result is read only through EndExecuteStep.
        /// </summary>
        public System.IAsyncResult BeginExecuteStep(ManagedObjectReference _this, Context ctxt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteStep", new object[] {
                        _this,
                        ctxt}, callback, asyncState);
        }
        
        public WorkflowStepHandlerResult EndExecuteStep(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 cast as the blocking form, so both return the same object type.
            return ((WorkflowStepHandlerResult)(results[0]));
        }
        
        public void ExecuteStepAsync(ManagedObjectReference _this, Context ctxt) {
            // Null userState overload. The result still comes through
            // ExecuteStepCompletedEventArgs.
            this.ExecuteStepAsync(_this, ctxt, null);
        }
        
        public void ExecuteStepAsync(ManagedObjectReference _this, Context ctxt, object userState) {
            // Lazily creates the shared completion callback once.
            if ((this.ExecuteStepOperationCompleted == null)) {
                this.ExecuteStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteStepOperationCompleted);
            }
            // The response goes to OnExecuteStepOperationCompleted, which keeps Results so the
            // handler result can be read.
            this.InvokeAsync("ExecuteStep", new object[] {
                        _this,
                        ctxt}, this.ExecuteStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// This wraps Results in ExecuteStepCompletedEventArgs so that handlers can get the
        /// WorkflowStepHandlerResult. It is raised only when executeStepCompleted is set.
        /// </summary>
        private void OnExecuteStepOperationCompleted(object arg) {
            if ((this.executeStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results first so ExecuteStepCompletedEventArgs can expose the
                // WorkflowStepHandlerResult. Error, Cancelled and UserState follow.
                this.executeStepCompleted(this, new ExecuteStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
