/*
 * Sends remote host operations as SOAP calls over this proxy's HTTP connection. They cover
 * lockdown mode and exceptions, host image acceptance level and profile, iSCSI NIC status and
 * binding, migration dependencies, and kernel module listing and options. Operations come in up to
 * three forms: a blocking call through Invoke, a Begin/End pair joined by the IAsyncResult, and an
 * event-based Async form. Every form names its operation by a string that must match a method of
 * this class carrying SoapDocumentMethod. That attribute supplies the wrapped literal encoding and
 * namespaces, and arguments go in an object array in parameter order, starting with the
 * ManagedObjectReference _this. Each event-based operation keeps one lazily created
 * SendOrPostCallback, which unpacks InvokeCompletedEventArgs and raises that operation's
 * completion event only when a handler is attached.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void UpdateLockdownExceptionsAsync(ManagedObjectReference _this, string[] users, object userState) {
            // The callback is built on the first event-based call and stored in this field, so
            // later calls of this operation reuse the same delegate instead of allocating one each
            // time.
            if ((this.UpdateLockdownExceptionsOperationCompleted == null)) {
                // Wrapping the handler in a SendOrPostCallback lets InvokeAsync deliver the
                // outcome on the context captured when the call began, so event handlers run
                // there, for example on a UI thread.
                this.UpdateLockdownExceptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLockdownExceptionsOperationCompleted);
            }
            // The name must match a method of this class carrying SoapDocumentMethod, because
            // InvokeAsync reads the encoding and namespaces from it. users is sent as the element
            // after _this, and userState comes back unchanged in the completion arguments.
            this.InvokeAsync("UpdateLockdownExceptions", new object[] {
                        _this,
                        users}, this.UpdateLockdownExceptionsOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once for each finished InvokeAsync call of this operation, whether the call
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnUpdateLockdownExceptionsOperationCompleted(object arg) {
            // When no handler is attached, the outcome is dropped here, including any error from
            // the server.
            if ((this.UpdateLockdownExceptionsCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs through the untyped
                // SendOrPostCallback parameter, so this cast only restores its type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded in a plain AsyncCompletedEventArgs. A server fault arrives in Error
                // instead of being thrown.
                this.UpdateLockdownExceptionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeLockdownMode(ManagedObjectReference _this, HostLockdownMode mode) {
            // Blocks until the server replies, and a SOAP fault surfaces as a SoapException from
            // Invoke. The array must list _this then mode in the wrapped parameter order, and the
            // result array is ignored because nothing is returned.
            this.Invoke("ChangeLockdownMode", new object[] {
                        _this,
                        mode});
        }

        /// <remarks/>
        public System.IAsyncResult BeginChangeLockdownMode(ManagedObjectReference _this, HostLockdownMode mode, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The IAsyncResult returned here must later
            // be passed to EndChangeLockdownMode, and callback, when given, runs once the reply
            // arrives.
            return this.BeginInvoke("ChangeLockdownMode", new object[] {
                        _this,
                        mode}, callback, asyncState);
        }

        /// <remarks/>
        public void EndChangeLockdownMode(System.IAsyncResult asyncResult) {
            // Waits if the call is still running, and rethrows any server fault here rather than
            // from the Begin call. It must receive the IAsyncResult produced by
            // BeginChangeLockdownMode.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void ChangeLockdownModeAsync(ManagedObjectReference _this, HostLockdownMode mode) {
            // Passing null as userState leaves this call indistinguishable, in the completion
            // event, from any other call started with a null state.
            this.ChangeLockdownModeAsync(_this, mode, null);
        }

        /// <remarks/>
        public void ChangeLockdownModeAsync(ManagedObjectReference _this, HostLockdownMode mode, object userState) {
            // Created on first use and shared by every ChangeLockdownModeAsync call made on this
            // proxy instance.
            if ((this.ChangeLockdownModeOperationCompleted == null)) {
                this.ChangeLockdownModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeLockdownModeOperationCompleted);
            }
            // Sends _this and mode in the same order as the blocking form, and routes the finished
            // call to OnChangeLockdownModeOperationCompleted through the stored callback.
            this.InvokeAsync("ChangeLockdownMode", new object[] {
                        _this,
                        mode}, this.ChangeLockdownModeOperationCompleted, userState);
        }

        private void OnChangeLockdownModeOperationCompleted(object arg) {
            // Raises ChangeLockdownModeCompleted only when a handler is attached, so a failed call
            // with no listener goes unnoticed.
            if ((this.ChangeLockdownModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, no Results are forwarded, so handlers judge the
                // outcome only from Error and Cancelled.
                this.ChangeLockdownModeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string HostImageConfigGetAcceptance(ManagedObjectReference _this) {
            // The request array holds only _this. The reply element named returnval by the return
            // attribute becomes the first entry of the results array.
            object[] results = this.Invoke("HostImageConfigGetAcceptance", new object[] {
                        _this});
            // Converts the single reply value to string. A reply deserialized as another type
            // would fail here with InvalidCastException.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginHostImageConfigGetAcceptance(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name as the blocking HostImageConfigGetAcceptance, so it is
            // serialized with that method's SOAP settings.
            return this.BeginInvoke("HostImageConfigGetAcceptance", new object[] {
                        _this}, callback, asyncState);
        }

        /// <remarks/>
        public string EndHostImageConfigGetAcceptance(System.IAsyncResult asyncResult) {
            // EndInvoke returns a results array shaped like the one from Invoke, so index 0 again
            // holds the returnval value.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void HostImageConfigGetAcceptanceAsync(ManagedObjectReference _this) {
            // Starts the call with a null userState.
            this.HostImageConfigGetAcceptanceAsync(_this, null);
        }

        /// <remarks/>
        public void HostImageConfigGetAcceptanceAsync(ManagedObjectReference _this, object userState) {
            // The callback is lazily built and cached per operation, as for the other event-based
            // calls.
            if ((this.HostImageConfigGetAcceptanceOperationCompleted == null)) {
                this.HostImageConfigGetAcceptanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostImageConfigGetAcceptanceOperationCompleted);
            }
            // The finished call is routed to OnHostImageConfigGetAcceptanceOperationCompleted
            // through the cached callback.
            this.InvokeAsync("HostImageConfigGetAcceptance", new object[] {
                        _this}, this.HostImageConfigGetAcceptanceOperationCompleted, userState);
        }

        private void OnHostImageConfigGetAcceptanceOperationCompleted(object arg) {
            if ((this.HostImageConfigGetAcceptanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, Results is passed on, so
                // HostImageConfigGetAcceptanceCompletedEventArgs can carry the returned string
                // along with Error, Cancelled and UserState.
                this.HostImageConfigGetAcceptanceCompleted(this, new HostImageConfigGetAcceptanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostImageProfileSummary HostImageConfigGetProfile(ManagedObjectReference _this) {
            // Same request shape as HostImageConfigGetAcceptance, but the returnval element is
            // deserialized as a HostImageProfileSummary.
            object[] results = this.Invoke("HostImageConfigGetProfile", new object[] {
                        _this});
            // The XmlSerializer has already built the HostImageProfileSummary from the returnval
            // element, so this cast only retypes the object.
            return ((HostImageProfileSummary)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginHostImageConfigGetProfile(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Pair with EndHostImageConfigGetProfile, passing back the IAsyncResult returned here.
            return this.BeginInvoke("HostImageConfigGetProfile", new object[] {
                        _this}, callback, asyncState);
        }

        /// <remarks/>
        public HostImageProfileSummary EndHostImageConfigGetProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the returnval element, as in the blocking form.
            return ((HostImageProfileSummary)(results[0]));
        }

        /// <remarks/>
        public void HostImageConfigGetProfileAsync(ManagedObjectReference _this) {
            // Starts the call with a null userState.
            this.HostImageConfigGetProfileAsync(_this, null);
        }

        /// <remarks/>
        public void HostImageConfigGetProfileAsync(ManagedObjectReference _this, object userState) {
            if ((this.HostImageConfigGetProfileOperationCompleted == null)) {
                // Stored so repeated HostImageConfigGetProfileAsync calls reuse one delegate.
                this.HostImageConfigGetProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostImageConfigGetProfileOperationCompleted);
            }
            this.InvokeAsync("HostImageConfigGetProfile", new object[] {
                        _this}, this.HostImageConfigGetProfileOperationCompleted, userState);
        }

        private void OnHostImageConfigGetProfileOperationCompleted(object arg) {
            if ((this.HostImageConfigGetProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into HostImageConfigGetProfileCompletedEventArgs so handlers can
                // read the profile summary.
                this.HostImageConfigGetProfileCompleted(this, new HostImageConfigGetProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateHostImageAcceptanceLevel(ManagedObjectReference _this, string newAcceptanceLevel) {
            // newAcceptanceLevel is passed on as a plain string, without any check here, and sent
            // after _this.
            this.Invoke("UpdateHostImageAcceptanceLevel", new object[] {
                        _this,
                        newAcceptanceLevel});
        }

        /// <remarks/>
        public System.IAsyncResult BeginUpdateHostImageAcceptanceLevel(ManagedObjectReference _this, string newAcceptanceLevel, System.AsyncCallback callback, object asyncState) {
            // Shares the operation name with the blocking form; the returned IAsyncResult must go
            // to EndUpdateHostImageAcceptanceLevel.
            return this.BeginInvoke("UpdateHostImageAcceptanceLevel", new object[] {
                        _this,
                        newAcceptanceLevel}, callback, asyncState);
        }

        /// <remarks/>
        public void EndUpdateHostImageAcceptanceLevel(System.IAsyncResult asyncResult) {
            // Only waits and surfaces faults, because the operation has no return value.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void UpdateHostImageAcceptanceLevelAsync(ManagedObjectReference _this, string newAcceptanceLevel) {
            this.UpdateHostImageAcceptanceLevelAsync(_this, newAcceptanceLevel, null);
        }

        /// <remarks/>
        public void UpdateHostImageAcceptanceLevelAsync(ManagedObjectReference _this, string newAcceptanceLevel, object userState) {
            if ((this.UpdateHostImageAcceptanceLevelOperationCompleted == null)) {
                // Lazily created callback for this operation's event-based calls.
                this.UpdateHostImageAcceptanceLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHostImageAcceptanceLevelOperationCompleted);
            }
            // Arguments keep the order _this, newAcceptanceLevel, the same as the blocking and
            // Begin forms.
            this.InvokeAsync("UpdateHostImageAcceptanceLevel", new object[] {
                        _this,
                        newAcceptanceLevel}, this.UpdateHostImageAcceptanceLevelOperationCompleted, userState);
        }

        private void OnUpdateHostImageAcceptanceLevelOperationCompleted(object arg) {
            if ((this.UpdateHostImageAcceptanceLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the handler gets a plain AsyncCompletedEventArgs with no
                // result.
                this.UpdateHostImageAcceptanceLevelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiStatus QueryVnicStatus(ManagedObjectReference _this, string vnicDevice) {
            // The request array is _this then vnicDevice, matching the wrapped element order.
            object[] results = this.Invoke("QueryVnicStatus", new object[] {
                        _this,
                        vnicDevice});
            // The single returnval entry is cast to IscsiStatus.
            return ((IscsiStatus)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryVnicStatus(ManagedObjectReference _this, string vnicDevice, System.AsyncCallback callback, object asyncState) {
            // Same arguments as the blocking form, plus the APM callback and state.
            return this.BeginInvoke("QueryVnicStatus", new object[] {
                        _this,
                        vnicDevice}, callback, asyncState);
        }

        /// <remarks/>
        public IscsiStatus EndQueryVnicStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the IscsiStatus from the same position as the blocking form.
            return ((IscsiStatus)(results[0]));
        }

        /// <remarks/>
        public void QueryVnicStatusAsync(ManagedObjectReference _this, string vnicDevice) {
            this.QueryVnicStatusAsync(_this, vnicDevice, null);
        }

        /// <remarks/>
        public void QueryVnicStatusAsync(ManagedObjectReference _this, string vnicDevice, object userState) {
            if ((this.QueryVnicStatusOperationCompleted == null)) {
                // Created once and reused for every QueryVnicStatusAsync call.
                this.QueryVnicStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVnicStatusOperationCompleted);
            }
            this.InvokeAsync("QueryVnicStatus", new object[] {
                        _this,
                        vnicDevice}, this.QueryVnicStatusOperationCompleted, userState);
        }

        private void OnQueryVnicStatusOperationCompleted(object arg) {
            if ((this.QueryVnicStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so QueryVnicStatusCompletedEventArgs can expose the
                // IscsiStatus.
                this.QueryVnicStatusCompleted(this, new QueryVnicStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiStatus QueryPnicStatus(ManagedObjectReference _this, string pnicDevice) {
            // Same shape as QueryVnicStatus, with pnicDevice as the second element; only the
            // operation name separates the two requests.
            object[] results = this.Invoke("QueryPnicStatus", new object[] {
                        _this,
                        pnicDevice});
            // The returnval entry is cast to IscsiStatus, the same type QueryVnicStatus returns.
            return ((IscsiStatus)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryPnicStatus(ManagedObjectReference _this, string pnicDevice, System.AsyncCallback callback, object asyncState) {
            // Pair with EndQueryPnicStatus using the IAsyncResult returned here.
            return this.BeginInvoke("QueryPnicStatus", new object[] {
                        _this,
                        pnicDevice}, callback, asyncState);
        }

        /// <remarks/>
        public IscsiStatus EndQueryPnicStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returnval, as in the blocking call.
            return ((IscsiStatus)(results[0]));
        }

        /// <remarks/>
        public void QueryPnicStatusAsync(ManagedObjectReference _this, string pnicDevice) {
            this.QueryPnicStatusAsync(_this, pnicDevice, null);
        }

        /// <remarks/>
        public void QueryPnicStatusAsync(ManagedObjectReference _this, string pnicDevice, object userState) {
            if ((this.QueryPnicStatusOperationCompleted == null)) {
                // Lazily created and cached per operation.
                this.QueryPnicStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPnicStatusOperationCompleted);
            }
            this.InvokeAsync("QueryPnicStatus", new object[] {
                        _this,
                        pnicDevice}, this.QueryPnicStatusOperationCompleted, userState);
        }

        private void OnQueryPnicStatusOperationCompleted(object arg) {
            if ((this.QueryPnicStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into QueryPnicStatusCompletedEventArgs so handlers receive the
                // status.
                this.QueryPnicStatusCompleted(this, new QueryPnicStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiPortInfo[] QueryBoundVnics(ManagedObjectReference _this, string iScsiHbaName) {
            // iScsiHbaName is the only argument after _this.
            object[] results = this.Invoke("QueryBoundVnics", new object[] {
                        _this,
                        iScsiHbaName});
            // The whole entry is cast to IscsiPortInfo[], because the XmlSerializer has already
            // gathered the repeated returnval elements into one array.
            return ((IscsiPortInfo[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryBoundVnics(ManagedObjectReference _this, string iScsiHbaName, System.AsyncCallback callback, object asyncState) {
            // Shares the blocking method's operation name, so the reply is deserialized into the
            // same array type.
            return this.BeginInvoke("QueryBoundVnics", new object[] {
                        _this,
                        iScsiHbaName}, callback, asyncState);
        }

        /// <remarks/>
        public IscsiPortInfo[] EndQueryBoundVnics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking form, applied to the EndInvoke results.
            return ((IscsiPortInfo[])(results[0]));
        }

        /// <remarks/>
        public void QueryBoundVnicsAsync(ManagedObjectReference _this, string iScsiHbaName) {
            this.QueryBoundVnicsAsync(_this, iScsiHbaName, null);
        }

        /// <remarks/>
        public void QueryBoundVnicsAsync(ManagedObjectReference _this, string iScsiHbaName, object userState) {
            if ((this.QueryBoundVnicsOperationCompleted == null)) {
                // Created on the first QueryBoundVnicsAsync call and reused afterwards.
                this.QueryBoundVnicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryBoundVnicsOperationCompleted);
            }
            this.InvokeAsync("QueryBoundVnics", new object[] {
                        _this,
                        iScsiHbaName}, this.QueryBoundVnicsOperationCompleted, userState);
        }

        private void OnQueryBoundVnicsOperationCompleted(object arg) {
            if ((this.QueryBoundVnicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so QueryBoundVnicsCompletedEventArgs can expose the port
                // array.
                this.QueryBoundVnicsCompleted(this, new QueryBoundVnicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiPortInfo[] QueryCandidateNics(ManagedObjectReference _this, string iScsiHbaName) {
            // Takes the same argument and returns the same type as QueryBoundVnics. Only the
            // operation name differs, so that string alone decides which list the server returns.
            object[] results = this.Invoke("QueryCandidateNics", new object[] {
                        _this,
                        iScsiHbaName});
            // Cast to IscsiPortInfo[], the same way as QueryBoundVnics.
            return ((IscsiPortInfo[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryCandidateNics(ManagedObjectReference _this, string iScsiHbaName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryCandidateNics", new object[] {
                        _this,
                        iScsiHbaName}, callback, asyncState);
        }

        /// <remarks/>
        public IscsiPortInfo[] EndQueryCandidateNics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returnval array.
            return ((IscsiPortInfo[])(results[0]));
        }

        /// <remarks/>
        public void QueryCandidateNicsAsync(ManagedObjectReference _this, string iScsiHbaName) {
            this.QueryCandidateNicsAsync(_this, iScsiHbaName, null);
        }

        /// <remarks/>
        public void QueryCandidateNicsAsync(ManagedObjectReference _this, string iScsiHbaName, object userState) {
            if ((this.QueryCandidateNicsOperationCompleted == null)) {
                // One cached callback per operation, built on first use.
                this.QueryCandidateNicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCandidateNicsOperationCompleted);
            }
            this.InvokeAsync("QueryCandidateNics", new object[] {
                        _this,
                        iScsiHbaName}, this.QueryCandidateNicsOperationCompleted, userState);
        }

        private void OnQueryCandidateNicsOperationCompleted(object arg) {
            if ((this.QueryCandidateNicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results into QueryCandidateNicsCompletedEventArgs for the handler.
                this.QueryCandidateNicsCompleted(this, new QueryCandidateNicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice) {
            // Both trailing arguments are strings, so swapping iScsiHbaName and vnicDevice here
            // would still compile and serialize, and each value would go out under the other's
            // element name.
            this.Invoke("BindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice});
        }

        /// <remarks/>
        public System.IAsyncResult BeginBindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, System.AsyncCallback callback, object asyncState) {
            // The argument order must match the blocking BindVnic: _this, iScsiHbaName,
            // vnicDevice.
            return this.BeginInvoke("BindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice}, callback, asyncState);
        }

        /// <remarks/>
        public void EndBindVnic(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault; there is no result to read.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void BindVnicAsync(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice) {
            // Starts the call with a null userState.
            this.BindVnicAsync(_this, iScsiHbaName, vnicDevice, null);
        }

        /// <remarks/>
        public void BindVnicAsync(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, object userState) {
            if ((this.BindVnicOperationCompleted == null)) {
                // Lazily created callback shared by all BindVnicAsync calls.
                this.BindVnicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindVnicOperationCompleted);
            }
            this.InvokeAsync("BindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice}, this.BindVnicOperationCompleted, userState);
        }

        private void OnBindVnicOperationCompleted(object arg) {
            if ((this.BindVnicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only Error, Cancelled and UserState reach the handler.
                this.BindVnicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnbindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, bool force) {
            // force is a bool, a value type, so it is always sent, false included. The four
            // entries must stay in the order _this, iScsiHbaName, vnicDevice, force.
            this.Invoke("UnbindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice,
                        force});
        }

        /// <remarks/>
        public System.IAsyncResult BeginUnbindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, bool force, System.AsyncCallback callback, object asyncState) {
            // Same four arguments in the same order as the blocking UnbindVnic, followed by the
            // APM callback and state.
            return this.BeginInvoke("UnbindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice,
                        force}, callback, asyncState);
        }

        /// <remarks/>
        public void EndUnbindVnic(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginUnbindVnic, and throws any server fault.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void UnbindVnicAsync(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, bool force) {
            // Forwards force unchanged and uses a null userState.
            this.UnbindVnicAsync(_this, iScsiHbaName, vnicDevice, force, null);
        }

        /// <remarks/>
        public void UnbindVnicAsync(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, bool force, object userState) {
            if ((this.UnbindVnicOperationCompleted == null)) {
                // Created on the first UnbindVnicAsync call and reused afterwards.
                this.UnbindVnicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnbindVnicOperationCompleted);
            }
            // Routes completion to OnUnbindVnicOperationCompleted with the caller's userState.
            this.InvokeAsync("UnbindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice,
                        force}, this.UnbindVnicOperationCompleted, userState);
        }

        private void OnUnbindVnicOperationCompleted(object arg) {
            if ((this.unbindVnicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void result, so the handler gets a plain AsyncCompletedEventArgs.
                this.unbindVnicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiMigrationDependency QueryMigrationDependencies(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("pnicDevice")] string[] pnicDevice) {
            // The XmlElement attribute writes each string as its own pnicDevice element, not
            // inside a wrapper. A two-entry array therefore produces two sibling pnicDevice
            // elements after _this.
            object[] results = this.Invoke("QueryMigrationDependencies", new object[] {
                        _this,
                        pnicDevice});
            // The returnval entry is cast to IscsiMigrationDependency.
            return ((IscsiMigrationDependency)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryMigrationDependencies(ManagedObjectReference _this, string[] pnicDevice, System.AsyncCallback callback, object asyncState) {
            // This parameter has no attribute, but the call uses the blocking method's operation
            // name and settings, so it also sends repeated pnicDevice elements.
            return this.BeginInvoke("QueryMigrationDependencies", new object[] {
                        _this,
                        pnicDevice}, callback, asyncState);
        }

        /// <remarks/>
        public IscsiMigrationDependency EndQueryMigrationDependencies(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the returnval, as in the blocking form.
            return ((IscsiMigrationDependency)(results[0]));
        }

        /// <remarks/>
        public void QueryMigrationDependenciesAsync(ManagedObjectReference _this, string[] pnicDevice) {
            // Starts the call with a null userState.
            this.QueryMigrationDependenciesAsync(_this, pnicDevice, null);
        }

        /// <remarks/>
        public void QueryMigrationDependenciesAsync(ManagedObjectReference _this, string[] pnicDevice, object userState) {
            if ((this.QueryMigrationDependenciesOperationCompleted == null)) {
                // Lazily built and cached callback for this operation.
                this.QueryMigrationDependenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryMigrationDependenciesOperationCompleted);
            }
            this.InvokeAsync("QueryMigrationDependencies", new object[] {
                        _this,
                        pnicDevice}, this.QueryMigrationDependenciesOperationCompleted, userState);
        }

        private void OnQueryMigrationDependenciesOperationCompleted(object arg) {
            if ((this.queryMigrationDependenciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so QueryMigrationDependenciesCompletedEventArgs can expose
                // the dependency result.
                this.queryMigrationDependenciesCompleted(this, new QueryMigrationDependenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public KernelModuleInfo[] QueryModules(ManagedObjectReference _this) {
            // Takes only _this; the reply is the list of modules.
            object[] results = this.Invoke("QueryModules", new object[] {
                        _this});
            // The repeated returnval elements come back as one KernelModuleInfo[] in entry 0.
            return ((KernelModuleInfo[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryModules(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Pair with EndQueryModules using the returned IAsyncResult.
            return this.BeginInvoke("QueryModules", new object[] {
                        _this}, callback, asyncState);
        }

        /// <remarks/>
        public KernelModuleInfo[] EndQueryModules(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call, applied to the EndInvoke results.
            return ((KernelModuleInfo[])(results[0]));
        }

        /// <remarks/>
        public void QueryModulesAsync(ManagedObjectReference _this) {
            // Starts the call with a null userState.
            this.QueryModulesAsync(_this, null);
        }

        /// <remarks/>
        public void QueryModulesAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryModulesOperationCompleted == null)) {
                // Created on the first QueryModulesAsync call and reused afterwards.
                this.QueryModulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryModulesOperationCompleted);
            }
            this.InvokeAsync("QueryModules", new object[] {
                        _this}, this.QueryModulesOperationCompleted, userState);
        }

        private void OnQueryModulesOperationCompleted(object arg) {
            if ((this.queryModulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into QueryModulesCompletedEventArgs so handlers receive the module
                // array.
                this.queryModulesCompleted(this, new QueryModulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateModuleOptionString(ManagedObjectReference _this, string name, string options) {
            // name and options are both strings, sent in that order after _this. Swapping them
            // would still serialize, with each value under the other's element name.
            this.Invoke("UpdateModuleOptionString", new object[] {
                        _this,
                        name,
                        options});
        }

        /// <remarks/>
        public System.IAsyncResult BeginUpdateModuleOptionString(ManagedObjectReference _this, string name, string options, System.AsyncCallback callback, object asyncState) {
            // Keeps the argument order of the blocking UpdateModuleOptionString.
            return this.BeginInvoke("UpdateModuleOptionString", new object[] {
                        _this,
                        name,
                        options}, callback, asyncState);
        }

        /// <remarks/>
        public void EndUpdateModuleOptionString(System.IAsyncResult asyncResult) {
            // Waits for completion and surfaces faults; nothing is returned.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void UpdateModuleOptionStringAsync(ManagedObjectReference _this, string name, string options) {
            // Starts the call with a null userState.
            this.UpdateModuleOptionStringAsync(_this, name, options, null);
        }

        /// <remarks/>
        public void UpdateModuleOptionStringAsync(ManagedObjectReference _this, string name, string options, object userState) {
            if ((this.UpdateModuleOptionStringOperationCompleted == null)) {
                // Lazily created callback shared by every UpdateModuleOptionStringAsync call.
                this.UpdateModuleOptionStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateModuleOptionStringOperationCompleted);
            }
            this.InvokeAsync("UpdateModuleOptionString", new object[] {
                        _this,
                        name,
                        options}, this.UpdateModuleOptionStringOperationCompleted, userState);
        }

        private void OnUpdateModuleOptionStringOperationCompleted(object arg) {
            if ((this.updateModuleOptionStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the handler gets only Error, Cancelled and UserState.
                this.updateModuleOptionStringCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
