/*
 * Exposes patch-manager and operation-cleanup-entry calls of a SOAP service as client methods on
 * InternalVimService, built on SoapHttpClientProtocol. Each operation comes in up to three call
 * styles. A synchronous method packs its arguments, in parameter order, into an object array,
 * sends it with Invoke under the operation name and casts the first returned element. A Begin/End
 * pair does the same through BeginInvoke and EndInvoke. A pair of ...Async overloads starts
 * InvokeAsync, and its completion reaches a private On...Completed method that wraps the outcome
 * in event args and calls a handler field if one is set. The cached SendOrPostCallback fields and
 * the handler fields are the state these methods share.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completes a CreateEntry call started through BeginInvoke. EndInvoke blocks until the
        /// response arrives and rethrows any SOAP fault or transport error from the call here, so a
        /// caller that never calls this never sees those failures. Nothing is returned because the
        /// operation has no result element.
        /// </summary>
        public void EndCreateEntry(System.IAsyncResult asyncResult) {
            base.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void CreateEntryAsync(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry entry) {
            // Passes a null user state, so the completion args carry null in UserState and a
            // handler cannot tell this call apart from other null-state calls by that value.
            this.CreateEntryAsync(_this, entry, null);
        }
        
        /// <remarks/>
        public void CreateEntryAsync(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry entry, object userState) {
            // The callback delegate is built on the first async call and cached in
            // CreateEntryOperationCompleted, so later calls reuse the same instance instead of
            // allocating a new one each time.
            if ((this.CreateEntryOperationCompleted == null)) {
                this.CreateEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEntryOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the cached
            // callback runs with an InvokeCompletedEventArgs that holds the results, the error,
            // the cancelled flag and the userState given here.
            this.InvokeAsync("CreateEntry", new object[] {
                        _this,
                        entry}, this.CreateEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CreateEntryAsync. It does nothing unless createEntryCompleted is
        /// set, so an outcome that arrives with no handler attached is dropped, including any
        /// error.
        /// </summary>
        private void OnCreateEntryOperationCompleted(object arg) {
            if ((this.createEntryCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for every call routed through CreateEntryAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // CreateEntry returns nothing, so only the error, the cancelled flag and the user
                // state are forwarded and Results is ignored. A handler should check Error before
                // assuming the entry exists.
                this.createEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEntry(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry newEntryState) {
            // Sends UpdateEntry synchronously and discards the returned array, since the operation
            // has no return element. A SOAP fault comes out as an exception from Invoke. The array
            // order must match the parameter order, because Invoke serializes the values by
            // position as the elements of the wrapped request.
            this.Invoke("UpdateEntry", new object[] {
                        _this,
                        newEntryState});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateEntry(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry newEntryState, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The IAsyncResult must be passed to
            // EndUpdateEntry to finish the call and surface errors. callback runs when the
            // response is in, and asyncState comes back as IAsyncResult.AsyncState.
            return this.BeginInvoke("UpdateEntry", new object[] {
                        _this,
                        newEntryState}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateEntry(System.IAsyncResult asyncResult) {
            // Blocks until the UpdateEntry response is in if it has not arrived yet, then rethrows
            // any failure from the call. There is no result to return.
            base.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void UpdateEntryAsync(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry newEntryState) {
            // Convenience overload that passes a null user state.
            this.UpdateEntryAsync(_this, newEntryState, null);
        }
        
        /// <remarks/>
        public void UpdateEntryAsync(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry newEntryState, object userState) {
            // Lazily creates and caches the completion delegate, as the other ...Async methods do
            // with their own fields.
            if ((this.UpdateEntryOperationCompleted == null)) {
                this.UpdateEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEntryOperationCompleted);
            }
            // The operation name string must match the synchronous UpdateEntry method, because
            // InvokeAsync looks up the SOAP metadata (namespace, binding style) by that name.
            this.InvokeAsync("UpdateEntry", new object[] {
                        _this,
                        newEntryState}, this.UpdateEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an UpdateEntryAsync call finishes. The handler is raised only when
        /// updateEntryCompleted is non-null.
        /// </summary>
        private void OnUpdateEntryOperationCompleted(object arg) {
            if ((this.updateEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not forwarded because UpdateEntry has none. Success shows only as a
                // null Error with Cancelled false.
                this.updateEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostOperationCleanupManagerOperationEntry QueryEntry(ManagedObjectReference _this, string hlogFile) {
            // Invoke returns the response's out values as an array. With a single returnval
            // element the array has one slot, so a successful QueryEntry(mor, name) yields a
            // length-1 array whose element is the deserialized entry.
            object[] results = this.Invoke("QueryEntry", new object[] {
                        _this,
                        hlogFile});
            // The cast relies on returnval having been read as
            // HostOperationCleanupManagerOperationEntry. A response with no returnval leaves the
            // slot null, and null is returned rather than an exception.
            return ((HostOperationCleanupManagerOperationEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryEntry(ManagedObjectReference _this, string hlogFile, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of QueryEntry. The entry is obtained only by passing the returned
            // IAsyncResult to EndQueryEntry.
            return this.BeginInvoke("QueryEntry", new object[] {
                        _this,
                        hlogFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostOperationCleanupManagerOperationEntry EndQueryEntry(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same out-value array that Invoke would. If the call failed, it
            // throws here before any cast is reached.
            object[] results = base.EndInvoke(asyncResult);
            // Index 0 is the returnval element, as in the synchronous QueryEntry.
            return ((HostOperationCleanupManagerOperationEntry)(results[0]));
        }

        /// <remarks/>
        public void QueryEntryAsync(ManagedObjectReference _this, string hlogFile) {
            // Delegates with a null user state to the full overload.
            this.QueryEntryAsync(_this, hlogFile, null);
        }
        
        /// <remarks/>
        public void QueryEntryAsync(ManagedObjectReference _this, string hlogFile, object userState) {
            // The completion delegate is created only once and then reused from
            // QueryEntryOperationCompleted.
            if ((this.QueryEntryOperationCompleted == null)) {
                this.QueryEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryEntryOperationCompleted);
            }
            // The outcome is delivered through OnQueryEntryOperationCompleted rather than
            // returned, so callers must attach queryEntryCompleted before starting the call to
            // receive it.
            this.InvokeAsync("QueryEntry", new object[] {
                        _this,
                        hlogFile}, this.QueryEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for QueryEntryAsync. When no queryEntryCompleted handler is set, the
        /// returned entry and any error are discarded.
        /// </summary>
        private void OnQueryEntryOperationCompleted(object arg) {
            if ((this.queryEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the Results array is passed along so
                // QueryEntryCompletedEventArgs can expose the returned entry to the handler.
                this.queryEntryCompleted(this, new QueryEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckHostPatch_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("metaUrls")] string[] metaUrls, [System.Xml.Serialization.XmlElementAttribute("bundleUrls")] string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Both URL arrays carry XmlElement attributes, so each item is written as its own
            // repeated element rather than nested in an array wrapper. For metaUrls = {"a", "b"}
            // the request holds two metaUrls elements. A null array writes no elements at all.
            object[] results = this.Invoke("CheckHostPatch_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        spec});
            // The result is whatever ManagedObjectReference the server put in returnval. This
            // method does not wait on or inspect what that reference points to.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckHostPatch_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // The Begin form carries no XmlElement attributes itself. BeginInvoke serializes with
            // the metadata of the synchronous CheckHostPatch_Task found by name, so the element
            // layout is the same.
            return this.BeginInvoke("CheckHostPatch_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckHostPatch_Task(System.IAsyncResult asyncResult) {
            // Finishes a CheckHostPatch_Task call and rethrows any fault from it.
            object[] results = base.EndInvoke(asyncResult);
            // Returns the reference from the single returnval slot.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void CheckHostPatch_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Uses a null user state.
            this.CheckHostPatch_TaskAsync(_this, metaUrls, bundleUrls, spec, null);
        }
        
        /// <remarks/>
        public void CheckHostPatch_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // Caches the SendOrPostCallback so each CheckHostPatch_TaskAsync call after the first
            // reuses it.
            if ((this.CheckHostPatch_TaskOperationCompleted == null)) {
                this.CheckHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckHostPatch_TaskOperationCompleted);
            }
            // Array order (_this, metaUrls, bundleUrls, spec) must follow the synchronous method's
            // parameter order for correct serialization.
            this.InvokeAsync("CheckHostPatch_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        spec}, this.CheckHostPatch_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion through adr only when adr is non-null. Otherwise the returned
        /// reference and any error are lost.
        /// </summary>
        private void OnCheckHostPatch_TaskOperationCompleted(object arg) {
            if ((this.adr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so that CheckHostPatch_TaskCompletedEventArgs can carry the
                // returned reference alongside the error and cancellation state.
                this.adr(this, new CheckHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ScanHostPatch_Task(ManagedObjectReference _this, HostPatchManagerLocator repository, [System.Xml.Serialization.XmlElementAttribute("updateID")] string[] updateID) {
            // updateID is marked XmlElement, so an array such as {"u1", "u2"} becomes two updateID
            // elements. repository is serialized as a single element.
            object[] results = this.Invoke("ScanHostPatch_Task", new object[] {
                        _this,
                        repository,
                        updateID});
            // Casts returnval to ManagedObjectReference. A missing element yields null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginScanHostPatch_Task(ManagedObjectReference _this, HostPatchManagerLocator repository, string[] updateID, System.AsyncCallback callback, object asyncState) {
            // Same request as ScanHostPatch_Task without blocking. Complete it with
            // EndScanHostPatch_Task.
            return this.BeginInvoke("ScanHostPatch_Task", new object[] {
                        _this,
                        repository,
                        updateID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndScanHostPatch_Task(System.IAsyncResult asyncResult) {
            // Rethrows failures from the scan call before any result is read.
            object[] results = base.EndInvoke(asyncResult);
            // Index 0 holds returnval.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void ScanHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerLocator repository, string[] updateID) {
            // Null user state overload.
            this.ScanHostPatch_TaskAsync(_this, repository, updateID, null);
        }
        
        /// <remarks/>
        public void ScanHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerLocator repository, string[] updateID, object userState) {
            // Builds the completion delegate on the first call only.
            if ((this.ScanHostPatch_TaskOperationCompleted == null)) {
                this.ScanHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScanHostPatch_TaskOperationCompleted);
            }
            // Hands the cached delegate to InvokeAsync, which calls it once the response is in or
            // the call fails.
            this.InvokeAsync("ScanHostPatch_Task", new object[] {
                        _this,
                        repository,
                        updateID}, this.ScanHostPatch_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ScanHostPatch_TaskAsync. Handler field ads is called only when
        /// set.
        /// </summary>
        private void OnScanHostPatch_TaskOperationCompleted(object arg) {
            if ((this.ads != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the scan's returned reference reaches the handler.
                this.ads(this, new ScanHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ScanHostPatchV2_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("metaUrls")] string[] metaUrls, [System.Xml.Serialization.XmlElementAttribute("bundleUrls")] string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Takes the same parameters as CheckHostPatch_Task and serializes them the same way,
            // with each URL array item emitted as a repeated element. Only the operation name sent
            // differs.
            object[] results = this.Invoke("ScanHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        spec});
            // Returns the reference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginScanHostPatchV2_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // The name string "ScanHostPatchV2_Task" selects both the SOAP action and the
            // parameter metadata. A mismatch with the synchronous method would fail at call time.
            return this.BeginInvoke("ScanHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndScanHostPatchV2_Task(System.IAsyncResult asyncResult) {
            // Blocks if needed and rethrows any error from the V2 scan.
            object[] results = base.EndInvoke(asyncResult);
            // Takes the single return value.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void ScanHostPatchV2_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Forwards with a null user state.
            this.ScanHostPatchV2_TaskAsync(_this, metaUrls, bundleUrls, spec, null);
        }
        
        /// <remarks/>
        public void ScanHostPatchV2_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // Caches the completion delegate in ScanHostPatchV2_TaskOperationCompleted.
            if ((this.ScanHostPatchV2_TaskOperationCompleted == null)) {
                this.ScanHostPatchV2_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScanHostPatchV2_TaskOperationCompleted);
            }
            // Four parameters go in the same positional order as in the synchronous method.
            this.InvokeAsync("ScanHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        spec}, this.ScanHostPatchV2_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ScanHostPatchV2_TaskAsync. Calls adt only when it is non-null.
        /// </summary>
        private void OnScanHostPatchV2_TaskOperationCompleted(object arg) {
            if ((this.adt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for the handler.
                this.adt(this, new ScanHostPatchV2_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference StageHostPatch_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("metaUrls")] string[] metaUrls, [System.Xml.Serialization.XmlElementAttribute("bundleUrls")] string[] bundleUrls, [System.Xml.Serialization.XmlElementAttribute("vibUrls")] string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Adds a third repeated-element array, vibUrls, to the metaUrls and bundleUrls layout.
            // Each array is written as its own run of same-named elements in parameter order, and
            // any array may be null to send none.
            object[] results = this.Invoke("StageHostPatch_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec});
            // Returns the reference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStageHostPatch_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of StageHostPatch_Task. The five arguments keep the synchronous
            // order.
            return this.BeginInvoke("StageHostPatch_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndStageHostPatch_Task(System.IAsyncResult asyncResult) {
            // Rethrows staging failures here.
            object[] results = base.EndInvoke(asyncResult);
            // Casts slot 0 to ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void StageHostPatch_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Null user state overload.
            this.StageHostPatch_TaskAsync(_this, metaUrls, bundleUrls, vibUrls, spec, null);
        }
        
        /// <remarks/>
        public void StageHostPatch_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // The completion delegate is created once and then reused.
            if ((this.StageHostPatch_TaskOperationCompleted == null)) {
                this.StageHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStageHostPatch_TaskOperationCompleted);
            }
            // Starts the staging call asynchronously, with the result routed to
            // OnStageHostPatch_TaskOperationCompleted.
            this.InvokeAsync("StageHostPatch_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec}, this.StageHostPatch_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for StageHostPatch_TaskAsync. adu is called only when it is set.
        /// </summary>
        private void OnStageHostPatch_TaskOperationCompleted(object arg) {
            if ((this.adu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results so the handler can read the returned reference.
                this.adu(this, new StageHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InstallHostPatch_Task(ManagedObjectReference _this, HostPatchManagerLocator repository, string updateID, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // forceSpecified is marked XmlIgnore and follows the XmlSerializer "Specified"
            // convention. When it is false, the force element is left out of the request whatever
            // force holds, so force = true with forceSpecified = false sends no force element.
            // Both values still travel in the array because Invoke maps arguments by position.
            object[] results = this.Invoke("InstallHostPatch_Task", new object[] {
                        _this,
                        repository,
                        updateID,
                        force,
                        forceSpecified});
            // Returns the reference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInstallHostPatch_Task(ManagedObjectReference _this, HostPatchManagerLocator repository, string updateID, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            // Both force and forceSpecified must be supplied here too, in the same positions, or
            // the optional element is handled differently from the synchronous call.
            return this.BeginInvoke("InstallHostPatch_Task", new object[] {
                        _this,
                        repository,
                        updateID,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndInstallHostPatch_Task(System.IAsyncResult asyncResult) {
            // Finishes the install call and surfaces any fault.
            object[] results = base.EndInvoke(asyncResult);
            // Index 0 is the single return value.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void InstallHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerLocator repository, string updateID, bool force, bool forceSpecified) {
            // Forwards force and forceSpecified unchanged with a null user state.
            this.InstallHostPatch_TaskAsync(_this, repository, updateID, force, forceSpecified, null);
        }
        
        /// <remarks/>
        public void InstallHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerLocator repository, string updateID, bool force, bool forceSpecified, object userState) {
            // Caches the completion delegate on first use.
            if ((this.InstallHostPatch_TaskOperationCompleted == null)) {
                this.InstallHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallHostPatch_TaskOperationCompleted);
            }
            // The five-element array mirrors the synchronous InstallHostPatch_Task, including the
            // forceSpecified flag.
            this.InvokeAsync("InstallHostPatch_Task", new object[] {
                        _this,
                        repository,
                        updateID,
                        force,
                        forceSpecified}, this.InstallHostPatch_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for InstallHostPatch_TaskAsync. It is raised through adv only when
        /// adv is non-null.
        /// </summary>
        private void OnInstallHostPatch_TaskOperationCompleted(object arg) {
            if ((this.adv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results and status in InstallHostPatch_TaskCompletedEventArgs for the
                // handler.
                this.adv(this, new InstallHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InstallHostPatchV2_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("metaUrls")] string[] metaUrls, [System.Xml.Serialization.XmlElementAttribute("bundleUrls")] string[] bundleUrls, [System.Xml.Serialization.XmlElementAttribute("vibUrls")] string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Same five-part layout as StageHostPatch_Task: three repeated-element URL arrays
            // followed by spec. Only the operation name differs.
            object[] results = this.Invoke("InstallHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec});
            // Returns the reference in returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInstallHostPatchV2_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begins the V2 install without blocking. EndInstallHostPatchV2_Task completes it.
            return this.BeginInvoke("InstallHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndInstallHostPatchV2_Task(System.IAsyncResult asyncResult) {
            // Rethrows any error from the V2 install.
            object[] results = base.EndInvoke(asyncResult);
            // Casts the single result slot.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void InstallHostPatchV2_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Null user state overload.
            this.InstallHostPatchV2_TaskAsync(_this, metaUrls, bundleUrls, vibUrls, spec, null);
        }
        
        /// <remarks/>
        public void InstallHostPatchV2_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // The completion delegate is built once and stored in
            // InstallHostPatchV2_TaskOperationCompleted.
            if ((this.InstallHostPatchV2_TaskOperationCompleted == null)) {
                this.InstallHostPatchV2_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallHostPatchV2_TaskOperationCompleted);
            }
            // Arguments keep the synchronous method's order so serialization matches.
            this.InvokeAsync("InstallHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec}, this.InstallHostPatchV2_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for InstallHostPatchV2_TaskAsync. adw is called only when set.
        /// </summary>
        private void OnInstallHostPatchV2_TaskOperationCompleted(object arg) {
            if ((this.adw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results along with the error, cancellation and user state.
                this.adw(this, new InstallHostPatchV2_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UninstallHostPatch_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("bulletinIds")] string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec) {
            // bulletinIds is written as one bulletinIds element per array item. An empty or null
            // array sends none, leaving only spec.
            object[] results = this.Invoke("UninstallHostPatch_Task", new object[] {
                        _this,
                        bulletinIds,
                        spec});
            // Returns returnval as a ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUninstallHostPatch_Task(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking uninstall. The reference is obtained from EndUninstallHostPatch_Task.
            return this.BeginInvoke("UninstallHostPatch_Task", new object[] {
                        _this,
                        bulletinIds,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUninstallHostPatch_Task(System.IAsyncResult asyncResult) {
            // Completes the uninstall call and rethrows any fault.
            object[] results = base.EndInvoke(asyncResult);
            // Slot 0 holds the return value.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void UninstallHostPatch_TaskAsync(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec) {
            // Forwards with a null user state.
            this.UninstallHostPatch_TaskAsync(_this, bulletinIds, spec, null);
        }
        
        /// <remarks/>
        public void UninstallHostPatch_TaskAsync(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // Creates the completion delegate on the first async uninstall only.
            if ((this.UninstallHostPatch_TaskOperationCompleted == null)) {
                this.UninstallHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUninstallHostPatch_TaskOperationCompleted);
            }
            // Passes _this, bulletinIds and spec positionally, as the synchronous method expects.
            this.InvokeAsync("UninstallHostPatch_Task", new object[] {
                        _this,
                        bulletinIds,
                        spec}, this.UninstallHostPatch_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for UninstallHostPatch_TaskAsync. It does nothing when adx is null.
        /// </summary>
        private void OnUninstallHostPatch_TaskOperationCompleted(object arg) {
            if ((this.adx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Includes Results so the handler receives the returned reference.
                this.adx(this, new UninstallHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryHostPatch_Task(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec) {
            // Sends only the target reference and spec. Index 0 of the returned array is
            // returnval.
            object[] results = this.Invoke("QueryHostPatch_Task", new object[] {
                        _this,
                        spec});
            // Casts the result to ManagedObjectReference. A missing returnval gives null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryHostPatch_Task(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begins QueryHostPatch_Task without blocking.
            return this.BeginInvoke("QueryHostPatch_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndQueryHostPatch_Task(System.IAsyncResult asyncResult) {
            // Blocks if needed and rethrows any error from the query.
            object[] results = base.EndInvoke(asyncResult);
            // Returns the single result.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void QueryHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec) {
            // Null user state overload.
            this.QueryHostPatch_TaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void QueryHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // Caches the completion delegate in QueryHostPatch_TaskOperationCompleted.
            if ((this.QueryHostPatch_TaskOperationCompleted == null)) {
                this.QueryHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostPatch_TaskOperationCompleted);
            }
            // Result delivery goes through OnQueryHostPatch_TaskOperationCompleted.
            this.InvokeAsync("QueryHostPatch_Task", new object[] {
                        _this,
                        spec}, this.QueryHostPatch_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for QueryHostPatch_TaskAsync. ady is called only when it is
        /// non-null.
        /// </summary>
        private void OnQueryHostPatch_TaskOperationCompleted(object arg) {
            if ((this.ady != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so the returned reference reaches the handler.
                this.ady(this, new QueryHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Refresh(ManagedObjectReference _this)
        {
            // Sends Refresh with only the target reference. The response array is ignored because
            // the operation returns nothing, so success shows only as the absence of an exception.
            this.Invoke("Refresh", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefresh(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking form of Refresh. The call must be finished with EndRefresh to observe
            // failures.
            return this.BeginInvoke("Refresh", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefresh(System.IAsyncResult asyncResult) {
            // Waits for the Refresh response if needed and rethrows any fault.
            base.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void RefreshAsync(ManagedObjectReference _this) {
            // Uses a null user state.
            this.RefreshAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshAsync(ManagedObjectReference _this, object userState) {
            // Builds the Refresh completion delegate once and reuses it afterward.
            if ((this.RefreshOperationCompleted == null)) {
                this.RefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshOperationCompleted);
            }
            // Starts Refresh asynchronously, and the outcome is reported through the cached
            // callback.
            this.InvokeAsync("Refresh", new object[] {
                        _this}, this.RefreshOperationCompleted, userState);
        }
    }
}
