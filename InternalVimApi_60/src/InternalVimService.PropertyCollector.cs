#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the event-based WaitForUpdatesEx call. InvokeAsync hands over its
        /// result package as a plain object, so the handler casts it back to
        /// InvokeCompletedEventArgs and rewraps it in the operation's own event-args type before
        /// raising the event.
        /// </summary>
        private void OnWaitForUpdatesExOperationCompleted(object arg) {
            // With no subscriber, the whole outcome is discarded here, including any Error, and
            // nothing else reports it.
            if ((this.WaitForUpdatesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. UserState is
                // what lets a subscriber tell overlapping calls apart, because every call of this
                // operation raises this one event.
                this.WaitForUpdatesExCompleted(this, new WaitForUpdatesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. The SOAPAction is urn:internalvim25/6.0, and Wrapped style places _this,
        /// specSet and options inside a single RetrievePropertiesEx element in urn:internalvim25.
        /// The response's returnval element becomes the return value. Because specSet carries
        /// XmlElement, an array of three filter specs is written as three sibling specSet elements
        /// with no enclosing array element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public RetrieveResult RetrievePropertiesEx(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("specSet")] PropertyFilterSpec[] specSet, RetrieveOptions options) {
            // Invoke looks up this attributed method by its operation name, serializes the
            // arguments in array order, and blocks until the response arrives or a SoapException
            // or transport error is thrown. The array order must therefore match the parameter
            // order of the signature.
            object[] results = this.Invoke("RetrievePropertiesEx", new object[] {
                        _this,
                        specSet,
                        options});
            // results[0] holds the deserialized returnval. This cast is the only typing step, so
            // EndRetrievePropertiesEx must use the same type.
            return ((RetrieveResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndRetrievePropertiesEx. The callback runs when the response is ready, and asyncState
        /// is exposed as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginRetrievePropertiesEx(ManagedObjectReference _this, PropertyFilterSpec[] specSet, RetrieveOptions options, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds the SOAP metadata through the operation name, so this Begin/End
            // pair needs no attributes of its own.
            return this.BeginInvoke("RetrievePropertiesEx", new object[] {
                        _this,
                        specSet,
                        options}, callback, asyncState);
        }
        
        public RetrieveResult EndRetrievePropertiesEx(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running, and any server fault or transport
            // error is thrown here rather than from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((RetrieveResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so the completed event gets no
        /// caller state to match the call against.
        /// </summary>
        public void RetrievePropertiesExAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet, RetrieveOptions options) {
            this.RetrievePropertiesExAsync(_this, specSet, options, null);
        }
        
        /// <summary>
        /// Event-based form. It returns immediately, and the result later arrives through
        /// RetrievePropertiesExCompleted rather than as a return value.
        /// </summary>
        public void RetrievePropertiesExAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet, RetrieveOptions options, object userState) {
            // The delegate is created once per client instance and cached in this field, so
            // repeated Async calls reuse a single callback object.
            if ((this.RetrievePropertiesExOperationCompleted == null)) {
                this.RetrievePropertiesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrievePropertiesExOperationCompleted);
            }
            // The cached callback runs when this request finishes, whether it succeeds, fails or
            // is cancelled. The userState given here comes back in the completed event.
            this.InvokeAsync("RetrievePropertiesEx", new object[] {
                        _this,
                        specSet,
                        options}, this.RetrievePropertiesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based RetrievePropertiesEx call finishes. It rebuilds the base
        /// completion data as RetrievePropertiesExCompletedEventArgs so subscribers receive the
        /// RetrieveResult in typed form.
        /// </summary>
        private void OnRetrievePropertiesExOperationCompleted(object arg) {
            // Skipping the raise when there are no subscribers avoids invoking a null delegate. As
            // a result, an error from an unobserved call goes unreported.
            if ((this.RetrievePropertiesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrievePropertiesExCompleted(this, new RetrievePropertiesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the target reference and a string token. The proxy holds no token between
        /// calls, so the caller has to supply and track it across successive calls. The result type
        /// is the same RetrieveResult that RetrievePropertiesEx returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public RetrieveResult ContinueRetrievePropertiesEx(ManagedObjectReference _this, string token) {
            // The token is sent exactly as given. An empty or null string is not checked locally
            // and reaches the serializer as it is.
            object[] results = this.Invoke("ContinueRetrievePropertiesEx", new object[] {
                        _this,
                        token});
            return ((RetrieveResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same continuation call. It must be paired with
        /// EndContinueRetrievePropertiesEx on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginContinueRetrievePropertiesEx(ManagedObjectReference _this, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContinueRetrievePropertiesEx", new object[] {
                        _this,
                        token}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, and throws any fault from the continuation call.
        /// </summary>
        public RetrieveResult EndContinueRetrievePropertiesEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RetrieveResult)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void ContinueRetrievePropertiesExAsync(ManagedObjectReference _this, string token) {
            this.ContinueRetrievePropertiesExAsync(_this, token, null);
        }
        
        /// <summary>
        /// The callback field is specific to this operation, so its completions never mix with
        /// those of RetrievePropertiesEx.
        /// </summary>
        public void ContinueRetrievePropertiesExAsync(ManagedObjectReference _this, string token, object userState) {
            if ((this.ContinueRetrievePropertiesExOperationCompleted == null)) {
                this.ContinueRetrievePropertiesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContinueRetrievePropertiesExOperationCompleted);
            }
            this.InvokeAsync("ContinueRetrievePropertiesEx", new object[] {
                        _this,
                        token}, this.ContinueRetrievePropertiesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished continuation call as
        /// ContinueRetrievePropertiesExCompletedEventArgs, carrying Results so subscribers get the
        /// RetrieveResult.
        /// </summary>
        private void OnContinueRetrievePropertiesExOperationCompleted(object arg) {
            if ((this.ContinueRetrievePropertiesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContinueRetrievePropertiesExCompleted(this, new ContinueRetrievePropertiesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with no returnval attribute. Invoke's result array is ignored, so the
        /// call's outcome is known only from whether it throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelRetrievePropertiesEx(ManagedObjectReference _this, string token) {
            this.Invoke("CancelRetrievePropertiesEx", new object[] {
                        _this,
                        token});
        }
        
        /// <summary>
        /// Starts the cancel request asynchronously. The token must be the same one the caller
        /// tracks for the retrieval it wants to cancel.
        /// </summary>
        public System.IAsyncResult BeginCancelRetrievePropertiesEx(ManagedObjectReference _this, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelRetrievePropertiesEx", new object[] {
                        _this,
                        token}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called even though nothing is returned, because this is where a fault from
        /// the cancel request is thrown.
        /// </summary>
        public void EndCancelRetrievePropertiesEx(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void CancelRetrievePropertiesExAsync(ManagedObjectReference _this, string token) {
            this.CancelRetrievePropertiesExAsync(_this, token, null);
        }
        
        /// <summary>
        /// Event-based cancel. It uses its own cached callback field so its completions stay
        /// separate from the other operations.
        /// </summary>
        public void CancelRetrievePropertiesExAsync(ManagedObjectReference _this, string token, object userState) {
            if ((this.CancelRetrievePropertiesExOperationCompleted == null)) {
                this.CancelRetrievePropertiesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelRetrievePropertiesExOperationCompleted);
            }
            this.InvokeAsync("CancelRetrievePropertiesEx", new object[] {
                        _this,
                        token}, this.CancelRetrievePropertiesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelRetrievePropertiesExCompleted with the base AsyncCompletedEventArgs,
        /// because a void operation has no Results to carry.
        /// </summary>
        private void OnCancelRetrievePropertiesExOperationCompleted(object arg) {
            if ((this.CancelRetrievePropertiesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded. invokeArgs.Results is left
                // unused.
                this.CancelRetrievePropertiesExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the server for a new reference and returns it. Nothing in this class stores the
        /// returned ManagedObjectReference, so the caller must keep it for any later calls that
        /// name it as _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreatePropertyCollector(ManagedObjectReference _this) {
            // The single-element argument array still goes through the Wrapped style, producing a
            // CreatePropertyCollector element with one _this child.
            object[] results = this.Invoke("CreatePropertyCollector", new object[] {
                        _this});
            // results[0] is deserialized from returnval as a ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. EndCreatePropertyCollector returns the new reference.
        /// </summary>
        public System.IAsyncResult BeginCreatePropertyCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreatePropertyCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any server fault and otherwise returns the reference created by the call.
        /// </summary>
        public ManagedObjectReference EndCreatePropertyCollector(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void CreatePropertyCollectorAsync(ManagedObjectReference _this) {
            this.CreatePropertyCollectorAsync(_this, null);
        }
        
        /// <summary>
        /// The new reference reaches subscribers through CreatePropertyCollectorCompleted rather
        /// than as a return value.
        /// </summary>
        public void CreatePropertyCollectorAsync(ManagedObjectReference _this, object userState) {
            if ((this.CreatePropertyCollectorOperationCompleted == null)) {
                this.CreatePropertyCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePropertyCollectorOperationCompleted);
            }
            this.InvokeAsync("CreatePropertyCollector", new object[] {
                        _this}, this.CreatePropertyCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in CreatePropertyCollectorCompletedEventArgs so subscribers can read the
        /// returned reference in typed form.
        /// </summary>
        private void OnCreatePropertyCollectorOperationCompleted(object arg) {
            if ((this.CreatePropertyCollectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePropertyCollectorCompleted(this, new CreatePropertyCollectorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void call that sends only the reference to act on. There is no return value, so success
        /// is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyPropertyCollector(ManagedObjectReference _this) {
            this.Invoke("DestroyPropertyCollector", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Non-blocking start. It must be completed with EndDestroyPropertyCollector.
        /// </summary>
        public System.IAsyncResult BeginDestroyPropertyCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyPropertyCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but still throws any fault from the server.
        /// </summary>
        public void EndDestroyPropertyCollector(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void DestroyPropertyCollectorAsync(ManagedObjectReference _this) {
            this.DestroyPropertyCollectorAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based form, using its own cached callback field.
        /// </summary>
        public void DestroyPropertyCollectorAsync(ManagedObjectReference _this, object userState) {
            if ((this.DestroyPropertyCollectorOperationCompleted == null)) {
                this.DestroyPropertyCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyPropertyCollectorOperationCompleted);
            }
            this.InvokeAsync("DestroyPropertyCollector", new object[] {
                        _this}, this.DestroyPropertyCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation, so the plain AsyncCompletedEventArgs carries only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnDestroyPropertyCollectorOperationCompleted(object arg) {
            if ((this.DestroyPropertyCollectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DestroyPropertyCollectorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the calls above, the _this and filterSpec parameter elements are written in the
        /// urn:internalreflect namespace. The surrounding wrapper element stays in
        /// urn:internalvim25, taken from RequestNamespace. Changing either namespace changes the
        /// XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DynamicTypeMgrAllTypeInfo DynamicTypeMgrQueryTypeInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] DynamicTypeMgrFilterSpec filterSpec) {
            // The Begin and Async forms carry no namespace attributes of their own. They take this
            // method's metadata by name, so they send the same urn:internalreflect elements.
            object[] results = this.Invoke("DynamicTypeMgrQueryTypeInfo", new object[] {
                        _this,
                        filterSpec});
            // results[0] is the returnval element read back as DynamicTypeMgrAllTypeInfo.
            return ((DynamicTypeMgrAllTypeInfo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. It is completed by EndDynamicTypeMgrQueryTypeInfo.
        /// </summary>
        public System.IAsyncResult BeginDynamicTypeMgrQueryTypeInfo(ManagedObjectReference _this, DynamicTypeMgrFilterSpec filterSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DynamicTypeMgrQueryTypeInfo", new object[] {
                        _this,
                        filterSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, throws any fault, and casts the result the same way as
        /// the blocking form.
        /// </summary>
        public DynamicTypeMgrAllTypeInfo EndDynamicTypeMgrQueryTypeInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DynamicTypeMgrAllTypeInfo)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void DynamicTypeMgrQueryTypeInfoAsync(ManagedObjectReference _this, DynamicTypeMgrFilterSpec filterSpec) {
            this.DynamicTypeMgrQueryTypeInfoAsync(_this, filterSpec, null);
        }
        
        /// <summary>
        /// Event-based form. Its result arrives through DynamicTypeMgrQueryTypeInfoCompleted.
        /// </summary>
        public void DynamicTypeMgrQueryTypeInfoAsync(ManagedObjectReference _this, DynamicTypeMgrFilterSpec filterSpec, object userState) {
            if ((this.DynamicTypeMgrQueryTypeInfoOperationCompleted == null)) {
                this.DynamicTypeMgrQueryTypeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDynamicTypeMgrQueryTypeInfoOperationCompleted);
            }
            this.InvokeAsync("DynamicTypeMgrQueryTypeInfo", new object[] {
                        _this,
                        filterSpec}, this.DynamicTypeMgrQueryTypeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call as DynamicTypeMgrQueryTypeInfoCompletedEventArgs so the type
        /// info travels in typed form.
        /// </summary>
        private void OnDynamicTypeMgrQueryTypeInfoOperationCompleted(object arg) {
            if ((this.DynamicTypeMgrQueryTypeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DynamicTypeMgrQueryTypeInfoCompleted(this, new DynamicTypeMgrQueryTypeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same urn:internalreflect parameter namespaces as the type-info query, but
        /// returns an array. Each repeated returnval element in the response becomes one entry, so
        /// a reply with three returnval elements yields an array of length three.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DynamicTypeMgrMoInstance[] DynamicTypeMgrQueryMoInstances([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] DynamicTypeMgrFilterSpec filterSpec) {
            object[] results = this.Invoke("DynamicTypeMgrQueryMoInstances", new object[] {
                        _this,
                        filterSpec});
            // The cast is to the array type as a whole. The serializer has already built the array
            // from the repeated elements.
            return ((DynamicTypeMgrMoInstance[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. It must be paired with EndDynamicTypeMgrQueryMoInstances.
        /// </summary>
        public System.IAsyncResult BeginDynamicTypeMgrQueryMoInstances(ManagedObjectReference _this, DynamicTypeMgrFilterSpec filterSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DynamicTypeMgrQueryMoInstances", new object[] {
                        _this,
                        filterSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault, and otherwise returns the array as deserialized.
        /// </summary>
        public DynamicTypeMgrMoInstance[] EndDynamicTypeMgrQueryMoInstances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DynamicTypeMgrMoInstance[])(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void DynamicTypeMgrQueryMoInstancesAsync(ManagedObjectReference _this, DynamicTypeMgrFilterSpec filterSpec) {
            this.DynamicTypeMgrQueryMoInstancesAsync(_this, filterSpec, null);
        }
        
        /// <summary>
        /// Event-based form with its own cached callback field.
        /// </summary>
        public void DynamicTypeMgrQueryMoInstancesAsync(ManagedObjectReference _this, DynamicTypeMgrFilterSpec filterSpec, object userState) {
            if ((this.DynamicTypeMgrQueryMoInstancesOperationCompleted == null)) {
                this.DynamicTypeMgrQueryMoInstancesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDynamicTypeMgrQueryMoInstancesOperationCompleted);
            }
            this.InvokeAsync("DynamicTypeMgrQueryMoInstances", new object[] {
                        _this,
                        filterSpec}, this.DynamicTypeMgrQueryMoInstancesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in DynamicTypeMgrQueryMoInstancesCompletedEventArgs so subscribers receive
        /// the instance array.
        /// </summary>
        private void OnDynamicTypeMgrQueryMoInstancesOperationCompleted(object arg) {
            if ((this.DynamicTypeMgrQueryMoInstancesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DynamicTypeMgrQueryMoInstancesCompleted(this, new DynamicTypeMgrQueryMoInstancesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five parameters, all written in urn:internalreflect. moid, version and method are plain
        /// strings passed through unchanged. The argument array is written as one argument element
        /// per entry, so two entries become two sibling argument elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ReflectManagedMethodExecuterSoapResult ExecuteSoap([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] string moid, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] string version, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] string method, [System.Xml.Serialization.XmlElementAttribute("argument", Namespace="urn:internalreflect")] ReflectManagedMethodExecuterSoapArgument[] argument) {
            // The argument order here must stay aligned with the signature: _this, moid, version,
            // method, argument.
            object[] results = this.Invoke("ExecuteSoap", new object[] {
                        _this,
                        moid,
                        version,
                        method,
                        argument});
            // Returns the same result type as FetchSoap, read from returnval.
            return ((ReflectManagedMethodExecuterSoapResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. It sends the same five values in the same order as the blocking
        /// form.
        /// </summary>
        public System.IAsyncResult BeginExecuteSoap(ManagedObjectReference _this, string moid, string version, string method, ReflectManagedMethodExecuterSoapArgument[] argument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteSoap", new object[] {
                        _this,
                        moid,
                        version,
                        method,
                        argument}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault, and otherwise casts the returnval result.
        /// </summary>
        public ReflectManagedMethodExecuterSoapResult EndExecuteSoap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReflectManagedMethodExecuterSoapResult)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void ExecuteSoapAsync(ManagedObjectReference _this, string moid, string version, string method, ReflectManagedMethodExecuterSoapArgument[] argument) {
            this.ExecuteSoapAsync(_this, moid, version, method, argument, null);
        }
        
        /// <summary>
        /// Event-based form. Its result arrives through ExecuteSoapCompleted.
        /// </summary>
        public void ExecuteSoapAsync(ManagedObjectReference _this, string moid, string version, string method, ReflectManagedMethodExecuterSoapArgument[] argument, object userState) {
            if ((this.ExecuteSoapOperationCompleted == null)) {
                this.ExecuteSoapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteSoapOperationCompleted);
            }
            this.InvokeAsync("ExecuteSoap", new object[] {
                        _this,
                        moid,
                        version,
                        method,
                        argument}, this.ExecuteSoapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion as ExecuteSoapCompletedEventArgs, keeping Results for the typed
        /// result.
        /// </summary>
        private void OnExecuteSoapOperationCompleted(object arg) {
            if ((this.ExecuteSoapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteSoapCompleted(this, new ExecuteSoapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetch counterpart of ExecuteSoap, with the same urn:internalreflect parameter namespaces
        /// and result type. In place of a method name and argument array, it takes one string,
        /// prop.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ReflectManagedMethodExecuterSoapResult FetchSoap([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] string moid, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] string version, [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:internalreflect")] string prop) {
            // The four values are sent in signature order. An empty prop string is not checked
            // locally.
            object[] results = this.Invoke("FetchSoap", new object[] {
                        _this,
                        moid,
                        version,
                        prop});
            return ((ReflectManagedMethodExecuterSoapResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. It is completed by EndFetchSoap.
        /// </summary>
        public System.IAsyncResult BeginFetchSoap(ManagedObjectReference _this, string moid, string version, string prop, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchSoap", new object[] {
                        _this,
                        moid,
                        version,
                        prop}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, throws any fault, and returns the typed result.
        /// </summary>
        public ReflectManagedMethodExecuterSoapResult EndFetchSoap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReflectManagedMethodExecuterSoapResult)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void FetchSoapAsync(ManagedObjectReference _this, string moid, string version, string prop) {
            this.FetchSoapAsync(_this, moid, version, prop, null);
        }
        
        /// <summary>
        /// Event-based form with its own cached callback field.
        /// </summary>
        public void FetchSoapAsync(ManagedObjectReference _this, string moid, string version, string prop, object userState) {
            if ((this.FetchSoapOperationCompleted == null)) {
                this.FetchSoapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchSoapOperationCompleted);
            }
            this.InvokeAsync("FetchSoap", new object[] {
                        _this,
                        moid,
                        version,
                        prop}, this.FetchSoapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in FetchSoapCompletedEventArgs for subscribers.
        /// </summary>
        private void OnFetchSoapOperationCompleted(object arg) {
            if ((this.FetchSoapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchSoapCompleted(this, new FetchSoapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the target reference and returns the server's returnval as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string PrepareToUpgrade(ManagedObjectReference _this) {
            object[] results = this.Invoke("PrepareToUpgrade", new object[] {
                        _this});
            // The cast to string succeeds for a null value, so an empty response element reaches
            // the caller as null or an empty string rather than as an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. It must be paired with EndPrepareToUpgrade.
        /// </summary>
        public System.IAsyncResult BeginPrepareToUpgrade(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareToUpgrade", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault, and otherwise returns the string result.
        /// </summary>
        public string EndPrepareToUpgrade(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void PrepareToUpgradeAsync(ManagedObjectReference _this) {
            this.PrepareToUpgradeAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based form. Its string result arrives through PrepareToUpgradeCompleted.
        /// </summary>
        public void PrepareToUpgradeAsync(ManagedObjectReference _this, object userState) {
            if ((this.PrepareToUpgradeOperationCompleted == null)) {
                this.PrepareToUpgradeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareToUpgradeOperationCompleted);
            }
            this.InvokeAsync("PrepareToUpgrade", new object[] {
                        _this}, this.PrepareToUpgradeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in PrepareToUpgradeCompletedEventArgs so the string reaches subscribers.
        /// </summary>
        private void OnPrepareToUpgradeOperationCompleted(object arg) {
            if ((this.PrepareToUpgradeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrepareToUpgradeCompleted(this, new PrepareToUpgradeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void call that sends two strings, executable and signatureFile. The proxy sends them as
        /// plain text and does not open or inspect them locally.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Upgrade(ManagedObjectReference _this, string executable, string signatureFile) {
            this.Invoke("Upgrade", new object[] {
                        _this,
                        executable,
                        signatureFile});
        }
        
        /// <summary>
        /// Non-blocking start. It must be completed with EndUpgrade to observe any fault.
        /// </summary>
        public System.IAsyncResult BeginUpgrade(ManagedObjectReference _this, string executable, string signatureFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Upgrade", new object[] {
                        _this,
                        executable,
                        signatureFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, but a server fault is thrown here.
        /// </summary>
        public void EndUpgrade(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void UpgradeAsync(ManagedObjectReference _this, string executable, string signatureFile) {
            this.UpgradeAsync(_this, executable, signatureFile, null);
        }
        
        /// <summary>
        /// Event-based form, using its own cached callback field.
        /// </summary>
        public void UpgradeAsync(ManagedObjectReference _this, string executable, string signatureFile, object userState) {
            if ((this.UpgradeOperationCompleted == null)) {
                this.UpgradeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeOperationCompleted);
            }
            this.InvokeAsync("Upgrade", new object[] {
                        _this,
                        executable,
                        signatureFile}, this.UpgradeOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation, so it raises UpgradeCompleted with the plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnUpgradeOperationCompleted(object arg) {
            if ((this.UpgradeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a role name and a privilege id array, and returns an int read from returnval.
        /// Because privIds carries XmlElement, two ids become two sibling privIds elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int AddAuthorizationRole(ManagedObjectReference _this, string name, [System.Xml.Serialization.XmlElementAttribute("privIds")] string[] privIds) {
            object[] results = this.Invoke("AddAuthorizationRole", new object[] {
                        _this,
                        name,
                        privIds});
            // Unboxing to int requires results[0] to hold a boxed Int32, which is what the
            // serializer produces from the returnval text.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. EndAddAuthorizationRole returns the int.
        /// </summary>
        public System.IAsyncResult BeginAddAuthorizationRole(ManagedObjectReference _this, string name, string[] privIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddAuthorizationRole", new object[] {
                        _this,
                        name,
                        privIds}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault, and otherwise unboxes the int result the same way as the blocking
        /// form.
        /// </summary>
        public int EndAddAuthorizationRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void AddAuthorizationRoleAsync(ManagedObjectReference _this, string name, string[] privIds) {
            this.AddAuthorizationRoleAsync(_this, name, privIds, null);
        }
        
        /// <summary>
        /// Event-based form. Its int result arrives through AddAuthorizationRoleCompleted.
        /// </summary>
        public void AddAuthorizationRoleAsync(ManagedObjectReference _this, string name, string[] privIds, object userState) {
            if ((this.AddAuthorizationRoleOperationCompleted == null)) {
                this.AddAuthorizationRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAuthorizationRoleOperationCompleted);
            }
            this.InvokeAsync("AddAuthorizationRole", new object[] {
                        _this,
                        name,
                        privIds}, this.AddAuthorizationRoleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in AddAuthorizationRoleCompletedEventArgs so the int reaches subscribers
        /// in typed form.
        /// </summary>
        private void OnAddAuthorizationRoleOperationCompleted(object arg) {
            if ((this.AddAuthorizationRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddAuthorizationRoleCompleted(this, new AddAuthorizationRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int roleId and a bool failIfUsed, written as XML Schema int and boolean element
        /// text. No value is read back, so the outcome is known only from whether Invoke throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveAuthorizationRole(ManagedObjectReference _this, int roleId, bool failIfUsed) {
            this.Invoke("RemoveAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        failIfUsed});
        }
    }
}

#pragma warning restore 1591
