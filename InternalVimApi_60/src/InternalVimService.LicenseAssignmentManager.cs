/*
 * Client-side SOAP operations over HTTP for the urn:internalvim25 service, with each remote
 * operation offered as a blocking call, a Begin/End pair and an event-based Async call. Every form
 * packs its arguments into an object array in declared order and passes it, with the operation
 * name, to the SoapHttpClientProtocol base class. The base class uses that name to find the SOAP
 * metadata on the synchronous method, builds a wrapped literal request and deserializes the reply.
 * Operations that return a value take element 0 of the result array and cast it to the declared
 * type. The Async forms create one SendOrPostCallback per operation on first use and keep it in a
 * field that every later call to that operation reuses. That callback turns
 * InvokeCompletedEventArgs into the operation's completion event, and raises it only when a
 * handler is attached.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public System.IAsyncResult BeginQueryIPAllocations(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey, System.AsyncCallback callback, object asyncState) {
            // Starts QueryIPAllocations without blocking and returns the IAsyncResult that must
            // later be passed to EndQueryIPAllocations. The name string selects the SOAP
            // attributes of the synchronous method with that name, so the array order here has to
            // match that method's parameters: _this, dc, poolId, extensionKey. Swapping dc and
            // _this would send each reference under the other's element name, and the service, not
            // this code, would reject it.
            return this.BeginInvoke("QueryIPAllocations", new object[] {
                        _this,
                        dc,
                        poolId,
                        extensionKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public IpPoolManagerIpAllocation[] EndQueryIPAllocations(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request if it is still running and rethrows any SOAP fault
            // or transport error from the call, so failures started by BeginQueryIPAllocations
            // surface here, on the thread that calls End.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the deserialized return value. A C# cast leaves null as null, so a
            // null element comes back as null and not as an empty array.
            return ((IpPoolManagerIpAllocation[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryIPAllocationsAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey) {
            // Passes a null user state, so the completion event reports null in UserState and
            // calls made through this overload cannot be told apart by their state.
            this.QueryIPAllocationsAsync(_this, dc, poolId, extensionKey, null);
        }
        
        /// <remarks/>
        public void QueryIPAllocationsAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey, object userState) {
            // The delegate is built once per instance and then reused by every later
            // QueryIPAllocationsAsync call. The check is not locked, so two threads arriving
            // together could each build one; both wrap the same handler method.
            if ((this.QueryIPAllocationsOperationCompleted == null)) {
                this.QueryIPAllocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIPAllocationsOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, sends the request in the
            // background and posts the callback back to that context. The handler below therefore
            // runs on the thread model of the caller, for example a UI thread. Errors are not
            // thrown from this call; they arrive later in the event arguments.
            this.InvokeAsync("QueryIPAllocations", new object[] {
                        _this,
                        dc,
                        poolId,
                        extensionKey}, this.QueryIPAllocationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured context when the request ends. arg is the base class's
        /// InvokeCompletedEventArgs passed as a plain object; its results, error, cancellation flag
        /// and user state are copied into the operation's own event-args type.
        /// </summary>
        private void OnQueryIPAllocationsOperationCompleted(object arg) {
            // When no handler is attached, the outcome of the call, including any error, is
            // dropped without notice.
            if ((this.QueryIPAllocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, not just element 0, together with Error,
                // Cancelled and UserState.
                this.QueryIPAllocationsCompleted(this, new QueryIPAllocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo UpdateAssignedLicense(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName) {
            // Blocking call: the current thread waits for the reply. The Wrapped style sends each
            // argument as a child element of one UpdateAssignedLicense element, named after the
            // parameter. Passing licenseKey and entity in swapped positions would therefore send
            // each string under the other's element name, and no exception would be raised here.
            object[] results = this.Invoke("UpdateAssignedLicense", new object[] {
                        _this,
                        entity,
                        licenseKey,
                        entityDisplayName});
            // The reply's returnval element, named by the return attribute, becomes element 0. A
            // SOAP fault has already been thrown by Invoke as an exception before this line is
            // reached.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAssignedLicense(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName, System.AsyncCallback callback, object asyncState) {
            // Same request as UpdateAssignedLicense but without blocking. Its serialization rules
            // come from the synchronous method's attributes, which are looked up by the name
            // string, not from this method.
            return this.BeginInvoke("UpdateAssignedLicense", new object[] {
                        _this,
                        entity,
                        licenseKey,
                        entityDisplayName}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseManagerLicenseInfo EndUpdateAssignedLicense(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult from BeginUpdateAssignedLicense. A failure of the call is
            // rethrown here, and the cast follows the same rule as the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAssignedLicenseAsync(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName) {
            this.UpdateAssignedLicenseAsync(_this, entity, licenseKey, entityDisplayName, null);
        }
        
        /// <remarks/>
        public void UpdateAssignedLicenseAsync(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName, object userState) {
            if ((this.UpdateAssignedLicenseOperationCompleted == null)) {
                this.UpdateAssignedLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAssignedLicenseOperationCompleted);
            }
            // userState travels with the call and comes back unchanged in the completion event. It
            // is also the key that the base class's CancelAsync(userState) uses to find and cancel
            // this particular call.
            this.InvokeAsync("UpdateAssignedLicense", new object[] {
                        _this,
                        entity,
                        licenseKey,
                        entityDisplayName}, this.UpdateAssignedLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Differs from the query handlers only in the event-args type it builds and the delegate
        /// it raises.
        /// </summary>
        private void OnUpdateAssignedLicenseOperationCompleted(object arg) {
            if ((this.UpdateAssignedLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the LicenseManagerLicenseInfo result through
                // UpdateAssignedLicenseCompletedEventArgs, which receives the full result array.
                this.UpdateAssignedLicenseCompleted(this, new UpdateAssignedLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveAssignedLicense(ManagedObjectReference _this, string entityId) {
            // No return value is declared, so the result array from Invoke is discarded. Success
            // shows only as Invoke returning without an exception.
            this.Invoke("RemoveAssignedLicense", new object[] {
                        _this,
                        entityId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveAssignedLicense(ManagedObjectReference _this, string entityId, System.AsyncCallback callback, object asyncState) {
            // Two arguments, so a two-slot array in the synchronous method's parameter order:
            // _this, then entityId.
            return this.BeginInvoke("RemoveAssignedLicense", new object[] {
                        _this,
                        entityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveAssignedLicense(System.IAsyncResult asyncResult) {
            // Nothing is returned, yet EndInvoke must still be called, because a fault or
            // transport error raised by the call is rethrown from here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveAssignedLicenseAsync(ManagedObjectReference _this, string entityId) {
            this.RemoveAssignedLicenseAsync(_this, entityId, null);
        }
        
        /// <remarks/>
        public void RemoveAssignedLicenseAsync(ManagedObjectReference _this, string entityId, object userState) {
            if ((this.RemoveAssignedLicenseOperationCompleted == null)) {
                this.RemoveAssignedLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAssignedLicenseOperationCompleted);
            }
            this.InvokeAsync("RemoveAssignedLicense", new object[] {
                        _this,
                        entityId}, this.RemoveAssignedLicenseOperationCompleted, userState);
        }
        
        private void OnRemoveAssignedLicenseOperationCompleted(object arg) {
            if ((this.RemoveAssignedLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no result, so the plain AsyncCompletedEventArgs is used and
                // Results is not passed on. Subscribers can read only Error, Cancelled and
                // UserState.
                this.RemoveAssignedLicenseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAssignmentManagerLicenseAssignment[] QueryAssignedLicenses(ManagedObjectReference _this, string entityId) {
            // Sends _this and entityId and waits for the returnval elements, which are
            // deserialized as an array of LicenseAssignmentManagerLicenseAssignment.
            object[] results = this.Invoke("QueryAssignedLicenses", new object[] {
                        _this,
                        entityId});
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAssignedLicenses(ManagedObjectReference _this, string entityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAssignedLicenses", new object[] {
                        _this,
                        entityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAssignmentManagerLicenseAssignment[] EndQueryAssignedLicenses(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the call begun by BeginQueryAssignedLicenses before the
            // result is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAssignedLicensesAsync(ManagedObjectReference _this, string entityId) {
            this.QueryAssignedLicensesAsync(_this, entityId, null);
        }
        
        /// <remarks/>
        public void QueryAssignedLicensesAsync(ManagedObjectReference _this, string entityId, object userState) {
            // Shares nothing with the QueryAssignedLicensesEx callback field; each operation keeps
            // its own delegate and its own completion event.
            if ((this.QueryAssignedLicensesOperationCompleted == null)) {
                this.QueryAssignedLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAssignedLicensesOperationCompleted);
            }
            this.InvokeAsync("QueryAssignedLicenses", new object[] {
                        _this,
                        entityId}, this.QueryAssignedLicensesOperationCompleted, userState);
        }
        
        private void OnQueryAssignedLicensesOperationCompleted(object arg) {
            if ((this.QueryAssignedLicensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results passes the whole array; QueryAssignedLicensesCompletedEventArgs carries
                // it to the subscribers.
                this.QueryAssignedLicensesCompleted(this, new QueryAssignedLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAssignmentManagerFeatureLicenseAvailability[] IsFeatureAvailable(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entityFeaturePair")] LicenseAssignmentManagerEntityFeaturePair[] entityFeaturePair) {
            // The XmlElement attribute on entityFeaturePair flattens the array. Each item is sent
            // as its own entityFeaturePair element directly inside the request wrapper, with no
            // enclosing array element. For example, three pairs become three sibling elements, and
            // an empty array adds none.
            object[] results = this.Invoke("IsFeatureAvailable", new object[] {
                        _this,
                        entityFeaturePair});
            // Nothing here matches the returned availability entries to the pairs that were sent;
            // their count and order are taken as the service returns them.
            return ((LicenseAssignmentManagerFeatureLicenseAvailability[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsFeatureAvailable(ManagedObjectReference _this, LicenseAssignmentManagerEntityFeaturePair[] entityFeaturePair, System.AsyncCallback callback, object asyncState) {
            // The parameter here carries no XmlElement attribute, but the request is still
            // flattened the same way, because the metadata is read from the synchronous
            // IsFeatureAvailable method of the same name.
            return this.BeginInvoke("IsFeatureAvailable", new object[] {
                        _this,
                        entityFeaturePair}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAssignmentManagerFeatureLicenseAvailability[] EndIsFeatureAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseAssignmentManagerFeatureLicenseAvailability[])(results[0]));
        }
        
        /// <remarks/>
        public void IsFeatureAvailableAsync(ManagedObjectReference _this, LicenseAssignmentManagerEntityFeaturePair[] entityFeaturePair) {
            this.IsFeatureAvailableAsync(_this, entityFeaturePair, null);
        }
        
        /// <remarks/>
        public void IsFeatureAvailableAsync(ManagedObjectReference _this, LicenseAssignmentManagerEntityFeaturePair[] entityFeaturePair, object userState) {
            // Built once and then reused, like the other operations' callbacks; the field is
            // checked for null on every call.
            if ((this.IsFeatureAvailableOperationCompleted == null)) {
                this.IsFeatureAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsFeatureAvailableOperationCompleted);
            }
            this.InvokeAsync("IsFeatureAvailable", new object[] {
                        _this,
                        entityFeaturePair}, this.IsFeatureAvailableOperationCompleted, userState);
        }
        
        private void OnIsFeatureAvailableOperationCompleted(object arg) {
            if ((this.IsFeatureAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // IsFeatureAvailableCompletedEventArgs receives the full result array, in the same
                // way as the other returning operations.
                this.IsFeatureAvailableCompleted(this, new IsFeatureAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFeatureInUse(ManagedObjectReference _this, string entityId, string feature, bool inUse) {
            // inUse is a bool with no Specified companion, so it is always written as an element;
            // both true and false go on the wire, unlike cost in RegisterEntity.
            this.Invoke("UpdateFeatureInUse", new object[] {
                        _this,
                        entityId,
                        feature,
                        inUse});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateFeatureInUse(ManagedObjectReference _this, string entityId, string feature, bool inUse, System.AsyncCallback callback, object asyncState) {
            // Four arguments, then callback and asyncState, which the base class keeps apart from
            // the SOAP arguments.
            return this.BeginInvoke("UpdateFeatureInUse", new object[] {
                        _this,
                        entityId,
                        feature,
                        inUse}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateFeatureInUse(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateFeatureInUseAsync(ManagedObjectReference _this, string entityId, string feature, bool inUse) {
            this.UpdateFeatureInUseAsync(_this, entityId, feature, inUse, null);
        }
        
        /// <remarks/>
        public void UpdateFeatureInUseAsync(ManagedObjectReference _this, string entityId, string feature, bool inUse, object userState) {
            // The field tested here is UpdateFeatureInUseOperationCompleted; the completion event
            // raised later is held in a separate field.
            if ((this.UpdateFeatureInUseOperationCompleted == null)) {
                this.UpdateFeatureInUseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFeatureInUseOperationCompleted);
            }
            this.InvokeAsync("UpdateFeatureInUse", new object[] {
                        _this,
                        entityId,
                        feature,
                        inUse}, this.UpdateFeatureInUseOperationCompleted, userState);
        }
        
        private void OnUpdateFeatureInUseOperationCompleted(object arg) {
            // Raises updateFeatureInUseCompleted when it is set. Because the event args are
            // AsyncCompletedEventArgs, no result reaches the subscribers, only the error,
            // cancellation flag and user state.
            if ((this.updateFeatureInUseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateFeatureInUseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterEntity(ManagedObjectReference _this, string entityId, string productName, string productVersion, string displayName, int cost, [System.Xml.Serialization.XmlIgnoreAttribute()] bool costSpecified, System.DateTime evaluationExpiry, [System.Xml.Serialization.XmlIgnoreAttribute()] bool evaluationExpirySpecified, string evaluationKey) {
            // costSpecified and evaluationExpirySpecified are marked XmlIgnore and follow the
            // XmlSerializer convention for a member named with a Specified suffix. When the flag
            // is false, the matching cost or evaluationExpiry element is left out instead of being
            // sent. For example, cost 0 with costSpecified false sends no cost element, while cost
            // 0 with costSpecified true sends 0. The flags still take their own slots, so the
            // array must keep all ten entries in signature order.
            this.Invoke("RegisterEntity", new object[] {
                        _this,
                        entityId,
                        productName,
                        productVersion,
                        displayName,
                        cost,
                        costSpecified,
                        evaluationExpiry,
                        evaluationExpirySpecified,
                        evaluationKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterEntity(ManagedObjectReference _this, string entityId, string productName, string productVersion, string displayName, int cost, bool costSpecified, System.DateTime evaluationExpiry, bool evaluationExpirySpecified, string evaluationKey, System.AsyncCallback callback, object asyncState) {
            // The Specified flags here carry no attributes, yet they act as in RegisterEntity,
            // because the serialization rules come from that method's signature, which is found by
            // name.
            return this.BeginInvoke("RegisterEntity", new object[] {
                        _this,
                        entityId,
                        productName,
                        productVersion,
                        displayName,
                        cost,
                        costSpecified,
                        evaluationExpiry,
                        evaluationExpirySpecified,
                        evaluationKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterEntity(System.IAsyncResult asyncResult) {
            // Only a rethrown fault can report a failure of the registration begun by
            // BeginRegisterEntity.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterEntityAsync(ManagedObjectReference _this, string entityId, string productName, string productVersion, string displayName, int cost, bool costSpecified, System.DateTime evaluationExpiry, bool evaluationExpirySpecified, string evaluationKey) {
            this.RegisterEntityAsync(_this, entityId, productName, productVersion, displayName, cost, costSpecified, evaluationExpiry, evaluationExpirySpecified, evaluationKey, null);
        }
        
        /// <remarks/>
        public void RegisterEntityAsync(ManagedObjectReference _this, string entityId, string productName, string productVersion, string displayName, int cost, bool costSpecified, System.DateTime evaluationExpiry, bool evaluationExpirySpecified, string evaluationKey, object userState) {
            if ((this.RegisterEntityOperationCompleted == null)) {
                this.RegisterEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterEntityOperationCompleted);
            }
            // Passing default(DateTime) with evaluationExpirySpecified false leaves the element
            // out, so no placeholder date reaches the service; setting the flag true sends
            // whatever date is given.
            this.InvokeAsync("RegisterEntity", new object[] {
                        _this,
                        entityId,
                        productName,
                        productVersion,
                        displayName,
                        cost,
                        costSpecified,
                        evaluationExpiry,
                        evaluationExpirySpecified,
                        evaluationKey}, this.RegisterEntityOperationCompleted, userState);
        }
        
        private void OnRegisterEntityOperationCompleted(object arg) {
            if ((this.registerEntityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Registration returns nothing, so subscribers get only Error, Cancelled and
                // UserState through registerEntityCompleted.
                this.registerEntityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnregisterEntity(ManagedObjectReference _this, string entityId) {
            // Two-argument void call; exceptions from Invoke are the only sign of failure.
            this.Invoke("UnregisterEntity", new object[] {
                        _this,
                        entityId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnregisterEntity(ManagedObjectReference _this, string entityId, System.AsyncCallback callback, object asyncState) {
            // Same two-slot array as UnregisterEntity, handed to the base class with the callback
            // and state.
            return this.BeginInvoke("UnregisterEntity", new object[] {
                        _this,
                        entityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnregisterEntity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnregisterEntityAsync(ManagedObjectReference _this, string entityId) {
            this.UnregisterEntityAsync(_this, entityId, null);
        }
        
        /// <remarks/>
        public void UnregisterEntityAsync(ManagedObjectReference _this, string entityId, object userState) {
            if ((this.UnregisterEntityOperationCompleted == null)) {
                this.UnregisterEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterEntityOperationCompleted);
            }
            this.InvokeAsync("UnregisterEntity", new object[] {
                        _this,
                        entityId}, this.UnregisterEntityOperationCompleted, userState);
        }
        
        private void OnUnregisterEntityOperationCompleted(object arg) {
            if ((this.unregisterEntityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises unregisterEntityCompleted, when set, with an AsyncCompletedEventArgs that
                // has no result slot.
                this.unregisterEntityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUsage(ManagedObjectReference _this, string entityId, int value) {
            // value is an int sent as its own element. No range is checked here, so zero or
            // negative numbers reach the service unchanged.
            this.Invoke("UpdateUsage", new object[] {
                        _this,
                        entityId,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateUsage(ManagedObjectReference _this, string entityId, int value, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState are not part of the SOAP request; the base class passes them
            // back through the IAsyncResult.
            return this.BeginInvoke("UpdateUsage", new object[] {
                        _this,
                        entityId,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateUsage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateUsageAsync(ManagedObjectReference _this, string entityId, int value) {
            this.UpdateUsageAsync(_this, entityId, value, null);
        }
        
        /// <remarks/>
        public void UpdateUsageAsync(ManagedObjectReference _this, string entityId, int value, object userState) {
            // Creates the UpdateUsage completion delegate on first use and reuses it for every
            // later call on this instance.
            if ((this.UpdateUsageOperationCompleted == null)) {
                this.UpdateUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUsageOperationCompleted);
            }
            this.InvokeAsync("UpdateUsage", new object[] {
                        _this,
                        entityId,
                        value}, this.UpdateUsageOperationCompleted, userState);
        }
        
        private void OnUpdateUsageOperationCompleted(object arg) {
            if ((this.updateUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUsageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadLicenseFile(ManagedObjectReference _this, LicenseAssignmentManagerLicenseFileDescriptor licenseFile) {
            // licenseFile is serialized as one complex element through the XmlSerializer mapping
            // of LicenseAssignmentManagerLicenseFileDescriptor. This method does not reject a null
            // descriptor; it goes to the serializer as given.
            this.Invoke("UploadLicenseFile", new object[] {
                        _this,
                        licenseFile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadLicenseFile(ManagedObjectReference _this, LicenseAssignmentManagerLicenseFileDescriptor licenseFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadLicenseFile", new object[] {
                        _this,
                        licenseFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUploadLicenseFile(System.IAsyncResult asyncResult) {
            // A failed upload shows up only as an exception rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UploadLicenseFileAsync(ManagedObjectReference _this, LicenseAssignmentManagerLicenseFileDescriptor licenseFile) {
            this.UploadLicenseFileAsync(_this, licenseFile, null);
        }
        
        /// <remarks/>
        public void UploadLicenseFileAsync(ManagedObjectReference _this, LicenseAssignmentManagerLicenseFileDescriptor licenseFile, object userState) {
            if ((this.UploadLicenseFileOperationCompleted == null)) {
                this.UploadLicenseFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadLicenseFileOperationCompleted);
            }
            // The descriptor object is held in the argument array until the background request
            // serializes it; changing it before then can change what is sent.
            this.InvokeAsync("UploadLicenseFile", new object[] {
                        _this,
                        licenseFile}, this.UploadLicenseFileOperationCompleted, userState);
        }
        
        private void OnUploadLicenseFileOperationCompleted(object arg) {
            if ((this.uploadLicenseFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadLicenseFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAssignmentManagerLicenseAssignment[] QueryAssignedLicensesEx(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entityIds")] string[] entityIds, string scope) {
            // entityIds is flattened into repeated entityIds elements, followed by a single scope
            // element. For example, two ids send two entityIds elements and then scope, while an
            // empty array sends scope alone.
            object[] results = this.Invoke("QueryAssignedLicensesEx", new object[] {
                        _this,
                        entityIds,
                        scope});
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAssignedLicensesEx(ManagedObjectReference _this, string[] entityIds, string scope, System.AsyncCallback callback, object asyncState) {
            // The array order entityIds then scope must match the synchronous
            // QueryAssignedLicensesEx signature, whose attributes drive serialization.
            return this.BeginInvoke("QueryAssignedLicensesEx", new object[] {
                        _this,
                        entityIds,
                        scope}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAssignmentManagerLicenseAssignment[] EndQueryAssignedLicensesEx(System.IAsyncResult asyncResult) {
            // Same cast as the blocking form; the element array is returned as it was
            // deserialized.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAssignedLicensesExAsync(ManagedObjectReference _this, string[] entityIds, string scope) {
            this.QueryAssignedLicensesExAsync(_this, entityIds, scope, null);
        }
        
        /// <remarks/>
        public void QueryAssignedLicensesExAsync(ManagedObjectReference _this, string[] entityIds, string scope, object userState) {
            if ((this.QueryAssignedLicensesExOperationCompleted == null)) {
                this.QueryAssignedLicensesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAssignedLicensesExOperationCompleted);
            }
            this.InvokeAsync("QueryAssignedLicensesEx", new object[] {
                        _this,
                        entityIds,
                        scope}, this.QueryAssignedLicensesExOperationCompleted, userState);
        }
        
        private void OnQueryAssignedLicensesExOperationCompleted(object arg) {
            // Raises queryAssignedLicensesExCompleted, when set, with the full result array inside
            // QueryAssignedLicensesExCompletedEventArgs.
            if ((this.queryAssignedLicensesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryAssignedLicensesExCompleted(this, new QueryAssignedLicensesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAssignmentManagerLicenseAssignment UpdateEntity(ManagedObjectReference _this, string entityId, string scope, [System.Xml.Serialization.XmlElementAttribute("args")] KeyAnyValue[] args) {
            // args is a KeyAnyValue array flattened into repeated args elements after entityId and
            // scope. Unlike QueryAssignedLicensesEx, this operation returns one assignment, and
            // the cast below reflects that.
            object[] results = this.Invoke("UpdateEntity", new object[] {
                        _this,
                        entityId,
                        scope,
                        args});
            return ((LicenseAssignmentManagerLicenseAssignment)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateEntity(ManagedObjectReference _this, string entityId, string scope, KeyAnyValue[] args, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEntity", new object[] {
                        _this,
                        entityId,
                        scope,
                        args}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAssignmentManagerLicenseAssignment EndUpdateEntity(System.IAsyncResult asyncResult) {
            // Rethrows a failure of the call begun by BeginUpdateEntity, then casts element 0 to a
            // single assignment.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseAssignmentManagerLicenseAssignment)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateEntityAsync(ManagedObjectReference _this, string entityId, string scope, KeyAnyValue[] args) {
            this.UpdateEntityAsync(_this, entityId, scope, args, null);
        }
        
        /// <remarks/>
        public void UpdateEntityAsync(ManagedObjectReference _this, string entityId, string scope, KeyAnyValue[] args, object userState) {
            // Shares the once-only delegate pattern; the field is per operation, so UpdateEntity
            // calls never trigger another operation's event.
            if ((this.UpdateEntityOperationCompleted == null)) {
                this.UpdateEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEntityOperationCompleted);
            }
            this.InvokeAsync("UpdateEntity", new object[] {
                        _this,
                        entityId,
                        scope,
                        args}, this.UpdateEntityOperationCompleted, userState);
        }
        
        private void OnUpdateEntityOperationCompleted(object arg) {
            if ((this.updateEntityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises updateEntityCompleted, when set, with UpdateEntityCompletedEventArgs
                // built from the full result array.
                this.updateEntityCompleted(this, new UpdateEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAssignmentManagerLicenseAssignment[] UpdateEntitiesProperties(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entitiesArgs")] LicenseAssignmentManagerEntityArgs[] entitiesArgs, string scope, bool returnResult) {
            // entitiesArgs is flattened into repeated entitiesArgs elements, followed by scope and
            // then returnResult. returnResult has no Specified companion, so it is always sent,
            // whether true or false.
            object[] results = this.Invoke("UpdateEntitiesProperties", new object[] {
                        _this,
                        entitiesArgs,
                        scope,
                        returnResult});
            // Element 0 is cast to an assignment array whatever returnResult was; the method
            // itself never reads the flag, and a null element stays null.
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
    }
}
