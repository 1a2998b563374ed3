/*
 * Wraps remote SOAP operations as client methods on a partial proxy class built on
 * SoapHttpClientProtocol. Most operations come in three call styles side by side: a blocking form,
 * a Begin/End pair and an event-based ...Async form. The blocking form packs the arguments into an
 * object array in declared order, calls Invoke with the operation name and casts element zero of
 * the reply. The Begin/End pair splits that same exchange across an IAsyncResult. The ...Async
 * form starts the call through InvokeAsync, caches one completion callback per operation in a
 * field that later calls share, and raises that operation's Completed event from a private
 * handler.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Overload for callers that don't need to tell overlapping calls apart: it forwards a null
        /// userState, so the completion event reports null as its UserState.
        /// </summary>
        public void FindByInventoryPathAsync(ManagedObjectReference _this, string inventoryPath) {
            this.FindByInventoryPathAsync(_this, inventoryPath, null);
        }
        
        public void FindByInventoryPathAsync(ManagedObjectReference _this, string inventoryPath, object userState) {
            // The completion delegate is created on the first asynchronous FindByInventoryPath
            // call and stored, so every later call reuses the same instance and all completions of
            // this operation go through one handler.
            if ((this.FindByInventoryPathOperationCompleted == null)) {
                this.FindByInventoryPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByInventoryPathOperationCompleted);
            }
            // InvokeAsync returns at once and the base class runs the exchange in the background.
            // It later calls the cached callback with an InvokeCompletedEventArgs, posted to the
            // synchronization context that was current when this call started. The arguments are
            // matched to the operation's declared SOAP parameters by position, so the array order
            // must follow that declaration.
            this.InvokeAsync("FindByInventoryPath", new object[] {
                        _this,
                        inventoryPath}, this.FindByInventoryPathOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class completion to the public event by turning the generic
        /// InvokeCompletedEventArgs into the typed FindByInventoryPathCompletedEventArgs.
        /// </summary>
        private void OnFindByInventoryPathOperationCompleted(object arg) {
            // With no subscriber attached, the outcome of the call, including any error, is
            // dropped without being observed.
            if ((this.FindByInventoryPathCompleted != null)) {
                // The base class hands its completion callback an InvokeCompletedEventArgs, so
                // this cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass unchanged into the typed args. A
                // failed or cancelled call still raises the event, with Error or Cancelled set,
                // instead of throwing on this thread.
                this.FindByInventoryPathCompleted(this, new FindByInventoryPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first string is the SOAPAction value, while RequestNamespace and ResponseNamespace
        /// set the XML namespace of the wrapper elements. Literal use with Wrapped style means the
        /// request body is one element named after the operation, with one child per parameter, and
        /// the reply is one wrapper element holding returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindChild(ManagedObjectReference _this, ManagedObjectReference entity, string name) {
            // Invoke blocks the calling thread until the reply arrives. A SOAP fault from the
            // server surfaces here as a SoapException and no value is returned.
            object[] results = this.Invoke("FindChild", new object[] {
                        _this,
                        entity,
                        name});
            // The returnval element is the only output this operation has, so the deserialized
            // reply array holds it at index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts the same FindChild exchange without blocking. The callback runs when the reply is
        /// ready, asyncState comes back on the returned IAsyncResult, and the result must be
        /// collected with EndFindChild.
        /// </summary>
        public System.IAsyncResult BeginFindChild(ManagedObjectReference _this, ManagedObjectReference entity, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindChild", new object[] {
                        _this,
                        entity,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginFindChild. EndInvoke waits if the exchange is still
        /// running and rethrows any failure from it, so errors from the Begin/End style appear here
        /// and not in the Begin call.
        /// </summary>
        public ManagedObjectReference EndFindChild(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState, the same shortcut the other two-overload ...Async pairs
        /// use.
        /// </summary>
        public void FindChildAsync(ManagedObjectReference _this, ManagedObjectReference entity, string name) {
            this.FindChildAsync(_this, entity, name, null);
        }
        
        /// <summary>
        /// Follows the same event-based steps as FindByInventoryPathAsync: the callback is cached
        /// in FindChildOperationCompleted on first use, and FindChildCompleted is raised when the
        /// reply arrives.
        /// </summary>
        public void FindChildAsync(ManagedObjectReference _this, ManagedObjectReference entity, string name, object userState) {
            if ((this.FindChildOperationCompleted == null)) {
                this.FindChildOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindChildOperationCompleted);
            }
            // _this, entity and name are boxed in the order the FindChild SOAP method declares
            // them, because the serializer pairs values with parameters by position.
            this.InvokeAsync("FindChild", new object[] {
                        _this,
                        entity,
                        name}, this.FindChildOperationCompleted, userState);
        }
        
        private void OnFindChildOperationCompleted(object arg) {
            // When nothing is attached to FindChildCompleted, the found reference is discarded.
            if ((this.FindChildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed args; for FindChild the found
                // reference sits at index 0 of it.
                this.FindChildCompleted(this, new FindChildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// instanceUuidSpecified is marked XmlIgnore, so it is never written as its own element. By
        /// the XmlSerializer Specified convention, it decides whether instanceUuid is written at
        /// all. Example: instanceUuid true with instanceUuidSpecified false sends a request with no
        /// instanceUuid element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAllByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool instanceUuidSpecified) {
            // Both instanceUuid and instanceUuidSpecified go into the array, because the positions
            // must line up with every declared parameter, including the ignored companion.
            object[] results = this.Invoke("FindAllByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified});
            // The reply may list several matches, so index 0 is cast to an array of references
            // rather than a single one.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// The Begin parameters carry no XmlIgnore attribute. The serialization mapping comes from
        /// the FindAllByUuid method named in the call, so the Specified companion is handled the
        /// same way as in the blocking form.
        /// </summary>
        public System.IAsyncResult BeginFindAllByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAllByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows a failure of the FindAllByUuid exchange; otherwise index 0 holds the
        /// array of matches.
        /// </summary>
        public ManagedObjectReference[] EndFindAllByUuid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }

        /// <summary>
        /// Passes all six search values through unchanged and supplies a null userState.
        /// </summary>
        public void FindAllByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified) {
            this.FindAllByUuidAsync(_this, datacenter, uuid, vmSearch, instanceUuid, instanceUuidSpecified, null);
        }
        
        /// <summary>
        /// The FindAllByUuidOperationCompleted delegate is created once and shared by every
        /// asynchronous FindAllByUuid call on this proxy instance.
        /// </summary>
        public void FindAllByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, object userState) {
            if ((this.FindAllByUuidOperationCompleted == null)) {
                this.FindAllByUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAllByUuidOperationCompleted);
            }
            // The argument array has the same six entries, in the same order, as the blocking
            // form. An entry left out or reordered would no longer match the declared parameters.
            this.InvokeAsync("FindAllByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, this.FindAllByUuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindAllByUuidCompleted only when a handler is attached; the args keep the
        /// caller's userState so overlapping searches can be told apart.
        /// </summary>
        private void OnFindAllByUuidOperationCompleted(object arg) {
            if ((this.FindAllByUuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAllByUuidCompleted(this, new FindAllByUuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// FindAllByDnsName has no Specified companion, so vmSearch is always written to the
        /// request, false included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAllByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            // Invoke serializes _this, datacenter, dnsName and vmSearch as children of the
            // FindAllByDnsName wrapper and blocks until the reply is parsed.
            object[] results = this.Invoke("FindAllByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch});
            // Several machines may share a DNS name in the reply, hence the array cast on the
            // single returnval entry.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the DNS-name search; pair every call with EndFindAllByDnsName on
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginFindAllByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAllByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the DNS-name search if needed, rethrows its failure, and otherwise returns the
        /// match array from index 0.
        /// </summary>
        public ManagedObjectReference[] EndFindAllByDnsName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }

        /// <summary>
        /// Shortcut overload that forwards a null userState to the full FindAllByDnsNameAsync.
        /// </summary>
        public void FindAllByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            this.FindAllByDnsNameAsync(_this, datacenter, dnsName, vmSearch, null);
        }
        
        /// <summary>
        /// The delegate is created on the first call and reused; completion is reported through
        /// FindAllByDnsNameCompleted and not through a return value.
        /// </summary>
        public void FindAllByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, object userState) {
            if ((this.FindAllByDnsNameOperationCompleted == null)) {
                this.FindAllByDnsNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAllByDnsNameOperationCompleted);
            }
            // The four values go in the declared order, and the reply is delivered later to
            // OnFindAllByDnsNameOperationCompleted.
            this.InvokeAsync("FindAllByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, this.FindAllByDnsNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// If FindAllByDnsNameCompleted has no subscriber, the result is not delivered anywhere.
        /// </summary>
        private void OnFindAllByDnsNameOperationCompleted(object arg) {
            if ((this.FindAllByDnsNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAllByDnsNameCompleted(this, new FindAllByDnsNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The ip value is sent as a plain string; the client does no format check before Invoke,
        /// so any string reaches the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAllByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            // Blocking call whose four arguments follow the declared order of FindAllByIp.
            object[] results = this.Invoke("FindAllByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch});
            // Index 0 is the returnval array of matches for the given address.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Starts the address search in the background; the IAsyncResult must later be passed to
        /// EndFindAllByIp.
        /// </summary>
        public System.IAsyncResult BeginFindAllByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAllByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke completes the address search started by BeginFindAllByIp and rethrows any
        /// error from it.
        /// </summary>
        public ManagedObjectReference[] EndFindAllByIp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }

        /// <summary>
        /// Supplies null as userState and defers to the five-argument overload.
        /// </summary>
        public void FindAllByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            this.FindAllByIpAsync(_this, datacenter, ip, vmSearch, null);
        }
        
        /// <summary>
        /// The FindAllByIp completion delegate is built once and stored, so later calls reuse it.
        /// </summary>
        public void FindAllByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, object userState) {
            if ((this.FindAllByIpOperationCompleted == null)) {
                this.FindAllByIpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAllByIpOperationCompleted);
            }
            // Same argument order as the blocking FindAllByIp, with the cached callback and caller
            // state added.
            this.InvokeAsync("FindAllByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, this.FindAllByIpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class completion into FindAllByIpCompletedEventArgs and raises the
        /// event only when a handler is present.
        /// </summary>
        private void OnFindAllByIpOperationCompleted(object arg) {
            if ((this.FindAllByIpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAllByIpCompleted(this, new FindAllByIpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only argument is the target object reference; the reply is an array of
        /// ServiceEndpoint values taken from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ServiceEndpoint[] QueryServiceEndpointList(ManagedObjectReference _this) {
            // The argument array holds a single element because the operation declares only _this.
            object[] results = this.Invoke("QueryServiceEndpointList", new object[] {
                        _this});
            // Index 0 carries the deserialized endpoint list.
            return ((ServiceEndpoint[])(results[0]));
        }
        
        /// <summary>
        /// Background variant of the endpoint query; finish it with EndQueryServiceEndpointList.
        /// </summary>
        public System.IAsyncResult BeginQueryServiceEndpointList(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryServiceEndpointList", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault raised during the query; otherwise returns the endpoint array from
        /// index 0.
        /// </summary>
        public ServiceEndpoint[] EndQueryServiceEndpointList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceEndpoint[])(results[0]));
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void QueryServiceEndpointListAsync(ManagedObjectReference _this) {
            this.QueryServiceEndpointListAsync(_this, null);
        }
        
        /// <summary>
        /// Caches the completion callback in QueryServiceEndpointListOperationCompleted on first
        /// use and reuses it on later calls.
        /// </summary>
        public void QueryServiceEndpointListAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryServiceEndpointListOperationCompleted == null)) {
                this.QueryServiceEndpointListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryServiceEndpointListOperationCompleted);
            }
            // The single-element argument array mirrors the blocking call, and the result arrives
            // later through the cached callback.
            this.InvokeAsync("QueryServiceEndpointList", new object[] {
                        _this}, this.QueryServiceEndpointListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the endpoint list in Results to QueryServiceEndpointListCompleted subscribers;
        /// without one the list is dropped.
        /// </summary>
        private void OnQueryServiceEndpointListOperationCompleted(object arg) {
            if ((this.QueryServiceEndpointListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryServiceEndpointListCompleted(this, new QueryServiceEndpointListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The method is void, so there is no returnval mapping. Invoke still blocks, and a thrown
        /// SoapException is the only sign that registration failed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterService(ManagedObjectReference _this, ServiceEndpoint endpoint) {
            // Invoke's result array is not read because the operation returns nothing.
            this.Invoke("RegisterService", new object[] {
                        _this,
                        endpoint});
        }
        
        /// <summary>
        /// Starts registration in the background; EndRegisterService must still be called to learn
        /// whether it succeeded.
        /// </summary>
        public System.IAsyncResult BeginRegisterService(ManagedObjectReference _this, ServiceEndpoint endpoint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterService", new object[] {
                        _this,
                        endpoint}, callback, asyncState);
        }
        
        /// <summary>
        /// The call has no value to return, but EndInvoke is still needed: it waits for completion
        /// and rethrows a failure that would otherwise go unseen.
        /// </summary>
        public void EndRegisterService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards the endpoint with a null userState.
        /// </summary>
        public void RegisterServiceAsync(ManagedObjectReference _this, ServiceEndpoint endpoint) {
            this.RegisterServiceAsync(_this, endpoint, null);
        }
        
        /// <summary>
        /// The registration completion delegate is created on the first call and reused afterwards.
        /// </summary>
        public void RegisterServiceAsync(ManagedObjectReference _this, ServiceEndpoint endpoint, object userState) {
            if ((this.RegisterServiceOperationCompleted == null)) {
                this.RegisterServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterServiceOperationCompleted);
            }
            // Sends _this and endpoint in declared order; success or failure is reported only
            // through RegisterServiceCompleted.
            this.InvokeAsync("RegisterService", new object[] {
                        _this,
                        endpoint}, this.RegisterServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to carry, the handler builds a plain AsyncCompletedEventArgs holding the
        /// error, the cancellation flag and the user state; invokeArgs.Results is not read.
        /// </summary>
        private void OnRegisterServiceOperationCompleted(object arg) {
            if ((this.RegisterServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the service key as a plain string and returns nothing; like RegisterService,
        /// failure shows only as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnregisterService(ManagedObjectReference _this, string serviceKey) {
            // The reply array is ignored since UnregisterService declares no return value.
            this.Invoke("UnregisterService", new object[] {
                        _this,
                        serviceKey});
        }
        
        /// <summary>
        /// Background start of the unregister call, to be finished with EndUnregisterService.
        /// </summary>
        public System.IAsyncResult BeginUnregisterService(ManagedObjectReference _this, string serviceKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnregisterService", new object[] {
                        _this,
                        serviceKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a failure of the unregister exchange; nothing is returned on success.
        /// </summary>
        public void EndUnregisterService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Shortcut that forwards the key with a null userState.
        /// </summary>
        public void UnregisterServiceAsync(ManagedObjectReference _this, string serviceKey) {
            this.UnregisterServiceAsync(_this, serviceKey, null);
        }
        
        /// <summary>
        /// The delegate for unregister completions is built once and stored for reuse.
        /// </summary>
        public void UnregisterServiceAsync(ManagedObjectReference _this, string serviceKey, object userState) {
            if ((this.UnregisterServiceOperationCompleted == null)) {
                this.UnregisterServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterServiceOperationCompleted);
            }
            // The key follows _this in the argument array, matching the declared parameter order.
            this.InvokeAsync("UnregisterService", new object[] {
                        _this,
                        serviceKey}, this.UnregisterServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UnregisterServiceCompleted with the base AsyncCompletedEventArgs, since there is
        /// no result to expose.
        /// </summary>
        private void OnUnregisterServiceOperationCompleted(object arg) {
            if ((this.UnregisterServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnregisterServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return is a DateTime value parsed from the returnval element of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public System.DateTime CurrentTime(ManagedObjectReference _this) {
            // Only the target reference is sent; the operation takes no other input.
            object[] results = this.Invoke("CurrentTime", new object[] {
                        _this});
            // Element 0 arrives as a boxed DateTime and is unboxed here.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Starts the time query without blocking; read the value with EndCurrentTime.
        /// </summary>
        public System.IAsyncResult BeginCurrentTime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CurrentTime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the query and otherwise unboxes the DateTime at index 0.
        /// </summary>
        public System.DateTime EndCurrentTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CurrentTimeAsync(ManagedObjectReference _this) {
            this.CurrentTimeAsync(_this, null);
        }
        
        /// <summary>
        /// Caches the CurrentTime completion delegate on first use; later calls reuse it.
        /// </summary>
        public void CurrentTimeAsync(ManagedObjectReference _this, object userState) {
            if ((this.CurrentTimeOperationCompleted == null)) {
                this.CurrentTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCurrentTimeOperationCompleted);
            }
            // The value is delivered later through CurrentTimeCompleted rather than returned.
            this.InvokeAsync("CurrentTime", new object[] {
                        _this}, this.CurrentTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results, which hold the boxed time at index 0, into
        /// CurrentTimeCompletedEventArgs.
        /// </summary>
        private void OnCurrentTimeOperationCompleted(object arg) {
            if ((this.CurrentTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CurrentTimeCompleted(this, new CurrentTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a single ServiceContent object deserialized from the returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ServiceContent RetrieveServiceContent(ManagedObjectReference _this) {
            // Blocking call carrying only _this.
            object[] results = this.Invoke("RetrieveServiceContent", new object[] {
                        _this});
            // Index 0 is cast to ServiceContent.
            return ((ServiceContent)(results[0]));
        }
        
        /// <summary>
        /// Background form; pair it with EndRetrieveServiceContent.
        /// </summary>
        public System.IAsyncResult BeginRetrieveServiceContent(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveServiceContent", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any exchange failure, then casts index 0 to ServiceContent.
        /// </summary>
        public ServiceContent EndRetrieveServiceContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceContent)(results[0]));
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void RetrieveServiceContentAsync(ManagedObjectReference _this) {
            this.RetrieveServiceContentAsync(_this, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once and keeps it in
        /// RetrieveServiceContentOperationCompleted.
        /// </summary>
        public void RetrieveServiceContentAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveServiceContentOperationCompleted == null)) {
                this.RetrieveServiceContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveServiceContentOperationCompleted);
            }
            // The content object is delivered later through RetrieveServiceContentCompleted.
            this.InvokeAsync("RetrieveServiceContent", new object[] {
                        _this}, this.RetrieveServiceContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the retrieved content is dropped.
        /// </summary>
        private void OnRetrieveServiceContentOperationCompleted(object arg) {
            if ((this.RetrieveServiceContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveServiceContentCompleted(this, new RetrieveServiceContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as RetrieveServiceContent, but the reply is deserialized as
        /// InternalServiceInstanceContent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public InternalServiceInstanceContent RetrieveInternalContent(ManagedObjectReference _this) {
            // Blocking call with _this as the only argument.
            object[] results = this.Invoke("RetrieveInternalContent", new object[] {
                        _this});
            // Index 0 holds the InternalServiceInstanceContent from returnval.
            return ((InternalServiceInstanceContent)(results[0]));
        }
        
        /// <summary>
        /// Starts the retrieval without blocking; collect it with EndRetrieveInternalContent.
        /// </summary>
        public System.IAsyncResult BeginRetrieveInternalContent(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveInternalContent", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows failures, and casts index 0 to InternalServiceInstanceContent.
        /// </summary>
        public InternalServiceInstanceContent EndRetrieveInternalContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InternalServiceInstanceContent)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RetrieveInternalContentAsync(ManagedObjectReference _this) {
            this.RetrieveInternalContentAsync(_this, null);
        }
        
        /// <summary>
        /// The completion delegate for this operation is created on first use and shared by later
        /// calls.
        /// </summary>
        public void RetrieveInternalContentAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveInternalContentOperationCompleted == null)) {
                this.RetrieveInternalContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveInternalContentOperationCompleted);
            }
            // The result reaches callers only through RetrieveInternalContentCompleted.
            this.InvokeAsync("RetrieveInternalContent", new object[] {
                        _this}, this.RetrieveInternalContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results, Error, Cancelled and UserState into RetrieveInternalContentEventArgs when
        /// a handler is attached.
        /// </summary>
        private void OnRetrieveInternalContentOperationCompleted(object arg) {
            if ((this.RetrieveInternalContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveInternalContentCompleted(this, new RetrieveInternalContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// XmlElement on the vm and testType arrays writes each entry as a repeated sibling element
        /// with no container. For example, two VM references produce two vm elements in a row. The
        /// XmlIgnore stateSpecified flag controls whether state is written, so stateSpecified false
        /// leaves the power state out of the request whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Event[] ValidateMigration(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vm")] ManagedObjectReference[] vm, VirtualMachinePowerState state, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stateSpecified, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType, ManagedObjectReference pool, ManagedObjectReference host) {
            // All seven values go into the array in declared order, including the ignored
            // stateSpecified, so that positions keep matching the parameter list.
            object[] results = this.Invoke("ValidateMigration", new object[] {
                        _this,
                        vm,
                        state,
                        stateSpecified,
                        testType,
                        pool,
                        host});
            // The reply is an array of Event objects taken from index 0.
            return ((Event[])(results[0]));
        }
        
        /// <summary>
        /// Background form of the validation; the array and Specified mappings come from the
        /// ValidateMigration method named here.
        /// </summary>
        public System.IAsyncResult BeginValidateMigration(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateMigration", new object[] {
                        _this,
                        vm,
                        state,
                        stateSpecified,
                        testType,
                        pool,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault of the validation exchange; otherwise returns the Event array at
        /// index 0.
        /// </summary>
        public Event[] EndValidateMigration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }

        /// <summary>
        /// Passes all seven arguments unchanged and adds a null userState.
        /// </summary>
        public void ValidateMigrationAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host) {
            this.ValidateMigrationAsync(_this, vm, state, stateSpecified, testType, pool, host, null);
        }
        
        /// <summary>
        /// Caches the validation completion delegate on first use.
        /// </summary>
        public void ValidateMigrationAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host, object userState) {
            if ((this.ValidateMigrationOperationCompleted == null)) {
                this.ValidateMigrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateMigrationOperationCompleted);
            }
            // Same positional argument list as the blocking call, followed by the cached callback
            // and the caller's state.
            this.InvokeAsync("ValidateMigration", new object[] {
                        _this,
                        vm,
                        state,
                        stateSpecified,
                        testType,
                        pool,
                        host}, this.ValidateMigrationOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Event array in Results reaches callers only if ValidateMigrationCompleted has a
        /// handler.
        /// </summary>
        private void OnValidateMigrationOperationCompleted(object arg) {
            if ((this.ValidateMigrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateMigrationCompleted(this, new ValidateMigrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The host and compatibility arrays are each written as repeated elements named host and
        /// compatibility. For example, three hosts become three host siblings inside the request
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVMotionCompatibility[] QueryVMotionCompatibility(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host, [System.Xml.Serialization.XmlElementAttribute("compatibility")] string[] compatibility) {
            // vm, host and compatibility follow _this in declared order.
            object[] results = this.Invoke("QueryVMotionCompatibility", new object[] {
                        _this,
                        vm,
                        host,
                        compatibility});
            // Index 0 holds one HostVMotionCompatibility array from returnval.
            return ((HostVMotionCompatibility[])(results[0]));
        }
        
        /// <summary>
        /// Starts the compatibility query in the background; finish it with
        /// EndQueryVMotionCompatibility.
        /// </summary>
        public System.IAsyncResult BeginQueryVMotionCompatibility(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVMotionCompatibility", new object[] {
                        _this,
                        vm,
                        host,
                        compatibility}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the query and returns the compatibility array from index 0.
        /// </summary>
        public HostVMotionCompatibility[] EndQueryVMotionCompatibility(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostVMotionCompatibility[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void QueryVMotionCompatibilityAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility) {
            this.QueryVMotionCompatibilityAsync(_this, vm, host, compatibility, null);
        }
        
        /// <summary>
        /// The completion delegate is built once and stored in
        /// QueryVMotionCompatibilityOperationCompleted.
        /// </summary>
        public void QueryVMotionCompatibilityAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility, object userState) {
            if ((this.QueryVMotionCompatibilityOperationCompleted == null)) {
                this.QueryVMotionCompatibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVMotionCompatibilityOperationCompleted);
            }
            // The four arguments are sent in declared order, and the reply comes back through the
            // cached callback.
            this.InvokeAsync("QueryVMotionCompatibility", new object[] {
                        _this,
                        vm,
                        host,
                        compatibility}, this.QueryVMotionCompatibilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryVMotionCompatibilityCompleted with the typed args only when a subscriber
        /// exists; otherwise the result is discarded.
        /// </summary>
        private void OnQueryVMotionCompatibilityOperationCompleted(object arg) {
            if ((this.QueryVMotionCompatibilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVMotionCompatibilityCompleted(this, new QueryVMotionCompatibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
