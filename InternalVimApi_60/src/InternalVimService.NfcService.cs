/*
 * Calls a set of remote SOAP operations through the base SoapHttpClientProtocol. Each blocking
 * method packs its arguments, in signature order, into an object array and passes it with the
 * operation's name to Invoke, which sends a document/literal wrapped request and returns the
 * decoded reply with the return value at index 0. The Begin and End methods run the same request
 * without blocking, using an IAsyncResult, and the Async methods use the event pattern; both find
 * the blocking method's SOAP metadata through its name string. Each event-style operation creates
 * its completion callback on first use, stores it for reuse, and passes the outcome on only when a
 * handler is set.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every operation here carries these same settings. The first string is sent as the
        /// SOAPAction header, and the wrapper elements of the request and reply use the
        /// urn:internalvim25 namespace. Wrapped Literal style means the body is one element named
        /// after the operation, with one child element per parameter, each named after that
        /// parameter. The reply is unpacked the same way, and its returnval child becomes the
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] FetchRelocatedMACAddress(ManagedObjectReference _this) {
            // Invoke blocks the calling thread until the reply is parsed and throws on a SOAP
            // fault or transport error. Its first argument must match this method's name exactly,
            // because the base class finds the operation's attributes and parameter layout through
            // that name. Renaming the method without updating this string breaks every form of the
            // call.
            object[] results = this.Invoke("FetchRelocatedMACAddress", new object[] {
                        _this});
            // results holds the return value first and then any out or ref values. No parameter
            // here is out or ref, so index 0 is the only slot, and it holds the decoded returnval
            // strings.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request and returns without waiting. The returned IAsyncResult must
        /// later be passed to EndFetchRelocatedMACAddress, which is where the reply or the error is
        /// obtained. callback, if given, runs once the request has finished, and asyncState comes
        /// back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginFetchRelocatedMACAddress(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // This form has no SOAP attribute of its own and borrows the blocking method's
            // metadata, so the operation name given here must equal that method's name.
            return this.BeginInvoke("FetchRelocatedMACAddress", new object[] {
                        _this}, callback, asyncState);
        }
        
        public string[] EndFetchRelocatedMACAddress(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any fault or transport
            // error from it. Failures of a Begin call therefore show up here, not at the Begin
            // call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void FetchRelocatedMACAddressAsync(ManagedObjectReference _this) {
            // Forwards null as the user state, so the completion arguments carry no caller token
            // that could tell overlapping calls of this operation apart.
            this.FetchRelocatedMACAddressAsync(_this, null);
        }
        
        public void FetchRelocatedMACAddressAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is created on the first event-style call and kept in this
            // field, so later calls of this operation reuse the same delegate instead of
            // allocating a new one.
            if ((this.FetchRelocatedMACAddressOperationCompleted == null)) {
                this.FetchRelocatedMACAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchRelocatedMACAddressOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the base class posts the stored
            // callback through the synchronization context that was current at this call, so a
            // call started on a UI thread completes on that thread. userState is handed back
            // unchanged in the completion arguments.
            this.InvokeAsync("FetchRelocatedMACAddress", new object[] {
                        _this}, this.FetchRelocatedMACAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted completion and receives the InvokeCompletedEventArgs built by the
        /// base class. If no handler is set at that moment, the result and any error are dropped
        /// without notice.
        /// </summary>
        private void OnFetchRelocatedMACAddressOperationCompleted(object arg) {
            if ((this.fetchRelocatedMACAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific arguments. After an error or a cancellation the results are
                // not a usable reply, so a handler should check Error and Cancelled before reading
                // the value.
                this.fetchRelocatedMACAddressCompleted(this, new FetchRelocatedMACAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] CheckIfMACAddressInUse(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("macAddress")] string[] macAddress) {
            // Each string in macAddress is written as its own macAddress element directly under
            // the request wrapper, with no enclosing array element, because the parameter carries
            // XmlElement. For example, two addresses produce two sibling macAddress elements after
            // _this. The serializer maps values to parameters by position, so this array must keep
            // the signature's order.
            object[] results = this.Invoke("CheckIfMACAddressInUse", new object[] {
                        _this,
                        macAddress});
            // The reply's repeated returnval elements are collected into the returned string
            // array.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginCheckIfMACAddressInUse(ManagedObjectReference _this, string[] macAddress, System.AsyncCallback callback, object asyncState) {
            // Arguments go in the same order as in the blocking call. The Begin form reuses that
            // method's parameter layout by name, so the two must stay in step if parameters are
            // added or reordered.
            return this.BeginInvoke("CheckIfMACAddressInUse", new object[] {
                        _this,
                        macAddress}, callback, asyncState);
        }
        
        public string[] EndCheckIfMACAddressInUse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast relies on the return type declared by the CheckIfMACAddressInUse method,
            // whose metadata EndInvoke used to decode the reply. A change to that return type must
            // be mirrored here and in the blocking method.
            return ((string[])(results[0]));
        }
        
        public void CheckIfMACAddressInUseAsync(ManagedObjectReference _this, string[] macAddress) {
            // Delegates to the overload below with null state. Any number of these calls may be
            // started, and each completion arrives separately through the same handler.
            this.CheckIfMACAddressInUseAsync(_this, macAddress, null);
        }
        
        public void CheckIfMACAddressInUseAsync(ManagedObjectReference _this, string[] macAddress, object userState) {
            if ((this.CheckIfMACAddressInUseOperationCompleted == null)) {
                this.CheckIfMACAddressInUseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckIfMACAddressInUseOperationCompleted);
            }
            // _this and macAddress are captured in a new array at this call. The array the caller
            // passed is referenced, not copied, so changing its elements before the request is
            // written could alter what is sent.
            this.InvokeAsync("CheckIfMACAddressInUse", new object[] {
                        _this,
                        macAddress}, this.CheckIfMACAddressInUseOperationCompleted, userState);
        }
        
        private void OnCheckIfMACAddressInUseOperationCompleted(object arg) {
            if ((this.checkIfMACAddressInUseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler field is read at completion time, not at start, so a handler
                // attached after the call began still receives this call's result.
                this.checkIfMACAddressInUseCompleted(this, new CheckIfMACAddressInUseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] ReclaimMAC(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("locator")] ServiceLocator[] locator) {
            // Each locator item is written as a repeated locator element directly in the request
            // body, in the same way as macAddress in CheckIfMACAddressInUse. The array follows the
            // signature's order: _this, then locator.
            object[] results = this.Invoke("ReclaimMAC", new object[] {
                        _this,
                        locator});
            // Returns the reply's returnval strings. If the service answers with a fault, the
            // blocking call throws instead of returning.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginReclaimMAC(ManagedObjectReference _this, ServiceLocator[] locator, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReclaimMAC", new object[] {
                        _this,
                        locator}, callback, asyncState);
        }
        
        public string[] EndReclaimMAC(System.IAsyncResult asyncResult) {
            // The IAsyncResult must be the one returned by BeginReclaimMAC, because EndInvoke
            // completes that specific request and yields its results array.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void ReclaimMACAsync(ManagedObjectReference _this, ServiceLocator[] locator) {
            this.ReclaimMACAsync(_this, locator, null);
        }
        
        /// <summary>
        /// Same event flow as the other operations: the callback is stored lazily, InvokeAsync
        /// starts the request, and OnReclaimMACOperationCompleted passes the outcome on.
        /// </summary>
        public void ReclaimMACAsync(ManagedObjectReference _this, ServiceLocator[] locator, object userState) {
            if ((this.ReclaimMACOperationCompleted == null)) {
                this.ReclaimMACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReclaimMACOperationCompleted);
            }
            this.InvokeAsync("ReclaimMAC", new object[] {
                        _this,
                        locator}, this.ReclaimMACOperationCompleted, userState);
        }
        
        private void OnReclaimMACOperationCompleted(object arg) {
            if ((this.reclaimMACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole raw results array is passed to ReclaimMACCompletedEventArgs, with the
                // return value at index 0, together with the error, cancellation flag and user
                // state.
                this.reclaimMACCompleted(this, new ReclaimMACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket NfcRandomAccessOpenDisk(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess) {
            // diskDeviceKey is an int, so it is boxed into the array and written as an xsd:int
            // element between vm and hostForAccess. The four values must stay in the signature's
            // order: _this, vm, diskDeviceKey, hostForAccess. Otherwise they would be written
            // under the wrong element names or rejected for mismatched types.
            object[] results = this.Invoke("NfcRandomAccessOpenDisk", new object[] {
                        _this,
                        vm,
                        diskDeviceKey,
                        hostForAccess});
            // The returnval element is deserialized into a HostServiceTicket object. This cast
            // only narrows the object the base class returned.
            return ((HostServiceTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginNfcRandomAccessOpenDisk(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess, System.AsyncCallback callback, object asyncState) {
            // Same four arguments in the same order as the blocking call. callback and asyncState
            // stay with the base class and are not sent in the request.
            return this.BeginInvoke("NfcRandomAccessOpenDisk", new object[] {
                        _this,
                        vm,
                        diskDeviceKey,
                        hostForAccess}, callback, asyncState);
        }
        
        public HostServiceTicket EndNfcRandomAccessOpenDisk(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same HostServiceTicket the blocking call would have returned, or
            // rethrows the failure recorded for this request.
            return ((HostServiceTicket)(results[0]));
        }
        
        public void NfcRandomAccessOpenDiskAsync(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess) {
            this.NfcRandomAccessOpenDiskAsync(_this, vm, diskDeviceKey, hostForAccess, null);
        }
        
        public void NfcRandomAccessOpenDiskAsync(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess, object userState) {
            if ((this.NfcRandomAccessOpenDiskOperationCompleted == null)) {
                this.NfcRandomAccessOpenDiskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNfcRandomAccessOpenDiskOperationCompleted);
            }
            // diskDeviceKey is boxed into the array when this call is made, so later changes to
            // the caller's own variable do not affect the request.
            this.InvokeAsync("NfcRandomAccessOpenDisk", new object[] {
                        _this,
                        vm,
                        diskDeviceKey,
                        hostForAccess}, this.NfcRandomAccessOpenDiskOperationCompleted, userState);
        }
        
        private void OnNfcRandomAccessOpenDiskOperationCompleted(object arg) {
            if ((this.nfcRandomAccessOpenDiskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The ticket reaches the handler inside NfcRandomAccessOpenDiskCompletedEventArgs,
                // built from the raw results with the error and cancellation state kept alongside.
                this.nfcRandomAccessOpenDiskCompleted(this, new NfcRandomAccessOpenDiskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction string is identical for every operation here, so the service can tell the
        /// operations apart only by the wrapper element's name in the body. That name comes from
        /// the method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket NfcRandomAccessOpenReadonly(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess) {
            // Sends the same four arguments as NfcRandomAccessOpenDisk and decodes the same ticket
            // type. The request differs only in the wrapper element's name.
            object[] results = this.Invoke("NfcRandomAccessOpenReadonly", new object[] {
                        _this,
                        vm,
                        diskDeviceKey,
                        hostForAccess});
            return ((HostServiceTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginNfcRandomAccessOpenReadonly(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the blocking NfcRandomAccessOpenReadonly signature, whose
            // metadata this form borrows by name.
            return this.BeginInvoke("NfcRandomAccessOpenReadonly", new object[] {
                        _this,
                        vm,
                        diskDeviceKey,
                        hostForAccess}, callback, asyncState);
        }
        
        public HostServiceTicket EndNfcRandomAccessOpenReadonly(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows any fault from the request started by BeginNfcRandomAccessOpenReadonly, or
            // returns its ticket.
            return ((HostServiceTicket)(results[0]));
        }
        
        public void NfcRandomAccessOpenReadonlyAsync(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess) {
            this.NfcRandomAccessOpenReadonlyAsync(_this, vm, diskDeviceKey, hostForAccess, null);
        }
        
        public void NfcRandomAccessOpenReadonlyAsync(ManagedObjectReference _this, ManagedObjectReference vm, int diskDeviceKey, ManagedObjectReference hostForAccess, object userState) {
            if ((this.NfcRandomAccessOpenReadonlyOperationCompleted == null)) {
                this.NfcRandomAccessOpenReadonlyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNfcRandomAccessOpenReadonlyOperationCompleted);
            }
            // Starts the request without waiting. The stored callback later runs
            // OnNfcRandomAccessOpenReadonlyOperationCompleted on the captured synchronization
            // context.
            this.InvokeAsync("NfcRandomAccessOpenReadonly", new object[] {
                        _this,
                        vm,
                        diskDeviceKey,
                        hostForAccess}, this.NfcRandomAccessOpenReadonlyOperationCompleted, userState);
        }
        
        private void OnNfcRandomAccessOpenReadonlyOperationCompleted(object arg) {
            if ((this.nfcRandomAccessOpenReadonlyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other operations, nothing is raised when no handler is set at
                // completion.
                this.nfcRandomAccessOpenReadonlyCompleted(this, new NfcRandomAccessOpenReadonlyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket NfcGetVmFiles(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess) {
            // Unlike the random-access operations, no disk key is sent; only _this, vm and
            // hostForAccess are written, in that order.
            object[] results = this.Invoke("NfcGetVmFiles", new object[] {
                        _this,
                        vm,
                        hostForAccess});
            return ((HostServiceTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginNfcGetVmFiles(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess, System.AsyncCallback callback, object asyncState) {
            // Same three arguments, in the same order, as the blocking NfcGetVmFiles call.
            return this.BeginInvoke("NfcGetVmFiles", new object[] {
                        _this,
                        vm,
                        hostForAccess}, callback, asyncState);
        }
        
        public HostServiceTicket EndNfcGetVmFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The ticket is decoded with the metadata of the NfcGetVmFiles method, found by name.
            return ((HostServiceTicket)(results[0]));
        }
        
        public void NfcGetVmFilesAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess) {
            this.NfcGetVmFilesAsync(_this, vm, hostForAccess, null);
        }
        
        public void NfcGetVmFilesAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess, object userState) {
            if ((this.NfcGetVmFilesOperationCompleted == null)) {
                this.NfcGetVmFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNfcGetVmFilesOperationCompleted);
            }
            // The three arguments are captured here and serialized when the base class sends the
            // request.
            this.InvokeAsync("NfcGetVmFiles", new object[] {
                        _this,
                        vm,
                        hostForAccess}, this.NfcGetVmFilesOperationCompleted, userState);
        }
        
        private void OnNfcGetVmFilesOperationCompleted(object arg) {
            if ((this.nfcGetVmFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives NfcGetVmFilesCompletedEventArgs carrying the raw results,
                // error, cancellation flag and user state.
                this.nfcGetVmFilesCompleted(this, new NfcGetVmFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket NfcPutVmFiles(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess) {
            // Takes the same three arguments as NfcGetVmFiles and also returns a
            // HostServiceTicket. The request differs only in the operation name.
            object[] results = this.Invoke("NfcPutVmFiles", new object[] {
                        _this,
                        vm,
                        hostForAccess});
            return ((HostServiceTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginNfcPutVmFiles(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NfcPutVmFiles", new object[] {
                        _this,
                        vm,
                        hostForAccess}, callback, asyncState);
        }
        
        public HostServiceTicket EndNfcPutVmFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Completes the request begun by BeginNfcPutVmFiles and returns its ticket, or
            // rethrows its failure.
            return ((HostServiceTicket)(results[0]));
        }
        
        public void NfcPutVmFilesAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess) {
            this.NfcPutVmFilesAsync(_this, vm, hostForAccess, null);
        }
        
        public void NfcPutVmFilesAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference hostForAccess, object userState) {
            if ((this.NfcPutVmFilesOperationCompleted == null)) {
                this.NfcPutVmFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNfcPutVmFilesOperationCompleted);
            }
            // Event-style form of NfcPutVmFiles. The completion is reported through
            // OnNfcPutVmFilesOperationCompleted.
            this.InvokeAsync("NfcPutVmFiles", new object[] {
                        _this,
                        vm,
                        hostForAccess}, this.NfcPutVmFilesOperationCompleted, userState);
        }
        
        private void OnNfcPutVmFilesOperationCompleted(object arg) {
            if ((this.nfcPutVmFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nfcPutVmFilesCompleted(this, new NfcPutVmFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket NfcFileManagement(ManagedObjectReference _this, ManagedObjectReference ds, ManagedObjectReference hostForAccess) {
            // The second value is written as a ds element rather than vm, because wrapped style
            // names each child element after its parameter.
            object[] results = this.Invoke("NfcFileManagement", new object[] {
                        _this,
                        ds,
                        hostForAccess});
            return ((HostServiceTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginNfcFileManagement(ManagedObjectReference _this, ManagedObjectReference ds, ManagedObjectReference hostForAccess, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NfcFileManagement", new object[] {
                        _this,
                        ds,
                        hostForAccess}, callback, asyncState);
        }
        
        public HostServiceTicket EndNfcFileManagement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the ticket decoded with the blocking NfcFileManagement method's metadata.
            return ((HostServiceTicket)(results[0]));
        }
        
        public void NfcFileManagementAsync(ManagedObjectReference _this, ManagedObjectReference ds, ManagedObjectReference hostForAccess) {
            this.NfcFileManagementAsync(_this, ds, hostForAccess, null);
        }
        
        public void NfcFileManagementAsync(ManagedObjectReference _this, ManagedObjectReference ds, ManagedObjectReference hostForAccess, object userState) {
            if ((this.NfcFileManagementOperationCompleted == null)) {
                this.NfcFileManagementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNfcFileManagementOperationCompleted);
            }
            // Argument order here (_this, ds, hostForAccess) must match the blocking signature.
            this.InvokeAsync("NfcFileManagement", new object[] {
                        _this,
                        ds,
                        hostForAccess}, this.NfcFileManagementOperationCompleted, userState);
        }
        
        private void OnNfcFileManagementOperationCompleted(object arg) {
            if ((this.nfcFileManagementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nfcFileManagementCompleted(this, new NfcFileManagementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket NfcSystemManagement(ManagedObjectReference _this, ManagedObjectReference hostForAccess) {
            // Only _this and hostForAccess are sent, which makes this the shortest request among
            // the ticket-returning operations.
            object[] results = this.Invoke("NfcSystemManagement", new object[] {
                        _this,
                        hostForAccess});
            return ((HostServiceTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginNfcSystemManagement(ManagedObjectReference _this, ManagedObjectReference hostForAccess, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NfcSystemManagement", new object[] {
                        _this,
                        hostForAccess}, callback, asyncState);
        }
        
        public HostServiceTicket EndNfcSystemManagement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Completes the request begun by BeginNfcSystemManagement and returns its ticket, or
            // rethrows its failure.
            return ((HostServiceTicket)(results[0]));
        }
        
        public void NfcSystemManagementAsync(ManagedObjectReference _this, ManagedObjectReference hostForAccess) {
            this.NfcSystemManagementAsync(_this, hostForAccess, null);
        }
        
        public void NfcSystemManagementAsync(ManagedObjectReference _this, ManagedObjectReference hostForAccess, object userState) {
            if ((this.NfcSystemManagementOperationCompleted == null)) {
                this.NfcSystemManagementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNfcSystemManagementOperationCompleted);
            }
            // Starts the request without waiting. userState comes back unchanged in
            // NfcSystemManagementCompletedEventArgs.
            this.InvokeAsync("NfcSystemManagement", new object[] {
                        _this,
                        hostForAccess}, this.NfcSystemManagementOperationCompleted, userState);
        }
        
        private void OnNfcSystemManagementOperationCompleted(object arg) {
            if ((this.nfcSystemManagementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nfcSystemManagementCompleted(this, new NfcSystemManagementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public long LookupVmOverheadMemory(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            // Sends _this, vm and host. The last element is named host here, not hostForAccess as
            // in the ticket operations, because element names follow parameter names.
            object[] results = this.Invoke("LookupVmOverheadMemory", new object[] {
                        _this,
                        vm,
                        host});
            // The return value arrives as an xsd:long element and is unboxed here. The cast needs
            // the boxed object to be exactly a long, which is what the serializer produces for
            // this declared return type. Values up to 9223372036854775807 fit.
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginLookupVmOverheadMemory(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LookupVmOverheadMemory", new object[] {
                        _this,
                        vm,
                        host}, callback, asyncState);
        }
        
        public long EndLookupVmOverheadMemory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking call, applied to the results of the request begun by
            // BeginLookupVmOverheadMemory.
            return ((long)(results[0]));
        }
        
        public void LookupVmOverheadMemoryAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            this.LookupVmOverheadMemoryAsync(_this, vm, host, null);
        }
        
        public void LookupVmOverheadMemoryAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, object userState) {
            if ((this.LookupVmOverheadMemoryOperationCompleted == null)) {
                this.LookupVmOverheadMemoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLookupVmOverheadMemoryOperationCompleted);
            }
            // The three arguments keep the signature's order, which the serializer depends on to
            // map each value to its element.
            this.InvokeAsync("LookupVmOverheadMemory", new object[] {
                        _this,
                        vm,
                        host}, this.LookupVmOverheadMemoryOperationCompleted, userState);
        }
        
        private void OnLookupVmOverheadMemoryOperationCompleted(object arg) {
            if ((this.lookupVmOverheadMemoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets LookupVmOverheadMemoryCompletedEventArgs built from the raw
                // results, with the long value at index 0.
                this.lookupVmOverheadMemoryCompleted(this, new LookupVmOverheadMemoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType base64Binary makes the serializer decode the returnval text from base64 into
        /// raw bytes. For example, a returnval text of AAEC yields the three bytes 0, 1 and 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval", DataType="base64Binary")]
        public byte[] DownloadScript(ManagedObjectReference _this) {
            // Only _this is sent; the request has no other parameters.
            object[] results = this.Invoke("DownloadScript", new object[] {
                        _this});
            // The decoded byte array is returned as is and is not interpreted further here.
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginDownloadScript(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadScript", new object[] {
                        _this}, callback, asyncState);
        }
        
        public byte[] EndDownloadScript(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the bytes decoded for the request begun by BeginDownloadScript, or rethrows
            // that request's failure.
            return ((byte[])(results[0]));
        }
        
        public void DownloadScriptAsync(ManagedObjectReference _this) {
            this.DownloadScriptAsync(_this, null);
        }
        
        public void DownloadScriptAsync(ManagedObjectReference _this, object userState) {
            if ((this.DownloadScriptOperationCompleted == null)) {
                this.DownloadScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadScriptOperationCompleted);
            }
            // Starts the request without waiting. The decoded bytes later reach
            // OnDownloadScriptOperationCompleted inside the raw results array.
            this.InvokeAsync("DownloadScript", new object[] {
                        _this}, this.DownloadScriptOperationCompleted, userState);
        }
        
        private void OnDownloadScriptOperationCompleted(object arg) {
            if ((this.downloadScriptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadScriptCompleted(this, new DownloadScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval", DataType="base64Binary")]
        public byte[] DownloadHostConfig(ManagedObjectReference _this) {
            // Same shape as DownloadScript: one _this argument in, and a base64-decoded byte array
            // out.
            object[] results = this.Invoke("DownloadHostConfig", new object[] {
                        _this});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginDownloadHostConfig(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadHostConfig", new object[] {
                        _this}, callback, asyncState);
        }
        
        public byte[] EndDownloadHostConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the decoded bytes from the request begun by BeginDownloadHostConfig.
            return ((byte[])(results[0]));
        }
        
        public void DownloadHostConfigAsync(ManagedObjectReference _this) {
            this.DownloadHostConfigAsync(_this, null);
        }
        
        public void DownloadHostConfigAsync(ManagedObjectReference _this, object userState) {
            if ((this.DownloadHostConfigOperationCompleted == null)) {
                this.DownloadHostConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadHostConfigOperationCompleted);
            }
            // Event-style form of DownloadHostConfig. The outcome is passed on through
            // OnDownloadHostConfigOperationCompleted.
            this.InvokeAsync("DownloadHostConfig", new object[] {
                        _this}, this.DownloadHostConfigOperationCompleted, userState);
        }
        
        private void OnDownloadHostConfigOperationCompleted(object arg) {
            if ((this.downloadHostConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // DownloadHostConfigCompletedEventArgs receives the raw results together with the
                // error, cancellation flag and user state.
                this.downloadHostConfigCompleted(this, new DownloadHostConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval", DataType="base64Binary")]
        public byte[] DownloadVMXConfig(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Adds vm after _this. The reply is again a base64Binary returnval, decoded to bytes.
            object[] results = this.Invoke("DownloadVMXConfig", new object[] {
                        _this,
                        vm});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginDownloadVMXConfig(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Starts DownloadVMXConfig without waiting. The IAsyncResult returned here is what
            // EndInvoke needs to finish the request and obtain the decoded bytes.
            return this.BeginInvoke("DownloadVMXConfig", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
    }
}
