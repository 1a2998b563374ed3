/*
 * Exposes storage DRS, placement, storage statistics and task operations of a SOAP endpoint as
 * methods on the InternalVimService proxy, which is built on SoapHttpClientProtocol. Most
 * operations come in four calling styles. The blocking form hands the operation name and an
 * ordered argument array to Invoke and casts the first entry of the reply. The Begin/End pair
 * splits that same exchange across BeginInvoke and EndInvoke. The ...Async form calls InvokeAsync
 * and later raises a ...Completed event through a private On...OperationCompleted handler, using a
 * SendOrPostCallback field that is created on first use and then reused; the name string and
 * argument order must match the attributed SOAP method, because the base class builds the message
 * from that method's metadata.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking. The arguments are packed in the order _this, pod, key,
        /// and that order must match the parameter list of the SOAP method with this name, because
        /// the base class maps array entries to message parts by position. userState is not
        /// inspected here; it reaches the completion event unchanged as UserState, so a caller can
        /// tell overlapping calls apart.
        /// </summary>
        public void ApplyStorageDrsRecommendationToPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, string key, object userState) {
            // The delegate is built once per proxy instance, on the first async call of this
            // operation. Every later call reuses it, so it always points at the same completion
            // handler.
            if ((this.ApplyStorageDrsRecommendationToPod_TaskOperationCompleted == null)) {
                this.ApplyStorageDrsRecommendationToPod_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyStorageDrsRecommendationToPod_TaskOperationCompleted);
            }
            // InvokeAsync returns at once. When a reply, a fault or a cancellation ends the call,
            // the base class posts the stored callback, and that runs
            // OnApplyStorageDrsRecommendationToPod_TaskOperationCompleted.
            this.InvokeAsync("ApplyStorageDrsRecommendationToPod_Task", new object[] {
                        _this,
                        pod,
                        key}, this.ApplyStorageDrsRecommendationToPod_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion object into the operation's own event. arg is
        /// always the InvokeCompletedEventArgs that InvokeAsync produced for this call.
        /// </summary>
        private void OnApplyStorageDrsRecommendationToPod_TaskOperationCompleted(object arg) {
            // If nobody has subscribed, the outcome is dropped without notice, and that includes
            // any error or cancellation.
            if ((this.ApplyStorageDrsRecommendationToPod_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // arguments. A subscriber should check Error and Cancelled before trusting
                // anything read from Results.
                this.ApplyStorageDrsRecommendationToPod_TaskCompleted(this, new ApplyStorageDrsRecommendationToPod_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding. The arguments are nested inside one element named
        /// after the method, in the urn:internalvim25 namespace, and urn:internalvim25/6.0 is sent
        /// as the SOAPAction. The value returned to the caller is taken from the returnval element
        /// declared on the next line.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyStorageDrsRecommendation_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
            // Blocks the calling thread until the server answers. A SOAP fault from the server
            // surfaces as a thrown SoapException, not as a return value.
            object[] results = this.Invoke("ApplyStorageDrsRecommendation_Task", new object[] {
                        _this,
                        key});
            // Invoke returns the reply parts in declaration order, and the single returnval sits
            // at index 0. The cast is the only conversion applied, so a null entry reaches the
            // caller as null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request under the IAsyncResult pattern. The returned handle must later
        /// be passed to EndApplyStorageDrsRecommendation_Task, both to obtain the reference and to
        /// finish the call.
        /// </summary>
        public System.IAsyncResult BeginApplyStorageDrsRecommendation_Task(ManagedObjectReference _this, string[] key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApplyStorageDrsRecommendation_Task", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from the matching Begin call. If the call is still running, it
        /// waits for it to finish.
        /// </summary>
        public ManagedObjectReference EndApplyStorageDrsRecommendation_Task(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault or transport error raised while the request ran, so
            // errors appear here and not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Every call made this way therefore reports a null UserState,
        /// and concurrent calls cannot be told apart in the event handler.
        /// </summary>
        public void ApplyStorageDrsRecommendation_TaskAsync(ManagedObjectReference _this, string[] key) {
            this.ApplyStorageDrsRecommendation_TaskAsync(_this, key, null);
        }
        
        /// <summary>
        /// Non-blocking variant. The key array is sent in the same repeated-element form as in the
        /// blocking call.
        /// </summary>
        public void ApplyStorageDrsRecommendation_TaskAsync(ManagedObjectReference _this, string[] key, object userState) {
            // Lazily creates the shared completion delegate, which is then reused by every later
            // call of this operation on this proxy.
            if ((this.ApplyStorageDrsRecommendation_TaskOperationCompleted == null)) {
                this.ApplyStorageDrsRecommendation_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyStorageDrsRecommendation_TaskOperationCompleted);
            }
            // The callback is posted through the synchronization context captured when InvokeAsync
            // runs. On a UI thread, this means the event fires back on that thread.
            this.InvokeAsync("ApplyStorageDrsRecommendation_Task", new object[] {
                        _this,
                        key}, this.ApplyStorageDrsRecommendation_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the posted callback. It wraps the base class's result in the event type for
        /// this operation.
        /// </summary>
        private void OnApplyStorageDrsRecommendation_TaskOperationCompleted(object arg) {
            if ((this.ApplyStorageDrsRecommendation_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw Results array. The returned task
                // reference is inside it only when Error is null and Cancelled is false.
                this.ApplyStorageDrsRecommendation_TaskCompleted(this, new ApplyStorageDrsRecommendation_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No return element is declared because the operation returns nothing. The request is
        /// still wrapped in a CancelStorageDrsRecommendation element holding _this followed by the
        /// key elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelStorageDrsRecommendation(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
            // The array returned by Invoke is ignored because there is no reply value. The call
            // simply returns once the server acknowledges, or throws on a fault.
            this.Invoke("CancelStorageDrsRecommendation", new object[] {
                        _this,
                        key});
        }
        
        /// <summary>
        /// IAsyncResult form of the cancel request. Only completion and errors are reported through
        /// EndCancelStorageDrsRecommendation.
        /// </summary>
        public System.IAsyncResult BeginCancelStorageDrsRecommendation(ManagedObjectReference _this, string[] key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelStorageDrsRecommendation", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Calling this is the only way to see a fault from the Begin-started call. It waits if the
        /// call is still running.
        /// </summary>
        public void EndCancelStorageDrsRecommendation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void CancelStorageDrsRecommendationAsync(ManagedObjectReference _this, string[] key) {
            this.CancelStorageDrsRecommendationAsync(_this, key, null);
        }
        
        /// <summary>
        /// Event-based form. The completion delegate is created on first use and kept in a field
        /// for reuse.
        /// </summary>
        public void CancelStorageDrsRecommendationAsync(ManagedObjectReference _this, string[] key, object userState) {
            if ((this.CancelStorageDrsRecommendationOperationCompleted == null)) {
                this.CancelStorageDrsRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelStorageDrsRecommendationOperationCompleted);
            }
            this.InvokeAsync("CancelStorageDrsRecommendation", new object[] {
                        _this,
                        key}, this.CancelStorageDrsRecommendationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelStorageDrsRecommendationCompleted only when a handler is attached.
        /// </summary>
        private void OnCancelStorageDrsRecommendationOperationCompleted(object arg) {
            if ((this.CancelStorageDrsRecommendationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no result, so the plain AsyncCompletedEventArgs carrying only
                // Error, Cancelled and UserState is used, and Results is discarded.
                this.CancelStorageDrsRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation that takes one pod reference rather than a key array. pod is written as a
        /// single element after _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshStorageDrsRecommendation(ManagedObjectReference _this, ManagedObjectReference pod) {
            // Blocks until the server replies. Nothing is read from the reply parts.
            this.Invoke("RefreshStorageDrsRecommendation", new object[] {
                        _this,
                        pod});
        }
        
        /// <summary>
        /// Begins the refresh without blocking. The callback, if one is given, runs when the
        /// request finishes.
        /// </summary>
        public System.IAsyncResult BeginRefreshStorageDrsRecommendation(ManagedObjectReference _this, ManagedObjectReference pod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshStorageDrsRecommendation", new object[] {
                        _this,
                        pod}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and surfaces any error it raised.
        /// </summary>
        public void EndRefreshStorageDrsRecommendation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Uses a null userState for the completion event.
        /// </summary>
        public void RefreshStorageDrsRecommendationAsync(ManagedObjectReference _this, ManagedObjectReference pod) {
            this.RefreshStorageDrsRecommendationAsync(_this, pod, null);
        }
        
        /// <summary>
        /// Argument order is _this, then pod, matching the attributed method's parameter list.
        /// </summary>
        public void RefreshStorageDrsRecommendationAsync(ManagedObjectReference _this, ManagedObjectReference pod, object userState) {
            // The delegate is created only once and then shared by every async refresh on this
            // proxy.
            if ((this.RefreshStorageDrsRecommendationOperationCompleted == null)) {
                this.RefreshStorageDrsRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshStorageDrsRecommendationOperationCompleted);
            }
            this.InvokeAsync("RefreshStorageDrsRecommendation", new object[] {
                        _this,
                        pod}, this.RefreshStorageDrsRecommendationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to RefreshStorageDrsRecommendationCompleted, or drops it when there
        /// is no handler.
        /// </summary>
        private void OnRefreshStorageDrsRecommendationOperationCompleted(object arg) {
            if ((this.RefreshStorageDrsRecommendationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed on because the refresh returns nothing.
                this.RefreshStorageDrsRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return value is read from a returnval element, as for the other operations that
        /// return a reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureStorageDrsForPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify) {
            // The argument array has four entries in the order _this, pod, spec, modify.
            // Reordering them would map values to the wrong message parts.
            object[] results = this.Invoke("ConfigureStorageDrsForPod_Task", new object[] {
                        _this,
                        pod,
                        spec,
                        modify});
            // Index 0 holds the reference the server returned in returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same four arguments, followed by the callback and state that are
        /// handed to BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginConfigureStorageDrsForPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureStorageDrsForPod_Task", new object[] {
                        _this,
                        pod,
                        spec,
                        modify}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, then casts the first reply part to the returned reference. Any fault is
        /// rethrown here.
        /// </summary>
        public ManagedObjectReference EndConfigureStorageDrsForPod_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void ConfigureStorageDrsForPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify) {
            this.ConfigureStorageDrsForPod_TaskAsync(_this, pod, spec, modify, null);
        }
        
        /// <summary>
        /// Non-blocking form. The result arrives through ConfigureStorageDrsForPod_TaskCompleted.
        /// </summary>
        public void ConfigureStorageDrsForPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify, object userState) {
            // The completion delegate is created once per proxy and reused.
            if ((this.ConfigureStorageDrsForPod_TaskOperationCompleted == null)) {
                this.ConfigureStorageDrsForPod_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureStorageDrsForPod_TaskOperationCompleted);
            }
            this.InvokeAsync("ConfigureStorageDrsForPod_Task", new object[] {
                        _this,
                        pod,
                        spec,
                        modify}, this.ConfigureStorageDrsForPod_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted completion into the typed event, and only when a handler is
        /// attached.
        /// </summary>
        private void OnConfigureStorageDrsForPod_TaskOperationCompleted(object arg) {
            if ((this.ConfigureStorageDrsForPod_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed to the typed arguments so a handler can reach the returned
                // reference after checking Error.
                this.ConfigureStorageDrsForPod_TaskCompleted(this, new ConfigureStorageDrsForPod_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped literal request. The single returned StoragePlacementResult comes from the
        /// returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StoragePlacementResult RecommendDatastores(ManagedObjectReference _this, StoragePlacementSpec storageSpec) {
            // Blocks until the placement answer arrives. A server fault is thrown as an exception.
            object[] results = this.Invoke("RecommendDatastores", new object[] {
                        _this,
                        storageSpec});
            // The first reply part is cast to StoragePlacementResult. A null entry stays null.
            return ((StoragePlacementResult)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult form. Pair it with EndRecommendDatastores to obtain the
        /// StoragePlacementResult.
        /// </summary>
        public System.IAsyncResult BeginRecommendDatastores(ManagedObjectReference _this, StoragePlacementSpec storageSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecommendDatastores", new object[] {
                        _this,
                        storageSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call, waiting if needed, and rethrows any error from it.
        /// </summary>
        public StoragePlacementResult EndRecommendDatastores(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StoragePlacementResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void RecommendDatastoresAsync(ManagedObjectReference _this, StoragePlacementSpec storageSpec) {
            this.RecommendDatastoresAsync(_this, storageSpec, null);
        }
        
        /// <summary>
        /// Event-based form. The result is delivered through RecommendDatastoresCompleted.
        /// </summary>
        public void RecommendDatastoresAsync(ManagedObjectReference _this, StoragePlacementSpec storageSpec, object userState) {
            // The delegate is built on first use and kept for later calls.
            if ((this.RecommendDatastoresOperationCompleted == null)) {
                this.RecommendDatastoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecommendDatastoresOperationCompleted);
            }
            this.InvokeAsync("RecommendDatastores", new object[] {
                        _this,
                        storageSpec}, this.RecommendDatastoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RecommendDatastoresCompleted when a handler is attached; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnRecommendDatastoresOperationCompleted(object arg) {
            if ((this.RecommendDatastoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the reply parts, with the StoragePlacementResult at
                // index 0 when the call succeeded.
                this.RecommendDatastoresCompleted(this, new RecommendDatastoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return type is an array marked XmlElement returnval, so the reply is read as
        /// repeated returnval elements with no wrapping array element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PlacementRankResult[] RankForPlacement(ManagedObjectReference _this, PlacementRankSpec spec) {
            // Blocks until the ranking is returned.
            object[] results = this.Invoke("RankForPlacement", new object[] {
                        _this,
                        spec});
            // The whole array is the first reply part. Callers should be ready for a null array as
            // well as an empty one.
            return ((PlacementRankResult[])(results[0]));
        }
        
        /// <summary>
        /// Begins the ranking request. The result is read through EndRankForPlacement.
        /// </summary>
        public System.IAsyncResult BeginRankForPlacement(ManagedObjectReference _this, PlacementRankSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RankForPlacement", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if needed, rethrows any fault, and returns the PlacementRankResult
        /// array.
        /// </summary>
        public PlacementRankResult[] EndRankForPlacement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlacementRankResult[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void RankForPlacementAsync(ManagedObjectReference _this, PlacementRankSpec spec) {
            this.RankForPlacementAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Non-blocking ranking. The array reaches RankForPlacementCompleted through the callback
        /// stored in RankForPlacementOperationCompleted.
        /// </summary>
        public void RankForPlacementAsync(ManagedObjectReference _this, PlacementRankSpec spec, object userState) {
            // Created once and reused for every async ranking on this proxy.
            if ((this.RankForPlacementOperationCompleted == null)) {
                this.RankForPlacementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRankForPlacementOperationCompleted);
            }
            this.InvokeAsync("RankForPlacement", new object[] {
                        _this,
                        spec}, this.RankForPlacementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to the typed event only when it has subscribers.
        /// </summary>
        private void OnRankForPlacementOperationCompleted(object arg) {
            if ((this.RankForPlacementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array is carried inside Results and is meaningful only when Error is null.
                this.RankForPlacementCompleted(this, new RankForPlacementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes and returns arrays, both as repeated elements: clusters in the request and
        /// returnval in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StorageResourceManagerStorageProfileStatistics[] QueryStorageStatisticsByProfile(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("clusters")] ManagedObjectReference[] clusters) {
            // Blocks until the statistics arrive.
            object[] results = this.Invoke("QueryStorageStatisticsByProfile", new object[] {
                        _this,
                        clusters});
            // Index 0 holds the full statistics array built from the returnval elements.
            return ((StorageResourceManagerStorageProfileStatistics[])(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult form of the statistics query.
        /// </summary>
        public System.IAsyncResult BeginQueryStorageStatisticsByProfile(ManagedObjectReference _this, ManagedObjectReference[] clusters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryStorageStatisticsByProfile", new object[] {
                        _this,
                        clusters}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the query and returns the array, rethrowing any fault raised during the call.
        /// </summary>
        public StorageResourceManagerStorageProfileStatistics[] EndQueryStorageStatisticsByProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StorageResourceManagerStorageProfileStatistics[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void QueryStorageStatisticsByProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] clusters) {
            this.QueryStorageStatisticsByProfileAsync(_this, clusters, null);
        }
        
        /// <summary>
        /// Event-based query. The order _this, clusters matches the attributed method.
        /// </summary>
        public void QueryStorageStatisticsByProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] clusters, object userState) {
            // The delegate is created on first use only.
            if ((this.QueryStorageStatisticsByProfileOperationCompleted == null)) {
                this.QueryStorageStatisticsByProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryStorageStatisticsByProfileOperationCompleted);
            }
            this.InvokeAsync("QueryStorageStatisticsByProfile", new object[] {
                        _this,
                        clusters}, this.QueryStorageStatisticsByProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryStorageStatisticsByProfileCompleted if it has subscribers.
        /// </summary>
        private void OnQueryStorageStatisticsByProfileOperationCompleted(object arg) {
            if ((this.QueryStorageStatisticsByProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed on so a handler can read the statistics array after checking
                // Error and Cancelled.
                this.QueryStorageStatisticsByProfileCompleted(this, new QueryStorageStatisticsByProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation whose only argument is the target reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelTask(ManagedObjectReference _this) {
            // One-entry argument array. The call returns after the server acknowledges, or throws
            // on a fault.
            this.Invoke("CancelTask", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begins the cancel request without blocking.
        /// </summary>
        public System.IAsyncResult BeginCancelTask(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelTask", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and surfaces any error.
        /// </summary>
        public void EndCancelTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void CancelTaskAsync(ManagedObjectReference _this) {
            this.CancelTaskAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based cancel. Completion arrives through CancelTaskCompleted.
        /// </summary>
        public void CancelTaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is built once and reused.
            if ((this.CancelTaskOperationCompleted == null)) {
                this.CancelTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelTaskOperationCompleted);
            }
            this.InvokeAsync("CancelTask", new object[] {
                        _this}, this.CancelTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the posted completion of CancelTask.
        /// </summary>
        private void OnCancelTaskOperationCompleted(object arg) {
            if ((this.CancelTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result, so only Error, Cancelled and UserState are forwarded.
                this.CancelTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation taking the target reference and one integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateProgress(ManagedObjectReference _this, int percentDone) {
            // The int is boxed into the argument array and serialized as an int element after
            // _this.
            this.Invoke("UpdateProgress", new object[] {
                        _this,
                        percentDone});
        }
        
        /// <summary>
        /// Begin form of the progress update.
        /// </summary>
        public System.IAsyncResult BeginUpdateProgress(ManagedObjectReference _this, int percentDone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateProgress", new object[] {
                        _this,
                        percentDone}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and rethrows any fault from the server.
        /// </summary>
        public void EndUpdateProgress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UpdateProgressAsync(ManagedObjectReference _this, int percentDone) {
            this.UpdateProgressAsync(_this, percentDone, null);
        }
        
        /// <summary>
        /// Non-blocking progress update. Several calls can be outstanding at once, and their
        /// arrival order at the server is not set by this code.
        /// </summary>
        public void UpdateProgressAsync(ManagedObjectReference _this, int percentDone, object userState) {
            // The completion delegate is created on first use and shared by all calls.
            if ((this.UpdateProgressOperationCompleted == null)) {
                this.UpdateProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProgressOperationCompleted);
            }
            this.InvokeAsync("UpdateProgress", new object[] {
                        _this,
                        percentDone}, this.UpdateProgressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateProgressCompleted when a handler is attached.
        /// </summary>
        private void OnUpdateProgressOperationCompleted(object arg) {
            if ((this.UpdateProgressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only completion status is forwarded because UpdateProgress returns nothing.
                this.UpdateProgressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation with four arguments: target, state, result and fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTaskState(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault) {
            // The array order _this, state, result, fault must match the parameter list.
            this.Invoke("SetTaskState", new object[] {
                        _this,
                        state,
                        result,
                        fault});
        }
        
        /// <summary>
        /// Begin form with the same four arguments, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginSetTaskState(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTaskState", new object[] {
                        _this,
                        state,
                        result,
                        fault}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed and rethrows any error, including a serialization failure raised while
        /// the request was built.
        /// </summary>
        public void EndSetTaskState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SetTaskStateAsync(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault) {
            this.SetTaskStateAsync(_this, state, result, fault, null);
        }
        
        /// <summary>
        /// Event-based form of SetTaskState. Completion arrives through SetTaskStateCompleted.
        /// </summary>
        public void SetTaskStateAsync(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault, object userState) {
            // Created once per proxy and reused.
            if ((this.SetTaskStateOperationCompleted == null)) {
                this.SetTaskStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskStateOperationCompleted);
            }
            this.InvokeAsync("SetTaskState", new object[] {
                        _this,
                        state,
                        result,
                        fault}, this.SetTaskStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of SetTaskState when a handler exists.
        /// </summary>
        private void OnSetTaskStateOperationCompleted(object arg) {
            if ((this.SetTaskStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No reply value exists, so plain AsyncCompletedEventArgs are used.
                this.SetTaskStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation that sends one LocalizableMessage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTaskDescription(ManagedObjectReference _this, LocalizableMessage description) {
            // Blocks until the server acknowledges the new description.
            this.Invoke("SetTaskDescription", new object[] {
                        _this,
                        description});
        }
        
        /// <summary>
        /// Begins the description update.
        /// </summary>
        public System.IAsyncResult BeginSetTaskDescription(ManagedObjectReference _this, LocalizableMessage description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTaskDescription", new object[] {
                        _this,
                        description}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the update and surfaces any fault.
        /// </summary>
        public void EndSetTaskDescription(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void SetTaskDescriptionAsync(ManagedObjectReference _this, LocalizableMessage description) {
            this.SetTaskDescriptionAsync(_this, description, null);
        }
        
        /// <summary>
        /// Non-blocking description update.
        /// </summary>
        public void SetTaskDescriptionAsync(ManagedObjectReference _this, LocalizableMessage description, object userState) {
            // The delegate is lazily created and kept for reuse.
            if ((this.SetTaskDescriptionOperationCompleted == null)) {
                this.SetTaskDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskDescriptionOperationCompleted);
            }
            this.InvokeAsync("SetTaskDescription", new object[] {
                        _this,
                        description}, this.SetTaskDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetTaskDescriptionCompleted if there are subscribers.
        /// </summary>
        private void OnSetTaskDescriptionOperationCompleted(object arg) {
            if ((this.SetTaskDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded.
                this.SetTaskDescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply is a TaskInfo array read from repeated returnval elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public TaskInfo[] ReadNextTasks(ManagedObjectReference _this, int maxCount) {
            // Blocks until the batch arrives.
            object[] results = this.Invoke("ReadNextTasks", new object[] {
                        _this,
                        maxCount});
            // The batch is the first reply part. It may be null as well as empty, so callers
            // should handle both.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of ReadNextTasks.
        /// </summary>
        public System.IAsyncResult BeginReadNextTasks(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadNextTasks", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read and returns the TaskInfo array, rethrowing any fault.
        /// </summary>
        public TaskInfo[] EndReadNextTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ReadNextTasksAsync(ManagedObjectReference _this, int maxCount) {
            this.ReadNextTasksAsync(_this, maxCount, null);
        }
        
        /// <summary>
        /// Event-based read. The batch arrives through ReadNextTasksCompleted.
        /// </summary>
        public void ReadNextTasksAsync(ManagedObjectReference _this, int maxCount, object userState) {
            // Created on first use only.
            if ((this.ReadNextTasksOperationCompleted == null)) {
                this.ReadNextTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadNextTasksOperationCompleted);
            }
            this.InvokeAsync("ReadNextTasks", new object[] {
                        _this,
                        maxCount}, this.ReadNextTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in ReadNextTasksCompletedEventArgs when a handler exists.
        /// </summary>
        private void OnReadNextTasksOperationCompleted(object arg) {
            if ((this.ReadNextTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The TaskInfo array is inside Results, and only on success.
                this.ReadNextTasksCompleted(this, new ReadNextTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same reply shape as ReadNextTasks, a TaskInfo array made of returnval elements, but
        /// under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public TaskInfo[] ReadPreviousTasks(ManagedObjectReference _this, int maxCount) {
            // Blocks until the batch arrives. The name string selects ReadPreviousTasks, not
            // ReadNextTasks.
            object[] results = this.Invoke("ReadPreviousTasks", new object[] {
                        _this,
                        maxCount});
            // Index 0 holds the TaskInfo array, which may be null.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of ReadPreviousTasks.
        /// </summary>
        public System.IAsyncResult BeginReadPreviousTasks(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadPreviousTasks", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read, rethrowing any fault, and returns the batch.
        /// </summary>
        public TaskInfo[] EndReadPreviousTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void ReadPreviousTasksAsync(ManagedObjectReference _this, int maxCount) {
            this.ReadPreviousTasksAsync(_this, maxCount, null);
        }
        
        /// <summary>
        /// Event-based read. The stored callback runs OnReadPreviousTasksOperationCompleted when
        /// the call ends.
        /// </summary>
        public void ReadPreviousTasksAsync(ManagedObjectReference _this, int maxCount, object userState) {
            // The delegate is created once per proxy and reused.
            if ((this.ReadPreviousTasksOperationCompleted == null)) {
                this.ReadPreviousTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadPreviousTasksOperationCompleted);
            }
            // InvokeAsync returns at once, and completion is posted back through the captured
            // synchronization context.
            this.InvokeAsync("ReadPreviousTasks", new object[] {
                        _this,
                        maxCount}, this.ReadPreviousTasksOperationCompleted, userState);
        }
    }
}
