/*
 * Wraps a set of remote SOAP operations on virtual machines as client calls. Each operation comes
 * in three calling shapes, and all of them go through SoapHttpClientProtocol: a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and event-style Async
 * overloads through InvokeAsync. Each shape packs the caller's arguments into an object array in
 * parameter order and, where the operation returns a value, takes it from element 0 of the result
 * array. The Async shape creates one SendOrPostCallback per operation on first use and keeps it in
 * a field. A private completion method then repacks the base class's InvokeCompletedEventArgs and
 * passes it, with the client, to a delegate field when that field is set. The operation-name
 * strings must match the synchronous method names, because every shape reuses that method's SOAP
 * metadata.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The attribute fixes the wire format used by every operation here: document/literal and
        /// wrapped. The arguments become child elements of a request element named after the
        /// operation in urn:internalvim25, and the first argument is sent as the SOAPAction value.
        /// The return attribute tells the deserializer to read the answer from an element named
        /// returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference StartReplaying_Task(ManagedObjectReference _this, ManagedObjectReference replaySnapshot) {
            // Invoke blocks until the response has been parsed. The name string is used to find
            // this method's SOAP metadata, so it has to stay equal to the method name. The array
            // must list the arguments in parameter order. A SOAP fault reply is thrown as a
            // SoapException instead of being returned.
            object[] results = this.Invoke("StartReplaying_Task", new object[] {
                        _this,
                        replaySnapshot});
            // Element 0 holds the deserialized returnval, the only out value of this operation, so
            // the cast is a plain reference conversion of what the deserializer built.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The returned IAsyncResult must be passed to
        /// EndStartReplaying_Task to get the reference. The callback, if not null, is called when
        /// the call finishes, and asyncState is handed back unchanged through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginStartReplaying_Task(ManagedObjectReference _this, ManagedObjectReference replaySnapshot, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartReplaying_Task", new object[] {
                        _this,
                        replaySnapshot}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request is still running and rethrows any exception raised by the
        /// call, so errors from the Begin call show up here rather than in
        /// BeginStartReplaying_Task.
        /// </summary>
        public ManagedObjectReference EndStartReplaying_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so callers of this overload cannot tell overlapping
        /// StartReplaying_Task completions apart by their state object.
        /// </summary>
        public void StartReplaying_TaskAsync(ManagedObjectReference _this, ManagedObjectReference replaySnapshot) {
            this.StartReplaying_TaskAsync(_this, replaySnapshot, null);
        }
        
        /// <summary>
        /// The completion delegate is built on the first call and cached in the field, so later
        /// calls reuse the same instance. InvokeAsync then sends the request and, when it ends,
        /// hands an InvokeCompletedEventArgs to that delegate through the synchronization context
        /// that was current when the call was made.
        /// </summary>
        public void StartReplaying_TaskAsync(ManagedObjectReference _this, ManagedObjectReference replaySnapshot, object userState) {
            if ((this.StartReplaying_TaskOperationCompleted == null)) {
                this.StartReplaying_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartReplaying_TaskOperationCompleted);
            }
            this.InvokeAsync("StartReplaying_Task", new object[] {
                        _this,
                        replaySnapshot}, this.StartReplaying_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request ends. If tr is null, the outcome, including any
        /// error, is dropped without notice, so tr must be set before the request completes for its
        /// result to be seen.
        /// </summary>
        private void OnStartReplaying_TaskOperationCompleted(object arg) {
            if ((this.tr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base-class argument is repacked into a StartReplaying_TaskCompletedEventArgs
                // carrying the raw results array, the error, the cancelled flag and the caller's
                // state. It is then passed to tr with this client as sender.
                this.tr(this, new StartReplaying_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference StopReplaying_Task(ManagedObjectReference _this) {
            // Only the target reference is sent; the one-element array maps to the single _this
            // element of the wrapped request.
            object[] results = this.Invoke("StopReplaying_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginStopReplaying_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name as StopReplaying_Task, so this Begin form is encoded
            // with the synchronous method's attributes. The IAsyncResult must go to
            // EndStopReplaying_Task.
            return this.BeginInvoke("StopReplaying_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ManagedObjectReference EndStopReplaying_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void StopReplaying_TaskAsync(ManagedObjectReference _this) {
            this.StopReplaying_TaskAsync(_this, null);
        }
        
        /// <summary>
        /// Same lazy set-up as the other Async overloads: the null check runs on every call, but
        /// only the first call creates the delegate for OnStopReplaying_TaskOperationCompleted.
        /// </summary>
        public void StopReplaying_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.StopReplaying_TaskOperationCompleted == null)) {
                this.StopReplaying_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopReplaying_TaskOperationCompleted);
            }
            this.InvokeAsync("StopReplaying_Task", new object[] {
                        _this}, this.StopReplaying_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to ts only when ts is non-null. The cast holds because
        /// InvokeAsync hands this callback an InvokeCompletedEventArgs.
        /// </summary>
        private void OnStopReplaying_TaskOperationCompleted(object arg) {
            if ((this.ts != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ts(this, new StopReplaying_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Besides the target, this operation takes a flag and a list of disks, sent in that order:
        /// unlink first, then the disk elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PromoteDisks_Task(ManagedObjectReference _this, bool unlink, [System.Xml.Serialization.XmlElementAttribute("disks")] VirtualDisk[] disks) {
            // unlink is boxed into the array and always sent, even when false. Because disks
            // carries an XmlElement attribute, each disk is written as its own repeated disks
            // element rather than inside a wrapper. For three disks the request holds three
            // sibling disks elements, and a null or empty array writes none.
            object[] results = this.Invoke("PromoteDisks_Task", new object[] {
                        _this,
                        unlink,
                        disks});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The disks parameter here has no XmlElement attribute, but BeginInvoke looks up the
        /// metadata of PromoteDisks_Task by name, so the disks are encoded exactly as in the
        /// synchronous call.
        /// </summary>
        public System.IAsyncResult BeginPromoteDisks_Task(ManagedObjectReference _this, bool unlink, VirtualDisk[] disks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PromoteDisks_Task", new object[] {
                        _this,
                        unlink,
                        disks}, callback, asyncState);
        }
        
        public ManagedObjectReference EndPromoteDisks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PromoteDisks_TaskAsync(ManagedObjectReference _this, bool unlink, VirtualDisk[] disks) {
            this.PromoteDisks_TaskAsync(_this, unlink, disks, null);
        }
        
        public void PromoteDisks_TaskAsync(ManagedObjectReference _this, bool unlink, VirtualDisk[] disks, object userState) {
            // Builds the completion delegate once. The argument array is built anew on every call,
            // in the same order as the synchronous PromoteDisks_Task.
            if ((this.PromoteDisks_TaskOperationCompleted == null)) {
                this.PromoteDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPromoteDisks_TaskOperationCompleted);
            }
            this.InvokeAsync("PromoteDisks_Task", new object[] {
                        _this,
                        unlink,
                        disks}, this.PromoteDisks_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports to tt; when tt is null, the outcome of PromoteDisks_TaskAsync is discarded.
        /// </summary>
        private void OnPromoteDisks_TaskOperationCompleted(object arg) {
            if ((this.tt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tt(this, new PromoteDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateScreenshot_Task(ManagedObjectReference _this) {
            // A one-argument request; like the other _Task operations here, its reply is a single
            // ManagedObjectReference taken from element 0.
            object[] results = this.Invoke("CreateScreenshot_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateScreenshot_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateScreenshot_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginCreateScreenshot_Task. It blocks until
        /// that request is done, then returns its reference or rethrows its error.
        /// </summary>
        public ManagedObjectReference EndCreateScreenshot_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateScreenshot_TaskAsync(ManagedObjectReference _this) {
            this.CreateScreenshot_TaskAsync(_this, null);
        }
        
        public void CreateScreenshot_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.CreateScreenshot_TaskOperationCompleted == null)) {
                this.CreateScreenshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateScreenshot_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateScreenshot_Task", new object[] {
                        _this}, this.CreateScreenshot_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes a CreateScreenshot_TaskCompletedEventArgs to tu; nothing happens when tu is null.
        /// </summary>
        private void OnCreateScreenshot_TaskOperationCompleted(object arg) {
            if ((this.tu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tu(this, new CreateScreenshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here with numeric arguments. The attribute set is otherwise
        /// identical, and the reply is deserialized into a DiskChangeInfo rather than a reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DiskChangeInfo QueryChangedDiskAreas(ManagedObjectReference _this, ManagedObjectReference snapshot, int deviceKey, long startOffset, string changeId) {
            // Arguments go into the request in parameter order. For a call with deviceKey 2000 and
            // startOffset 0, the wrapper holds _this, snapshot, deviceKey 2000, startOffset 0 and
            // changeId, in that sequence. deviceKey and startOffset are boxed as int and long, so
            // they keep their 32-bit and 64-bit types.
            object[] results = this.Invoke("QueryChangedDiskAreas", new object[] {
                        _this,
                        snapshot,
                        deviceKey,
                        startOffset,
                        changeId});
            // Element 0 holds the returnval element deserialized as DiskChangeInfo, the declared
            // return type, so the cast matches what the deserializer built.
            return ((DiskChangeInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryChangedDiskAreas(ManagedObjectReference _this, ManagedObjectReference snapshot, int deviceKey, long startOffset, string changeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryChangedDiskAreas", new object[] {
                        _this,
                        snapshot,
                        deviceKey,
                        startOffset,
                        changeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginQueryChangedDiskAreas. The five arguments given there are not needed
        /// again, since the IAsyncResult carries the pending request.
        /// </summary>
        public DiskChangeInfo EndQueryChangedDiskAreas(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiskChangeInfo)(results[0]));
        }
        
        public void QueryChangedDiskAreasAsync(ManagedObjectReference _this, ManagedObjectReference snapshot, int deviceKey, long startOffset, string changeId) {
            this.QueryChangedDiskAreasAsync(_this, snapshot, deviceKey, startOffset, changeId, null);
        }
        
        /// <summary>
        /// This userState overload does the work; the five arguments are copied into a new array in
        /// the same order as the synchronous call.
        /// </summary>
        public void QueryChangedDiskAreasAsync(ManagedObjectReference _this, ManagedObjectReference snapshot, int deviceKey, long startOffset, string changeId, object userState) {
            if ((this.QueryChangedDiskAreasOperationCompleted == null)) {
                this.QueryChangedDiskAreasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryChangedDiskAreasOperationCompleted);
            }
            this.InvokeAsync("QueryChangedDiskAreas", new object[] {
                        _this,
                        snapshot,
                        deviceKey,
                        startOffset,
                        changeId}, this.QueryChangedDiskAreasOperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion uses the field queryChangedDiskAreasCompleted. A
        /// QueryChangedDiskAreasCompletedEventArgs is passed to it only when that field is set.
        /// </summary>
        private void OnQueryChangedDiskAreasOperationCompleted(object arg) {
            if ((this.queryChangedDiskAreasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryChangedDiskAreasCompleted(this, new QueryChangedDiskAreasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] QueryUnownedFiles(ManagedObjectReference _this) {
            // Only the target reference is sent. The reply can hold several returnval elements,
            // which the deserializer collects into one string array in element 0.
            object[] results = this.Invoke("QueryUnownedFiles", new object[] {
                        _this});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryUnownedFiles(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryUnownedFiles", new object[] {
                        _this}, callback, asyncState);
        }
        
        public string[] EndQueryUnownedFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void QueryUnownedFilesAsync(ManagedObjectReference _this) {
            this.QueryUnownedFilesAsync(_this, null);
        }
        
        /// <summary>
        /// Builds the callback for OnQueryUnownedFilesOperationCompleted once, then starts the
        /// request with userState attached so the completion can be matched to this call.
        /// </summary>
        public void QueryUnownedFilesAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryUnownedFilesOperationCompleted == null)) {
                this.QueryUnownedFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryUnownedFilesOperationCompleted);
            }
            this.InvokeAsync("QueryUnownedFiles", new object[] {
                        _this}, this.QueryUnownedFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls queryUnownedFilesCompleted when it is set, passing the results array on inside a
        /// QueryUnownedFilesCompletedEventArgs.
        /// </summary>
        private void OnQueryUnownedFilesOperationCompleted(object arg) {
            if ((this.queryUnownedFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryUnownedFilesCompleted(this, new QueryUnownedFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation and method names in this group start with a lower-case letter. Since
        /// Invoke looks up metadata by the exact method name, the strings here must keep that
        /// spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference reloadVirtualMachineFromPath_Task(ManagedObjectReference _this, string configurationPath) {
            // configurationPath is sent as a string element after _this, exactly as given.
            object[] results = this.Invoke("reloadVirtualMachineFromPath_Task", new object[] {
                        _this,
                        configurationPath});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the reload; the IAsyncResult it returns goes to
        /// EndreloadVirtualMachineFromPath_Task.
        /// </summary>
        public System.IAsyncResult BeginreloadVirtualMachineFromPath_Task(ManagedObjectReference _this, string configurationPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadVirtualMachineFromPath_Task", new object[] {
                        _this,
                        configurationPath}, callback, asyncState);
        }
        
        public ManagedObjectReference EndreloadVirtualMachineFromPath_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void reloadVirtualMachineFromPath_TaskAsync(ManagedObjectReference _this, string configurationPath) {
            this.reloadVirtualMachineFromPath_TaskAsync(_this, configurationPath, null);
        }
        
        /// <summary>
        /// Caches the completion delegate once and sends configurationPath in the same position as
        /// the synchronous call.
        /// </summary>
        public void reloadVirtualMachineFromPath_TaskAsync(ManagedObjectReference _this, string configurationPath, object userState) {
            if ((this.reloadVirtualMachineFromPath_TaskOperationCompleted == null)) {
                this.reloadVirtualMachineFromPath_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreloadVirtualMachineFromPath_TaskOperationCompleted);
            }
            this.InvokeAsync("reloadVirtualMachineFromPath_Task", new object[] {
                        _this,
                        configurationPath}, this.reloadVirtualMachineFromPath_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to tx only when tx is non-null, wrapping the outcome in a
        /// reloadVirtualMachineFromPath_TaskCompletedEventArgs.
        /// </summary>
        private void OnreloadVirtualMachineFromPath_TaskOperationCompleted(object arg) {
            if ((this.tx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tx(this, new reloadVirtualMachineFromPath_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LocalizedMethodFault[] QueryFaultToleranceCompatibility(ManagedObjectReference _this) {
            // A query that returns a list of LocalizedMethodFault objects rather than a task
            // reference; each returnval element in the reply becomes one entry of the array.
            object[] results = this.Invoke("QueryFaultToleranceCompatibility", new object[] {
                        _this});
            return ((LocalizedMethodFault[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryFaultToleranceCompatibility(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryFaultToleranceCompatibility", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array built by the deserializer for the request started by
        /// BeginQueryFaultToleranceCompatibility, or rethrows its error.
        /// </summary>
        public LocalizedMethodFault[] EndQueryFaultToleranceCompatibility(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocalizedMethodFault[])(results[0]));
        }
        
        public void QueryFaultToleranceCompatibilityAsync(ManagedObjectReference _this) {
            this.QueryFaultToleranceCompatibilityAsync(_this, null);
        }
        
        public void QueryFaultToleranceCompatibilityAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryFaultToleranceCompatibilityOperationCompleted == null)) {
                this.QueryFaultToleranceCompatibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryFaultToleranceCompatibilityOperationCompleted);
            }
            this.InvokeAsync("QueryFaultToleranceCompatibility", new object[] {
                        _this}, this.QueryFaultToleranceCompatibilityOperationCompleted, userState);
        }
        
        private void OnQueryFaultToleranceCompatibilityOperationCompleted(object arg) {
            // Calls queryFaultToleranceCompatibilityCompleted when set; the results array travels
            // inside a QueryFaultToleranceCompatibilityCompletedEventArgs.
            if ((this.queryFaultToleranceCompatibilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryFaultToleranceCompatibilityCompleted(this, new QueryFaultToleranceCompatibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same attributes as QueryFaultToleranceCompatibility. The extra flag forLegacyFt is
        /// optional on the wire, controlled by its XmlIgnore-marked companion forLegacyFtSpecified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LocalizedMethodFault[] QueryFaultToleranceCompatibilityEx(ManagedObjectReference _this, bool forLegacyFt, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forLegacyFtSpecified) {
            // forLegacyFtSpecified follows the XmlSerializer Specified pattern: it is never
            // written itself, and forLegacyFt is written only when it is true. For example, (vm,
            // true, false) sends only _this, while (vm, false, true) sends _this plus forLegacyFt
            // set to false.
            object[] results = this.Invoke("QueryFaultToleranceCompatibilityEx", new object[] {
                        _this,
                        forLegacyFt,
                        forLegacyFtSpecified});
            return ((LocalizedMethodFault[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryFaultToleranceCompatibilityEx(ManagedObjectReference _this, bool forLegacyFt, bool forLegacyFtSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryFaultToleranceCompatibilityEx", new object[] {
                        _this,
                        forLegacyFt,
                        forLegacyFtSpecified}, callback, asyncState);
        }
        
        public LocalizedMethodFault[] EndQueryFaultToleranceCompatibilityEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocalizedMethodFault[])(results[0]));
        }
        
        /// <summary>
        /// Passes the flag pair through unchanged with a null userState. Leaving
        /// forLegacyFtSpecified false drops forLegacyFt from the request, whatever its value.
        /// </summary>
        public void QueryFaultToleranceCompatibilityExAsync(ManagedObjectReference _this, bool forLegacyFt, bool forLegacyFtSpecified) {
            this.QueryFaultToleranceCompatibilityExAsync(_this, forLegacyFt, forLegacyFtSpecified, null);
        }
        
        public void QueryFaultToleranceCompatibilityExAsync(ManagedObjectReference _this, bool forLegacyFt, bool forLegacyFtSpecified, object userState) {
            if ((this.QueryFaultToleranceCompatibilityExOperationCompleted == null)) {
                this.QueryFaultToleranceCompatibilityExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryFaultToleranceCompatibilityExOperationCompleted);
            }
            // The array must keep the Specified flag directly after forLegacyFt, mirroring the
            // synchronous parameter list whose metadata this call reuses.
            this.InvokeAsync("QueryFaultToleranceCompatibilityEx", new object[] {
                        _this,
                        forLegacyFt,
                        forLegacyFtSpecified}, this.QueryFaultToleranceCompatibilityExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls queryFaultToleranceCompatibilityExCompleted when set, with the results wrapped in
        /// a QueryFaultToleranceCompatibilityExCompletedEventArgs.
        /// </summary>
        private void OnQueryFaultToleranceCompatibilityExOperationCompleted(object arg) {
            if ((this.queryFaultToleranceCompatibilityExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryFaultToleranceCompatibilityExCompleted(this, new QueryFaultToleranceCompatibilityExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InvokeFSR_Task(ManagedObjectReference _this) {
            // Sends only the target and returns the reference from element 0, in the same shape as
            // the other _Task operations.
            object[] results = this.Invoke("InvokeFSR_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginInvokeFSR_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvokeFSR_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginInvokeFSR_Task call; the reference is taken from element 0 of the
        /// results that EndInvoke returns.
        /// </summary>
        public ManagedObjectReference EndInvokeFSR_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void InvokeFSR_TaskAsync(ManagedObjectReference _this) {
            this.InvokeFSR_TaskAsync(_this, null);
        }
        
        public void InvokeFSR_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.InvokeFSR_TaskOperationCompleted == null)) {
                this.InvokeFSR_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvokeFSR_TaskOperationCompleted);
            }
            this.InvokeAsync("InvokeFSR_Task", new object[] {
                        _this}, this.InvokeFSR_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to ua when ua is non-null; otherwise the completion of InvokeFSR_TaskAsync is
        /// lost.
        /// </summary>
        private void OnInvokeFSR_TaskOperationCompleted(object arg) {
            if ((this.ua != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ua(this, new InvokeFSR_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has no return attribute because it returns nothing, so the reply carries
        /// no returnval to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TerminateVM(ManagedObjectReference _this) {
            // The results array from Invoke is ignored. The call succeeds by returning normally
            // and reports a server error by throwing.
            this.Invoke("TerminateVM", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginTerminateVM(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TerminateVM", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndTerminateVM(System.IAsyncResult asyncResult) {
            // EndInvoke is still needed here: it waits for the request and rethrows any error,
            // even though there is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        public void TerminateVMAsync(ManagedObjectReference _this) {
            this.TerminateVMAsync(_this, null);
        }
        
        public void TerminateVMAsync(ManagedObjectReference _this, object userState) {
            if ((this.TerminateVMOperationCompleted == null)) {
                this.TerminateVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateVMOperationCompleted);
            }
            this.InvokeAsync("TerminateVM", new object[] {
                        _this}, this.TerminateVMOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion carries no result, so a plain AsyncCompletedEventArgs is built from the
        /// error, the cancelled flag and the user state. The base argument's Results are not used.
        /// </summary>
        private void OnTerminateVMOperationCompleted(object arg) {
            if ((this.terminateVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.terminateVMCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool IsNativeSnapshotCapable(ManagedObjectReference _this) {
            // Sends only the target; the reply's returnval is read as a bool.
            object[] results = this.Invoke("IsNativeSnapshotCapable", new object[] {
                        _this});
            // Unboxes element 0. Unlike the reference casts elsewhere, this needs a boxed bool to
            // be present, since unboxing a null entry throws a NullReferenceException.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsNativeSnapshotCapable(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsNativeSnapshotCapable", new object[] {
                        _this}, callback, asyncState);
        }
        
        public bool EndIsNativeSnapshotCapable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsNativeSnapshotCapableAsync(ManagedObjectReference _this) {
            this.IsNativeSnapshotCapableAsync(_this, null);
        }
        
        public void IsNativeSnapshotCapableAsync(ManagedObjectReference _this, object userState) {
            if ((this.IsNativeSnapshotCapableOperationCompleted == null)) {
                this.IsNativeSnapshotCapableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsNativeSnapshotCapableOperationCompleted);
            }
            this.InvokeAsync("IsNativeSnapshotCapable", new object[] {
                        _this}, this.IsNativeSnapshotCapableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls isNativeSnapshotCapableCompleted when set, with the boxed result carried inside an
        /// IsNativeSnapshotCapableCompletedEventArgs.
        /// </summary>
        private void OnIsNativeSnapshotCapableOperationCompleted(object arg) {
            if ((this.isNativeSnapshotCapableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isNativeSnapshotCapableCompleted(this, new IsNativeSnapshotCapableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the target and a path-prefix string and, like the other _Task operations, answers
        /// with a single reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureQuorumFilePathPrefix_Task(ManagedObjectReference _this, string filePathPrefix) {
            // filePathPrefix follows _this in the request, matching the parameter order.
            object[] results = this.Invoke("ConfigureQuorumFilePathPrefix_Task", new object[] {
                        _this,
                        filePathPrefix});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginConfigureQuorumFilePathPrefix_Task(ManagedObjectReference _this, string filePathPrefix, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureQuorumFilePathPrefix_Task", new object[] {
                        _this,
                        filePathPrefix}, callback, asyncState);
        }
        
        public ManagedObjectReference EndConfigureQuorumFilePathPrefix_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ConfigureQuorumFilePathPrefix_TaskAsync(ManagedObjectReference _this, string filePathPrefix) {
            this.ConfigureQuorumFilePathPrefix_TaskAsync(_this, filePathPrefix, null);
        }
        
        /// <summary>
        /// Creates the delegate for OnConfigureQuorumFilePathPrefix_TaskOperationCompleted on first
        /// use and caches it in the field for later calls.
        /// </summary>
        public void ConfigureQuorumFilePathPrefix_TaskAsync(ManagedObjectReference _this, string filePathPrefix, object userState) {
            if ((this.ConfigureQuorumFilePathPrefix_TaskOperationCompleted == null)) {
                this.ConfigureQuorumFilePathPrefix_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureQuorumFilePathPrefix_TaskOperationCompleted);
            }
            // Starts the request with the cached delegate as completion callback, and passes
            // userState through so the caller can match the result.
            this.InvokeAsync("ConfigureQuorumFilePathPrefix_Task", new object[] {
                        _this,
                        filePathPrefix}, this.ConfigureQuorumFilePathPrefix_TaskOperationCompleted, userState);
        }
    }
}
