namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateEntitiesProperties(ManagedObjectReference _this, LicenseAssignmentManagerEntityArgs[] entitiesArgs, string scope, bool returnResult, System.AsyncCallback callback, object asyncState) {
            // The array order must match this operation's parameter order, because the arguments
            // are serialized by position into the wrapped request element. The operation name must
            // stay equal to the method name that carries the SOAP attributes, since that name
            // selects the request description.
            return this.BeginInvoke("UpdateEntitiesProperties", new object[] {
                        _this,
                        entitiesArgs,
                        scope,
                        returnResult}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAssignmentManagerLicenseAssignment[] EndUpdateEntitiesProperties(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call begun by BeginUpdateEntitiesProperties and rethrows any
            // failure from it, so it must get the IAsyncResult from that call and no other.
            object[] results = this.EndInvoke(asyncResult);
            // The return value is always at index 0 of the results array; this operation has no
            // out or ref parameters, so the array holds nothing after it.
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public void UpdateEntitiesPropertiesAsync(ManagedObjectReference _this, LicenseAssignmentManagerEntityArgs[] entitiesArgs, string scope, bool returnResult) {
            // With a null userState the completion event reports UserState as null, and this call
            // cannot be singled out for cancellation.
            this.UpdateEntitiesPropertiesAsync(_this, entitiesArgs, scope, returnResult, null);
        }
        
        /// <remarks/>
        public void UpdateEntitiesPropertiesAsync(ManagedObjectReference _this, LicenseAssignmentManagerEntityArgs[] entitiesArgs, string scope, bool returnResult, object userState) {
            // The delegate is built on the first async call and reused for every later one, so all
            // UpdateEntitiesProperties completions share one callback.
            if ((this.UpdateEntitiesPropertiesOperationCompleted == null)) {
                this.UpdateEntitiesPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEntitiesPropertiesOperationCompleted);
            }
            // InvokeAsync returns at once; the callback runs after the response arrives, through
            // the async operation that InvokeAsync creates for this call. A non-null userState
            // must not already belong to a pending call on this instance.
            this.InvokeAsync("UpdateEntitiesProperties", new object[] {
                        _this,
                        entitiesArgs,
                        scope,
                        returnResult}, this.UpdateEntitiesPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per finished async call, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnUpdateEntitiesPropertiesOperationCompleted(object arg) {
            // With no subscribers the result is dropped, and any error with it, because nothing
            // else reads it.
            if ((this.updateEntitiesPropertiesCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so handlers
                // must check Error and Cancelled before they use the result.
                this.updateEntitiesPropertiesCompleted(this, new UpdateEntitiesPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseDataManagerEntityLicenseData[] QueryEntityLicenseData(ManagedObjectReference _this) {
            // This call blocks until the response arrives, and a SOAP fault is thrown as an
            // exception instead of being returned.
            object[] results = this.Invoke("QueryEntityLicenseData", new object[] {
                        _this});
            // Index 0 holds the "returnval" element, deserialized as an array of entity license
            // data.
            return ((LicenseDataManagerEntityLicenseData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryEntityLicenseData(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Only _this is sent, so the server selects what to return from that reference alone.
            return this.BeginInvoke("QueryEntityLicenseData", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseDataManagerEntityLicenseData[] EndQueryEntityLicenseData(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginQueryEntityLicenseData, and it
            // rethrows any failure from that call.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseDataManagerEntityLicenseData[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryEntityLicenseDataAsync(ManagedObjectReference _this) {
            // A null userState means the completion event's UserState is null and the call cannot
            // be cancelled on its own.
            this.QueryEntityLicenseDataAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryEntityLicenseDataAsync(ManagedObjectReference _this, object userState) {
            // The callback delegate is built once, on first use, and reused.
            if ((this.QueryEntityLicenseDataOperationCompleted == null)) {
                this.QueryEntityLicenseDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryEntityLicenseDataOperationCompleted);
            }
            // A non-null userState must not already belong to a pending call on this instance.
            this.InvokeAsync("QueryEntityLicenseData", new object[] {
                        _this}, this.QueryEntityLicenseDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per finished QueryEntityLicenseData async call.
        /// </summary>
        private void OnQueryEntityLicenseDataOperationCompleted(object arg) {
            // Nothing is raised, and any error is dropped, when no handler is attached.
            if ((this.queryEntityLicenseDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap Results, so handlers should check Error and Cancelled
                // before they read the result.
                this.queryEntityLicenseDataCompleted(this, new QueryEntityLicenseDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseDataManagerLicenseData QueryAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity, bool queryParents) {
            // The entity and queryParents are sent in signature order after _this; reordering this
            // array changes which element each value is written to.
            object[] results = this.Invoke("QueryAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        queryParents});
            // This operation returns one object, not an array, so index 0 is cast to a single
            // LicenseDataManagerLicenseData.
            return ((LicenseDataManagerLicenseData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity, bool queryParents, System.AsyncCallback callback, object asyncState) {
            // Arguments must stay in the same order as in the synchronous
            // QueryAssociatedLicenseData.
            return this.BeginInvoke("QueryAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        queryParents}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseDataManagerLicenseData EndQueryAssociatedLicenseData(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginQueryAssociatedLicenseData, and it
            // rethrows any failure from that call.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseDataManagerLicenseData)(results[0]));
        }
        
        /// <remarks/>
        public void QueryAssociatedLicenseDataAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool queryParents) {
            // A null userState leaves the completion's UserState null.
            this.QueryAssociatedLicenseDataAsync(_this, entity, queryParents, null);
        }
        
        /// <remarks/>
        public void QueryAssociatedLicenseDataAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool queryParents, object userState) {
            // The callback delegate is built once and reused for every later call.
            if ((this.QueryAssociatedLicenseDataOperationCompleted == null)) {
                this.QueryAssociatedLicenseDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAssociatedLicenseDataOperationCompleted);
            }
            this.InvokeAsync("QueryAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        queryParents}, this.QueryAssociatedLicenseDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per finished QueryAssociatedLicenseData async call.
        /// </summary>
        private void OnQueryAssociatedLicenseDataOperationCompleted(object arg) {
            // With no subscribers, the result and any error are dropped.
            if ((this.queryAssociatedLicenseDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryAssociatedLicenseDataCompleted(this, new QueryAssociatedLicenseDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity, LicenseDataManagerLicenseData licenseData) {
            // The operation has no return value, so the results array is ignored; failures still
            // surface as exceptions.
            this.Invoke("UpdateAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        licenseData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity, LicenseDataManagerLicenseData licenseData, System.AsyncCallback callback, object asyncState) {
            // The order entity, licenseData must match the synchronous
            // UpdateAssociatedLicenseData.
            return this.BeginInvoke("UpdateAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        licenseData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateAssociatedLicenseData(System.IAsyncResult asyncResult) {
            // EndInvoke is still needed with no value to return, because it is the point where a
            // failed call throws.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateAssociatedLicenseDataAsync(ManagedObjectReference _this, ManagedObjectReference entity, LicenseDataManagerLicenseData licenseData) {
            // A null userState leaves the completion's UserState null.
            this.UpdateAssociatedLicenseDataAsync(_this, entity, licenseData, null);
        }
        
        /// <remarks/>
        public void UpdateAssociatedLicenseDataAsync(ManagedObjectReference _this, ManagedObjectReference entity, LicenseDataManagerLicenseData licenseData, object userState) {
            // The callback delegate is built once and reused.
            if ((this.UpdateAssociatedLicenseDataOperationCompleted == null)) {
                this.UpdateAssociatedLicenseDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAssociatedLicenseDataOperationCompleted);
            }
            // A non-null userState must not already belong to a pending call on this instance.
            this.InvokeAsync("UpdateAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        licenseData}, this.UpdateAssociatedLicenseDataOperationCompleted, userState);
        }
        
        private void OnUpdateAssociatedLicenseDataOperationCompleted(object arg) {
            // With no subscribers, a failure of this async call goes unseen.
            if ((this.updateAssociatedLicenseDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because a void operation has no
                // Results to carry.
                this.updateAssociatedLicenseDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApplyAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Only the entity is sent besides _this; the call returns nothing, and failures are
            // thrown as exceptions.
            this.Invoke("ApplyAssociatedLicenseData", new object[] {
                        _this,
                        entity});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApplyAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApplyAssociatedLicenseData", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndApplyAssociatedLicenseData(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginApplyAssociatedLicenseData; a failure
            // from that call is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ApplyAssociatedLicenseDataAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            // A null userState leaves the completion's UserState null.
            this.ApplyAssociatedLicenseDataAsync(_this, entity, null);
        }
        
        /// <remarks/>
        public void ApplyAssociatedLicenseDataAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // The callback delegate is built once and reused.
            if ((this.ApplyAssociatedLicenseDataOperationCompleted == null)) {
                this.ApplyAssociatedLicenseDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyAssociatedLicenseDataOperationCompleted);
            }
            this.InvokeAsync("ApplyAssociatedLicenseData", new object[] {
                        _this,
                        entity}, this.ApplyAssociatedLicenseDataOperationCompleted, userState);
        }
        
        private void OnApplyAssociatedLicenseDataOperationCompleted(object arg) {
            // With no subscribers, a failure of this async call goes unseen.
            if ((this.applyAssociatedLicenseDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because the operation returns nothing.
                this.applyAssociatedLicenseDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseFeatureInfo[] QuerySupportedFeatures(ManagedObjectReference _this, ManagedObjectReference host) {
            // The host is sent after _this; the two references must not be swapped, because each
            // is written to the element for its position.
            object[] results = this.Invoke("QuerySupportedFeatures", new object[] {
                        _this,
                        host});
            // Index 0 holds the "returnval" elements, deserialized as an array of feature info.
            return ((LicenseFeatureInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQuerySupportedFeatures(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QuerySupportedFeatures", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseFeatureInfo[] EndQuerySupportedFeatures(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginQuerySupportedFeatures, and it
            // rethrows any failure from that call.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseFeatureInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QuerySupportedFeaturesAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QuerySupportedFeaturesAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QuerySupportedFeaturesAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // The callback delegate is built once and reused.
            if ((this.QuerySupportedFeaturesOperationCompleted == null)) {
                this.QuerySupportedFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuerySupportedFeaturesOperationCompleted);
            }
            this.InvokeAsync("QuerySupportedFeatures", new object[] {
                        _this,
                        host}, this.QuerySupportedFeaturesOperationCompleted, userState);
        }
        
        private void OnQuerySupportedFeaturesOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.querySupportedFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Error and Cancelled before they read the typed result.
                this.querySupportedFeaturesCompleted(this, new QuerySupportedFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAvailabilityInfo[] QueryLicenseSourceAvailability(ManagedObjectReference _this, ManagedObjectReference host) {
            // Same argument layout as QuerySupportedFeatures: _this, then host.
            object[] results = this.Invoke("QueryLicenseSourceAvailability", new object[] {
                        _this,
                        host});
            // Index 0 is cast to an array of availability info.
            return ((LicenseAvailabilityInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryLicenseSourceAvailability(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryLicenseSourceAvailability", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAvailabilityInfo[] EndQueryLicenseSourceAvailability(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginQueryLicenseSourceAvailability, and it
            // rethrows any failure from that call.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseAvailabilityInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryLicenseSourceAvailabilityAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryLicenseSourceAvailabilityAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryLicenseSourceAvailabilityAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // The callback delegate is built once and reused.
            if ((this.QueryLicenseSourceAvailabilityOperationCompleted == null)) {
                this.QueryLicenseSourceAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryLicenseSourceAvailabilityOperationCompleted);
            }
            this.InvokeAsync("QueryLicenseSourceAvailability", new object[] {
                        _this,
                        host}, this.QueryLicenseSourceAvailabilityOperationCompleted, userState);
        }
        
        private void OnQueryLicenseSourceAvailabilityOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.queryLicenseSourceAvailabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryLicenseSourceAvailabilityCompleted(this, new QueryLicenseSourceAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseUsageInfo QueryLicenseUsage(ManagedObjectReference _this, ManagedObjectReference host) {
            // The host is sent after _this.
            object[] results = this.Invoke("QueryLicenseUsage", new object[] {
                        _this,
                        host});
            // This operation returns one usage object, so index 0 is cast to a single
            // LicenseUsageInfo.
            return ((LicenseUsageInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryLicenseUsage(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryLicenseUsage", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseUsageInfo EndQueryLicenseUsage(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginQueryLicenseUsage, and it rethrows any
            // failure from that call.
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseUsageInfo)(results[0]));
        }
        
        /// <remarks/>
        public void QueryLicenseUsageAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryLicenseUsageAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryLicenseUsageAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // The callback delegate is built once and reused.
            if ((this.QueryLicenseUsageOperationCompleted == null)) {
                this.QueryLicenseUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryLicenseUsageOperationCompleted);
            }
            this.InvokeAsync("QueryLicenseUsage", new object[] {
                        _this,
                        host}, this.QueryLicenseUsageOperationCompleted, userState);
        }
        
        private void OnQueryLicenseUsageOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.queryLicenseUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryLicenseUsageCompleted(this, new QueryLicenseUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetLicenseEdition(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            // featureKey is passed as given; the operation returns nothing, and a rejected key
            // surfaces only as an exception.
            this.Invoke("SetLicenseEdition", new object[] {
                        _this,
                        host,
                        featureKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLicenseEdition(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLicenseEdition", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetLicenseEdition(System.IAsyncResult asyncResult) {
            // EndInvoke is the point where a failed SetLicenseEdition call throws.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetLicenseEditionAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.SetLicenseEditionAsync(_this, host, featureKey, null);
        }
        
        /// <remarks/>
        public void SetLicenseEditionAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            // The callback delegate is built once and reused.
            if ((this.SetLicenseEditionOperationCompleted == null)) {
                this.SetLicenseEditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLicenseEditionOperationCompleted);
            }
            this.InvokeAsync("SetLicenseEdition", new object[] {
                        _this,
                        host,
                        featureKey}, this.SetLicenseEditionOperationCompleted, userState);
        }
        
        private void OnSetLicenseEditionOperationCompleted(object arg) {
            // With no subscribers, a failure of this async call goes unseen.
            if ((this.setLicenseEditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because the operation returns nothing.
                this.setLicenseEditionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool CheckLicenseFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            // Arguments are sent as _this, host, featureKey; the same order is used for
            // EnableFeature and DisableFeature.
            object[] results = this.Invoke("CheckLicenseFeature", new object[] {
                        _this,
                        host,
                        featureKey});
            // The cast unboxes, so the response must carry a boolean "returnval"; a null at index
            // 0 would throw here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckLicenseFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckLicenseFeature", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCheckLicenseFeature(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the synchronous call: index 0 must hold a boolean.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckLicenseFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.CheckLicenseFeatureAsync(_this, host, featureKey, null);
        }
        
        /// <remarks/>
        public void CheckLicenseFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            // The callback delegate is built once and reused.
            if ((this.CheckLicenseFeatureOperationCompleted == null)) {
                this.CheckLicenseFeatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLicenseFeatureOperationCompleted);
            }
            this.InvokeAsync("CheckLicenseFeature", new object[] {
                        _this,
                        host,
                        featureKey}, this.CheckLicenseFeatureOperationCompleted, userState);
        }
        
        private void OnCheckLicenseFeatureOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.checkLicenseFeatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkLicenseFeatureCompleted(this, new CheckLicenseFeatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool EnableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            // The feature call reports its outcome as a boolean, separate from a fault, which is
            // thrown.
            object[] results = this.Invoke("EnableFeature", new object[] {
                        _this,
                        host,
                        featureKey});
            // The value is unboxed from index 0, so a missing value would throw here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndEnableFeature(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 must hold a boolean, as in the synchronous EnableFeature.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.EnableFeatureAsync(_this, host, featureKey, null);
        }
        
        /// <remarks/>
        public void EnableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            // The callback delegate is built once and reused.
            if ((this.EnableFeatureOperationCompleted == null)) {
                this.EnableFeatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableFeatureOperationCompleted);
            }
            this.InvokeAsync("EnableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, this.EnableFeatureOperationCompleted, userState);
        }
        
        private void OnEnableFeatureOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.enableFeatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enableFeatureCompleted(this, new EnableFeatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool DisableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            // Mirrors EnableFeature: same arguments and a boolean result.
            object[] results = this.Invoke("DisableFeature", new object[] {
                        _this,
                        host,
                        featureKey});
            // The value is unboxed from index 0, so a missing value would throw here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDisableFeature(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 must hold a boolean, as in the synchronous DisableFeature.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DisableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.DisableFeatureAsync(_this, host, featureKey, null);
        }
        
        /// <remarks/>
        public void DisableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            // The callback delegate is built once and reused.
            if ((this.DisableFeatureOperationCompleted == null)) {
                this.DisableFeatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableFeatureOperationCompleted);
            }
            this.InvokeAsync("DisableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, this.DisableFeatureOperationCompleted, userState);
        }
        
        private void OnDisableFeatureOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.disableFeatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.disableFeatureCompleted(this, new DisableFeatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureLicenseSource(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource) {
            // licenseSource is serialized after host; the operation returns nothing, and failures
            // are thrown.
            this.Invoke("ConfigureLicenseSource", new object[] {
                        _this,
                        host,
                        licenseSource});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfigureLicenseSource(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureLicenseSource", new object[] {
                        _this,
                        host,
                        licenseSource}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndConfigureLicenseSource(System.IAsyncResult asyncResult) {
            // EndInvoke is the point where a failed ConfigureLicenseSource call throws.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ConfigureLicenseSourceAsync(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource) {
            this.ConfigureLicenseSourceAsync(_this, host, licenseSource, null);
        }
        
        /// <remarks/>
        public void ConfigureLicenseSourceAsync(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource, object userState) {
            // The callback delegate is built once and reused.
            if ((this.ConfigureLicenseSourceOperationCompleted == null)) {
                this.ConfigureLicenseSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureLicenseSourceOperationCompleted);
            }
            this.InvokeAsync("ConfigureLicenseSource", new object[] {
                        _this,
                        host,
                        licenseSource}, this.ConfigureLicenseSourceOperationCompleted, userState);
        }
        
        private void OnConfigureLicenseSourceOperationCompleted(object arg) {
            // With no subscribers, a failure of this async call goes unseen.
            if ((this.configureLicenseSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because the operation returns nothing.
                this.configureLicenseSourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
