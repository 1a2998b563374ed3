/*
 * Sends SOAP requests for profile operations (export, create, update, validate, execute, apply a
 * host config, generate task lists and query metadata) and hands back the typed replies. Most
 * operations come in four shapes: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, an event-based Async pair whose shorter overload passes a null
 * userState, and a private completion handler. Every shape names its operation by a string, and
 * the base class uses that string to find the attributed blocking method, so that method's SOAP
 * settings govern all four. The Async path stores a SendOrPostCallback per operation, creates it
 * on first use, and reports through a delegate field that the handler raises.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void ExportProfileAsync(ManagedObjectReference _this, object userState) {
            // The callback is built on the first ExportProfileAsync call and kept in
            // ExportProfileOperationCompleted, so every later call reuses that one delegate.
            if ((this.ExportProfileOperationCompleted == null)) {
                this.ExportProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportProfileOperationCompleted);
            }
            // InvokeAsync finds the operation's SOAP settings by the name "ExportProfile", so the
            // string must match the attributed method of that name. userState comes back untouched
            // as UserState in the completion args, which is how a caller tells overlapping calls
            // apart.
            this.InvokeAsync("ExportProfile", new object[] {
                        _this}, this.ExportProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the request ends. It copies Results, Error, Cancelled and
        /// UserState into ExportProfileCompletedEventArgs and raises exportProfileCompleted with
        /// this client as sender.
        /// </summary>
        private void OnExportProfileOperationCompleted(object arg) {
            // When exportProfileCompleted is null the completion is dropped, including any exception in
            // invokeArgs.Error, so a failed call with no subscriber goes unnoticed.
            if ((this.exportProfileCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportProfileCompleted(this, new ExportProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateProfile(ManagedObjectReference _this, ProfileCreateSpec createSpec) {
            // Invoke blocks until the reply arrives and wraps _this and createSpec in one
            // CreateProfile element, as the Wrapped style sets. Every method here sends the same
            // SOAPAction, so only the wrapper element tells the operations apart. A SOAP fault is
            // thrown as a SoapException; it is never returned.
            object[] results = this.Invoke("CreateProfile", new object[] {
                        _this,
                        createSpec});
            // Invoke puts the return value first in results, read from the returnval element named
            // by the return attribute. If that entry is null, the cast yields a null reference
            // rather than throwing.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateProfile(ManagedObjectReference _this, ProfileCreateSpec createSpec, System.AsyncCallback callback, object asyncState) {
            // Starts the same CreateProfile request without blocking. This method carries no SOAP
            // attributes of its own; BeginInvoke takes them from CreateProfile by name. The
            // IAsyncResult must later go to EndCreateProfile. The callback is not posted to the
            // caller's SynchronizationContext.
            return this.BeginInvoke("CreateProfile", new object[] {
                        _this,
                        createSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateProfile(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure from it.
            // Faults on this path therefore surface here, not in BeginCreateProfile.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateProfileAsync(ManagedObjectReference _this, ProfileCreateSpec createSpec) {
            // A null userState makes this call indistinguishable from any other call made with a
            // null state when the completion arrives.
            this.CreateProfileAsync(_this, createSpec, null);
        }

        /// <remarks/>
        public void CreateProfileAsync(ManagedObjectReference _this, ProfileCreateSpec createSpec, object userState) {
            // Lazily creates the shared CreateProfileOperationCompleted callback, so that repeated
            // Async calls use the same delegate.
            if ((this.CreateProfileOperationCompleted == null)) {
                this.CreateProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateProfileOperationCompleted);
            }
            // _this and createSpec must stay in CreateProfile's parameter order, because the
            // serializer maps array slots to parameters by position.
            this.InvokeAsync("CreateProfile", new object[] {
                        _this,
                        createSpec}, this.CreateProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Error and Cancelled pass through unchanged, so a subscriber can tell a failed or
        /// cancelled call from one that returned a reference in Results.
        /// </summary>
        private void OnCreateProfileOperationCompleted(object arg) {
            // With createProfileCompleted null, the result and any error of CreateProfileAsync are discarded.
            if ((this.createProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProfileCompleted(this, new CreateProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfilePolicyMetadata[] QueryPolicyMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("policyName")] string[] policyName, ManagedObjectReference profile) {
            // The XmlElement("policyName") attribute makes the serializer write the array as a
            // flat run of policyName elements with no wrapping element. profile follows as the
            // third slot.
            object[] results = this.Invoke("QueryPolicyMetadata", new object[] {
                        _this,
                        policyName,
                        profile});
            // The return attribute names returnval, so repeated returnval elements in the reply
            // are read into this one ProfilePolicyMetadata array.
            return ((ProfilePolicyMetadata[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPolicyMetadata(ManagedObjectReference _this, string[] policyName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            // policyName has no XmlElement attribute in this signature. The element naming still
            // applies, because BeginInvoke reads the attributes of QueryPolicyMetadata, found by
            // this string.
            return this.BeginInvoke("QueryPolicyMetadata", new object[] {
                        _this,
                        policyName,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfilePolicyMetadata[] EndQueryPolicyMetadata(System.IAsyncResult asyncResult) {
            // Any fault from the request started by BeginQueryPolicyMetadata is rethrown from
            // EndInvoke, before the cast runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfilePolicyMetadata[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryPolicyMetadataAsync(ManagedObjectReference _this, string[] policyName, ManagedObjectReference profile) {
            // Forwards with a null userState.
            this.QueryPolicyMetadataAsync(_this, policyName, profile, null);
        }

        /// <remarks/>
        public void QueryPolicyMetadataAsync(ManagedObjectReference _this, string[] policyName, ManagedObjectReference profile, object userState) {
            // Created once and reused, so every QueryPolicyMetadataAsync call completes through
            // the same OnQueryPolicyMetadataOperationCompleted.
            if ((this.QueryPolicyMetadataOperationCompleted == null)) {
                this.QueryPolicyMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPolicyMetadataOperationCompleted);
            }
            // The three slots follow QueryPolicyMetadata's parameters in order. Swapping
            // policyName and profile would send each value under the wrong element.
            this.InvokeAsync("QueryPolicyMetadata", new object[] {
                        _this,
                        policyName,
                        profile}, this.QueryPolicyMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw Results in QueryPolicyMetadataCompletedEventArgs for the subscriber, along
        /// with Error, Cancelled and the caller's UserState.
        /// </summary>
        private void OnQueryPolicyMetadataOperationCompleted(object arg) {
            // With queryPolicyMetadataCompleted null, the metadata and any error are discarded.
            if ((this.queryPolicyMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryPolicyMetadataCompleted(this, new QueryPolicyMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAssociatedProfile(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Sends the entity whose associations are wanted as the second slot, after the _this
            // reference that names the target object.
            object[] results = this.Invoke("FindAssociatedProfile", new object[] {
                        _this,
                        entity});
            // The reply may list several references, so it is read as an array. The cast only
            // fails if Invoke returns something other than a ManagedObjectReference array.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindAssociatedProfile(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            // The FindAssociatedProfile attributes, found by this name, also govern this
            // non-blocking request.
            return this.BeginInvoke("FindAssociatedProfile", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference[] EndFindAssociatedProfile(System.IAsyncResult asyncResult) {
            // Blocks until the matching BeginFindAssociatedProfile request ends, then returns its
            // array or rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public void FindAssociatedProfileAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Forwards with no user state.
            this.FindAssociatedProfileAsync(_this, entity, null);
        }

        /// <remarks/>
        public void FindAssociatedProfileAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // Stores the completion callback on first use, so later calls skip creating it.
            if ((this.FindAssociatedProfileOperationCompleted == null)) {
                this.FindAssociatedProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAssociatedProfileOperationCompleted);
            }
            // Completion runs through OnFindAssociatedProfileOperationCompleted, which InvokeAsync
            // posts through the context captured when this call was made.
            this.InvokeAsync("FindAssociatedProfile", new object[] {
                        _this,
                        entity}, this.FindAssociatedProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the array to the subscriber through FindAssociatedProfileCompletedEventArgs, built
        /// from the full Results array.
        /// </summary>
        private void OnFindAssociatedProfileOperationCompleted(object arg) {
            // With findAssociatedProfileCompleted null, the references and any error are discarded.
            if ((this.findAssociatedProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findAssociatedProfileCompleted(this, new FindAssociatedProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateClusterProfile(ManagedObjectReference _this, ClusterProfileConfigSpec config) {
            // The operation returns nothing, so Invoke's result array is dropped. Success here
            // means only that no exception was thrown.
            this.Invoke("UpdateClusterProfile", new object[] {
                        _this,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateClusterProfile(ManagedObjectReference _this, ClusterProfileConfigSpec config, System.AsyncCallback callback, object asyncState) {
            // The void result changes nothing on this path. The caller must still call
            // EndUpdateClusterProfile to learn whether the update failed.
            return this.BeginInvoke("UpdateClusterProfile", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateClusterProfile(System.IAsyncResult asyncResult) {
            // Called only to finish the request and rethrow its failure; no value comes back.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateClusterProfileAsync(ManagedObjectReference _this, ClusterProfileConfigSpec config) {
            // Forwards with a null userState.
            this.UpdateClusterProfileAsync(_this, config, null);
        }

        /// <remarks/>
        public void UpdateClusterProfileAsync(ManagedObjectReference _this, ClusterProfileConfigSpec config, object userState) {
            // Caches the callback for UpdateClusterProfileAsync on first use.
            if ((this.UpdateClusterProfileOperationCompleted == null)) {
                this.UpdateClusterProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClusterProfileOperationCompleted);
            }
            // config is sent as the second slot, matching UpdateClusterProfile's parameter order.
            this.InvokeAsync("UpdateClusterProfile", new object[] {
                        _this,
                        config}, this.UpdateClusterProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateClusterProfileCompleted with plain AsyncCompletedEventArgs, because there
        /// is no result to carry; Results from invokeArgs is not used.
        /// </summary>
        private void OnUpdateClusterProfileOperationCompleted(object arg) {
            // With updateClusterProfileCompleted null, an update fault raised on the asynchronous path is lost.
            if ((this.updateClusterProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateClusterProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateReferenceHost(ManagedObjectReference _this, ManagedObjectReference host) {
            // host is the only payload after _this. Like the other void operations, success is
            // signalled only by Invoke returning without an exception.
            this.Invoke("UpdateReferenceHost", new object[] {
                        _this,
                        host});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateReferenceHost(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // Begins the UpdateReferenceHost request and uses UpdateReferenceHost's SOAP
            // attributes, found by this name.
            return this.BeginInvoke("UpdateReferenceHost", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateReferenceHost(System.IAsyncResult asyncResult) {
            // A fault from the request is raised here; with a void operation, that is the only
            // outcome a caller can see.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateReferenceHostAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            // Forwards with a null userState.
            this.UpdateReferenceHostAsync(_this, host, null);
        }

        /// <remarks/>
        public void UpdateReferenceHostAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // Caches the shared completion callback on the first UpdateReferenceHostAsync call.
            if ((this.UpdateReferenceHostOperationCompleted == null)) {
                this.UpdateReferenceHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReferenceHostOperationCompleted);
            }
            // userState reappears as UserState in the AsyncCompletedEventArgs raised later.
            this.InvokeAsync("UpdateReferenceHost", new object[] {
                        _this,
                        host}, this.UpdateReferenceHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes only Error, Cancelled and UserState on to updateReferenceHostCompleted, because
        /// the operation has no return value.
        /// </summary>
        private void OnUpdateReferenceHostOperationCompleted(object arg) {
            // With updateReferenceHostCompleted null, a fault from UpdateReferenceHostAsync is lost.
            if ((this.updateReferenceHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateReferenceHostCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateHostProfile(ManagedObjectReference _this, HostProfileConfigSpec config) {
            // Sends a HostProfileConfigSpec, the same spec type that ValidateHostProfile takes,
            // under the UpdateHostProfile wrapper element.
            this.Invoke("UpdateHostProfile", new object[] {
                        _this,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateHostProfile(ManagedObjectReference _this, HostProfileConfigSpec config, System.AsyncCallback callback, object asyncState) {
            // The request is built from UpdateHostProfile's attributes, found by this name.
            return this.BeginInvoke("UpdateHostProfile", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateHostProfile(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the update, so a caller cannot skip it and still learn the
            // outcome.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateHostProfileAsync(ManagedObjectReference _this, HostProfileConfigSpec config) {
            // Forwards with a null userState.
            this.UpdateHostProfileAsync(_this, config, null);
        }

        /// <remarks/>
        public void UpdateHostProfileAsync(ManagedObjectReference _this, HostProfileConfigSpec config, object userState) {
            // Created on first use and then reused by every UpdateHostProfileAsync call.
            if ((this.UpdateHostProfileOperationCompleted == null)) {
                this.UpdateHostProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHostProfileOperationCompleted);
            }
            // config travels in the second slot, in UpdateHostProfile's parameter order.
            this.InvokeAsync("UpdateHostProfile", new object[] {
                        _this,
                        config}, this.UpdateHostProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateHostProfileCompleted with AsyncCompletedEventArgs, so the only outcomes it
        /// reports are an Error, a cancellation or plain completion.
        /// </summary>
        private void OnUpdateHostProfileOperationCompleted(object arg) {
            // With updateHostProfileCompleted null, a fault from UpdateHostProfileAsync is lost.
            if ((this.updateHostProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateHostProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateHostProfile(ManagedObjectReference _this, HostProfileConfigSpec config) {
            // Returns nothing. A normal return means the service raised no fault, and any other
            // outcome reaches the caller only as an exception from Invoke.
            this.Invoke("ValidateHostProfile", new object[] {
                        _this,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateHostProfile(ManagedObjectReference _this, HostProfileConfigSpec config, System.AsyncCallback callback, object asyncState) {
            // Takes its SOAP settings from ValidateHostProfile, found by this name.
            return this.BeginInvoke("ValidateHostProfile", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndValidateHostProfile(System.IAsyncResult asyncResult) {
            // A fault from the request is rethrown here; this is the only place the Begin/End
            // caller sees it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ValidateHostProfileAsync(ManagedObjectReference _this, HostProfileConfigSpec config) {
            // Forwards with a null userState.
            this.ValidateHostProfileAsync(_this, config, null);
        }

        /// <remarks/>
        public void ValidateHostProfileAsync(ManagedObjectReference _this, HostProfileConfigSpec config, object userState) {
            // Builds the completion callback on the first ValidateHostProfileAsync call and keeps
            // it for later calls.
            if ((this.ValidateHostProfileOperationCompleted == null)) {
                this.ValidateHostProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateHostProfileOperationCompleted);
            }
            // config goes in the second slot, in ValidateHostProfile's parameter order.
            this.InvokeAsync("ValidateHostProfile", new object[] {
                        _this,
                        config}, this.ValidateHostProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Gives validateHostProfileCompleted only Error, Cancelled and UserState; a subscriber
        /// must check Error to tell an accepted config from a fault.
        /// </summary>
        private void OnValidateHostProfileOperationCompleted(object arg) {
            // With validateHostProfileCompleted null, a rejected config on the asynchronous path raises nothing, which
            // looks the same as success.
            if ((this.validateHostProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateHostProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileExecuteResult ExecuteHostProfile(ManagedObjectReference _this, ManagedObjectReference host, [System.Xml.Serialization.XmlElementAttribute("deferredParam")] ProfileDeferredPolicyOptionParameter[] deferredParam) {
            // host and deferredParam follow _this in parameter order. The
            // XmlElement("deferredParam") attribute writes each array entry as its own
            // deferredParam element.
            object[] results = this.Invoke("ExecuteHostProfile", new object[] {
                        _this,
                        host,
                        deferredParam});
            // The first result slot holds the single returnval, cast to ProfileExecuteResult; a
            // missing value becomes null.
            return ((ProfileExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteHostProfile(ManagedObjectReference _this, ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam, System.AsyncCallback callback, object asyncState) {
            // The flat deferredParam naming still applies, because BeginInvoke reads the
            // attributes of ExecuteHostProfile.
            return this.BeginInvoke("ExecuteHostProfile", new object[] {
                        _this,
                        host,
                        deferredParam}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileExecuteResult EndExecuteHostProfile(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request before the ProfileExecuteResult is cast and
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteHostProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam) {
            // Forwards with a null userState.
            this.ExecuteHostProfileAsync(_this, host, deferredParam, null);
        }

        /// <remarks/>
        public void ExecuteHostProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam, object userState) {
            // Caches the ExecuteHostProfileAsync callback on first use.
            if ((this.ExecuteHostProfileOperationCompleted == null)) {
                this.ExecuteHostProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteHostProfileOperationCompleted);
            }
            // The three slots follow the order host, then deferredParam, after _this, as in
            // ExecuteHostProfile.
            this.InvokeAsync("ExecuteHostProfile", new object[] {
                        _this,
                        host,
                        deferredParam}, this.ExecuteHostProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Carries the ProfileExecuteResult to the subscriber inside
        /// ExecuteHostProfileCompletedEventArgs, built from Results.
        /// </summary>
        private void OnExecuteHostProfileOperationCompleted(object arg) {
            // With executeHostProfileCompleted null, the ProfileExecuteResult and any error are discarded.
            if ((this.executeHostProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.executeHostProfileCompleted(this, new ExecuteHostProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyHostConfig_Task(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, [System.Xml.Serialization.XmlElementAttribute("userInput")] ProfileDeferredPolicyOptionParameter[] userInput) {
            // Four slots in order: _this, host, configSpec, then userInput, which its XmlElement
            // attribute writes as a flat run of userInput elements.
            object[] results = this.Invoke("ApplyHostConfig_Task", new object[] {
                        _this,
                        host,
                        configSpec,
                        userInput});
            // The reply's single returnval is read as a ManagedObjectReference; the call returns
            // no other value.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApplyHostConfig_Task(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput, System.AsyncCallback callback, object asyncState) {
            // Uses ApplyHostConfig_Task's attributes, found by this name, and the same four-slot
            // order.
            return this.BeginInvoke("ApplyHostConfig_Task", new object[] {
                        _this,
                        host,
                        configSpec,
                        userInput}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndApplyHostConfig_Task(System.IAsyncResult asyncResult) {
            // Rethrows a failure of the request or returns the ManagedObjectReference from the
            // reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ApplyHostConfig_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput) {
            // Forwards with a null userState.
            this.ApplyHostConfig_TaskAsync(_this, host, configSpec, userInput, null);
        }

        /// <remarks/>
        public void ApplyHostConfig_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput, object userState) {
            // Creates the ApplyHostConfig_TaskAsync callback once and reuses it.
            if ((this.ApplyHostConfig_TaskOperationCompleted == null)) {
                this.ApplyHostConfig_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyHostConfig_TaskOperationCompleted);
            }
            // Arguments must stay in ApplyHostConfig_Task's parameter order: host, then
            // configSpec, then userInput.
            this.InvokeAsync("ApplyHostConfig_Task", new object[] {
                        _this,
                        host,
                        configSpec,
                        userInput}, this.ApplyHostConfig_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises akv, with this client as sender and ApplyHostConfig_TaskCompletedEventArgs built
        /// from the call's results. If akv is null, the reference and any Error are dropped.
        /// </summary>
        private void OnApplyHostConfig_TaskOperationCompleted(object arg) {
            if ((this.akv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.akv(this, new ApplyHostConfig_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostProfileManagerConfigTaskList GenerateConfigTaskList(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            // configSpec comes before host here, the reverse of ApplyHostConfig_Task. The array
            // must follow this method's own parameter order, or each value is sent under the
            // other's element name.
            object[] results = this.Invoke("GenerateConfigTaskList", new object[] {
                        _this,
                        configSpec,
                        host});
            // Reads the single returnval as a HostProfileManagerConfigTaskList; a missing value
            // yields null.
            return ((HostProfileManagerConfigTaskList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGenerateConfigTaskList(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // Keeps the configSpec-then-host order of GenerateConfigTaskList, whose attributes
            // BeginInvoke uses.
            return this.BeginInvoke("GenerateConfigTaskList", new object[] {
                        _this,
                        configSpec,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostProfileManagerConfigTaskList EndGenerateConfigTaskList(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request before returning the task list.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostProfileManagerConfigTaskList)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateConfigTaskListAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            // Forwards with a null userState.
            this.GenerateConfigTaskListAsync(_this, configSpec, host, null);
        }

        /// <remarks/>
        public void GenerateConfigTaskListAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, object userState) {
            // Stores the GenerateConfigTaskListAsync callback on first use.
            if ((this.GenerateConfigTaskListOperationCompleted == null)) {
                this.GenerateConfigTaskListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateConfigTaskListOperationCompleted);
            }
            // Slots follow the configSpec-then-host order, matching GenerateConfigTaskList.
            this.InvokeAsync("GenerateConfigTaskList", new object[] {
                        _this,
                        configSpec,
                        host}, this.GenerateConfigTaskListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the task list from Results in GenerateConfigTaskListCompletedEventArgs for the
        /// subscriber.
        /// </summary>
        private void OnGenerateConfigTaskListOperationCompleted(object arg) {
            // With generateConfigTaskListCompleted null, the task list and any error are discarded.
            if ((this.generateConfigTaskListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateConfigTaskListCompleted(this, new GenerateConfigTaskListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference GenerateHostProfileTaskList_Task(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            // Takes the same inputs in the same order as GenerateConfigTaskList, but the reply is
            // a ManagedObjectReference rather than a task list.
            object[] results = this.Invoke("GenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        configSpec,
                        host});
            // Only the reference in results[0] is returned; a null entry yields null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGenerateHostProfileTaskList_Task(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses GenerateHostProfileTaskList_Task's attributes, found by this name,
            // with configSpec before host.
            return this.BeginInvoke("GenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        configSpec,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndGenerateHostProfileTaskList_Task(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request or returns the reference from the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateHostProfileTaskList_TaskAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            // Forwards with a null userState.
            this.GenerateHostProfileTaskList_TaskAsync(_this, configSpec, host, null);
        }

        /// <remarks/>
        public void GenerateHostProfileTaskList_TaskAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, object userState) {
            // Creates the GenerateHostProfileTaskList_TaskAsync callback once and reuses it.
            if ((this.GenerateHostProfileTaskList_TaskOperationCompleted == null)) {
                this.GenerateHostProfileTaskList_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateHostProfileTaskList_TaskOperationCompleted);
            }
            // The three slots follow GenerateHostProfileTaskList_Task's parameter order, with
            // configSpec before host.
            this.InvokeAsync("GenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        configSpec,
                        host}, this.GenerateHostProfileTaskList_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises akx with GenerateHostProfileTaskList_TaskCompletedEventArgs built from the call's
        /// results. If akx is null, the reference and any Error are dropped.
        /// </summary>
        private void OnGenerateHostProfileTaskList_TaskOperationCompleted(object arg) {
            if ((this.akx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.akx(this, new GenerateHostProfileTaskList_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileMetadata[] QueryHostProfileMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("profileName")] string[] profileName, ManagedObjectReference profile) {
            // profileName is written as a flat run of profileName elements because of its
            // XmlElement attribute, and profile follows as the third slot.
            object[] results = this.Invoke("QueryHostProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profile});
            // Repeated returnval elements are read into one ProfileMetadata array, the same shape
            // QueryPolicyMetadata returns for policies.
            return ((ProfileMetadata[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryHostProfileMetadata(ManagedObjectReference _this, string[] profileName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            // The flat profileName naming comes from QueryHostProfileMetadata's attributes, found
            // by this name, since this signature carries none.
            return this.BeginInvoke("QueryHostProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileMetadata[] EndQueryHostProfileMetadata(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request before the metadata array is returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileMetadata[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryHostProfileMetadataAsync(ManagedObjectReference _this, string[] profileName, ManagedObjectReference profile) {
            // Forwards with a null userState.
            this.QueryHostProfileMetadataAsync(_this, profileName, profile, null);
        }

        /// <remarks/>
        public void QueryHostProfileMetadataAsync(ManagedObjectReference _this, string[] profileName, ManagedObjectReference profile, object userState) {
            // Caches the QueryHostProfileMetadataAsync callback on first use.
            if ((this.QueryHostProfileMetadataOperationCompleted == null)) {
                this.QueryHostProfileMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostProfileMetadataOperationCompleted);
            }
            // profileName and profile must keep QueryHostProfileMetadata's parameter order.
            this.InvokeAsync("QueryHostProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profile}, this.QueryHostProfileMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the ProfileMetadata array to the subscriber through
        /// QueryHostProfileMetadataCompletedEventArgs, built from Results.
        /// </summary>
        private void OnQueryHostProfileMetadataOperationCompleted(object arg) {
            // With queryHostProfileMetadataCompleted null, the metadata and any error are discarded.
            if ((this.queryHostProfileMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryHostProfileMetadataCompleted(this, new QueryHostProfileMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
