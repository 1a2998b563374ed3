#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every operation in this class sends the same SOAPAction string, urn:internalvim25/6.0.
        /// With Literal use and Wrapped style, the request body is one element named after the
        /// method in urn:internalvim25, and each parameter becomes a child element under its own
        /// name. The return value is read from a child element named returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string ExtractOvfEnvironment(ManagedObjectReference _this) {
            // Invoke maps array entries to parameters by position, so this order must match the
            // signature. It blocks until the response arrives and throws on a SOAP fault or a
            // transport failure, which is why no status check follows.
            object[] results = this.Invoke("ExtractOvfEnvironment", new object[] {
                        _this});
            // results[0] holds the deserialised returnval. If the response lacks that element the
            // slot is null, and the cast then yields a null string instead of failing, so callers
            // must allow for null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the response arrives,
        /// and asyncState comes back through IAsyncResult.AsyncState. The returned IAsyncResult
        /// must later be passed to EndExtractOvfEnvironment to get the value.
        /// </summary>
        public System.IAsyncResult BeginExtractOvfEnvironment(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExtractOvfEnvironment", new object[] {
                        _this}, callback, asyncState);
        }
        
        public string EndExtractOvfEnvironment(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any fault or transport
            // exception from the call, so errors from the Begin form surface here and not in
            // BeginExtractOvfEnvironment.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// A null userState leaves the call with no state object, so subscribers see a null
        /// UserState and cannot tell apart several overlapping calls.
        /// </summary>
        public void ExtractOvfEnvironmentAsync(ManagedObjectReference _this) {
            this.ExtractOvfEnvironmentAsync(_this, null);
        }
        
        public void ExtractOvfEnvironmentAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is built only when the field is still null and is then
            // reused by every later call of this operation, so repeated calls do not allocate a
            // new delegate.
            if ((this.ExtractOvfEnvironmentOperationCompleted == null)) {
                this.ExtractOvfEnvironmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtractOvfEnvironmentOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the cached
            // callback to it on completion. On a UI thread, for example, the handler below runs
            // back on that thread.
            this.InvokeAsync("ExtractOvfEnvironment", new object[] {
                        _this}, this.ExtractOvfEnvironmentOperationCompleted, userState);
        }


        /// <summary>
        /// Turns the library's generic completion data into the operation-specific event. When no
        /// handler is attached to ExtractOvfEnvironmentCompleted, the outcome, including any error,
        /// is dropped without notice.
        /// </summary>
        private void OnExtractOvfEnvironmentOperationCompleted(object arg) {
            if ((this.ExtractOvfEnvironmentCompleted != null)) {
                // The callback is only registered through InvokeAsync above, which passes an
                // InvokeCompletedEventArgs, so this cast matches what arrives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded together with Error, Cancelled and
                // UserState, so subscribers see the same error and cancellation flags that
                // InvokeAsync reported.
                this.ExtractOvfEnvironmentCompleted(this, new ExtractOvfEnvironmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host) {
            // The two arguments must stay in the order _this, host so that each value is written
            // into the element of the same name. host is placed in the array even when it is null.
            object[] results = this.Invoke("PowerOnVM_Task", new object[] {
                        _this,
                        host});
            // The reply element is cast to ManagedObjectReference. A response without returnval
            // leaves null here, which the caller receives as-is.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of PowerOnVM_Task. The callback and asyncState are handed to the
        /// library untouched, and EndPowerOnVM_Task must be called with the returned IAsyncResult
        /// to read the reference or receive the exception.
        /// </summary>
        public System.IAsyncResult BeginPowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOnVM_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        public ManagedObjectReference EndPowerOnVM_Task(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the request started by BeginPowerOnVM_Task. It must
            // receive the IAsyncResult produced by that Begin call, not one from another
            // operation.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PowerOnVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            // Forwards the same arguments with a null userState, so subscribers cannot tell
            // concurrent power-on calls apart through UserState.
            this.PowerOnVM_TaskAsync(_this, host, null);
        }
        
        public void PowerOnVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // The callback field is created lazily on first use and shared by all later
            // PowerOnVM_TaskAsync calls on this proxy instance.
            if ((this.PowerOnVM_TaskOperationCompleted == null)) {
                this.PowerOnVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOnVM_TaskOperationCompleted);
            }
            // Arguments follow the same positional order as in the blocking form. The completion
            // result is delivered through the cached callback and not through a return value.
            this.InvokeAsync("PowerOnVM_Task", new object[] {
                        _this,
                        host}, this.PowerOnVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PowerOnVM_TaskCompleted only when a subscriber exists. Without one, the returned
        /// reference and any error from the call are discarded.
        /// </summary>
        private void OnPowerOnVM_TaskOperationCompleted(object arg) {
            if ((this.PowerOnVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array. Error and Cancelled pass
                // through unchanged, so a failed call reaches the subscriber in the event and is
                // not thrown.
                this.PowerOnVM_TaskCompleted(this, new PowerOnVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOffVM_Task(ManagedObjectReference _this) {
            // Only the target reference is sent, as the single child of the wrapper element.
            object[] results = this.Invoke("PowerOffVM_Task", new object[] {
                        _this});
            // A missing returnval yields null here instead of an exception.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginPowerOffVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The callback fires on completion, and EndPowerOffVM_Task must be called with the
            // returned IAsyncResult to read the result or observe a fault.
            return this.BeginInvoke("PowerOffVM_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ManagedObjectReference EndPowerOffVM_Task(System.IAsyncResult asyncResult) {
            // Blocks until the request finishes if it has not yet completed, then rethrows any
            // error it produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PowerOffVM_TaskAsync(ManagedObjectReference _this) {
            // Delegates with a null userState to the overload below.
            this.PowerOffVM_TaskAsync(_this, null);
        }
        
        public void PowerOffVM_TaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is cached in the shared field, so it is built once per proxy instance
            // for this operation.
            if ((this.PowerOffVM_TaskOperationCompleted == null)) {
                this.PowerOffVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOffVM_TaskOperationCompleted);
            }
            // Completion is reported only through the cached callback and the
            // PowerOffVM_TaskCompleted event.
            this.InvokeAsync("PowerOffVM_Task", new object[] {
                        _this}, this.PowerOffVM_TaskOperationCompleted, userState);
        }
        
        private void OnPowerOffVM_TaskOperationCompleted(object arg) {
            // The check prevents a null-delegate call when nobody has subscribed. In that case the
            // result is silently discarded.
            if ((this.PowerOffVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PowerOffVM_TaskCompleted(this, new PowerOffVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference SuspendVM_Task(ManagedObjectReference _this) {
            // Single-argument request. A fault from the service is thrown from Invoke before the
            // cast below is reached.
            object[] results = this.Invoke("SuspendVM_Task", new object[] {
                        _this});
            // The cast yields null if the response omits returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginSuspendVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndSuspendVM_Task. The IAsyncResult returned here is the only handle for
            // collecting the outcome.
            return this.BeginInvoke("SuspendVM_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ManagedObjectReference EndSuspendVM_Task(System.IAsyncResult asyncResult) {
            // Any error from the call started by BeginSuspendVM_Task is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void SuspendVM_TaskAsync(ManagedObjectReference _this) {
            this.SuspendVM_TaskAsync(_this, null);
        }
        
        public void SuspendVM_TaskAsync(ManagedObjectReference _this, object userState) {
            // The lazy initialisation means the first SuspendVM_TaskAsync call creates the
            // delegate and later calls reuse it.
            if ((this.SuspendVM_TaskOperationCompleted == null)) {
                this.SuspendVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendVM_TaskOperationCompleted);
            }
            this.InvokeAsync("SuspendVM_Task", new object[] {
                        _this}, this.SuspendVM_TaskOperationCompleted, userState);
        }
        
        private void OnSuspendVM_TaskOperationCompleted(object arg) {
            // Forwards Results, Error, Cancelled and UserState unchanged into the typed event
            // args.
            if ((this.SuspendVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuspendVM_TaskCompleted(this, new SuspendVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ResetVM_Task(ManagedObjectReference _this) {
            // Same shape as the other single-reference task operations: the reference is sent and
            // a reference is read back from returnval.
            object[] results = this.Invoke("ResetVM_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginResetVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. The outcome is collected with EndResetVM_Task using the returned
            // IAsyncResult.
            return this.BeginInvoke("ResetVM_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ManagedObjectReference EndResetVM_Task(System.IAsyncResult asyncResult) {
            // Rethrows failures from the asynchronous request and otherwise returns element 0 of
            // its results.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ResetVM_TaskAsync(ManagedObjectReference _this) {
            this.ResetVM_TaskAsync(_this, null);
        }
        
        public void ResetVM_TaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is built only once per proxy instance and reused by every later reset
            // call.
            if ((this.ResetVM_TaskOperationCompleted == null)) {
                this.ResetVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetVM_TaskOperationCompleted);
            }
            this.InvokeAsync("ResetVM_Task", new object[] {
                        _this}, this.ResetVM_TaskOperationCompleted, userState);
        }
        
        private void OnResetVM_TaskOperationCompleted(object arg) {
            // With no subscriber, completion of the reset request, including any error, goes
            // unreported.
            if ((this.ResetVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetVM_TaskCompleted(this, new ResetVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute and a void signature: the response carries no value, and success is
        /// signalled only by Invoke returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ShutdownGuest(ManagedObjectReference _this) {
            // The results array returned by Invoke is ignored because the operation defines no
            // output.
            this.Invoke("ShutdownGuest", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginShutdownGuest(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ShutdownGuest", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed even though nothing is returned, because it is where a fault
        /// from the asynchronous call is rethrown.
        /// </summary>
        public void EndShutdownGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ShutdownGuestAsync(ManagedObjectReference _this) {
            this.ShutdownGuestAsync(_this, null);
        }
        
        public void ShutdownGuestAsync(ManagedObjectReference _this, object userState) {
            // The lazily built delegate is cached and shared by all ShutdownGuestAsync calls.
            if ((this.ShutdownGuestOperationCompleted == null)) {
                this.ShutdownGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShutdownGuestOperationCompleted);
            }
            this.InvokeAsync("ShutdownGuest", new object[] {
                        _this}, this.ShutdownGuestOperationCompleted, userState);
        }
        
        private void OnShutdownGuestOperationCompleted(object arg) {
            if ((this.ShutdownGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations use the plain AsyncCompletedEventArgs, so subscribers get only
                // Error, Cancelled and UserState. The Results array from InvokeAsync is not passed
                // on.
                this.ShutdownGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RebootGuest(ManagedObjectReference _this) {
            // A thrown exception is the only sign of failure, since no value comes back.
            this.Invoke("RebootGuest", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginRebootGuest(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RebootGuest", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this with the IAsyncResult from BeginRebootGuest so that any error from the request
        /// is observed.
        /// </summary>
        public void EndRebootGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RebootGuestAsync(ManagedObjectReference _this) {
            this.RebootGuestAsync(_this, null);
        }
        
        public void RebootGuestAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is created on the first call and kept for reuse.
            if ((this.RebootGuestOperationCompleted == null)) {
                this.RebootGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRebootGuestOperationCompleted);
            }
            this.InvokeAsync("RebootGuest", new object[] {
                        _this}, this.RebootGuestOperationCompleted, userState);
        }
        
        private void OnRebootGuestOperationCompleted(object arg) {
            if ((this.RebootGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, this raises the base AsyncCompletedEventArgs and
                // carries no result data.
                this.RebootGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StandbyGuest(ManagedObjectReference _this) {
            // No value is read from the response. Completion without an exception is the only
            // success signal.
            this.Invoke("StandbyGuest", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginStandbyGuest(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StandbyGuest", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed to observe faults from BeginStandbyGuest, even though it returns nothing.
        /// </summary>
        public void EndStandbyGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void StandbyGuestAsync(ManagedObjectReference _this) {
            this.StandbyGuestAsync(_this, null);
        }
        
        public void StandbyGuestAsync(ManagedObjectReference _this, object userState) {
            // Caches the delegate so that repeated StandbyGuestAsync calls share one instance.
            if ((this.StandbyGuestOperationCompleted == null)) {
                this.StandbyGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStandbyGuestOperationCompleted);
            }
            this.InvokeAsync("StandbyGuest", new object[] {
                        _this}, this.StandbyGuestOperationCompleted, userState);
        }
        
        private void OnStandbyGuestOperationCompleted(object arg) {
            if ((this.StandbyGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // An error or cancellation is visible only to subscribers, through Error and
                // Cancelled.
                this.StandbyGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnswerVM(ManagedObjectReference _this, string questionId, string answerChoice) {
            // questionId and answerChoice are sent unchanged in that order after _this. This
            // method checks neither one, so an empty or unknown value goes to the service, and any
            // rejection comes back as a thrown fault.
            this.Invoke("AnswerVM", new object[] {
                        _this,
                        questionId,
                        answerChoice});
        }
        
        public System.IAsyncResult BeginAnswerVM(ManagedObjectReference _this, string questionId, string answerChoice, System.AsyncCallback callback, object asyncState) {
            // The three arguments keep the same positional order as in the blocking form.
            return this.BeginInvoke("AnswerVM", new object[] {
                        _this,
                        questionId,
                        answerChoice}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault raised for the answer submitted through BeginAnswerVM.
        /// </summary>
        public void EndAnswerVM(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AnswerVMAsync(ManagedObjectReference _this, string questionId, string answerChoice) {
            this.AnswerVMAsync(_this, questionId, answerChoice, null);
        }
        
        public void AnswerVMAsync(ManagedObjectReference _this, string questionId, string answerChoice, object userState) {
            // Builds the shared completion delegate the first time an answer is sent
            // asynchronously.
            if ((this.AnswerVMOperationCompleted == null)) {
                this.AnswerVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnswerVMOperationCompleted);
            }
            this.InvokeAsync("AnswerVM", new object[] {
                        _this,
                        questionId,
                        answerChoice}, this.AnswerVMOperationCompleted, userState);
        }
        
        private void OnAnswerVMOperationCompleted(object arg) {
            if ((this.AnswerVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The void result means subscribers see only Error, Cancelled and UserState.
                this.AnswerVMCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CustomizeVM_Task(ManagedObjectReference _this, CustomizationSpec spec) {
            // spec is serialised as a child element after _this. A null spec is still placed in
            // the array, and the service decides how to treat it.
            object[] results = this.Invoke("CustomizeVM_Task", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCustomizeVM_Task(ManagedObjectReference _this, CustomizationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking customize call. Collect the returned reference with
            // EndCustomizeVM_Task.
            return this.BeginInvoke("CustomizeVM_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCustomizeVM_Task(System.IAsyncResult asyncResult) {
            // Any fault from the customize request surfaces here when the caller ends it.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CustomizeVM_TaskAsync(ManagedObjectReference _this, CustomizationSpec spec) {
            this.CustomizeVM_TaskAsync(_this, spec, null);
        }
        
        public void CustomizeVM_TaskAsync(ManagedObjectReference _this, CustomizationSpec spec, object userState) {
            // Lazily creates and caches the delegate used by every CustomizeVM_TaskAsync call.
            if ((this.CustomizeVM_TaskOperationCompleted == null)) {
                this.CustomizeVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomizeVM_TaskOperationCompleted);
            }
            this.InvokeAsync("CustomizeVM_Task", new object[] {
                        _this,
                        spec}, this.CustomizeVM_TaskOperationCompleted, userState);
        }
        
        private void OnCustomizeVM_TaskOperationCompleted(object arg) {
            if ((this.CustomizeVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array together with the error and
                // cancellation flags.
                this.CustomizeVM_TaskCompleted(this, new CustomizeVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckCustomizationSpec(ManagedObjectReference _this, CustomizationSpec spec) {
            // Void operation: a successful return means the service raised no fault for this spec,
            // and any objection arrives as a thrown SOAP exception.
            this.Invoke("CheckCustomizationSpec", new object[] {
                        _this,
                        spec});
        }
        
        public System.IAsyncResult BeginCheckCustomizationSpec(ManagedObjectReference _this, CustomizationSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckCustomizationSpec", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this to surface any fault that the service raised for the spec passed to
        /// BeginCheckCustomizationSpec.
        /// </summary>
        public void EndCheckCustomizationSpec(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CheckCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpec spec) {
            this.CheckCustomizationSpecAsync(_this, spec, null);
        }
        
        public void CheckCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpec spec, object userState) {
            // The delegate is built once and then shared by all check calls on this proxy.
            if ((this.CheckCustomizationSpecOperationCompleted == null)) {
                this.CheckCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCustomizationSpecOperationCompleted);
            }
            this.InvokeAsync("CheckCustomizationSpec", new object[] {
                        _this,
                        spec}, this.CheckCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnCheckCustomizationSpecOperationCompleted(object arg) {
            if ((this.CheckCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers learn about rejection only through Error, because no result is
                // returned.
                this.CheckCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// stateSpecified carries XmlIgnore, so it is never sent as an element. Following the
        /// XmlSerializer "Specified" convention, it decides whether the state element is written at
        /// all. priority has no such flag and is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MigrateVM_Task(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stateSpecified) {
            // Example: with stateSpecified false, the request holds _this, pool, host and priority
            // only, and whatever value state has is left out. With stateSpecified true, the state
            // element is added after priority.
            object[] results = this.Invoke("MigrateVM_Task", new object[] {
                        _this,
                        pool,
                        host,
                        priority,
                        state,
                        stateSpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginMigrateVM_Task(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified, System.AsyncCallback callback, object asyncState) {
            // The Begin form uses the serialisation mapping of MigrateVM_Task, so stateSpecified
            // controls whether state is written here too, even without its own XmlIgnore
            // attribute.
            return this.BeginInvoke("MigrateVM_Task", new object[] {
                        _this,
                        pool,
                        host,
                        priority,
                        state,
                        stateSpecified}, callback, asyncState);
        }
        
        public ManagedObjectReference EndMigrateVM_Task(System.IAsyncResult asyncResult) {
            // Any error from the migrate request started by BeginMigrateVM_Task is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void MigrateVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified) {
            this.MigrateVM_TaskAsync(_this, pool, host, priority, state, stateSpecified, null);
        }
        
        public void MigrateVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified, object userState) {
            // Caches the completion delegate on the first MigrateVM_TaskAsync call.
            if ((this.MigrateVM_TaskOperationCompleted == null)) {
                this.MigrateVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMigrateVM_TaskOperationCompleted);
            }
            // All six values go through in signature order, and stateSpecified again decides
            // whether state reaches the wire.
            this.InvokeAsync("MigrateVM_Task", new object[] {
                        _this,
                        pool,
                        host,
                        priority,
                        state,
                        stateSpecified}, this.MigrateVM_TaskOperationCompleted, userState);
        }
        
        private void OnMigrateVM_TaskOperationCompleted(object arg) {
            if ((this.MigrateVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion data into the typed event args for subscribers.
                this.MigrateVM_TaskCompleted(this, new MigrateVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RelocateVM_Task(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, VirtualMachineMovePriority priority, [System.Xml.Serialization.XmlIgnoreAttribute()] bool prioritySpecified) {
            // prioritySpecified works like stateSpecified in MigrateVM_Task. For example, false
            // sends only _this and spec whatever priority holds, while true also writes the
            // priority element.
            object[] results = this.Invoke("RelocateVM_Task", new object[] {
                        _this,
                        spec,
                        priority,
                        prioritySpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginRelocateVM_Task(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, VirtualMachineMovePriority priority, bool prioritySpecified, System.AsyncCallback callback, object asyncState) {
            // The optional priority element obeys prioritySpecified in this non-blocking form as
            // well.
            return this.BeginInvoke("RelocateVM_Task", new object[] {
                        _this,
                        spec,
                        priority,
                        prioritySpecified}, callback, asyncState);
        }
        
        public ManagedObjectReference EndRelocateVM_Task(System.IAsyncResult asyncResult) {
            // Rethrows failures from the relocate request and otherwise returns element 0 of its
            // results.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void RelocateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, VirtualMachineMovePriority priority, bool prioritySpecified) {
            this.RelocateVM_TaskAsync(_this, spec, priority, prioritySpecified, null);
        }
        
        public void RelocateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, VirtualMachineMovePriority priority, bool prioritySpecified, object userState) {
            // The delegate is built once and reused by every RelocateVM_TaskAsync call.
            if ((this.RelocateVM_TaskOperationCompleted == null)) {
                this.RelocateVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelocateVM_TaskOperationCompleted);
            }
            this.InvokeAsync("RelocateVM_Task", new object[] {
                        _this,
                        spec,
                        priority,
                        prioritySpecified}, this.RelocateVM_TaskOperationCompleted, userState);
        }
        
        private void OnRelocateVM_TaskOperationCompleted(object arg) {
            if ((this.RelocateVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no subscriber, the relocate outcome is dropped without notice.
                this.RelocateVM_TaskCompleted(this, new RelocateVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CloneVM_Task(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec) {
            // Four positional arguments, in the order _this, folder, name, spec. Reordering the
            // array without reordering the signature would put values into the wrong elements.
            object[] results = this.Invoke("CloneVM_Task", new object[] {
                        _this,
                        folder,
                        name,
                        spec});
            // A missing returnval element gives a null reference here.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCloneVM_Task(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking clone request. Collect the outcome with EndCloneVM_Task using the
            // returned IAsyncResult.
            return this.BeginInvoke("CloneVM_Task", new object[] {
                        _this,
                        folder,
                        name,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCloneVM_Task(System.IAsyncResult asyncResult) {
            // Any fault raised for the clone request is rethrown here when it is ended.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CloneVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec) {
            // Hands the same four arguments plus a null userState to the overload that accepts a
            // state object.
            this.CloneVM_TaskAsync(_this, folder, name, spec, null);
        }
    }
}
#pragma warning restore 1591
