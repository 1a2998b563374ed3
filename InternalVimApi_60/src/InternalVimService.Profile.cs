/*
 * Client-side SOAP proxy methods for profile, option and compliance operations, added to the
 * partial InternalVimService class, which derives from SoapHttpClientProtocol. Each remote
 * operation has a blocking form that goes through Invoke, a Begin/End pair built on IAsyncResult,
 * and an event-based XxxAsync form. The event-based form sends completion through a
 * SendOrPostCallback field, created on first use, to a private OnXxxOperationCompleted method,
 * which raises a handler field if one is set. Every call puts the target ManagedObjectReference
 * first and the remaining arguments after it in declared order in an object array. Results come
 * back as element zero of the returned array. The callback and handler fields are per-instance
 * state, so all calls made on one proxy object share them.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is the SOAPAction sent with the request. Literal use with
        /// Wrapped style makes XmlSerializer wrap the arguments in one element named after the
        /// operation, in the urn:internalvim25 namespace, with one child element per parameter. A
        /// parameter with no XmlElementAttribute takes its C# name as its element name, so renaming
        /// a parameter such as _this changes the message on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UndoStep(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault) {
            // Invoke finds this method's SOAP metadata by the name string, so the string has to
            // match the C# method name exactly. The array order has to match the parameter order,
            // because values are bound to elements by position. A SOAP fault from the server is
            // thrown to the caller as an exception. Nothing is returned on success.
            this.Invoke("UndoStep", new object[] {
                        _this,
                        ctxt,
                        fault});
        }
        
        /// <summary>
        /// Starts the same UndoStep request without blocking. The callback runs when the request
        /// finishes and receives asyncState through the IAsyncResult. The returned IAsyncResult
        /// must be passed to EndUndoStep to finish the call.
        /// </summary>
        public System.IAsyncResult BeginUndoStep(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UndoStep", new object[] {
                        _this,
                        ctxt,
                        fault}, callback, asyncState);
        }
        
        public void EndUndoStep(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request if it is still running, then rethrows any fault or
            // transport error. Calling it for a void operation is therefore still needed to find
            // out whether the call succeeded.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completion arguments carry no
        /// caller token.
        /// </summary>
        public void UndoStepAsync(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault) {
            this.UndoStepAsync(_this, ctxt, fault, null);
        }
        
        /// <summary>
        /// userState comes back to the caller in the completion event's arguments. The same value
        /// identifies the call to CancelAsync, so concurrent calls that need to be told apart or
        /// cancelled should each pass a distinct object.
        /// </summary>
        public void UndoStepAsync(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault, object userState) {
            // The callback delegate is built on the first event-based call and reused for every
            // later call on this instance, so one delegate serves all concurrent UndoStep
            // operations.
            if ((this.UndoStepOperationCompleted == null)) {
                this.UndoStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUndoStepOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context. On a UI thread the
            // completion callback is posted back to that thread, not run on a pool thread.
            this.InvokeAsync("UndoStep", new object[] {
                        _this,
                        ctxt,
                        fault}, this.UndoStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when an UndoStepAsync call finishes, and turns the
        /// protocol's completion arguments into the public event arguments.
        /// </summary>
        private void OnUndoStepOperationCompleted(object arg) {
            // With no handler set, the completion is dropped, including any Error, so a failed
            // event-based call goes unnoticed.
            if ((this.undoStepCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that InvokeAsync hands to
                // its callback, so this cast matches what the library delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UndoStep returns nothing, so only Error, Cancelled and UserState are passed on.
                // invokeArgs.Results is not used.
                this.undoStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same SOAPAction and wrapping rules as UndoStep. Only the wrapper element name changes,
        /// and it comes from the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinalizeStep(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault) {
            // The arguments are the same three as UndoStep, in the same order: target reference,
            // context, then fault.
            this.Invoke("FinalizeStep", new object[] {
                        _this,
                        ctxt,
                        fault});
        }
        
        /// <summary>
        /// Pair with EndFinalizeStep. Without the End call, a failure of the request is not seen.
        /// </summary>
        public System.IAsyncResult BeginFinalizeStep(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinalizeStep", new object[] {
                        _this,
                        ctxt,
                        fault}, callback, asyncState);
        }
        
        public void EndFinalizeStep(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised during the request. It returns nothing on success.
            this.EndInvoke(asyncResult);
        }
        
        public void FinalizeStepAsync(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault) {
            this.FinalizeStepAsync(_this, ctxt, fault, null);
        }
        
        /// <summary>
        /// Shares the same userState rules as the other event-based calls. Completion reaches
        /// OnFinalizeStepOperationCompleted through the lazily created callback.
        /// </summary>
        public void FinalizeStepAsync(ManagedObjectReference _this, Context ctxt, LocalizedMethodFault fault, object userState) {
            if ((this.FinalizeStepOperationCompleted == null)) {
                this.FinalizeStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinalizeStepOperationCompleted);
            }
            this.InvokeAsync("FinalizeStep", new object[] {
                        _this,
                        ctxt,
                        fault}, this.FinalizeStepOperationCompleted, userState);
        }
        
        private void OnFinalizeStepOperationCompleted(object arg) {
            // finalizeStepCompleted is read at completion time, not at call time, so a handler
            // attached after the call starts still receives the result.
            if ((this.finalizeStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so plain AsyncCompletedEventArgs are used and no result data is
                // carried.
                this.finalizeStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute maps the response child element named returnval onto the method's
        /// return value. Without it the deserializer would look for an element named after the
        /// method's result instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OptionValue[] QueryOptions(ManagedObjectReference _this, string name) {
            // The name argument is sent as a single string element, so this form queries by one
            // name string per call.
            object[] results = this.Invoke("QueryOptions", new object[] {
                        _this,
                        name});
            // The response holds one returnval sequence, so element zero holds the deserialized
            // OptionValue array, and the cast only reinterprets the object.
            return ((OptionValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryOptions(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryOptions", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke returns the same result array shape as Invoke. Element zero is taken and cast
        /// the same way as in the blocking form.
        /// </summary>
        public OptionValue[] EndQueryOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OptionValue[])(results[0]));
        }
        
        public void QueryOptionsAsync(ManagedObjectReference _this, string name) {
            this.QueryOptionsAsync(_this, name, null);
        }
        
        /// <summary>
        /// Follows the shared event-based pattern. The result reaches subscribers through
        /// QueryOptionsCompletedEventArgs, not a return value.
        /// </summary>
        public void QueryOptionsAsync(ManagedObjectReference _this, string name, object userState) {
            if ((this.QueryOptionsOperationCompleted == null)) {
                this.QueryOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryOptionsOperationCompleted);
            }
            this.InvokeAsync("QueryOptions", new object[] {
                        _this,
                        name}, this.QueryOptionsOperationCompleted, userState);
        }
        
        private void OnQueryOptionsOperationCompleted(object arg) {
            if ((this.queryOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, Results is passed along so the event arguments can
                // expose the OptionValue array. Reading it after a failure or cancellation is
                // expected to rethrow through the usual AsyncCompletedEventArgs checks.
                this.queryOptionsCompleted(this, new QueryOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlElementAttribute on the array parameter serializes each OptionValue as its own
        /// repeated changedValue element with no wrapping array element. For example, an array of
        /// two values produces two sibling changedValue elements after _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOptions(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("changedValue")] OptionValue[] changedValue) {
            // The whole array is sent in a single request. The call has no return value, so
            // success is signalled only by the absence of an exception.
            this.Invoke("UpdateOptions", new object[] {
                        _this,
                        changedValue});
        }
        
        /// <summary>
        /// The asynchronous form passes the same array without element attributes on its parameter.
        /// Serialization still follows the attributes declared on the synchronous UpdateOptions
        /// method, because both forms look up metadata by the operation name.
        /// </summary>
        public System.IAsyncResult BeginUpdateOptions(ManagedObjectReference _this, OptionValue[] changedValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOptions", new object[] {
                        _this,
                        changedValue}, callback, asyncState);
        }
        
        public void EndUpdateOptions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateOptionsAsync(ManagedObjectReference _this, OptionValue[] changedValue) {
            this.UpdateOptionsAsync(_this, changedValue, null);
        }
        
        /// <summary>
        /// Completion goes through OnUpdateOptionsOperationCompleted. Errors show up only in the
        /// event's Error property.
        /// </summary>
        public void UpdateOptionsAsync(ManagedObjectReference _this, OptionValue[] changedValue, object userState) {
            if ((this.UpdateOptionsOperationCompleted == null)) {
                this.UpdateOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOptionsOperationCompleted);
            }
            this.InvokeAsync("UpdateOptions", new object[] {
                        _this,
                        changedValue}, this.UpdateOptionsOperationCompleted, userState);
        }
        
        private void OnUpdateOptionsOperationCompleted(object arg) {
            if ((this.updateOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateOptionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both array parameters are sent as repeated profile and entity elements, in that order.
        /// The operation gives back a ManagedObjectReference in returnval, not compliance results
        /// themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckCompliance_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("profile")] ManagedObjectReference[] profile, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // Three arguments are packed positionally. Swapping profile and entity here would send
            // each list under the other's element name.
            object[] results = this.Invoke("CheckCompliance_Task", new object[] {
                        _this,
                        profile,
                        entity});
            // Element zero is the returned object reference. The cast fails only if the
            // deserializer produced a different type for returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckCompliance_Task(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckCompliance_Task", new object[] {
                        _this,
                        profile,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginCheckCompliance_Task call and yields the same reference the blocking form
        /// returns.
        /// </summary>
        public ManagedObjectReference EndCheckCompliance_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CheckCompliance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity) {
            this.CheckCompliance_TaskAsync(_this, profile, entity, null);
        }
        
        /// <summary>
        /// The event-based form of CheckCompliance_Task. Its completion is delivered through the
        /// akd handler field.
        /// </summary>
        public void CheckCompliance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, object userState) {
            if ((this.CheckCompliance_TaskOperationCompleted == null)) {
                this.CheckCompliance_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCompliance_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckCompliance_Task", new object[] {
                        _this,
                        profile,
                        entity}, this.CheckCompliance_TaskOperationCompleted, userState);
        }
        
        private void OnCheckCompliance_TaskOperationCompleted(object arg) {
            // akd is the handler field for this operation. When it is null the completed result,
            // including any reference or error, is discarded.
            if ((this.akd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is wrapped in CheckCompliance_TaskCompletedEventArgs so subscribers can
                // read the returned reference along with Error and Cancelled.
                this.akd(this, new CheckCompliance_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same profile and entity arrays as CheckCompliance_Task, serialized as repeated
        /// elements. The return is a ComplianceResult array, not a reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ComplianceResult[] QueryComplianceStatus(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("profile")] ManagedObjectReference[] profile, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // Argument order is target, profile list, then entity list, matching the parameter
            // order the SOAP metadata expects.
            object[] results = this.Invoke("QueryComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity});
            // The returnval sequence deserializes into a single ComplianceResult array held at
            // element zero.
            return ((ComplianceResult[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryComplianceStatus(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Mirrors the blocking form. The result array is taken from element zero of EndInvoke's
        /// output.
        /// </summary>
        public ComplianceResult[] EndQueryComplianceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ComplianceResult[])(results[0]));
        }
        
        public void QueryComplianceStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity) {
            this.QueryComplianceStatusAsync(_this, profile, entity, null);
        }
        
        public void QueryComplianceStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, object userState) {
            if ((this.QueryComplianceStatusOperationCompleted == null)) {
                this.QueryComplianceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryComplianceStatusOperationCompleted);
            }
            this.InvokeAsync("QueryComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity}, this.QueryComplianceStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the ComplianceResult array to subscribers through
        /// QueryComplianceStatusCompletedEventArgs, only when queryComplianceStatusCompleted is
        /// set.
        /// </summary>
        private void OnQueryComplianceStatusOperationCompleted(object arg) {
            if ((this.queryComplianceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryComplianceStatusCompleted(this, new QueryComplianceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as QueryComplianceStatus, but nothing is returned, so callers learn
        /// of failure only through an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearComplianceStatus(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("profile")] ManagedObjectReference[] profile, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // Both arrays are sent as given. Their contents are not checked or filtered on the
            // client before sending.
            this.Invoke("ClearComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity});
        }
        
        public System.IAsyncResult BeginClearComplianceStatus(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed to see failures of the asynchronous ClearComplianceStatus call, since there is no
        /// return value to check.
        /// </summary>
        public void EndClearComplianceStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ClearComplianceStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity) {
            this.ClearComplianceStatusAsync(_this, profile, entity, null);
        }
        
        public void ClearComplianceStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, object userState) {
            if ((this.ClearComplianceStatusOperationCompleted == null)) {
                this.ClearComplianceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearComplianceStatusOperationCompleted);
            }
            this.InvokeAsync("ClearComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity}, this.ClearComplianceStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation. Only error, cancellation and user state reach
        /// clearComplianceStatusCompleted subscribers.
        /// </summary>
        private void OnClearComplianceStatusOperationCompleted(object arg) {
            if ((this.clearComplianceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearComplianceStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The expressionName array comes before the single profile reference. Each name becomes
        /// its own expressionName element, while profile is sent as one element named after the
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileExpressionMetadata[] QueryExpressionMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("expressionName")] string[] expressionName, ManagedObjectReference profile) {
            // The array order here is target, names, profile. The string array is placed before
            // the profile reference to match the signature.
            object[] results = this.Invoke("QueryExpressionMetadata", new object[] {
                        _this,
                        expressionName,
                        profile});
            // Element zero holds the ProfileExpressionMetadata array deserialized from the
            // returnval elements.
            return ((ProfileExpressionMetadata[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryExpressionMetadata(ManagedObjectReference _this, string[] expressionName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryExpressionMetadata", new object[] {
                        _this,
                        expressionName,
                        profile}, callback, asyncState);
        }
        
        /// <summary>
        /// Same extraction as the blocking form, applied to the array EndInvoke returns.
        /// </summary>
        public ProfileExpressionMetadata[] EndQueryExpressionMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileExpressionMetadata[])(results[0]));
        }
        
        public void QueryExpressionMetadataAsync(ManagedObjectReference _this, string[] expressionName, ManagedObjectReference profile) {
            this.QueryExpressionMetadataAsync(_this, expressionName, profile, null);
        }
        
        /// <summary>
        /// Completion reaches OnQueryExpressionMetadataOperationCompleted, which wraps the results
        /// in QueryExpressionMetadataCompletedEventArgs.
        /// </summary>
        public void QueryExpressionMetadataAsync(ManagedObjectReference _this, string[] expressionName, ManagedObjectReference profile, object userState) {
            if ((this.QueryExpressionMetadataOperationCompleted == null)) {
                this.QueryExpressionMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryExpressionMetadataOperationCompleted);
            }
            this.InvokeAsync("QueryExpressionMetadata", new object[] {
                        _this,
                        expressionName,
                        profile}, this.QueryExpressionMetadataOperationCompleted, userState);
        }
        
        private void OnQueryExpressionMetadataOperationCompleted(object arg) {
            if ((this.queryExpressionMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read the metadata array from the event
                // arguments.
                this.queryExpressionMetadataCompleted(this, new QueryExpressionMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only argument is the target reference. The response's returnval element deserializes
        /// into one ProfileDescription object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileDescription RetrieveDescription(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveDescription", new object[] {
                        _this});
            // A single object, not an array, is expected at element zero.
            return ((ProfileDescription)(results[0]));
        }
        
        public System.IAsyncResult BeginRetrieveDescription(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveDescription", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProfileDescription produced by a BeginRetrieveDescription call.
        /// </summary>
        public ProfileDescription EndRetrieveDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDescription)(results[0]));
        }
        
        public void RetrieveDescriptionAsync(ManagedObjectReference _this) {
            this.RetrieveDescriptionAsync(_this, null);
        }
        
        public void RetrieveDescriptionAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveDescriptionOperationCompleted == null)) {
                this.RetrieveDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDescriptionOperationCompleted);
            }
            this.InvokeAsync("RetrieveDescription", new object[] {
                        _this}, this.RetrieveDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the description to retrieveDescriptionCompleted subscribers through
        /// RetrieveDescriptionCompletedEventArgs.
        /// </summary>
        private void OnRetrieveDescriptionOperationCompleted(object arg) {
            if ((this.retrieveDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveDescriptionCompleted(this, new RetrieveDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the target reference and returns nothing, so an exception is the only sign of
        /// failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyProfile(ManagedObjectReference _this) {
            this.Invoke("DestroyProfile", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Pair with EndDestroyProfile to see whether the destroy request failed.
        /// </summary>
        public System.IAsyncResult BeginDestroyProfile(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyProfile", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndDestroyProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DestroyProfileAsync(ManagedObjectReference _this) {
            this.DestroyProfileAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based form. Completion reaches destroyProfileCompleted through
        /// OnDestroyProfileOperationCompleted.
        /// </summary>
        public void DestroyProfileAsync(ManagedObjectReference _this, object userState) {
            if ((this.DestroyProfileOperationCompleted == null)) {
                this.DestroyProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyProfileOperationCompleted);
            }
            this.InvokeAsync("DestroyProfile", new object[] {
                        _this}, this.DestroyProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so plain AsyncCompletedEventArgs are raised when destroyProfileCompleted
        /// has a subscriber.
        /// </summary>
        private void OnDestroyProfileOperationCompleted(object arg) {
            if ((this.destroyProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.destroyProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The entity list is sent as repeated entity elements after the target reference. An empty
        /// array produces no entity elements at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssociateProfile(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // The result is ignored because the operation is void. Server-side faults surface as
            // exceptions.
            this.Invoke("AssociateProfile", new object[] {
                        _this,
                        entity});
        }
        
        public System.IAsyncResult BeginAssociateProfile(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssociateProfile", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        public void EndAssociateProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AssociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.AssociateProfileAsync(_this, entity, null);
        }
        
        /// <summary>
        /// Shares the lazily created AssociateProfileOperationCompleted callback across all
        /// concurrent AssociateProfileAsync calls on this instance.
        /// </summary>
        public void AssociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            if ((this.AssociateProfileOperationCompleted == null)) {
                this.AssociateProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociateProfileOperationCompleted);
            }
            this.InvokeAsync("AssociateProfile", new object[] {
                        _this,
                        entity}, this.AssociateProfileOperationCompleted, userState);
        }
        
        private void OnAssociateProfileOperationCompleted(object arg) {
            if ((this.associateProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.associateProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors AssociateProfile in message shape: the target reference followed by repeated
        /// entity elements. Only the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DissociateProfile(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // The entity array is sent as given. Nothing on the client compares it with any
            // earlier AssociateProfile call.
            this.Invoke("DissociateProfile", new object[] {
                        _this,
                        entity});
        }
        
        public System.IAsyncResult BeginDissociateProfile(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DissociateProfile", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        public void EndDissociateProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DissociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.DissociateProfileAsync(_this, entity, null);
        }
        
        /// <summary>
        /// Completion is routed to dissociateProfileCompleted through
        /// OnDissociateProfileOperationCompleted.
        /// </summary>
        public void DissociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            if ((this.DissociateProfileOperationCompleted == null)) {
                this.DissociateProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDissociateProfileOperationCompleted);
            }
            this.InvokeAsync("DissociateProfile", new object[] {
                        _this,
                        entity}, this.DissociateProfileOperationCompleted, userState);
        }
        
        private void OnDissociateProfileOperationCompleted(object arg) {
            if ((this.dissociateProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dissociateProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike CheckCompliance_Task, this form sends no profile list, only the target and the
        /// entity array. It returns a ManagedObjectReference from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckProfileCompliance_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // Two arguments are packed: target reference, then entity array.
            object[] results = this.Invoke("CheckProfileCompliance_Task", new object[] {
                        _this,
                        entity});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckProfileCompliance_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckProfileCompliance_Task", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same reference the blocking CheckProfileCompliance_Task yields.
        /// </summary>
        public ManagedObjectReference EndCheckProfileCompliance_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CheckProfileCompliance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.CheckProfileCompliance_TaskAsync(_this, entity, null);
        }
        
        /// <summary>
        /// Event-based form. Its completion is delivered to the akl handler field.
        /// </summary>
        public void CheckProfileCompliance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            if ((this.CheckProfileCompliance_TaskOperationCompleted == null)) {
                this.CheckProfileCompliance_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckProfileCompliance_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckProfileCompliance_Task", new object[] {
                        _this,
                        entity}, this.CheckProfileCompliance_TaskOperationCompleted, userState);
        }
        
        private void OnCheckProfileCompliance_TaskOperationCompleted(object arg) {
            // akl is the handler field for this operation. When it is null the returned reference
            // and any error are dropped.
            if ((this.akl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is wrapped in CheckProfileCompliance_TaskCompletedEventArgs so
                // subscribers can read the returned reference.
                this.akl(this, new CheckProfileCompliance_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returnval element deserializes into a single string, so the exported content arrives
        /// as one text value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string ExportProfile(ManagedObjectReference _this) {
            object[] results = this.Invoke("ExportProfile", new object[] {
                        _this});
            // Casting with (string) accepts null, so an absent returnval gives null rather than an
            // exception.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginExportProfile(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportProfile", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the exported string from element zero of EndInvoke's result, the same way the
        /// blocking form does.
        /// </summary>
        public string EndExportProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards to the userState overload with null, as the other
        /// event-based overloads do.
        /// </summary>
        public void ExportProfileAsync(ManagedObjectReference _this) {
            this.ExportProfileAsync(_this, null);
        }
    }
}
