/*
 * Client calls for a set of storage-object policy checks, object delete, upgrade and UUID queries,
 * decommission checks and disk add, initialize and remove operations, added to the
 * InternalVimService SOAP client as one part of a partial class. Most operations are exposed four
 * ways: a blocking method that calls Invoke and casts the first result, a Begin/End pair over
 * BeginInvoke and EndInvoke, and an event-based ...Async method that uses InvokeAsync and reports
 * through a private handler raising the matching ...Completed event. Every form of one operation
 * sends the same operation name with the same positional argument array, so the serialization
 * attributes on the blocking method govern the other forms too. The shared state is one lazily
 * created SendOrPostCallback field per operation, reused by each later ...Async call. Optional
 * scalar arguments travel with a paired ...Specified flag that decides whether the value is
 * written into the request at all.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanPolicySatisfiability[] ReconfigurationSatisfiable(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("pcbs")] VsanPolicyChangeBatch[] pcbs, bool ignoreSatisfiability, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSatisfiabilitySpecified) {
            // Invoke writes the array as a wrapped literal SOAP request named after the operation,
            // sends it and blocks until the response arrives; a SOAP fault surfaces as a thrown
            // SoapException, not as a result. The array must list values in exactly the parameter
            // order, including ignoreSatisfiabilitySpecified, because Invoke pairs entries with
            // parameters by position. The XmlIgnore flag is never written itself; it tells the
            // serializer whether to write ignoreSatisfiability, so true with the flag false sends
            // no ignoreSatisfiability element at all.
            object[] results = this.Invoke("ReconfigurationSatisfiable", new object[] {
                        _this,
                        pcbs,
                        ignoreSatisfiability,
                        ignoreSatisfiabilitySpecified});
            // results holds the response values in parameter order and index 0 is the one read
            // from the returnval element. Because the return is an XmlElement array, each returned
            // item is its own returnval element, so three returnval elements become a length-3
            // array.
            return ((VsanPolicySatisfiability[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigurationSatisfiable(ManagedObjectReference _this, VsanPolicyChangeBatch[] pcbs, bool ignoreSatisfiability, bool ignoreSatisfiabilitySpecified, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the IAsyncResult at once.
            // BeginInvoke finds the operation by name, so the attributes on
            // ReconfigurationSatisfiable, not on this method, decide how pcbs and the flag are
            // written; callback runs when the response arrives and asyncState comes back as
            // AsyncState.
            return this.BeginInvoke("ReconfigurationSatisfiable", new object[] {
                        _this,
                        pcbs,
                        ignoreSatisfiability,
                        ignoreSatisfiabilitySpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanPolicySatisfiability[] EndReconfigurationSatisfiable(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginReconfigurationSatisfiable; EndInvoke
            // waits if the request is still running and rethrows any failure here, including a
            // SOAP fault, rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanPolicySatisfiability[])(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigurationSatisfiableAsync(ManagedObjectReference _this, VsanPolicyChangeBatch[] pcbs, bool ignoreSatisfiability, bool ignoreSatisfiabilitySpecified) {
            // Passes a null userState, so handlers of ReconfigurationSatisfiableCompleted see null
            // in UserState and cannot use it to tell overlapping calls apart.
            this.ReconfigurationSatisfiableAsync(_this, pcbs, ignoreSatisfiability, ignoreSatisfiabilitySpecified, null);
        }
        
        /// <remarks/>
        public void ReconfigurationSatisfiableAsync(ManagedObjectReference _this, VsanPolicyChangeBatch[] pcbs, bool ignoreSatisfiability, bool ignoreSatisfiabilitySpecified, object userState) {
            // The delegate is built on the first async call and kept, so later calls reuse one
            // instance; it only forwards to OnReconfigurationSatisfiableOperationCompleted.
            if ((this.ReconfigurationSatisfiableOperationCompleted == null)) {
                this.ReconfigurationSatisfiableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigurationSatisfiableOperationCompleted);
            }
            // InvokeAsync records the caller's synchronization context and posts the completion
            // back to it, for example to the UI thread that started the call. Failures are not
            // thrown from here; they arrive as Error in the completed event arguments, and
            // Cancelled marks a call stopped before finishing.
            this.InvokeAsync("ReconfigurationSatisfiable", new object[] {
                        _this,
                        pcbs,
                        ignoreSatisfiability,
                        ignoreSatisfiabilitySpecified}, this.ReconfigurationSatisfiableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the posted completion; arg is the InvokeCompletedEventArgs built by InvokeAsync,
        /// carrying the raw Results array, Error, Cancelled and the caller's UserState.
        /// </summary>
        private void OnReconfigurationSatisfiableOperationCompleted(object arg) {
            // With no subscriber to ReconfigurationSatisfiableCompleted, the response and any
            // error are dropped without notice, so an async caller must subscribe before starting
            // the call to see the outcome.
            if ((this.ReconfigurationSatisfiableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the four raw values into the operation's own event-args type and
                // raises the event with this client as sender.
                this.ReconfigurationSatisfiableCompleted(this, new ReconfigurationSatisfiableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanPolicySatisfiability[] CanProvisionObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("npbs")] VsanNewPolicyBatch[] npbs, bool ignoreSatisfiability, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSatisfiabilitySpecified) {
            // Same shape as ReconfigurationSatisfiable except for the operation name and the
            // VsanNewPolicyBatch items, each written as its own npbs element. Example: three
            // batches with ignoreSatisfiability true and ignoreSatisfiabilitySpecified true
            // produce _this, three npbs elements, then one ignoreSatisfiability element; with the
            // flag false the last element is left out.
            object[] results = this.Invoke("CanProvisionObjects", new object[] {
                        _this,
                        npbs,
                        ignoreSatisfiability,
                        ignoreSatisfiabilitySpecified});
            // The response is read into the same VsanPolicySatisfiability array type that
            // ReconfigurationSatisfiable returns, so both checks can be handled by shared caller
            // code.
            return ((VsanPolicySatisfiability[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCanProvisionObjects(ManagedObjectReference _this, VsanNewPolicyBatch[] npbs, bool ignoreSatisfiability, bool ignoreSatisfiabilitySpecified, System.AsyncCallback callback, object asyncState) {
            // This array must stay identical in order and length to the one in
            // CanProvisionObjects; changing one without the other would serialize values under the
            // wrong parameter mappings.
            return this.BeginInvoke("CanProvisionObjects", new object[] {
                        _this,
                        npbs,
                        ignoreSatisfiability,
                        ignoreSatisfiabilitySpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanPolicySatisfiability[] EndCanProvisionObjects(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a failure captured during the background request, so error
            // handling belongs around this call, not only around the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanPolicySatisfiability[])(results[0]));
        }
        
        /// <remarks/>
        public void CanProvisionObjectsAsync(ManagedObjectReference _this, VsanNewPolicyBatch[] npbs, bool ignoreSatisfiability, bool ignoreSatisfiabilitySpecified) {
            this.CanProvisionObjectsAsync(_this, npbs, ignoreSatisfiability, ignoreSatisfiabilitySpecified, null);
        }
        
        /// <remarks/>
        public void CanProvisionObjectsAsync(ManagedObjectReference _this, VsanNewPolicyBatch[] npbs, bool ignoreSatisfiability, bool ignoreSatisfiabilitySpecified, object userState) {
            // Each operation has its own callback field, and each handler shown raises only its
            // own event, so completions of CanProvisionObjects go only to
            // CanProvisionObjectsCompleted.
            if ((this.CanProvisionObjectsOperationCompleted == null)) {
                this.CanProvisionObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanProvisionObjectsOperationCompleted);
            }
            this.InvokeAsync("CanProvisionObjects", new object[] {
                        _this,
                        npbs,
                        ignoreSatisfiability,
                        ignoreSatisfiabilitySpecified}, this.CanProvisionObjectsOperationCompleted, userState);
        }
        
        private void OnCanProvisionObjectsOperationCompleted(object arg) {
            // The event is checked before the cast, so nothing is built when no handler is
            // attached.
            if ((this.CanProvisionObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanProvisionObjectsCompleted(this, new CanProvisionObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVsanInternalSystemDeleteVsanObjectsResult[] DeleteVsanObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // uuids is flattened, so each string becomes one uuids element; a null array and an
            // empty array both write no uuids elements, so the server receives the same request
            // for either. force is optional: force true with forceSpecified false sends no force
            // element, and the value true never reaches the server.
            object[] results = this.Invoke("DeleteVsanObjects", new object[] {
                        _this,
                        uuids,
                        force,
                        forceSpecified});
            // The response maps to HostVsanInternalSystemDeleteVsanObjectsResult items, one per
            // returnval element; this method does no matching of entries back to the uuids sent.
            return ((HostVsanInternalSystemDeleteVsanObjectsResult[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteVsanObjects(ManagedObjectReference _this, string[] uuids, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            // Same four-value positional array as DeleteVsanObjects, including forceSpecified, so
            // an omitted force stays omitted in the asynchronous form too.
            return this.BeginInvoke("DeleteVsanObjects", new object[] {
                        _this,
                        uuids,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostVsanInternalSystemDeleteVsanObjectsResult[] EndDeleteVsanObjects(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the delete request started by BeginDeleteVsanObjects; it
            // must be called with that IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostVsanInternalSystemDeleteVsanObjectsResult[])(results[0]));
        }
        
        /// <remarks/>
        public void DeleteVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, bool force, bool forceSpecified) {
            // Forwards with a null userState, so DeleteVsanObjectsCompleted handlers get null in
            // UserState.
            this.DeleteVsanObjectsAsync(_this, uuids, force, forceSpecified, null);
        }
        
        /// <remarks/>
        public void DeleteVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, bool force, bool forceSpecified, object userState) {
            if ((this.DeleteVsanObjectsOperationCompleted == null)) {
                this.DeleteVsanObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVsanObjectsOperationCompleted);
            }
            // Results and errors for this call reach callers only through
            // DeleteVsanObjectsCompleted, raised by OnDeleteVsanObjectsOperationCompleted on the
            // captured context.
            this.InvokeAsync("DeleteVsanObjects", new object[] {
                        _this,
                        uuids,
                        force,
                        forceSpecified}, this.DeleteVsanObjectsOperationCompleted, userState);
        }
        
        private void OnDeleteVsanObjectsOperationCompleted(object arg) {
            if ((this.DeleteVsanObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array and the Error, Cancelled and UserState values to
                // DeleteVsanObjectsCompletedEventArgs unchanged.
                this.DeleteVsanObjectsCompleted(this, new DeleteVsanObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVsanInternalSystemVsanObjectOperationResult[] UpgradeVsanObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids, int newVersion) {
            // newVersion is a plain int with no ...Specified companion, so it is always written,
            // even when left at 0. Example: two UUID strings and newVersion 3 produce _this, two
            // uuids elements, then a newVersion element with 3.
            object[] results = this.Invoke("UpgradeVsanObjects", new object[] {
                        _this,
                        uuids,
                        newVersion});
            // Results are HostVsanInternalSystemVsanObjectOperationResult items, a different type
            // from the delete results even though both operations take the same uuids list.
            return ((HostVsanInternalSystemVsanObjectOperationResult[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpgradeVsanObjects(ManagedObjectReference _this, string[] uuids, int newVersion, System.AsyncCallback callback, object asyncState) {
            // Three values only, matching UpgradeVsanObjects; no flag is needed because newVersion
            // is never optional.
            return this.BeginInvoke("UpgradeVsanObjects", new object[] {
                        _this,
                        uuids,
                        newVersion}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostVsanInternalSystemVsanObjectOperationResult[] EndUpgradeVsanObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostVsanInternalSystemVsanObjectOperationResult[])(results[0]));
        }
        
        /// <remarks/>
        public void UpgradeVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, int newVersion) {
            // Forwards with a null userState.
            this.UpgradeVsanObjectsAsync(_this, uuids, newVersion, null);
        }
        
        /// <remarks/>
        public void UpgradeVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, int newVersion, object userState) {
            if ((this.UpgradeVsanObjectsOperationCompleted == null)) {
                this.UpgradeVsanObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeVsanObjectsOperationCompleted);
            }
            // Completion is routed through UpgradeVsanObjectsOperationCompleted to
            // OnUpgradeVsanObjectsOperationCompleted, which raises UpgradeVsanObjectsCompleted.
            this.InvokeAsync("UpgradeVsanObjects", new object[] {
                        _this,
                        uuids,
                        newVersion}, this.UpgradeVsanObjectsOperationCompleted, userState);
        }
        
        private void OnUpgradeVsanObjectsOperationCompleted(object arg) {
            if ((this.UpgradeVsanObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw values in UpgradeVsanObjectsCompletedEventArgs and raises the
                // event with this client as sender.
                this.UpgradeVsanObjectsCompleted(this, new UpgradeVsanObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] QueryVsanObjectUuidsByFilter(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified, int version, [System.Xml.Serialization.XmlIgnoreAttribute()] bool versionSpecified) {
            // Two independent optional scalars, each with its own flag. Example: limit 10 with
            // limitSpecified true and version 2 with versionSpecified false writes _this, the
            // uuids elements and a limit element with 10; the version value 2 is not sent. Both
            // flags false leave only _this and uuids in the request.
            object[] results = this.Invoke("QueryVsanObjectUuidsByFilter", new object[] {
                        _this,
                        uuids,
                        limit,
                        limitSpecified,
                        version,
                        versionSpecified});
            // The response is a flattened string array built from returnval elements; the code
            // does not compare it with the uuids sent.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVsanObjectUuidsByFilter(ManagedObjectReference _this, string[] uuids, int limit, bool limitSpecified, int version, bool versionSpecified, System.AsyncCallback callback, object asyncState) {
            // Six values in the same order as the blocking method; limit and version must stay
            // directly before their own flags so each flag pairs with the right value.
            return this.BeginInvoke("QueryVsanObjectUuidsByFilter", new object[] {
                        _this,
                        uuids,
                        limit,
                        limitSpecified,
                        version,
                        versionSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndQueryVsanObjectUuidsByFilter(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the query started by BeginQueryVsanObjectUuidsByFilter.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryVsanObjectUuidsByFilterAsync(ManagedObjectReference _this, string[] uuids, int limit, bool limitSpecified, int version, bool versionSpecified) {
            // Forwards all six arguments with a null userState.
            this.QueryVsanObjectUuidsByFilterAsync(_this, uuids, limit, limitSpecified, version, versionSpecified, null);
        }
        
        /// <remarks/>
        public void QueryVsanObjectUuidsByFilterAsync(ManagedObjectReference _this, string[] uuids, int limit, bool limitSpecified, int version, bool versionSpecified, object userState) {
            if ((this.QueryVsanObjectUuidsByFilterOperationCompleted == null)) {
                this.QueryVsanObjectUuidsByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVsanObjectUuidsByFilterOperationCompleted);
            }
            // Same six-value array; UserState in the completed event is the userState passed here,
            // which lets a caller match overlapping queries to their results.
            this.InvokeAsync("QueryVsanObjectUuidsByFilter", new object[] {
                        _this,
                        uuids,
                        limit,
                        limitSpecified,
                        version,
                        versionSpecified}, this.QueryVsanObjectUuidsByFilterOperationCompleted, userState);
        }
        
        private void OnQueryVsanObjectUuidsByFilterOperationCompleted(object arg) {
            if ((this.QueryVsanObjectUuidsByFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises QueryVsanObjectUuidsByFilterCompleted with the raw Results, Error,
                // Cancelled and UserState wrapped in its event-args type.
                this.QueryVsanObjectUuidsByFilterCompleted(this, new QueryVsanObjectUuidsByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanDecommissioningSatisfiability[] CanDecommission(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("dbs")] VsanDecommissioningBatch[] dbs) {
            // Takes only the target reference and the batches, with no optional scalar, so the
            // request is _this followed by one dbs element per VsanDecommissioningBatch.
            object[] results = this.Invoke("CanDecommission", new object[] {
                        _this,
                        dbs});
            // The response becomes a VsanDecommissioningSatisfiability array, one entry per
            // returnval element.
            return ((VsanDecommissioningSatisfiability[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCanDecommission(ManagedObjectReference _this, VsanDecommissioningBatch[] dbs, System.AsyncCallback callback, object asyncState) {
            // Two values only, matching CanDecommission.
            return this.BeginInvoke("CanDecommission", new object[] {
                        _this,
                        dbs}, callback, asyncState);
        }

        /// <remarks/>
        public VsanDecommissioningSatisfiability[] EndCanDecommission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanDecommissioningSatisfiability[])(results[0]));
        }

        /// <remarks/>
        public void CanDecommissionAsync(ManagedObjectReference _this, VsanDecommissioningBatch[] dbs) {
            // Forwards with a null userState.
            this.CanDecommissionAsync(_this, dbs, null);
        }

        /// <remarks/>
        public void CanDecommissionAsync(ManagedObjectReference _this, VsanDecommissioningBatch[] dbs, object userState) {
            if ((this.CanDecommissionOperationCompleted == null)) {
                this.CanDecommissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanDecommissionOperationCompleted);
            }
            // Completion goes through CanDecommissionOperationCompleted to
            // OnCanDecommissionOperationCompleted and then to CanDecommissionCompleted.
            this.InvokeAsync("CanDecommission", new object[] {
                        _this,
                        dbs}, this.CanDecommissionOperationCompleted, userState);
        }

        private void OnCanDecommissionOperationCompleted(object arg) {
            if ((this.CanDecommissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw values in CanDecommissionCompletedEventArgs for subscribers.
                this.CanDecommissionCompleted(this, new CanDecommissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostDiskResult[] QueryDisksForVsan(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("canonicalName")] string[] canonicalName) {
            // canonicalName is an array despite the singular name; each string is written as its
            // own canonicalName element, so two names give two elements in one request.
            object[] results = this.Invoke("QueryDisksForVsan", new object[] {
                        _this,
                        canonicalName});
            // Returns one VsanHostDiskResult per returnval element; entries are not matched back
            // to the names sent.
            return ((VsanHostDiskResult[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryDisksForVsan(ManagedObjectReference _this, string[] canonicalName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDisksForVsan", new object[] {
                        _this,
                        canonicalName}, callback, asyncState);
        }

        /// <remarks/>
        public VsanHostDiskResult[] EndQueryDisksForVsan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanHostDiskResult[])(results[0]));
        }

        /// <remarks/>
        public void QueryDisksForVsanAsync(ManagedObjectReference _this, string[] canonicalName) {
            // Forwards with a null userState.
            this.QueryDisksForVsanAsync(_this, canonicalName, null);
        }

        /// <remarks/>
        public void QueryDisksForVsanAsync(ManagedObjectReference _this, string[] canonicalName, object userState) {
            if ((this.QueryDisksForVsanOperationCompleted == null)) {
                this.QueryDisksForVsanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDisksForVsanOperationCompleted);
            }
            // Completion goes through QueryDisksForVsanOperationCompleted to
            // QueryDisksForVsanCompleted.
            this.InvokeAsync("QueryDisksForVsan", new object[] {
                        _this,
                        canonicalName}, this.QueryDisksForVsanOperationCompleted, userState);
        }

        private void OnQueryDisksForVsanOperationCompleted(object arg) {
            if ((this.QueryDisksForVsanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryDisksForVsanCompleted(this, new QueryDisksForVsanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference AddDisks_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("disk")] HostScsiDisk[] disk) {
            // Sends each HostScsiDisk as a disk element. Unlike the query methods above, the
            // response is a single ManagedObjectReference read from returnval, not an array.
            object[] results = this.Invoke("AddDisks_Task", new object[] {
                        _this,
                        disk});
            // The cast is to a single ManagedObjectReference, so EndAddDisks_Task and the
            // completed event return the same kind of value.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddDisks_Task(ManagedObjectReference _this, HostScsiDisk[] disk, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDisks_Task", new object[] {
                        _this,
                        disk}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndAddDisks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void AddDisks_TaskAsync(ManagedObjectReference _this, HostScsiDisk[] disk) {
            // Forwards with a null userState.
            this.AddDisks_TaskAsync(_this, disk, null);
        }

        /// <remarks/>
        public void AddDisks_TaskAsync(ManagedObjectReference _this, HostScsiDisk[] disk, object userState) {
            if ((this.AddDisks_TaskOperationCompleted == null)) {
                this.AddDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDisks_TaskOperationCompleted);
            }
            // Completion goes through AddDisks_TaskOperationCompleted to AddDisks_TaskCompleted.
            this.InvokeAsync("AddDisks_Task", new object[] {
                        _this,
                        disk}, this.AddDisks_TaskOperationCompleted, userState);
        }

        private void OnAddDisks_TaskOperationCompleted(object arg) {
            if ((this.AddDisks_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDisks_TaskCompleted(this, new AddDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InitializeDisks_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("mapping")] VsanHostDiskMapping[] mapping) {
            // Each VsanHostDiskMapping is written as its own mapping element; the response is
            // again a single ManagedObjectReference.
            object[] results = this.Invoke("InitializeDisks_Task", new object[] {
                        _this,
                        mapping});
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginInitializeDisks_Task(ManagedObjectReference _this, VsanHostDiskMapping[] mapping, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitializeDisks_Task", new object[] {
                        _this,
                        mapping}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndInitializeDisks_Task(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request started by BeginInitializeDisks_Task.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void InitializeDisks_TaskAsync(ManagedObjectReference _this, VsanHostDiskMapping[] mapping) {
            // Forwards with a null userState.
            this.InitializeDisks_TaskAsync(_this, mapping, null);
        }

        /// <remarks/>
        public void InitializeDisks_TaskAsync(ManagedObjectReference _this, VsanHostDiskMapping[] mapping, object userState) {
            if ((this.InitializeDisks_TaskOperationCompleted == null)) {
                this.InitializeDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitializeDisks_TaskOperationCompleted);
            }
            // Completion goes through InitializeDisks_TaskOperationCompleted to
            // InitializeDisks_TaskCompleted.
            this.InvokeAsync("InitializeDisks_Task", new object[] {
                        _this,
                        mapping}, this.InitializeDisks_TaskOperationCompleted, userState);
        }

        private void OnInitializeDisks_TaskOperationCompleted(object arg) {
            if ((this.InitializeDisks_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitializeDisks_TaskCompleted(this, new InitializeDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RemoveDisk_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("disk")] HostScsiDisk[] disk, HostMaintenanceSpec maintenanceSpec, int timeout, [System.Xml.Serialization.XmlIgnoreAttribute()] bool timeoutSpecified) {
            // Five values in parameter order: target, disk elements, maintenanceSpec, then timeout
            // and its flag. Example: timeout 0 with timeoutSpecified true sends an explicit
            // timeout of 0, while timeoutSpecified false sends no timeout element whatever its
            // value.
            object[] results = this.Invoke("RemoveDisk_Task", new object[] {
                        _this,
                        disk,
                        maintenanceSpec,
                        timeout,
                        timeoutSpecified});
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRemoveDisk_Task(ManagedObjectReference _this, HostScsiDisk[] disk, HostMaintenanceSpec maintenanceSpec, int timeout, bool timeoutSpecified, System.AsyncCallback callback, object asyncState) {
            // timeout must stay directly before timeoutSpecified, as in RemoveDisk_Task, so the
            // flag controls the right value.
            return this.BeginInvoke("RemoveDisk_Task", new object[] {
                        _this,
                        disk,
                        maintenanceSpec,
                        timeout,
                        timeoutSpecified}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndRemoveDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void RemoveDisk_TaskAsync(ManagedObjectReference _this, HostScsiDisk[] disk, HostMaintenanceSpec maintenanceSpec, int timeout, bool timeoutSpecified) {
            // Forwards all five arguments with a null userState.
            this.RemoveDisk_TaskAsync(_this, disk, maintenanceSpec, timeout, timeoutSpecified, null);
        }

        /// <remarks/>
        public void RemoveDisk_TaskAsync(ManagedObjectReference _this, HostScsiDisk[] disk, HostMaintenanceSpec maintenanceSpec, int timeout, bool timeoutSpecified, object userState) {
            if ((this.RemoveDisk_TaskOperationCompleted == null)) {
                this.RemoveDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDisk_TaskOperationCompleted);
            }
            // Completion goes through RemoveDisk_TaskOperationCompleted to
            // OnRemoveDisk_TaskOperationCompleted.
            this.InvokeAsync("RemoveDisk_Task", new object[] {
                        _this,
                        disk,
                        maintenanceSpec,
                        timeout,
                        timeoutSpecified}, this.RemoveDisk_TaskOperationCompleted, userState);
        }

        private void OnRemoveDisk_TaskOperationCompleted(object arg) {
            if ((this.RemoveDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises RemoveDisk_TaskCompleted with the raw values wrapped in
                // RemoveDisk_TaskCompletedEventArgs.
                this.RemoveDisk_TaskCompleted(this, new RemoveDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RemoveDiskMapping_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("mapping")] VsanHostDiskMapping[] mapping, HostMaintenanceSpec maintenanceSpec, int timeout, [System.Xml.Serialization.XmlIgnoreAttribute()] bool timeoutSpecified) {
            // Same argument layout as RemoveDisk_Task, but with VsanHostDiskMapping items written
            // as mapping elements instead of disk elements.
            object[] results = this.Invoke("RemoveDiskMapping_Task", new object[] {
                        _this,
                        mapping,
                        maintenanceSpec,
                        timeout,
                        timeoutSpecified});
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRemoveDiskMapping_Task(ManagedObjectReference _this, VsanHostDiskMapping[] mapping, HostMaintenanceSpec maintenanceSpec, int timeout, bool timeoutSpecified, System.AsyncCallback callback, object asyncState) {
            // Same five-value order as RemoveDiskMapping_Task, with timeoutSpecified last.
            return this.BeginInvoke("RemoveDiskMapping_Task", new object[] {
                        _this,
                        mapping,
                        maintenanceSpec,
                        timeout,
                        timeoutSpecified}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndRemoveDiskMapping_Task(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request started by BeginRemoveDiskMapping_Task and
            // returns the single ManagedObjectReference from the response.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void RemoveDiskMapping_TaskAsync(ManagedObjectReference _this, VsanHostDiskMapping[] mapping, HostMaintenanceSpec maintenanceSpec, int timeout, bool timeoutSpecified) {
            // Forwards all five arguments to the userState overload with a null state.
            this.RemoveDiskMapping_TaskAsync(_this, mapping, maintenanceSpec, timeout, timeoutSpecified, null);
        }

    }
}
