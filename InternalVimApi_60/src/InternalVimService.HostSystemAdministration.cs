/*
 * Exposes host-administration operations of a SOAP service as client calls, each built on the
 * SoapHttpClientProtocol base class. Most operations have three ways to call them. A blocking
 * method sends the request and returns the value read from the reply. A Begin/End pair hands back
 * an IAsyncResult, and End must later receive that same object. An Async overload returns at once
 * and reports back through an event. On the Async path, a SendOrPostCallback is created lazily and
 * cached in a per-operation field. When the call finishes, the base class posts that callback to
 * the matching On...Completed handler, which wraps the results and raises the operation's event
 * only when a handler is attached. Every path addresses the target through the
 * ManagedObjectReference passed as _this, sent as the first parameter.
 */
namespace InternalVimApi_60
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;


    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public System.IAsyncResult BeginPowerUpHostFromStandBy_Task(ManagedObjectReference _this, int timeoutSec, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the call and returns without waiting for the reply. The string
            // must equal the name of a SOAP-mapped method on this class, because the base class
            // finds its serialization metadata by that name. The array must list the arguments in
            // that method's parameter order. callback runs when the reply is in, and asyncState
            // comes back as IAsyncResult.AsyncState.
            return this.BeginInvoke("PowerUpHostFromStandBy_Task", new object[] {
                        _this,
                        timeoutSec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndPowerUpHostFromStandBy_Task(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call started by BeginPowerUpHostFromStandBy_Task
            // finishes, and it rethrows any SOAP fault or transport error that call met. It needs
            // the exact IAsyncResult that Begin returned.
            object[] results = this.EndInvoke(asyncResult);
            // The response is wrapped, so results[0] is the deserialized returnval element. The
            // cast fails if the reply carried some other type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void PowerUpHostFromStandBy_TaskAsync(ManagedObjectReference _this, int timeoutSec) {
            // A null userState lets several of these calls be pending at once. Their completions
            // then cannot be told apart in the event, nor cancelled one by one.
            this.PowerUpHostFromStandBy_TaskAsync(_this, timeoutSec, null);
        }
        
        /// <remarks/>
        public void PowerUpHostFromStandBy_TaskAsync(ManagedObjectReference _this, int timeoutSec, object userState) {
            // The delegate is built on first use and kept in this field. Later calls reuse it
            // instead of allocating a new one each time.
            if ((this.PowerUpHostFromStandBy_TaskOperationCompleted == null)) {
                this.PowerUpHostFromStandBy_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerUpHostFromStandBy_TaskOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. On completion,
            // the base class posts the cached callback through the synchronization context
            // captured here, for example a UI thread. A non-null userState must differ from that
            // of every call still pending on this client, or the base class refuses the call.
            this.InvokeAsync("PowerUpHostFromStandBy_Task", new object[] {
                        _this,
                        timeoutSec}, this.PowerUpHostFromStandBy_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous PowerUpHostFromStandBy_Task call, on the
        /// context captured by InvokeAsync. It turns the base class's generic completion data into
        /// this operation's own event-args type.
        /// </summary>
        private void OnPowerUpHostFromStandBy_TaskOperationCompleted(object arg) {
            if ((this.hm != null)) {
                // The object posted back by InvokeAsync is an InvokeCompletedEventArgs. Results
                // holds the reply values, and Error or Cancelled mark a failed or cancelled call,
                // so a handler should check those two before using the result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hm(this, new PowerUpHostFromStandBy_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public long QueryMemoryOverhead(ManagedObjectReference _this, long memorySize, int videoRamSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool videoRamSizeSpecified, int numVcpus) {
            // Blocks until the reply arrives. The body is a wrapped, literal QueryMemoryOverhead
            // element in the urn:internalvim25 namespace, with SOAPAction urn:internalvim25/6.0,
            // and a SOAP fault is thrown here as a SoapException. videoRamSizeSpecified is
            // XmlIgnore, so it is never sent itself. By the XmlSerializer Specified convention it
            // only decides whether videoRamSize is written. For example, QueryMemoryOverhead(host,
            // 1024, 0, false, 2) sends memorySize 1024 and numVcpus 2 with no videoRamSize
            // element.
            object[] results = this.Invoke("QueryMemoryOverhead", new object[] {
                        _this,
                        memorySize,
                        videoRamSize,
                        videoRamSizeSpecified,
                        numVcpus});
            // Unboxes the long read from returnval. The Begin/End and Async paths read the same
            // element.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryMemoryOverhead(ManagedObjectReference _this, long memorySize, int videoRamSize, bool videoRamSizeSpecified, int numVcpus, System.AsyncCallback callback, object asyncState) {
            // Takes the same five arguments, in the same order, as the blocking method, because
            // serialization follows that method's mapping. Passing videoRamSizeSpecified as false
            // therefore also leaves videoRamSize out here.
            return this.BeginInvoke("QueryMemoryOverhead", new object[] {
                        _this,
                        memorySize,
                        videoRamSize,
                        videoRamSizeSpecified,
                        numVcpus}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndQueryMemoryOverhead(System.IAsyncResult asyncResult) {
            // Waits for the call started by BeginQueryMemoryOverhead and rethrows its error, if
            // any. Pass the IAsyncResult that call returned.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking method: element zero is the returnval long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void QueryMemoryOverheadAsync(ManagedObjectReference _this, long memorySize, int videoRamSize, bool videoRamSizeSpecified, int numVcpus) {
            // Passes a null userState, so these calls cannot be singled out later by state.
            this.QueryMemoryOverheadAsync(_this, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus, null);
        }
        
        /// <remarks/>
        public void QueryMemoryOverheadAsync(ManagedObjectReference _this, long memorySize, int videoRamSize, bool videoRamSizeSpecified, int numVcpus, object userState) {
            // Lazily creates and caches the completion delegate for QueryMemoryOverhead. Later
            // calls skip the allocation.
            if ((this.QueryMemoryOverheadOperationCompleted == null)) {
                this.QueryMemoryOverheadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryMemoryOverheadOperationCompleted);
            }
            // The argument order must match QueryMemoryOverhead's signature, including the
            // videoRamSizeSpecified flag that controls whether videoRamSize is sent. The
            // completion is posted to the cached delegate with userState.
            this.InvokeAsync("QueryMemoryOverhead", new object[] {
                        _this,
                        memorySize,
                        videoRamSize,
                        videoRamSizeSpecified,
                        numVcpus}, this.QueryMemoryOverheadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous QueryMemoryOverhead call ends. With no handler attached to
        /// queryMemoryOverheadCompleted, the outcome, including any error, is dropped unseen.
        /// </summary>
        private void OnQueryMemoryOverheadOperationCompleted(object arg) {
            if ((this.queryMemoryOverheadCompleted != null)) {
                // Results, Error, Cancelled and UserState are copied as they are into the typed
                // args, so a failed call still raises the event with Error set.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryMemoryOverheadCompleted(this, new QueryMemoryOverheadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public long QueryMemoryOverheadEx(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo) {
            // Sends one VirtualMachineConfigInfo instead of separate sizes. The serializer writes
            // that object's members as children of a vmConfigInfo element after _this, and the
            // reply's returnval comes back as a long.
            object[] results = this.Invoke("QueryMemoryOverheadEx", new object[] {
                        _this,
                        vmConfigInfo});
            // Unboxes the returnval long, as the other QueryMemoryOverhead paths do.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryMemoryOverheadEx(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo, System.AsyncCallback callback, object asyncState) {
            // Starts QueryMemoryOverheadEx without blocking. The vmConfigInfo object is serialized
            // when the request is written, so changing it while the call is pending may change
            // what is sent.
            return this.BeginInvoke("QueryMemoryOverheadEx", new object[] {
                        _this,
                        vmConfigInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndQueryMemoryOverheadEx(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginQueryMemoryOverheadEx, blocking if it is still
            // running and rethrowing its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void QueryMemoryOverheadExAsync(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo) {
            // Overload without state: a null userState is passed on.
            this.QueryMemoryOverheadExAsync(_this, vmConfigInfo, null);
        }
        
        /// <remarks/>
        public void QueryMemoryOverheadExAsync(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo, object userState) {
            // Caches the completion delegate for QueryMemoryOverheadEx on first use.
            if ((this.QueryMemoryOverheadExOperationCompleted == null)) {
                this.QueryMemoryOverheadExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryMemoryOverheadExOperationCompleted);
            }
            // Arguments go in signature order: _this, then vmConfigInfo.
            this.InvokeAsync("QueryMemoryOverheadEx", new object[] {
                        _this,
                        vmConfigInfo}, this.QueryMemoryOverheadExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when QueryMemoryOverheadEx finishes. The event fires only if
        /// queryMemoryOverheadExCompleted has a handler attached.
        /// </summary>
        private void OnQueryMemoryOverheadExOperationCompleted(object arg) {
            if ((this.queryMemoryOverheadExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryMemoryOverheadExCompleted(this, new QueryMemoryOverheadExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureHostForDAS_Task(ManagedObjectReference _this) {
            // Sends only the target reference and blocks until the reply is read. The method
            // returns once the reply is in, giving back the ManagedObjectReference found in
            // returnval.
            object[] results = this.Invoke("ReconfigureHostForDAS_Task", new object[] {
                        _this});
            // The returned reference is whatever the reply placed in returnval, cast without
            // further checks.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureHostForDAS_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts ReconfigureHostForDAS_Task without blocking. callback and asyncState reach
            // the caller through the IAsyncResult.
            return this.BeginInvoke("ReconfigureHostForDAS_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndReconfigureHostForDAS_Task(System.IAsyncResult asyncResult) {
            // Waits for the Begin call above and rethrows its fault, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigureHostForDAS_TaskAsync(ManagedObjectReference _this) {
            // Defaults userState to null.
            this.ReconfigureHostForDAS_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void ReconfigureHostForDAS_TaskAsync(ManagedObjectReference _this, object userState) {
            // Caches the ReconfigureHostForDAS_Task completion delegate on first use.
            if ((this.ReconfigureHostForDAS_TaskOperationCompleted == null)) {
                this.ReconfigureHostForDAS_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureHostForDAS_TaskOperationCompleted);
            }
            // Starts the call in the background. The completion comes back through the cached
            // delegate on the captured context.
            this.InvokeAsync("ReconfigureHostForDAS_Task", new object[] {
                        _this}, this.ReconfigureHostForDAS_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReconfigureHostForDAS_TaskCompleted only when a handler is attached. The typed
        /// args carry the returned reference in Results.
        /// </summary>
        private void OnReconfigureHostForDAS_TaskOperationCompleted(object arg) {
            if ((this.ReconfigureHostForDAS_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigureHostForDAS_TaskCompleted(this, new ReconfigureHostForDAS_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RetrievePatchManager(ManagedObjectReference _this) {
            // Blocks until the reply is read, then returns the ManagedObjectReference from
            // returnval. A fault is thrown as a SoapException.
            object[] results = this.Invoke("RetrievePatchManager", new object[] {
                        _this});
            // Same cast as the other reference-returning calls: element zero holds returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrievePatchManager(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts RetrievePatchManager in the background. The name string must match the mapped
            // method so the same serialization applies.
            return this.BeginInvoke("RetrievePatchManager", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRetrievePatchManager(System.IAsyncResult asyncResult) {
            // Blocks until the matching Begin call completes, then reads the reference from
            // element zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RetrievePatchManagerAsync(ManagedObjectReference _this) {
            // Defaults userState to null.
            this.RetrievePatchManagerAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrievePatchManagerAsync(ManagedObjectReference _this, object userState) {
            // Caches the RetrievePatchManager completion delegate on first use.
            if ((this.RetrievePatchManagerOperationCompleted == null)) {
                this.RetrievePatchManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrievePatchManagerOperationCompleted);
            }
            // Runs the call in the background and posts the completion with userState.
            this.InvokeAsync("RetrievePatchManager", new object[] {
                        _this}, this.RetrievePatchManagerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when RetrievePatchManager finishes, and raises
        /// RetrievePatchManagerCompleted if a handler is attached.
        /// </summary>
        private void OnRetrievePatchManagerOperationCompleted(object arg) {
            if ((this.RetrievePatchManagerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrievePatchManagerCompleted(this, new RetrievePatchManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFlags(ManagedObjectReference _this, HostFlagInfo flagInfo) {
            // Nothing comes back: the array from Invoke is discarded, so success shows only as the
            // absence of an exception.
            this.Invoke("UpdateFlags", new object[] {
                        _this,
                        flagInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateFlags(ManagedObjectReference _this, HostFlagInfo flagInfo, System.AsyncCallback callback, object asyncState) {
            // Starts UpdateFlags. flagInfo is serialized as a flagInfo element after _this,
            // following the blocking method's mapping.
            return this.BeginInvoke("UpdateFlags", new object[] {
                        _this,
                        flagInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateFlags(System.IAsyncResult asyncResult) {
            // Called only to finish the call and rethrow any error. The empty result is ignored.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateFlagsAsync(ManagedObjectReference _this, HostFlagInfo flagInfo) {
            // Defaults userState to null.
            this.UpdateFlagsAsync(_this, flagInfo, null);
        }
        
        /// <remarks/>
        public void UpdateFlagsAsync(ManagedObjectReference _this, HostFlagInfo flagInfo, object userState) {
            // Caches the UpdateFlags completion delegate on first use.
            if ((this.UpdateFlagsOperationCompleted == null)) {
                this.UpdateFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFlagsOperationCompleted);
            }
            // Runs UpdateFlags in the background. The completion comes back through the cached
            // delegate.
            this.InvokeAsync("UpdateFlags", new object[] {
                        _this,
                        flagInfo}, this.UpdateFlagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to carry, this handler raises plain AsyncCompletedEventArgs, holding only
        /// Error, Cancelled and UserState, and it ignores invokeArgs.Results.
        /// </summary>
        private void OnUpdateFlagsOperationCompleted(object arg) {
            if ((this.UpdateFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFlagsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendWakeOnLanPacket(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("wakeOnLanConfig")] HostWakeOnLanConfig[] wakeOnLanConfig) {
            // XmlElementAttribute on the array makes each item a repeated wakeOnLanConfig element,
            // with no wrapping array element. For example, two configs become two sibling
            // wakeOnLanConfig elements after _this. An empty array writes none.
            this.Invoke("SendWakeOnLanPacket", new object[] {
                        _this,
                        wakeOnLanConfig});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendWakeOnLanPacket(ManagedObjectReference _this, HostWakeOnLanConfig[] wakeOnLanConfig, System.AsyncCallback callback, object asyncState) {
            // The array goes in as one argument. Because BeginInvoke follows the mapping of
            // SendWakeOnLanPacket, it is flattened into repeated elements just as in the blocking
            // call.
            return this.BeginInvoke("SendWakeOnLanPacket", new object[] {
                        _this,
                        wakeOnLanConfig}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSendWakeOnLanPacket(System.IAsyncResult asyncResult) {
            // Finishes the call and surfaces any fault. There is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SendWakeOnLanPacketAsync(ManagedObjectReference _this, HostWakeOnLanConfig[] wakeOnLanConfig) {
            // Defaults userState to null.
            this.SendWakeOnLanPacketAsync(_this, wakeOnLanConfig, null);
        }
        
        /// <remarks/>
        public void SendWakeOnLanPacketAsync(ManagedObjectReference _this, HostWakeOnLanConfig[] wakeOnLanConfig, object userState) {
            // Caches the SendWakeOnLanPacket completion delegate on first use.
            if ((this.SendWakeOnLanPacketOperationCompleted == null)) {
                this.SendWakeOnLanPacketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendWakeOnLanPacketOperationCompleted);
            }
            // The array is serialized when the request is written in the background, so changing
            // it after this call returns may affect the request.
            this.InvokeAsync("SendWakeOnLanPacket", new object[] {
                        _this,
                        wakeOnLanConfig}, this.SendWakeOnLanPacketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendWakeOnLanPacketCompleted with plain AsyncCompletedEventArgs, since this
        /// operation returns no value.
        /// </summary>
        private void OnSendWakeOnLanPacketOperationCompleted(object arg) {
            if ((this.SendWakeOnLanPacketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendWakeOnLanPacketCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableAdmin(ManagedObjectReference _this) {
            // Sends only the target reference and blocks until the reply. A fault is thrown as a
            // SoapException, and otherwise nothing is returned.
            this.Invoke("DisableAdmin", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableAdmin(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts DisableAdmin without blocking.
            return this.BeginInvoke("DisableAdmin", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDisableAdmin(System.IAsyncResult asyncResult) {
            // Finishes DisableAdmin and rethrows any error from it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DisableAdminAsync(ManagedObjectReference _this) {
            // Defaults userState to null.
            this.DisableAdminAsync(_this, null);
        }
        
        /// <remarks/>
        public void DisableAdminAsync(ManagedObjectReference _this, object userState) {
            // Caches the DisableAdmin completion delegate on first use.
            if ((this.DisableAdminOperationCompleted == null)) {
                this.DisableAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableAdminOperationCompleted);
            }
            // Runs DisableAdmin in the background, with the cached delegate as its completion.
            this.InvokeAsync("DisableAdmin", new object[] {
                        _this}, this.DisableAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only the error, cancellation and state of DisableAdmin, and only to attached
        /// handlers.
        /// </summary>
        private void OnDisableAdminOperationCompleted(object arg) {
            if ((this.DisableAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DisableAdminCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableAdmin(ManagedObjectReference _this) {
            // Blocking call with only _this. A void return means success is shown by no exception.
            this.Invoke("EnableAdmin", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableAdmin(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts EnableAdmin without blocking.
            return this.BeginInvoke("EnableAdmin", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEnableAdmin(System.IAsyncResult asyncResult) {
            // Finishes EnableAdmin and rethrows its fault, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EnableAdminAsync(ManagedObjectReference _this) {
            this.EnableAdminAsync(_this, null);
        }
        
        /// <remarks/>
        public void EnableAdminAsync(ManagedObjectReference _this, object userState) {
            // Caches the EnableAdmin completion delegate on first use.
            if ((this.EnableAdminOperationCompleted == null)) {
                this.EnableAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableAdminOperationCompleted);
            }
            // Runs EnableAdmin in the background. A pending call with the same non-null userState
            // is refused.
            this.InvokeAsync("EnableAdmin", new object[] {
                        _this}, this.EnableAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnableAdminCompleted with plain AsyncCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnEnableAdminOperationCompleted(object arg) {
            if ((this.EnableAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableAdminCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnterLockdownMode(ManagedObjectReference _this) {
            // Blocking call that sends only the target reference and returns nothing. Errors come
            // back as exceptions.
            this.Invoke("EnterLockdownMode", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnterLockdownMode(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts EnterLockdownMode without blocking.
            return this.BeginInvoke("EnterLockdownMode", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEnterLockdownMode(System.IAsyncResult asyncResult) {
            // Finishes EnterLockdownMode and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EnterLockdownModeAsync(ManagedObjectReference _this) {
            this.EnterLockdownModeAsync(_this, null);
        }
        
        /// <remarks/>
        public void EnterLockdownModeAsync(ManagedObjectReference _this, object userState) {
            // Caches the EnterLockdownMode completion delegate on first use.
            if ((this.EnterLockdownModeOperationCompleted == null)) {
                this.EnterLockdownModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnterLockdownModeOperationCompleted);
            }
            this.InvokeAsync("EnterLockdownMode", new object[] {
                        _this}, this.EnterLockdownModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the outcome of EnterLockdownMode to EnterLockdownModeCompleted handlers, if any
        /// are attached.
        /// </summary>
        private void OnEnterLockdownModeOperationCompleted(object arg) {
            if ((this.EnterLockdownModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnterLockdownModeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExitLockdownMode(ManagedObjectReference _this) {
            // Blocking call with only _this and a void result, matching EnterLockdownMode's shape.
            this.Invoke("ExitLockdownMode", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExitLockdownMode(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts ExitLockdownMode without blocking.
            return this.BeginInvoke("ExitLockdownMode", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndExitLockdownMode(System.IAsyncResult asyncResult) {
            // Finishes ExitLockdownMode and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ExitLockdownModeAsync(ManagedObjectReference _this) {
            this.ExitLockdownModeAsync(_this, null);
        }
        
        /// <remarks/>
        public void ExitLockdownModeAsync(ManagedObjectReference _this, object userState) {
            // Caches the ExitLockdownMode completion delegate on first use.
            if ((this.ExitLockdownModeOperationCompleted == null)) {
                this.ExitLockdownModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExitLockdownModeOperationCompleted);
            }
            this.InvokeAsync("ExitLockdownMode", new object[] {
                        _this}, this.ExitLockdownModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the outcome of ExitLockdownMode to ExitLockdownModeCompleted handlers, if any
        /// are attached.
        /// </summary>
        private void OnExitLockdownModeOperationCompleted(object arg) {
            if ((this.ExitLockdownModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExitLockdownModeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateManagementServerIp(ManagedObjectReference _this, string serverIp) {
            // serverIp goes out as a plain string element after _this. The client does no format
            // check, so any malformed value is only caught by the server's fault.
            this.Invoke("UpdateManagementServerIp", new object[] {
                        _this,
                        serverIp});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateManagementServerIp(ManagedObjectReference _this, string serverIp, System.AsyncCallback callback, object asyncState) {
            // Starts UpdateManagementServerIp without blocking, with the same two arguments in
            // signature order.
            return this.BeginInvoke("UpdateManagementServerIp", new object[] {
                        _this,
                        serverIp}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateManagementServerIp(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateManagementServerIpAsync(ManagedObjectReference _this, string serverIp) {
            this.UpdateManagementServerIpAsync(_this, serverIp, null);
        }
        
        /// <remarks/>
        public void UpdateManagementServerIpAsync(ManagedObjectReference _this, string serverIp, object userState) {
            // Caches the UpdateManagementServerIp completion delegate on first use.
            if ((this.UpdateManagementServerIpOperationCompleted == null)) {
                this.UpdateManagementServerIpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateManagementServerIpOperationCompleted);
            }
            this.InvokeAsync("UpdateManagementServerIp", new object[] {
                        _this,
                        serverIp}, this.UpdateManagementServerIpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateManagementServerIpCompleted with plain AsyncCompletedEventArgs, since
        /// nothing is returned.
        /// </summary>
        private void OnUpdateManagementServerIpOperationCompleted(object arg) {
            if ((this.UpdateManagementServerIpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateManagementServerIpCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket AcquireCimServicesTicket(ManagedObjectReference _this) {
            // Blocks until the reply arrives, then returns the HostServiceTicket deserialized from
            // returnval.
            object[] results = this.Invoke("AcquireCimServicesTicket", new object[] {
                        _this});
            // Casts element zero to HostServiceTicket. The members of the object are whatever the
            // reply supplied.
            return ((HostServiceTicket)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAcquireCimServicesTicket(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts AcquireCimServicesTicket without blocking.
            return this.BeginInvoke("AcquireCimServicesTicket", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostServiceTicket EndAcquireCimServicesTicket(System.IAsyncResult asyncResult) {
            // Waits for the matching Begin call and rethrows its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the ticket from element zero, as the blocking call does.
            return ((HostServiceTicket)(results[0]));
        }
        
        /// <remarks/>
        public void AcquireCimServicesTicketAsync(ManagedObjectReference _this) {
            this.AcquireCimServicesTicketAsync(_this, null);
        }
        
        /// <remarks/>
        public void AcquireCimServicesTicketAsync(ManagedObjectReference _this, object userState) {
            // Caches the AcquireCimServicesTicket completion delegate on first use.
            if ((this.AcquireCimServicesTicketOperationCompleted == null)) {
                this.AcquireCimServicesTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireCimServicesTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireCimServicesTicket", new object[] {
                        _this}, this.AcquireCimServicesTicketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results into AcquireCimServicesTicketCompletedEventArgs, so handlers receive the
        /// ticket. It runs only when a handler is attached.
        /// </summary>
        private void OnAcquireCimServicesTicketOperationCompleted(object arg) {
            if ((this.AcquireCimServicesTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireCimServicesTicketCompleted(this, new AcquireCimServicesTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpmi(ManagedObjectReference _this, HostIpmiInfo ipmiInfo) {
            // Sends ipmiInfo as an ipmiInfo element after _this and blocks. The result is void, so
            // errors show only as exceptions.
            this.Invoke("UpdateIpmi", new object[] {
                        _this,
                        ipmiInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateIpmi(ManagedObjectReference _this, HostIpmiInfo ipmiInfo, System.AsyncCallback callback, object asyncState) {
            // Starts UpdateIpmi without blocking. The ipmiInfo object is serialized when the
            // request is written.
            return this.BeginInvoke("UpdateIpmi", new object[] {
                        _this,
                        ipmiInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateIpmi(System.IAsyncResult asyncResult) {
            // Finishes UpdateIpmi and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateIpmiAsync(ManagedObjectReference _this, HostIpmiInfo ipmiInfo) {
            this.UpdateIpmiAsync(_this, ipmiInfo, null);
        }
        
        /// <remarks/>
        public void UpdateIpmiAsync(ManagedObjectReference _this, HostIpmiInfo ipmiInfo, object userState) {
            // Caches the UpdateIpmi completion delegate on first use.
            if ((this.UpdateIpmiOperationCompleted == null)) {
                this.UpdateIpmiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpmiOperationCompleted);
            }
            this.InvokeAsync("UpdateIpmi", new object[] {
                        _this,
                        ipmiInfo}, this.UpdateIpmiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports UpdateIpmi's error, cancellation and state through plain
        /// AsyncCompletedEventArgs, only to attached handlers.
        /// </summary>
        private void OnUpdateIpmiOperationCompleted(object arg) {
            if ((this.UpdateIpmiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpmiCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
